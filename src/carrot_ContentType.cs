/*
 * Maps dbo.carrot_ContentType rows, each a key plus a text value, and owns the one-to-many link to
 * the carrot_RootContent rows that carry its ContentTypeID. The EntitySet built in the constructor
 * calls the attach and detach handlers whenever items are added or removed. Those handlers set
 * each child's carrot_ContentType so both sides of the relationship agree.
 */
namespace Ralriria.CMS.Data {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_ContentType")]
	public class carrot_ContentType : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _ContentTypeID;

		private string _ContentTypeValue;

		private global::System.Data.Linq.EntitySet<carrot_RootContent> _carrot_RootContents;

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

		public carrot_ContentType() {
			// Wires the attach and detach callbacks before any item can be added, so every child
			// that enters or leaves the collection has its back-reference updated.
			this._carrot_RootContents = new global::System.Data.Linq.EntitySet<carrot_RootContent>(new global::System.Action<carrot_RootContent>(this.attach_carrot_RootContents), new global::System.Action<carrot_RootContent>(this.detach_carrot_RootContents));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentTypeID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ContentTypeID {
			get {
				return this._ContentTypeID;
			}
			set {
				if ((this._ContentTypeID != value)) {
					this.SendPropertyChanging();
					this._ContentTypeID = value;
					this.SendPropertyChanged("ContentTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentTypeValue", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ContentTypeValue {
			get {
				return this._ContentTypeValue;
			}
			set {
				if ((this._ContentTypeValue != value)) {
					this.SendPropertyChanging();
					this._ContentTypeValue = value;
					this.SendPropertyChanged("ContentTypeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_ContentType_carrot_RootContent", Storage="_carrot_RootContents", ThisKey="ContentTypeID", OtherKey="ContentTypeID")]
		public global::System.Data.Linq.EntitySet<carrot_RootContent> carrot_RootContents {
			get {
				return this._carrot_RootContents;
			}
			set {
				// Assign replaces the collection's contents, so each removed child goes through
				// detach and each new one goes through attach.
				this._carrot_RootContents.Assign(value);
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Attachment handlers
		private void attach_carrot_RootContents(carrot_RootContent entity) {
			// The collection change is reported as a change of this type before the child's
			// back-reference is set to this object. Detach likewise reports the change, then
			// clears the back-reference to null.
			this.SendPropertyChanging();
			entity.carrot_ContentType = this;
		}
		
		private void detach_carrot_RootContents(carrot_RootContent entity) {
			this.SendPropertyChanging();
			entity.carrot_ContentType = null;
		}
		#endregion
	}
}
