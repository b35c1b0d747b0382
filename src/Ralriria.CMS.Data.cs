#pragma warning disable 1591

namespace Ralriria.CMS.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps dbo.carrot_SerialCache. The class implements both notification interfaces, so the
	/// DataContext learns about edits from events rather than by comparing each object against a
	/// stored copy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_SerialCache")]
	public class carrot_SerialCache : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance, built with an empty property name, serves every
		/// PropertyChanging event. Listeners learn that the object is about to change, but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SerialCacheID;
		
		private System.Guid _SiteID;
		
		private System.Guid _ItemID;
		
		private System.Guid _EditUserId;
		
		/// <summary>
		/// KeyType and SerializedData are the only fields whose columns allow null. Every other
		/// column here is NOT NULL.
		/// </summary>
		private string _KeyType;
		
		private string _SerializedData;
		
		private System.DateTime _EditDate;

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public carrot_SerialCache()
		{
		
		}

		/// <summary>
		/// SerialCacheID is the only column marked IsPrimaryKey in this class. LINQ to SQL uses it
		/// to identify the row on update and delete, and to find this object in its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialCacheID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid SerialCacheID
		{
			get
			{
				return this._SerialCacheID;
			}
			set
			{
				// When the same value is assigned again, no events fire, so the entity is not
				// marked as changed.
				if ((this._SerialCacheID != value))
				{
					// The changing event has to come before the field is written so that a
					// listener can still read the old value. Raising it after the write would lose
					// that chance.
					this.SendPropertyChanging();
					this._SerialCacheID = value;
					this.SendPropertyChanged("SerialCacheID");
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
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this.SendPropertyChanging();
					this._ItemID = value;
					this.SendPropertyChanged("ItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditUserId", DbType="UniqueIdentifier NOT NULL")]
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
		
		/// <summary>
		/// The column is NVarChar(256) without NOT NULL, so null is a valid value. The != test
		/// compares string contents, not references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyType", DbType="NVarChar(256)")]
		public string KeyType
		{
			get
			{
				return this._KeyType;
			}
			set
			{
				if ((this._KeyType != value))
				{
					this.SendPropertyChanging();
					this._KeyType = value;
					this.SendPropertyChanged("KeyType");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no fixed length limit, so this column can hold a serialized payload of
		/// any size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedData", DbType="NVarChar(MAX)")]
		public string SerializedData
		{
			get
			{
				return this._SerializedData;
			}
			set
			{
				if ((this._SerializedData != value))
				{
					this.SendPropertyChanging();
					this._SerializedData = value;
					this.SendPropertyChanged("SerializedData");
				}
			}
		}
		
		/// <summary>
		/// The column is SQL datetime NOT NULL. An unset DateTime (0001-01-01) falls below that
		/// type's range, so it has to be given a value before the row is inserted.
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

        /// <summary>
        /// Virtual so that a subclass can change how notifications go out. The null check skips
        /// raising the event when nobody is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
		/// <summary>
		/// Unlike the changing event, each call builds new args carrying the property name, so
		/// listeners know exactly which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps the view dbo.vw_carrot_Widget. No column is marked as a key, and no change events are
	/// raised, so LINQ to SQL can read rows into this class but cannot insert, update or delete
	/// through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_carrot_Widget")]
	public class vw_carrot_Widget
	{
		private System.Guid _Root_WidgetID;
		
		private System.Guid _Root_ContentID;
		
		private int _WidgetOrder;
		
		private string _PlaceholderName;
		
		private string _ControlPath;
		
		private System.DateTime _RetireDate;
		
		private System.DateTime _GoLiveDate;
		
		/// <summary>
		/// IsRetired and IsUnReleased map nullable Bit columns, so a row can yield true, false or
		/// no value for them.
		/// </summary>
		private System.Nullable<bool> _IsRetired;
		
		private System.Nullable<bool> _IsUnReleased;
		
		private bool _WidgetActive;
		
		private System.Guid _WidgetDataID;
		
		private bool _IsLatestVersion;
		
		private System.DateTime _EditDate;
		
		private string _ControlProperties;
		
		private System.Guid _SiteID;

		public vw_carrot_Widget()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_WidgetID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Root_WidgetID
		{
			get
			{
				return this._Root_WidgetID;
			}
			set
			{
				// Without change notification, the equality check only avoids a redundant store.
				// Nothing outside the object is told about the assignment.
				if ((this._Root_WidgetID != value))
				{
					this._Root_WidgetID = value;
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
					this._Root_ContentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetOrder", DbType="Int NOT NULL")]
		public int WidgetOrder
		{
			get
			{
				return this._WidgetOrder;
			}
			set
			{
				if ((this._WidgetOrder != value))
				{
					this._WidgetOrder = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, telling LINQ to SQL that a null string here
		/// is not valid data.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceholderName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string PlaceholderName
		{
			get
			{
				return this._PlaceholderName;
			}
			set
			{
				if ((this._PlaceholderName != value))
				{
					this._PlaceholderName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlPath", DbType="NVarChar(1024) NOT NULL", CanBeNull=false)]
		public string ControlPath
		{
			get
			{
				return this._ControlPath;
			}
			set
			{
				if ((this._ControlPath != value))
				{
					this._ControlPath = value;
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
					this._RetireDate = value;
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
					this._GoLiveDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRetired", DbType="Bit")]
		public System.Nullable<bool> IsRetired
		{
			get
			{
				return this._IsRetired;
			}
			set
			{
				if ((this._IsRetired != value))
				{
					this._IsRetired = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnReleased", DbType="Bit")]
		public System.Nullable<bool> IsUnReleased
		{
			get
			{
				return this._IsUnReleased;
			}
			set
			{
				if ((this._IsUnReleased != value))
				{
					this._IsUnReleased = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetActive", DbType="Bit NOT NULL")]
		public bool WidgetActive
		{
			get
			{
				return this._WidgetActive;
			}
			set
			{
				if ((this._WidgetActive != value))
				{
					this._WidgetActive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetDataID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid WidgetDataID
		{
			get
			{
				return this._WidgetDataID;
			}
			set
			{
				if ((this._WidgetDataID != value))
				{
					this._WidgetDataID = value;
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
					this._IsLatestVersion = value;
				}
			}
		}
		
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
					this._EditDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlProperties", DbType="NVarChar(MAX)")]
		public string ControlProperties
		{
			get
			{
				return this._ControlProperties;
			}
			set
			{
				if ((this._ControlProperties != value))
				{
					this._ControlProperties = value;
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
					this._SiteID = value;
				}
			}
		}
	}

	/// <summary>
	/// Holds rows that carry a content count per site and month. No column has a DbType or a key,
	/// so LINQ to SQL works out the SQL types from the CLR types, and these objects are read-only
	/// results.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class carrot_ContentTally
	{
		
		/// <summary>
		/// Nullable because the count source may return no value. Callers must handle a missing
		/// value as well as zero.
		/// </summary>
		private System.Nullable<int> _ContentCount;
		
		private System.Guid _SiteID;
		
		/// <summary>
		/// DateMonth is nullable and DateSlug is a plain string; no rule on either is set here.
		/// </summary>
		private System.Nullable<System.DateTime> _DateMonth;
		
		private string _DateSlug;

		public carrot_ContentTally()
		{
		}

		/// <summary>
		/// This ColumnAttribute sets only Storage, so LINQ to SQL fills the private field directly
		/// and bypasses the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentCount")]
		public System.Nullable<int> ContentCount
		{
			get
			{
				return this._ContentCount;
			}
			set
			{
				if ((this._ContentCount != value))
				{
					this._ContentCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID")]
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
					this._SiteID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateMonth")]
		public System.Nullable<System.DateTime> DateMonth
		{
			get
			{
				return this._DateMonth;
			}
			set
			{
				if ((this._DateMonth != value))
				{
					this._DateMonth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSlug")]
		public string DateSlug
		{
			get
			{
				return this._DateSlug;
			}
			set
			{
				if ((this._DateSlug != value))
				{
					this._DateSlug = value;
				}
			}
		}
	}

	/// <summary>
	/// Maps dbo.carrot_TrackbackQueue. Each row belongs to a carrot_RootContent through
	/// Root_ContentID. The raw key and the object reference are kept consistent by the two setters
	/// below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_TrackbackQueue")]
	public class carrot_TrackbackQueue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TrackbackQueueID;
		
		private System.Guid _Root_ContentID;
		
		private string _TrackBackURL;
		
		private string _TrackBackResponse;
		
		private System.DateTime _ModifiedDate;
		
		private System.DateTime _CreateDate;
		
		private bool _TrackedBack;
		
		/// <summary>
		/// Holds the lazily loaded or explicitly assigned parent. The foreign key guid lives
		/// separately in _Root_ContentID.
		/// </summary>
		private EntityRef<carrot_RootContent> _carrot_RootContent;

		public carrot_TrackbackQueue()
		{
			// A default EntityRef has neither a loaded nor an assigned value. That is the state
			// the Root_ContentID setter checks before it allows the key to change.
			this._carrot_RootContent = default(EntityRef<carrot_RootContent>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackbackQueueID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TrackbackQueueID
		{
			get
			{
				return this._TrackbackQueueID;
			}
			set
			{
				if ((this._TrackbackQueueID != value))
				{
					this.SendPropertyChanging();
					this._TrackbackQueueID = value;
					this.SendPropertyChanged("TrackbackQueueID");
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
					// Once the parent object has been loaded or assigned, changing the raw key
					// would leave the key and the object disagreeing, so this throws. Set
					// carrot_RootContent instead to move the row to another parent.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackBackURL", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string TrackBackURL
		{
			get
			{
				return this._TrackBackURL;
			}
			set
			{
				if ((this._TrackBackURL != value))
				{
					this.SendPropertyChanging();
					this._TrackBackURL = value;
					this.SendPropertyChanged("TrackBackURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackBackResponse", DbType="NVarChar(2048)")]
		public string TrackBackResponse
		{
			get
			{
				return this._TrackBackResponse;
			}
			set
			{
				if ((this._TrackBackResponse != value))
				{
					this.SendPropertyChanging();
					this._TrackBackResponse = value;
					this.SendPropertyChanged("TrackBackResponse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackedBack", DbType="Bit NOT NULL")]
		public bool TrackedBack
		{
			get
			{
				return this._TrackedBack;
			}
			set
			{
				if ((this._TrackedBack != value))
				{
					this.SendPropertyChanging();
					this._TrackedBack = value;
					this.SendPropertyChanged("TrackedBack");
				}
			}
		}
		
		/// <summary>
		/// The foreign key side of the link: this row's Root_ContentID matches
		/// carrot_RootContent.Root_ContentID. The parent lists this row in its
		/// carrot_TrackbackQueues collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_TrackbackQueue", Storage="_carrot_RootContent", ThisKey="Root_ContentID", OtherKey="Root_ContentID", IsForeignKey=true)]
		public carrot_RootContent carrot_RootContent
		{
			get
			{
				return this._carrot_RootContent.Entity;
			}
			set
			{
				carrot_RootContent previousValue = this._carrot_RootContent.Entity;
				// The body runs when the parent really changes, or when nothing has been loaded or
				// assigned yet. In the second case, even assigning null on first use records an
				// explicit empty parent.
				if (((previousValue != value) 
							|| (this._carrot_RootContent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Both sides of the old link are undone before the new link is made. The
						// reference is cleared and the row leaves the old parent's collection, so
						// that no parent keeps a stale child.
						this._carrot_RootContent.Entity = null;
						previousValue.carrot_TrackbackQueues.Remove(this);
					}
					this._carrot_RootContent.Entity = value;
					if ((value != null))
					{
						value.carrot_TrackbackQueues.Add(this);
						// Writes the backing field directly. The public Root_ContentID setter
						// would throw here, because the EntityRef was just assigned. For example,
						// a parent whose key is G leaves this row with Root_ContentID = G.
						this._Root_ContentID = value.Root_ContentID;
					}
					else
					{
						// Clearing the parent resets the key to Guid.Empty, which keeps the key
						// and the reference in step.
						this._Root_ContentID = default(System.Guid);
					}
					this.SendPropertyChanged("carrot_RootContent");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in carrot_SerialCache: one shared empty-name args object, raised only
		/// when there is a subscriber.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call gets fresh args with the changed member's name. That name may be a column or
		/// the carrot_RootContent association.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps the view dbo.vw_carrot_TrackbackQueue. It repeats the queue columns and adds PageActive
	/// and SiteID. It has no key and no notifications, so it can only be read.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_carrot_TrackbackQueue")]
	public class vw_carrot_TrackbackQueue
	{
		
		private System.Guid _TrackbackQueueID;
		
		private string _TrackBackURL;
		
		private string _TrackBackResponse;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _ModifiedDate;
		
		private bool _TrackedBack;
		
		private System.Guid _Root_ContentID;
		
		/// <summary>
		/// PageActive and SiteID are not part of the carrot_TrackbackQueue class. They let a query
		/// filter queue rows by page state and site without loading carrot_RootContent.
		/// </summary>
		private bool _PageActive;
		
		private System.Guid _SiteID;

		public vw_carrot_TrackbackQueue()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackbackQueueID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid TrackbackQueueID
		{
			get
			{
				return this._TrackbackQueueID;
			}
			set
			{
				if ((this._TrackbackQueueID != value))
				{
					this._TrackbackQueueID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackBackURL", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string TrackBackURL
		{
			get
			{
				return this._TrackBackURL;
			}
			set
			{
				if ((this._TrackBackURL != value))
				{
					this._TrackBackURL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackBackResponse", DbType="NVarChar(2048)")]
		public string TrackBackResponse
		{
			get
			{
				return this._TrackBackResponse;
			}
			set
			{
				if ((this._TrackBackResponse != value))
				{
					this._TrackBackResponse = value;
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
					this._CreateDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this._ModifiedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackedBack", DbType="Bit NOT NULL")]
		public bool TrackedBack
		{
			get
			{
				return this._TrackedBack;
			}
			set
			{
				if ((this._TrackedBack != value))
				{
					this._TrackedBack = value;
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
					this._Root_ContentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageActive", DbType="Bit NOT NULL")]
		public bool PageActive
		{
			get
			{
				return this._PageActive;
			}
			set
			{
				if ((this._PageActive != value))
				{
					this._PageActive = value;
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
					this._SiteID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
