/*
 * Loads every list the ticket content page draws after a role check, each by its own query into
 * its own field, plus the icon names from LS.WS.TicketContent.GetIcons. DsTeams and DsTypes come
 * from left joins, so a team with several ticket types appears once per type, a team with none
 * appears once with a null typename, and a type likewise repeats per linked team.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/configuration/TicketContent/Default.aspx (ASP.configuration_ticketcontent_default_aspx):
/// the teams, ticket types, states, priorities, agents and reply-template categories the
/// page lists, the helpdesk setup's defaults, the type icons and the colour palette.
/// </summary>
public partial class configuration_TicketContent_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable DsTeams;
    protected DataTable DsTypes;
    protected DataTable DsSetup;
    protected DataTable DsAgents;
    protected DataTable DsStates;
    protected DataTable DsPriorities;
    protected DataTable DsTemplateCategories;
    protected IEnumerable<string> icons;
    /// <summary>
    /// Twenty colour codes for the page; Metrocolors2 holds the same twenty in the same order.
    /// </summary>
    protected string[] Metrocolors = new string[] { "#a4c400", "#60a917", "#008a00", "#00aba9", "#1ba1e2", "#0050ef", "#6a00ff", "#aa00ff", "#f472d0", "#d80073", "#a20025", "#e51400", "#fa6800", "#f0a30a", "#e3c800", "#825a2c", "#6d8764", "#647687", "#76608a", "#87794e" };
    protected string[] Metrocolors2 = new string[] { "#a4c400", "#60a917", "#008a00", "#00aba9", "#1ba1e2", "#0050ef", "#6a00ff", "#aa00ff", "#f472d0", "#d80073", "#a20025", "#e51400", "#fa6800", "#f0a30a", "#e3c800", "#825a2c", "#6d8764", "#647687", "#76608a", "#87794e" };

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        // Ordered by name and then id, so the rows of two teams with the same name stay grouped
        // per team.
        DsTeams = DB.ExecuteDataset("SELECT htblteams.teamid, htblteams.teamname, htblteams.color, htbltickettypes.typename FROM htblteams LEFT JOIN htbltickettypeteams ON htbltickettypeteams.teamid = htblteams.teamid LEFT JOIN htbltickettypes ON htbltickettypes.tickettypeid = htbltickettypeteams.tickettypeid ORDER BY htblteams.teamname, htblteams.teamid, htbltickettypes.typename");
        DsTypes = DB.ExecuteDataset("SELECT htbltickettypes.*, htbltickettypeteams.teamid FROM htbltickettypes LEFT JOIN htbltickettypeteams ON htbltickettypeteams.tickettypeid = htbltickettypes.tickettypeid ORDER BY htbltickettypes.typename");
        DsSetup = DB.ExecuteDataset("SELECT defaulttickettype, defaultpriority, defaultsourceid FROM htblhelpdesksetup");
        // Only active agents, joined to their user row for the name, domain and username.
        DsAgents = DB.ExecuteDataset("SELECT htblagents.agentid, htblusers.name, htblusers.userdomain, htblusers.username FROM htblagents JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblagents.active = 1 ORDER BY htblusers.name");
        // States and priorities come in sortorder, the order that the sort action of
        // TicketContentActions writes.
        DsStates = DB.ExecuteDataset("SELECT * FROM htblticketstates ORDER BY sortorder");
        DsPriorities = DB.ExecuteDataset("SELECT * FROM htblpriorities ORDER BY sortorder");
        DsTemplateCategories = DB.ExecuteDataset("SELECT categoryid, name FROM htbltemplatecategories ORDER BY name");
        icons = LS.WS.TicketContent.GetIcons();
    }
}
