/*
 * Renders the form used to copy an existing ticket, with the source ticket chosen by the id
 * request value. The single render method first loads data: the ticket's subject, description
 * note, requester, agent, team, type, state and priority, plus the active agent list, the ticket's
 * CC users and its distinct attachments. It rewrites inline cid image references in the
 * description into links to the attachment download action. It then writes inputs preset to the
 * source ticket's values, with cached type, state, priority and team lists filling the dropdowns.
 * Hidden inputs at the end carry the requester id and empty slots for the selected attachments and
 * CC users.
 */
namespace ASP {
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the duplicate-ticket form straight to the supplied writer. Every ticket value is
        /// read from the first row of the ticket query, so that query must return a row for the id,
        /// otherwise indexing Rows[0] throws.
        /// </summary>
        private void __Renderduplicateticketfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\n");

            // Joins the ticket to its requester and to its note of type 3, which supplies the
            // description. The team link is left-joined, so a ticket without a team still yields a
            // row, with teamid as DBNull. If several rows match, only the first one is read below.
            System.Data.DataTable request = LS.DB.ExecuteDataset(@"SELECT htblticket.ticketid, htblticket.tickettypeid, htblticket.ticketstateid, htblticket.subject, htblnotes.note AS description, htblnotes.noteid, htblticket.fromuserid, htblusers.name,
                                                    htblticket.agentid, htblusers.userdomain, htblticketteam.teamid, htblticket.priority FROM htblticket INNER JOIN htblusers ON htblusers.userid = htblticket.fromuserid LEFT OUTER JOIN 
                                                    htblticketteam ON htblticket.ticketid = htblticketteam.ticketid INNER JOIN htblnotes ON htblnotes.ticketid = htblticket.ticketid 
                                                    WHERE htblticket.ticketid = @p1 AND htblnotes.notetype = 3", LS.DB.NewDBParameter("@p1", Request["id"]));

            // An unassigned ticket gives DBNull, whose ToString is empty. The current user's agent
            // id is then put into the in-memory row only, so the agent dropdown below preselects
            // the current agent. Nothing is written back, because DataTable rows are disconnected
            // from the database.
            if (request.Rows[0]["agentid"].ToString() == "")
                request.Rows[0]["agentid"] = LS.User.Current().AgentID;

            // Active agents with a positive user id become the options of the agent dropdown, and
            // the outer ORDER BY sorts that filtered set by name.
            System.Data.DataTable rdbAgents = LS.DB.ExecuteDataset(@"SELECT * FROM (SELECT htblagents.agentid, htblusers.name FROM htblagents
                                                    INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblusers.userid > 0 AND active = 1 ) as results ORDER BY results.name");

            // Users linked to the ticket through the user relation table. Each becomes a checked
            // checkbox in the CC section, and the section is omitted when there are none.
            System.Data.DataTable ccusers = LS.DB.ExecuteDataset(@"SELECT htblusers.name, htblusers.userid FROM htblticketuserrelation INNER JOIN htblusers ON htblticketuserrelation.userid = htblusers.userid WHERE htblticketuserrelation.ticketid = @ticketid", LS.DB.NewDBParameter("@ticketid", Request["id"]));

            // description accumulates the rewritten text, index marks where copying from the
            // original resumes, and fuid keeps the last file uid found.
            string description = "";
                var myString = request.Rows[0]["description"].ToString();
                string fuid = "";
                int index = 0;

                int startIndex;
                // Each pass searches the unprocessed tail, starting at index, for the next
                // src="cid: reference. The position found is relative to that tail, so the next
                // line shifts it back by index. Worked example: for <img src="cid:abc"> the marker
                // is found at 5, the id starts at 14, the closing quote is at 17, the id is abc,
                // and index moves to 18. The loop ends when no marker remains.
                while ((startIndex = myString.Substring(index, myString.Length - index).IndexOf("src=\"cid:")) > -1)
                {
                    startIndex += index;
                    // 9 is the length of src="cid:, so the search for the closing quote starts
                    // right after the marker, and its result is shifted back to an absolute
                    // position. The code relies on every reference having a closing quote.
                    int endIndex = myString.Substring(startIndex + 9).IndexOf('"') + startIndex + 9;
                    try
                    {
                        // Looks up the uid of the file whose attachment on this same note has the
                        // content id found between the marker and the quote. When the lookup finds
                        // nothing, Rows[0] throws and the empty catch swallows it. fuid then keeps
                        // its previous value, which is the empty string for the first reference.
                        fuid = LS.DB.ExecuteDataset(@"select uid from htblfiles inner join htblattachements on htblattachements.fileid = htblfiles.fileid where htblattachements.contentid = @p1 AND htblattachements.noteid = @p2", LS.DB.NewDBParameter("@p1", myString.Substring(startIndex + 9, endIndex - startIndex - 9)), LS.DB.NewDBParameter("@p2", request.Rows[0]["noteid"])).Rows[0][0].ToString();
                    }
                    catch { }
                    // Copies the original text from index up to and including src=", which ends at
                    // startIndex + 5. It then writes the download URL with the file uid and note
                    // id, followed by a closing quote, so the cid reference and its own quote are
                    // dropped. In the example, the copied part is <img src=" and the remaining >,
                    // is appended after the loop.
                    description = description + myString.Substring(index, startIndex + 5 - index) + @"HelpdeskActions.aspx?action=getattachement&fileuid=" + fuid + "&nid=" + request.Rows[0]["noteid"] + @"""";
                    index = endIndex + 1;
                }
                // Appends the text after the last reference, or the whole description when no
                // reference was found.
                description = description + myString.Substring(index, myString.Length - index);
                // Replacing the column in memory makes the textarea below show the rewritten
                // links.
                request.Rows[0]["description"] = description;

            // Groups every attachment on any note of the ticket by file, so a file attached to
            // several notes appears once. For each file it takes the highest attachment id and
            // file name. Files listed in the footer attachment table are left out, and rows come
            // back ordered by that attachment id.
            System.Data.DataTable dupattach = LS.DB.ExecuteDataset(@"SELECT MAX(htblattachements.attachmentid) AS attachmentid, MAX(htblattachements.filename) AS filename FROM htblnotes INNER JOIN htblattachements ON htblnotes.noteid = htblattachements.noteid INNER JOIN htblfiles ON htblattachements.fileid = htblfiles.fileid WHERE (htblnotes.ticketid = @tid) AND htblfiles.fileid NOT IN (SELECT fileid FROM htblfooterattachements) GROUP BY htblattachements.fileid ORDER BY attachmentid ASC", LS.DB.NewDBParameter("@tid", Request["id"]));

            __w.Write("\n<table cellpadding=\"1\">\n    <tr>\n        <td valign=\"top\">\n            <label>\n                ");
            __w.Write(LS.Tr.Do("Subject"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <input type=\"text\" style=\"width: 350px; padding: 3px 10px;\" value=\"");
            // Row values are HTML-encoded before going into attribute values and element text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(request.Rows[0]["subject"]));
            __w.Write("\"\n                id=\"subject\" name=\"subject\" class=\"type stylish\" />\n        </td>\n    </tr>\n    <tr id=\"duplicatedescriptiontr\">\n        <td valign=\"top\">\n            <label>\n                ");
            __w.Write(LS.Tr.Do("Description"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <textarea id=\"duplicatedescription\" name=\"duplicatedescription\">");
            // The rewritten description is encoded here, so the download links appear as markup
            // text inside the textarea rather than being parsed by the browser.
            __w.Write(System.Web.HttpUtility.HtmlEncode(request.Rows[0]["description"]));
            __w.Write("</textarea>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label style=\"margin-top: 5px;\">\n                ");
            __w.Write(LS.Tr.Do("User for ticket copy"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <div id=\"clientforcopy\" style=\"float: left; margin-top: 5px; margin-bottom: 15px;\">\n                ");
            __w.Write(System.Web.HttpUtility.HtmlEncode(request.Rows[0]["name"]));
            __w.Write("<span style=\"font-size: 11px; margin-left: 3px;\">(");
            __w.Write(System.Web.HttpUtility.HtmlEncode(request.Rows[0]["userdomain"]));
            __w.Write(")</span></div>\n            <a href=\"#\" id=\"changeclientforcopy\" class=\"btn\" style=\"float: left; margin-left: 5px\">\n                <img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/edit.png\" align=\"absbottom\" />&nbsp;");
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Change user")));
            __w.Write("</a>\n        </td>\n    </tr>\n    ");
            // The CC block, including its unselect link, is written only when the ticket has
            // linked users.
            if (ccusers.Rows.Count > 0)
            {
                __w.Write("\n        <tr>\n            <td valign=\"top\"><label>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("CC users")));
                __w.Write(":</label>\n            </td>\n            <td>\n                <a style=\"margin-left: 5px;\" href=\"#\" id=\"unselectdupccusers\">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Unselect all")));
                __w.Write("</a>\n                <br />\n                <ul style=\"list-style: none; margin: 0px; padding: 0px;\" id=\"dupccuserslist\">\n                    ");
                foreach (System.Data.DataRow row in ccusers.Rows)
                {
                    // The checkbox id, its data-uid and the label's for attribute all use the same
                    // user id, so clicking the name toggles the matching box. All boxes start
                    // checked.
                    __w.Write("\n                    <li style=\"float: left; margin-right: 10px;\">\n                        <table>\n                            <tr>\n                                <td><input id=\"dupccuser");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["userid"]));
                    __w.Write("\" type=\"checkbox\" checked=\"checked\" data-uid=\"");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["userid"]));
                    __w.Write("\"/></td>\n                                <td><label for=\"dupccuser");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["userid"]));
                    __w.Write("\">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                    __w.Write("</label></td>\n                            </tr> \n                        </table>\n                    </li>\n                    ");
                }
                __w.Write("\n                </ul>\n            </td>\n        </tr>\n    ");
            }
            __w.Write("\n    <tr>\n        <td valign=\"top\">\n            <label for=\"agentforcopy\">\n                ");
            __w.Write(LS.Tr.Do("Agent for ticket copy"));
            // Value 0 is the option for no agent. The loop below marks as selected the agent
            // matching the ticket's agent id, or the current agent set above.
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"agentforcopy\" name=\"agentforcopy\" class=\"selectp\">\n                <option value=\"0\">");
            __w.Write(LS.Tr.Do("None selected"));
            __w.Write("...</option>\n                ");
            foreach (System.Data.DataRow row in rdbAgents.Rows)
            {
                __w.Write("\n                <option value=\"");
                __w.Write(row["agentid"]);
                __w.Write("\" ");
                // Ids are compared as strings, so the agent id from the ticket row and the one
                // from the agent query match regardless of their boxed types.
                if (request.Rows[0]["agentid"].ToString() == row["agentid"].ToString())
                {
                    __w.Write("selected=\"selected\"\n                    ");
                }
                __w.Write(">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                __w.Write("</option>\n                ");
            }
            __w.Write("\n            </select>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"type\">\n                ");
            __w.Write(LS.Tr.Do("Type"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"type\" name=\"type\" class=\"selectp\">\n                ");
            // Options come from the cached ticket type collection, one per entry in its Values.
            foreach (LS.Models.TicketType type in LS.Controllers.TicketTypeController.GetClonedCachedTicketTypes().Values)
            {
                // The data-content attribute holds markup of its own. Names and icons are encoded
                // twice, once for that inner markup and once for the attribute, so the text is
                // still encoded after the browser decodes the attribute.
                __w.Write("\n                <option data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("helpdesk/icons/");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(type.Icon)));
                __w.Write("'>  ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(type.GetNameTranslation(LS.User.Current().Lang))));
                __w.Write("\"\n                    value=\"");
                __w.Write(type.TicketTypeID);
                __w.Write("\" ");
                // The cast to int needs tickettypeid to hold a non-null int; a DBNull here would
                // throw InvalidCastException.
                if (type.TicketTypeID == (int)request.Rows[0]["tickettypeid"])
                {
                    __w.Write("selected=\"selected\" ");
                }
                __w.Write(">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(type.GetNameTranslation(LS.User.Current().Lang)));
                __w.Write("</option>\n                ");
            }
            __w.Write("\n            </select>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"state\">\n                ");
            __w.Write(LS.Tr.Do("State"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"state\" name=\"state\" class=\"selectp\">\n                ");
            foreach (LS.Models.State State in LS.Controllers.StateController.GetClonedCachedStates().Values)
            {
                __w.Write("\n                <option data-content=\"<div style='color: ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(State.Color));
                __w.Write(";'>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(State.GetNameTranslation(LS.User.Current().Lang))));
                __w.Write("</div>\"\n                    value=\"");
                __w.Write(State.StateID);
                __w.Write("\" ");
                // Same rule as the type list: the ticket's state id must be a non-null int for the
                // cast.
                if (State.StateID == (int)request.Rows[0]["ticketstateid"])
                {
                    __w.Write("selected=\"selected\"\n                    ");
                }
                __w.Write(">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(State.GetNameTranslation(LS.User.Current().Lang)));
                __w.Write("</option>\n                ");
            }
            __w.Write("\n\n            </select>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"priority\">\n                ");
            __w.Write(LS.Tr.Do("Priority"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"priority\" name=\"priority\" class=\"selectp\">\n                ");
            foreach (LS.Models.Priority priority in LS.Controllers.PriorityController.GetClonedCachedPriorities().Values)
            {
                __w.Write("\n                <option value=\"");
                // The cast to object selects the HtmlEncode overload that takes an object, so the
                // integer id can be passed.
                __w.Write(System.Web.HttpUtility.HtmlEncode((object)priority.PriorityID));
                __w.Write("\" data-content=\"<div style='color: ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(priority.Color));
                __w.Write(";'>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(priority.GetNameTranslation(LS.User.Current().Lang))));
                __w.Write("</div>\"\n                    ");
                // Preselects the option matching the ticket's priority value, which again must be
                // a non-null int.
                if (priority.PriorityID == (int)request.Rows[0]["priority"]) { 
                    __w.Write("selected=\"selected\"");
                }
                __w.Write(">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(priority.GetNameTranslation(LS.User.Current().Lang)));
                __w.Write("</option>\n                ");
            }
            __w.Write("\n            </select>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"team\">\n                ");
            __w.Write(LS.Tr.Do("Team"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"team\" name=\"team\" class=\"selectp\">\n                ");
            foreach (LS.Models.Team team in LS.Controllers.TeamController.GetClonedCachedTeams().Values)
            {
                __w.Write("\n                <option value=\"");
                __w.Write(team.TeamID);
                __w.Write("\" data-content=\"<div style='color: ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(team.Color));
                __w.Write(";'>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(team.GetNameTranslation(LS.User.Current().Lang))));
                __w.Write("</div>\"\n                    ");
                // The DBNull check comes first because the team join is optional. Since && stops
                // before the cast, a ticket with no team selects no option instead of throwing.
                if (request.Rows[0]["teamid"] != System.DBNull.Value && team.TeamID == (int)request.Rows[0]["teamid"])
                {
                    __w.Write("selected=\"selected\"\n                    ");
                }
                __w.Write(">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(team.GetNameTranslation(LS.User.Current().Lang)));
                __w.Write("</option>\n                ");
            }
            __w.Write("\n            </select>\n        </td>\n    </tr>\n    ");
            // The follow-up chooser is rendered only for users holding the follow-up selection
            // permission.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.FollowUpSelection))
            {
                __w.Write("\n        <tr>\n            <td valign=\"top\">\n                <label for=\"followup\">");
                __w.Write(LS.Tr.Do("Follow up"));
                // Option values: -3 means none, 0 means today, 7, 15 and 30 are day counts, -1
                // means no date and -2 a custom entry. Each option also carries a flag icon in its
                // data-content.
                __w.Write(":</label>\n            </td>\n            <td>\n                <select id=\"followuptype\" name=\"followuptype\" class=\"selectp\" style=\"float: left;\">\n                    <option value=\"-3\">");
                __w.Write(LS.Tr.Do("None"));
                __w.Write("</option>\n                    <option value=\"0\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_red.png'> ");
                __w.Write(LS.Tr.Do("Today"));
                __w.Write("\">");
                __w.Write(LS.Tr.Do("Today"));
                __w.Write("</option>\n                    <option value=\"7\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_orange.png'> 7 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("\">7 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("</option>\n                    <option value=\"15\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_yellow.png'> 15 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("\">15 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("</option>\n                    <option value=\"30\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_yellow.png'> 30 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("\">30 ");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("</option>\n                    <option value=\"-1\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_blue.png'> ");
                __w.Write(LS.Tr.Do("No date"));
                __w.Write("\">");
                __w.Write(LS.Tr.Do("No date"));
                __w.Write("</option>\n                    <option value=\"-2\" data-content=\"<img align='absbottom' src='");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_purple.png'> ");
                __w.Write(LS.Tr.Do("Custom..."));
                __w.Write("\">");
                __w.Write(LS.Tr.Do("Custom..."));
                // When the page is ready, the follow-up select becomes a selectpicker 390 pixels
                // wide, and each change passes the selected value to followuptypechange.
                __w.Write("</option>\n                </select>\n\n                <script type=\"text/javas" +
                    "cript\">\n                    $(document)\n                    .ready(functi" +
                    "on () {\n                    $(\"#followuptype\")\n                    " +
                    ".selectpicker({ width: 390 })\n                    .on(\u0027change\u0027, " +
                    "function () {\n                    followuptypechange($(this).val());\n    " +
                    "            });\n                });\n                </script>\n               " +
                    " <input type=\"hidden\" id=\"followupdatemanual\" value=\"");
                __w.Write(LS.Tr.Do("Follow up within"));
                __w.Write("<input type=\"text\" id=\"followupamountmanual\" style=\"width: 25px;\" maxlengt" +
                    "h=\"3\" value=\"7\" title=\"");
                __w.Write(LS.Tr.Do("days"));
                __w.Write("</label>\n                        </td>\n                        <td>\n                            <input type=\"hidden\" id=\"followupdate\" />\n                        </td>\n                    </tr>\n                </table>\n            </td>\n        </tr>\n    ");
            }
            __w.Write("\n    <tr>\n        <td valign=\"top\">\n            <label for=\"team\">\n                ");
            __w.Write(LS.Tr.Do("Included attachments"));
            __w.Write(":</label>\n        </td>\n        <td>\n            <a style=\"margin-left: 5px;\" href=\"#\" id=\"unselectdupattach\">");
            __w.Write(LS.Tr.Do("Unselect all"));
            __w.Write("</a>\n            <br />\n            <ul id=\"dupattachtbl\" style=\"list-style: none; margin: 0px; padding: 0px;\">\n                ");
            // Writes one checked checkbox per distinct file from the attachment query. The
            // attachment id serves as its data-id, element id and label target.
            foreach (System.Data.DataRow row in dupattach.Rows)
            {
                __w.Write("\n                    <li style=\"float: left; margin-right: 10px;\">\n                        <table>\n                            <tr>\n                                <td><input type=\"checkbox\" data-id=\"");
                __w.Write(row["attachmentid"]);
                __w.Write("\" id=\"dupattachid");
                __w.Write(row["attachmentid"]);
                __w.Write("\" checked=\"checked\" />\n                                </td>\n                                <td>\n                                    <label for=\"dupattachid");
                __w.Write(row["attachmentid"]);
                __w.Write("\">\n                                        <img align=\"absbottom\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/");
                // The icon file name is derived from the attachment's file name and encoded before
                // going into the image path.
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetIcon(row["filename"].ToString())));
                __w.Write("\" alt=\"\" width=\"16\" height=\"16\" />&nbsp;");
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["filename"]));
                __w.Write("\n                                    </label>\n                                </td>\n                            </tr>\n                        </table>\n                    </li>\n                ");
            }
            // Hidden inputs close the form: clientforcopydata starts as the source ticket's
            // requester id, while dupattach and dupccusers are written empty.
            __w.Write("\n            </ul>\n        </td>\n    </tr>\n</table>\n<input type=\"hidden\" id=\"clientforcopydata\" name=\"clientforcopydata\" value=\"");
            __w.Write(request.Rows[0]["fromuserid"]);
            __w.Write("\" />\n<input type=\"hidden\" id=\"dupattach\" name=\"dupattach\" />\n<input type=\"hidden\" id=\"dupccusers\" name=\"dupccusers\" />\n");
        }
    }
}
