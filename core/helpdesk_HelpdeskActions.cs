using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LS;

/// <summary>
/// The code-behind of ~/helpdesk/HelpdeskActions.aspx: the helpdesk's popup forms (one per
/// action=, the others are not rendered), their saves when posted back, and the actions that
/// answer without a form (attachments, checks, small changes).
/// </summary>
public partial class helpdesk_HelpdeskActions : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm frmAssignTicket;
    protected HtmlForm frmchangetypes;
    protected HtmlForm frmchangepriorities;
    protected HtmlForm frmrenamefilter;
    protected HtmlForm addassetfrm;
    protected HtmlForm edittickfrm;
    protected HtmlForm selectknowledgefrm;
    protected HtmlForm editnotefrm;
    protected HtmlForm frmedittickclient;
    protected HtmlForm editnotehistoryfrm;
    protected HtmlForm changeslafrm;
    protected HtmlForm customslafrm;
    protected HtmlForm customfieldselect;
    protected HtmlForm duplicateticketfrm;
    protected HtmlForm addfromoutsidefrm;
    protected HtmlForm addassetnewticketfrm;
    protected HtmlForm selectclientfrm;
    protected HtmlForm removeccclientfrm;
    protected HtmlForm frmSelectSubscriber;
    protected HtmlForm submitemailfrm;
    protected HtmlForm selecttemplatefrm;
    protected HtmlForm changefooterfrm;
    protected HtmlForm frmAddSubscription;
    protected HtmlForm frmAddCustomFollowup;
    protected HtmlForm addtemplatefrm;
    protected HtmlForm addclientfrm;
    protected HtmlForm frmChangeteams;
    protected HtmlForm frmEditDescription;
    protected HtmlForm editsubjecthistoryfrm;
    protected HtmlForm settimeworkedfrm;
    protected HtmlForm selectcustomfieldsfrm;
    protected HtmlForm frmchangetemplatetext;
    /// <summary>The text of the note or description that editnote / editdescription show.</summary>
    public string strdata = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        string action = Request["action"] ?? "";
        if (Request.HttpMethod == "POST" && Save(action)) return;
        if (Answer(action)) return;
        HtmlForm shown = Form(action);
        foreach (HtmlForm form in Controls.OfType<HtmlForm>()) form.Visible = form == shown;
        if (action == "editnote")
            strdata = Convert.ToString(DB.ExecuteScalar("SELECT note FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request["id"])));
        else if (action == "editdescription")
            strdata = Convert.ToString(DB.ExecuteScalar("SELECT note FROM htblnotes WHERE ticketid = @p1 AND notetype = 3", DB.NewDBParameter("@p1", Request["id"])));
    }

    /// <summary>The form that shows for an action= (the jump-to-ticket form has no ID); null for none.</summary>
    private HtmlForm Form(string action)
    {
        switch (action)
        {
            case "assigntickets": case "assignnewticket": return frmAssignTicket;
            case "changetypes": return frmchangetypes;
            case "changepriorities": return frmchangepriorities;
            case "renamefiler": return frmrenamefilter;
            case "addasset": return addassetfrm;
            case "savefrmticket": return edittickfrm;
            case "selectknowledge": return selectknowledgefrm;
            case "editnote": return editnotefrm;
            case "edittickclient": return frmedittickclient;
            case "editnotehistory": case "editdescriptionhistory": return editnotehistoryfrm;
            case "changesla": return changeslafrm;
            case "customsla": return customslafrm;
            case "customfieldselect": return customfieldselect;
            case "duplicateticket": return duplicateticketfrm;
            case "addfromoutside": return addfromoutsidefrm;
            case "addassetnewticket": return addassetnewticketfrm;
            case "selectclient": case "addccclient": case "mergewithaduser": case "transferfromuser": return selectclientfrm;
            case "removeccclient": return removeccclientfrm;
            case "selectsubscriber": return frmSelectSubscriber;
            case "submitemail": return submitemailfrm;
            case "jumptoticket": return Controls.OfType<HtmlForm>().FirstOrDefault(f => f.ID == null);
            case "selecttemplate": return selecttemplatefrm;
            case "changefooter": return changefooterfrm;
            case "addsubscription": case "addmultiplesubscription": return frmAddSubscription;
            case "addcustomfollowup": case "addmulticustomfollowup": return frmAddCustomFollowup;
            case "addtemplate": return addtemplatefrm;
            case "addclient": return addclientfrm;
            case "changeteams": return frmChangeteams;
            case "editdescription": return frmEditDescription;
            case "editsubjecthistory": return editsubjecthistoryfrm;
            case "settimeworked": return settimeworkedfrm;
            case "selectcustomfields": return selectcustomfieldsfrm;
            case "changetemplatetext": return frmchangetemplatetext;
        }
        return null;
    }

    /// <summary>The tickets a form is for: the ticket of tid/id, or the list's selection (tickets=1,2,..).</summary>
    private List<int> Tickets()
    {
        string ids = Request["tickets"] ?? Request.QueryString["tid"] ?? Request.QueryString["id"] ?? "";
        List<int> tickets = new List<int>();
        foreach (string id in ids.Split(','))
        {
            int ticketid;
            if (int.TryParse(id, out ticketid) && LS.Controllers.TicketController.HasTicketAccess(ticketid)) tickets.Add(ticketid);
        }
        return tickets;
    }

    /// <summary>
    /// The save of a posted form, told by the fields it posts; true when it saved (the answer is
    /// "ok" as plain text). A post without them is the form being loaded.
    /// </summary>
    private bool Save(string action)
    {
        LS.User user = LS.User.Current();
        string answer = null;
        if ((action == "assigntickets" || action == "assignnewticket") && Request.Form["agentid"] != null && user.IsAgent())
        {
            foreach (int ticketid in Tickets())
            {
                DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["agentid"] == "" ? (object)DBNull.Value : Request.Form["agentid"]), DB.NewDBParameter("@p2", ticketid));
                if (Request.Form["subscr"] != null && Request.Form["subscr"] != "" && Request.Form["subscr"] != "0" && user.IsInRole(LS.Enums.Permission.TicketSubscriptions))
                    Subscribe(ticketid, user.AgentID, Request.Form["subscr"]);
            }
            answer = "ok";
        }
        else if (action == "changetypes" && Request.Form["typeid"] != null && user.IsInRole(LS.Enums.Permission.EditTicketType))
        {
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("UPDATE htblticket SET tickettypeid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["typeid"]), DB.NewDBParameter("@p2", ticketid));
            answer = "ok";
        }
        else if (action == "changepriorities" && Request.Form["priority"] != null && user.IsInRole(LS.Enums.Permission.EditPriority))
        {
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("UPDATE htblticket SET priority = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["priority"]), DB.NewDBParameter("@p2", ticketid));
            answer = "ok";
        }
        else if (action == "changeteams" && Request.Form["teamid"] != null && user.IsInRole(LS.Enums.Permission.ChangeTicketTeam))
        {
            foreach (int ticketid in Tickets())
            {
                DB.ExecuteNonQuery("DELETE FROM htblticketteam WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                if (Request.Form["teamid"] != "") DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["teamid"]));
                if (Request.Form["subscr"] != null && Request.Form["subscr"] != "0" && user.IsAgent() && user.IsInRole(LS.Enums.Permission.ManageSubscriptions))
                    Subscribe(ticketid, user.AgentID, Request.Form["subscr"]);
            }
            answer = "ok";
        }
        else if (action == "editnote" && Request.Form["text"] != null)
        {
            object ticketid = DB.ExecuteScalar("SELECT ticketid FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request.Form["id"]));
            if (ticketid == null || !LS.Controllers.TicketController.HasTicketAccess(Convert.ToInt32(ticketid))) answer = "";
            else
            {
                DB.ExecuteNonQuery("INSERT INTO htblnotehistory (noteid, userid, note, date) SELECT noteid, @p2, note, GETDATE() FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request.Form["id"]), DB.NewDBParameter("@p2", user.UserID));
                DB.ExecuteNonQuery("UPDATE htblnotes SET note = @p1 WHERE noteid = @p2", DB.NewDBParameter("@p1", Request.Form["text"]), DB.NewDBParameter("@p2", Request.Form["id"]));
                answer = "ok";
            }
        }
        else if (action == "editdescription" && Request.Form["text"] != null)
        {
            int ticketid;
            if (!int.TryParse(Request.Form["id"], out ticketid) || !LS.Controllers.TicketController.HasTicketAccess(ticketid) || !user.IsInRole(LS.Enums.Permission.EditTickets)) answer = "";
            else
            {
                DB.ExecuteNonQuery("INSERT INTO htbloldticketdata (ticketid, userid, subject, description, changed) SELECT htblticket.ticketid, @p2, htblticket.subject, htblnotes.note, GETDATE() FROM htblticket LEFT OUTER JOIN htblnotes ON htblnotes.ticketid = htblticket.ticketid AND htblnotes.notetype = 3 WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", user.UserID));
                DB.ExecuteNonQuery("UPDATE htblticket SET subject = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["subject"]), DB.NewDBParameter("@p2", ticketid));
                DB.ExecuteNonQuery("UPDATE htblnotes SET note = @p1 WHERE ticketid = @p2 AND notetype = 3", DB.NewDBParameter("@p1", Request.Form["text"]), DB.NewDBParameter("@p2", ticketid));
                answer = "ok";
            }
        }
        else if (action == "renamefiler" && Request.Form["newtitle"] != null)
        {
            DB.ExecuteNonQuery("UPDATE htblcustomticketfilters SET title = @p1 WHERE filterid = @p2 AND userid = @p3", DB.NewDBParameter("@p1", Request.Form["newtitle"]), DB.NewDBParameter("@p2", Request["fid"]), DB.NewDBParameter("@p3", user.UserID));
            answer = "ok";
        }
        else if (action == "addasset" && Request.Form["agentid"] != null && user.IsInRole(LS.Enums.Permission.EditTickets))
        {
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("INSERT INTO htblticketasset (ticketid, assetid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketasset WHERE ticketid = @p1 AND assetid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["agentid"]));
            answer = "ok";
        }
        else if (action == "addccclient" && Request.Form["clientid"] != null)
        {
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("INSERT INTO htblticketuserrelation (ticketid, userid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["clientid"]));
            answer = "ok";
        }
        else if (action == "removeccclient" && Request.Form["clients"] != null)
        {
            foreach (int ticketid in Tickets())
                foreach (string userid in Request.Form["clients"].Split(','))
                    DB.ExecuteNonQuery("DELETE FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", userid));
            answer = "ok";
        }
        if (answer == null) return false;
        Response.Write(answer);
        Response.End();
        return true;
    }

    /// <summary>Subscribes an agent to a ticket with the access level of the picker (1 to 3), once.</summary>
    private static void Subscribe(int ticketid, int agentid, string type)
    {
        DB.ExecuteNonQuery("DELETE FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", agentid));
        DB.ExecuteNonQuery("INSERT INTO htblticketsubscribers (ticketid, agentid, type) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", agentid), DB.NewDBParameter("@p3", type));
    }

    /// <summary>The actions that answer without a form; true when the action was one of them.</summary>
    private bool Answer(string action)
    {
        LS.User user = LS.User.Current();
        int ticketid;
        int.TryParse(Request["id"] ?? Request["tid"], out ticketid);
        switch (action)
        {
            case "checkticketagent":
                LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
                if (LS.Controllers.TicketController.HasTicketAccess(ticketid))
                {
                    DataTable dt = DB.ExecuteDataset("SELECT htblusers.name FROM htblticket INNER JOIN htblagents ON htblagents.agentid = htblticket.agentid INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                    if (dt.Rows.Count > 0) jr.AddedRows.Add(new string[] { dt.Rows[0]["name"].ToString() });
                }
                Response.ContentType = "application/json";
                Response.Write(jr.GetJson());
                break;
            case "assignone":
                if (user.IsAgent() && LS.Controllers.TicketController.HasTicketAccess(ticketid))
                    DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", user.AgentID), DB.NewDBParameter("@p2", ticketid));
                break;
            case "deleteccuser":
                if (LS.Controllers.TicketController.HasTicketAccess(ticketid))
                    DB.ExecuteNonQuery("DELETE FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request["uid"]));
                break;
            default:
                return false;
        }
        Response.End();
        return true;
    }
}
