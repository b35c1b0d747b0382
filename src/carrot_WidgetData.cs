/*
 * Maps dbo.carrot_WidgetData rows, each holding ControlProperties text, an edit date and an
 * IsLatestVersion flag for the carrot_Widget named by Root_WidgetID. The carrot_Widget reference
 * and the key share state. Assigning the reference moves the row between widgets'
 * carrot_WidgetDatas collections and copies the widget's key. The key setter refuses changes once
 * the reference is loaded or assigned.
 */
namespace Ralriria.CMS.Data {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_WidgetData")]
	public class carrot_WidgetData : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _WidgetDataID;

		private System.Guid _Root_WidgetID;

		private bool _IsLatestVersion;

		private System.DateTime _EditDate;

		private string _ControlProperties;

		private global::System.Data.Linq.EntityRef<carrot_Widget> _carrot_Widget;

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

		public carrot_WidgetData() {
			this._carrot_Widget = default(global::System.Data.Linq.EntityRef<carrot_Widget>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetDataID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid WidgetDataID {
			get {
				return this._WidgetDataID;
			}
			set {
				if ((this._WidgetDataID != value)) {
					this.SendPropertyChanging();
					this._WidgetDataID = value;
					this.SendPropertyChanged("WidgetDataID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root_WidgetID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Root_WidgetID {
			get {
				return this._Root_WidgetID;
			}
			set {
				if ((this._Root_WidgetID != value)) {
					// Throws when the reference is loaded or assigned and the new key differs. On
					// a fresh object with no reference, the key can be written directly.
					if (this._carrot_Widget.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Root_WidgetID = value;
					this.SendPropertyChanged("Root_WidgetID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLatestVersion", DbType="Bit NOT NULL")]
		public bool IsLatestVersion {
			get {
				return this._IsLatestVersion;
			}
			set {
				// The flag belongs to this row alone; setting it leaves IsLatestVersion on other
				// rows of the same widget untouched.
				if ((this._IsLatestVersion != value)) {
					this.SendPropertyChanging();
					this._IsLatestVersion = value;
					this.SendPropertyChanged("IsLatestVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditDate", DbType="DateTime NOT NULL")]
		public System.DateTime EditDate {
			get {
				return this._EditDate;
			}
			set {
				if ((this._EditDate != value)) {
					this.SendPropertyChanging();
					this._EditDate = value;
					this.SendPropertyChanged("EditDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlProperties", DbType="NVarChar(MAX)")]
		public string ControlProperties {
			get {
				return this._ControlProperties;
			}
			set {
				if ((this._ControlProperties != value)) {
					this.SendPropertyChanging();
					this._ControlProperties = value;
					this.SendPropertyChanged("ControlProperties");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_Widget_carrot_WidgetData", Storage="_carrot_Widget", ThisKey="Root_WidgetID", OtherKey="Root_WidgetID", IsForeignKey=true)]
		public carrot_Widget carrot_Widget {
			get {
				return this._carrot_Widget.Entity;
			}
			set {
				carrot_Widget previousValue = this._carrot_Widget.Entity;
				// The second test lets a first assignment through even when the value equals the
				// current Entity, so assigning null to an unset reference still marks it assigned
				// and resets the key.
				if (((previousValue != value) 
							|| (this._carrot_Widget.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Entity is cleared before Remove because the widget's
						// detach_carrot_WidgetDatas writes carrot_Widget = null back into this
						// property. The nested call then sees null on both sides and returns.
						this._carrot_Widget.Entity = null;
						previousValue.carrot_WidgetDatas.Remove(this);
					}
					this._carrot_Widget.Entity = value;
					if ((value != null)) {
						// Add runs the widget's attach_carrot_WidgetDatas, which assigns this
						// property again with the same widget. That nested call returns at once
						// because Entity was already set to it.
						value.carrot_WidgetDatas.Add(this);
						this._Root_WidgetID = value.Root_WidgetID;
					}
					else {
						this._Root_WidgetID = default(System.Guid);
					}
					this.SendPropertyChanged("carrot_Widget");
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	}
}
