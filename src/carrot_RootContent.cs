/*
 * Maps one table row to an object that announces each change before and after it happens and keeps
 * both sides of every association in step. Column setters raise PropertyChanging, store the value,
 * then raise PropertyChanged, and they do nothing when the value is unchanged. The four child sets
 * carry attach and detach callbacks that point each added child at this page and unlink each
 * removed one. The carrot_ContentType setter moves the page between the types' sets and copies the
 * type's key into ContentTypeID. Once that reference is loaded or assigned, ContentTypeID can no
 * longer be set directly.
 */
namespace Ralriria.CMS.Data {
	/// <summary>
	/// The root row of a page on a site. Its content versions, widgets, comments and trackback
	/// queue entries point at it through Root_ContentID; it points at its content type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_RootContent")]
	public class carrot_RootContent : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every Changing notice, so
		/// listeners learn that a change is coming but not which property it affects.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _Root_ContentID;

		private System.Guid _ContentTypeID;

		private System.Guid _SiteID;

		private bool _PageActive;

		private global::System.Data.Linq.EntitySet<carrot_Content> _carrot_Contents;

		private global::System.Data.Linq.EntitySet<carrot_Widget> _carrot_Widgets;

		private global::System.Data.Linq.EntitySet<carrot_ContentComment> _carrot_ContentComments;

		private global::System.Data.Linq.EntitySet<carrot_TrackbackQueue> _carrot_TrackbackQueues;

		/// <summary>
		/// Starts with nothing loaded or assigned, and while that holds, ContentTypeID may still be
		/// set directly.
		/// </summary>
		private global::System.Data.Linq.EntityRef<carrot_ContentType> _carrot_ContentType;

		/// <summary>
		/// Raised before a field is overwritten, so a listener can still read the old value. A
		/// DataContext's change tracker relies on this to keep the original.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if (this.PropertyChanging != null) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName) {
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Each set is given this page's attach and detach handlers, so Add and Remove on a set
		/// also set or clear the child's back reference.
		/// </summary>
		public carrot_RootContent() {
			this._carrot_Contents = new global::System.Data.Linq.EntitySet<carrot_Content>(new global::System.Action<carrot_Content>(this.attach_carrot_Contents), new global::System.Action<carrot_Content>(this.detach_carrot_Contents));
			this._carrot_Widgets = new global::System.Data.Linq.EntitySet<carrot_Widget>(new global::System.Action<carrot_Widget>(this.attach_carrot_Widgets), new global::System.Action<carrot_Widget>(this.detach_carrot_Widgets));
			this._carrot_ContentComments = new global::System.Data.Linq.EntitySet<carrot_ContentComment>(new global::System.Action<carrot_ContentComment>(this.attach_carrot_ContentComments), new global::System.Action<carrot_ContentComment>(this.detach_carrot_ContentComments));
			this._carrot_TrackbackQueues = new global::System.Data.Linq.EntitySet<carrot_TrackbackQueue>(new global::System.Action<carrot_TrackbackQueue>(this.attach_carrot_TrackbackQueues), new global::System.Action<carrot_TrackbackQueue>(this.detach_carrot_TrackbackQueues));
			this._carrot_ContentType = default(global::System.Data.Linq.EntityRef<carrot_ContentType>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_ContentID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Root_ContentID {
			get {
				return this._Root_ContentID;
			}
			set {
				// Only a real change raises events, so setting the same key again is silent.
				if ((this._Root_ContentID != value)) {
					this.SendPropertyChanging();
					this._Root_ContentID = value;
					this.SendPropertyChanged("Root_ContentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentTypeID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ContentTypeID {
			get {
				return this._ContentTypeID;
			}
			set {
				if ((this._ContentTypeID != value)) {
					// Once the content type is loaded or assigned, the key must change through
					// carrot_ContentType.
					if (this._carrot_ContentType.HasLoadedOrAssignedValue) {
						// For example, after a type has been assigned through carrot_ContentType,
						// any different key here throws. The same key again passes the check above
						// without raising anything.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContentTypeID = value;
					this.SendPropertyChanged("ContentTypeID");
				}
			}
		}
		
		/// <summary>
		/// SiteID has no association on this class, so nothing ties it to a site row or keeps it in
		/// step with one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SiteID {
			get {
				return this._SiteID;
			}
			set {
				if ((this._SiteID != value)) {
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageActive", DbType="Bit NOT NULL")]
		public bool PageActive {
			get {
				return this._PageActive;
			}
			set {
				if ((this._PageActive != value)) {
					this.SendPropertyChanging();
					this._PageActive = value;
					this.SendPropertyChanged("PageActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_Content", Storage="_carrot_Contents", ThisKey="Root_ContentID", OtherKey="Root_ContentID")]
		public global::System.Data.Linq.EntitySet<carrot_Content> carrot_Contents {
			get {
				return this._carrot_Contents;
			}
			set {
				// Assign refills the existing set from the given one, so the page keeps the same
				// EntitySet instance along with its handlers.
				this._carrot_Contents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_Widget", Storage="_carrot_Widgets", ThisKey="Root_ContentID", OtherKey="Root_ContentID")]
		public global::System.Data.Linq.EntitySet<carrot_Widget> carrot_Widgets {
			get {
				return this._carrot_Widgets;
			}
			set {
				this._carrot_Widgets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_ContentComment", Storage="_carrot_ContentComments", ThisKey="Root_ContentID", OtherKey="Root_ContentID")]
		public global::System.Data.Linq.EntitySet<carrot_ContentComment> carrot_ContentComments {
			get {
				return this._carrot_ContentComments;
			}
			set {
				this._carrot_ContentComments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_TrackbackQueue", Storage="_carrot_TrackbackQueues", ThisKey="Root_ContentID", OtherKey="Root_ContentID")]
		public global::System.Data.Linq.EntitySet<carrot_TrackbackQueue> carrot_TrackbackQueues {
			get {
				return this._carrot_TrackbackQueues;
			}
			set {
				this._carrot_TrackbackQueues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_ContentType_carrot_RootContent", Storage="_carrot_ContentType", ThisKey="ContentTypeID", OtherKey="ContentTypeID", IsForeignKey=true)]
		public carrot_ContentType carrot_ContentType {
			get {
				return this._carrot_ContentType.Entity;
			}
			set {
				carrot_ContentType previousValue = this._carrot_ContentType.Entity;
				// Goes ahead on a different value, or on any value while nothing has been loaded
				// or assigned yet. For example, setting null on a new page still runs: Entity
				// becomes null, the key becomes Guid.Empty, and from then on the reference counts
				// as assigned.
				if (((previousValue != value) 
							|| (this._carrot_ContentType.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the old type's set drops this page. Any
						// call back into this setter from that Remove then finds nothing left to
						// change and returns.
						this._carrot_ContentType.Entity = null;
						previousValue.carrot_RootContents.Remove(this);
					}
					// The new value is stored before it is added to the new type's set. A call
					// back from Add then sees that same value already assigned and stops.
					this._carrot_ContentType.Entity = value;
					if ((value != null)) {
						value.carrot_RootContents.Add(this);
						// The key is written to the field directly, skipping the ContentTypeID
						// setter, which would throw now that the reference is assigned. No
						// separate change events are raised for the key.
						this._ContentTypeID = value.ContentTypeID;
					}
					else {
						this._ContentTypeID = default(System.Guid);
					}
					this.SendPropertyChanged("carrot_ContentType");
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Attachment handlers
		/// <summary>
		/// Runs when a version is added to carrot_Contents: the Changing notice comes first, then
		/// the version's reference is pointed at this page. The other attach handlers follow the
		/// same pattern.
		/// </summary>
		private void attach_carrot_Contents(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = this;
		}
		
		/// <summary>
		/// Runs when a version is removed from the set and clears the version's reference.
		/// EntityTests checks that this also returns the child's key to its default.
		/// </summary>
		private void detach_carrot_Contents(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = null;
		}

		private void attach_carrot_Widgets(carrot_Widget entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = this;
		}
		
		private void detach_carrot_Widgets(carrot_Widget entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = null;
		}

		private void attach_carrot_ContentComments(carrot_ContentComment entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = this;
		}
		
		private void detach_carrot_ContentComments(carrot_ContentComment entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = null;
		}

		private void attach_carrot_TrackbackQueues(carrot_TrackbackQueue entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = this;
		}
		
		private void detach_carrot_TrackbackQueues(carrot_TrackbackQueue entity) {
			this.SendPropertyChanging();
			entity.carrot_RootContent = null;
		}
		#endregion
	}
}
