using System;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of the Server Options page (~/configuration/ServerOptions/Default.aspx; its first
/// class name Configuration_DatabaseServer_Default is the database-server page's): the scan servers
/// (?server= the one shown, else the first) and the options of the shown one, from tsysASServers.
/// The form posts to Scanning/ScanningMethods/ScanningServerActions.aspx (setserversettings, scanwarranty).
/// </summary>
public class configuration_ServerOptions_Default : LS.NoViewStatePage
{
    protected CheckBox MAKEACTIVE, NACOMP, DELCOMP, RMADCOMP, NAADCOMP, RMDICOMP, NADICOMP, REFRADCOMP, RMADUSER, RMDIUSER, REFRADUSERS, DELHIST,
        KEEPSCANLOGS, DELETESCANLOGS, enableProxy, enableProxyAuth, enableWarrantyScanning, chkscanevwarning, chkscanevinformation, chkscanevsuccess,
        chkscanevfailure, UseFileEncryption, renamedComputerDetection;
    protected TextBox NACOMPDAYS, DELCOMPDAYS, DELHISTDAYS, DELEVENTDAYS, DELSYSLOGDAYS, DELLOGONINFO, DELUptimeDays, DELDEPLOYMENTLOGDAYS,
        delconfigurationlogdays, delloginlogdays, KEEPSCANLOGSDAYS, proxyName, proxyPort, ProxyTimeout, proxyLogin, proxyPassword, proxyDomain,
        Listenport, ConcurrentThreads, IPscanThreads, MaxDeploymentThreads;
    protected Literal proxyhash;

    public string Scanserver = "";
    public DataTable Servers;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ScanningMethods);
        Servers = LS.DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
        Scanserver = Request["server"] ?? (Servers.Rows.Count > 0 ? Servers.Rows[0]["Servername"].ToString() : "");
        DataTable settings = LS.DB.ExecuteDataset("SELECT * FROM tsysASServers WHERE Servername = @p1", LS.DB.NewDBParameter("@p1", Scanserver));
        if (settings.Rows.Count == 0) return;
        DataRow row = settings.Rows[0];
        foreach (CheckBox box in new CheckBox[] { MAKEACTIVE, NACOMP, DELCOMP, RMADCOMP, NAADCOMP, RMDICOMP, NADICOMP, REFRADCOMP, RMADUSER, RMDIUSER, REFRADUSERS, DELHIST,
            KEEPSCANLOGS, DELETESCANLOGS, enableProxy, enableProxyAuth, enableWarrantyScanning, chkscanevwarning, chkscanevinformation, chkscanevsuccess,
            chkscanevfailure, UseFileEncryption, renamedComputerDetection })
            box.Checked = LS.Utils.FixDbNull<bool>(row[box.ID]);
        foreach (TextBox text in new TextBox[] { NACOMPDAYS, DELCOMPDAYS, DELHISTDAYS, DELEVENTDAYS, DELSYSLOGDAYS, DELLOGONINFO, DELUptimeDays, DELDEPLOYMENTLOGDAYS,
            delconfigurationlogdays, delloginlogdays, KEEPSCANLOGSDAYS, proxyName, proxyPort, ProxyTimeout, proxyLogin, proxyDomain,
            Listenport, ConcurrentThreads, IPscanThreads, MaxDeploymentThreads })
            text.Text = Convert.ToString(row[text.ID]);
        // A password box shows no text: the stars stand for a stored password (the script skips them).
        if (Convert.ToString(row["proxyPassword"]) != "") proxyPassword.Attributes["value"] = "********";
        // The proxy's boxes (required by the form's check) are off while their option is off.
        proxyName.Enabled = proxyPort.Enabled = ProxyTimeout.Enabled = enableProxy.Checked;
        proxyLogin.Enabled = proxyPassword.Enabled = proxyDomain.Enabled = enableProxyAuth.Checked;
    }
}
