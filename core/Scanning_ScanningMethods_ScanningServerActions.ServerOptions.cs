using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The actions of Scanning/ScanningMethods/ScanningServerActions.aspx that the Server Options page
/// (configuration_ServerOptions_Default) posts, each answering a text: setserversettings
/// (the page's form, for ?server=) and scanwarranty (queues warranty scans for the scanning service:
/// all=true every computer, else comp= the asset kind or "failed", nonparseonly=, old=); its delete
/// link delserver (&amp;server=); and getscantime, which the edit-target popup posts. The rest of
/// the page is in core/ScanningServerActions.aspx.cs and the class's other files.
/// </summary>
public partial class Scanning_ScanningMethods_ScanningServerActions : LS.NoViewStatePage
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (Request["action"] == "setserversettings" || Request["action"] == "scanwarranty" || Request["action"] == "delserver")
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ScanningMethods);
        if (Request["action"] == "setserversettings") SetServerSettings();
        else if (Request["action"] == "scanwarranty")
        {
            LS.DB.ExecuteNonQuery("INSERT INTO tsysWarrantyScanQueue (Servername, AllAssets, NonParseOnly, Old, AssetKind) VALUES (@p1, @p2, @p3, @p4, @p5)",
                LS.DB.NewDBParameter("@p1", (object)Request["server"] ?? DBNull.Value), LS.DB.NewDBParameter("@p2", Request["all"] == "true"),
                LS.DB.NewDBParameter("@p3", Request["nonparseonly"] == "true"), LS.DB.NewDBParameter("@p4", Request["old"] == "true"),
                LS.DB.NewDBParameter("@p5", (object)Request["comp"] ?? DBNull.Value));
            Response.Write(LS.Tr.Do("The warranty scan has been queued"));
        }
        else if (Request["action"] == "delserver")
        {
            // The page's delete link: the server, its scan targets and domain controllers, then the page again.
            foreach (string table in new string[] { "tsysScanTargets WHERE Scanserver", "tsysScanDomainControllers WHERE Scanserver", "tsysASServers WHERE Servername" })
                LS.DB.ExecuteNonQuery("DELETE FROM " + table + " = @p1", LS.DB.NewDBParameter("@p1", Request["server"]));
            Response.Redirect(LS.General.PathPrefix() + "configuration/ServerOptions/Default.aspx", false);
        }
        else if (Request["action"] == "getscantime") Response.Write(ScanTime());
        else return;
        Response.End();
    }

    /// <summary>
    /// The time the server (servername) takes to ping an IP range (ipstart to ipend, timeout seconds
    /// each) with its scanning threads (ConcurrentThreads), as the edit-target form shows it.
    /// </summary>
    private string ScanTime()
    {
        System.Net.IPAddress start, end;
        int timeout;
        if (!System.Net.IPAddress.TryParse(Request["ipstart"] ?? "", out start) || !System.Net.IPAddress.TryParse(Request["ipend"] ?? "", out end) || !int.TryParse(Request["timeout"], out timeout))
            return LS.Tr.Do("Please enter a valid IP range");
        long count = IPNumber(end) - IPNumber(start) + 1;
        if (count < 1) return LS.Tr.Do("Please enter a valid IP range");
        object threads = LS.DB.ExecuteScalar("SELECT ConcurrentThreads FROM tsysASServers WHERE Servername = @p1", LS.DB.NewDBParameter("@p1", Request["servername"]));
        long rounds = (count + Math.Max(1, Convert.ToInt32(threads ?? 1)) - 1) / Math.Max(1, Convert.ToInt32(threads ?? 1));
        return LS.Tr.Do("Estimated scan time") + ": " + TimeSpan.FromSeconds(rounds * timeout).ToString();
    }

    private static long IPNumber(System.Net.IPAddress ip)
    {
        byte[] b = ip.GetAddressBytes();
        return b.Length != 4 ? 0 : ((long)b[0] << 24) + (b[1] << 16) + (b[2] << 8) + b[3];
    }

    /// <summary>
    /// Saves each option column of the server's tsysASServers row from the posted control of that
    /// name (the form posts a control's unique name, "...$ID"): a check box is on when posted, the
    /// stars of the password box keep the stored password, a column the form does not post (a
    /// disabled proxy box, the server's Version) keeps its value, UseFileEncryption holds for all servers.
    /// </summary>
    private void SetServerSettings()
    {
        DataTable settings = LS.DB.ExecuteDataset("SELECT * FROM tsysASServers WHERE Servername = @p1", LS.DB.NewDBParameter("@p1", Request["server"]));
        if (settings.Rows.Count == 0)
        {
            Response.Write(LS.Tr.Do("This scan server does not exist"));
            return;
        }
        Dictionary<string, string> posted = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (string key in Request.Form.AllKeys)
            if (key != null) posted[key.Substring(key.LastIndexOf('$') + 1)] = Request.Form[key];
        List<string> sets = new List<string>();
        List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter> { LS.DB.NewDBParameter("@p0", Request["server"]) };
        foreach (DataColumn column in settings.Columns)
        {
            string value;
            posted.TryGetValue(column.ColumnName, out value);
            object setting;
            if (column.ColumnName == "Servername" || column.ColumnName == "mailserver" || column.ColumnName == "UseFileEncryption") continue;
            else if (column.DataType == typeof(bool)) setting = value != null;
            else if (value == null || column.ColumnName == "proxyPassword" && value == "********") continue;
            else if (column.DataType == typeof(int)) setting = int.Parse(value);
            else setting = value;
            parameters.Add(LS.DB.NewDBParameter("@p" + parameters.Count, setting));
            sets.Add(column.ColumnName + " = @p" + (parameters.Count - 1));
        }
        LS.DB.ExecuteNonQuery("UPDATE tsysASServers SET " + string.Join(", ", sets) + " WHERE Servername = @p0", parameters.ToArray());
        LS.DB.ExecuteNonQuery("UPDATE tsysASServers SET UseFileEncryption = @p1", LS.DB.NewDBParameter("@p1", posted.ContainsKey("UseFileEncryption")));
        Response.Write(LS.Tr.Do("Settings saved"));
    }
}
