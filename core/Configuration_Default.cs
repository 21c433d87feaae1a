using System;
using System.Data;

/// <summary>
/// Code-behind of ~/configuration/Default.aspx: what the licence page's markup reads.
/// The licence itself is LS.User.Current().License; the page only names its parts.
/// </summary>
public partial class Configuration_Default
{
    protected LS.LicenseStatus LicenseStatus;
    protected bool FreeOrTrial;
    protected string Validuntil;
    protected string agenttrialvalidto;
    protected int activeagents;
    protected bool agenttrial;
    /// <summary>The agent licence keys entered (HelpdeskLicensesActions.aspx) with their state; a key's state comes from the licence service, as the installation's key does, so without it none is valid.</summary>
    protected DataTable agentlicenses = new DataTable();
    protected DataTable Dsservices;
    protected string Webversion;
    protected string Serviceversion;
    protected bool Updates;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.License license = LS.User.Current().License;
        LicenseStatus = license.Status;
        FreeOrTrial = license.Edition == LS.LicenseType.Free || license.Edition == LS.LicenseType.Trial;
        Validuntil = license.Validto.ToString(LS.User.Current().DateFormat);
        agenttrialvalidto = license.AgentTrialValidTo.ToString(LS.User.Current().DateFormat);
        agenttrial = license.AgentTrial;
        foreach (string column in new[] { "agentlicensestatus", "agentorderreference", "agentOrderedby", "agentlicensequantity", "agentvalidto", "agentvaliddays", "assigned", "licenseid" })
            agentlicenses.Columns.Add(column);
        agentlicenses.Columns["agentvalidto"].DataType = typeof(DateTime);
        //a key the licence service never confirmed is valid to the day it was entered
        foreach (DataRow key in LS.DB.ExecuteDataset("SELECT LicenseID, Added FROM tsysAgentLicenses ORDER BY LicenseID").Rows)
            agentlicenses.Rows.Add("Invalid", "", "", 0, key["Added"], (DateTime.Now - (DateTime)key["Added"]).Days, "", key["LicenseID"]);
        activeagents = Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(*) FROM htblagents WHERE active = 1"));

        Dsservices = LS.DB.ExecuteDataset("SELECT Servername AS servername, Version AS version FROM tsysASServers ORDER BY Servername");
        Webversion = LS.General.GetWebversion();
        Serviceversion = Convert.ToString(LS.DB.ExecuteScalar("SELECT MAX(Version) FROM tsysASServers"));
        Updates = Convert.ToString(LS.DB.ExecuteScalar("SELECT ValueBool FROM tblGlobals WHERE config = @p1", LS.DB.NewDBParameter("@p1", "autoupdate"))) == "True";
    }
}
