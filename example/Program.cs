// Plays the host program's part: opens SQLite through Mono.Data.Sqlite with a database attached
// as dbo, runs the shipped schema, saves a small site through a DataContext and reads it back.
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Ralriria.CMS.Data;

/// <summary>
/// Both contexts share the one open connection, and the using block spans Save and Read because
/// closing it drops the in-memory database and the attached dbo along with it.
/// </summary>
static class Program {
	static void Main() {
		using (var connection = new SqliteConnection("Data Source=:memory:")) {
			connection.Open();
			using (var command = connection.CreateCommand()) {
				// The mapped tables are named dbo.carrot_..., so a second in-memory database is
				// attached as dbo before the shipped script runs. ATTACH and the whole schema go
				// through one ExecuteNonQuery. The script is read from the program's base
				// directory, so it has to sit beside the executable.
				command.CommandText = "ATTACH DATABASE ':memory:' AS dbo;\n"
					+ File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ralriria.CMS.Data.sql"));
				command.ExecuteNonQuery();
			}
			Save(new DataContext(connection));
			// Read gets a fresh context so the rows come back from the database, not from the
			// objects Save's context is still tracking.
			Read(new DataContext(connection));
		}
	}

	/// <summary>
	/// Only the content type, the site and the serial cache row are queued with InsertOnSubmit.
	/// SubmitChanges also inserts the new objects reachable through their associations, so the
	/// page, its version, the user, the widget and its settings, the comment, the trackback entry
	/// and both snippet rows all go in with the same submit.
	/// </summary>
	static void Save(DataContext db) {
		DateTime now = DateTime.Now;
		var site = new carrot_Site { SiteID = Guid.NewGuid() };
		var user = new carrot_UserData { UserId = Guid.NewGuid() };
		var type = new carrot_ContentType { ContentTypeID = Guid.NewGuid(), ContentTypeValue = "BlogEntry" };
		// Assigning carrot_ContentType adds the page to the type's carrot_RootContents and copies
		// the type's ContentTypeID into the page. SiteID has no association on the page, so it is
		// copied by hand.
		var page = new carrot_RootContent { Root_ContentID = Guid.NewGuid(), SiteID = site.SiteID, PageActive = true, carrot_ContentType = type };
		page.carrot_Contents.Add(new carrot_Content { ContentID = Guid.NewGuid(), IsLatestVersion = true, TitleBar = "Hello", PageText = "<p>First post</p>", EditDate = now, carrot_UserData = user });
		// The widget went live a day ago and retires in a year, so the widget view should report
		// it neither retired nor unreleased.
		var widget = new carrot_Widget { Root_WidgetID = Guid.NewGuid(), PlaceholderName = "sidebar", ControlPath = "~/widgets/clock.ascx", WidgetActive = true, GoLiveDate = now.AddDays(-1), RetireDate = now.AddYears(1), carrot_RootContent = page };
		widget.carrot_WidgetDatas.Add(new carrot_WidgetData { WidgetDataID = Guid.NewGuid(), IsLatestVersion = true, EditDate = now, ControlProperties = "format=HH:mm" });
		page.carrot_ContentComments.Add(new carrot_ContentComment { ContentCommentID = Guid.NewGuid(), CreateDate = now, CommenterIP = "127.0.0.1", CommenterName = "Ann", CommenterEmail = "ann@example.org", CommenterURL = "", PostComment = "Nice.", IsApproved = true });
		page.carrot_TrackbackQueues.Add(new carrot_TrackbackQueue { TrackbackQueueID = Guid.NewGuid(), TrackBackURL = "http://example.org/trackback", CreateDate = now, ModifiedDate = now });
		var snippet = new carrot_RootContentSnippet { Root_ContentSnippetID = Guid.NewGuid(), ContentSnippetName = "Footer", ContentSnippetSlug = "footer", CreateUserId = user.UserId, CreateDate = now, GoLiveDate = now, RetireDate = now.AddYears(1), ContentSnippetActive = true, carrot_Site = site };
		snippet.carrot_ContentSnippets.Add(new carrot_ContentSnippet { ContentSnippetID = Guid.NewGuid(), IsLatestVersion = true, EditUserId = user.UserId, EditDate = now, ContentBody = "(c) Ann" });
		db.GetTable<carrot_ContentType>().InsertOnSubmit(type);
		db.GetTable<carrot_Site>().InsertOnSubmit(site);
		// The serial cache row holds only raw keys and no references, so it is reached by nothing
		// else and must be queued on its own.
		db.GetTable<carrot_SerialCache>().InsertOnSubmit(new carrot_SerialCache { SerialCacheID = Guid.NewGuid(), SiteID = site.SiteID, ItemID = page.Root_ContentID, EditUserId = user.UserId, KeyType = "Page", SerializedData = "<page/>", EditDate = now });
		db.SubmitChanges();
	}

	static void Read(DataContext db) {
		// Each set navigated below is loaded from the database the first time it is used for a
		// given parent.
		foreach (carrot_ContentType type in db.GetTable<carrot_ContentType>()) {
			foreach (carrot_RootContent page in type.carrot_RootContents) {
				Console.WriteLine("Page of type {0}, active {1}", type.ContentTypeValue, page.PageActive);
				foreach (carrot_Content version in page.carrot_Contents) {
					Console.WriteLine("  version \"{0}\": {1}, edited by {2}", version.TitleBar, version.PageText, version.carrot_UserData.UserId);
				}
				foreach (carrot_Widget widget in page.carrot_Widgets) {
					Console.WriteLine("  widget {0} in {1}, {2} settings version(s)", widget.ControlPath, widget.PlaceholderName, widget.carrot_WidgetDatas.Count);
				}
				foreach (carrot_ContentComment comment in page.carrot_ContentComments) {
					Console.WriteLine("  comment by {0}: {1}", comment.CommenterName, comment.PostComment);
				}
			}
		}
		foreach (vw_carrot_Widget row in db.GetTable<vw_carrot_Widget>()) {
			Console.WriteLine("Widget view: {0} on site {1}, retired {2}, unreleased {3}, settings {4}", row.ControlPath, row.SiteID, row.IsRetired, row.IsUnReleased, row.ControlProperties);
		}
		foreach (vw_carrot_TrackbackQueue row in db.GetTable<vw_carrot_TrackbackQueue>()) {
			Console.WriteLine("Trackback view: {0} on site {1}, page active {2}", row.TrackBackURL, row.SiteID, row.PageActive);
		}
		foreach (carrot_Site site in db.GetTable<carrot_Site>()) {
			foreach (carrot_RootContentSnippet snippet in site.carrot_RootContentSnippets) {
				// Single throws unless the snippet root has exactly one content snippet, and Save
				// gives it one.
				Console.WriteLine("Snippet {0} on site {1}: {2}", snippet.ContentSnippetSlug, site.SiteID, snippet.carrot_ContentSnippets.Single().ContentBody);
			}
		}
		foreach (carrot_SerialCache entry in db.GetTable<carrot_SerialCache>()) {
			Console.WriteLine("Serial cache {0}: {1}", entry.KeyType, entry.SerializedData);
		}
	}
}
