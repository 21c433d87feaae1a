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
