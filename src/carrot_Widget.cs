/*
 * Maps dbo.carrot_Widget rows and sits between two relationships: it belongs to one
 * carrot_RootContent through Root_ContentID, and it owns the carrot_WidgetData rows that carry its
 * Root_WidgetID. The child collection calls the attach and detach handlers at the end of the class
 * on every add or remove. Those handlers set each data row's carrot_Widget, which in turn copies
 * or clears that row's key. The parent side works like the comment entity: assigning
 * carrot_RootContent updates the key and both parents' carrot_Widgets collections. A direct key
 * write is refused once the reference is loaded or assigned. Column setters notify only on real
 * changes.
 */
namespace Ralriria.CMS.Data {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_Widget")]
	public class carrot_Widget : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _Root_WidgetID;

		private System.Guid _Root_ContentID;

		private int _WidgetOrder;

		private string _PlaceholderName;

		private string _ControlPath;

		private bool _WidgetActive;

		private System.DateTime _RetireDate;

		private System.DateTime _GoLiveDate;

		private global::System.Data.Linq.EntitySet<carrot_WidgetData> _carrot_WidgetDatas;

		/// <summary>
		/// Starts with nothing loaded or assigned, which is the state in which Root_ContentID may
		/// still be written directly.
		/// </summary>
		private global::System.Data.Linq.EntityRef<carrot_RootContent> _carrot_RootContent;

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

		public carrot_Widget() {
			// The collection exists from construction and carries the attach and detach callbacks,
			// so adding a data row here also sets that row's carrot_Widget.
			this._carrot_WidgetDatas = new global::System.Data.Linq.EntitySet<carrot_WidgetData>(new global::System.Action<carrot_WidgetData>(this.attach_carrot_WidgetDatas), new global::System.Action<carrot_WidgetData>(this.detach_carrot_WidgetDatas));
			this._carrot_RootContent = default(global::System.Data.Linq.EntityRef<carrot_RootContent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_WidgetID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Root_WidgetID {
			get {
				return this._Root_WidgetID;
			}
			set {
				// Changing this key does not touch rows already in carrot_WidgetDatas. Each row
				// copied the widget's Root_WidgetID when it was attached and keeps that value.
				if ((this._Root_WidgetID != value)) {
					this.SendPropertyChanging();
					this._Root_WidgetID = value;
					this.SendPropertyChanged("Root_WidgetID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_ContentID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Root_ContentID {
			get {
				return this._Root_ContentID;
			}
			set {
				if ((this._Root_ContentID != value)) {
					// After the parent reference is loaded or assigned, only carrot_RootContent
					// may change this key; a differing direct write throws.
					if (this._carrot_RootContent.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Root_ContentID = value;
					this.SendPropertyChanged("Root_ContentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetOrder", DbType="Int NOT NULL")]
		public int WidgetOrder {
			get {
				return this._WidgetOrder;
			}
			set {
				if ((this._WidgetOrder != value)) {
					this.SendPropertyChanging();
					this._WidgetOrder = value;
					this.SendPropertyChanged("WidgetOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceholderName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string PlaceholderName {
			get {
				return this._PlaceholderName;
			}
			set {
				if ((this._PlaceholderName != value)) {
					this.SendPropertyChanging();
					this._PlaceholderName = value;
					this.SendPropertyChanged("PlaceholderName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlPath", DbType="NVarChar(1024) NOT NULL", CanBeNull=false)]
		public string ControlPath {
			get {
				return this._ControlPath;
			}
			set {
				if ((this._ControlPath != value)) {
					this.SendPropertyChanging();
					this._ControlPath = value;
					this.SendPropertyChanged("ControlPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetActive", DbType="Bit NOT NULL")]
		public bool WidgetActive {
			get {
				return this._WidgetActive;
			}
			set {
				if ((this._WidgetActive != value)) {
					this.SendPropertyChanging();
					this._WidgetActive = value;
					this.SendPropertyChanged("WidgetActive");
				}
			}
		}
		
		/// <summary>
		/// RetireDate and GoLiveDate are stored as given. Their setters do not compare the two
		/// dates or look at WidgetActive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetireDate", DbType="DateTime NOT NULL")]
		public System.DateTime RetireDate {
			get {
				return this._RetireDate;
			}
			set {
				if ((this._RetireDate != value)) {
					this.SendPropertyChanging();
					this._RetireDate = value;
					this.SendPropertyChanged("RetireDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoLiveDate", DbType="DateTime NOT NULL")]
		public System.DateTime GoLiveDate {
			get {
				return this._GoLiveDate;
			}
			set {
				if ((this._GoLiveDate != value)) {
					this.SendPropertyChanging();
					this._GoLiveDate = value;
					this.SendPropertyChanged("GoLiveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_Widget_carrot_WidgetData", Storage="_carrot_WidgetDatas", ThisKey="Root_WidgetID", OtherKey="Root_WidgetID")]
		public global::System.Data.Linq.EntitySet<carrot_WidgetData> carrot_WidgetDatas {
			get {
				return this._carrot_WidgetDatas;
			}
			set {
				// Example: assigning a list of two data rows clears the current rows, and each
				// detach sets that row's carrot_Widget to null and its Root_WidgetID to
				// default(Guid). It then attaches the two new rows, which copy this widget's
				// Root_WidgetID.
				this._carrot_WidgetDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_Widget", Storage="_carrot_RootContent", ThisKey="Root_ContentID", OtherKey="Root_ContentID", IsForeignKey=true)]
		public carrot_RootContent carrot_RootContent {
			get {
				return this._carrot_RootContent.Entity;
			}
			set {
				carrot_RootContent previousValue = this._carrot_RootContent.Entity;
				// Runs when the parent changes or the reference is still unset. It detaches from
				// the old parent's carrot_Widgets, clearing Entity first so a re-entrant call from
				// that collection finds nothing to do, then attaches to the new parent.
				if (((previousValue != value) 
							|| (this._carrot_RootContent.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._carrot_RootContent.Entity = null;
						previousValue.carrot_Widgets.Remove(this);
					}
					this._carrot_RootContent.Entity = value;
					if ((value != null)) {
						value.carrot_Widgets.Add(this);
						// The key is written to the field, not the property, because the
						// property's guard would throw now that the reference is assigned. A null
						// parent resets the key to default(Guid).
						this._Root_ContentID = value.Root_ContentID;
					}
					else {
						this._Root_ContentID = default(System.Guid);
					}
					this.SendPropertyChanged("carrot_RootContent");
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Attachment handlers
		private void attach_carrot_WidgetDatas(carrot_WidgetData entity) {
			this.SendPropertyChanging();
			entity.carrot_Widget = this;
		}
		
		private void detach_carrot_WidgetDatas(carrot_WidgetData entity) {
			this.SendPropertyChanging();
			entity.carrot_Widget = null;
		}
		#endregion
	}
}
