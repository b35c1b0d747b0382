/*
 * Maps a user row with two independent sets of content versions: one matched on the version's
 * EditUserId, the other on its CreditUserId. Each set has its own attach and detach handlers, and
 * each pair touches a different reference on the version. One version can therefore sit in both
 * sets, whether of the same user or of two different users.
 */
namespace Ralriria.CMS.Data {
	/// <summary>
	/// A user row; content versions point at it as their editing user (EditUserId) and their credit user (CreditUserId).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_UserData")]
	public class carrot_UserData : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _UserId;

		/// <summary>
		/// Versions whose EditUserId is this user, paired with the version's carrot_UserData
		/// reference.
		/// </summary>
		private global::System.Data.Linq.EntitySet<carrot_Content> _carrot_Contents;

		/// <summary>
		/// Versions whose CreditUserId is this user, paired with the version's carrot_UserData1
		/// reference rather than carrot_UserData.
		/// </summary>
		private global::System.Data.Linq.EntitySet<carrot_Content> _carrot_Contents1;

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

		public carrot_UserData() {
			this._carrot_Contents = new global::System.Data.Linq.EntitySet<carrot_Content>(new global::System.Action<carrot_Content>(this.attach_carrot_Contents), new global::System.Action<carrot_Content>(this.detach_carrot_Contents));
			// The second set gets the handlers ending in 1, so adding to it touches only the
			// version's credit reference.
			this._carrot_Contents1 = new global::System.Data.Linq.EntitySet<carrot_Content>(new global::System.Action<carrot_Content>(this.attach_carrot_Contents1), new global::System.Action<carrot_Content>(this.detach_carrot_Contents1));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid UserId {
			get {
				return this._UserId;
			}
			set {
				if ((this._UserId != value)) {
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_UserData_carrot_Content", Storage="_carrot_Contents", ThisKey="UserId", OtherKey="EditUserId")]
		public global::System.Data.Linq.EntitySet<carrot_Content> carrot_Contents {
			get {
				return this._carrot_Contents;
			}
			set {
				// Assign refills the existing set, so its handlers stay attached.
				this._carrot_Contents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_UserData_carrot_Content1", Storage="_carrot_Contents1", ThisKey="UserId", OtherKey="CreditUserId")]
		public global::System.Data.Linq.EntitySet<carrot_Content> carrot_Contents1 {
			get {
				return this._carrot_Contents1;
			}
			set {
				this._carrot_Contents1.Assign(value);
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Attachment handlers
		private void attach_carrot_Contents(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_UserData = this;
		}
		
		private void detach_carrot_Contents(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_UserData = null;
		}

		/// <summary>
		/// Sets only carrot_UserData1, the credit reference, and leaves the version's edit
		/// reference as it was.
		/// </summary>
		private void attach_carrot_Contents1(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_UserData1 = this;
		}
		
		/// <summary>
		/// Clears only the credit reference, so the version stays in whatever edit set it is in.
		/// </summary>
		private void detach_carrot_Contents1(carrot_Content entity) {
			this.SendPropertyChanging();
			entity.carrot_UserData1 = null;
		}
		#endregion
	}
}
