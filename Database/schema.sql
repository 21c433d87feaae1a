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
    roleid int NULL,
    img nvarchar(250) NULL,
    upn nvarchar(250) NULL,
    metrocolor nvarchar(20) NULL,
    description nvarchar(500) NULL,
    address nvarchar(500) NULL,
    telephone nvarchar(100) NULL,
    mobile nvarchar(100) NULL,
    fax nvarchar(100) NULL,
    company nvarchar(250) NULL,
    department nvarchar(250) NULL,
    info nvarchar(max) NULL,
    nameLock bit NOT NULL DEFAULT ((0)),
    emailLock bit NOT NULL DEFAULT ((0)),
    descriptionLock bit NOT NULL DEFAULT ((0)),
    addressLock bit NOT NULL DEFAULT ((0)),
    telephoneLock bit NOT NULL DEFAULT ((0)),
    mobileLock bit NOT NULL DEFAULT ((0)),
    faxLock bit NOT NULL DEFAULT ((0)),
    companyLock bit NOT NULL DEFAULT ((0)),
    departmentLock bit NOT NULL DEFAULT ((0)),
    exportoptions nvarchar(max) NULL,
    -- the mass edit info dialog opens on Assets.aspx?edit=1 until the user ticks it off
    masseditinfo bit NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htblagents (
    agentid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    active bit NOT NULL DEFAULT ((1)),
    footer nvarchar(max) NULL,
    shortcuts bit NOT NULL DEFAULT ((1))
)
GO
-- Helpdesk setup and look, held in application state as Application["hdsetup"] and ["hdlook"].
CREATE TABLE htblhelpdesksetup (
    kbattachmentstop bit NOT NULL DEFAULT ((0)),
    selectunrelated bit NOT NULL DEFAULT ((0)),
    allowselectotheruser bit NOT NULL DEFAULT ((1)),
    allowattachments bit NOT NULL DEFAULT ((1)),
    showpriority bit NOT NULL DEFAULT ((1)),
    shortcuts bit NOT NULL DEFAULT ((0)),
    kbenabled bit NOT NULL DEFAULT ((1)),
    kbagentonly bit NOT NULL DEFAULT ((0)),
    showkbembeddedimages bit NOT NULL DEFAULT ((1)),
    maxkbarticles int NOT NULL DEFAULT ((5)),
    defaulttickettype int NOT NULL DEFAULT ((1)),
    defaultpriority int NOT NULL DEFAULT ((2)),
    defaultsourceid int NOT NULL DEFAULT ((1)),
    timeout int NOT NULL DEFAULT ((60)),
    emailprefix nvarchar(50) NULL DEFAULT ('Ticket'),
    rejectunknownid bit NOT NULL DEFAULT ((0)),
    addnewclient int NOT NULL DEFAULT ((1)),
    accepteddomains nvarchar(500) NULL,
    cannotaddclient bit NOT NULL DEFAULT ((0)),
    cannotaddclienttext nvarchar(max) NULL,
    threshold int NOT NULL DEFAULT ((10)),
    footer nvarchar(max) NULL,
    footertype int NOT NULL DEFAULT ((1)),
    showagentnotes bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblhelpdesklook (
    colorbg nvarchar(20) NULL,
    colorgradient nvarchar(20) NULL,
    customheader bit NOT NULL DEFAULT ((0)),
    selectedtabcolor nvarchar(20) NULL,
    selectedtabtext nvarchar(20) NULL,
    singlebg bit NOT NULL DEFAULT ((0)),
    tabtext nvarchar(20) NULL,
    tabcolor nvarchar(20) NULL,
    colorgradient1 nvarchar(20) NULL,
    colorgradient2 nvarchar(20) NULL,
    colortext nvarchar(20) NULL,
    font nvarchar(100) NULL,
    name nvarchar(250) NULL,
    showname bit NOT NULL DEFAULT ((1)),
    nameshadow bit NOT NULL DEFAULT ((0))
)
GO
-- The helpdesk look row (configuration/HelpdeskLook).
CREATE PROCEDURE HD_LookSettingsGet
AS
SELECT * FROM htblhelpdesklook
GO
-- The helpdesk users' saved ticket filters (the helpdesk master's filter tabs) and the state of
-- their ticket list on Tickets.aspx (page, tickets per page, sort key and order, search).
CREATE TABLE htblcustomticketfilters (
    filterid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(250) NOT NULL,
    userid int NOT NULL,
    page int NOT NULL DEFAULT ((1)),
    [top] int NOT NULL DEFAULT ((25)),
    sort nvarchar(50) NOT NULL DEFAULT ('date'),
    [order] nvarchar(4) NOT NULL DEFAULT ('desc'),
    search nvarchar(250) NOT NULL DEFAULT ('')
)
GO
-- Assets, their types and their custom fields.
CREATE TABLE tsysAssetTypes (
    AssetType int NOT NULL PRIMARY KEY,
    AssetTypename nvarchar(100) NOT NULL,
    AssetTypeIcon10 nvarchar(100) NULL,
    AssetTypeIcon16 nvarchar(100) NULL,
    AssetTypeIcon48 nvarchar(100) NULL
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
    State int NOT NULL DEFAULT ((1)),
    Custom1 nvarchar(max) NULL,
    Custom2 nvarchar(max) NULL,
    Custom3 nvarchar(max) NULL,
    Custom4 nvarchar(max) NULL,
    Custom5 nvarchar(max) NULL,
    Custom6 nvarchar(max) NULL,
    Custom7 nvarchar(max) NULL,
    Custom8 nvarchar(max) NULL,
    Custom9 nvarchar(max) NULL,
    Custom10 nvarchar(max) NULL,
    Custom11 nvarchar(max) NULL,
    Custom12 nvarchar(max) NULL,
    Custom13 nvarchar(max) NULL,
    Custom14 nvarchar(max) NULL,
    Custom15 nvarchar(max) NULL,
    Custom16 nvarchar(max) NULL,
    Custom17 nvarchar(max) NULL,
    Custom18 nvarchar(max) NULL,
    Custom19 nvarchar(max) NULL,
    Custom20 nvarchar(max) NULL,
    PreventCleanup bit NOT NULL DEFAULT ((0))
)
GO
-- What a scan found on an asset: the hardware summary of reportdet.aspx.
CREATE TABLE tblOperatingsystem (
    OSID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    OtherTypeDescription nvarchar(250) NULL,
    ServicePackMajorVersion int NULL,
    WindowsDirectory nvarchar(250) NULL,
    RegisteredUser nvarchar(250) NULL,
    Organization nvarchar(250) NULL,
    SerialNumber nvarchar(150) NULL,
    InstallDate datetime NULL
)
GO
CREATE TABLE tblComputersystem (
    AssetID int NOT NULL PRIMARY KEY,
    Partofdomain bit NULL,
    SystemType nvarchar(100) NULL,
    Domainrole int NULL
)
GO
CREATE TABLE tsysChassisTypes (
    Chassistype int NOT NULL PRIMARY KEY,
    ChassisName nvarchar(100) NOT NULL
)
GO
CREATE TABLE tblSystemEnclosure (
    SystemEnclosureID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    ChassisTypes int NULL,
    Manufacturer nvarchar(150) NULL
)
GO
CREATE TABLE tsysVendors (
    Manufacturer nvarchar(150) NOT NULL PRIMARY KEY,
    Logo nvarchar(100) NOT NULL
)
GO
CREATE TABLE tblProcessor (
    ProcessorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    Name nvarchar(250) NULL,
    Manufacturer nvarchar(150) NULL,
    DataWidth int NULL,
    L2CacheSize int NULL,
    MaxClockSpeed int NULL
)
GO
CREATE TABLE tblSoundDevice (
    SoundDeviceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    Manufacturer nvarchar(150) NULL
)
GO
CREATE TABLE tblVideoController (
    VideoControllerID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    AdapterCompatibility nvarchar(150) NULL,
    AdapterRAM bigint NULL,
    DriverVersion nvarchar(100) NULL,
    VideoModeDescription nvarchar(250) NULL
)
GO
CREATE TABLE tblDiskdrives (
    DiskID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(50) NULL,
    Description nvarchar(150) NULL,
    FileSystem nvarchar(50) NULL,
    Freespace bigint NULL,
    Size bigint NULL,
    VolumeSerialNumber nvarchar(50) NULL
)
GO
CREATE TABLE tblBIOS (
    BiosID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    Manufacturer nvarchar(150) NULL,
    SMBIOSBIOSVersion nvarchar(100) NULL,
    SerialNumber nvarchar(150) NULL
)
GO
CREATE TABLE tblPhysicalMemory (
    PhysicalMemoryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    DeviceLocator nvarchar(100) NULL,
    Capacity float NULL,
    TypeDetail int NULL,
    Speed int NULL
)
GO
CREATE TABLE tblPhysicalMemoryArray (
    PhysicalMemoryArrayID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    MaxCapacity decimal(18, 0) NULL,
    MemoryDevices int NULL
)
GO
CREATE TABLE tblNetwork (
    NetworkID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Description nvarchar(250) NULL,
    IPAddress nvarchar(250) NULL,
    MACAddress nvarchar(50) NULL,
    DHCPEnabled bit NULL,
    DefaultIPGateway nvarchar(250) NULL,
    DNSServerSearchOrder nvarchar(250) NULL,
    IPSubnet nvarchar(250) NULL
)
GO
CREATE TABLE tblSoftwareUni (
    SoftID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    softwareName nvarchar(250) NOT NULL,
    SoftwarePublisher nvarchar(250) NULL,
    Approved int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tblSoftware (
    SoftwareID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    softID int NOT NULL,
    softwareVersion nvarchar(100) NULL
)
GO
-- The changes a scan saw on an asset, one row per added (Action 1) or removed (Action 2) item;
-- hist.aspx reads them through web50comphistory and looks each one up by its Trackercode.
CREATE TABLE tblSoftwareHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    softid int NOT NULL,
    softwareVersion nvarchar(100) NULL,
    Installdate datetime NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblUsersInGroupHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Domainname nvarchar(150) NULL,
    Username nvarchar(150) NULL,
    Groupname nvarchar(150) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblQuickFixEngineeringUni (
    QFEID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Description nvarchar(250) NULL,
    HotFixID nvarchar(100) NULL
)
GO
CREATE TABLE tblQuickFixEngineeringHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    QFEID int NOT NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblIEActiveXHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Codebase nvarchar(500) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblIEExtensionsHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Control nvarchar(250) NULL,
    Buttontext nvarchar(250) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblAutorunUni (
    AutorunUNI int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Caption nvarchar(250) NULL,
    Command nvarchar(500) NULL
)
GO
CREATE TABLE tblAutorunHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    AutorunUNI int NOT NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblSharesUni (
    ShareUniqueID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Caption nvarchar(250) NULL,
    Name nvarchar(250) NULL,
    Path nvarchar(500) NULL,
    Type bigint NULL
)
GO
CREATE TABLE tblSharesHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    ShareUniqueID int NOT NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblGroupUni (
    GroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(250) NULL
)
GO
CREATE TABLE tblGroupsHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    GroupID int NOT NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblMonitorHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    MonitorModel nvarchar(250) NULL,
    MonitorManufacturer nvarchar(250) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblIDEControllerHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Caption nvarchar(250) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblPhysicalMemoryHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    DeviceLocator nvarchar(100) NULL,
    Capacity float NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblPhysicalMemoryArrayHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    MaxCapacity decimal(18, 0) NULL,
    MemoryDevices int NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblIEBHOHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Control nvarchar(250) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tblIEBarsHist (
    Trackercode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Control nvarchar(250) NULL,
    Action int NOT NULL,
    Lastchanged datetime NOT NULL DEFAULT (getdate())
)
GO
-- hist.aspx: the asset's changes, newest first, with the hour each falls in (byhour) to group them.
CREATE PROCEDURE web50comphistory
    @comp int
AS
SELECT h.item, h.trackercode, h.lastchanged, h.action,
    DATEADD(hour, DATEDIFF(hour, 0, h.lastchanged), 0) AS byhour
FROM (
    SELECT 'firstseen' AS item, NULL AS trackercode, Firstseen AS lastchanged, 1 AS action FROM tblAssets WHERE AssetID = @comp AND Firstseen IS NOT NULL
    UNION ALL SELECT 'software', Trackercode, Lastchanged, Action FROM tblSoftwareHist WHERE AssetID = @comp
    UNION ALL SELECT 'usersingroup', Trackercode, Lastchanged, Action FROM tblUsersInGroupHist WHERE AssetID = @comp
    UNION ALL SELECT 'quickfixengineering', Trackercode, Lastchanged, Action FROM tblQuickFixEngineeringHist WHERE AssetID = @comp
    UNION ALL SELECT 'ieactivex', Trackercode, Lastchanged, Action FROM tblIEActiveXHist WHERE AssetID = @comp
    UNION ALL SELECT 'ieextensions', Trackercode, Lastchanged, Action FROM tblIEExtensionsHist WHERE AssetID = @comp
    UNION ALL SELECT 'autorun', Trackercode, Lastchanged, Action FROM tblAutorunHist WHERE AssetID = @comp
    UNION ALL SELECT 'shares', Trackercode, Lastchanged, Action FROM tblSharesHist WHERE AssetID = @comp
    UNION ALL SELECT 'groups', Trackercode, Lastchanged, Action FROM tblGroupsHist WHERE AssetID = @comp
    UNION ALL SELECT 'monitor', Trackercode, Lastchanged, Action FROM tblMonitorHist WHERE AssetID = @comp
    UNION ALL SELECT 'idecontroller', Trackercode, Lastchanged, Action FROM tblIDEControllerHist WHERE AssetID = @comp
    UNION ALL SELECT 'physicalmemory', Trackercode, Lastchanged, Action FROM tblPhysicalMemoryHist WHERE AssetID = @comp
    UNION ALL SELECT 'physicalmemoryarray', Trackercode, Lastchanged, Action FROM tblPhysicalMemoryArrayHist WHERE AssetID = @comp
    UNION ALL SELECT 'iebho', Trackercode, Lastchanged, Action FROM tblIEBHOHist WHERE AssetID = @comp
    UNION ALL SELECT 'iebars', Trackercode, Lastchanged, Action FROM tblIEBarsHist WHERE AssetID = @comp
) h
ORDER BY byhour DESC, h.lastchanged DESC
GO
-- history.aspx: the changes of all assets, newest hour first, grouped by asset within the hour.
CREATE PROCEDURE web50history
AS
SELECT h.assetid, tsysAssetTypes.AssetTypeIcon16 AS compimage, tblAssets.FQDN AS fqdn, tblAssets.AssetName AS Assetname,
    DATEADD(hour, DATEDIFF(hour, 0, h.lastchanged), 0) AS byhour, h.item, h.lastchanged, h.trackercode
FROM (
    SELECT AssetID AS assetid, 'firstseen' AS item, NULL AS trackercode, Firstseen AS lastchanged FROM tblAssets WHERE Firstseen IS NOT NULL
    UNION ALL SELECT AssetID, 'software', Trackercode, Lastchanged FROM tblSoftwareHist
    UNION ALL SELECT AssetID, 'usersingroup', Trackercode, Lastchanged FROM tblUsersInGroupHist
    UNION ALL SELECT AssetID, 'quickfixengineering', Trackercode, Lastchanged FROM tblQuickFixEngineeringHist
    UNION ALL SELECT AssetID, 'ieactivex', Trackercode, Lastchanged FROM tblIEActiveXHist
    UNION ALL SELECT AssetID, 'ieextensions', Trackercode, Lastchanged FROM tblIEExtensionsHist
    UNION ALL SELECT AssetID, 'autorun', Trackercode, Lastchanged FROM tblAutorunHist
    UNION ALL SELECT AssetID, 'shares', Trackercode, Lastchanged FROM tblSharesHist
    UNION ALL SELECT AssetID, 'groups', Trackercode, Lastchanged FROM tblGroupsHist
    UNION ALL SELECT AssetID, 'monitor', Trackercode, Lastchanged FROM tblMonitorHist
    UNION ALL SELECT AssetID, 'idecontroller', Trackercode, Lastchanged FROM tblIDEControllerHist
    UNION ALL SELECT AssetID, 'physicalmemory', Trackercode, Lastchanged FROM tblPhysicalMemoryHist
    UNION ALL SELECT AssetID, 'physicalmemoryarray', Trackercode, Lastchanged FROM tblPhysicalMemoryArrayHist
    UNION ALL SELECT AssetID, 'iebho', Trackercode, Lastchanged FROM tblIEBHOHist
    UNION ALL SELECT AssetID, 'iebars', Trackercode, Lastchanged FROM tblIEBarsHist
) h
    INNER JOIN tblAssets ON tblAssets.AssetID = h.assetid
    LEFT OUTER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype
ORDER BY byhour DESC, h.assetid, h.lastchanged DESC
GO
-- reportdet.aspx: the hardware summary of one asset. The asset, OS and system procedures give
-- one row for every existing asset (the page reads their first row without a count check).
CREATE PROCEDURE web50oneasset
    @assetid int
AS
SELECT tblAssets.AssetName AS Assetname, tblAssets.Description, tsysVendors.Logo AS vendorlogo,
    tblAssets.Domain, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssetCustom.Serialnumber,
    tblAssets.Memory
FROM tblAssets
    LEFT OUTER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID
    LEFT OUTER JOIN tsysVendors ON tblAssetCustom.Manufacturer = tsysVendors.Manufacturer
WHERE tblAssets.AssetID = @assetid
GO
CREATE PROCEDURE web50hwos
    @AssetID int
AS
SELECT tblOperatingsystem.Caption, tblOperatingsystem.ServicePackMajorVersion,
    tblOperatingsystem.WindowsDirectory, tblOperatingsystem.RegisteredUser,
    tblOperatingsystem.Organization, tblOperatingsystem.SerialNumber, tblOperatingsystem.InstallDate
FROM tblAssets
    LEFT OUTER JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID
WHERE tblAssets.AssetID = @AssetID
GO
CREATE PROCEDURE web50hwsystem
    @AssetID int
AS
SELECT tblComputersystem.Partofdomain, tblComputersystem.SystemType
FROM tblAssets
    LEFT OUTER JOIN tblComputersystem ON tblAssets.AssetID = tblComputersystem.AssetID
WHERE tblAssets.AssetID = @AssetID
GO
CREATE PROCEDURE web50hwchassis
    @AssetID int
AS
SELECT COALESCE(tsysChassisTypes.ChassisName, 'Unknown') AS Chassisname, tblSystemEnclosure.Manufacturer
FROM tblSystemEnclosure
    LEFT OUTER JOIN tsysChassisTypes ON tblSystemEnclosure.ChassisTypes = tsysChassisTypes.Chassistype
WHERE tblSystemEnclosure.AssetID = @AssetID
GO
CREATE PROCEDURE web50hwprocessor
    @AssetID int
AS
SELECT Caption, Name, Manufacturer, DataWidth, L2CacheSize, MaxClockSpeed
FROM tblProcessor
WHERE AssetID = @AssetID
ORDER BY ProcessorID
GO
CREATE PROCEDURE web50hwsound
    @AssetID int
AS
SELECT Caption, Manufacturer
FROM tblSoundDevice
WHERE AssetID = @AssetID
ORDER BY SoundDeviceID
GO
CREATE PROCEDURE web50hwvideo
    @AssetID int
AS
SELECT Caption, AdapterCompatibility, AdapterRAM / 1048576 AS AdapterRam, DriverVersion, VideoModeDescription
FROM tblVideoController
WHERE AssetID = @AssetID
ORDER BY VideoControllerID
GO
CREATE PROCEDURE web50hwdrives
    @AssetID int
AS
SELECT Caption AS name, Description AS description, FileSystem, Freespace / 1048576 AS [free space],
    Size / 1048576 AS [Total size], VolumeSerialNumber AS serial
FROM tblDiskdrives
WHERE AssetID = @AssetID
ORDER BY Caption
GO
CREATE PROCEDURE web50hwbios
    @AssetID int
AS
SELECT Caption, Manufacturer, SMBIOSBIOSVersion, SerialNumber AS Serialnumber
FROM tblBIOS
WHERE AssetID = @AssetID
GO
CREATE PROCEDURE web50hwmemory
    @AssetID int
AS
SELECT DeviceLocator, CAST(Capacity / 1048576 AS bigint) AS [Capacity (MB)], TypeDetail, Speed
FROM tblPhysicalMemory
WHERE AssetID = @AssetID
ORDER BY DeviceLocator
GO
CREATE PROCEDURE web50hwmemoryarray
    @AssetID int
AS
SELECT CAST(MaxCapacity / 1048576 AS bigint) AS [MaxCapacity (MB)], MemoryDevices
FROM tblPhysicalMemoryArray
WHERE AssetID = @AssetID
GO
CREATE PROCEDURE web50hwnetwork
    @AssetID int
AS
SELECT Description, IPAddress AS [ip address], MACAddress AS Mac, DHCPEnabled AS DHCP,
    DefaultIPGateway AS Gateway, DNSServerSearchOrder AS DNS, IPSubnet
FROM tblNetwork
WHERE AssetID = @AssetID
ORDER BY Description
GO
CREATE PROCEDURE web50hwsoftware
    @AssetID int
AS
SELECT tblSoftwareUni.softwareName AS Software, tblSoftware.softwareVersion AS Version,
    tblSoftwareUni.SoftwarePublisher AS Publisher
FROM tblSoftware
    INNER JOIN tblSoftwareUni ON tblSoftware.softID = tblSoftwareUni.SoftID
WHERE tblSoftware.AssetID = @AssetID
ORDER BY tblSoftwareUni.softwareName
GO
-- The helpdesk's lists, read by LS.Controllers (one cached Dictionary per list and request).
CREATE TABLE htblteams (
    teamid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    teamname nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    img nvarchar(250) NULL
)
GO
-- The ticket types a team handles (HelpdeskUsersActions: addteam, alterteamstypes).
CREATE TABLE htbltickettypeteams (
    tickettypeid int NOT NULL,
    teamid int NOT NULL
)
GO
-- The web roles of the older sign-in scheme and their AD group members (HelpdeskUsersActions: oldwebroles, changemembers).
CREATE TABLE tsysWebRoles (
    AuthID int NOT NULL PRIMARY KEY,
    AuthDescription nvarchar(250) NOT NULL,
    AuthMembers nvarchar(max) NULL,
    Info nvarchar(max) NULL
)
GO
CREATE TABLE tsysWebRoleMembers (
    AuthID int NOT NULL,
    Member nvarchar(250) NOT NULL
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
    addccusers bit NOT NULL DEFAULT ((0)),
    agentid int NOT NULL DEFAULT ((0)),
    notetype int NOT NULL DEFAULT ((1)),
    ignoredefaultstate bit NOT NULL DEFAULT ((0)),
    timeworked bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblticketstates (
    ticketstateid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    statename nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    description nvarchar(500) NULL,
    sortorder int NOT NULL DEFAULT ((0)),
    [default] bit NOT NULL DEFAULT ((0)),
    clientreplies bit NOT NULL DEFAULT ((0)),
    trackaswork bit NOT NULL DEFAULT ((0)),
    replacementid int NULL,
    taskstate bit NOT NULL DEFAULT ((0))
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
    isdefault bit NOT NULL DEFAULT ((0)),
    agentavailable bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblknowledgebasecategories (
    categoryid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    color nvarchar(20) NULL,
    useraccess bit NOT NULL DEFAULT ((0)),
    sortorder int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblknowledgebasecategoryteams (
    categoryid int NOT NULL,
    teamid int NOT NULL,
    edit bit NOT NULL DEFAULT ((0)),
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
-- Dashboard widgets: operating systems, IP locations, asset groups and the overviews.
CREATE TABLE tsysOS (
    OScode nvarchar(50) NOT NULL PRIMARY KEY,
    OSname nvarchar(150) NOT NULL,
    Image nvarchar(100) NULL,
    Sortorder int NULL
)
GO
CREATE TABLE tsysIPLocations (
    LocationID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IPLocation nvarchar(150) NOT NULL,
    StartIP bigint NULL,
    EndIP bigint NULL,
    RealStart nvarchar(50) NULL,
    RealEnd nvarchar(50) NULL,
    PackageShare nvarchar(250) NULL,
    ShareUsername nvarchar(150) NULL,
    SharePassword nvarchar(250) NULL
)
GO
-- The IP asset groups with their asset type filters and the dynamic IP locations a filter names
-- (configuration/Assetgroups/Default.aspx); tblAssetTypes is the asset types under the names it reads.
CREATE TABLE tblIPAssetGroups (
    ipAssetGroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ipAssetGroup nvarchar(150) NOT NULL
)
GO
CREATE TABLE tblIPAssetGroupFilters (
    ipAssetGroupID int NOT NULL,
    assettype int NULL,
    assettypefilter int NULL,
    ipAssetGroupDynamicID int NULL,
    Descr nvarchar(250) NULL
)
GO
CREATE TABLE tblDynamicIPLocations (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(150) NOT NULL
)
GO
CREATE VIEW tblAssetTypes AS
SELECT AssetType AS assettype, AssetTypename AS assettypename FROM tsysAssetTypes
GO
CREATE TABLE tblAssetGroups (
    AssetGroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetGroup nvarchar(150) NOT NULL,
    Dynamic bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tblAssetGroupLink (
    AssetID int NOT NULL,
    AssetGroupID int NOT NULL
)
GO
CREATE TABLE tsysAssetGroupFilters (
    FilterID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetGroupID int NOT NULL,
    Compare int NOT NULL,
    Operator int NOT NULL,
    Comparevalue nvarchar(250) NULL,
    VersionCompareValue nvarchar(100) NULL
)
GO
CREATE PROCEDURE web50assetoverview
AS
SELECT tsysAssetTypes.AssetTypeIcon10 AS Assettypeicon10, tsysAssetTypes.AssetTypename, tsysAssetTypes.AssetType, COUNT(tblAssets.AssetID) AS Total
FROM tblAssets
    INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID
    INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype
WHERE tblAssetCustom.State = 1
GROUP BY tsysAssetTypes.AssetTypeIcon10, tsysAssetTypes.AssetTypename, tsysAssetTypes.AssetType
ORDER BY tsysAssetTypes.AssetTypename
GO
CREATE PROCEDURE web50publisheroverview
AS
SELECT tblSoftwareUni.SoftwarePublisher AS Softwarepublisher, COUNT(tblSoftware.SoftwareID) AS Total
FROM tblSoftware
    INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID
    INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblSoftware.AssetID
WHERE tblAssetCustom.State = 1 AND tblSoftwareUni.SoftwarePublisher <> ''
GROUP BY tblSoftwareUni.SoftwarePublisher
ORDER BY Total DESC
GO
CREATE PROCEDURE web50OSOverview
AS
SELECT tsysOS.OSname AS Description, COUNT(tblAssets.AssetID) AS Total
FROM tblAssets
    INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID
    INNER JOIN tsysOS ON tsysOS.OScode = tblAssets.OScode
WHERE tblAssetCustom.State = 1
GROUP BY tsysOS.OSname, tsysOS.Sortorder
ORDER BY tsysOS.Sortorder
GO
CREATE PROCEDURE web50computervendortotal
AS
SELECT tblAssetCustom.Manufacturer AS Vendor, COUNT(tblAssetCustom.AssetID) AS Total
FROM tblAssetCustom
WHERE tblAssetCustom.State = 1 AND tblAssetCustom.Manufacturer <> ''
GROUP BY tblAssetCustom.Manufacturer
ORDER BY tblAssetCustom.Manufacturer
GO
CREATE PROCEDURE web50Getmodels
    @manufacturer nvarchar(150)
AS
SELECT tblAssetCustom.Model AS themodel, COUNT(tblAssetCustom.AssetID) AS total
FROM tblAssetCustom
WHERE tblAssetCustom.State = 1 AND tblAssetCustom.Manufacturer = @manufacturer
GROUP BY tblAssetCustom.Model
ORDER BY tblAssetCustom.Model
GO
CREATE PROCEDURE web50assetgroupoverview
AS
SELECT tblAssetGroups.AssetGroupID AS AssetGroupid, tblAssetGroups.AssetGroup, COUNT(tblAssetGroupLink.AssetID) AS Total
FROM tblAssetGroups
    LEFT OUTER JOIN tblAssetGroupLink ON tblAssetGroupLink.AssetGroupID = tblAssetGroups.AssetGroupID
WHERE tblAssetGroups.Dynamic = 0
GROUP BY tblAssetGroups.AssetGroupID, tblAssetGroups.AssetGroup
ORDER BY tblAssetGroups.AssetGroup
GO
-- The hover card, ping and goto: AD users and their logons, asset relations, comments, documents,
-- deployments, tickets with their notes, teams and subscribers, calendar events.
CREATE TABLE tblADusers (
    Userdomain nvarchar(150) NOT NULL,
    Username nvarchar(150) NOT NULL,
    Name nvarchar(250) NULL,
    Displayname nvarchar(250) NULL,
    Description nvarchar(500) NULL,
    email nvarchar(250) NULL,
    Telephone nvarchar(100) NULL,
    UPN nvarchar(250) NULL,
    OU nvarchar(500) NULL,
    Company nvarchar(250) NULL,
    Department nvarchar(250) NULL,
    whenCreated datetime NULL,
    whenChanged datetime NULL,
    Street nvarchar(250) NULL,
    Zip nvarchar(50) NULL,
    City nvarchar(150) NULL,
    Mobile nvarchar(100) NULL,
    Fax nvarchar(100) NULL,
    picture varbinary(max) NULL,
    PRIMARY KEY (Userdomain, Username)
)
GO
CREATE TABLE tblCPlogoninfo (
    AssetID int NOT NULL,
    Domain nvarchar(150) NOT NULL,
    Username nvarchar(150) NOT NULL,
    logontime datetime NOT NULL
)
GO
CREATE TABLE tsysAssetRelationTypes (
    RelationTypeID int NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    ReverseName nvarchar(100) NOT NULL,
    RelationTypeIcon16 nvarchar(100) NULL,
    RelationTypeIcon10 nvarchar(100) NULL
)
GO
CREATE TABLE tblAssetRelations (
    RelationID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParentAssetID int NOT NULL,
    ChildAssetID int NOT NULL,
    Type int NOT NULL,
    Comments nvarchar(500) NULL,
    posX int NULL,
    posY int NULL
)
GO
CREATE TABLE tblAssetUserRelations (
    RelationID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Username nvarchar(150) NOT NULL,
    Userdomain nvarchar(150) NOT NULL,
    Type int NOT NULL,
    Comments nvarchar(500) NULL,
    -- the relation's date on the user page (user.aspx)
    StartDate datetime NULL
)
GO
CREATE TABLE tblAssetComments (
    CommentID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL
)
GO
CREATE TABLE tblAssetDocs (
    DocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Docname nvarchar(250) NULL,
    Docguid nvarchar(50) NULL,
    Added datetime NOT NULL DEFAULT (getdate()),
    AddedBy nvarchar(150) NULL
)
GO
CREATE TABLE tsysPackages (
    PackageID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageName nvarchar(150) NULL,
    Description nvarchar(max) NULL,
    Enabled bit NOT NULL DEFAULT ((1)),
    ShutdownOption int NOT NULL DEFAULT ((0)),
    ShutdownTime int NOT NULL DEFAULT ((0)),
    Timeout int NOT NULL DEFAULT ((0)),
    Rescan bit NOT NULL DEFAULT ((0)),
    RunMode int NOT NULL DEFAULT ((-1)),
    Createdby nvarchar(150) NULL,
    ChangedBy nvarchar(150) NULL,
    Created datetime NULL,
    Lastchanged datetime NULL
)
GO
CREATE TABLE tsysPackageLogs (
    PackageID int NOT NULL,
    AssetID int NOT NULL
)
GO
CREATE TABLE htblagentteam (
    agentid int NOT NULL,
    teamid int NOT NULL,
    webroleid int NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htblemailaccounts (
    accountid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    displayname nvarchar(250) NULL,
    address nvarchar(250) NULL,
    [default] bit NOT NULL DEFAULT ((0)),
    noincoming bit NOT NULL DEFAULT ((0)),
    nooutgoing bit NOT NULL DEFAULT ((0)),
    protocol int NOT NULL DEFAULT ((2)),
    incomingmailserver nvarchar(250) NULL,
    serverport int NOT NULL DEFAULT ((143)),
    sslincoming int NOT NULL DEFAULT ((0)),
    authenticationincoming bit NOT NULL DEFAULT ((0)),
    usernameincoming nvarchar(250) NULL,
    passwordincoming nvarchar(250) NULL,
    inboxfolders nvarchar(250) NULL,
    archivefolder nvarchar(250) NULL,
    trashfolder nvarchar(250) NULL,
    aliases nvarchar(max) NULL,
    protocoloutgoing int NOT NULL DEFAULT ((1)),
    SMTPserver nvarchar(250) NULL,
    SMTPport int NOT NULL DEFAULT ((25)),
    ssloutgoing int NOT NULL DEFAULT ((0)),
    authenticationoutgoing bit NOT NULL DEFAULT ((0)),
    usernameoutgoing nvarchar(250) NULL,
    passwordoutgoing nvarchar(250) NULL
)
GO
CREATE TABLE htblticket (
    ticketid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    subject nvarchar(500) NULL,
    date datetime NOT NULL DEFAULT (getdate()),
    updated datetime NULL,
    priority int NULL,
    ticketstateid int NULL,
    tickettypeid int NULL,
    fromuserid int NULL,
    agentid int NULL,
    assetid int NULL,
    sourceid int NULL,
    accountid int NULL,
    deadline datetime NULL,
    flagged bit NOT NULL DEFAULT ((0)),
    flaggeddate datetime NOT NULL DEFAULT ('1900-01-01 00:00:00.000'),
    spam bit NOT NULL DEFAULT ((0)),
    ispersonal bit NOT NULL DEFAULT ((0)),
    extradata nvarchar(max) NULL,
    resolvecalc bit NOT NULL DEFAULT ((0)),
    slainitial datetime NULL,
    slaresolved datetime NULL,
    slaname nvarchar(150) NULL,
    agentinitiated bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblnotes (
    noteid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketid int NOT NULL,
    note nvarchar(max) NULL,
    notetype int NOT NULL,
    date datetime NOT NULL DEFAULT (getdate()),
    userid int NULL,
    timeworked int NOT NULL DEFAULT ((0)),
    edited bit NOT NULL DEFAULT ((0)),
    status int NOT NULL DEFAULT ((0)),
    timeworkeddate datetime NULL,
    timeworkeduserid int NULL,
    dtype int NOT NULL DEFAULT ((0))
)
GO
-- A note's files (the knowledge base's article from a ticket): the file, and the note that holds it.
CREATE TABLE htblfiles (
    fileid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uid nvarchar(100) NOT NULL,
    bithash nvarchar(100) NULL
)
GO
CREATE TABLE htblattachements (
    attachmentid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fileid int NOT NULL,
    noteid int NOT NULL,
    contentid nvarchar(250) NULL,
    filename nvarchar(250) NULL
)
GO
CREATE TABLE htblticketteam (
    ticketid int NOT NULL,
    teamid int NOT NULL
)
GO
CREATE TABLE htblticketasset (
    ticketid int NOT NULL,
    assetid int NOT NULL
)
GO
CREATE TABLE htblticketsubscribers (
    subscriberid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketid int NOT NULL,
    agentid int NOT NULL,
    type int NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE htblschedule (
    scheduleid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(250) NOT NULL,
    description nvarchar(max) NULL,
    date datetime NOT NULL,
    enddate datetime NULL,
    allday bit NOT NULL DEFAULT ((0)),
    typeid int NOT NULL,
    ticketid int NULL,
    reminder int NULL,
    createdby int NULL
)
GO
CREATE TABLE htblscheduleagents (
    scheduleid int NOT NULL,
    agentid int NOT NULL,
    nextreminder datetime NULL
)
GO
-- Notices to an agent of an event that another changed (LS.Enums.EventInfoType), shown until cleared.
CREATE TABLE htbleventnotices (
    reminderid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    scheduleid int NOT NULL,
    agentid int NOT NULL,
    userid int NULL,
    title nvarchar(250) NOT NULL,
    date datetime NOT NULL DEFAULT (getdate()),
    infotype int NOT NULL
)
GO
CREATE TABLE htblschedulerepeat (
    repeatid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    scheduleid int NOT NULL,
    amount int NOT NULL DEFAULT ((1)),
    repeattype int NOT NULL DEFAULT ((1)),
    weekdays nvarchar(50) NULL,
    dayofmonth bit NOT NULL DEFAULT ((1)),
    day nvarchar(50) NULL,
    ends int NOT NULL DEFAULT ((1)),
    occurrences int NOT NULL DEFAULT ((0)),
    enddate datetime NOT NULL DEFAULT ('1900-01-01 00:00:00.000')
)
GO
-- The agent tracker widget: the older helpdesk's ticket subscriptions and mailbox (an agent's
-- subscriptions of the last year), and values the procedures hand to the pages by key.
CREATE TABLE htblmailbox (
    tid int NOT NULL PRIMARY KEY,
    status int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblsubs (
    subid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tid int NOT NULL,
    execid int NOT NULL DEFAULT ((0)),
    touserid int NOT NULL DEFAULT ((0)),
    subdate datetime NOT NULL DEFAULT (getdate()),
    subtype int NOT NULL DEFAULT ((1)),
    subto int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblkeyvaluestore (
    keyname nvarchar(250) NOT NULL,
    value nvarchar(max) NULL
)
GO
-- The tickets of an agent (@userid, 0 for every agent) created in the range, as one table of two rows:
-- 'Tickets' with their number, the share solved within the SLA and the average hours to the last
-- update; 'Replied' with the number the agent answered, the average and the slowest first answer, the
-- tickets least and most worked on (ticketid|subject|h|hours|m|minutes|total minutes) and the average
-- minutes worked. The chart's points, tickets per day ('dd Mon,[day,count]'), are kept in
-- htblkeyvaluestore under the name of the table's second column.
CREATE PROCEDURE sp_wtrackerdata_agent
    @subfrom datetime,
    @subto datetime,
    @userid int,
    @widgettype int
AS
DELETE FROM htblkeyvaluestore WHERE keyname = 'Tickets'
INSERT INTO htblkeyvaluestore (keyname, value)
SELECT 'Tickets', LEFT(CONVERT(nvarchar(30), MIN(t.date), 106), 6) + ',[' + CAST(DATEDIFF(d, @subfrom, MIN(t.date)) AS nvarchar(10)) + ',' + CAST(COUNT(*) AS nvarchar(10)) + ']'
FROM htblticket t
    INNER JOIN htblagents a ON a.agentid = t.agentid
WHERE (@userid = 0 OR a.userid = @userid) AND t.date >= @subfrom AND t.date <= @subto
GROUP BY DATEDIFF(d, @subfrom, t.date)
ORDER BY DATEDIFF(d, @subfrom, t.date)
;WITH tickets AS (
    SELECT t.ticketid, ISNULL(t.subject, '') AS subject, t.date, t.updated, t.slaresolved,
        DATEDIFF(mi, t.date, (SELECT MIN(n.date) FROM htblnotes n WHERE n.ticketid = t.ticketid AND n.userid = a.userid)) AS firstreply,
        (SELECT ISNULL(SUM(n.timeworked), 0) FROM htblnotes n WHERE n.ticketid = t.ticketid) AS worked
    FROM htblticket t
        INNER JOIN htblagents a ON a.agentid = t.agentid
    WHERE (@userid = 0 OR a.userid = @userid) AND t.date >= @subfrom AND t.date <= @subto
)
SELECT 'Tickets' AS Item, COUNT(*) AS Tickets,
    CAST(100.0 * SUM(CASE WHEN slaresolved IS NULL OR updated <= slaresolved THEN 1 ELSE 0 END) / NULLIF(COUNT(*), 0) AS decimal(5, 1)) AS slapercentage,
    AVG(DATEDIFF(hh, date, updated)) AS avgresolvetime,
    CAST(NULL AS nvarchar(500)) AS avgfirstreply, CAST(NULL AS nvarchar(500)) AS worstfirstreply,
    CAST(NULL AS nvarchar(500)) AS leastworkedon, CAST(NULL AS nvarchar(500)) AS mostworkedon, CAST(NULL AS int) AS avgworked
FROM tickets
UNION ALL
SELECT 'Replied', COUNT(firstreply), NULL, NULL,
    '|' + CAST(COUNT(firstreply) AS nvarchar(10)) + '|h|' + CAST(SUM(firstreply) / COUNT(firstreply) / 60 AS nvarchar(10)) + '|m|' + CAST(SUM(firstreply) / COUNT(firstreply) % 60 AS nvarchar(10)) + '|' + CAST(SUM(firstreply) / COUNT(firstreply) AS nvarchar(10)),
    (SELECT TOP 1 CAST(ticketid AS nvarchar(10)) + '|' + subject + '|h|' + CAST(firstreply / 60 AS nvarchar(10)) + '|m|' + CAST(firstreply % 60 AS nvarchar(10)) + '|' + CAST(firstreply AS nvarchar(10)) FROM tickets WHERE firstreply IS NOT NULL ORDER BY firstreply DESC),
    (SELECT TOP 1 CAST(ticketid AS nvarchar(10)) + '|' + subject + '|h|' + CAST(worked / 60 AS nvarchar(10)) + '|m|' + CAST(worked % 60 AS nvarchar(10)) + '|' + CAST(worked AS nvarchar(10)) FROM tickets ORDER BY worked),
    (SELECT TOP 1 CAST(ticketid AS nvarchar(10)) + '|' + subject + '|h|' + CAST(worked / 60 AS nvarchar(10)) + '|m|' + CAST(worked % 60 AS nvarchar(10)) + '|' + CAST(worked AS nvarchar(10)) FROM tickets ORDER BY worked DESC),
    SUM(worked) / NULLIF(COUNT(*), 0)
FROM tickets
GO
-- One agent's part in the range: the tickets assigned to him and the notes he wrote, with the minutes
-- worked in them.
CREATE PROCEDURE sp_wtrackerdata_agentdetails
    @subfrom datetime,
    @subto datetime,
    @userid int
AS
SELECT COALESCE(u.name, u.username) AS Agent,
    (SELECT COUNT(*) FROM htblticket t INNER JOIN htblagents a ON a.agentid = t.agentid WHERE a.userid = u.userid AND t.date >= @subfrom AND t.date <= @subto) AS Tickets,
    (SELECT COUNT(*) FROM htblnotes n WHERE n.userid = u.userid AND n.date >= @subfrom AND n.date <= @subto) AS Notes,
    (SELECT ISNULL(SUM(n.timeworked), 0) FROM htblnotes n WHERE n.userid = u.userid AND n.date >= @subfrom AND n.date <= @subto) AS [Time worked]
FROM htblusers u
WHERE u.userid = @userid
GO
-- The asset of the hover card.
CREATE PROCEDURE web50hover
    @assetid int
AS
SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypename, tsysAssetTypes.AssetTypeIcon16, tblAssets.IPAddress,
    tblAssets.Domain, tblAssets.Description, tblAssets.Username, tblAssets.Userdomain, tblAssetCustom.Manufacturer, tblAssetCustom.Model,
    tblAssetCustom.Serialnumber, tblAssets.Lastseen
FROM tblAssets INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype
    LEFT OUTER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID
WHERE tblAssets.AssetID = @assetid
GO
-- The assets a user logged on to, last logon first.
CREATE PROCEDURE Web50searchuserlogon
    @username nvarchar(150),
    @userdomain nvarchar(150)
AS
SELECT TOP 10 tblAssets.AssetID, tblAssets.AssetName, tblCPlogoninfo.logontime
FROM tblCPlogoninfo INNER JOIN tblAssets ON tblAssets.AssetID = tblCPlogoninfo.AssetID
WHERE tblCPlogoninfo.Username = @username AND tblCPlogoninfo.Domain = @userdomain
ORDER BY tblCPlogoninfo.logontime DESC
GO
-- The scan servers (the layout counts them; the helpdesk reads which one sends mail) and each
-- server's options (Server Options: cleanup, logging, proxy, warranty, event log, threads).
CREATE TABLE tsysASServers (
    Servername nvarchar(150) NOT NULL PRIMARY KEY,
    mailserver bit NOT NULL DEFAULT ((0)),
    MAKEACTIVE bit NOT NULL DEFAULT ((0)),
    NACOMP bit NOT NULL DEFAULT ((0)),
    DELCOMP bit NOT NULL DEFAULT ((0)),
    RMADCOMP bit NOT NULL DEFAULT ((0)),
    NAADCOMP bit NOT NULL DEFAULT ((0)),
    RMDICOMP bit NOT NULL DEFAULT ((0)),
    NADICOMP bit NOT NULL DEFAULT ((0)),
    REFRADCOMP bit NOT NULL DEFAULT ((0)),
    RMADUSER bit NOT NULL DEFAULT ((0)),
    RMDIUSER bit NOT NULL DEFAULT ((0)),
    REFRADUSERS bit NOT NULL DEFAULT ((0)),
    DELHIST bit NOT NULL DEFAULT ((0)),
    KEEPSCANLOGS bit NOT NULL DEFAULT ((0)),
    DELETESCANLOGS bit NOT NULL DEFAULT ((0)),
    enableProxy bit NOT NULL DEFAULT ((0)),
    enableProxyAuth bit NOT NULL DEFAULT ((0)),
    enableWarrantyScanning bit NOT NULL DEFAULT ((0)),
    chkscanevwarning bit NOT NULL DEFAULT ((0)),
    chkscanevinformation bit NOT NULL DEFAULT ((0)),
    chkscanevsuccess bit NOT NULL DEFAULT ((0)),
    chkscanevfailure bit NOT NULL DEFAULT ((0)),
    UseFileEncryption bit NOT NULL DEFAULT ((0)),
    renamedComputerDetection bit NOT NULL DEFAULT ((0)),
    NACOMPDAYS int NOT NULL DEFAULT ((90)),
    DELCOMPDAYS int NOT NULL DEFAULT ((180)),
    DELHISTDAYS int NOT NULL DEFAULT ((365)),
    DELEVENTDAYS int NOT NULL DEFAULT ((90)),
    DELSYSLOGDAYS int NOT NULL DEFAULT ((30)),
    DELLOGONINFO int NOT NULL DEFAULT ((365)),
    DELUptimeDays int NOT NULL DEFAULT ((365)),
    DELDEPLOYMENTLOGDAYS int NOT NULL DEFAULT ((90)),
    delconfigurationlogdays int NOT NULL DEFAULT ((90)),
    delloginlogdays int NOT NULL DEFAULT ((90)),
    KEEPSCANLOGSDAYS int NOT NULL DEFAULT ((7)),
    proxyPort int NOT NULL DEFAULT ((8080)),
    ProxyTimeout int NOT NULL DEFAULT ((100)),
    Listenport int NOT NULL DEFAULT ((9524)),
    ConcurrentThreads int NOT NULL DEFAULT ((10)),
    IPscanThreads int NOT NULL DEFAULT ((2)),
    MaxDeploymentThreads int NOT NULL DEFAULT ((10)),
    proxyName nvarchar(250) NULL,
    proxyLogin nvarchar(250) NULL,
    proxyPassword nvarchar(250) NULL,
    proxyDomain nvarchar(250) NULL,
    Version nvarchar(50) NULL
)
GO
-- Warranty scans asked for on the Server Options page, for the scanning service to pick up.
CREATE TABLE tsysWarrantyScanQueue (
    QueueID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Servername nvarchar(150) NULL,
    AllAssets bit NOT NULL DEFAULT ((0)),
    NonParseOnly bit NOT NULL DEFAULT ((0)),
    Old bit NOT NULL DEFAULT ((0)),
    AssetKind nvarchar(10) NULL,
    Added datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE tsysPackageStepTypes (
    StepType int NOT NULL PRIMARY KEY,
    StepTypeName nvarchar(100) NOT NULL
)
GO
CREATE TABLE tsysPackageSteps (
    PackageStepID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NOT NULL,
    StepNr int NOT NULL,
    StepName nvarchar(150) NULL,
    StepType int NOT NULL,
    editmode bit NOT NULL DEFAULT ((0)),
    Path nvarchar(500) NULL,
    Parameters nvarchar(500) NULL,
    MSIParameters nvarchar(500) NULL,
    Commandline nvarchar(max) NULL,
    Exitcodes nvarchar(100) NULL,
    OnSuccess int NOT NULL DEFAULT ((-1)),
    OnFailure int NOT NULL DEFAULT ((-3)),
    MSIName nvarchar(300) NULL,
    MSIVersion nvarchar(100) NULL
)
GO
CREATE TABLE tsysPackageConditionTypes (
    ConditionTypeID int NOT NULL PRIMARY KEY,
    TypeName nvarchar(100) NOT NULL
)
GO
CREATE TABLE tsysPackageConditionNames (
    ConditionNameID int NOT NULL PRIMARY KEY,
    ConditionTypeID int NOT NULL,
    ConditionName nvarchar(100) NOT NULL
)
GO
CREATE TABLE tsysPackageStepConditions (
    ConditionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageStepID int NOT NULL,
    ConditionTypeID int NOT NULL,
    ConditionNameID int NOT NULL,
    SpecificationOne nvarchar(500) NULL,
    SpecificationTwo nvarchar(500) NULL,
    Value nvarchar(500) NULL
)
GO
-- ScheduleActions.aspx: the deployment schedules (Interval in ticks, WeekDays and MonthDays
-- bitmasks with bit 0 = Sunday / the 1st), the deployment configurations (LinkType 0 report,
-- 1 asset group, 2 selected assets), their selected assets and the last run of each configuration
-- on each scan server (written by the scanning service).
CREATE TABLE tsysDeploySchedules (
    ScheduleID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScheduleName nvarchar(150) NOT NULL,
    StartTime datetime NOT NULL,
    ExecutionMode nvarchar(20) NOT NULL,
    Interval bigint NOT NULL DEFAULT ((0)),
    WeekDays int NOT NULL DEFAULT ((0)),
    MonthDays int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tsysDeployConfigs (
    ConfigID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PackageID int NOT NULL,
    Enabled bit NOT NULL DEFAULT ((1)),
    DeployAfterScan bit NOT NULL DEFAULT ((0)),
    LinkType int NOT NULL DEFAULT ((1)),
    Reportquery nvarchar(200) NULL,
    AssetGroupID int NULL,
    ScheduleID int NULL,
    WOL bit NOT NULL DEFAULT ((0)),
    WOLTime int NULL,
    RetryDate datetime NULL,
    RetryTime int NULL,
    RunMode int NOT NULL DEFAULT ((1)),
    Creator nvarchar(150) NULL,
    CreationDate datetime NOT NULL DEFAULT (getdate()),
    Modifier nvarchar(150) NULL,
    ModificationDate datetime NULL
)
GO
CREATE TABLE tsysDeployConfigAssets (
    ConfigID int NOT NULL,
    AssetID int NOT NULL
)
GO
CREATE TABLE tsysDeployExecutions (
    ConfigID int NOT NULL,
    Servername nvarchar(150) NOT NULL,
    LastExecuted datetime NOT NULL
)
GO
CREATE TABLE tsysFiles (
    VersionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Searchfile nvarchar(300) NOT NULL,
    decodedname nvarchar(300) NULL,
    Enabled bit NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE tsysRegistry (
    RegID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Rootkey nvarchar(50) NOT NULL,
    RegPath nvarchar(400) NOT NULL,
    Regvalue nvarchar(200) NULL,
    Enabled bit NOT NULL DEFAULT ((1))
)
GO
-- Dashboard widgets: domain, manufacturer and OU overviews.
CREATE TABLE tblADComputers (
    AssetID int NOT NULL PRIMARY KEY,
    OU nvarchar(500) NULL
)
GO
CREATE PROCEDURE web50manufactureroverview
AS
SELECT tblAssetCustom.Manufacturer AS Vendor, COUNT(tblAssets.AssetID) AS Total
FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID
WHERE tblAssetCustom.State = 1
GROUP BY tblAssetCustom.Manufacturer
ORDER BY Total DESC, Vendor
GO
CREATE PROCEDURE web50getuserdomains
AS
SELECT Userdomain AS domain, COUNT(Username) AS Total FROM tblADusers GROUP BY Userdomain ORDER BY Userdomain
GO
CREATE PROCEDURE web50GetuserOUsbydomain
    @domain nvarchar(150)
AS
SELECT Userdomain AS domain, OU AS myOU, COUNT(Username) AS total
FROM tblADusers WHERE Userdomain = @domain AND OU IS NOT NULL AND OU <> ''
GROUP BY Userdomain, OU ORDER BY OU
GO
CREATE PROCEDURE web50getdomains
AS
SELECT tblAssets.Domain AS domain, COUNT(tblAssets.AssetID) AS Total
FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID
WHERE tblAssets.Assettype = -1 AND tblAssetCustom.State = 1
GROUP BY tblAssets.Domain ORDER BY tblAssets.Domain
GO
CREATE PROCEDURE web50GetOUsbydomain
    @domain nvarchar(150)
AS
SELECT tblAssets.Domain AS domain, tblADComputers.OU AS ou, COUNT(tblAssets.AssetID) AS total
FROM tblAssets INNER JOIN tblADComputers ON tblAssets.AssetID = tblADComputers.AssetID
WHERE tblAssets.Domain = @domain AND tblADComputers.OU IS NOT NULL AND tblADComputers.OU <> ''
GROUP BY tblAssets.Domain, tblADComputers.OU ORDER BY tblADComputers.OU
GO
-- User departments widget: AD users by company and department.
CREATE PROCEDURE web50companytotal
AS
SELECT ISNULL(Company, '') AS company, COUNT(Username) AS total FROM tblADusers GROUP BY ISNULL(Company, '') ORDER BY company
GO
CREATE PROCEDURE web50getdepartments
    @company nvarchar(250)
AS
SELECT ISNULL(Department, '') AS department, COUNT(Username) AS total FROM tblADusers
WHERE ISNULL(Company, '') = @company GROUP BY ISNULL(Department, '') ORDER BY department
GO
-- E-mail alerts: the reports that can be mailed, event log entries and the filters of an event alert.
CREATE TABLE tsysreports (
    Reportquery nvarchar(200) NOT NULL PRIMARY KEY,
    Reporttitle nvarchar(300) NOT NULL,
    -- the SQL the report viewer (report.aspx) runs for the report
    Querytext nvarchar(max) NULL,
    -- when and by whom the SQL editor (editreport.aspx) last saved the report
    Lastchanged datetime NULL,
    Lastchangedby nvarchar(300) NULL
)
GO
-- The dashboard's pages, the reports on each page's three columns (Priority 1-3) and the
-- dashboard settings (configuration/Dashboard).
CREATE TABLE tsysPages (
    PageID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Pagename nvarchar(100) NOT NULL,
    image nvarchar(200) NULL,
    -- the dashboard (Default.aspx) shows each page as a tab shared by all users
    GlobalTabs bit NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE tsysHomepage (
    HomepageID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PageID int NOT NULL,
    Reportquery nvarchar(200) NOT NULL,
    Priority int NOT NULL DEFAULT ((1)),
    Sortorder int NOT NULL DEFAULT ((0)),
    Showcolor bit NOT NULL DEFAULT ((0))
)
GO
-- The widgets the dashboard (Default.aspx) offers to drag onto a tab; each is served at Widgets/<ControlID>.aspx.
CREATE TABLE tsysWidgets (
    ControlID nvarchar(100) NOT NULL PRIMARY KEY,
    Controlname nvarchar(200) NOT NULL,
    Icon nvarchar(200) NULL
)
GO
CREATE TABLE tsysAdvancedSettings (
    Reportrefresh int NOT NULL,
    assetdashboard bit NOT NULL
)
GO
-- Custom actions of the user pages and the administrator accounts they may use (configuration/UserPages).
CREATE TABLE tsysuseractions (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Description nvarchar(200) NOT NULL,
    Action nvarchar(max) NOT NULL,
    Icon nvarchar(200) NULL,
    Sortorder int NOT NULL DEFAULT ((1000)),
    enabled bit NOT NULL DEFAULT ((1)),
    confirmation bit NOT NULL DEFAULT ((0)),
    advanced bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tsysadmins (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Domain nvarchar(200) NOT NULL,
    AdminName nvarchar(200) NOT NULL
)
GO
-- Keys of the helpdesk API (configuration/Api).
CREATE TABLE htblapikeys (
    keyid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [key] nvarchar(100) NOT NULL,
    description nvarchar(300) NULL
)
GO
CREATE TABLE tblNtlogSource (
    SourcenameID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Sourcename nvarchar(300) NOT NULL
)
GO
CREATE TABLE tblNtlog (
    EventlogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NULL,
    SourcenameID int NOT NULL,
    Eventcode int NOT NULL,
    Eventtype int NOT NULL,
    TimeGenerated datetime NULL
)
GO
CREATE TABLE tsysalertfilters (
    FilterID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AlertID int NOT NULL,
    Compare int NOT NULL,
    Operator int NOT NULL,
    Comparevalue nvarchar(500) NULL
)
GO
-- Ticket content: custom field values and their links per ticket type.
CREATE TABLE htblcustomfieldvalues (
    fieldvalueid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fieldid int NOT NULL,
    value nvarchar(500) NULL,
    visible bit NOT NULL DEFAULT ((1)),
    color nvarchar(20) NULL,
    color2 nvarchar(20) NULL
)
GO
CREATE TABLE htbltickettypecustomfield (
    tickettypecustomfieldid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tickettypeid int NOT NULL,
    fieldid int NOT NULL,
    orderindex tinyint NOT NULL DEFAULT ((1)),
    requiredOnCreation bit NOT NULL DEFAULT ((0)),
    requiredOnClosing bit NOT NULL DEFAULT ((0)),
    agentOnly bit NOT NULL DEFAULT ((0)),
    collapsed bit NOT NULL DEFAULT ((0)),
    linked bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblcustomfieldvaluelinks (
    fieldid int NOT NULL,
    fieldvalueid int NOT NULL,
    parentfieldid int NULL
)
GO
CREATE TABLE htblspecialrulesactions (
    actionid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ruleid int NOT NULL,
    type int NOT NULL,
    typeid int NULL
)
GO
-- Helpdesk e-mail: filters, dispatching rules, automatic closing, e-mail templates.
CREATE TABLE htblemailfilters (
    filterid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    filter nvarchar(500) NOT NULL,
    type int NOT NULL
)
GO
CREATE TABLE htblspecialrules (
    ruleid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    description nvarchar(500) NULL,
    enabled bit NOT NULL DEFAULT ((1)),
    stopdispatching bit NOT NULL DEFAULT ((0)),
    sortorder int NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblautomaticclose (
    autocloseid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    states nvarchar(500) NULL,
    types nvarchar(500) NULL,
    time1 int NULL,
    day1 bit NOT NULL DEFAULT ((0)),
    mail1 bit NOT NULL DEFAULT ((0)),
    time2 int NULL,
    day2 bit NOT NULL DEFAULT ((0)),
    mail2 bit NOT NULL DEFAULT ((0)),
    time3 int NULL,
    day3 bit NOT NULL DEFAULT ((0)),
    message1 nvarchar(max) NULL,
    message2 nvarchar(max) NULL
)
GO
CREATE TABLE htblemailtemplates (
    templateid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    subject nvarchar(500) NULL,
    text nvarchar(max) NULL,
    replytype int NOT NULL DEFAULT ((0)),
    addnotehistory bit NOT NULL DEFAULT ((0)),
    enabled bit NOT NULL DEFAULT ((1))
)
GO
-- Licence tracking: software licences with their software, orders and documents; operating
-- system and SQL Server licences.
CREATE TABLE licenses (
    Licenseid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Softwarename nvarchar(250) NOT NULL,
    Deleted bit NOT NULL DEFAULT ((0)),
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    LicenseType int NOT NULL DEFAULT ((1)),
    LicenseTypeComments nvarchar(500) NULL,
    LicenseContract bit NOT NULL DEFAULT ((0)),
    LicenseExpiration datetime NULL,
    LicenseContact nvarchar(250) NULL,
    LicenseOwner nvarchar(250) NULL,
    Comments nvarchar(max) NULL
)
GO
CREATE TABLE tsysLicenseTypes (
    LicenseType int NOT NULL PRIMARY KEY,
    LicenseTypeName nvarchar(150) NOT NULL
)
GO
CREATE TABLE tblLicenseSoftware (
    LicenseSubID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Licenseid int NOT NULL,
    softwareName nvarchar(250) NOT NULL,
    softwareVersion nvarchar(150) NULL
)
GO
CREATE TABLE tblLicenseOrders (
    LicensesuborderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Licenseid int NOT NULL,
    Orderdate datetime NULL,
    Nrlicenses int NOT NULL DEFAULT ((0)),
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    Ordernumber nvarchar(150) NULL,
    Comments nvarchar(max) NULL,
    Licensekey nvarchar(500) NULL
)
GO
CREATE TABLE tblLicenseDocs (
    LicensedocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Licenseid int NOT NULL,
    Docname nvarchar(250) NULL,
    Comments nvarchar(max) NULL,
    Docfile nvarchar(250) NULL
)
GO
CREATE TABLE tblOsLicenses (
    OSLicenseidID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OS nvarchar(250) NOT NULL,
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    LicenseContact nvarchar(250) NULL,
    LicenseOwner nvarchar(250) NULL,
    Comments nvarchar(max) NULL
)
GO
CREATE TABLE tblOssubLicenses (
    OSLicensesubid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OSLicenseidID int NOT NULL,
    OS nvarchar(250) NOT NULL
)
GO
CREATE TABLE tblOsLicenseOrders (
    OSLicensesuborderid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OSLicenseidID int NOT NULL,
    Orderdate datetime NULL,
    Nrlicenses int NOT NULL DEFAULT ((0)),
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    Ordernumber nvarchar(150) NULL,
    Comments nvarchar(max) NULL,
    Licensekey nvarchar(500) NULL
)
GO
CREATE TABLE tblOsLicenseDocs (
    LicensesubdocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OSLicenseidID int NOT NULL,
    Docname nvarchar(250) NULL,
    Comments nvarchar(max) NULL,
    Docfile nvarchar(250) NULL
)
GO
CREATE TABLE tblSqlLicenses (
    LicenseID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LicenseName nvarchar(250) NOT NULL,
    LicenseType int NOT NULL DEFAULT ((1)),
    PricePerServer decimal(18, 4) NOT NULL DEFAULT ((0)),
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    LicenseTypeComments nvarchar(500) NULL,
    SharedCAL bit NOT NULL DEFAULT ((0)),
    NrOfTerms int NOT NULL DEFAULT ((0)),
    PricePerTerm decimal(18, 4) NOT NULL DEFAULT ((0)),
    LicenseExpiration datetime NULL,
    LicenseContact nvarchar(250) NULL,
    LicenseOwner nvarchar(250) NULL,
    Comments nvarchar(max) NULL
)
GO
CREATE TABLE tsysSqlLicenseTypes (
    LicenseType int NOT NULL PRIMARY KEY,
    LicenseTypeName nvarchar(150) NOT NULL
)
GO
CREATE TABLE tblSqlLicenseOrders (
    Licenseorderid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LicenseID int NOT NULL,
    ServerOrder bit NOT NULL DEFAULT ((0)),
    Orderdate datetime NULL,
    Nrlicenses int NOT NULL DEFAULT ((0)),
    Priceperlicense decimal(18, 4) NOT NULL DEFAULT ((0)),
    Ordernumber nvarchar(150) NULL,
    Comments nvarchar(max) NULL
)
GO
CREATE TABLE tblSqlLicenseDocs (
    LicensedocID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LicenseID int NOT NULL,
    Docname nvarchar(250) NULL,
    Comments nvarchar(max) NULL,
    Docfile nvarchar(250) NULL
)
GO
CREATE TABLE tblSqlLicenseServers (
    SubServerID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LicenseID int NOT NULL,
    Name nvarchar(250) NOT NULL,
    AssetID int NULL
)
GO
-- Helpdesk e-mail: the link tables of templates, rules and automatic closing.
-- The licence reports: per licence the installations it covers, the licences bought
-- (orders) and the shortfall with its cost, one row per installed software / OS / server.
CREATE PROCEDURE web50softwarelicenses
AS
SELECT licenses.Licenseid AS licenseidid, licenses.Softwarename AS license, tsysLicenseTypes.LicenseTypeName AS licensetypename,
    inuse.Total - ISNULL(bought.Total, 0) AS missing, inuse.Total AS [number in use], ISNULL(bought.Total, 0) AS nrlicenses,
    licenses.Priceperlicense,
    CASE WHEN inuse.Total - ISNULL(bought.Total, 0) > 0 THEN (inuse.Total - ISNULL(bought.Total, 0)) * licenses.Priceperlicense ELSE 0 END AS price,
    licenses.LicenseOwner, licenses.LicenseContact,
    installed.softwareName AS softwarename, installed.softwareVersion AS softwareversion, installed.SoftwarePublisher AS softwarepublisher, installed.Total AS subtotal
FROM licenses
    LEFT JOIN tsysLicenseTypes ON tsysLicenseTypes.LicenseType = licenses.LicenseType
    LEFT JOIN (SELECT Licenseid, SUM(Nrlicenses) AS Total FROM tblLicenseOrders GROUP BY Licenseid) bought ON bought.Licenseid = licenses.Licenseid
    LEFT JOIN (SELECT tblLicenseSoftware.Licenseid, COUNT(DISTINCT tblSoftware.AssetID) AS Total
        FROM tblLicenseSoftware
            INNER JOIN tblSoftwareUni ON tblSoftwareUni.softwareName = tblLicenseSoftware.softwareName
            INNER JOIN tblSoftware ON tblSoftware.softID = tblSoftwareUni.SoftID AND (ISNULL(tblLicenseSoftware.softwareVersion, '') = '' OR tblSoftware.softwareVersion = tblLicenseSoftware.softwareVersion)
            INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblSoftware.AssetID
        WHERE tblAssetCustom.State = 1
        GROUP BY tblLicenseSoftware.Licenseid) inuse ON inuse.Licenseid = licenses.Licenseid
    LEFT JOIN (SELECT tblLicenseSoftware.Licenseid, tblSoftwareUni.softwareName, tblSoftware.softwareVersion, tblSoftwareUni.SoftwarePublisher, COUNT(tblSoftware.SoftwareID) AS Total
        FROM tblLicenseSoftware
            INNER JOIN tblSoftwareUni ON tblSoftwareUni.softwareName = tblLicenseSoftware.softwareName
            INNER JOIN tblSoftware ON tblSoftware.softID = tblSoftwareUni.SoftID AND (ISNULL(tblLicenseSoftware.softwareVersion, '') = '' OR tblSoftware.softwareVersion = tblLicenseSoftware.softwareVersion)
            INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblSoftware.AssetID
        WHERE tblAssetCustom.State = 1
        GROUP BY tblLicenseSoftware.Licenseid, tblSoftwareUni.softwareName, tblSoftware.softwareVersion, tblSoftwareUni.SoftwarePublisher) installed ON installed.Licenseid = licenses.Licenseid
WHERE licenses.Deleted = 0
ORDER BY licenses.Softwarename, licenses.Licenseid, installed.softwareName, installed.softwareVersion
GO
CREATE PROCEDURE web50oslicenses
AS
SELECT tblOsLicenses.OSLicenseidID AS OSlicenseidid, tblOsLicenses.OS AS license,
    inuse.Total - ISNULL(bought.Total, 0) AS missing, inuse.Total AS [number in use], ISNULL(bought.Total, 0) AS nrlicenses,
    tblOsLicenses.Priceperlicense,
    CASE WHEN inuse.Total - ISNULL(bought.Total, 0) > 0 THEN (inuse.Total - ISNULL(bought.Total, 0)) * tblOsLicenses.Priceperlicense ELSE 0 END AS price,
    tblOsLicenses.LicenseOwner, tblOsLicenses.LicenseContact, installed.OS, installed.Total AS subtotal
FROM tblOsLicenses
    LEFT JOIN (SELECT OSLicenseidID, SUM(Nrlicenses) AS Total FROM tblOsLicenseOrders GROUP BY OSLicenseidID) bought ON bought.OSLicenseidID = tblOsLicenses.OSLicenseidID
    LEFT JOIN (SELECT tblOssubLicenses.OSLicenseidID, tblOssubLicenses.OS, COUNT(tblOperatingsystem.OSID) AS Total
        FROM tblOssubLicenses
            INNER JOIN tblOperatingsystem ON RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE(tblOperatingsystem.OtherTypeDescription, ''))) = tblOssubLicenses.OS
            INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblOperatingsystem.AssetID
        WHERE tblAssetCustom.State = 1
        GROUP BY tblOssubLicenses.OSLicenseidID, tblOssubLicenses.OS) installed ON installed.OSLicenseidID = tblOsLicenses.OSLicenseidID
    LEFT JOIN (SELECT tblOssubLicenses.OSLicenseidID, COUNT(tblOperatingsystem.OSID) AS Total
        FROM tblOssubLicenses
            INNER JOIN tblOperatingsystem ON RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE(tblOperatingsystem.OtherTypeDescription, ''))) = tblOssubLicenses.OS
            INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblOperatingsystem.AssetID
        WHERE tblAssetCustom.State = 1
        GROUP BY tblOssubLicenses.OSLicenseidID) inuse ON inuse.OSLicenseidID = tblOsLicenses.OSLicenseidID
ORDER BY tblOsLicenses.OS, tblOsLicenses.OSLicenseidID, installed.OS
GO
-- SQL Server licences: servers in use are the licence's servers, servers bought its server orders,
-- units bought its other orders (units in use: one per server).
CREATE PROCEDURE web50sqllicenses
AS
SELECT tblSqlLicenses.LicenseType AS TypeID, tblSqlLicenses.LicenseID, tblSqlLicenses.LicenseName AS license,
    ISNULL(used.Total, 0) AS ServersInUse, ISNULL(serverorders.Total, 0) AS ServersPurchased, ISNULL(used.Total, 0) - ISNULL(serverorders.Total, 0) AS ServersMissing,
    tblSqlLicenses.PricePerServer, ISNULL(unitorders.Total, 0) AS Purchased, ISNULL(used.Total, 0) AS InUse, ISNULL(used.Total, 0) - ISNULL(unitorders.Total, 0) AS Missing,
    tblSqlLicenses.PricePerTerm, tblSqlLicenses.LicenseOwner, tblSqlLicenses.LicenseContact, servers.Name, servers.Total AS nrofservers
FROM tblSqlLicenses
    LEFT JOIN (SELECT LicenseID, COUNT(SubServerID) AS Total FROM tblSqlLicenseServers GROUP BY LicenseID) used ON used.LicenseID = tblSqlLicenses.LicenseID
    LEFT JOIN (SELECT LicenseID, SUM(Nrlicenses) AS Total FROM tblSqlLicenseOrders WHERE ServerOrder = 1 GROUP BY LicenseID) serverorders ON serverorders.LicenseID = tblSqlLicenses.LicenseID
    LEFT JOIN (SELECT LicenseID, SUM(Nrlicenses) AS Total FROM tblSqlLicenseOrders WHERE ServerOrder = 0 GROUP BY LicenseID) unitorders ON unitorders.LicenseID = tblSqlLicenses.LicenseID
    LEFT JOIN (SELECT LicenseID, Name, COUNT(SubServerID) AS Total FROM tblSqlLicenseServers GROUP BY LicenseID, Name) servers ON servers.LicenseID = tblSqlLicenses.LicenseID
ORDER BY tblSqlLicenses.LicenseType, tblSqlLicenses.LicenseID, servers.Name
GO
-- Active assets with SQL Server installed that no SQL Server licence holds.
CREATE PROCEDURE web50sqlmissinglicenses
AS
SELECT DISTINCT tblSoftwareUni.softwareName AS Name, tblAssets.AssetID, tblAssets.AssetName
FROM tblSoftware
    INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID
    INNER JOIN tblAssets ON tblAssets.AssetID = tblSoftware.AssetID
    INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID
WHERE tblAssetCustom.State = 1 AND tblSoftwareUni.softwareName LIKE 'Microsoft SQL Server%'
    AND tblAssets.AssetID NOT IN (SELECT AssetID FROM tblSqlLicenseServers WHERE AssetID IS NOT NULL)
ORDER BY tblAssets.AssetName
GO
CREATE TABLE htblemailtemplatestickettypes (
    templateid int NOT NULL,
    tickettypeid int NOT NULL
)
GO
CREATE TABLE htblemailtemplatesticketstates (
    templateid int NOT NULL,
    ticketstateid int NOT NULL
)
GO
CREATE TABLE htblemailtemplatespriorities (
    templateid int NOT NULL,
    priority int NOT NULL
)
GO
CREATE TABLE htblemailtemplatesattachements (
    fileid int NOT NULL,
    contentid nvarchar(250) NULL,
    templateid int NOT NULL
)
GO
CREATE TABLE htblspecialrulesconditions (
    ruleid int NOT NULL,
    type int NOT NULL,
    condition int NOT NULL,
    text nvarchar(500) NULL
)
GO
CREATE TABLE htblspecialrulestasks (
    taskid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ruleid int NOT NULL,
    typeid int NULL,
    minutesdelay int NULL,
    minutesrequired int NULL,
    title nvarchar(250) NULL,
    description nvarchar(max) NULL,
    allday bit NOT NULL DEFAULT ((0)),
    showtoteam bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblspecialrulestaskagents (
    ruletaskid int NOT NULL,
    agentid int NOT NULL,
    editAllowed bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblspecialrulestaskteams (
    ruletaskid int NOT NULL,
    TeamID int NOT NULL,
    editAllowed bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblautomaticclosetickettypes (
    autocloseid int NOT NULL,
    tickettypeid int NOT NULL
)
GO
CREATE TABLE htblautomaticcloseticketstates (
    autocloseid int NOT NULL,
    ticketstateid int NOT NULL
)
GO
-- Asset pages configuration: settings, asset states, asset actions, asset custom fields, vendor links.
CREATE TABLE tsysconfig (
    Actionpath nvarchar(250) NULL,
    wolport int NULL,
    Qrcodehostname nvarchar(250) NULL
)
GO
CREATE TABLE tblState (
    State int NOT NULL PRIMARY KEY,
    Statename nvarchar(150) NOT NULL
)
GO
CREATE TABLE tsysactions (
    ActionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Icon nvarchar(150) NULL,
    Description nvarchar(150) NOT NULL,
    Action nvarchar(500) NULL,
    Sortorder int NOT NULL DEFAULT ((0)),
    enabled bit NOT NULL DEFAULT ((1)),
    confirmation bit NOT NULL DEFAULT ((0)),
    advanced bit NOT NULL DEFAULT ((0)),
    ishyperlink bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tsysCustomNames (
    Customname nvarchar(50) NOT NULL PRIMARY KEY,
    Displayname nvarchar(150) NULL,
    Info nvarchar(500) NULL,
    Type int NOT NULL DEFAULT ((1)),
    [Values] nvarchar(max) NULL
)
GO
CREATE TABLE tsysCustomFieldTypes (
    typeid int NOT NULL PRIMARY KEY,
    typename nvarchar(50) NOT NULL
)
GO
CREATE TABLE tsysassetlinks (
    Vendor nvarchar(150) NOT NULL PRIMARY KEY,
    Assetlink nvarchar(500) NULL
)
GO
-- Website security: the website settings and the custom login page layout, one row each.
CREATE TABLE tsysWebConfig (
    adminlogin bit NOT NULL DEFAULT ((0)),
    ForceHttps bit NOT NULL DEFAULT ((0)),
    showbanner bit NOT NULL DEFAULT ((0)),
    banner nvarchar(250) NULL,
    WebsiteAccess nvarchar(max) NULL
)
GO
CREATE TABLE tsysLoginLayout (
    showloginheader bit NOT NULL DEFAULT ((1)),
    loginheaderheight int NOT NULL DEFAULT ((60)),
    loginheaderimg nvarchar(250) NULL,
    loginheadercolor nvarchar(20) NULL,
    loginlogo nvarchar(250) NULL,
    showloginfooter bit NOT NULL DEFAULT ((0)),
    loginfooterheight int NOT NULL DEFAULT ((30)),
    loginfooterimg nvarchar(250) NULL,
    loginfootercolor nvarchar(20) NULL,
    loginfootertextcolor nvarchar(20) NULL,
    loginfootertext nvarchar(500) NULL,
    showloginmessage bit NOT NULL DEFAULT ((0)),
    loginmessagecolor nvarchar(20) NULL,
    loginmessage nvarchar(max) NULL,
    loginmessageposition int NOT NULL DEFAULT ((1))
)
GO
-- Asset group filters: the domain roles a filter can compare with.
CREATE TABLE tsysDomainRoles (
    Domainrole int NOT NULL PRIMARY KEY,
    Domainrolename nvarchar(100) NOT NULL
)
GO
-- hist.aspx: the asset's changes, newest first, with the hour each falls in (byhour) to group them.
-- The Mac software of an asset (softmac.aspx): each application with its version, install date
-- and the approval of its name (tblSoftwareUni).
CREATE TABLE tblMacApplications (
    AppID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    SoftID int NOT NULL,
    Version nvarchar(100) NULL,
    InstallDate datetime NULL
)
GO
CREATE PROCEDURE web50softwaremac
    @assetid int
AS
SELECT tblSoftwareUni.Approved AS approved, tblSoftwareUni.softwareName AS software, tblMacApplications.Version AS version, tblMacApplications.InstallDate AS installdate
FROM tblMacApplications INNER JOIN tblSoftwareUni ON tblMacApplications.SoftID = tblSoftwareUni.SoftID
WHERE tblMacApplications.AssetID = @assetid
ORDER BY tblSoftwareUni.softwareName
GO
-- The report pages of the dashboard (AssetInDashboard.aspx): the report (a view) each lists
-- and its title.
CREATE TABLE tsysReportpages (
    ReportpageID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HomepageQuery nvarchar(200) NOT NULL,
    Homepagetitle nvarchar(300) NOT NULL
)
GO
CREATE PROCEDURE web50GetReportpages
AS
SELECT HomepageQuery, Homepagetitle FROM tsysReportpages ORDER BY Homepagetitle
GO
-- The helpdesk's action popups (~/helpdesk/HelpdeskActions.aspx): CC users, the edit history of
-- notes, descriptions and subjects, footer images, custom field values and the relation types a
-- new ticket offers.
CREATE TABLE htblticketuserrelation (
    ticketid int NOT NULL,
    userid int NOT NULL
)
GO
CREATE TABLE htblnotehistory (
    historyid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    noteid int NOT NULL,
    userid int NULL,
    note nvarchar(max) NULL,
    date datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE htbloldticketdata (
    oldticketdataid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketid int NOT NULL,
    userid int NULL,
    subject nvarchar(500) NULL,
    description nvarchar(max) NULL,
    changed datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE htbloldticketsubjects (
    oldsubjectid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketid int NOT NULL,
    userid int NULL,
    subject nvarchar(500) NULL,
    changed datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE htblfooterattachements (
    fileid int NOT NULL,
    contentid nvarchar(250) NULL,
    userid int NOT NULL
)
GO
CREATE TABLE htblticketcustomfield (
    ticketid int NOT NULL,
    fieldid int NOT NULL,
    data nvarchar(max) NULL
)
GO
CREATE TABLE htblshownclientrelations (
    RelationTypeID int NOT NULL
)
GO
-- Helpdesk setup (HelpdeskSetupActions.aspx): what the ticket assignment leaves out (type 1 agent,
-- 2 team, 3 ticket type, 4 state, 5 priority), the zones with their working hours (day 1 Monday ..
-- 7 Sunday), the deadline icons and the SLAs with the tickets they apply to (no rows: all).
CREATE TABLE htblassignexclusions (
    typeid int NOT NULL,
    type int NOT NULL
)
GO
CREATE TABLE htblzones (
    zoneid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    timezone nvarchar(250) NULL,
    region int NULL,
    isdefault bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE htblzonehours (
    zoneid int NOT NULL,
    day int NOT NULL,
    starttime nvarchar(20) NOT NULL,
    endtime nvarchar(20) NOT NULL
)
GO
CREATE TABLE htbldeadlines (
    deadlineid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    image nvarchar(250) NULL,
    color nvarchar(20) NULL
)
GO
CREATE TABLE htblsla (
    slaid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(150) NOT NULL,
    initialminutes int NOT NULL,
    resolveminutes int NOT NULL
)
GO
CREATE TABLE htblslatickettypes (
    slaid int NOT NULL,
    tickettypeid int NOT NULL
)
GO
CREATE TABLE htblslapriorities (
    slaid int NOT NULL,
    priority int NOT NULL
)
GO
CREATE TABLE htblslasource (
    slaid int NOT NULL,
    sourceid int NOT NULL
)
GO
CREATE TABLE htblslausers (
    slaid int NOT NULL,
    userid int NOT NULL
)
GO
CREATE TABLE htblslacompanies (
    slaid int NOT NULL,
    company nvarchar(250) NOT NULL
)
GO
CREATE TABLE htblsladepartments (
    slaid int NOT NULL,
    department nvarchar(250) NOT NULL
)
GO
-- Scanning-server actions: a scan server's scan targets (Type 1 domain, 2 workgroup, 3 IP range,
-- 4 asset group, 5 asset type, 6 report, 7 and 10 a target, 8, 9 and 11 an ADSI path), the OU and
-- site filters of a domain target and the preferred domain controllers.
CREATE TABLE tsysScanTargets (
    ScheduleID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Scanserver nvarchar(150) NOT NULL,
    Type int NOT NULL,
    Scantarget nvarchar(500) NULL,
    Domainname nvarchar(150) NULL,
    Netbiosname nvarchar(50) NULL,
    Netbiosdomain nvarchar(50) NULL,
    Workgroup nvarchar(150) NULL,
    AssetGroupScanID int NULL,
    AssetGroupID int NULL,
    AssetType int NULL,
    Report nvarchar(200) NULL,
    IpStart nvarchar(50) NULL,
    IpEnd nvarchar(50) NULL,
    PingTimeout int NULL,
    DontPing bit NOT NULL DEFAULT ((0)),
    IPIgnoreWindows bit NOT NULL DEFAULT ((0)),
    NoSSH bit NOT NULL DEFAULT ((0)),
    IPIgnoreKnownWindows bit NOT NULL DEFAULT ((0)),
    SavePingedIP bit NOT NULL DEFAULT ((0)),
    SSHport int NULL,
    SIPport int NULL,
    Description nvarchar(500) NULL,
    Enabled bit NOT NULL DEFAULT ((1)),
    Day1 bit NOT NULL DEFAULT ((0)),
    Day1Time datetime NULL,
    Day2 bit NOT NULL DEFAULT ((0)),
    Day2Time datetime NULL,
    Day3 bit NOT NULL DEFAULT ((0)),
    Day3Time datetime NULL,
    Day4 bit NOT NULL DEFAULT ((0)),
    Day4Time datetime NULL,
    Day5 bit NOT NULL DEFAULT ((0)),
    Day5Time datetime NULL,
    Day6 bit NOT NULL DEFAULT ((0)),
    Day6Time datetime NULL,
    Day7 bit NOT NULL DEFAULT ((0)),
    Day7Time datetime NULL,
    Recurring bit NOT NULL DEFAULT ((0)),
    WaitTime int NULL,
    Minutes bit NULL,
    EveryXValue int NULL,
    EveryX nvarchar(1) NULL,
    DNS bit NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE tsysScanOUFilters (
    ScheduleID int NOT NULL,
    OU nvarchar(500) NOT NULL
)
GO
CREATE TABLE tsysScanSiteFilters (
    ScheduleID int NOT NULL,
    Sitename nvarchar(150) NOT NULL
)
GO
CREATE TABLE tsysScanDomainControllers (
    Scanserver nvarchar(150) NOT NULL,
    DomainControllerDns nvarchar(150) NOT NULL,
    DomainNetbios nvarchar(50) NOT NULL
)
GO
-- A template's name and text in the other languages (hdconfig/HdConfigActions.aspx?type=template).
CREATE TABLE htbltemplatesLang (
    templateid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    text nvarchar(max) NULL,
    PRIMARY KEY (templateid, [language])
)
GO
-- The names of the helpdesk's list items in the other languages (hdconfig/HdConfigActions.aspx?type=agentteam, tickettype ...).
CREATE TABLE htblteamsLang (
    teamid int NOT NULL,
    [language] int NOT NULL,
    teamname nvarchar(150) NULL,
    PRIMARY KEY (teamid, [language])
)
GO
CREATE TABLE htbltickettypesLang (
    tickettypeid int NOT NULL,
    [language] int NOT NULL,
    typename nvarchar(150) NULL,
    PRIMARY KEY (tickettypeid, [language])
)
GO
CREATE TABLE htblticketstatesLang (
    ticketstateid int NOT NULL,
    [language] int NOT NULL,
    statename nvarchar(150) NULL,
    PRIMARY KEY (ticketstateid, [language])
)
GO
CREATE TABLE htblprioritiesLang (
    priority int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    PRIMARY KEY (priority, [language])
)
GO
CREATE TABLE htblsourceLang (
    sourceid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    PRIMARY KEY (sourceid, [language])
)
GO
CREATE TABLE htblcustomfieldsLang (
    fieldid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    PRIMARY KEY (fieldid, [language])
)
GO
CREATE TABLE htblknowledgebasecategoriesLang (
    categoryid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    PRIMARY KEY (categoryid, [language])
)
GO
-- The layout template each user chose for a dashboard tab (usersettings.aspx?action=savetemplate):
-- tabid is the main dashboard's page (tsysPages.PageID), 0 the helpdesk agents' dashboard.
CREATE TABLE tblDashboardTabs (
    userid int NOT NULL,
    tabid int NOT NULL,
    template int NOT NULL DEFAULT ((1)),
    PRIMARY KEY (userid, tabid)
)
GO
-- The widgets (tsysWidgets) placed on a dashboard tab (WidgetHandler.ashx), by column and order; widgetid is
-- the widget's TabControlID (its settings in tsysWidgetSettings). userid 0: a shared tab's (tsysPages.GlobalTabs).
CREATE TABLE tblDashboardWidgets (
    widgetid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userid int NOT NULL,
    tabid int NOT NULL,
    controlid nvarchar(100) NOT NULL,
    [column] int NOT NULL DEFAULT ((1)),
    sortorder int NOT NULL DEFAULT ((0))
)
GO
-- What a scan found that the Software section's reports list (report.aspx?det=web50linuxsoftware,
-- web50scannedlicensekeys, web50scannedantivirus): Linux packages, product keys, anti-virus products.
CREATE TABLE tblLinuxSoftware (
    LinuxSoftwareID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    SoftID int NOT NULL,
    Version nvarchar(100) NULL
)
GO
CREATE TABLE tblSerialnumber (
    SerialnumberID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Product nvarchar(250) NULL,
    ProductKey nvarchar(250) NULL
)
GO
CREATE TABLE tblAntivirus (
    AntivirusID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    DisplayName nvarchar(250) NULL,
    onAccessScanningEnabled bit NULL,
    productUpToDate bit NULL
)
GO
-- The agent licence keys entered on the licence page (configuration/Default.aspx, HelpdeskLicensesActions.aspx);
-- a key counts only once the licence service confirms it.
CREATE TABLE tsysAgentLicenses (
    LicenseID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Licensekey nvarchar(100) NOT NULL,
    Added datetime NOT NULL DEFAULT (getdate())
)
GO
-- Scan server page (Scanning_ScanningMethods_ScanServer): a scan server's exclusions by IP
-- address, asset name, domain and asset type, its ignored events (and the event sources they name),
-- under the names its Page_Init reads; the servers, asset types and preferred domain controllers
-- it reads by other names are views of the tables that hold them.
CREATE TABLE scanningipexclude (
    ScanServer nvarchar(150) NOT NULL,
    Ipaddress nvarchar(50) NOT NULL,
    Comment nvarchar(500) NULL,
    EventcodeID int NULL
)
GO
CREATE TABLE scanningdonotscan (
    ScanServer nvarchar(150) NOT NULL,
    AssetName nvarchar(150) NOT NULL,
    Comment nvarchar(500) NULL,
    EventcodeID int NULL
)
GO
CREATE TABLE scanningexcludedomain (
    ScanServer nvarchar(150) NOT NULL,
    DomainName nvarchar(150) NOT NULL,
    Comment nvarchar(500) NULL,
    EventcodeID int NULL
)
GO
CREATE TABLE scanningexcludetype (
    ScanServer nvarchar(150) NOT NULL,
    assettypeid int NOT NULL,
    Comment nvarchar(500) NULL,
    EventcodeID int NULL
)
GO
CREATE TABLE fweventsources (
    eventcodeid int NOT NULL,
    eventsource nvarchar(150) NOT NULL,
    sourcename nvarchar(150) NOT NULL
)
GO
CREATE TABLE scanningeventignore (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    scanserver nvarchar(150) NOT NULL,
    Eventcode int NOT NULL,
    Eventsource nvarchar(150) NOT NULL,
    Comment nvarchar(500) NULL,
    IgnoreID int NULL
)
GO
CREATE VIEW assettypes AS
    SELECT AssetType AS assettypeid, AssetTypename, AssetTypeIcon16 AS AssetTypeicon16 FROM tsysAssetTypes
GO
CREATE VIEW scanningservers AS
    SELECT Servername AS ScanServer, * FROM tsysASServers
GO
CREATE VIEW scanningpcs AS
    SELECT Scanserver AS ScanServer, DomainControllerDns AS systemid FROM tsysScanDomainControllers
GO
CREATE VIEW domaincontrollers AS
    SELECT DISTINCT DomainControllerDns AS DomainControllerID, DomainNetbios FROM tsysScanDomainControllers
GO
-- Rescans asked for from the web console (AssetActions.aspx, rescan.aspx), read by the scanning service.
CREATE TABLE tsysAssetRescans (
    RescanID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Added datetime NOT NULL DEFAULT (getdate())
)
GO
-- The names given to an asset's ports on its page (AssetActions.aspx?action=editportname).
CREATE TABLE tblAssetPortNames (
    AssetID int NOT NULL,
    Port nvarchar(150) NOT NULL,
    Portname nvarchar(250) NULL,
    PRIMARY KEY (AssetID, Port)
)
GO
-- The e-mail page's translated items (hdconfig/HdConfigActions.aspx?type=emailtemplate, emailaccount, autoclosemessage).
CREATE TABLE htblemailtemplatesLang (
    templateid int NOT NULL,
    [language] int NOT NULL,
    name nvarchar(150) NULL,
    text nvarchar(max) NULL,
    PRIMARY KEY (templateid, [language])
)
GO
CREATE TABLE htblemailaccountsLang (
    accountid int NOT NULL,
    [language] int NOT NULL,
    displayname nvarchar(250) NULL,
    PRIMARY KEY (accountid, [language])
)
GO
CREATE TABLE htblautomaticcloseLang (
    autocloseid int NOT NULL,
    [language] int NOT NULL,
    message1 nvarchar(max) NULL,
    message2 nvarchar(max) NULL,
    PRIMARY KEY (autocloseid, [language])
)
GO
-- The teams of an e-mail account (HelpdeskEmailActions.aspx editemailaccount, teams).
CREATE TABLE htblemailaccountteams (
    accountid int NOT NULL,
    teamid int NOT NULL
)
GO
-- E-mail alerts (Configuration/Emailalerts/Emailactions.aspx): the mail groups and the reports sent by e-mail.
CREATE TABLE tsysmailgroups (
    MailgroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Mailgroup nvarchar(250) NOT NULL,
    Members nvarchar(max) NULL
)
GO
CREATE TABLE tsysmailreports (
    ReportalertID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Reportquery nvarchar(250) NOT NULL,
    Reporttitle nvarchar(250) NULL
)
GO
-- What a scan found for the custom scanning page's files and registry values (report.aspx?det=web50singlefilereport,
-- web50registrysinglekey): each asset's file with its version and size, each registry value.
CREATE TABLE tblFileVersions (
    FileVersionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    FilePathfull nvarchar(300) NOT NULL,
    FileVersion nvarchar(100) NULL,
    Filesize bigint NULL
)
GO
CREATE TABLE tblRegistry (
    RegistryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetID int NOT NULL,
    Regkey nvarchar(450) NOT NULL,
    Valuename nvarchar(200) NULL,
    Value nvarchar(max) NULL
)
GO
