using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/helpdesk/helpdesk.master (ASP.helpdesk_helpdesk_master): the helpdesk
/// look and setup rows, the tab bar's state (the fixed tabs, the ticket being viewed, the user's
/// filter tabs and the selected one) and the helpdesk lists that the content pages read.
/// </summary>
public class helpdesk_helpdesk : LS.MasterPage
{
    protected ContentPlaceHolder helpdeskhead;
    protected ContentPlaceHolder helpdeskcontent;
    protected PlaceHolder hdmenubar;

    public DataRow hdlook;
    public DataRow hdSettings;
    protected bool websiteaccess;
    protected bool askforemail;
    /// <summary>Request["tid"]: the ticket (above 0) or new-ticket tab (-5 and below) being viewed.</summary>
    public int TicketID;
    /// <summary>The selected tab: a ticket, -1 calendar, -3 knowledge base, -4 dashboard.</summary>
    protected int tabid = -99999;
    /// <summary>The selected filter tab (Tickets.aspx?fid=); -99999 when none is shown.</summary>
    public int filterid = -99999;
    protected IDictionary<int, string> opentabs = new Dictionary<int, string>();
    protected IDictionary<int, DataRow> filtertabs = new Dictionary<int, DataRow>();
    protected IDictionary<string, int> filtercache;

    public Dictionary<int, LS.Models.TicketType> tickettypes;
    public Dictionary<int, LS.Models.TicketType> filteredtickettypes;
    public Dictionary<int, LS.Models.Priority> priorities;
    public Dictionary<int, LS.Models.HDSource> hdsource;
    public Dictionary<int, LS.Models.News> news;
    /// <summary>The asset the user was last seen on (the new ticket's default asset).</summary>
    public string usercomputer = "";

    /// <summary>Loaded at Init, so the content page finds it when it loads and renders.</summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        LS.User user = LS.User.Current();
        hdlook = ((DataTable)Application["hdlook"]).Rows[0];
        hdSettings = ((DataTable)Application["hdsetup"]).Rows[0];
        websiteaccess = user.IsInRole(LS.Enums.Permission.Login);
        askforemail = Convert.ToString(LS.DB.ExecuteScalar("SELECT email FROM htblusers WHERE userid = @p1", LS.DB.NewDBParameter("@p1", user.UserID))) == "";
        int.TryParse(Request["tid"], out TicketID);

        tickettypes = LS.Controllers.TicketTypeController.GetCachedTicketTypes();
        filteredtickettypes = tickettypes.Where(t => t.Value.Enabled).ToDictionary(t => t.Key, t => t.Value);
        priorities = LS.Controllers.PriorityController.GetCachedPriorities();
        hdsource = LS.Controllers.HDSourceController.GetCachedSources();
        news = LS.Controllers.NewsController.GetClonedCachedNews();
        object computer = LS.DB.ExecuteScalar("SELECT TOP 1 AssetName FROM tblAssets WHERE Username = @p1 AND Userdomain = @p2 ORDER BY Lastseen DESC", LS.DB.NewDBParameter("@p1", user.UserName), LS.DB.NewDBParameter("@p2", user.UserDomain));
        if (computer != null && computer != DBNull.Value) usercomputer = computer.ToString();

        // The fixed tabs, then the ticket being viewed.
        opentabs[-4] = "";
        opentabs[-1] = "";
        opentabs[-3] = "";
        if (TicketID > 0)
        {
            object subject = LS.DB.ExecuteScalar("SELECT subject FROM htblticket WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", TicketID));
            if (subject != null) opentabs[TicketID] = Convert.ToString(subject);
        }
        else if (TicketID <= -5) opentabs[TicketID] = "";

        string page = Page.AppRelativeVirtualPath.ToLowerInvariant();
        if (page == "~/helpdesk/ticket.aspx" || page == "~/helpdesk/newticket.aspx") tabid = TicketID;
        else if (page.StartsWith("~/calendar/")) tabid = -1;
        else if (page.StartsWith("~/knowledgebase/")) tabid = -3;
        else if (page == "~/helpdesk/default.aspx") tabid = -4;

        // The filter tabs: the user's saved ticket filters, or one tab of the user's tickets.
        DataTable filters = LS.DB.ExecuteDataset("SELECT filterid, title FROM htblcustomticketfilters WHERE userid = @p1 ORDER BY filterid", LS.DB.NewDBParameter("@p1", user.UserID));
        if (filters.Rows.Count == 0) filters.Rows.Add(0, LS.Tr.Do("My tickets"));
        foreach (DataRow row in filters.Rows) filtertabs[Convert.ToInt32(row["filterid"])] = row;
        filtercache = ((LS.HelpdeskCache)Application["hdcache"]).Filtertabs;

        // Session["prevtabs"]: the filter tab shown before the current one, and the current one.
        int[] prevtabs = Session["prevtabs"] as int[] ?? new int[] { filtertabs.Keys.First(), filtertabs.Keys.First() };
        if (page == "~/helpdesk/tickets.aspx")
        {
            if (!int.TryParse(Request["fid"], out filterid) || !filtertabs.ContainsKey(filterid)) filterid = filtertabs.ContainsKey(prevtabs[1]) ? prevtabs[1] : filtertabs.Keys.First();
            if (filterid != prevtabs[1]) prevtabs = new int[] { prevtabs[1], filterid };
        }
        Session["prevtabs"] = prevtabs;

        // The tab bar locks the session's running user while it walks the filter tabs.
        Dictionary<string, LS.WebUser> webUsers = (Dictionary<string, LS.WebUser>)LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.WebUsers);
        lock (webUsers)
        {
            if (!webUsers.ContainsKey(Session.SessionID)) webUsers[Session.SessionID] = (LS.WebUser)user;
        }
    }
}
