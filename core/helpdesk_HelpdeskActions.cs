/*
 * Serves the helpdesk's popup forms and the small requests around them from one page, picked by
 * the action= request value. Page_Load checks website access and then tries Save, but only for a
 * POST, and after that Answer for the actions that need no form. When either one handles the
 * request it writes the answer itself, and for all but getcustfields it ends the response. If
 * neither handles it, the page renders with just the one HtmlForm that Form maps the action to.
 * Most saves act on the ids from Tickets and share the SLA, subscription and follow-up helpers.
 * Each reply is "ok", JSON from JsReturnObject, or an HTML fragment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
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
    /// <summary>
    /// These protected fields stand for the page's forms of the same IDs, so Form can hand one back
    /// and Page_Load can hide the rest.
    /// </summary>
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
        // Runs before any action, so every save, answer and form below comes after this check.
        LS.User.Current().CheckUserWebsiteAccess();
        // With no action the value is "", which matches no save or answer and no form, so the page
        // renders with every form hidden.
        string action = Request["action"] ?? "";
        // Save runs only for a POST and gives false when the posted fields it looks for are
        // missing. That lets the POST which merely loads a form go on to render it.
        if (Request.HttpMethod == "POST" && Save(action)) return;
        // Answer goes before the form lookup because its actions reply without a form and end the
        // response, except getcustfields, which hides the forms itself.
        if (Answer(action)) return;
        HtmlForm shown = Form(action);
        // Forms are compared by reference, so a null from Form hides them all. Only the page's
        // direct child controls are looked at.
        foreach (HtmlForm form in Controls.OfType<HtmlForm>()) form.Visible = form == shown;
        // Convert.ToString gives "" for a missing row or a NULL note, so the edit box then opens
        // empty.
        if (action == "editnote")
            strdata = Convert.ToString(DB.ExecuteScalar("SELECT note FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request["id"])));
        else if (action == "editdescription")
            strdata = Convert.ToString(DB.ExecuteScalar("SELECT note FROM htblnotes WHERE ticketid = @p1 AND notetype = 3", DB.NewDBParameter("@p1", Request["id"])));
    }

    /// <summary>The form that shows for an action= (the jump-to-ticket form has no ID); null for none.</summary>
    private HtmlForm Form(string action)
    {
        // Several actions share one form, such as the four user-picker actions or the single and
        // multiple subscription actions. Save and Answer tell those cases apart by action.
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
            // All four actions open the same user picker. What the chosen user means is decided
            // later by which Save branch takes the post.
            case "selectclient": case "addccclient": case "mergewithaduser": case "transferfromuser": return selectclientfrm;
            case "removeccclient": return removeccclientfrm;
            case "selectsubscriber": return frmSelectSubscriber;
            case "submitemail": return submitemailfrm;
            // The jump form is found as the first page form without an ID, not through a field.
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
        // A null here makes Page_Load hide every form.
        return null;
    }

    /// <summary>The tickets a form is for: the ticket of tid/id, or the list's selection (tickets=1,2,..).</summary>
    private List<int> Tickets()
    {
        // The first value present wins: tickets from any part of the request, then tid, then id
        // from the query string only. For example, tickets=12,15 with tid=3 gives 12 and 15.
        string ids = Request["tickets"] ?? Request.QueryString["tid"] ?? Request.QueryString["id"] ?? "";
        // Duplicates are kept, so "5,5" yields 5 twice. An empty or unparsable value yields an
        // empty list, and loops over it do nothing.
        List<int> tickets = new List<int>();
        foreach (string id in ids.Split(','))
        {
            int ticketid;
            // int.TryParse allows spaces around the number, so "12, 15" works. Entries that are
            // not numbers, and tickets the user cannot access, are dropped silently.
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
        // Each branch below tests the action, the posted field that marks a real save, and usually
        // a permission. The first branch that matches is the only one that runs.
        LS.User user = LS.User.Current();
        // Null means no branch took the post. Any string, even "", means the post was handled and
        // that string is the reply.
        string answer = null;
        if (action == "assignnewticket" && Request.Form["agentid"] != null && user.IsAgent())
        {
            // The new ticket's agent picker: [agentid, name, account, e-mail, userid] of the chosen agent.
            answer = AgentRows(Request.Form["agentid"], "");
        }
        else if (action == "assigntickets" && Request.Form["agentid"] != null && user.IsAgent())
        {
            foreach (int ticketid in Tickets())
            {
                object previous = DB.ExecuteScalar("SELECT agentid FROM htblticket WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["agentid"] == "" ? (object)DBNull.Value : Request.Form["agentid"]), DB.NewDBParameter("@p2", ticketid));
                // subscr subscribes the acting agent, and "0" or empty means none. The subscr2
                // test below also skips a ticket that had no agent or keeps the same agent.
                if (Request.Form["subscr"] != null && Request.Form["subscr"] != "" && Request.Form["subscr"] != "0" && user.IsInRole(LS.Enums.Permission.TicketSubscriptions))
                    Subscribe(ticketid, user.AgentID, Request.Form["subscr"]);
                // subscr2: the subscription the ticket's previous agent keeps.
                if (Request.Form["subscr2"] != null && Request.Form["subscr2"] != "" && Request.Form["subscr2"] != "0" && previous != null && previous != DBNull.Value
                    && previous.ToString() != Request.Form["agentid"] && user.IsInRole(LS.Enums.Permission.TicketSubscriptions))
                    Subscribe(ticketid, Convert.ToInt32(previous), Request.Form["subscr2"]);
            }
            // The reply is "ok" even when Tickets gave no ids, so the client cannot tell that
            // nothing changed.
            answer = "ok";
        }
        else if (action == "changetypes" && !string.IsNullOrEmpty(Request.Form["typeid"]) && user.IsInRole(LS.Enums.Permission.EditTicketType))
        {
            foreach (int ticketid in Tickets())
            {
                // The type is written before the team and SLA steps, so ApplySla already matches
                // against the new type.
                DB.ExecuteNonQuery("UPDATE htblticket SET tickettypeid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["typeid"]), DB.NewDBParameter("@p2", ticketid));
                // adjustteam: the ticket goes to the team that handles its new type.
                object teamid = Request.Form["adjustteam"] == null ? null : DB.ExecuteScalar("SELECT teamid FROM htbltickettypeteams WHERE tickettypeid = @p1 ORDER BY teamid", DB.NewDBParameter("@p1", Request.Form["typeid"]));
                // ExecuteScalar takes the first row, so of several teams for the type the lowest
                // teamid wins. A type with no team, or a post without adjustteam, leaves the team
                // as it is.
                if (teamid != null)
                {
                    // Deleting before inserting keeps the ticket at a single team row.
                    DB.ExecuteNonQuery("DELETE FROM htblticketteam WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                    DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", teamid));
                }
                // Only the presence of recalculatesla counts, not its value. ApplySla runs after
                // the update so it sees the new type.
                if (Request.Form["recalculatesla"] != null) ApplySla(ticketid);
            }
            answer = "ok";
        }
        else if (action == "changepriorities" && !string.IsNullOrEmpty(Request.Form["priority"]) && user.IsInRole(LS.Enums.Permission.EditPriority))
        {
            foreach (int ticketid in Tickets())
            {
                // The priority is one of the SLA criteria, so it is written before ApplySla reads
                // it back.
                DB.ExecuteNonQuery("UPDATE htblticket SET priority = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["priority"]), DB.NewDBParameter("@p2", ticketid));
                if (Request.Form["recalculatesla"] != null) ApplySla(ticketid);
            }
            answer = "ok";
        }
        else if (action == "changeteams" && !string.IsNullOrEmpty(Request.Form["teamid"]) && user.IsInRole(LS.Enums.Permission.ChangeTicketTeam))
        {
            foreach (int ticketid in Tickets())
            {
                // Every team row of the ticket is removed first, so the new team replaces the old
                // one and does not join it.
                DB.ExecuteNonQuery("DELETE FROM htblticketteam WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                if (Request.Form["teamid"] != "") DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["teamid"]));
                // Unlike assigntickets, this step needs ManageSubscriptions and excludes only "0".
                // It subscribes the acting agent.
                if (Request.Form["subscr"] != null && Request.Form["subscr"] != "0" && user.IsAgent() && user.IsInRole(LS.Enums.Permission.ManageSubscriptions))
                    Subscribe(ticketid, user.AgentID, Request.Form["subscr"]);
            }
            answer = "ok";
        }
        else if (action == "editnote" && Request.Form["text"] != null)
        {
            // The ticket comes from the note itself, so access is checked on the note's real
            // ticket and not on a posted id.
            object ticketid = DB.ExecuteScalar("SELECT ticketid FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request.Form["id"]));
            // A note that does not exist, or one on a ticket the user cannot see, gives an empty
            // reply in place of "ok".
            if (ticketid == null || !LS.Controllers.TicketController.HasTicketAccess(Convert.ToInt32(ticketid))) answer = "";
            else
            {
                // The old text is copied into the history before the update. Doing it the other
                // way round would store the new text twice.
                DB.ExecuteNonQuery("INSERT INTO htblnotehistory (noteid, userid, note, date) SELECT noteid, @p2, note, GETDATE() FROM htblnotes WHERE noteid = @p1", DB.NewDBParameter("@p1", Request.Form["id"]), DB.NewDBParameter("@p2", user.UserID));
                // edited = 1 marks that the note was changed after it was written.
                DB.ExecuteNonQuery("UPDATE htblnotes SET note = @p1, edited = 1 WHERE noteid = @p2", DB.NewDBParameter("@p1", Request.Form["text"]), DB.NewDBParameter("@p2", Request.Form["id"]));
                answer = "ok";
            }
        }
        else if (action == "editdescription" && Request.Form["text"] != null)
        {
            int ticketid;
            // The id must parse, the ticket must be accessible and the user needs EditTickets.
            // Failing any one of these gives an empty reply.
            if (!int.TryParse(Request.Form["id"], out ticketid) || !LS.Controllers.TicketController.HasTicketAccess(ticketid) || !user.IsInRole(LS.Enums.Permission.EditTickets)) answer = "";
            else
            {
                // A snapshot of the subject and the description is taken before either changes.
                // The LEFT JOIN still records a ticket that has no description note, with a NULL
                // description.
                DB.ExecuteNonQuery("INSERT INTO htbloldticketdata (ticketid, userid, subject, description, changed) SELECT htblticket.ticketid, @p2, htblticket.subject, htblnotes.note, GETDATE() FROM htblticket LEFT OUTER JOIN htblnotes ON htblnotes.ticketid = htblticket.ticketid AND htblnotes.notetype = 3 WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", user.UserID));
                // A subject history row is added only when the subject really changes. A NULL old
                // subject compares as unknown in SQL and adds no row.
                DB.ExecuteNonQuery("INSERT INTO htbloldticketsubjects (ticketid, userid, subject, changed) SELECT ticketid, @p2, subject, GETDATE() FROM htblticket WHERE ticketid = @p1 AND subject <> @p3",
                    DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", user.UserID), DB.NewDBParameter("@p3", Request.Form["subject"] ?? ""));
                DB.ExecuteNonQuery("UPDATE htblticket SET subject = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["subject"]), DB.NewDBParameter("@p2", ticketid));
                // The description is the ticket's note of notetype 3. A ticket without one is not
                // changed by this update.
                DB.ExecuteNonQuery("UPDATE htblnotes SET note = @p1 WHERE ticketid = @p2 AND notetype = 3", DB.NewDBParameter("@p1", Request.Form["text"]), DB.NewDBParameter("@p2", ticketid));
                answer = "ok";
            }
        }
        else if (action == "renamefiler" && Request.Form["newtitle"] != null)
        {
            // The userid condition limits the rename to the user's own filter. An unknown or
            // foreign fid changes nothing but still replies "ok".
            DB.ExecuteNonQuery("UPDATE htblcustomticketfilters SET title = @p1 WHERE filterid = @p2 AND userid = @p3", DB.NewDBParameter("@p1", Request.Form["newtitle"]), DB.NewDBParameter("@p2", Request["fid"]), DB.NewDBParameter("@p3", user.UserID));
            answer = "ok";
        }
        else if (action == "addasset" && Request.Form["agentid"] != null && user.IsInRole(LS.Enums.Permission.EditTickets))
        {
            // The asset picker posts its asset id in the agentid field. NOT EXISTS stops the same
            // ticket and asset pair from being added twice.
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("INSERT INTO htblticketasset (ticketid, assetid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketasset WHERE ticketid = @p1 AND assetid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["agentid"]));
            answer = "ok";
        }
        else if (action == "addccclient" && Request.Form["clientid"] != null)
        {
            // The whole clientid value is one parameter, so only a single user is added per post.
            // NOT EXISTS keeps each ticket and user pair unique.
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("INSERT INTO htblticketuserrelation (ticketid, userid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["clientid"]));
            answer = "ok";
        }
        else if (action == "removeccclient" && Request.Form["clients"] != null)
        {
            // Every listed user is removed from every ticket. For example, tickets 4 and 5 with
            // clients "7,8" run four deletes.
            foreach (int ticketid in Tickets())
                foreach (string userid in Request.Form["clients"].Split(','))
                    DB.ExecuteNonQuery("DELETE FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", userid));
            answer = "ok";
        }
        else if (action == "savefrmticket" && Request.Form["tid"] != null && user.IsAgent())
        {
            // tid only marks the post as a save. The ticket ids themselves come from Tickets.
            foreach (int ticketid in Tickets())
                SaveTicket(user, ticketid);
            answer = "ok";
        }
        else if (action == "changesla" && Request.Form["sladay"] != null)
        {
            // The empty suffix reads sladay, slahour and slaminute. For example 1, 2 and 30 give
            // 1440 + 120 + 30 = 1590 minutes from now.
            foreach (int ticketid in Tickets())
                NewSlaTime(ticketid, SlaMinutes(""));
            answer = "ok";
        }
        else if (action == "customsla" && (Request.Form["slaname"] != null || Request.Form["remove"] == "1"))
        {
            // The list's "remove SLA" posts remove=1; both callers parse the answer as JSON.
            foreach (int ticketid in Tickets())
            {
                // remove=1 clears the SLA name and both deadlines. Any other post sets a custom
                // SLA through CustomSla.
                if (Request.Form["remove"] == "1") DB.ExecuteNonQuery("UPDATE htblticket SET slaname = NULL, slainitial = NULL, slaresolved = NULL WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                else CustomSla(ticketid);
            }
            // The reply is an empty JsReturnObject's JSON, because both callers parse it as JSON
            // and not as "ok".
            answer = new LS.WS.Exclude.JsReturnObject().GetJson();
        }
        else if (action == "customfieldselect" && Request.Form["fieldid"] != null)
        {
            // The custom field is linked without a value. NOT EXISTS keeps a field that is already
            // on the ticket from being added again.
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("INSERT INTO htblticketcustomfield (ticketid, fieldid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketcustomfield WHERE ticketid = @p1 AND fieldid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["fieldid"]));
            answer = "ok";
        }
        else if (action == "duplicateticket" && Request.Form["subject"] != null && user.IsAgent())
        {
            // Set first so that a post whose tickets all drop out still counts as handled and
            // replies with an empty string.
            answer = "";
            // With several tickets each one is copied, and the reply is the id of the last copy.
            foreach (int ticketid in Tickets())
                answer = DuplicateTicket(user, ticketid).ToString();
        }
        else if (action == "addmultiplesubscription" && Request.Form["remove"] == "1" && user.IsAgent())
        {
            // The list's unsubscribe: the agent's own subscriptions to the tickets go.
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("DELETE FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", user.AgentID));
            // This branch must stay before the next one. With remove=1 and agentid both posted, it
            // is the unsubscribe that runs.
            answer = "ok";
        }
        else if ((action == "addsubscription" || action == "addmultiplesubscription") && Request.Form["agentid"] != null && user.IsInRole(LS.Enums.Permission.AssignRoleAssignSubscriber))
        {
            // Each agent id is subscribed to each ticket. The type comes from Request["type"], so
            // it may come from the query string or the form. An agent id that is not a number
            // throws in Convert.ToInt32.
            foreach (int ticketid in Tickets())
                foreach (string agentid in Request.Form["agentid"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    Subscribe(ticketid, Convert.ToInt32(agentid), Request["type"]);
            answer = "ok";
        }
        else if ((action == "addcustomfollowup" || action == "addmulticustomfollowup") && (Request.Form["custfol"] ?? Request.Form["length"]) != null && user.IsInRole(LS.Enums.Permission.FollowUpSelection))
        {
            // custfol: the custom form's days; length: the list's preset (its menu and flag icon).
            foreach (int ticketid in Tickets())
                FollowUp(ticketid, Convert.ToInt32(Request.Form["custfol"] ?? Request.Form["length"]));
            // The days go to FollowUp. For example custfol=3 flags the ticket for three days from
            // today, and -3 removes the flag.
            answer = "ok";
        }
        else if ((action == "addtemplate" || action == "changetemplatetext") && Request.Form["name"] != null && ((user.IsAgent() && user.IsInRole(LS.Enums.Permission.HelpdeskConfigurationTemplates)) || user.IsInRole(LS.Enums.Permission.AdminTemplates)))
        {
            // The reply is the new or changed template's id as text.
            answer = SaveTemplate(action).ToString();
        }
        else if (action == "selecttemplate" && Request.Form["templateid"] != null)
        {
            // The reply is the filled-in text, or "" for an unknown template.
            answer = TemplateText(user);
        }
        else if (action == "changefooter" && Request.Form["footertext"] != null && user.IsAgent())
        {
            // Only the acting agent's own footer is changed.
            DB.ExecuteNonQuery("UPDATE htblagents SET footer = @p1 WHERE agentid = @p2", DB.NewDBParameter("@p1", Request.Form["footertext"]), DB.NewDBParameter("@p2", user.AgentID));
            answer = "ok";
        }
        else if (action == "submitemail" && Request.Form["email"] != null)
        {
            // The address of another user is not taken: the master's script offers to ask an administrator (-1).
            LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
            // The address is taken only if no other user holds it already. The reply rows carry 1
            // for taken and -1 for held elsewhere, each with the address.
            if (DB.ExecuteDataset("SELECT userid FROM htblusers WHERE email = @p1 AND userid <> @p2", DB.NewDBParameter("@p1", Request.Form["email"]), DB.NewDBParameter("@p2", user.UserID)).Rows.Count > 0)
                jr.AddedRows.Add(new string[] { "-1", Request.Form["email"] });
            else
            {
                DB.ExecuteNonQuery("UPDATE htblusers SET email = @p1 WHERE userid = @p2", DB.NewDBParameter("@p1", Request.Form["email"]), DB.NewDBParameter("@p2", user.UserID));
                jr.AddedRows.Add(new string[] { "1", Request.Form["email"] });
            }
            answer = jr.GetJson();
        }
        else if (action == "jumptoticket" && Request.Form["ticknr"] != null)
        {
            LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
            int ticketid;
            // Trim and then TrimStart('#'), so " #123 " becomes 123. On success Emsg carries the
            // ticket id that the page jumps to.
            if (int.TryParse(Request.Form["ticknr"].Trim().TrimStart('#'), out ticketid) && LS.Controllers.TicketController.HasTicketAccess(ticketid)) jr.Emsg = ticketid.ToString();
            else
            {
                // An unknown number and a ticket without access get the same message.
                jr.Error = true;
                jr.Emsg = Tr.Do("Ticket not found");
            }
            answer = jr.GetJson();
        }
        else if (action == "settimeworked" && Request.Form["hours"] != null)
        {
            // Missing or unreadable values parse to 0. For example days 0, hours 1 and minutes 30
            // store 90 minutes.
            int days, hours, minutes;
            int.TryParse(Request.Form["days"], out days);
            int.TryParse(Request.Form["hours"], out hours);
            int.TryParse(Request.Form["minutes"], out minutes);
            // The note must belong to one of the tickets, because both noteid and ticketid are
            // matched. remove=remove1 stores 0 minutes in place of the sum.
            foreach (int ticketid in Tickets())
                DB.ExecuteNonQuery("UPDATE htblnotes SET timeworked = @p1, timeworkeddate = GETDATE(), timeworkeduserid = @p4 WHERE noteid = @p2 AND ticketid = @p3", DB.NewDBParameter("@p1", Request.Form["remove"] == "remove1" ? 0 : days * 1440 + hours * 60 + minutes),
                    DB.NewDBParameter("@p2", Request["nid"]), DB.NewDBParameter("@p3", ticketid), DB.NewDBParameter("@p4", user.UserID));
            answer = "ok";
        }
        else if (action == "selectcustomfields" && Request.Form["current"] != null)
        {
            // The ticket list takes the answer as its shown fields: their ids joined by '|'.
            answer = string.Join("|", Request.Form["current"].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
        }
        else if (action == "selectknowledge" && Request.Form["kbid"] != null)
        {
            // The link to the chosen article that the ticket's reply takes in.
            DataTable kb = DB.ExecuteDataset("SELECT kbid, name FROM htblknowledgebase WHERE kbid = @p1", DB.NewDBParameter("@p1", Request.Form["kbid"]));
            // The kbid comes from the database row and the name is HTML-encoded. An unknown kbid
            // gives "".
            answer = kb.Rows.Count == 0 ? "" : "<a href=\"" + LS.General.PathPrefix() + "Knowledgebase/Default.aspx?kbid=" + kb.Rows[0]["kbid"] + "\">" + HttpUtility.HtmlEncode(kb.Rows[0]["name"]) + "</a>";
        }
        else if (action == "edittickclient" && Request.Form["id"] != null && Request.Form["email"] != null && user.IsAgent())
        {
            // Each lock column is true when its checkbox field was posted at all, whatever its
            // value. An unchecked box posts nothing, so the lock is cleared.
            DB.ExecuteNonQuery(@"UPDATE htblusers SET name = @p1, email = @p2, description = @p3, address = @p4, telephone = @p5, mobile = @p6, fax = @p7, company = @p8, department = @p9, info = @p10,
                nameLock = @p11, emailLock = @p12, descriptionLock = @p13, addressLock = @p14, telephoneLock = @p15, mobileLock = @p16, faxLock = @p17, companyLock = @p18, departmentLock = @p19 WHERE userid = @p20",
                DB.NewDBParameter("@p1", Request.Form["displayname"]), DB.NewDBParameter("@p2", Request.Form["email"]), DB.NewDBParameter("@p3", Request.Form["description"]), DB.NewDBParameter("@p4", Request.Form["address"]),
                DB.NewDBParameter("@p5", Request.Form["telephone"]), DB.NewDBParameter("@p6", Request.Form["mobile"]), DB.NewDBParameter("@p7", Request.Form["fax"]), DB.NewDBParameter("@p8", Request.Form["company"]),
                DB.NewDBParameter("@p9", Request.Form["department"]), DB.NewDBParameter("@p10", Request.Form["info"]), DB.NewDBParameter("@p11", Request.Form["namelock"] != null), DB.NewDBParameter("@p12", Request.Form["emaillock"] != null),
                DB.NewDBParameter("@p13", Request.Form["descriptionlock"] != null), DB.NewDBParameter("@p14", Request.Form["addresslock"] != null), DB.NewDBParameter("@p15", Request.Form["telephonelock"] != null),
                DB.NewDBParameter("@p16", Request.Form["mobilelock"] != null), DB.NewDBParameter("@p17", Request.Form["faxlock"] != null), DB.NewDBParameter("@p18", Request.Form["companylock"] != null),
                DB.NewDBParameter("@p19", Request.Form["departmentlock"] != null), DB.NewDBParameter("@p20", Request.Form["id"]));
            // The picture is kept as ~/helpdesk/pictures/<userid>.jpg, where the form looks for it; picture: the new one the form's file field read in (a data URL).
            string picture = Server.MapPath("~/helpdesk/pictures/") + Convert.ToInt32(Request.Form["id"]) + ".jpg";
            // delimg=1 takes priority over a new picture in the same post.
            if (Request.Form["delimg"] == "1")
            {
                // The row's img is cleared along with the file, so nothing points to a removed
                // picture.
                System.IO.File.Delete(picture);
                DB.ExecuteNonQuery("UPDATE htblusers SET img = NULL WHERE userid = @p1", DB.NewDBParameter("@p1", Request.Form["id"]));
            }
            else if ((Request.Form["picture"] ?? "").StartsWith("data:image/"))
            {
                // The folder is created if needed before the first picture is written there.
                System.IO.Directory.CreateDirectory(Server.MapPath("~/helpdesk/pictures/"));
                // Only the text after the first comma of the data URL is Base64-decoded. The image
                // is then saved as JPEG whatever format it came in.
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(Convert.FromBase64String(Request.Form["picture"].Substring(Request.Form["picture"].IndexOf(',') + 1))))
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(stream))
                    img.Save(picture, System.Drawing.Imaging.ImageFormat.Jpeg);
                // img keeps only the file name, which is the same "<userid>.jpg" the file was
                // saved under.
                DB.ExecuteNonQuery("UPDATE htblusers SET img = @p1 WHERE userid = @p2", DB.NewDBParameter("@p1", Convert.ToInt32(Request.Form["id"]) + ".jpg"), DB.NewDBParameter("@p2", Request.Form["id"]));
            }
            answer = "ok";
        }
        else if (action == "addfromoutside" && Request.Form["cctoadd"] != null)
        {
            // cctoadd: the unrecognized note writers kept checked, added as the ticket's CC users.
            foreach (int ticketid in Tickets())
                foreach (string userid in Request.Form["cctoadd"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("INSERT INTO htblticketuserrelation (ticketid, userid) SELECT @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", userid));
            // Each checked user is added once to each ticket, because NOT EXISTS skips pairs
            // already there.
            answer = "ok";
        }
        else if (action == "addassetnewticket" && Request.Form["agentid"] != null)
        {
            // The new ticket's assets: [assetid, name, type icon, domain] of each one chosen.
            LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
            // The ids come in the agentid field. An id with no asset adds no row, and the rows
            // follow the order of the ids.
            foreach (string assetid in Request.Form["agentid"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (DataRow asset in DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10, tblAssets.Domain FROM tblAssets LEFT OUTER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype WHERE tblAssets.AssetID = @p1", DB.NewDBParameter("@p1", assetid)).Rows)
                    jr.AddedRows.Add(new string[] { asset["AssetID"].ToString(), asset["AssetName"].ToString(), asset["AssetTypeIcon10"].ToString(), asset["Domain"].ToString() });
            // Set before the reply is written so that the picker's script reads it as JSON.
            Response.ContentType = "application/json";
            answer = jr.GetJson();
        }
        else if (action == "selectclient" && Request.Form["clientid"] != null)
        {
            // With tid the ticket's user is changed; the picker's callers take the chosen users' rows.
            foreach (int ticketid in Tickets())
                if (Request.Form["clientid"] != "") DB.ExecuteNonQuery("UPDATE htblticket SET fromuserid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["clientid"].Split(',')[0]), DB.NewDBParameter("@p2", ticketid));
            Response.ContentType = "application/json";
            // Only the first id of clientid becomes the ticket's user. The reply has a row for
            // every known id, in the posted order.
            answer = ClientRows(Request.Form["clientid"]);
        }
        else if ((action == "mergewithaduser" || action == "transferfromuser") && Request.Form["clientid"] != null && Request.Form["clientid"] != "" && user.IsInRole(LS.Enums.Permission.EditUsers))
        {
            // transferfromuser: the chosen user's tickets, notes and CC places go to this user (id);
            // mergewithaduser: this user's go to the chosen user, and this user (no agent) goes.
            bool merge = action == "mergewithaduser";
            // The same two parameters drive every step. For mergewithaduser with id=7 and
            // clientid=9, user 7's data moves to 9. transferfromuser swaps the two.
            IDbDataParameter[] p = { DB.NewDBParameter("@from", merge ? Request["id"] : Request.Form["clientid"]), DB.NewDBParameter("@to", merge ? Request.Form["clientid"] : Request["id"]) };
            DB.ExecuteNonQuery("UPDATE htblticket SET fromuserid = @to WHERE fromuserid = @from", p);
            DB.ExecuteNonQuery("UPDATE htblnotes SET userid = @to WHERE userid = @from", p);
            // A CC row moves only where the target is not already CC on that ticket, so no ticket
            // gets the same user twice.
            DB.ExecuteNonQuery("UPDATE htblticketuserrelation SET userid = @to WHERE userid = @from AND ticketid NOT IN (SELECT ticketid FROM htblticketuserrelation WHERE userid = @to)", p);
            // What is left are the rows skipped above. Deleting them afterwards means the source
            // user ends with no CC rows.
            DB.ExecuteNonQuery("DELETE FROM htblticketuserrelation WHERE userid = @from", p);
            // The source user row is deleted only for a merge, and only when that user is not an
            // agent.
            if (merge) DB.ExecuteNonQuery("DELETE FROM htblusers WHERE userid = @from AND userid NOT IN (SELECT userid FROM htblagents)", p);
            answer = "ok";
        }
        else if (action == "addclient" && Request.Form["name"] != null && user.IsInRole(LS.Enums.Permission.AddClients))
        {
            // A helpdesk user of no domain, known by the e-mail address (else the name); the answer is its row as the user picker gives it.
            object userid = DB.ExecuteScalar(@"INSERT INTO htblusers (username, userdomain, name, email, description, address, telephone, mobile, fax, company, department) VALUES (@p1, '', @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10); SELECT SCOPE_IDENTITY()",
                DB.NewDBParameter("@p1", string.IsNullOrEmpty(Request.Form["email"]) ? Request.Form["name"] : Request.Form["email"]), DB.NewDBParameter("@p2", Request.Form["name"]), DB.NewDBParameter("@p3", Request.Form["email"]),
                DB.NewDBParameter("@p4", Request.Form["description"]), DB.NewDBParameter("@p5", Request.Form["address"]), DB.NewDBParameter("@p6", Request.Form["telephone"]), DB.NewDBParameter("@p7", Request.Form["mobile"]),
                DB.NewDBParameter("@p8", Request.Form["fax"]), DB.NewDBParameter("@p9", Request.Form["company"]), DB.NewDBParameter("@p10", Request.Form["department"]));
            Response.ContentType = "application/json";
            // SCOPE_IDENTITY comes back as a whole-number decimal, so its text is the plain id
            // that ClientRows looks up.
            answer = ClientRows(Convert.ToString(userid));
        }
        else if (action == "selectsubscriber" && Request.Form["agentid"] != null && user.IsAgent())
        {
            // The new ticket's subscribers: [agentid, name, account, e-mail, type] of each agent chosen.
            answer = AgentRows(Request.Form["agentid"], Request.Form["subscr"] ?? "1");
        }
        // A null tells Page_Load to go on to Answer and the form.
        if (answer == null) return false;
        Response.Write(answer);
        // Response.End stops the request here, so nothing of the page markup follows the reply.
        Response.End();
        return true;
    }

    /// <summary>The JSON rows [agentid, name, account, e-mail, userid or the subscription type] of the agents (agentid, comma-separated).</summary>
    private string AgentRows(string agentids, string type)
    {
        LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
        foreach (string agentid in agentids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            foreach (DataRow agent in DB.ExecuteDataset("SELECT htblagents.agentid, htblusers.userid, htblusers.name, htblusers.username, htblusers.userdomain, htblusers.email FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblagents.agentid = @p1", DB.NewDBParameter("@p1", agentid)).Rows)
                jr.AddedRows.Add(new string[] { agent["agentid"].ToString(), HttpUtility.HtmlEncode(agent["name"]), (agent["userdomain"].ToString() == "" ? "" : agent["userdomain"] + "\\") + agent["username"], agent["email"].ToString(), type == "" ? agent["userid"].ToString() : type });
        // Set here because both callers write this result straight out.
        Response.ContentType = "application/json";
        return jr.GetJson();
    }

    /// <summary>The JSON rows [userid, name, account, e-mail] of the helpdesk users (userid, comma-separated).</summary>
    private static string ClientRows(string userids)
    {
        LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
        // Unknown ids add no row. The content type is left to the callers, which set it
        // themselves.
        foreach (string userid in userids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            foreach (DataRow client in DB.ExecuteDataset("SELECT userid, name, username, userdomain, email FROM htblusers WHERE userid = @p1", DB.NewDBParameter("@p1", userid)).Rows)
                jr.AddedRows.Add(new string[] { client["userid"].ToString(), HttpUtility.HtmlEncode(client["name"]), (client["userdomain"].ToString() == "" ? "" : client["userdomain"] + "\\") + client["username"], client["email"].ToString() });
        return jr.GetJson();
    }

    /// <summary>
    /// The SLA that matches the ticket (its type, priority, source, user, company, department; an
    /// SLA without rows for one of them takes every value; of several, the one that names most of
    /// them), its deadlines from now (nowdate) or from the ticket's date; none when no SLA matches.
    /// </summary>
    private void ApplySla(int ticketid)
    {
        // Every SLA is joined to the ticket. For each criteria table, an SLA with no rows there
        // passes, otherwise it must list the ticket's value. The ORDER BY counts the criteria
        // tables in which the SLA has rows, highest first, with ties going to the lowest slaid. So
        // an SLA naming type and priority beats one naming only type. Company and department come
        // from the ticket's user, so a ticket with no user cannot match an SLA that lists
        // companies.
        DataTable sla = DB.ExecuteDataset(@"SELECT htblsla.name, htblsla.initialminutes, htblsla.resolveminutes, htblticket.date FROM htblticket INNER JOIN htblsla ON 1 = 1 LEFT OUTER JOIN htblusers ON htblusers.userid = htblticket.fromuserid
            WHERE htblticket.ticketid = @p1
            AND (NOT EXISTS (SELECT slaid FROM htblslatickettypes WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblslatickettypes WHERE slaid = htblsla.slaid AND tickettypeid = htblticket.tickettypeid))
            AND (NOT EXISTS (SELECT slaid FROM htblslapriorities WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblslapriorities WHERE slaid = htblsla.slaid AND priority = htblticket.priority))
            AND (NOT EXISTS (SELECT slaid FROM htblslasource WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblslasource WHERE slaid = htblsla.slaid AND sourceid = htblticket.sourceid))
            AND (NOT EXISTS (SELECT slaid FROM htblslausers WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblslausers WHERE slaid = htblsla.slaid AND userid = htblticket.fromuserid))
            AND (NOT EXISTS (SELECT slaid FROM htblslacompanies WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblslacompanies WHERE slaid = htblsla.slaid AND company = htblusers.company))
            AND (NOT EXISTS (SELECT slaid FROM htblsladepartments WHERE slaid = htblsla.slaid) OR EXISTS (SELECT slaid FROM htblsladepartments WHERE slaid = htblsla.slaid AND department = htblusers.department))
            ORDER BY CASE WHEN EXISTS (SELECT slaid FROM htblslatickettypes WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END + CASE WHEN EXISTS (SELECT slaid FROM htblslapriorities WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END
                + CASE WHEN EXISTS (SELECT slaid FROM htblslasource WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END + CASE WHEN EXISTS (SELECT slaid FROM htblslausers WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END
                + CASE WHEN EXISTS (SELECT slaid FROM htblslacompanies WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END + CASE WHEN EXISTS (SELECT slaid FROM htblsladepartments WHERE slaid = htblsla.slaid) THEN 1 ELSE 0 END DESC, htblsla.slaid", DB.NewDBParameter("@p1", ticketid));
        // With no SLA matching, any old deadlines are cleared so they do not stay behind after a
        // type or priority change.
        if (sla.Rows.Count == 0)
        {
            DB.ExecuteNonQuery("UPDATE htblticket SET slaname = NULL, slainitial = NULL, slaresolved = NULL WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
            return;
        }
        // Any posted nowdate counts here, even "0". CustomSla in contrast needs the value "1".
        DateTime start = Request.Form["nowdate"] != null ? DateTime.Now : Convert.ToDateTime(sla.Rows[0]["date"]);
        // For example, initialminutes 60 and resolveminutes 480 from 09:00 give 10:00 and 17:00.
        // resolvecalc = 0 makes NewSlaTime move the initial deadline again.
        DB.ExecuteNonQuery("UPDATE htblticket SET slaname = @p1, slainitial = @p2, slaresolved = @p3, resolvecalc = 0 WHERE ticketid = @p4", DB.NewDBParameter("@p1", sla.Rows[0]["name"]),
            DB.NewDBParameter("@p2", start.AddMinutes(Convert.ToInt32(sla.Rows[0]["initialminutes"]))), DB.NewDBParameter("@p3", start.AddMinutes(Convert.ToInt32(sla.Rows[0]["resolveminutes"]))), DB.NewDBParameter("@p4", ticketid));
    }

    /// <summary>Subscribes an agent to a ticket with the access level of the picker (1 to 3), once.</summary>
    private static void Subscribe(int ticketid, int agentid, string type)
    {
        // Delete and then insert, so an agent already subscribed ends with one row carrying the
        // new type.
        DB.ExecuteNonQuery("DELETE FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", agentid));
        DB.ExecuteNonQuery("INSERT INTO htblticketsubscribers (ticketid, agentid, type) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", agentid), DB.NewDBParameter("@p3", type));
    }

    /// <summary>
    /// The save of the ticket edit form: each of its rows as far as the agent may change it (the
    /// same rights the form shows it by), the SLA, the subscribers ("agentid|type,..." of the
    /// table's rows) and the custom fields (cf&lt;fieldid&gt;).
    /// </summary>
    private void SaveTicket(LS.User user, int ticketid)
    {
        // Rows[0] takes the first row when the ticket has several team rows. teamid is DBNull when
        // it has none.
        DataRow ticket = DB.ExecuteDataset("SELECT htblticket.agentid, htblticketteam.teamid FROM htblticket LEFT OUTER JOIN htblticketteam ON htblticket.ticketid = htblticketteam.ticketid WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", ticketid)).Rows[0];
        // A team role of 2 in the ticket's team counts as lead, which grants the team and SLA
        // changes below without the general permission.
        bool teamlead = DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE agentid = @p1 AND teamid = @p2 AND webroleid = 2", DB.NewDBParameter("@p1", user.AgentID), DB.NewDBParameter("@p2", ticket["teamid"])).Rows.Count > 0;
        // Each field is written only when it was posted and the user may change it. Fields left
        // out of the post keep their values.
        if (Request.Form["ttype"] != null && user.IsInRole(LS.Enums.Permission.EditTicketType))
            DB.ExecuteNonQuery("UPDATE htblticket SET tickettypeid = @p1 WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["ttype"]), DB.NewDBParameter("@p2", ticketid));
        // The assigned agent may change the state without the permission. An unassigned ticket's
        // agentid reads as "" and never matches.
        if (Request.Form["state"] != null && (user.IsInRole(LS.Enums.Permission.EditIsTicketClosed) || user.AgentID.ToString() == ticket["agentid"].ToString()))
            DB.ExecuteNonQuery("UPDATE htblticket SET ticketstateid = @p1 WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["state"]), DB.NewDBParameter("@p2", ticketid));
        if (Request.Form["priority"] != null && user.IsInRole(LS.Enums.Permission.EditPriority))
            DB.ExecuteNonQuery("UPDATE htblticket SET priority = @p1 WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["priority"]), DB.NewDBParameter("@p2", ticketid));
        if (Request.Form["team"] != null && (user.IsInRole(LS.Enums.Permission.EditTeam) || teamlead))
        {
            DB.ExecuteNonQuery("DELETE FROM htblticketteam WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
            DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request.Form["team"]));
        }
        // "0", "-1" and "" all unassign the ticket by storing NULL.
        if (Request.Form["agentid"] != null && (user.IsInRole(LS.Enums.Permission.AssignRoleAssignTicket) || user.IsInRole(LS.Enums.Permission.AssignRoleAssignSelfTicket)))
            DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1 WHERE ticketid = @p2", DB.NewDBParameter("@p1", Request.Form["agentid"] == "0" || Request.Form["agentid"] == "-1" || Request.Form["agentid"] == "" ? (object)DBNull.Value : Request.Form["agentid"]), DB.NewDBParameter("@p2", ticketid));
        // Only one SLA change applies per save: removal first, then a custom SLA, then a new time.
        if (user.IsInRole(LS.Enums.Permission.AssignRoleSlaReadonly) || teamlead)
        {
            if (Request.Form["removesla"] == "1")
                DB.ExecuteNonQuery("UPDATE htblticket SET slaname = NULL, slainitial = NULL, slaresolved = NULL WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
            else if (Request.Form["customsla"] == "1") CustomSla(ticketid);
            else if (Request.Form["changesla"] == "1") NewSlaTime(ticketid, SlaMinutes(""));
        }
        // The list replaces the subscribers whole. For example "12|2,15|1" leaves agent 12 with
        // type 2 and agent 15 with type 1.
        if (Request.Form["editfrmsubscribers"] != null && user.IsInRole(LS.Enums.Permission.AssignRoleAssignSubscriber))
        {
            DB.ExecuteNonQuery("DELETE FROM htblticketsubscribers WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
            foreach (string subscriber in Request.Form["editfrmsubscribers"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Subscribe(ticketid, Convert.ToInt32(subscriber.Split('|')[0]), subscriber.Split('|')[1]);
        }
        // Keys such as "cf12" give field 12, while "cfoo" is skipped. An unchecked checkbox is not
        // posted, so its stored value is left alone.
        foreach (string field in Request.Form.AllKeys.Where(k => k != null && k.StartsWith("cf")))
        {
            int fieldid;
            if (!int.TryParse(field.Substring(2), out fieldid)) continue;
            DB.ExecuteNonQuery("DELETE FROM htblticketcustomfield WHERE ticketid = @p1 AND fieldid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", fieldid));
            DB.ExecuteNonQuery("INSERT INTO htblticketcustomfield (ticketid, fieldid, data) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", fieldid), DB.NewDBParameter("@p3", Request.Form[field]));
        }
        // Updated is stamped once at the end, even when the user could change none of the fields.
        DB.ExecuteNonQuery("UPDATE htblticket SET updated = GETDATE() WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
    }

    /// <summary>The minutes of a duration posted as the day, hour and minute selects sladay&lt;n&gt;, slahour&lt;n&gt;, slaminute&lt;n&gt;.</summary>
    private int SlaMinutes(string n)
    {
        int days, hours, minutes;
        int.TryParse(Request.Form["sladay" + n], out days);
        int.TryParse(Request.Form["slahour" + n], out hours);
        int.TryParse(Request.Form["slaminute" + n], out minutes);
        // Missing or unreadable parts count as 0. For example 0 days, 4 hours and 15 minutes give
        // 255.
        return days * 1440 + hours * 60 + minutes;
    }

    /// <summary>A new time for a ticket's SLA: its running deadline (initial response, or resolve once resolvecalc is set) from now.</summary>
    private static void NewSlaTime(int ticketid, int minutes)
    {
        // Only tickets that have an SLA are changed. resolvecalc = 0 moves the initial deadline,
        // anything else moves the resolve deadline.
        DB.ExecuteNonQuery("UPDATE htblticket SET slainitial = CASE WHEN resolvecalc = 0 THEN @p1 ELSE slainitial END, slaresolved = CASE WHEN resolvecalc = 0 THEN slaresolved ELSE @p1 END WHERE ticketid = @p2 AND slaname IS NOT NULL",
            DB.NewDBParameter("@p1", DateTime.Now.AddMinutes(minutes)), DB.NewDBParameter("@p2", ticketid));
    }

    /// <summary>
    /// A custom SLA (slaname): both deadlines from now (nowdate) or from the ticket's date. Business
    /// hours (hours = 1) are counted as calendar hours: the first commit keeps no opening hours.
    /// </summary>
    private void CustomSla(int ticketid)
    {
        // Only nowdate=1 starts from now. Any other value, or none, starts from the ticket's date.
        DateTime start = Request.Form["nowdate"] == "1" ? DateTime.Now : Convert.ToDateTime(DB.ExecuteScalar("SELECT date FROM htblticket WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid)));
        // Suffix "1" gives the initial deadline and "2" the resolve deadline. For example
        // slahour1=4 puts the first one 240 minutes after the start.
        DB.ExecuteNonQuery("UPDATE htblticket SET slaname = @p1, slainitial = @p2, slaresolved = @p3 WHERE ticketid = @p4", DB.NewDBParameter("@p1", Request.Form["slaname"]),
            DB.NewDBParameter("@p2", start.AddMinutes(SlaMinutes("1"))), DB.NewDBParameter("@p3", start.AddMinutes(SlaMinutes("2"))), DB.NewDBParameter("@p4", ticketid));
    }

    /// <summary>A follow-up flag on a ticket: in days from today, 1900-01-01 for none given (-1), unflagged for none (-3).</summary>
    private static void FollowUp(int ticketid, int days)
    {
        // For example, days=2 flags the ticket for today plus two, days=-1 flags it with
        // 1900-01-01, and days=-3 clears the flag, still writing 1900-01-01 as the date.
        DB.ExecuteNonQuery("UPDATE htblticket SET flagged = @p1, flaggeddate = @p2 WHERE ticketid = @p3", DB.NewDBParameter("@p1", days != -3),
            DB.NewDBParameter("@p2", days < 0 ? new DateTime(1900, 1, 1) : DateTime.Today.AddDays(days)), DB.NewDBParameter("@p3", ticketid));
    }

    /// <summary>
    /// A copy of a ticket from the duplicate form: subject, description, user, agent, type, state,
    /// priority, team, follow-up, the CC users (dupccusers) and attachments (dupattach) kept checked.
    /// </summary>
    private int DuplicateTicket(LS.User user, int ticketid)
    {
        // The copy is selected from the original row, which is how sourceid is carried over. The
        // other values come from the form, and agentforcopy "0" leaves the copy unassigned.
        int newid = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO htblticket (subject, tickettypeid, ticketstateid, priority, fromuserid, agentid, sourceid, updated) SELECT @p1, @p2, @p3, @p4, @p5, @p6, sourceid, GETDATE() FROM htblticket WHERE ticketid = @p7; SELECT SCOPE_IDENTITY()",
            DB.NewDBParameter("@p1", Request.Form["subject"]), DB.NewDBParameter("@p2", Request.Form["type"]), DB.NewDBParameter("@p3", Request.Form["state"]), DB.NewDBParameter("@p4", Request.Form["priority"]),
            DB.NewDBParameter("@p5", Request.Form["clientforcopydata"]), DB.NewDBParameter("@p6", Request.Form["agentforcopy"] == "0" ? (object)DBNull.Value : Request.Form["agentforcopy"]), DB.NewDBParameter("@p7", ticketid)));
        // The description is written as a notetype 3 note, the type the description queries read,
        // and its id receives the copied attachments.
        int noteid = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO htblnotes (ticketid, note, notetype, userid) VALUES (@p1, @p2, 3, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", newid), DB.NewDBParameter("@p2", Request.Form["duplicatedescription"]), DB.NewDBParameter("@p3", user.UserID)));
        if (!string.IsNullOrEmpty(Request.Form["team"]))
            DB.ExecuteNonQuery("INSERT INTO htblticketteam (ticketid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", newid), DB.NewDBParameter("@p2", Request.Form["team"]));
        // The follow-up needs its own permission and uses FollowUp's day values.
        if (Request.Form["followuptype"] != null && user.IsInRole(LS.Enums.Permission.FollowUpSelection))
            FollowUp(newid, Convert.ToInt32(Request.Form["followuptype"]));
        foreach (string userid in (Request.Form["dupccusers"] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblticketuserrelation (ticketid, userid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", newid), DB.NewDBParameter("@p2", userid));
        // An attachment is copied only if it sits on a note of the original ticket. The copy
        // points to the same fileid, so both tickets share one stored file.
        foreach (string attachmentid in (Request.Form["dupattach"] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblattachements (fileid, noteid, contentid, filename) SELECT htblattachements.fileid, @p1, htblattachements.contentid, htblattachements.filename FROM htblattachements INNER JOIN htblnotes ON htblnotes.noteid = htblattachements.noteid WHERE htblattachements.attachmentid = @p2 AND htblnotes.ticketid = @p3",
                DB.NewDBParameter("@p1", noteid), DB.NewDBParameter("@p2", attachmentid), DB.NewDBParameter("@p3", ticketid));
        return newid;
    }

    /// <summary>
    /// A new template (addtemplate: name, text, category) or a changed one (changetemplatetext&amp;id:
    /// name, templatetext, templatecategory, filestodelete), with its files in
    /// ~/helpdesk/templatefiles/&lt;templateid&gt;_&lt;name&gt;; returns the template's id.
    /// </summary>
    private int SaveTemplate(string action)
    {
        int templateid;
        // A new template takes its fields from name, text and category. A change reads
        // templatetext and templatecategory.
        if (action == "addtemplate")
            templateid = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO htbltemplates (name, text, categoryid) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["text"]), DB.NewDBParameter("@p3", Request.Form["category"])));
        else
        {
            // The id comes from Request, so it may be in the query string or the form.
            templateid = Convert.ToInt32(Request["id"]);
            DB.ExecuteNonQuery("UPDATE htbltemplates SET name = @p1, text = @p2, categoryid = @p3 WHERE templateid = @p4", DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["templatetext"]), DB.NewDBParameter("@p3", Request.Form["templatecategory"]), DB.NewDBParameter("@p4", templateid));
        }
        string folder = Server.MapPath("~/helpdesk/templatefiles/");
        // Entries are split on '|'. A name with a folder part, or without this template's "<id>_"
        // prefix, is skipped. For example template 1 does not delete "12_a.pdf".
        foreach (string file in (Request.Form["filestodelete"] ?? "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            if (System.IO.Path.GetFileName(file) == file && file.StartsWith(templateid + "_")) System.IO.File.Delete(System.IO.Path.Combine(folder, file));
        for (int i = 0; i < Request.Files.Count; i++)
        {
            // Empty file fields are skipped, so the folder is created only when a real file comes.
            if (Request.Files[i].ContentLength == 0) continue;
            System.IO.Directory.CreateDirectory(folder);
            // The id prefix ties the file to its template. An upload with the same name overwrites
            // the earlier file.
            Request.Files[i].SaveAs(System.IO.Path.Combine(folder, templateid + "_" + System.IO.Path.GetFileName(Request.Files[i].FileName)));
        }
        return templateid;
    }

    /// <summary>The text of the chosen template with the variables the template form names filled in for the user (clientid) and the agent.</summary>
    private string TemplateText(LS.User user)
    {
        DataTable template = DB.ExecuteDataset("SELECT text FROM htbltemplates WHERE templateid = @p1", DB.NewDBParameter("@p1", Request.Form["templateid"]));
        // An unknown template gives "" before any user lookup.
        if (template.Rows.Count == 0) return "";
        // clientid is read from Request, so it may be in the query string or the form. An unknown
        // or missing user makes the user variables empty.
        DataTable client = DB.ExecuteDataset("SELECT name, company, email FROM htblusers WHERE userid = @p1", DB.NewDBParameter("@p1", Request["clientid"]));
        // The agent variables come from the acting user's own row.
        DataTable agent = DB.ExecuteDataset("SELECT name, email FROM htblusers WHERE userid = @p1", DB.NewDBParameter("@p1", user.UserID));
        // Replace is case-sensitive, so only these exact upper-case names are filled in, and a
        // name missing from the text is left as it is.
        return template.Rows[0]["text"].ToString()
            .Replace("%USERNAME%", client.Rows.Count > 0 ? client.Rows[0]["name"].ToString() : "").Replace("%USERCOMPANY%", client.Rows.Count > 0 ? client.Rows[0]["company"].ToString() : "")
            .Replace("%USEREMAIL%", client.Rows.Count > 0 ? client.Rows[0]["email"].ToString() : "").Replace("%AGENTNAME%", agent.Rows.Count > 0 ? agent.Rows[0]["name"].ToString() : "")
            .Replace("%AGENTEMAIL%", agent.Rows.Count > 0 ? agent.Rows[0]["email"].ToString() : "");
    }

    /// <summary>The actions that answer without a form; true when the action was one of them.</summary>
    private bool Answer(string action)
    {
        LS.User user = LS.User.Current();
        int ticketid;
        // id takes priority over tid. A missing or unreadable value leaves ticketid at 0.
        int.TryParse(Request["id"] ?? Request["tid"], out ticketid);
        switch (action)
        {
            case "checkticketagent":
                LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
                // Without access the reply is an empty row list, which is the same as for an
                // unassigned ticket.
                if (LS.Controllers.TicketController.HasTicketAccess(ticketid))
                {
                    // The inner joins give no row for an unassigned ticket.
                    DataTable dt = DB.ExecuteDataset("SELECT htblusers.name FROM htblticket INNER JOIN htblagents ON htblagents.agentid = htblticket.agentid INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
                    if (dt.Rows.Count > 0) jr.AddedRows.Add(new string[] { dt.Rows[0]["name"].ToString() });
                }
                Response.ContentType = "application/json";
                Response.Write(jr.GetJson());
                break;
            case "assignone":
                // Assigns the ticket to the acting agent. There is no reply body.
                if (user.IsAgent() && LS.Controllers.TicketController.HasTicketAccess(ticketid))
                    DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", user.AgentID), DB.NewDBParameter("@p2", ticketid));
                break;
            case "deleteccuser":
                if (LS.Controllers.TicketController.HasTicketAccess(ticketid))
                    DB.ExecuteNonQuery("DELETE FROM htblticketuserrelation WHERE ticketid = @p1 AND userid = @p2", DB.NewDBParameter("@p1", ticketid), DB.NewDBParameter("@p2", Request["uid"]));
                break;
            case "getattachement":
                // The file uid must belong to the named note. Access is then checked on that
                // note's ticket, and anything else gives 404.
                DataTable attachment = DB.ExecuteDataset("SELECT htblattachements.filename, htblnotes.ticketid FROM htblfiles INNER JOIN htblattachements ON htblattachements.fileid = htblfiles.fileid INNER JOIN htblnotes ON htblnotes.noteid = htblattachements.noteid WHERE htblfiles.uid = @p1 AND htblattachements.noteid = @p2",
                    DB.NewDBParameter("@p1", Request["fileuid"] ?? ""), DB.NewDBParameter("@p2", Request["nid"]));
                if (attachment.Rows.Count > 0 && LS.Controllers.TicketController.HasTicketAccess(Convert.ToInt32(attachment.Rows[0]["ticketid"]))) SendFile(Context, Request["fileuid"], attachment.Rows[0]["filename"].ToString());
                else Response.StatusCode = 404;
                break;
            case "getfooterattachement":
                DataTable footerfile = DB.ExecuteDataset("SELECT htblfooterattachements.contentid FROM htblfiles INNER JOIN htblfooterattachements ON htblfooterattachements.fileid = htblfiles.fileid WHERE htblfiles.uid = @p1", DB.NewDBParameter("@p1", Request["fileuid"] ?? ""));
                // A footer file is sent under its contentid as the file name. No ticket access is
                // involved.
                if (footerfile.Rows.Count > 0) SendFile(Context, Request["fileuid"], footerfile.Rows[0]["contentid"].ToString());
                else Response.StatusCode = 404;
                break;
            case "exporttickets":
                Response.ContentType = "text/csv";
                Response.AddHeader("Content-Disposition", "attachment; filename=tickets.csv");
                // The header row sets eight semicolon-separated columns, and each row below
                // follows the same order.
                Response.Write("Ticket;Subject;Date;Type;State;Priority;Agent;User\r\n");
                foreach (int id in Tickets())
                {
                    DataRow row = DB.ExecuteDataset(@"SELECT htblticket.ticketid, htblticket.subject, htblticket.date, htbltickettypes.typename, htblticketstates.statename, htblpriorities.name AS priorityname, agentuser.name AS agentname, htblusers.name
                        FROM htblticket LEFT OUTER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblticket.tickettypeid LEFT OUTER JOIN htblticketstates ON htblticketstates.ticketstateid = htblticket.ticketstateid
                        LEFT OUTER JOIN htblpriorities ON htblpriorities.priority = htblticket.priority LEFT OUTER JOIN htblagents ON htblagents.agentid = htblticket.agentid LEFT OUTER JOIN htblusers AS agentuser ON agentuser.userid = htblagents.userid
                        LEFT OUTER JOIN htblusers ON htblusers.userid = htblticket.fromuserid WHERE htblticket.ticketid = @p1", DB.NewDBParameter("@p1", id)).Rows[0];
                    // The ticket id goes out unquoted and the date in the user's own format. Every
                    // other cell goes through Csv.
                    Response.Write(string.Join(";", new string[] { row["ticketid"].ToString(), Csv(row["subject"]), Convert.ToDateTime(row["date"]).ToString(user.DateFormatTime), Csv(row["typename"]), Csv(row["statename"]), Csv(row["priorityname"]), Csv(row["agentname"]), Csv(row["name"]) }) + "\r\n");
                }
                break;
            case "deleteattachment":
            case "deletesingleattachment":
                object noteticket = DB.ExecuteScalar("SELECT htblnotes.ticketid FROM htblattachements INNER JOIN htblnotes ON htblnotes.noteid = htblattachements.noteid WHERE htblattachements.attachmentid = @p1", DB.NewDBParameter("@p1", Request["attachmentid"]));
                // Edit rights are checked on the ticket that attachmentid belongs to, for both
                // kinds of delete.
                if (noteticket != null && LS.Controllers.TicketController.HasEditRights(Convert.ToInt32(noteticket)))
                {
                    // deleteattachment removes every attachment of that file on the ticket's
                    // notes. The single variant removes just the one row.
                    if (action == "deleteattachment")
                        DB.ExecuteNonQuery("DELETE FROM htblattachements WHERE fileid = @p1 AND noteid IN (SELECT noteid FROM htblnotes WHERE ticketid = @p2)", DB.NewDBParameter("@p1", Request["fileid"]), DB.NewDBParameter("@p2", noteticket));
                    else
                        DB.ExecuteNonQuery("DELETE FROM htblattachements WHERE attachmentid = @p1", DB.NewDBParameter("@p1", Request["attachmentid"]));
                }
                break;
            case "dismissevent":
                // Only the acting agent's reminder for the event is cleared.
                DB.ExecuteNonQuery("UPDATE htblscheduleagents SET nextreminder = NULL WHERE scheduleid = @p1 AND agentid = @p2", DB.NewDBParameter("@p1", Request.Form["eid"]), DB.NewDBParameter("@p2", user.AgentID));
                break;
            case "getcustfields":
                // Server.Execute'd inside the ticket forms: the rows only, and no End (that would end the outer page too).
                WriteCustomFields();
                // The forms are hidden so that only the rows written above are rendered into the
                // outer page.
                foreach (HtmlForm form in Controls.OfType<HtmlForm>()) form.Visible = false;
                return true;
            case "hdfirstrunemailinfo":
                // [ { accounts }, { success, output, errormessage } ]: the first run may go on once an e-mail account is kept.
                int accounts = DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts").Rows.Count;
                Response.ContentType = "application/json";
                Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new object[] { new { accounts = accounts }, new { success = accounts > 0, output = "", errormessage = accounts > 0 ? "" : Tr.Do("No e-mail account") } }));
                break;
            case "deletetickets":
                // The list's delete: the checked tickets and what hangs on them.
                if (!user.IsAgent()) break;
                // htblticket comes last in the list, after the rows that refer to the ticket.
                foreach (int id in Tickets())
                    foreach (string table in new string[] { "htblnotes", "htblticketteam", "htblticketsubscribers", "htblticketasset", "htblticketuserrelation", "htblticketcustomfield", "htblticket" })
                        DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE ticketid = @p1", DB.NewDBParameter("@p1", id));
                break;
            case "selectmergeable":
                WriteMergeable(user);
                break;
            case "selectclientlist":
                // The user picker's list (selectclient, addccclient, mergewithaduser, transferfromuser): a page of 25 users whose name, account or e-mail holds the filter.
                if (!user.IsAgent()) break;
                // Only users with an id above 0 are listed. The filter matches anywhere in the
                // name, account or e-mail.
                foreach (DataRow client in Page25(DB.ExecuteDataset("SELECT userid, name, email FROM htblusers WHERE userid > 0 AND (name LIKE @p1 OR username LIKE @p1 OR email LIKE @p1) ORDER BY name", DB.NewDBParameter("@p1", "%" + (Request.Form["filter"] ?? "") + "%"))))
                    Response.Write("<dd data-id=\"" + client["userid"] + "\"><span>" + HttpUtility.HtmlEncode(client["name"]) + "</span> <span style=\"color: grey;\">" + HttpUtility.HtmlEncode(client["email"]) + "</span></dd>");
                break;
            case "selectassetlist":
                // The new ticket's asset picker, all assets: a page of 25 assets whose name or domain holds the filter.
                if (!user.IsAgent()) break;
                foreach (DataRow asset in Page25(DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Domain, tsysAssetTypes.AssetTypeIcon10 FROM tblAssets LEFT OUTER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype WHERE tblAssets.AssetName LIKE @p1 OR tblAssets.Domain LIKE @p1 ORDER BY tblAssets.AssetName", DB.NewDBParameter("@p1", "%" + (Request.Form["filter"] ?? "") + "%"))))
                    Response.Write("<dd data-aid=\"" + asset["AssetID"] + "\"><img src=\"" + LS.General.PathPrefix() + "images/" + HttpUtility.HtmlAttributeEncode(asset["AssetTypeIcon10"].ToString()) + "\" alt=\"\" width=\"10\" height=\"10\"/>&nbsp;<span>" + HttpUtility.HtmlEncode(asset["AssetName"]) + "</span> <span style=\"color: grey;\">(" + HttpUtility.HtmlEncode(asset["Domain"]) + ")</span></dd>");
                break;
            default:
                // False lets Page_Load go on to show the action's form.
                return false;
        }
        // Every handled action ends here, except getcustfields, which returned above.
        Response.End();
        return true;
    }

    /// <summary>
    /// A file of htblfiles (by its uid, kept in ~/helpdesk/files/) under its own name; 404 when it is not there.
    /// The e-mail templates' inline images (HelpdeskEmailActions.aspx) are sent with it too.
    /// </summary>
    internal static void SendFile(HttpContext context, string uid, string filename)
    {
        // GetFileName keeps only the last part of the uid, so the path always stays in
        // ~/helpdesk/files/.
        string file = System.IO.Path.Combine(context.Server.MapPath("~/helpdesk/files/"), System.IO.Path.GetFileName(uid));
        if (!System.IO.File.Exists(file))
        {
            context.Response.StatusCode = 404;
            return;
        }
        // The MIME type follows the extension of the file name, not the stored file.
        context.Response.ContentType = System.Web.MimeMapping.GetMimeMapping(filename);
        // Double quotes are removed from the name so they cannot end the quoted header value.
        context.Response.AddHeader("Content-Disposition", "inline; filename=\"" + filename.Replace("\"", "") + "\"");
        context.Response.WriteFile(file);
    }

    /// <summary>A CSV cell: quoted, its quotes doubled.</summary>
    private static string Csv(object value)
    {
        // For example, He said "hi" becomes "He said ""hi""". A null value gives two quotes.
        return "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// The custom field rows of a ticket type (typeid, else the ticket's type) with the ticket's
    /// values, as form rows cf&lt;fieldid&gt;: a text box, a text area (type 1), a checkbox (3) or a
    /// select of the field's visible values (4, 10).
    /// </summary>
    private void WriteCustomFields()
    {
        // A posted or queried typeid wins. Otherwise the type is read from the ticket given by
        // ticketid.
        object typeid = Request["typeid"] ?? DB.ExecuteScalar("SELECT tickettypeid FROM htblticket WHERE ticketid = @p1", DB.NewDBParameter("@p1", Request["ticketid"]));
        // The LEFT JOIN lists every field of the type. data is NULL where the ticket has no value,
        // and always NULL for ticketid 0.
        DataTable fields = DB.ExecuteDataset(@"SELECT htblcustomfields.fieldid, htblcustomfields.name, htblcustomfields.type, htblticketcustomfield.data FROM htbltickettypecustomfield
            INNER JOIN htblcustomfields ON htblcustomfields.fieldid = htbltickettypecustomfield.fieldid LEFT OUTER JOIN htblticketcustomfield ON htblticketcustomfield.fieldid = htblcustomfields.fieldid AND htblticketcustomfield.ticketid = @p2
            WHERE htbltickettypecustomfield.tickettypeid = @p1 ORDER BY htbltickettypecustomfield.orderindex", DB.NewDBParameter("@p1", typeid), DB.NewDBParameter("@p2", Request["ticketid"] ?? "0"));
        foreach (DataRow field in fields.Rows)
        {
            // The cf prefix matches what SaveTicket reads back. A NULL value becomes "".
            string name = "cf" + field["fieldid"], value = field["data"].ToString(), type = field["type"].ToString();
            Response.Write("\n<tr><td valign=\"top\"><label for=\"" + name + "\">" + HttpUtility.HtmlEncode(field["name"]) + ":</label></td><td>");
            if (type == "1") Response.Write("<textarea id=\"" + name + "\" name=\"" + name + "\" class=\"stylish\">" + HttpUtility.HtmlEncode(value) + "</textarea>");
            else if (type == "3") Response.Write("<input type=\"checkbox\" id=\"" + name + "\" name=\"" + name + "\" value=\"1\"" + (value == "1" ? " checked=\"checked\"" : "") + " />");
            else if (type == "4" || type == "10")
            {
                // The blank first option lets a field be left without a value.
                Response.Write("<select id=\"" + name + "\" name=\"" + name + "\" class=\"selectp\"><option value=\"\"></option>");
                // Options have no value attribute, so they post their text. An option is selected
                // when that text equals the stored value.
                foreach (DataRow option in DB.ExecuteDataset("SELECT value FROM htblcustomfieldvalues WHERE fieldid = @p1 AND visible = 1 ORDER BY fieldvalueid", DB.NewDBParameter("@p1", field["fieldid"])).Rows)
                    Response.Write("<option" + (option["value"].ToString() == value ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(option["value"]) + "</option>");
                Response.Write("</select>");
            }
            else Response.Write("<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" class=\"stylish\" value=\"" + HttpUtility.HtmlEncode(value) + "\" />");
            Response.Write("</td></tr>");
        }
    }

    /// <summary>The rows of a picker's page (page=, from 0) of 25.</summary>
    private IEnumerable<DataRow> Page25(DataTable rows)
    {
        int page;
        int.TryParse(Request["page"], out page);
        // A missing page gives 0. For example page=2 gives rows 50 to 74 of the full result, which
        // is loaded whole first.
        return rows.Rows.Cast<DataRow>().Skip(page * 25).Take(25);
    }

    /// <summary>
    /// A page (page, 15 a page) of the tickets an agent may merge with the ticket tid: those he sees
    /// whose number or subject holds the filter, newest first, as the merge list's items.
    /// </summary>
    private void WriteMergeable(LS.User user)
    {
        if (!user.IsAgent()) return;
        int page;
        int.TryParse(Request["page"], out page);
        // The ticket itself is left out. The number is matched as text, so filter "12" also finds
        // 112 and 1203.
        string sql = "SELECT DISTINCT htblticket.ticketid, htblticket.subject FROM htblticket LEFT OUTER JOIN htblticketteam ON htblticketteam.ticketid = htblticket.ticketid WHERE htblticket.ticketid <> @tid AND (htblticket.subject LIKE @filter OR CAST(htblticket.ticketid AS nvarchar(20)) LIKE @filter)";
        if (!user.IsInRole(LS.Enums.Permission.AccessAllTickets))
        {
            int searchlevel = 0;
            // Agents without AccessAllTickets get the limitation's SQL added to the WHERE clause.
            sql += (string)LS.WS.HelpdeskActions.GetTeamLimitation(ref searchlevel)[0];
        }
        // @agentid is not used by the base query. It is passed for the appended limitation.
        DataTable tickets = DB.ExecuteDataset(sql + " ORDER BY htblticket.ticketid DESC", DB.NewDBParameter("@tid", Request.Form["tid"] ?? "0"), DB.NewDBParameter("@filter", "%" + (Request.Form["filter"] ?? "") + "%"), DB.NewDBParameter("@agentid", user.AgentID));
        // page=1 gives tickets 15 to 29 of the newest-first list.
        foreach (DataRow ticket in tickets.Rows.Cast<DataRow>().Skip(page * 15).Take(15))
            Response.Write("<li data-ticketid=\"" + ticket["ticketid"] + "\">#" + ticket["ticketid"] + ": " + HttpUtility.HtmlEncode(ticket["subject"]) + "</li>");
    }
}
