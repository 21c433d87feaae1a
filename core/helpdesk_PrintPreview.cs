/*
 * Gathers what a printable ticket page shows. Page_Load reads the helpdesk setup row, the look row
 * and the logo file name once, then LoadTicket fills the per-ticket tables for ?tid=. For a
 * ?tickets= list without ?tid=, Render calls LoadTicket again for each id and renders the whole
 * page once per ticket found, so the same fields are overwritten between renders. The fields are
 * protected so that the markup can read them while it renders.
 */
using System;
using System.Data;
using System.IO;
using System.Web.UI.HtmlControls;

/// <summary>
/// Code-behind of ~/helpdesk/PrintPreview.aspx?tid= (or ?tickets=1,2) (ASP.helpdesk_printpreview_aspx): the
/// ticket, its user and CC users, last update, custom fields, assets, events with their agents and
/// notes, and the helpdesk header (look row and logo file) that the printable page writes.
/// </summary>
public class helpdesk_PrintPreview : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    /// <summary>
    /// The ticket row, with its requester, source, agent, team and the notetype 3 note as its
    /// description. The joins on teams and notes can return more than one row, and the later
    /// queries of LoadTicket read only the first one.
    /// </summary>
    protected DataTable ticketdetails;
    protected DataTable user;
    protected DataTable ccusers;
    protected DataTable lastupdater;
    protected DataTable customfields;
    protected DataTable assets;
    protected DataTable schedule;
    protected DataTable agents;
    protected DataTable notes;
    protected DataTable hdheader;
    protected string hdlogo = "";
    /// <summary>
    /// True only when the ticket exists and HasTicketAccess allows it; when false, LoadTicket stops
    /// before it fills the other tables.
    /// </summary>
    protected bool hasaccess;
    /// <summary>
    /// The number of tickets from this ticket's requester, this one included. firstticket and
    /// lastticket are set only when the count is above zero.
    /// </summary>
    protected int nroftickets;
    protected DateTime firstticket;
    protected DateTime lastticket;
    protected DataRow hdSettings;

    protected void Page_Load(object sender, EventArgs e)
    {
        int tid;
        // A missing or non-numeric tid leaves 0, which matches no ticket, so in ?tickets= mode
        // ticketdetails starts out empty until Render loads each id.
        int.TryParse(Request["tid"], out tid);
        hdSettings = ((DataTable)Application["hdsetup"]).Rows[0];
        hdheader = LS.DB.ExecuteDataset("SELECT customheader, showname, font, name FROM htblhelpdesklook");
        string logodir = Server.MapPath("~/helpdesk/logo");
        // The logo is the first name that Directory.GetFiles returns; with no folder, or an empty
        // one, hdlogo stays empty.
        if (Directory.Exists(logodir) && Directory.GetFiles(logodir).Length > 0) hdlogo = Path.GetFileName(Directory.GetFiles(logodir)[0]);
        LoadTicket(tid);
    }

    /// <summary>tickets=1,2 (the ticket list's print of the checked tickets): each ticket's page, one after the other; an unknown one is left out.</summary>
    protected override void Render(System.Web.UI.HtmlTextWriter writer)
    {
        // With ?tid= given, or with no ?tickets= list, the page renders once with what Page_Load
        // loaded.
        if (Request["tid"] != null || Request["tickets"] == null)
        {
            base.Render(writer);
            return;
        }
        foreach (string id in Request["tickets"].Split(','))
        {
            int tid;
            // An id that does not parse becomes 0 and finds no ticket, so nothing is written for
            // it; tickets=4,x,9 renders ticket 4 and then ticket 9.
            int.TryParse(id, out tid);
            LoadTicket(tid);
            if (ticketdetails.Rows.Count > 0) base.Render(writer);
        }
    }

    private void LoadTicket(int tid)
    {
        ticketdetails = LS.DB.ExecuteDataset(@"SELECT htblticket.ticketid, htblticket.subject, htblticket.date, htblticket.agentinitiated, htblticket.ticketstateid, htblticket.tickettypeid, htblticket.agentid,
                fromuser.userid AS fromuserid, fromuser.username AS fromusername, fromuser.email AS fromemail, htblsource.icon AS sourceicon, htblsource.name AS sourcename,
                agentuser.name AS agentname, agentuser.email AS agentemail, htblticketteam.teamid, htblteams.color AS teamcolor, htblnotes.note AS description
            FROM htblticket LEFT OUTER JOIN htblusers fromuser ON fromuser.userid = htblticket.fromuserid
                LEFT OUTER JOIN htblsource ON htblsource.sourceid = htblticket.sourceid
                LEFT OUTER JOIN htblagents ON htblagents.agentid = htblticket.agentid LEFT OUTER JOIN htblusers agentuser ON agentuser.userid = htblagents.userid
                LEFT OUTER JOIN htblticketteam ON htblticketteam.ticketid = htblticket.ticketid LEFT OUTER JOIN htblteams ON htblteams.teamid = htblticketteam.teamid
                LEFT OUTER JOIN htblnotes ON htblnotes.ticketid = htblticket.ticketid AND htblnotes.notetype = 3
            WHERE htblticket.ticketid = @p1", LS.DB.NewDBParameter("@p1", tid));
        // && skips HasTicketAccess when ticketdetails is empty.
        hasaccess = ticketdetails.Rows.Count > 0 && LS.Controllers.TicketController.HasTicketAccess(tid);
        if (!hasaccess) return;

        user = LS.DB.ExecuteDataset("SELECT userid, username, userdomain, name, email, address, company, department, telephone, mobile, info FROM htblusers WHERE userid = @p1", LS.DB.NewDBParameter("@p1", ticketdetails.Rows[0]["fromuserid"]));
        ccusers = LS.DB.ExecuteDataset(@"SELECT htblusers.userid, htblusers.username, htblusers.userdomain, htblusers.name, htblusers.email, htblusers.address, htblusers.company, htblusers.telephone, htblusers.mobile
            FROM htblticketuserrelation INNER JOIN htblusers ON htblusers.userid = htblticketuserrelation.userid WHERE htblticketuserrelation.ticketid = @p1 ORDER BY htblusers.name", LS.DB.NewDBParameter("@p1", tid));
        // When the requester id is NULL, nothing matches, so COUNT gives 0 and MIN and MAX give
        // NULL.
        DataTable history = LS.DB.ExecuteDataset("SELECT COUNT(ticketid) AS nr, MIN(date) AS first, MAX(date) AS last FROM htblticket WHERE fromuserid = @p1", LS.DB.NewDBParameter("@p1", ticketdetails.Rows[0]["fromuserid"]));
        nroftickets = Convert.ToInt32(history.Rows[0]["nr"]);
        // Converting those NULL dates would throw, so they are read only when at least one ticket
        // was counted.
        if (nroftickets > 0)
        {
            firstticket = Convert.ToDateTime(history.Rows[0]["first"]);
            lastticket = Convert.ToDateTime(history.Rows[0]["last"]);
        }
        // TOP 1 by date descending gives the newest note and its writer's name; the result is
        // empty when no note has a matching user.
        lastupdater = LS.DB.ExecuteDataset(@"SELECT TOP 1 htblnotes.date, htblusers.name FROM htblnotes INNER JOIN htblusers ON htblusers.userid = htblnotes.userid
            WHERE htblnotes.ticketid = @p1 ORDER BY htblnotes.date DESC", LS.DB.NewDBParameter("@p1", tid));
        customfields = LS.DB.ExecuteDataset("SELECT fieldid, data FROM htblticketcustomfield WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", tid));
        assets = LS.DB.ExecuteDataset(@"SELECT tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 FROM htblticketasset INNER JOIN tblAssets ON tblAssets.AssetID = htblticketasset.assetid
            INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype WHERE htblticketasset.ticketid = @p1 ORDER BY tblAssets.AssetName", LS.DB.NewDBParameter("@p1", tid));
        schedule = LS.DB.ExecuteDataset(@"SELECT htblschedule.scheduleid, htblschedule.title, htblschedule.description, htblschedule.date, htblscheduletypes.color
            FROM htblschedule INNER JOIN htblscheduletypes ON htblscheduletypes.typeid = htblschedule.typeid WHERE htblschedule.ticketid = @p1 ORDER BY htblschedule.date", LS.DB.NewDBParameter("@p1", tid));
        // The scheduleid lets the page match each agent name to its event in schedule.
        agents = LS.DB.ExecuteDataset(@"SELECT htblscheduleagents.scheduleid, htblusers.name AS agentname FROM htblscheduleagents INNER JOIN htblagents ON htblagents.agentid = htblscheduleagents.agentid
            INNER JOIN htblusers ON htblusers.userid = htblagents.userid INNER JOIN htblschedule ON htblschedule.scheduleid = htblscheduleagents.scheduleid WHERE htblschedule.ticketid = @p1", LS.DB.NewDBParameter("@p1", tid));
        notes = LS.Controllers.TicketController.GetNotes(tid);
    }
}
