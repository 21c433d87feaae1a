-- The web console's database, in SQL Server's own dialect: the tables, columns, views and
-- procedures that the pages in the build use.

CREATE TABLE tblGlobals (
    config nvarchar(100) NOT NULL PRIMARY KEY,
    value nvarchar(max) NULL,
    ValueBool bit NULL
)
GO

-- Web roles and the permissions each holds (LS.Enums.Permission numbers).
CREATE TABLE tsysroles (
    roleid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NOT NULL
)
GO
CREATE TABLE tsysRolePermissions (
    roleid int NOT NULL,
    permissionID int NOT NULL,
    PRIMARY KEY (roleid, permissionID)
)
GO

-- Helpdesk users: every account that signs in has a row here, with its web role.
CREATE TABLE htblusers (
    userid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username nvarchar(150) NOT NULL,
    userdomain nvarchar(150) NOT NULL,
    name nvarchar(250) NULL,
    email nvarchar(250) NULL,
    roleid int NULL
)
GO
CREATE TABLE htblagents (
    agentid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    active bit NOT NULL DEFAULT ((1))
)
GO

-- Helpdesk setup and look, held in application state as Application["hdsetup"] and ["hdlook"].
CREATE TABLE htblhelpdesksetup (
    kbattachmentstop bit NOT NULL DEFAULT ((0)),
    selectunrelated bit NOT NULL DEFAULT ((0)),
    allowselectotheruser bit NOT NULL DEFAULT ((1)),
    showpriority bit NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htblhelpdesklook (
    colorbg nvarchar(20) NULL,
    colorgradient nvarchar(20) NULL,
    customheader bit NOT NULL DEFAULT ((0)),
    selectedtabcolor nvarchar(20) NULL,
    selectedtabtext nvarchar(20) NULL,
    singlebg bit NOT NULL DEFAULT ((0)),
    tabtext nvarchar(20) NULL
)
GO

-- Assets, their types and their custom fields.
CREATE TABLE tsysAssetTypes (
    AssetType int NOT NULL PRIMARY KEY,
    AssetTypename nvarchar(100) NOT NULL,
    AssetTypeIcon10 nvarchar(100) NULL,
    AssetTypeIcon16 nvarchar(100) NULL
)
GO
CREATE TABLE tblAssets (
    AssetID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetName nvarchar(150) NOT NULL,
    Assettype int NOT NULL DEFAULT ((-1)),
    Domain nvarchar(150) NULL,
    Username nvarchar(150) NULL,
    Userdomain nvarchar(150) NULL,
    IPAddress nvarchar(50) NULL,
    Description nvarchar(250) NULL,
    FQDN nvarchar(250) NULL,
    OScode nvarchar(50) NULL,
    SP int NULL,
    Memory int NULL,
    Scanserver nvarchar(150) NULL,
    LocationID int NULL,
    IPAssetGroupID int NULL,
    Firstseen datetime NULL,
    Lastseen datetime NULL,
    Lasttried datetime NULL
)
GO
CREATE TABLE tblAssetCustom (
    AssetID int NOT NULL PRIMARY KEY,
    Manufacturer nvarchar(150) NULL,
    Model nvarchar(150) NULL,
    Serialnumber nvarchar(150) NULL,
    State int NOT NULL DEFAULT ((1))
)
GO

-- The helpdesk's lists, read by LS.Controllers (one cached Dictionary per list and request).
CREATE TABLE htblteams (
    teamid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    teamname nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    img nvarchar(250) NULL
)
GO
CREATE TABLE htbltickettypes (
    tickettypeid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    typename nvarchar(150) NOT NULL,
    icon nvarchar(250) NULL,
    color nvarchar(20) NULL,
    enabled bit NOT NULL DEFAULT ((1)),
    replacementid int NULL,
    initialdescription int NOT NULL DEFAULT ((0)),
    extraticketoptions int NOT NULL DEFAULT ((0)),
    initialpriority bit NOT NULL DEFAULT ((0)),
    addccusers bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblticketstates (
    ticketstateid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    statename nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    description nvarchar(500) NULL,
    sortorder int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblpriorities (
    priority int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    description nvarchar(500) NULL,
    sortorder int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblsource (
    sourceid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    icon nvarchar(250) NULL,
    description nvarchar(500) NULL
)
GO
CREATE TABLE htblcustomfields (
    fieldid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    labeltext nvarchar(500) NULL,
    type int NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htblscheduletypes (
    typeid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    isdefault bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblknowledgebasecategories (
    categoryid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    useraccess bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblknowledgebasecategoryteams (
    categoryid int NOT NULL,
    teamid int NOT NULL,
    PRIMARY KEY (categoryid, teamid)
)
GO
CREATE TABLE htblknowledgebase (
    kbid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(250) NOT NULL,
    message nvarchar(max) NULL,
    categoryid int NULL,
    added datetime NULL,
    altered datetime NULL,
    createdby int NULL,
    alteredby int NULL
)
GO
CREATE TABLE htblknowledgebaseLang (
    kbid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(250) NULL,
    message nvarchar(max) NULL,
    PRIMARY KEY (kbid, [language])
)
GO
CREATE TABLE htbllanguages (
    languageid int NOT NULL PRIMARY KEY,
    code nvarchar(10) NOT NULL,
    name nvarchar(100) NOT NULL,
    enabled bit NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htbltemplatecategories (
    categoryid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL
)
GO
CREATE TABLE htbltemplates (
    templateid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    text nvarchar(max) NULL,
    categoryid int NULL
)
GO
CREATE TABLE htblnews (
    newsid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    enabled bit NOT NULL DEFAULT ((1)),
    type int NOT NULL DEFAULT ((1)),
    text nvarchar(max) NULL
)
GO
CREATE TABLE htblshortcuts (
    shortcutid int NOT NULL PRIMARY KEY,
    [key] nvarchar(20) NOT NULL,
    code int NOT NULL,
    effect nvarchar(250) NULL
)
GO

-- Each user's widget settings (LS.BaseControl), by the dashboard tab's TabControlID.
CREATE TABLE tsysWidgetSettings (
    userid int NOT NULL,
    tabcontrolid nvarchar(100) NOT NULL,
    widgettype nvarchar(50) NOT NULL,
    name nvarchar(100) NOT NULL,
    value nvarchar(max) NULL
)
GO
