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
