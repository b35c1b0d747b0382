/*
 * Maps two tables for LINQ to SQL: a root content snippet that belongs to a site and owns a set of
 * content rows, and the content rows, each of which points back to one root. Every column setter
 * returns early when the new value equals the old one. Otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property's name. The two ends of the
 * root-to-content link stay in step. Adding a row to the root's EntitySet runs an attach callback
 * that sets the row's parent reference, and setting that reference adds the row to the root's set
 * and copies the root's key into the row. A foreign key column cannot be written directly once its
 * matching reference is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Ralriria.CMS.Data {
	/// <summary>
	/// Root record for a named snippet on one site; the body text is held in carrot_ContentSnippet
	/// rows that carry this record's Root_ContentSnippetID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_RootContentSnippet")]
	public class carrot_RootContentSnippet : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn that a change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Root_ContentSnippetID;
		
		private System.Guid _SiteID;
		
		private string _ContentSnippetName;
		
		private string _ContentSnippetSlug;
		
		private System.Nullable<System.Guid> _Heartbeat_UserId;
		
		private System.Nullable<System.DateTime> _EditHeartbeat;
		
		private System.Guid _CreateUserId;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _GoLiveDate;
		
		private System.DateTime _RetireDate;
		
		private bool _ContentSnippetActive;
		
		/// <summary>
		/// Child rows whose Root_ContentSnippetID matches this record's key; built in the
		/// constructor with attach and detach callbacks.
		/// </summary>
		private EntitySet<carrot_ContentSnippet> _carrot_ContentSnippets;
		
		/// <summary>
		/// Parent site; once it is loaded or assigned, SiteID can no longer be set directly.
		/// </summary>
		private EntityRef<carrot_Site> _carrot_Site;

        public carrot_RootContentSnippet()
        {
            // The callbacks run whenever a row is added to or removed from the set, so each row's
            // own carrot_RootContentSnippet reference follows the collection.
            this._carrot_ContentSnippets = new EntitySet<carrot_ContentSnippet>(new Action<carrot_ContentSnippet>(this.attach_carrot_ContentSnippets), new Action<carrot_ContentSnippet>(this.detach_carrot_ContentSnippets));
            // Starts with HasLoadedOrAssignedValue false, so SiteID may be written directly until
            // a site is loaded or assigned.
            this._carrot_Site = default(EntityRef<carrot_Site>);
        }
		
		/// <summary>
		/// Primary key joined on by the content rows; rows already linked keep the key value they
		/// copied when they were attached, and changing this property does not update them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_ContentSnippetID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Root_ContentSnippetID
		{
			get
			{
				return this._Root_ContentSnippetID;
			}
			set
			{
				// An equal value returns at once, so no change events fire and nothing is reported
				// as changed.
				if ((this._Root_ContentSnippetID != value))
				{
					this.SendPropertyChanging();
					this._Root_ContentSnippetID = value;
					this.SendPropertyChanged("Root_ContentSnippetID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SiteID
		{
			get
			{
				return this._SiteID;
			}
			set
			{
				if ((this._SiteID != value))
				{
					// Once carrot_Site is loaded or assigned, the key must be changed through that
					// reference; a direct write would let key and reference disagree, so it throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._carrot_Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable in the mapping; the setter itself does
		/// not check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentSnippetName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ContentSnippetName
		{
			get
			{
				return this._ContentSnippetName;
			}
			set
			{
				if ((this._ContentSnippetName != value))
				{
					this.SendPropertyChanging();
					this._ContentSnippetName = value;
					this.SendPropertyChanged("ContentSnippetName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentSnippetSlug", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ContentSnippetSlug
		{
			get
			{
				return this._ContentSnippetSlug;
			}
			set
			{
				if ((this._ContentSnippetSlug != value))
				{
					this.SendPropertyChanging();
					this._ContentSnippetSlug = value;
					this.SendPropertyChanged("ContentSnippetSlug");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison treats null and a value as different and two nulls as equal, so
		/// clearing a value that is already null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Heartbeat_UserId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Heartbeat_UserId
		{
			get
			{
				return this._Heartbeat_UserId;
			}
			set
			{
				if ((this._Heartbeat_UserId != value))
				{
					this.SendPropertyChanging();
					this._Heartbeat_UserId = value;
					this.SendPropertyChanged("Heartbeat_UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditHeartbeat", DbType="DateTime")]
		public System.Nullable<System.DateTime> EditHeartbeat
		{
			get
			{
				return this._EditHeartbeat;
			}
			set
			{
				if ((this._EditHeartbeat != value))
				{
					this.SendPropertyChanging();
					this._EditHeartbeat = value;
					this.SendPropertyChanged("EditHeartbeat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUserId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateUserId
		{
			get
			{
				return this._CreateUserId;
			}
			set
			{
				if ((this._CreateUserId != value))
				{
					this.SendPropertyChanging();
					this._CreateUserId = value;
					this.SendPropertyChanged("CreateUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoLiveDate", DbType="DateTime NOT NULL")]
		public System.DateTime GoLiveDate
		{
			get
			{
				return this._GoLiveDate;
			}
			set
			{
				if ((this._GoLiveDate != value))
				{
					this.SendPropertyChanging();
					this._GoLiveDate = value;
					this.SendPropertyChanged("GoLiveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetireDate", DbType="DateTime NOT NULL")]
		public System.DateTime RetireDate
		{
			get
			{
				return this._RetireDate;
			}
			set
			{
				if ((this._RetireDate != value))
				{
					this.SendPropertyChanging();
					this._RetireDate = value;
					this.SendPropertyChanged("RetireDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentSnippetActive", DbType="Bit NOT NULL")]
		public bool ContentSnippetActive
		{
			get
			{
				return this._ContentSnippetActive;
			}
			set
			{
				if ((this._ContentSnippetActive != value))
				{
					this.SendPropertyChanging();
					this._ContentSnippetActive = value;
					this.SendPropertyChanged("ContentSnippetActive");
				}
			}
		}
		
		/// <summary>
		/// One-to-many side of the link: the set holds the rows whose Root_ContentSnippetID equals
		/// this record's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContentSnippet_carrot_ContentSnippet", Storage="_carrot_ContentSnippets", ThisKey="Root_ContentSnippetID", OtherKey="Root_ContentSnippetID")]
		public EntitySet<carrot_ContentSnippet> carrot_ContentSnippets
		{
			get
			{
				return this._carrot_ContentSnippets;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in a new
				// instance, so the attach and detach callbacks still run for each row that is
				// added or removed.
				this._carrot_ContentSnippets.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key, so SiteID stores the referenced
		/// site's SiteID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_Site_carrot_RootContentSnippet", Storage="_carrot_Site", ThisKey="SiteID", OtherKey="SiteID", IsForeignKey=true)]
		public carrot_Site carrot_Site
		{
			get
			{
				return this._carrot_Site.Entity;
			}
			set
			{
				carrot_Site previousValue = this._carrot_Site.Entity;
				// The setter also runs when the reference has never been loaded or assigned, so
				// the first assignment takes effect even when it matches the current null entity.
				if (((previousValue != value) 
							|| (this._carrot_Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a call back into this setter
						// with null finds previousValue already null and returns instead of
						// unlinking again.
						this._carrot_Site.Entity = null;
						previousValue.carrot_RootContentSnippets.Remove(this);
					}
					this._carrot_Site.Entity = value;
					if ((value != null))
					{
						// The new reference is stored before Add, so a call back that assigns this
						// same site finds previousValue equal and returns. The key is written to
						// the backing field because the SiteID setter would throw now that the
						// reference is assigned.
						value.carrot_RootContentSnippets.Add(this);
						this._SiteID = value.SiteID;
					}
					else
					{
						// Clearing the site also resets the key column, so the record no longer
						// carries the old site's SiteID.
						this._SiteID = default(System.Guid);
					}
					this.SendPropertyChanged("carrot_Site");
				}
			}
		}

    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every write so listeners can act on the old state. Because it is virtual,
		/// a subclass can change what it does.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call allocates new args carrying the changed property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a row is added; setting the row's reference also copies
		/// this record's Root_ContentSnippetID into the row's foreign key.
		/// </summary>
		private void attach_carrot_ContentSnippets(carrot_ContentSnippet entity)
		{
			this.SendPropertyChanging();
			entity.carrot_RootContentSnippet = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; clearing its reference also resets the row's
		/// Root_ContentSnippetID to default(Guid).
		/// </summary>
		private void detach_carrot_ContentSnippets(carrot_ContentSnippet entity)
		{
			this.SendPropertyChanging();
			entity.carrot_RootContentSnippet = null;
		}
	}

	/// <summary>
	/// One content row of a root snippet; IsLatestVersion, EditUserId and EditDate are stored with
	/// the body text, and the root's set can hold several rows sharing one Root_ContentSnippetID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_ContentSnippet")]
	public class carrot_ContentSnippet : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _ContentSnippetID;
		private System.Guid _Root_ContentSnippetID;
		private bool _IsLatestVersion;
		private System.Guid _EditUserId;
		private System.DateTime _EditDate;
		private string _ContentBody;
		/// <summary>
		/// Parent root; while it is loaded or assigned, Root_ContentSnippetID cannot be written
		/// directly.
		/// </summary>
		private EntityRef<carrot_RootContentSnippet> _carrot_RootContentSnippet;

        public carrot_ContentSnippet()
        {
            this._carrot_RootContentSnippet = default(EntityRef<carrot_RootContentSnippet>);
        }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContentSnippetID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
    public System.Guid ContentSnippetID
    {
        get
        {
            return this._ContentSnippetID;
        }
        set
        {
            if ((this._ContentSnippetID != value))
            {
                this.SendPropertyChanging();
                this._ContentSnippetID = value;
                this.SendPropertyChanged("ContentSnippetID");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Root_ContentSnippetID", DbType = "UniqueIdentifier NOT NULL")]
    public System.Guid Root_ContentSnippetID
    {
        get
        {
            return this._Root_ContentSnippetID;
        }
        set
        {
            if ((this._Root_ContentSnippetID != value))
            {
                // Same lock as SiteID on the root: once the parent reference is loaded or
                // assigned, change the parent through carrot_RootContentSnippet instead.
                if (this._carrot_RootContentSnippet.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._Root_ContentSnippetID = value;
                this.SendPropertyChanged("Root_ContentSnippetID");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLatestVersion", DbType = "Bit NOT NULL")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EditUserId", DbType = "UniqueIdentifier NOT NULL")]
    public System.Guid EditUserId
    {
        get
        {
            return this._EditUserId;
        }
        set
        {
            if ((this._EditUserId != value))
            {
                this.SendPropertyChanging();
                this._EditUserId = value;
                this.SendPropertyChanged("EditUserId");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EditDate", DbType = "DateTime NOT NULL")]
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

    /// <summary>
    /// The only column in this class mapped without NOT NULL, so a row may have no body.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContentBody", DbType = "NVarChar(MAX)")]
    public string ContentBody
    {
        get
        {
            return this._ContentBody;
        }
        set
        {
            if ((this._ContentBody != value))
            {
                this.SendPropertyChanging();
                this._ContentBody = value;
                this.SendPropertyChanged("ContentBody");
            }
        }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "carrot_RootContentSnippet_carrot_ContentSnippet", Storage = "_carrot_RootContentSnippet", ThisKey = "Root_ContentSnippetID", OtherKey = "Root_ContentSnippetID", IsForeignKey = true)]
    public carrot_RootContentSnippet carrot_RootContentSnippet
    {
        get
        {
            return this._carrot_RootContentSnippet.Entity;
        }
        set
        {
            carrot_RootContentSnippet previousValue = this._carrot_RootContentSnippet.Entity;
            // Runs on a different parent or on a reference that was never assigned, matching the
            // root's carrot_Site setter.
            if (((previousValue != value)
                        || (this._carrot_RootContentSnippet.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // Cleared first, so the old root's detach callback, which sets this reference
                    // to null, finds previousValue null and returns instead of removing the row
                    // again.
                    this._carrot_RootContentSnippet.Entity = null;
                    previousValue.carrot_ContentSnippets.Remove(this);
                }
                this._carrot_RootContentSnippet.Entity = value;
                if ((value != null))
                {
                    // Add runs the root's attach callback, which assigns this same root back;
                    // since Entity already equals value and is marked assigned, that nested call
                    // does nothing. Example: giving a new row root R with key K leaves Entity
                    // equal to R, the row inside R.carrot_ContentSnippets, and
                    // Root_ContentSnippetID equal to K.
                    value.carrot_ContentSnippets.Add(this);
                    // Written to the backing field because the Root_ContentSnippetID setter would
                    // throw while the reference is assigned.
                    this._Root_ContentSnippetID = value.Root_ContentSnippetID;
                }
                else
                {
                    // Detaching from a root resets the key, so the row no longer names its former
                    // parent.
                    this._Root_ContentSnippetID = default(System.Guid);
                }
                this.SendPropertyChanged("carrot_RootContentSnippet");
            }
        }
    }

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
#pragma warning restore 1591
