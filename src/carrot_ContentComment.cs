/*
 * Maps one row of dbo.carrot_ContentComment to an object for LINQ to SQL and keeps its link to the
 * owning carrot_RootContent consistent from both sides. Each column setter raises PropertyChanging
 * before it stores a new value and PropertyChanged after it. It skips both events when the value
 * is unchanged, so a listening DataContext sees only real edits. The foreign key Root_ContentID
 * and the carrot_RootContent reference share state. Assigning the reference rewrites the key and
 * moves this comment between parents' carrot_ContentComments collections. The key can be set
 * directly only until the reference has been loaded or assigned.
 */
namespace Ralriria.CMS.Data {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_ContentComment")]
	public class carrot_ContentComment : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so raising it allocates nothing. Listeners learn that the object
		/// is about to change, but not which property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _ContentCommentID;

		private System.Guid _Root_ContentID;

		private System.DateTime _CreateDate;

		private string _CommenterIP;

		private string _CommenterName;

		private string _CommenterEmail;

		private string _PostComment;

		private bool _IsApproved;

		private bool _IsSpam;

		private string _CommenterURL;

		/// <summary>
		/// Starts as default(EntityRef), with nothing loaded or assigned. That is the only state in
		/// which Root_ContentID can still be written directly.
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

		public carrot_ContentComment() {
			this._carrot_RootContent = default(global::System.Data.Linq.EntityRef<carrot_RootContent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentCommentID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ContentCommentID {
			get {
				return this._ContentCommentID;
			}
			set {
				// As with every column, an equal value returns without raising either event, so
				// reassigning the current key does not mark the row as changed.
				if ((this._ContentCommentID != value)) {
					this.SendPropertyChanging();
					this._ContentCommentID = value;
					this.SendPropertyChanged("ContentCommentID");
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
					// Once the parent reference is loaded or assigned, the key can only change
					// through carrot_RootContent, and a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException. The check is skipped when the
					// new key equals the old one.
					if (this._carrot_RootContent.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Root_ContentID = value;
					this.SendPropertyChanged("Root_ContentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// String setters compare with !=, which compares string contents, so assigning an equal
		/// but separate string raises no events. The NVarChar lengths in DbType are not checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommenterIP", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string CommenterIP {
			get {
				return this._CommenterIP;
			}
			set {
				if ((this._CommenterIP != value)) {
					this.SendPropertyChanging();
					this._CommenterIP = value;
					this.SendPropertyChanged("CommenterIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommenterName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string CommenterName {
			get {
				return this._CommenterName;
			}
			set {
				if ((this._CommenterName != value)) {
					this.SendPropertyChanging();
					this._CommenterName = value;
					this.SendPropertyChanged("CommenterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommenterEmail", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string CommenterEmail {
			get {
				return this._CommenterEmail;
			}
			set {
				if ((this._CommenterEmail != value)) {
					this.SendPropertyChanging();
					this._CommenterEmail = value;
					this.SendPropertyChanged("CommenterEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostComment", DbType="NVarChar(MAX)")]
		public string PostComment {
			get {
				return this._PostComment;
			}
			set {
				if ((this._PostComment != value)) {
					this.SendPropertyChanging();
					this._PostComment = value;
					this.SendPropertyChanged("PostComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved {
			get {
				return this._IsApproved;
			}
			set {
				if ((this._IsApproved != value)) {
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpam", DbType="Bit NOT NULL")]
		public bool IsSpam {
			get {
				return this._IsSpam;
			}
			set {
				if ((this._IsSpam != value)) {
					this.SendPropertyChanging();
					this._IsSpam = value;
					this.SendPropertyChanged("IsSpam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommenterURL", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string CommenterURL {
			get {
				return this._CommenterURL;
			}
			set {
				if ((this._CommenterURL != value)) {
					this.SendPropertyChanging();
					this._CommenterURL = value;
					this.SendPropertyChanged("CommenterURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_RootContent_carrot_ContentComment", Storage="_carrot_RootContent", ThisKey="Root_ContentID", OtherKey="Root_ContentID", IsForeignKey=true)]
		public carrot_RootContent carrot_RootContent {
			get {
				return this._carrot_RootContent.Entity;
			}
			set {
				carrot_RootContent previousValue = this._carrot_RootContent.Entity;
				// Proceeds when the parent differs or when the reference has never been loaded or
				// assigned. Because of the second test, even assigning null to a fresh reference
				// marks it assigned and resets the key to default(Guid).
				if (((previousValue != value) 
							|| (this._carrot_RootContent.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Entity is cleared before Remove. If that collection's detach handler writes
					// null back into this property, the nested call then finds nothing to change
					// and returns.
					if ((previousValue != null)) {
						this._carrot_RootContent.Entity = null;
						previousValue.carrot_ContentComments.Remove(this);
					}
					// Example: moving a comment from parent A to parent B removes it from
					// A.carrot_ContentComments, sets the reference, adds it to
					// B.carrot_ContentComments and copies B.Root_ContentID into the key. The key
					// is written to the field so the property's guard does not throw.
					this._carrot_RootContent.Entity = value;
					if ((value != null)) {
						value.carrot_ContentComments.Add(this);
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
	}
}
