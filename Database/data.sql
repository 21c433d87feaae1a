-- The rows a new installation holds: the web administrator role with every permission, one web
-- administrator account (LOCAL\admin, the SignInUser of Web.config), a role with no permissions,
-- the helpdesk setup and look. No licence key.

INSERT INTO tsysroles (name) VALUES (N'Administrator')
INSERT INTO tsysroles (name) VALUES (N'No access')
GO
INSERT INTO tsysRolePermissions (roleid, permissionID) VALUES
    (1, 1), (1, 2), (1, 3), (1, 4), (1, 5), (1, 6), (1, 7), (1, 8), (1, 9), (1, 10), (1, 11), (1, 12),
    (1, 13), (1, 14), (1, 15), (1, 16), (1, 17), (1, 18), (1, 19), (1, 20), (1, 21), (1, 22), (1, 23), (1, 24),
    (1, 25), (1, 26), (1, 27), (1, 28), (1, 29), (1, 30), (1, 31), (1, 32), (1, 33), (1, 34), (1, 35), (1, 36),
    (1, 37), (1, 38), (1, 39), (1, 40), (1, 41), (1, 42), (1, 43), (1, 44), (1, 45), (1, 46), (1, 47), (1, 48),
    (1, 49), (1, 50), (1, 51), (1, 52), (1, 53), (1, 54), (1, 55), (1, 56), (1, 57), (1, 58), (1, 59), (1, 60),
    (1, 61), (1, 62), (1, 63), (1, 64), (1, 65), (1, 66), (1, 67), (1, 68), (1, 69), (1, 70), (1, 71), (1, 72),
    (1, 73), (1, 74), (1, 75), (1, 76), (1, 77), (1, 78), (1, 79), (1, 80), (1, 81), (1, 82), (1, 83), (1, 84),
    (1, 85), (1, 86), (1, 87), (1, 88), (1, 89), (1, 90), (1, 91), (1, 92), (1, 93), (1, 94), (1, 95), (1, 96),
    (1, 97), (1, 98), (1, 99), (1, 100), (1, 101), (1, 102), (1, 103), (1, 104), (1, 105), (1, 106), (1, 107), (1, 108)
GO
INSERT INTO htblusers (username, userdomain, name, email, roleid) VALUES (N'admin', N'LOCAL', N'Administrator', N'admin@localhost', 1)
INSERT INTO htblagents (userid, active) VALUES (1, 1)
INSERT INTO htblhelpdesksetup (kbattachmentstop, selectunrelated, allowselectotheruser, showpriority) VALUES (0, 0, 1, 1)
INSERT INTO htblhelpdesklook (colorbg, colorgradient, customheader, selectedtabcolor, selectedtabtext, singlebg, tabtext, tabcolor, colorgradient1, colorgradient2, colortext, font, name) VALUES (N'#ffffff', N'#e6e6e6', 0, N'#0084b4', N'#ffffff', 0, N'#333333', N'#e6e6e6', N'#ffffff', N'#cccccc', N'#333333', N'Arial', N'Helpdesk')
GO
INSERT INTO tsysAssetTypes (AssetType, AssetTypename, AssetTypeIcon10, AssetTypeIcon16) VALUES (-1, N'Windows', N'windows10.png', N'windows16.png')
GO
-- The dashboard's built-in pages (1-7 can't be renamed or deleted) and its settings.
INSERT INTO tsysPages (Pagename, image) VALUES (N'Main page', N'home.png'), (N'Assets', N'computer.png'), (N'Software', N'software.png'),
    (N'Helpdesk', N'helpdesk.png'), (N'Scanning', N'scanning.png'), (N'Licenses', N'license.png'), (N'Reports', N'report.png')
INSERT INTO tsysAdvancedSettings (Reportrefresh, assetdashboard) VALUES (30, 1)
GO
-- The widgets the dashboard offers (Default.aspx), one per widget page served at Widgets/<ControlID>.aspx.
INSERT INTO tsysWidgets (ControlID, Controlname, Icon) VALUES
    (N'AssetOverview', N'Asset Overview', N'images/widget.png'), (N'osoverview', N'OS Overview', N'images/widget.png'),
    (N'DomainOverview', N'Domain Overview', N'images/widget.png'), (N'ManufacturerOverview', N'Manufacturer Overview', N'images/widget.png'),
    (N'IPLocations', N'IP Locations', N'images/widget.png'), (N'GroupOverview', N'Asset Group Overview', N'images/widget.png'),
    (N'StateSummary', N'State Summary', N'images/widget.png'), (N'NewTicket', N'New Ticket', N'images/widget.png'),
    (N'MonthlyTickets', N'Monthly Tickets', N'images/widget.png'), (N'HelpdeskNews', N'Helpdesk News', N'images/widget.png'),
    (N'ActiveClients', N'Active Clients', N'images/widget.png'), (N'UserDepartments', N'User Departments', N'images/widget.png')
GO
INSERT INTO tsysWidgets (ControlID, Controlname, Icon) VALUES
    (N'RSS', N'RSS Feed', N'images/widget.png'), (N'Gauge', N'Ticket Meter', N'images/widget.png')
GO
-- The relation of an asset to a user (user.aspx; hover card and asset pages read type 12).
INSERT INTO tsysAssetRelationTypes (RelationTypeID, Name, ReverseName) VALUES (12, N'Is used by', N'Uses')
GO
-- The chassis types a scan reports (SMBIOS numbers), named on reportdet.aspx.
INSERT INTO tsysChassisTypes (Chassistype, ChassisName) VALUES
    (1, N'Other'), (2, N'Unknown'), (3, N'Desktop'), (4, N'Low Profile Desktop'), (5, N'Pizza Box'),
    (6, N'Mini Tower'), (7, N'Tower'), (8, N'Portable'), (9, N'Laptop'), (10, N'Notebook'), (11, N'Hand Held'),
    (12, N'Docking Station'), (13, N'All in One'), (14, N'Sub Notebook'), (15, N'Space-Saving'),
    (16, N'Lunch Box'), (17, N'Main System Chassis'), (18, N'Expansion Chassis'), (19, N'SubChassis'),
    (20, N'Bus Expansion Chassis'), (21, N'Peripheral Chassis'), (22, N'Storage Chassis'),
    (23, N'Rack Mount Chassis'), (24, N'Sealed-Case PC'), (30, N'Tablet'), (31, N'Convertible'), (32, N'Detachable')
GO

-- The helpdesk's lists of a new installation: the language, ticket states, priorities, one ticket
-- type, the sources and the keyboard shortcuts.
INSERT INTO htbllanguages (languageid, code, name, enabled) VALUES (1, N'en', N'English', 1)
GO
-- State 1 is the closed state: the pages count a ticket whose state is not 1 as open.
INSERT INTO htblticketstates (statename, color, description, sortorder) VALUES
    (N'Closed', N'#5cb85c', N'The ticket is solved', 2),
    (N'Open', N'#0084b4', N'The ticket is new or waiting for an agent', 1)
GO
INSERT INTO htblpriorities (name, color, description, sortorder) VALUES
    (N'Low', N'#5cb85c', N'', 1),
    (N'Medium', N'#f0ad4e', N'', 2),
    (N'High', N'#d9534f', N'', 3)
GO
INSERT INTO htbltickettypes (typename, icon, color, enabled) VALUES (N'General', N'ticket.png', N'#0084b4', 1)
GO
INSERT INTO htblsource (name, icon, description) VALUES
    (N'Portal', N'web.png', N'Created in the web console'),
    (N'Email', N'mail.png', N'Created from an e-mail')
GO
INSERT INTO htblshortcuts (shortcutid, [key], code, effect) VALUES
    (1, N'D', 68, N'Dashboard'),
    (2, N'T', 84, N'Tickets'),
    (3, N'C', 67, N'Calendar'),
    (4, N'K', 75, N'Knowledgebase'),
    (5, N'N', 78, N'New ticket'),
    (6, N'I', 73, N'Shortcut info'),
    (7, N'Left', 37, N'Previous tab'),
    (8, N'Right', 39, N'Next tab'),
    (9, N'X', 88, N'Close ticket'),
    (10, N'E', 69, N'Edit ticket'),
    (11, N'J', 74, N'Jump to ticket')
GO
-- The location asset type (66) (Assets.aspx, Map.aspx).
INSERT INTO tsysAssetTypes (AssetType, AssetTypename, AssetTypeIcon10, AssetTypeIcon16, AssetTypeIcon48) VALUES (66, N'Location', N'location10.png', N'location16.png', N'location48.png')
GO
-- The administrator may also delete map pins (Permission.M4DeleteMapAssets).
INSERT INTO tsysRolePermissions (roleid, permissionID) VALUES (1, 109)
GO
-- The deployment step types and the condition types a package step can test.
INSERT INTO tsysPackageStepTypes (StepType, StepTypeName) VALUES (1, N'Installer'), (2, N'Command'), (3, N'Kill Process'), (4, N'Script'), (5, N'MSI Uninstall')
GO
INSERT INTO tsysPackageConditionTypes (ConditionTypeID, TypeName) VALUES (1, N'Registry'), (2, N'File'), (3, N'Software')
-- The run mode a new deployment configuration starts with (1 System Account, 2 Scanning Credentials, 3 Currently Logged On).
INSERT INTO tblGlobals (config, value) VALUES (N'DeploymentRunMode', N'1')

-- Licence types of the licence dialogs.
INSERT INTO tsysLicenseTypes (LicenseType, LicenseTypeName) VALUES (1, N'Per device'), (2, N'Per user'), (3, N'Site license')
INSERT INTO tsysSqlLicenseTypes (LicenseType, LicenseTypeName) VALUES (1, N'Server'), (2, N'Processor'), (3, N'Core'), (4, N'Server + CAL'), (5, N'Subscription')
GO

-- Asset pages configuration: the settings row, the built-in asset states, custom field names and types.
INSERT INTO tsysconfig (Actionpath, wolport, Qrcodehostname) VALUES (N'', 9, N'')
INSERT INTO tblState (State, Statename) VALUES (1, N'Active'), (2, N'Non-active'), (3, N'Stolen'), (4, N'Broken'), (5, N'Sold'), (6, N'Stock'), (7, N'Backup'), (8, N'Old')
INSERT INTO tsysCustomFieldTypes (typeid, typename) VALUES (1, N'Text'), (2, N'Date'), (3, N'Yes/No'), (4, N'Combobox'), (5, N'Currency'), (8, N'Number'), (9, N'Time')
INSERT INTO tsysCustomNames (Customname, Displayname, Info, Type, [Values]) VALUES (N'Custom1', N'', N'', 1, N''), (N'Custom2', N'', N'', 1, N''), (N'Custom3', N'', N'', 1, N''), (N'Custom4', N'', N'', 1, N''), (N'Custom5', N'', N'', 1, N''), (N'Custom6', N'', N'', 1, N''), (N'Custom7', N'', N'', 1, N''), (N'Custom8', N'', N'', 1, N''), (N'Custom9', N'', N'', 1, N''), (N'Custom10', N'', N'', 1, N''), (N'Custom11', N'', N'', 1, N''), (N'Custom12', N'', N'', 1, N''), (N'Custom13', N'', N'', 1, N''), (N'Custom14', N'', N'', 1, N''), (N'Custom15', N'', N'', 1, N''), (N'Custom16', N'', N'', 1, N''), (N'Custom17', N'', N'', 1, N''), (N'Custom18', N'', N'', 1, N''), (N'Custom19', N'', N'', 1, N''), (N'Custom20', N'', N'', 1, N'')
GO

-- Website security: the settings row (access to everyone) and the default login page layout.
INSERT INTO tsysWebConfig (adminlogin, ForceHttps, showbanner, banner, WebsiteAccess) VALUES (0, 0, 0, N'', N'')
INSERT INTO tsysLoginLayout (loginheaderimg, loginheadercolor, loginlogo, loginfooterimg, loginfootercolor, loginfootertextcolor, loginfootertext, loginmessagecolor, loginmessage) VALUES (N'', N'#0084b4', N'', N'', N'#eeeeee', N'#333333', N'', N'#333333', N'')
GO

-- Asset group filters: the domain roles (as Windows reports them).
INSERT INTO tsysDomainRoles (Domainrole, Domainrolename) VALUES (0, N'Standalone Workstation'), (1, N'Member Workstation'), (2, N'Standalone Server'), (3, N'Member Server'), (4, N'Backup Domain Controller'), (5, N'Primary Domain Controller')
GO

-- The built-in reports the pages link (report.aspx?det=<Reportquery>, ReportJson.aspx, export.aspx):
-- the dashboard widgets' drill-downs, the asset groups, the Software section, the licence compliance
-- pages, the Mac software tab and the deployment logs. Each '@' query item of a link is a parameter.
INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES
    (N'web50getassetgroups', N'Assets in group', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetGroupLink ON tblAssetGroupLink.AssetID = tblAssets.AssetID WHERE tblAssetGroupLink.AssetGroupID = @assetgroupid ORDER BY tblAssets.AssetName'),
    (N'dynamicGroup', N'Assets in group', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets WHERE EXISTS (SELECT 1 FROM tblAssetGroups WHERE tblAssetGroups.AssetGroupID = @assetgroupid AND tblAssetGroups.Dynamic = 1) ORDER BY tblAssets.AssetName'),
    (N'Web50getdevicebytype', N'Assets of a type', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypename, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblAssets.Assettype = @devicetype ORDER BY tblAssets.AssetName'),
    (N'web50serverassets', N'Assets linked to a scanning server', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Scanserver, tblAssets.Lastseen FROM tblAssets WHERE tblAssets.Scanserver = @scanserver ORDER BY tblAssets.AssetName'),
    (N'Web50GetOSSP', N'Computers with an operating system and service pack', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, COALESCE(tsysOS.OSname, ''Not scanned'') AS OS, COALESCE(tblAssets.SP, 0) AS Servicepack, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID LEFT OUTER JOIN tsysOS ON tsysOS.OScode = tblAssets.OScode WHERE tblAssets.Assettype = -1 AND tblAssetCustom.State = 1 AND COALESCE(tsysOS.OSname, CASE WHEN tblAssets.OScode IS NULL THEN ''Not scanned'' ELSE ''Win '' + tblAssets.OScode END) = @OS AND CONVERT(nvarchar(10), COALESCE(tblAssets.SP, 0)) = @SP ORDER BY tblAssets.AssetName'),
    (N'Web50findbyvendor', N'Computers of a manufacturer', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssets.Domain, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblAssetCustom.Manufacturer = @vendor ORDER BY tblAssets.AssetName'),
    (N'web50findbyvendorandmodel', N'Computers of a model', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssets.Domain, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblAssetCustom.Manufacturer = @vendor AND tblAssetCustom.Model = @model ORDER BY tblAssets.AssetName'),
    (N'web50getbymanufacturer', N'Assets from a manufacturer', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssets.Domain, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblAssetCustom.Manufacturer = @manufacturer ORDER BY tblAssets.AssetName'),
    (N'web50assets2', N'Assets with an operating system', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tsysOS.OSname AS OS, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID INNER JOIN tsysOS ON tsysOS.OScode = tblAssets.OScode WHERE tblAssetCustom.State = 1 AND tsysOS.OSname = @OS ORDER BY tblAssets.AssetName'),
    (N'web50nolocation', N'Assets without a location', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets WHERE tblAssets.AssetID NOT IN (SELECT ChildAssetID FROM tblAssetRelations WHERE Type = 14) AND tblAssets.Assettype <> 66 ORDER BY tblAssets.AssetName'),
    (N'web50findbycompany', N'Users in a company', N'SELECT tblADusers.Userdomain, tblADusers.Username, tblADusers.Displayname, tblADusers.Company, tblADusers.Department, tblADusers.email FROM tblADusers WHERE tblADusers.Company = @company ORDER BY tblADusers.Username'),
    (N'web50findbycompanyanddepartment', N'Users in a department', N'SELECT tblADusers.Userdomain, tblADusers.Username, tblADusers.Displayname, tblADusers.Company, tblADusers.Department, tblADusers.email FROM tblADusers WHERE tblADusers.Company = @company AND tblADusers.Department = @department ORDER BY tblADusers.Username'),
    (N'web50findusersbydomain', N'Users in a domain', N'SELECT tblADusers.Userdomain, tblADusers.Username, tblADusers.Displayname, tblADusers.OU, tblADusers.email FROM tblADusers WHERE tblADusers.Userdomain = @domain ORDER BY tblADusers.Username'),
    (N'Web50geteventsummaryServ', N'Event summary: servers', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename, COUNT(tblNtlog.EventlogID) AS Total, MAX(tblNtlog.TimeGenerated) AS Lastevent FROM tblNtlog INNER JOIN tblNtlogSource ON tblNtlogSource.SourcenameID = tblNtlog.SourcenameID INNER JOIN tblAssets ON tblAssets.AssetID = tblNtlog.AssetID INNER JOIN tblComputersystem ON tblComputersystem.AssetID = tblAssets.AssetID WHERE tblNtlog.SourcenameID = @sourcenameid AND tblNtlog.TimeGenerated > DATEADD(day, -@lastdays, GETDATE()) AND tblComputersystem.Domainrole > 1 GROUP BY tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename ORDER BY Total DESC'),
    (N'Web50geteventsummaryWork', N'Event summary: workstations', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename, COUNT(tblNtlog.EventlogID) AS Total, MAX(tblNtlog.TimeGenerated) AS Lastevent FROM tblNtlog INNER JOIN tblNtlogSource ON tblNtlogSource.SourcenameID = tblNtlog.SourcenameID INNER JOIN tblAssets ON tblAssets.AssetID = tblNtlog.AssetID INNER JOIN tblComputersystem ON tblComputersystem.AssetID = tblAssets.AssetID WHERE tblNtlog.SourcenameID = @sourcenameid AND tblNtlog.TimeGenerated > DATEADD(day, -@lastdays, GETDATE()) AND tblComputersystem.Domainrole <= 1 GROUP BY tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename ORDER BY Total DESC'),
    (N'Web50geteventsummaryAll', N'Event summary', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename, COUNT(tblNtlog.EventlogID) AS Total, MAX(tblNtlog.TimeGenerated) AS Lastevent FROM tblNtlog INNER JOIN tblNtlogSource ON tblNtlogSource.SourcenameID = tblNtlog.SourcenameID INNER JOIN tblAssets ON tblAssets.AssetID = tblNtlog.AssetID WHERE tblNtlog.SourcenameID = @sourcenameid AND tblNtlog.TimeGenerated > DATEADD(day, -@lastdays, GETDATE()) GROUP BY tblAssets.AssetID, tblAssets.AssetName, tblNtlogSource.Sourcename ORDER BY Total DESC'),
    (N'web50deploymentLogs', N'Deployment logs', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tsysPackages.PackageName, tblAssets.Scanserver FROM tsysPackageLogs INNER JOIN tblAssets ON tblAssets.AssetID = tsysPackageLogs.AssetID INNER JOIN tsysPackages ON tsysPackages.PackageID = tsysPackageLogs.PackageID WHERE tblAssets.Scanserver = @Servername ORDER BY tblAssets.AssetName, tsysPackages.PackageName'),
    (N'web50windowssoftware', N'Windows Software', N'SELECT tblSoftwareUni.softwareName AS Software, tblSoftwareUni.SoftwarePublisher AS Publisher, COUNT(tblSoftware.SoftwareID) AS Total FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblSoftware.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblSoftwareUni.softwareName, tblSoftwareUni.SoftwarePublisher ORDER BY tblSoftwareUni.softwareName'),
    (N'web50linuxsoftware', N'Linux Software', N'SELECT tblSoftwareUni.softwareName AS Software, tblLinuxSoftware.Version, COUNT(tblLinuxSoftware.AssetID) AS Total FROM tblLinuxSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblLinuxSoftware.SoftID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblLinuxSoftware.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblSoftwareUni.softwareName, tblLinuxSoftware.Version ORDER BY tblSoftwareUni.softwareName'),
    (N'web50macsoftware', N'Mac Software', N'SELECT tblSoftwareUni.softwareName AS Software, tblMacApplications.Version, COUNT(tblMacApplications.AssetID) AS Total FROM tblMacApplications INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblMacApplications.SoftID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblMacApplications.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblSoftwareUni.softwareName, tblMacApplications.Version ORDER BY tblSoftwareUni.softwareName'),
    (N'web50scannedlicensekeys', N'License: Software licensekey summary', N'SELECT tblSerialnumber.Product, tblSerialnumber.ProductKey, COUNT(tblSerialnumber.AssetID) AS Total FROM tblSerialnumber INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblSerialnumber.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblSerialnumber.Product, tblSerialnumber.ProductKey ORDER BY tblSerialnumber.Product, tblSerialnumber.ProductKey'),
    (N'web50scannedos', N'Scanned OS', N'SELECT tblOperatingsystem.Caption AS OS, tblOperatingsystem.ServicePackMajorVersion AS Servicepack, COUNT(tblOperatingsystem.AssetID) AS Total FROM tblOperatingsystem INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblOperatingsystem.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblOperatingsystem.Caption, tblOperatingsystem.ServicePackMajorVersion ORDER BY tblOperatingsystem.Caption'),
    (N'web50scannedqlservers', N'Scanned SQL Servers', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblSoftware.softwareVersion AS Version FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID INNER JOIN tblAssets ON tblAssets.AssetID = tblSoftware.AssetID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblSoftwareUni.softwareName LIKE ''Microsoft SQL Server%'' ORDER BY tblAssets.AssetName'),
    (N'web50scannedantivirus', N'Scanned Anti-virus', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAntivirus.DisplayName AS Antivirus, tblAntivirus.onAccessScanningEnabled AS Enabled, tblAntivirus.productUpToDate AS Uptodate FROM tblAntivirus INNER JOIN tblAssets ON tblAssets.AssetID = tblAntivirus.AssetID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 ORDER BY tblAssets.AssetName'),
    (N'web50softwaremac', N'Mac software of an asset', N'SELECT tblSoftwareUni.softwareName AS Software, tblMacApplications.Version, tblMacApplications.InstallDate FROM tblMacApplications INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblMacApplications.SoftID WHERE tblMacApplications.AssetID = @assetid ORDER BY tblSoftwareUni.softwareName'),
    (N'Web50FindsoftwareFullMac', N'Mac software report', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblMacApplications.Version, tblMacApplications.InstallDate FROM tblMacApplications INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblMacApplications.SoftID INNER JOIN tblAssets ON tblAssets.AssetID = tblMacApplications.AssetID WHERE tblSoftwareUni.softwareName = @soft ORDER BY tblAssets.AssetName'),
    (N'Web50FindsoftwareFullMacVersion', N'Mac software version report', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblMacApplications.Version, tblMacApplications.InstallDate FROM tblMacApplications INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblMacApplications.SoftID INNER JOIN tblAssets ON tblAssets.AssetID = tblMacApplications.AssetID WHERE tblSoftwareUni.softwareName = @soft AND tblMacApplications.Version = @v ORDER BY tblAssets.AssetName'),
    (N'Web50FindSoftwareFullVersion', N'Software report', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblSoftware.softwareVersion AS Version, tblSoftwareUni.SoftwarePublisher AS Publisher FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID INNER JOIN tblAssets ON tblAssets.AssetID = tblSoftware.AssetID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblSoftwareUni.softwareName = @soft AND ISNULL(tblSoftware.softwareVersion, '''') = @v ORDER BY tblAssets.AssetName'),
    (N'Web50FindSoftwareByPublisher', N'Software by publisher', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblSoftware.softwareVersion AS Version, tblSoftwareUni.SoftwarePublisher AS Publisher FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID INNER JOIN tblAssets ON tblAssets.AssetID = tblSoftware.AssetID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND tblSoftwareUni.SoftwarePublisher = @publisher ORDER BY tblAssets.AssetName, tblSoftwareUni.softwareName'),
    (N'web50getOSbyDescription', N'Assets with an operating system', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '''') + '' '' + COALESCE(tblOperatingsystem.OtherTypeDescription, ''''))) AS OS, tblAssets.Lastseen FROM tblOperatingsystem INNER JOIN tblAssets ON tblAssets.AssetID = tblOperatingsystem.AssetID INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssetCustom.State = 1 AND RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '''') + '' '' + COALESCE(tblOperatingsystem.OtherTypeDescription, ''''))) = @OS ORDER BY tblAssets.AssetName'),
    (N'Web50FindSQLServerFull', N'SQL Server report', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblSoftwareUni.softwareName AS Software, tblSoftware.softwareVersion AS Version FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftwareUni.SoftID = tblSoftware.softID INNER JOIN tblAssets ON tblAssets.AssetID = tblSoftware.AssetID WHERE tblSoftwareUni.softwareName LIKE ''Microsoft SQL Server%'' AND (tblSoftwareUni.softwareName = @name OR tblAssets.AssetName = @name) ORDER BY tblAssets.AssetName'),
    (N'allassets', N'All assets', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypename, tblAssets.Domain, tblAssets.IPAddress, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssets.Lastseen FROM tblAssets LEFT OUTER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype LEFT OUTER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID ORDER BY tblAssets.AssetName')
GO
-- Database options: the shrink-log option, off.
INSERT INTO tblGlobals (config, ValueBool) VALUES (N'shrinklog', 0)
GO
-- More widgets the dashboards offer (Default.aspx, helpdesk/Default.aspx): the note, the widget classes built
-- with their markup (Widgets/<ControlID>.aspx) and the news widget (Widgets/News.aspx).
INSERT INTO tsysWidgets (ControlID, Controlname, Icon) VALUES
    (N'note', N'Web Note', N'images/widget.png'), (N'Site', N'Website', N'images/widget.png'),
    (N'OneReport', N'Report', N'images/widget.png'), (N'Tickets', N'Tickets', N'images/widget.png'),
    (N'ScanStatus', N'Scan Status', N'images/widget.png'), (N'securityadvisory', N'Security Advisories', N'images/widget.png'),
    (N'SmtpActivity', N'SMTP Activity', N'images/widget.png'), (N'KioskSoftwareUpdates', N'Kiosk Software Updates', N'images/widget.png'),
    (N'HelpdeskReport', N'Helpdesk Report', N'images/widget.png'), (N'News', N'News', N'images/widget.png')
GO
-- The built-in reports the domain widgets, the asset group page and the custom scanning page link:
-- the computers of a domain, the assets where a scanned file or registry value was found.
INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES
    (N'Web50getdomain', N'Computers in a domain', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tsysOS.OSname AS OS, tblAssets.Lastseen FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID LEFT OUTER JOIN tsysOS ON tsysOS.OScode = tblAssets.OScode WHERE tblAssets.Assettype = -1 AND tblAssetCustom.State = 1 AND tblAssets.Domain = @domain ORDER BY tblAssets.AssetName'),
    (N'web50singlefilereport', N'Scanned file', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblFileVersions.FilePathfull, tblFileVersions.FileVersion, tblFileVersions.Filesize FROM tblFileVersions INNER JOIN tblAssets ON tblAssets.AssetID = tblFileVersions.AssetID WHERE tblFileVersions.FilePathfull = @name ORDER BY tblAssets.AssetName'),
    (N'web50registrysinglekey', N'Scanned registry value', N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblRegistry.Regkey, tblRegistry.Valuename, tblRegistry.Value FROM tblRegistry INNER JOIN tblAssets ON tblAssets.AssetID = tblRegistry.AssetID WHERE tblRegistry.Regkey = @regkey AND ISNULL(tblRegistry.Valuename, '''') = @vn ORDER BY tblAssets.AssetName')
GO
-- The chart widgets the dashboards load jqPlot for (Default.aspx, helpdesk/Default.aspx) and the alert-report
-- widget, each served at Widgets/<ControlID>.aspx.
INSERT INTO tsysWidgets (ControlID, Controlname, Icon) VALUES
    (N'AgentTracker', N'Agent Tracker', N'images/widget.png'), (N'TimeChart', N'Time Chart', N'images/widget.png'),
    (N'Chart', N'Chart', N'images/widget.png'), (N'eventsummary', N'Event Summary', N'images/widget.png'),
    (N'DashBoard', N'Alert Report', N'images/widget.png')
GO
