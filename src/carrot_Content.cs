/*
 * Maps one row of the dbo.carrot_Content table to an object for LINQ to SQL and reports every
 * change through the property-change events. Each column setter compares the new value with the
 * stored one and does nothing if they match. Otherwise it raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property name. Three columns are foreign keys, and
 * each is paired with an EntityRef association: Root_ContentID with carrot_RootContent, EditUserId
 * with carrot_UserData, and CreditUserId with carrot_UserData1. The association setters keep the
 * key field and the other side's collection in step. Once an association is loaded or assigned,
 * its raw key setter throws, so change the relation through the association property after that
 * point.
 */
namespace Ralriria.CMS.Data
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_Content")]
    public class carrot_Content : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name, allocated once. SendPropertyChanging
        /// always passes it, so PropertyChanging handlers are not told which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _ContentID;
        
        private System.Guid _Root_ContentID;
        
        private System.Nullable<System.Guid> _Parent_ContentID;
        
        private bool _IsLatestVersion;

        private string _TitleBar;

        private string _NavMenuText;
        
        private string _PageHead;
        
        private string _PageText;

        private string _LeftPageText;

        private string _RightPageText;

        private int _NavOrder;
        
        private System.Nullable<System.Guid> _EditUserId;

        private System.DateTime _EditDate;
        
        private string _TemplateFile;
        
        private string _MetaKeyword;
        
        private string _MetaDescription;
        
        private System.Nullable<System.Guid> _CreditUserId;

        /// <summary>
        /// Holds the related root content entity, whether loaded or assigned; _Root_ContentID is
        /// its key mirror and must match Root_ContentID on that entity.
        /// </summary>
        private EntityRef<carrot_RootContent> _carrot_RootContent;

        /// <summary>
        /// Tied to EditUserId, whereas _carrot_UserData1 below holds the same entity type tied to
        /// CreditUserId; only the key used tells the two relations apart.
        /// </summary>
        private EntityRef<carrot_UserData> _carrot_UserData;
        
        private EntityRef<carrot_UserData> _carrot_UserData1;


	public carrot_Content()
	{
		// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false, so
		// the three foreign key setters stay usable until an association is set or loaded.
		this._carrot_RootContent = default(EntityRef<carrot_RootContent>);
        this._carrot_UserData = default(EntityRef<carrot_UserData>);
        this._carrot_UserData1 = default(EntityRef<carrot_UserData>);
    }


    /// <summary>
    /// The primary key setter has no association guard; it only compares the values and raises the
    /// two events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
    public System.Guid ContentID
    {
        get
        {
            return this._ContentID;
        }

        set
        {
            // Assigning the value already stored raises neither event, so no change is reported.
            if ((this._ContentID != value))
            {
                this.SendPropertyChanging();
                this._ContentID = value;
                this.SendPropertyChanged("ContentID");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_ContentID", DbType="UniqueIdentifier NOT NULL")]
	public System.Guid Root_ContentID
	{
		get
		{
			return this._Root_ContentID;
		}
		set
		{
			if ((this._Root_ContentID != value))
			{
				// Changing the raw key while the association holds an entity would leave the two
				// disagreeing, so this throws instead; set carrot_RootContent to move the row.
				if (this._carrot_RootContent.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Root_ContentID = value;
				this.SendPropertyChanged("Root_ContentID");
			}
		}
	}
	
	/// <summary>
	/// No association is declared on this key here, so nothing guards it and any value or null is
	/// stored as given.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent_ContentID", DbType="UniqueIdentifier")]
	public System.Nullable<System.Guid> Parent_ContentID
	{
		get
		{
			return this._Parent_ContentID;
		}
		set
		{
			// Nullable comparison treats null and a Guid as different and two nulls as equal, so
			// null to null raises no events.
			if ((this._Parent_ContentID != value))
			{
				this.SendPropertyChanging();
				this._Parent_ContentID = value;
				this.SendPropertyChanged("Parent_ContentID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLatestVersion", DbType="Bit NOT NULL")]
	public bool IsLatestVersion
	{
		get
		{
			return this._IsLatestVersion;
		}
		set
		{
			if ((this._IsLatestVersion != value))
			{
				this.SendPropertyChanging();
				this._IsLatestVersion = value;
				this.SendPropertyChanged("IsLatestVersion");
			}
		}
	}
	
	/// <summary>
	/// The setter does not enforce the 256-character limit from DbType; only the database checks
	/// the length.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleBar", DbType="NVarChar(256)")]
	public string TitleBar
	{
		get
		{
			return this._TitleBar;
		}
		set
		{
			if ((this._TitleBar != value))
			{
				this.SendPropertyChanging();
				this._TitleBar = value;
				this.SendPropertyChanged("TitleBar");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavMenuText", DbType="NVarChar(256)")]
	public string NavMenuText
	{
		get
		{
			return this._NavMenuText;
		}
		set
		{
			if ((this._NavMenuText != value))
			{
				this.SendPropertyChanging();
				this._NavMenuText = value;
				this.SendPropertyChanged("NavMenuText");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageHead", DbType="NVarChar(256)")]
	public string PageHead
	{
		get
		{
			return this._PageHead;
		}
		set
		{
			if ((this._PageHead != value))
			{
				this.SendPropertyChanging();
				this._PageHead = value;
				this.SendPropertyChanged("PageHead");
			}
		}
	}
	
	/// <summary>
	/// NVarChar(MAX) columns, like the two that follow, have no practical length limit for page
	/// content.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageText", DbType="NVarChar(MAX)")]
	public string PageText
	{
		get
		{
			return this._PageText;
		}
		set
		{
			if ((this._PageText != value))
			{
				this.SendPropertyChanging();
				this._PageText = value;
				this.SendPropertyChanged("PageText");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftPageText", DbType="NVarChar(MAX)")]
	public string LeftPageText
	{
		get
		{
			return this._LeftPageText;
		}
		set
		{
			if ((this._LeftPageText != value))
			{
				this.SendPropertyChanging();
				this._LeftPageText = value;
				this.SendPropertyChanged("LeftPageText");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightPageText", DbType="NVarChar(MAX)")]
	public string RightPageText
	{
		get
		{
			return this._RightPageText;
		}
		set
		{
			if ((this._RightPageText != value))
			{
				this.SendPropertyChanging();
				this._RightPageText = value;
				this.SendPropertyChanged("RightPageText");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavOrder", DbType="Int NOT NULL")]
	public int NavOrder
	{
		get
		{
			return this._NavOrder;
		}
		set
		{
			if ((this._NavOrder != value))
			{
				this.SendPropertyChanging();
				this._NavOrder = value;
				this.SendPropertyChanged("NavOrder");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditUserId", DbType="UniqueIdentifier")]
	public System.Nullable<System.Guid> EditUserId
	{
		get
		{
			return this._EditUserId;
		}
		set
		{
			if ((this._EditUserId != value))
			{
				// Same guard as Root_ContentID, keyed on the editing-user association.
				if (this._carrot_UserData.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._EditUserId = value;
				this.SendPropertyChanged("EditUserId");
			}
		}
	}
	
	/// <summary>
	/// An EditDate that is never set stays at default(DateTime), year 1, which is earlier than the
	/// SQL datetime type accepts for this NOT NULL column.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditDate", DbType="DateTime NOT NULL")]
	public System.DateTime EditDate
	{
		get
		{
			return this._EditDate;
		}
		set
		{
			if ((this._EditDate != value))
			{
				this.SendPropertyChanging();
				this._EditDate = value;
				this.SendPropertyChanged("EditDate");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateFile", DbType="NVarChar(256)")]
	public string TemplateFile
	{
		get
		{
			return this._TemplateFile;
		}
		set
		{
			if ((this._TemplateFile != value))
			{
				this.SendPropertyChanging();
				this._TemplateFile = value;
				this.SendPropertyChanged("TemplateFile");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaKeyword", DbType="NVarChar(1024)")]
	public string MetaKeyword
	{
		get
		{
			return this._MetaKeyword;
		}
		set
		{
			if ((this._MetaKeyword != value))
			{
				this.SendPropertyChanging();
				this._MetaKeyword = value;
				this.SendPropertyChanged("MetaKeyword");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDescription", DbType="NVarChar(1024)")]
	public string MetaDescription
	{
		get
		{
			return this._MetaDescription;
		}
		set
		{
			if ((this._MetaDescription != value))
			{
				this.SendPropertyChanging();
				this._MetaDescription = value;
				this.SendPropertyChanged("MetaDescription");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditUserId", DbType="UniqueIdentifier")]
	public System.Nullable<System.Guid> CreditUserId
	{
		get
		{
			return this._CreditUserId;
		}
		set
		{
			if ((this._CreditUserId != value))
			{
				// Same guard, keyed on the credit-user association _carrot_UserData1.
				if (this._carrot_UserData1.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._CreditUserId = value;
				this.SendPropertyChanged("CreditUserId");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_Content", Storage="_carrot_RootContent", ThisKey="Root_ContentID", OtherKey="Root_ContentID", IsForeignKey=true)]
	public carrot_RootContent carrot_RootContent
	{
		get
		{
			return this._carrot_RootContent.Entity;
		}
		set
		{
			carrot_RootContent previousValue = this._carrot_RootContent.Entity;
			// Runs when the entity differs, or when the ref has never been loaded or assigned, so
			// even a first assignment of null goes through and marks the ref as assigned.
			if (((previousValue != value) 
						|| (this._carrot_RootContent.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Clears this side first, then removes the row from the old parent's
					// carrot_Contents, so the previous root no longer lists this row.
					this._carrot_RootContent.Entity = null;
					previousValue.carrot_Contents.Remove(this);
				}
				// After this the ref reports a loaded or assigned value, and from then on the
				// Root_ContentID setter throws.
				this._carrot_RootContent.Entity = value;
				if ((value != null))
				{
					value.carrot_Contents.Add(this);
					// Writes the field directly, which skips the Root_ContentID setter, its guard
					// and its events. Example: assigning a root whose Root_ContentID is X adds
					// this row to its carrot_Contents and sets _Root_ContentID to X.
					this._Root_ContentID = value.Root_ContentID;
				}
				else
				{
					// The column is NOT NULL, so clearing the association leaves Guid.Empty rather
					// than null.
					this._Root_ContentID = default(System.Guid);
				}
				this.SendPropertyChanged("carrot_RootContent");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_UserData_carrot_Content", Storage="_carrot_UserData", ThisKey="EditUserId", OtherKey="UserId", IsForeignKey=true)]
	public carrot_UserData carrot_UserData
	{
		get
		{
			return this._carrot_UserData.Entity;
		}
		set
		{
			carrot_UserData previousValue = this._carrot_UserData.Entity;
			// Same pattern as carrot_RootContent, but the key is nullable EditUserId and the
			// collection on the user is carrot_Contents.
			if (((previousValue != value) 
						|| (this._carrot_UserData.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._carrot_UserData.Entity = null;
					previousValue.carrot_Contents.Remove(this);
				}
				this._carrot_UserData.Entity = value;
				if ((value != null))
				{
					value.carrot_Contents.Add(this);
					// The user's UserId is copied straight into the field, skipping the EditUserId
					// setter's guard and events.
					this._EditUserId = value.UserId;
				}
				else
				{
					// Clearing the editing user sets EditUserId to null, which the nullable column
					// allows.
					this._EditUserId = default(Nullable<System.Guid>);
				}
                this.SendPropertyChanged("carrot_UserData");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_UserData_carrot_Content1", Storage="_carrot_UserData1", ThisKey="CreditUserId", OtherKey="UserId", IsForeignKey=true)]
	public carrot_UserData carrot_UserData1
	{
		get
		{
			return this._carrot_UserData1.Entity;
		}
		set
		{
			carrot_UserData previousValue = this._carrot_UserData1.Entity;
			// Follows the same steps, but against CreditUserId and the user's carrot_Contents1
			// collection, which is kept separate from the carrot_Contents used for edits.
			if (((previousValue != value) 
						|| (this._carrot_UserData1.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._carrot_UserData1.Entity = null;
					// Removes the row from carrot_Contents1, not carrot_Contents, so the credit
					// relation is undone without touching the edit relation.
					previousValue.carrot_Contents1.Remove(this);
				}
				this._carrot_UserData1.Entity = value;
				if ((value != null))
				{
					value.carrot_Contents1.Add(this);
					// A row whose editing user and credited user are the same person appears in
					// both of that user's collections, once through each association.
					this._CreditUserId = value.UserId;
				}
				else
				{
					this._CreditUserId = default(Nullable<System.Guid>);
				}
                this.SendPropertyChanged("carrot_UserData1");
			}
		}
	}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this before writing its field, so subscribers can still read the old
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written, with a new args object that carries the name of the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
