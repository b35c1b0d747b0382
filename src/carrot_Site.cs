/*
 * Maps a site row and keeps its snippet roots linked both ways. Adding a snippet root to
 * carrot_RootContentSnippets points that snippet's carrot_Site at this site, and removing it
 * clears that reference. SiteID raises Changing, then Changed, and only when the value really
 * changes.
 */
namespace Ralriria.CMS.Data {
	/// <summary>
	/// A site row; each site owns the snippet roots that point at it through SiteID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.carrot_Site")]
	public class carrot_Site : global::System.ComponentModel.INotifyPropertyChanging,
		global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// A single shared Changing argument with an empty name, so no allocation is made per
		/// change and listeners are not told which property changed.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
		private System.Guid _SiteID;

		private global::System.Data.Linq.EntitySet<carrot_RootContentSnippet> _carrot_RootContentSnippets;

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

		public carrot_Site() {
			// The set holds this site's handlers from construction on, so snippet roots added
			// before the site is saved are already linked to it.
			this._carrot_RootContentSnippets = new global::System.Data.Linq.EntitySet<carrot_RootContentSnippet>(new global::System.Action<carrot_RootContentSnippet>(this.attach_carrot_RootContentSnippets), new global::System.Action<carrot_RootContentSnippet>(this.detach_carrot_RootContentSnippets));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="carrot_Site_carrot_RootContentSnippet", Storage="_carrot_RootContentSnippets", ThisKey="SiteID", OtherKey="SiteID")]
		public global::System.Data.Linq.EntitySet<carrot_RootContentSnippet> carrot_RootContentSnippets {
			get {
				return this._carrot_RootContentSnippets;
			}
			set {
				// Assign refills the same EntitySet instance, so its handlers stay in place.
				this._carrot_RootContentSnippets.Assign(value);
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Attachment handlers
		/// <summary>
		/// Raises this site's Changing notice, then sets the snippet's reference. EntityTests
		/// checks that this also brings the snippet's SiteID in step with this site.
		/// </summary>
		private void attach_carrot_RootContentSnippets(carrot_RootContentSnippet entity) {
			this.SendPropertyChanging();
			entity.carrot_Site = this;
		}
		
		/// <summary>
		/// Clears the snippet's reference, leaving it attached to no site.
		/// </summary>
		private void detach_carrot_RootContentSnippets(carrot_RootContentSnippet entity) {
			this.SendPropertyChanging();
			entity.carrot_Site = null;
		}
		#endregion
	}
}
