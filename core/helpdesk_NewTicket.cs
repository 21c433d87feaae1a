using System;
using System.Data;
using LS;
using LS.WS.Exclude;

/// <summary>
/// Code-behind of ~/helpdesk/NewTicket.aspx (ASP.helpdesk_newticket_aspx): the
/// new-ticket form in ~/helpdesk/helpdesk.master. It reads the look's custom header, the asset the
/// user was last seen on (the assets concerning) and the user the ticket is for (none is named by
/// the request, so the form shows the signed-in user). The form posts back here: the post makes the
/// ticket and answers {Emsg: the new ticket's id}.
/// </summary>
public class helpdesk_NewTicket : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected bool rendercustomheader;
    protected DataTable asset;
    protected DataTable foruser = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        helpdesk_helpdesk master = (helpdesk_helpdesk)Master;
        if (Request.HttpMethod == "POST") { Save(master.hdSettings); return; }
        rendercustomheader = Convert.ToBoolean(master.hdlook["customheader"]);
        asset = DB.ExecuteDataset("SELECT tblAssets.AssetID, tsysAssetTypes.AssetTypeIcon10, tblAssets.Domain, tblAssets.AssetName FROM tblAssets JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype WHERE tblAssets.AssetName = @p1", DB.NewDBParameter("@p1", master.usercomputer));
    }

    /// <summary>
    /// The form's post: the ticket (subject, type, priority, source, the user it is for, the agent
    /// it is assigned to, the assets concerning), its description (note type 3) with the attached files, the type's team,
    /// subscribers, CC users and custom fields (cf&lt;fieldid&gt;, as getcustfields names them). Who may create tickets is
    /// checked as the new-ticket widget checks it.
    /// </summary>
    private void Save(DataRow hdSettings)
    {
        LS.User user = LS.User.Current();
        LS.General.CheckWebsiteAccess();
        if (!user.IsInRole(LS.Enums.Permission.TicketAccess) && !user.IsAgent())
            Response.Redirect(LS.General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + LS.WebUser.GetPermissionDescription(LS.Enums.Permission.TicketAccess) + "%20or%20Agent%20Permissions", true);

        int typeid, priority, sourceid, fromuserid, agentid;
        if (!int.TryParse(Request.Form["ttype"], out typeid)) typeid = Convert.ToInt32(hdSettings["defaulttickettype"]);
        if (!int.TryParse(Request.Form["tpriority"], out priority)) priority = Convert.ToInt32(hdSettings["defaultpriority"]);
        if (!int.TryParse(Request.Form["sourceselect"], out sourceid)) sourceid = Convert.ToInt32(hdSettings["defaultsourceid"]);
        if (!(user.IsAgent() || Convert.ToBoolean(hdSettings["allowselectotheruser"])) || !int.TryParse(Request.Form["clientconcerning"], out fromuserid)) fromuserid = user.UserID;
        // The agent picked in the form (an agent who may assign, or himself with canassigntoself), else the type's default agent.
        if (!int.TryParse(Request.Form["agentassign"], out agentid) || agentid <= 0 || !user.IsAgent()
            || !(user.IsInRole(LS.Enums.Permission.canassigntickets) || (agentid == user.AgentID && user.IsInRole(LS.Enums.Permission.canassigntoself))))
            agentid = Convert.ToInt32(DB.ExecuteScalar("SELECT ISNULL(MAX(agentid), 0) FROM htbltickettypes WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", typeid)));
        string[] assets = (Request.Form["assetid"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        int ticketid = Convert.ToInt32(DB.ExecuteScalar(@"INSERT INTO htblticket (subject, date, updated, priority, ticketstateid, tickettypeid, fromuserid, agentid, assetid, sourceid, ispersonal, agentinitiated)
            VALUES (@p1, GETDATE(), GETDATE(), @p2, (SELECT TOP 1 ticketstateid FROM htblticketstates ORDER BY [default] DESC, sortorder), @p3, @p4, @p5, @p6, @p7, @p8, @p9); SELECT SCOPE_IDENTITY()",
            DB.NewDBParameter("@p1", Request.Form["subject"] ?? ""), DB.NewDBParameter("@p2", priority), DB.NewDBParameter("@p3", typeid), DB.NewDBParameter("@p4", fromuserid),
            DB.NewDBParameter("@p5", agentid > 0 ? (object)agentid : DBNull.Value), DB.NewDBParameter("@p6", assets.Length > 0 ? (object)int.Parse(assets[0]) : DBNull.Value), DB.NewDBParameter("@p7", sourceid),
            DB.NewDBParameter("@p8", user.IsAgent() && user.IsInRole(LS.Enums.Permission.cansetticketpersonal) && Request.Form["setpersonal"] != null),
            DB.NewDBParameter("@p9", user.IsAgent() && Request.Form["agentinit"] != null)));
        long noteid = Convert.ToInt64(DB.ExecuteScalar("INSERT INTO htblnotes (ticketid, note, notetype, date, userid) VALUES (@p1, @p2, 3, GETDATE(), @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["tdescription"] ?? ""), DB.NewDBParameter("@p3", user.UserID)));
        // The new ticket reaches the agents' notification lists and filter tab counts (main.master).
        ((HelpdeskCache)Application["hdcache"]).AddNotification(ticketid, noteid, 1, Request.Form["subject"] ?? "", user);
        ((HelpdeskCache)Application["hdcache"]).RefreshFiltertabs();
        // The attached files (where the setup allows them) go to ~/helpdesk/files/<uid>, each one an attachment of the description.
        for (int i = 0; i < Request.Files.Count && Convert.ToBoolean(hdSettings["allowattachments"]); i++)
        {
            if (Request.Files[i].ContentLength == 0) continue;
            string uid = Guid.NewGuid().ToString();
            System.IO.Directory.CreateDirectory(Server.MapPath("~/helpdesk/files/"));
            Request.Files[i].SaveAs(System.IO.Path.Combine(Server.MapPath("~/helpdesk/files/"), uid));
            int fileid = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO htblfiles (uid) VALUES (@p1); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", uid)));
            DB.ExecuteNonQuery("INSERT INTO htblattachements (fileid, noteid, filename) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", fileid), DB.NewDBParameter("@p2", noteid), DB.NewDBParameter("@p3", System.IO.Path.GetFileName(Request.Files[i].FileName)));
        }
        DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) SELECT TOP 1 @p1, teamid FROM htbltickettypeteams WHERE tickettypeid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", typeid));
        foreach (string assetid in assets)
            DB.ExecuteNonQuery("INSERT INTO htblticketasset (ticketid, assetid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", int.Parse(assetid)));
        // Subscribers as agentid:level (1 full, 2 internal notes, 3 view only).
        if (user.IsAgent() && user.IsInRole(LS.Enums.Permission.canaddsubscribers))
            foreach (string subscriber in (Request.Form["subscribers"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = subscriber.Split(':');
                DB.ExecuteNonQuery("INSERT INTO htblticketsubscribers (ticketid, agentid, type) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", int.Parse(parts[0])), DB.NewDBParameter("@p3", parts.Length > 1 ? int.Parse(parts[1]) : 1));
            }
        foreach (string userid in (Request.Form["ccclients"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblticketuserrelation (ticketid, userid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", int.Parse(userid)));
        int fieldid;
        foreach (string key in Request.Form.AllKeys)
            if (key != null && key.StartsWith("cf") && int.TryParse(key.Substring(2), out fieldid) && Request.Form[key] != "")
                DB.ExecuteNonQuery("INSERT INTO htblticketcustomfield (ticketid, fieldid, data) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", fieldid), DB.NewDBParameter("@p3", Request.Form[key]));

        Response.Write(new JsReturnObject { Emsg = ticketid.ToString() }.GetJson());
        Response.End();
    }
}
