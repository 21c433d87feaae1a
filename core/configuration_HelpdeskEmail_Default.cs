/*
 * Loads the helpdesk e-mail settings page's data into protected fields that the markup reads: the
 * setup row, the e-mail accounts, the scanning servers, the filters, the dispatching rules, the
 * automatic closing rules and the templates. Page_Load first runs the role check with
 * Permission.Roles and then the fixed queries. It then walks the closing rules and the templates
 * row by row, and Names fills each row's states, types and priorities columns from its link
 * tables. That adds two queries per closing rule and three per template to the fixed seven.
 */
using System;
using System.Data;
using System.Linq;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/configuration/HelpdeskEmail/Default.aspx (ASP.configuration_helpdeskemail_default_aspx):
/// the e-mail accounts, the e-mail settings of the helpdesk setup, the scanning servers,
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
        // Only the first row of htblhelpdesksetup is read, and an empty table throws here before
        // any other data loads.
        DsSetup = DB.ExecuteDataset("SELECT timeout, emailprefix, rejectunknownid, addnewclient, accepteddomains, cannotaddclient, cannotaddclienttext, threshold, footer, footertype FROM htblhelpdesksetup").Rows[0];
        // The stored passwords are not selected; each account row carries an empty password column
        // in their place.
        DsEmailAccounts = DB.ExecuteDataset("SELECT accountid, displayname, '' AS password FROM htblemailaccounts ORDER BY displayname");
        scanservers = DB.ExecuteDataset("SELECT Servername, mailserver FROM tsysASServers ORDER BY Servername");
        DsFilters = DB.ExecuteDataset("SELECT filterid, filter, type FROM htblemailfilters ORDER BY type, filter");
        // Rules with equal sortorder fall back to ruleid, so their listed order stays the same
        // from one load to the next.
        DsRules = DB.ExecuteDataset("SELECT ruleid, name, description, enabled, stopdispatching FROM htblspecialrules ORDER BY sortorder, ruleid");
        DsAutomaticClose = DB.ExecuteDataset("SELECT * FROM htblautomaticclose ORDER BY autocloseid");
        DsTemplates = DB.ExecuteDataset("SELECT templateid, name, replytype, '' AS states, '' AS types, '' AS priorities, addnotehistory, enabled FROM htblemailtemplates ORDER BY name");
        // The states, types and priorities columns: the names in each row's link tables.
        foreach (DataRow row in DsAutomaticClose.Rows)
        {
            // The row's autocloseid becomes @p1; states follow the ticket states' own sortorder,
            // while types are listed by name.
            row["states"] = Names("SELECT htblticketstates.statename FROM htblautomaticcloseticketstates INNER JOIN htblticketstates ON htblticketstates.ticketstateid = htblautomaticcloseticketstates.ticketstateid WHERE autocloseid = @p1 ORDER BY htblticketstates.sortorder", row["autocloseid"]);
            row["types"] = Names("SELECT htbltickettypes.typename FROM htblautomaticclosetickettypes INNER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblautomaticclosetickettypes.tickettypeid WHERE autocloseid = @p1 ORDER BY htbltickettypes.typename", row["autocloseid"]);
        }
        foreach (DataRow row in DsTemplates.Rows)
        {
            // Same as for closing rules, keyed by templateid; priorities follow
            // htblpriorities.sortorder.
            row["states"] = Names("SELECT htblticketstates.statename FROM htblemailtemplatesticketstates INNER JOIN htblticketstates ON htblticketstates.ticketstateid = htblemailtemplatesticketstates.ticketstateid WHERE templateid = @p1 ORDER BY htblticketstates.sortorder", row["templateid"]);
            row["types"] = Names("SELECT htbltickettypes.typename FROM htblemailtemplatestickettypes INNER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblemailtemplatestickettypes.tickettypeid WHERE templateid = @p1 ORDER BY htbltickettypes.typename", row["templateid"]);
            row["priorities"] = Names("SELECT htblpriorities.name FROM htblemailtemplatespriorities INNER JOIN htblpriorities ON htblpriorities.priority = htblemailtemplatespriorities.priority WHERE templateid = @p1 ORDER BY htblpriorities.sortorder", row["templateid"]);
        }
    }

    /// <summary>The names a query of one row's links gives, comma-separated.</summary>
    private static string Names(string sql, object id)
    {
        // Runs the query with id as @p1 and joins the first column of each result row; for example
        // the rows Open and Closed give "Open, Closed", and no rows give an empty string.
        return string.Join(", ", DB.ExecuteDataset(sql, DB.NewDBParameter("@p1", id)).AsEnumerable().Select(x => Convert.ToString(x[0])));
    }
}
