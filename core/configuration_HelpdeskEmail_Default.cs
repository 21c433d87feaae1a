using System;
using System.Data;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/configuration/HelpdeskEmail/Default.aspx (ASP.configuration_helpdeskemail_default_aspx,
/// 008_ASP): the e-mail accounts, the e-mail settings of the helpdesk setup, the scanning servers,
/// the regex filters, the dispatching rules, the automatic closing rules and the e-mail templates.
/// </summary>
public partial class configuration_HelpdeskEmail_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected bool hasherror;
    protected DataRow DsSetup;
    protected DataTable DsEmailAccounts;
    protected DataTable scanservers;
    protected DataTable DsFilters;
    protected DataTable DsRules;
    protected DataTable DsAutomaticClose;
    protected DataTable DsTemplates;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        DsSetup = DB.ExecuteDataset("SELECT timeout, emailprefix, rejectunknownid, addnewclient, accepteddomains, cannotaddclient, cannotaddclienttext, threshold, footer, footertype FROM htblhelpdesksetup").Rows[0];
        DsEmailAccounts = DB.ExecuteDataset("SELECT accountid, displayname, '' AS password FROM htblemailaccounts ORDER BY displayname");
        scanservers = DB.ExecuteDataset("SELECT Servername, mailserver FROM tsysASServers ORDER BY Servername");
        DsFilters = DB.ExecuteDataset("SELECT filterid, filter, type FROM htblemailfilters ORDER BY type, filter");
        DsRules = DB.ExecuteDataset("SELECT ruleid, name, description, enabled, stopdispatching FROM htblspecialrules ORDER BY sortorder, ruleid");
        DsAutomaticClose = DB.ExecuteDataset("SELECT * FROM htblautomaticclose ORDER BY autocloseid");
        DsTemplates = DB.ExecuteDataset("SELECT templateid, name, replytype, '' AS states, '' AS types, '' AS priorities, addnotehistory, enabled FROM htblemailtemplates ORDER BY name");
    }
}
