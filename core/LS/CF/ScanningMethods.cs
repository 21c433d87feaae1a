/*
 * Fills the scan server page's tables, one query per table. The server list is read first, because
 * when no ?server= is given the page falls back to its first name. The chosen name then becomes
 * the single @server parameter that filters every later query. The licence count is the only value
 * not read from the database; it comes from the signed-in user.
 */
using System.Data;
using System.Web;

namespace LS.CF
{
    /// <summary>
    /// The scan server page (Scanning/ScanningMethods/Default.aspx): the server shown
    /// (?server=, else the first), its details (tsysASServers), the OU and site filters of its domain
    /// targets, its exclusions by IP address, asset name, domain and asset type, its ignored events,
    /// all servers, its report targets, the assets the licence counts and its preferred domain
    /// controllers.
    /// </summary>
    public static class ScanningMethods
    {
        public static void Load(ref string Scanserver, ref DataTable ServerDetails, ref DataTable OUfilter, ref DataTable Sitefilter, ref DataTable IpExclude, ref DataTable Donotscan,
            ref DataTable ExcludeDomain, ref DataTable Servers, ref DataTable ReportScan, ref DataTable ExcludeType, ref DataTable EventIgnore, ref int licensedAssets, ref DataTable DomainControllers)
        {
            // Servers must be read before Scanserver is chosen, because the fallback name is taken
            // from its first row.
            Servers = DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
            // With no ?server= and no rows in tsysASServers, Scanserver is "". Every later query
            // then matches only rows whose server column is empty.
            Scanserver = HttpContext.Current.Request["server"] ?? (Servers.Rows.Count > 0 ? Servers.Rows[0]["Servername"].ToString() : "");
            IDbDataParameter server = DB.NewDBParameter("@server", Scanserver);
            ServerDetails = DB.ExecuteDataset("SELECT * FROM tsysASServers WHERE Servername = @server", server);
            // OU filters hold no server column, so they reach the server through their scan
            // target's ScheduleID. A target with several OU filters gives one row per filter.
            OUfilter = DB.ExecuteDataset("SELECT f.ScheduleID, f.OU FROM tsysScanOUFilters f JOIN tsysScanTargets t ON t.ScheduleID = f.ScheduleID WHERE t.Scanserver = @server ORDER BY f.OU", server);
            // Site filters reach the server the same way as OU filters, through tsysScanTargets on
            // ScheduleID.
            Sitefilter = DB.ExecuteDataset("SELECT f.ScheduleID, f.Sitename FROM tsysScanSiteFilters f JOIN tsysScanTargets t ON t.ScheduleID = f.ScheduleID WHERE t.Scanserver = @server ORDER BY f.Sitename", server);
            IpExclude = DB.ExecuteDataset("SELECT Ipaddress, Comment, EventcodeID FROM scanningipexclude WHERE ScanServer = @server ORDER BY Ipaddress", server);
            Donotscan = DB.ExecuteDataset("SELECT AssetName, Comment, EventcodeID FROM scanningdonotscan WHERE ScanServer = @server ORDER BY AssetName", server);
            ExcludeDomain = DB.ExecuteDataset("SELECT DomainName, Comment, EventcodeID FROM scanningexcludedomain WHERE ScanServer = @server ORDER BY DomainName", server);
            // Only targets of Type 6 are listed. The LEFT JOIN keeps a target whose Report matches
            // no Reportquery, leaving Reporttitle null. Several reports sharing one query repeat
            // the target.
            ReportScan = DB.ExecuteDataset("SELECT t.ScheduleID, t.Report, r.Reporttitle FROM tsysScanTargets t LEFT JOIN tsysreports r ON r.Reportquery = t.Report WHERE t.Scanserver = @server AND t.Type = 6", server);
            // The inner join drops any exclusion whose assettypeid has no row in assettypes.
            ExcludeType = DB.ExecuteDataset("SELECT adt.AssetTypename, adt.AssetTypeicon16, sie.Comment, sie.EventcodeID FROM scanningexcludetype sie JOIN assettypes adt ON adt.assettypeid = sie.assettypeid WHERE sie.ScanServer = @server ORDER BY adt.AssetTypename", server);
            // An ignored event shows only when both its code and its source match a row of
            // fweventsources.
            EventIgnore = DB.ExecuteDataset("SELECT SIE.ID, SIE.Eventcode, SIE.Comment, SIE.IgnoreID, FWS.sourcename FROM scanningeventignore SIE INNER JOIN fweventsources FWS ON SIE.Eventcode = FWS.eventcodeid AND SIE.Eventsource = FWS.eventsource WHERE SIE.scanserver = @server", server);
            // The licence count is read from the current user's licence, not from the database.
            licensedAssets = User.Current().License.Assets;
            DomainControllers = DB.ExecuteDataset("SELECT DomainControllerDns, DomainNetbios FROM tsysScanDomainControllers WHERE Scanserver = @server ORDER BY DomainControllerDns", server);
        }
    }
}
