-- Schema of the tables and views that the entity classes map, for SQLite with the database
-- attached as dbo. NVarChar(MAX) columns are ntext here; the views read the tables of dbo.

CREATE TABLE dbo.carrot_ContentType (
	ContentTypeID uniqueidentifier NOT NULL PRIMARY KEY,
	ContentTypeValue nvarchar(256) NOT NULL
);

CREATE TABLE dbo.carrot_RootContent (
	Root_ContentID uniqueidentifier NOT NULL PRIMARY KEY,
	ContentTypeID uniqueidentifier NOT NULL,
	SiteID uniqueidentifier NOT NULL,
	PageActive bit NOT NULL
);

CREATE TABLE dbo.carrot_Content (
	ContentID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_ContentID uniqueidentifier NOT NULL,
	Parent_ContentID uniqueidentifier,
	IsLatestVersion bit NOT NULL,
	TitleBar nvarchar(256),
	NavMenuText nvarchar(256),
	PageHead nvarchar(256),
	PageText ntext,
	LeftPageText ntext,
	RightPageText ntext,
	NavOrder int NOT NULL,
	EditUserId uniqueidentifier,
	EditDate datetime NOT NULL,
	TemplateFile nvarchar(256),
	MetaKeyword nvarchar(1024),
	MetaDescription nvarchar(1024),
	CreditUserId uniqueidentifier
);

CREATE TABLE dbo.carrot_UserData (
	UserId uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.carrot_Site (
	SiteID uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.carrot_RootContentSnippet (
	Root_ContentSnippetID uniqueidentifier NOT NULL PRIMARY KEY,
	SiteID uniqueidentifier NOT NULL,
	ContentSnippetName nvarchar(256) NOT NULL,
	ContentSnippetSlug nvarchar(128) NOT NULL,
	Heartbeat_UserId uniqueidentifier,
	EditHeartbeat datetime,
	CreateUserId uniqueidentifier NOT NULL,
	CreateDate datetime NOT NULL,
	GoLiveDate datetime NOT NULL,
	RetireDate datetime NOT NULL,
	ContentSnippetActive bit NOT NULL
);

CREATE TABLE dbo.carrot_ContentSnippet (
	ContentSnippetID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_ContentSnippetID uniqueidentifier NOT NULL,
	IsLatestVersion bit NOT NULL,
	EditUserId uniqueidentifier NOT NULL,
	EditDate datetime NOT NULL,
	ContentBody ntext
);

CREATE TABLE dbo.carrot_Widget (
	Root_WidgetID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_ContentID uniqueidentifier NOT NULL,
	WidgetOrder int NOT NULL,
	PlaceholderName nvarchar(256) NOT NULL,
	ControlPath nvarchar(1024) NOT NULL,
	WidgetActive bit NOT NULL,
	RetireDate datetime NOT NULL,
	GoLiveDate datetime NOT NULL
);

CREATE TABLE dbo.carrot_WidgetData (
	WidgetDataID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_WidgetID uniqueidentifier NOT NULL,
	IsLatestVersion bit NOT NULL,
	EditDate datetime NOT NULL,
	ControlProperties ntext
);

CREATE TABLE dbo.carrot_ContentComment (
	ContentCommentID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_ContentID uniqueidentifier NOT NULL,
	CreateDate datetime NOT NULL,
	CommenterIP nvarchar(32) NOT NULL,
	CommenterName nvarchar(256) NOT NULL,
	CommenterEmail nvarchar(256) NOT NULL,
	PostComment ntext,
	IsApproved bit NOT NULL,
	IsSpam bit NOT NULL,
	CommenterURL nvarchar(128) NOT NULL
);

CREATE TABLE dbo.carrot_TrackbackQueue (
	TrackbackQueueID uniqueidentifier NOT NULL PRIMARY KEY,
	Root_ContentID uniqueidentifier NOT NULL,
	TrackBackURL nvarchar(256) NOT NULL,
	TrackBackResponse nvarchar(2048),
	ModifiedDate datetime NOT NULL,
	CreateDate datetime NOT NULL,
	TrackedBack bit NOT NULL
);

CREATE TABLE dbo.carrot_SerialCache (
	SerialCacheID uniqueidentifier NOT NULL PRIMARY KEY,
	SiteID uniqueidentifier NOT NULL,
	ItemID uniqueidentifier NOT NULL,
	EditUserId uniqueidentifier NOT NULL,
	KeyType nvarchar(256),
	SerializedData ntext,
	EditDate datetime NOT NULL
);

-- One row per widget settings version, with the page's site. IsRetired once RetireDate has
-- passed, IsUnReleased while GoLiveDate is still ahead, both against the local time.
CREATE VIEW dbo.vw_carrot_Widget AS
SELECT w.Root_WidgetID, w.Root_ContentID, w.WidgetOrder, w.PlaceholderName, w.ControlPath,
	w.RetireDate, w.GoLiveDate,
	w.RetireDate < datetime('now', 'localtime') AS IsRetired,
	w.GoLiveDate > datetime('now', 'localtime') AS IsUnReleased,
	w.WidgetActive, wd.WidgetDataID, wd.IsLatestVersion, wd.EditDate, wd.ControlProperties,
	rc.SiteID
FROM carrot_Widget AS w
	INNER JOIN carrot_WidgetData AS wd ON wd.Root_WidgetID = w.Root_WidgetID
	INNER JOIN carrot_RootContent AS rc ON rc.Root_ContentID = w.Root_ContentID;

-- Each trackback queue entry with its page's active flag and site.
CREATE VIEW dbo.vw_carrot_TrackbackQueue AS
SELECT tq.TrackbackQueueID, tq.TrackBackURL, tq.TrackBackResponse, tq.CreateDate,
	tq.ModifiedDate, tq.TrackedBack, tq.Root_ContentID, rc.PageActive, rc.SiteID
FROM carrot_TrackbackQueue AS tq
	INNER JOIN carrot_RootContent AS rc ON rc.Root_ContentID = tq.Root_ContentID;
