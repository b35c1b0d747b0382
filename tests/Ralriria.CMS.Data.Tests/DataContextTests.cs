/*
 * Runs each test against its own pair of in-memory SQLite databases, built in the constructor and
 * dropped when Dispose closes the connection; xUnit creates a new instance for every test. Rows
 * are saved through one DataContext and read back through a new one on the same connection, so the
 * asserts see stored rows and not the first context's cached objects. The helpers build unsaved
 * object graphs whose related rows reach the database through associations when their root is
 * inserted.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Ralriria.CMS.Data;
using Xunit;

/// <summary>
/// Rows saved and read through a DataContext on an in-memory SQLite database, with dbo attached
/// and built from the schema file that ships with the library.
/// </summary>
public class DataContextTests : IDisposable {
	readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
	/// <summary>
	/// Taken once per test, so every date and every widget view flag is measured from the same
	/// moment.
	/// </summary>
	readonly DateTime now = DateTime.Now;

	public DataContextTests() {
		connection.Open();
		using (var command = connection.CreateCommand()) {
			// dbo is attached before the schema script runs, so the tables are created where the
			// mapped names dbo.carrot_... point.
			command.CommandText = "ATTACH DATABASE ':memory:' AS dbo;\n"
				+ File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ralriria.CMS.Data.sql"));
			command.ExecuteNonQuery();
		}
	}

	public void Dispose() {
		connection.Dispose();
	}

	DataContext NewContext() {
		return new DataContext(connection);
	}

	/// <summary>
	/// Each call makes a new content type and a random SiteID with no site row behind it, so pages
	/// from different calls share neither.
	/// </summary>
	carrot_RootContent NewPage(bool active) {
		var type = new carrot_ContentType { ContentTypeID = Guid.NewGuid(), ContentTypeValue = "ContentEntry" };
		return new carrot_RootContent { Root_ContentID = Guid.NewGuid(), SiteID = Guid.NewGuid(), PageActive = active, carrot_ContentType = type };
	}

	/// <summary>
	/// Go-live and retire offsets are days from now, and negative numbers lie in the past; for
	/// example, -10 and -1 give a widget that retired yesterday. Each widget gets one latest
	/// settings row whose text is its path plus " settings", which the asserts look for.
	/// </summary>
	carrot_Widget NewWidget(carrot_RootContent page, string path, int goLiveDays, int retireDays) {
		var widget = new carrot_Widget { Root_WidgetID = Guid.NewGuid(), PlaceholderName = "main", ControlPath = path, WidgetActive = true, GoLiveDate = now.AddDays(goLiveDays), RetireDate = now.AddDays(retireDays), carrot_RootContent = page };
		widget.carrot_WidgetDatas.Add(new carrot_WidgetData { WidgetDataID = Guid.NewGuid(), IsLatestVersion = true, EditDate = now, ControlProperties = path + " settings" });
		return widget;
	}

	[Fact]
	public void GraphSavedAsOneReadsBackThroughSetsAndReferences() {
		var user = new carrot_UserData { UserId = Guid.NewGuid() };
		var credited = new carrot_UserData { UserId = Guid.NewGuid() };
		carrot_RootContent page = NewPage(true);
		page.carrot_Contents.Add(new carrot_Content { ContentID = Guid.NewGuid(), IsLatestVersion = true, TitleBar = "Hello", EditDate = now, carrot_UserData = user, carrot_UserData1 = credited });
		NewWidget(page, "clock", -1, 1);
		page.carrot_ContentComments.Add(new carrot_ContentComment { ContentCommentID = Guid.NewGuid(), CreateDate = now, CommenterIP = "::1", CommenterName = "Ann", CommenterEmail = "ann@example.org", CommenterURL = "", IsApproved = true });
		page.carrot_TrackbackQueues.Add(new carrot_TrackbackQueue { TrackbackQueueID = Guid.NewGuid(), TrackBackURL = "http://example.org/tb", CreateDate = now, ModifiedDate = now });
		var site = new carrot_Site { SiteID = page.SiteID };
		new carrot_RootContentSnippet { Root_ContentSnippetID = Guid.NewGuid(), ContentSnippetName = "Footer", ContentSnippetSlug = "footer", CreateUserId = user.UserId, CreateDate = now, GoLiveDate = now, RetireDate = now, carrot_Site = site }
			.carrot_ContentSnippets.Add(new carrot_ContentSnippet { ContentSnippetID = Guid.NewGuid(), EditUserId = user.UserId, EditDate = now, ContentBody = "(c)" });
		DataContext db = NewContext();
		// Only the type, the site and the cache row are queued. The page, its children, both users
		// and the snippet rows get in because they are reachable through associations.
		db.GetTable<carrot_ContentType>().InsertOnSubmit(page.carrot_ContentType);
		db.GetTable<carrot_Site>().InsertOnSubmit(site);
		db.GetTable<carrot_SerialCache>().InsertOnSubmit(new carrot_SerialCache { SerialCacheID = Guid.NewGuid(), SiteID = site.SiteID, ItemID = page.Root_ContentID, EditUserId = user.UserId, SerializedData = "<page/>", EditDate = now });
		db.SubmitChanges();

		db = NewContext();
		// ToList reads every row before any set is navigated, so each lazy load runs as its own
		// query after the first read has finished.
		carrot_RootContent read = db.GetTable<carrot_ContentType>().ToList().Single().carrot_RootContents.Single();
		Assert.Equal(page.SiteID, read.SiteID);
		carrot_Content version = read.carrot_Contents.Single();
		Assert.Equal("Hello", version.TitleBar);
		Assert.Equal(user.UserId, version.EditUserId);
		Assert.Equal(user.UserId, version.carrot_UserData.UserId);
		Assert.Equal(credited.UserId, version.carrot_UserData1.UserId);
		// This checks for the same instance, not just an equal one: the context hands back the
		// page it already tracks for that key.
		Assert.Same(read, version.carrot_RootContent);
		Assert.Equal("clock settings", read.carrot_Widgets.Single().carrot_WidgetDatas.Single().ControlProperties);
		Assert.Equal("Ann", read.carrot_ContentComments.Single().CommenterName);
		Assert.Equal("http://example.org/tb", read.carrot_TrackbackQueues.Single().TrackBackURL);
		Assert.Equal("(c)", db.GetTable<carrot_Site>().ToList().Single().carrot_RootContentSnippets.Single().carrot_ContentSnippets.Single().ContentBody);
		Assert.Equal(page.Root_ContentID, db.GetTable<carrot_SerialCache>().ToList().Single().ItemID);
	}

	[Fact]
	public void EditedRowIsUpdatedAndDeletedRowIsGone() {
		carrot_RootContent page = NewPage(true);
		NewWidget(page, "kept", -1, 1);
		NewWidget(page, "dropped", -1, 1);
		DataContext db = NewContext();
		db.GetTable<carrot_RootContent>().InsertOnSubmit(page);
		db.SubmitChanges();

		db = NewContext();
		var widgets = db.GetTable<carrot_Widget>().ToList();
		carrot_Widget kept = widgets.Single(w => w.ControlPath == "kept");
		carrot_Widget dropped = widgets.Single(w => w.ControlPath == "dropped");
		// PlaceholderName is set to the value both widgets already hold, so neither setter raises
		// a change. Only kept's new WidgetOrder makes it an update, and dropped stays out of
		// Updates.
		kept.WidgetOrder = 5;
		kept.PlaceholderName = "main";
		dropped.PlaceholderName = "main";
		Assert.Equal(new object[] { kept }, db.GetChangeSet().Updates);
		// The dropped widget's settings rows are deleted along with it, so the only settings row
		// left afterwards belongs to kept.
		db.GetTable<carrot_WidgetData>().DeleteAllOnSubmit(dropped.carrot_WidgetDatas);
		db.GetTable<carrot_Widget>().DeleteOnSubmit(dropped);
		db.SubmitChanges();

		db = NewContext();
		Assert.Equal(5, db.GetTable<carrot_Widget>().ToList().Single().WidgetOrder);
		Assert.Equal("kept settings", db.GetTable<carrot_WidgetData>().ToList().Single().ControlProperties);
	}

	[Fact]
	public void ViewsReturnTheJoinedRowsWithSitePageActiveAndFlags() {
		carrot_RootContent page = NewPage(false);
		// Measured from now, retired ran from 10 days ago to yesterday, unreleased starts
		// tomorrow, and live spans yesterday to tomorrow. The expected flags below follow from
		// those dates.
		NewWidget(page, "retired", -10, -1);
		NewWidget(page, "unreleased", 1, 10);
		NewWidget(page, "live", -1, 1);
		page.carrot_TrackbackQueues.Add(new carrot_TrackbackQueue { TrackbackQueueID = Guid.NewGuid(), TrackBackURL = "http://example.org/tb", CreateDate = now, ModifiedDate = now });
		DataContext db = NewContext();
		db.GetTable<carrot_RootContent>().InsertOnSubmit(page);
		db.SubmitChanges();

		// Filtering on this page's random SiteID limits the rows to the three widgets just saved.
		var rows = NewContext().GetTable<vw_carrot_Widget>().Where(w => w.SiteID == page.SiteID).ToList();
		Assert.Equal(new[] { "live: False False", "retired: True False", "unreleased: False True" },
			rows.Select(w => w.ControlPath + ": " + w.IsRetired + " " + w.IsUnReleased).OrderBy(s => s));
		Assert.All(rows, w => Assert.Equal(w.ControlPath + " settings", w.ControlProperties));
		vw_carrot_TrackbackQueue entry = NewContext().GetTable<vw_carrot_TrackbackQueue>().ToList().Single();
		Assert.Equal(page.SiteID, entry.SiteID);
		// The page was saved inactive, and the trackback view carries that flag through.
		Assert.False(entry.PageActive);
	}
}
