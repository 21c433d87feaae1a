/*
 * Renders the note thread of one helpdesk ticket as hand-built HTML, written straight to the
 * response rather than through server controls. OnPreInit switches off view state and event
 * validation. Render then walks the rows of the notes table. It reads ticket-wide flags from the
 * first row of ticketdata and uses the subtype field to limit the editing links. Notes of type 2
 * are shown only to users with ticket edit rights or to the note's author, notes of type 1 to
 * every viewer, and any other type writes nothing. Each rendered note becomes a noteblock div with
 * an avatar cell and a body holding header, action links, time worked, text and attachments, and
 * its class names and data attributes carry note and file ids for client script.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using LS;
using LS.Controllers;
using LS.Enums;

public partial class helpdesk_TicketNotes : System.Web.UI.Page
{
    /// <summary>
    /// Sets page-wide options before the base pre-init work runs: UTF-8 response encoding, no view
    /// state and no event validation.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        ResponseEncoding = "utf-8";
        // Render writes every byte itself and never calls base.Render, so controls declared in
        // markup are not output and keeping view state for them would serve nothing here.
        EnableViewState = false;
        EnableEventValidation = false;
        base.OnPreInit(e);
    }

    /// <summary>
    /// Replaces rendering entirely, so only the strings written below reach the client. Requires
    /// ticketdata to hold at least one row, because its first row supplies the ticket id and the
    /// personal and time worked flags; an empty table throws before any note is written.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        int i = 0;
        // canedit is true for any agent and, together with authorship checks, gates the edit
        // history link and the edit note link.
        bool canedit = LS.User.Current().IsAgent();
        // Edit rights are looked up once per ticket, not per note, and decide whether type 2 notes
        // written by other people are visible at all.
        bool hastickteditrights = TicketController.HasEditRights((int)ticketdata.Rows[0]["ticketid"]);
        // Notes are written in the row order of the notes table; nothing is sorted here.
        foreach (DataRow n in notes.Rows)
        {
            i++;
            // Type 2 notes are styled as system notes when userid is -1 and as internal notes
            // otherwise.
            if ((int)n["notetype"] == 2)
            {
                // A type 2 note is shown only with ticket edit rights or to its own author, with
                // the user ids compared as strings.
                if (hastickteditrights || n["userid"].ToString() == LS.User.Current().UserID.ToString())
                {
                    // The notenr id and the data-nid attribute both carry noteid and are how the
                    // client side finds a note block.
                    writer.Write("\n<div id=\"notenr" + n["noteid"] + "\" class='noteblock' data-nid=\"" + n["noteid"] + "\">\n<table>\n<tbody>\n<tr>\n<td width=\"45\" valign=\"top\" style=\"position: relative;\">\n");
                    // Users with both a username and a domain get an avatar keyed by those. Other
                    // users are keyed by display name and userid. '#' and ':' are stripped from
                    // the name before encoding, and the result of GetUserImageVersion is appended
                    // as is to the query string.
                    if (n["username"].ToString() != "" && n["userdomain"].ToString() != "")
                    {
                        writer.Write("\n<img src=\"" + General.PathPrefix() + "thumbnail.aspx?user=" + HttpUtility.HtmlEncode(n["username"].ToString().Replace("#", "").Replace(":", "")) + "&domain=" + HttpUtility.HtmlEncode(n["userdomain"]) + "&size=32&name=" + HttpUtility.HtmlEncode(n["name"]) + LS.WS.HelpdeskActions.GetUserImageVersion(n["userid"].ToString(), n["userdomain"].ToString(), n["username"].ToString()) + "\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa; border-radius: 2px;\"/>\n");
                    }
                    else
                    {
                        writer.Write("\n<img src=\"" + General.PathPrefix() + "thumbnail.aspx?user=" + HttpUtility.HtmlEncode(n["name"].ToString().Replace("#", "").Replace(":", "")) + "&size=32&uid=" + HttpUtility.HtmlEncode(n["userid"]) + "&name=" + HttpUtility.HtmlEncode(n["name"]) + LS.WS.HelpdeskActions.GetUserImageVersion(n["userid"].ToString(), n["userdomain"].ToString(), n["username"].ToString()) + "\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa; border-radius: 2px;\"/>\n");
                    }
                    // userid -1 selects the system arrow classes; the same test picks systemnote
                    // or internalnote on the body cell below.
                    writer.Write("\n<div class=\"notearrow " + (n["userid"].ToString() == "-1" ? " notearrowsystem" : " notearrowinternal") + "\"></div>\n");
                    writer.Write("<div class=\"notearrow2 " + (n["userid"].ToString() == "-1" ? " notearrow2system" : " notearrow2internal") + "\"></div>\n");
                    // The files column holds a nested DataTable of attachments; a non-empty table
                    // adds the paperclip marker here and the splitter line after the note text.
                    if (((System.Data.DataTable)n["files"]).Rows.Count > 0)
                    {
                        writer.Write("<img class=\"paperclip\" alt=\"\" src=\"" + General.PathPrefix() + "images/paper_clip_attachment.png\" width=\"25\" height=\"25\"/>");
                    }
                    // The personal icon is always written and only hidden with an inline style
                    // when the ticket's ispersonal flag is false, so the element exists in every
                    // note block.
                    writer.Write("\n<img class=\"ticketispersonal\" alt=\"\" src=\"" + General.PathPrefix() + "images/imessage-32.png\" width=\"32\" height=\"32\" ");
                    if (!(bool)ticketdata.Rows[0]["ispersonal"])
                    {
                        writer.Write("style=\"display: none;\"");
                    }
                    writer.Write(" title=\"" + Tr.Do("Ticket is personal") + "\"/>\n</td>\n");
                    writer.Write("<td valign=\"top\" class=\"note" + (n["userid"].ToString() == "-1" ? " systemnote" : " internalnote") + "\">\n<div class=\"noteheader\">\n");
                    // Managers get a link to the user page, by username and domain for users who
                    // have both, or by uid otherwise; everyone else gets a span that only carries
                    // the popup rel data.
                    if (LS.User.Current().IsInRole(Permission.Manage))
                    {
                        if (n["username"].ToString() != "" && n["userdomain"].ToString() != "")
                        {
                            writer.Write("\n<a style=\"font-weight: bold;\" href=\"" + General.PathPrefix() + "user.aspx?username=" + HttpUtility.HtmlEncode(n["username"].ToString()) + "&userdomain=" + HttpUtility.HtmlEncode(n["userdomain"].ToString()) + "\" class=\"popup\" rel=\"u||" + HttpUtility.HtmlEncode(n["userdomain"].ToString()) + "||" + HttpUtility.HtmlEncode(n["username"].ToString()) + "\">" + HttpUtility.HtmlEncode(n["name"]) + "</a>\n");
                        }
                        else
                        {
                            writer.Write("\n<a href=\"" + General.PathPrefix() + "hduser.aspx?uid=" + HttpUtility.HtmlEncode(n["userid"]) + "\" class=\"popup clientname\" href=\"#\" rel=\"hdu||" + HttpUtility.HtmlEncode(n["userid"]) + "\"  style=\"font-weight: bold;\">" + HttpUtility.HtmlEncode(n["name"]) + "</a>\n");
                        }
                    }
                    else
                    {
                        writer.Write("\n<span class=\"popup\" href=\"#\" rel=\"hdu||" + HttpUtility.HtmlEncode(n["userid"]) + "\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">" + HttpUtility.HtmlEncode(n["name"]) + "</span>\n");
                    }
                    writer.Write("\n</span>\n");
                    // The time-worked link appears for agents while subtype is below 3, and stays
                    // in the page but hidden when the ticket's timeworked flag is off.
                    if (LS.User.Current().IsAgent() && subtype < 3)
                    {
                        writer.Write("\n<a href=\"#\" class=\"settimeworked\" data-nid=\"" + n["noteid"] + "\" style=\"");
                        if (!(bool)ticketdata.Rows[0]["timeworked"])
                        {
                            writer.Write("display: none;");
                        }
                        writer.Write("\" title=\"" + Tr.Do("Set time worked on") + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/hammer.png\"/></a>\n");
                    }
                    // The edit history link is for agents or the author, and only when edited
                    // parses as true and subtype is below 3; bool.Parse throws on any text other
                    // than true or false in any letter case.
                    if (canedit || n["userid"].ToString() == LS.User.Current().UserID.ToString())
                    {
                        if (bool.Parse(n["edited"].ToString()) && subtype < 3)
                        {
                            writer.Write("<span  style=\"float: right; margin-right: 5px; *margin-top: -20px;\"><a href=\"#\" class=\"editnotehistory\" data-id=\"" + n["noteid"] + "\" title=\"" + Tr.Do("Note editing history") + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/user_edit_info.gif\" width=\"16\" height=\"16\"/></a></span>");
                        }
                    }
                    // Three alternatives: an agent with the unassigned-tickets permission on a
                    // note whose agentid is empty, an agent with the assigned-tickets permission
                    // on a note with an agentid, or the note's own agent or author. Because &&
                    // binds tighter than ||, the subtype < 3 test limits only the third
                    // alternative, and inside it the author test holds even for non-agents.
                    if (
                        (canedit && n["agentid"].ToString() == "" && LS.User.Current().IsInRole(Permission.CanEditClosedNotesOfUnassignedTickets))
                        ||
                        (canedit && n["agentid"].ToString() != "" && LS.User.Current().IsInRole(Permission.CanEditClosedNotesOfAssignedTickets))
                        ||
                        (canedit && n["agentid"].ToString() == LS.User.Current().AgentID.ToString() || n["userid"].ToString() == LS.User.Current().UserID.ToString()) && subtype < 3
                    )
                    {
                        writer.Write("\n<span  style=\"float: right; margin-right: 5px;  margin-top: 5px; margin-left: 5px; *margin-top: -20px;\"><a href=\"#\" class=\"editnote\" title=\"" + Tr.Do("Edit note") + "\" data-id=\"" + n["noteid"] + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/user_edit.gif\" width=\"16\" height=\"16\"/></a></span>\n");
                    }
                    // The timestamp uses the user's DateFormat followed by 24-hour time. If the
                    // date cell is not a DateTime or formatting throws, the exception is swallowed
                    // and the span stays empty.
                    writer.Write("\n<span  style=\"float: right; margin-right: 5px; margin-left: 5px; *margin-top: -25px;\">");
                    try
                    {
                        writer.Write(HttpUtility.HtmlEncode(((DateTime)n["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
                    }
                    catch
                    {
                    }
                    writer.Write("</span>\n</div>\n");
                    // A note with status 2 offers agents a resend button.
                    if (LS.User.Current().IsAgent() && n["status"].ToString() == "2")
                    {
                        writer.Write("\n<a style=\"float: right; margin-right: 15px;\" href=\"#\" class=\"tryresendingnote btn\" data-nid=\"" + n["noteid"] + "\">" + Tr.Do("Try resending note") + "</a>   \n");
                    }
                    // The notetimeworked container is written for every agent. It is hidden when
                    // the ticket tracks no time or the note has none, so the element with this
                    // data-nid is always present for agents.
                    if (LS.User.Current().IsAgent())
                    {
                        writer.Write("\n<div class=\"notetimeworked\" data-nid=\"" + n["noteid"] + "\" style=\"float: right; margin-right: 10px; margin-top: 10px; ");
                        if (!(bool)ticketdata.Rows[0]["timeworked"] || n["timeworked"].ToString() == "")
                        {
                            writer.Write("display: none;");
                        }
                        writer.Write("\">\n");
                        if (n["timeworked"].ToString() != "")
                        {
                            // timeworked is a count of minutes split into days, hours and
                            // remaining minutes. For example, 1565 gives days = floor(1565/1440) =
                            // 1, hours = floor(1565/60) - 24 = 26 - 24 = 2, minutes = 1565 - 120 -
                            // 1440 = 5.
                            int totalminutes = int.Parse(n["timeworked"].ToString());

                            int days = (int)System.Math.Floor((double)totalminutes / 24 / 60);
                            int hours = (int)(System.Math.Floor((double)totalminutes / 60) - days * 24);
                            int minutes = (int)(totalminutes - hours * 60 - days * 60 * 24);
                            writer.Write("\n<b>&nbsp;" + Tr.Do("Worked on") + ":&nbsp;</b>\n<span>\n");
                            // Zero parts are skipped, so 120 prints only 2 hours, and a stored 0
                            // shows the Worked on label with no amount after it.
                            if (days != 0)
                            {
                                writer.Write(days + "&nbsp;" + Tr.Do("days") + "&nbsp;");
                            }
                            if (hours != 0)
                            {
                                writer.Write(hours + "&nbsp;" + Tr.Do("hours") + "&nbsp;");
                            }
                            if (minutes != 0)
                            {
                                writer.Write(minutes + "&nbsp;" + Tr.Do("minutes") + "&nbsp;");
                            }
                            // The name and date of whoever logged the time follow in grey.
                            // timeworkeddate is cast outside any try block, so a non-DateTime
                            // value throws here, unlike the note date above.
                            writer.Write("\n</span>\n<span style=\"color: #888;\">(" + HttpUtility.HtmlEncode(n["timeworkedname"]) + "&nbsp;-&nbsp;" + ((DateTime)n["timeworkeddate"]).ToString(LS.User.Current().DateFormatTime) + ")</span>\n");
                        }
                        writer.Write("\n</div>\n");
                    }
                    // calendar, note and appendage are concatenated and written as stored, without
                    // encoding, so any markup in them renders as HTML.
                    writer.Write("\n<div class=\"notetext\" data-noteid=\"" + n["noteid"] + "\">" + n["calendar"] + n["note"].ToString() + n["appendage"].ToString() + "</div>\n");
                    if (((System.Data.DataTable)n["files"]).Rows.Count > 0)
                    {
                        writer.Write("<hr class=\"notedatasplitter\"/>");
                    }
                    writer.Write("\n<div class=\"notefiles\">\n");
                    // Each attachment links to HelpdeskActions.aspx with the file uid and the note
                    // id; the surrounding notefiles div is written even when there are no files.
                    foreach (DataRow f in ((System.Data.DataTable)n["files"]).Rows)
                    {
                        writer.Write("\n<div class=\"attach\">\n<a data-fid=\"" + f["fileid"] + "\" href=\"HelpdeskActions.aspx?action=getattachement&fileuid=" + HttpUtility.HtmlEncode(f["uid"]) + "&nid=" + n["noteid"] + "\" ");
                        // GetIcon maps a file name to an icon file; when it returns picture.png
                        // the link gets rel=lightbox.
                        if (LS.General.GetIcon(f["filename"].ToString()) == "picture.png")
                        {
                            writer.Write("rel=\"lightbox\"");
                        }
                        writer.Write(">\n<img align=\"absbottom\" src=\"" + General.PathPrefix() + "images/" + HttpUtility.HtmlEncode(LS.General.GetIcon(f["filename"].ToString())) + "\" alt=\"\" width=\"16\" height=\"16\" />\n" + HttpUtility.HtmlEncode(f["filename"]) + "</a>\n");
                        // The delete link is written only for users with the attachment edit
                        // permission, and carries both attachmentid and fileid.
                        if (LS.User.Current().IsInRole(Permission.CanEditAndDeleteAttachments))
                        {
                            writer.Write("\n<a class=\"delAttachment\" href=\"#\" data-id=\"" + HttpUtility.HtmlEncode(f["attachmentid"]) + "\"  data-fileid=\"" + HttpUtility.HtmlEncode(f["fileid"]) + "\">\n<img align=\"absbottom\" src=\"" + General.PathPrefix() + "images/delete16.png\" alt=\"\" width=\"14\" height=\"14\" />\n</a>\n");
                        }
                        writer.Write("\n</div>\n");
                    }
                    // Closes the note block. A type 2 note that fails the visibility check writes
                    // nothing at all, not even an empty block.
                    writer.Write("\n</div>\n</td>\n</tr>\n</tbody>\n</table>\n</div>\n");
                }
            }
            else if ((int)n["notetype"] == 1)
            {
                // Type 1 notes are shown to every viewer with no rights or author check; dtype -2
                // switches them from publicnote to outsidenote styling.
                writer.Write("\n\n<div id=\"notenr" + n["noteid"] + "\" class='noteblock' data-nid=\"" + n["noteid"] + "\">\n<table>\n<tbody>\n<tr>\n<td width=\"45\" valign=\"top\" style=\"position: relative;\">\n");
                if (n["username"].ToString() != "" && n["userdomain"].ToString() != "")
                {
                    writer.Write("\n<img src=\"" + General.PathPrefix() + "thumbnail.aspx?user=" + HttpUtility.HtmlEncode(n["username"].ToString().Replace("#", "").Replace(":", "")) + "&domain=" + HttpUtility.HtmlEncode(n["userdomain"]) + "&size=32&name=" + HttpUtility.HtmlEncode(n["name"]) + LS.WS.HelpdeskActions.GetUserImageVersion(n["userid"].ToString(), n["userdomain"].ToString(), n["username"].ToString()) + "\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa; border-radius: 2px;\"/>\n");
                }
                else
                {
                    writer.Write("\n<img src=\"" + General.PathPrefix() + "thumbnail.aspx?user=" + HttpUtility.HtmlEncode(n["name"].ToString().Replace("#", "").Replace(":", "")) + "&size=32&uid=" + HttpUtility.HtmlEncode(n["userid"]) + "&name=" + HttpUtility.HtmlEncode(n["name"]) + LS.WS.HelpdeskActions.GetUserImageVersion(n["userid"].ToString(), n["userdomain"].ToString(), n["username"].ToString()) + "\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa; border-radius: 2px;\"/>\n");
                }
                // The arrow classes gain the outside variant only when dtype is -2; every other
                // dtype keeps the plain classes.
                writer.Write("\n<div class=\"notearrow");
                if (n["dtype"].ToString() == "-2")
                {
                    writer.Write(" notearrowoutside");
                }
                writer.Write("\"></div>\n<div class=\"notearrow2");
                if (n["dtype"].ToString() == "-2")
                {
                    writer.Write(" notearrow2outside");
                }
                writer.Write("\"></div>\n");
                if (((System.Data.DataTable)n["files"]).Rows.Count > 0)
                {
                    writer.Write("<img class=\"paperclip\" alt=\"\" src=\"" + General.PathPrefix() + "images/paper_clip_attachment.png\" width=\"25\" height=\"25\"/>");
                }
                writer.Write("\n<img class=\"ticketispersonal\" alt=\"\" src=\"" + General.PathPrefix() + "images/imessage-32.png\" width=\"32\" height=\"32\" ");
                if (!(bool)ticketdata.Rows[0]["ispersonal"])
                {
                    writer.Write("style=\"display: none;\"");
                }
                writer.Write(" title=\"" + Tr.Do("Ticket is personal") + "\"/>\n</td>\n");
                writer.Write("<td valign=\"top\" class=\"" + (n["dtype"].ToString() == "-2" ? "outsidenote" : "publicnote") + "\">\n<div class=\"noteheader\">\n");
                // Same user link rules as for type 2 notes: managers get a page link, and other
                // users get a popup span.
                if (LS.User.Current().IsInRole(Permission.Manage))
                {
                    if (n["username"].ToString() != "" && n["userdomain"].ToString() != "")
                    {
                        writer.Write("\n<a style=\"font-weight: bold\" href=\"" + General.PathPrefix() + "user.aspx?username=" + HttpUtility.HtmlEncode(n["username"].ToString()) + "&userdomain=" + HttpUtility.HtmlEncode(n["userdomain"].ToString()) + "\" class=\"popup\" rel=\"u||" + HttpUtility.HtmlEncode(n["userdomain"].ToString()) + "||" + HttpUtility.HtmlEncode(n["username"].ToString()) + "\">" + HttpUtility.HtmlEncode(n["name"]) + "</a>\n");
                    }
                    else
                    {
                        writer.Write("\n<a href=\"" + General.PathPrefix() + "hduser.aspx?uid=" + HttpUtility.HtmlEncode(n["userid"]) + "\" class=\"popup clientname\" href=\"#\" rel=\"hdu||" + HttpUtility.HtmlEncode(n["userid"]) + "\" style=\"font-weight: bold;\">" + HttpUtility.HtmlEncode(n["name"]) + "</a>\n");
                    }
                }
                else
                {
                    writer.Write("\n<span class=\"popup\" href=\"#\" rel=\"hdu||" + HttpUtility.HtmlEncode(n["userid"]) + "\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">" + HttpUtility.HtmlEncode(n["name"]) + "</span>\n");
                }
                // The time-worked link uses the same agent and subtype below 3 rule as for type 2
                // notes.
                if (LS.User.Current().IsAgent() && subtype < 3)
                {
                    writer.Write("\n<a href=\"#\" class=\"settimeworked\" data-nid=\"" + n["noteid"] + "\" style=\"");
                    if (!(bool)ticketdata.Rows[0]["timeworked"])
                    {
                        writer.Write("display: none;");
                    }
                    writer.Write("\" title=\"" + Tr.Do("Set time worked on") + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/hammer.png\"/></a>\n");
                }
                if (canedit || n["userid"].ToString() == LS.User.Current().UserID.ToString())
                {
                    // Here the edit history link needs subtype below 2, one step lower than for
                    // type 2 notes.
                    if (bool.Parse(n["edited"].ToString()) && subtype < 2)
                    {
                        writer.Write("<span  style=\"float: right; margin-right: 5px; margin-top: 5px; margin-left: 5px; *margin-top: -20px;\"><a href=\"#\" class=\"editnotehistory\" data-id=\"" + n["noteid"] + "\" title=\"" + Tr.Do("Note editing history") + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/user_edit_info.gif\" width=\"16\" height=\"16\"/></a></span>");
                    }
                }
                // Same three alternatives as for type 2 notes, but here the subtype test sits in a
                // separate check below and so limits all three.
                if (
                    (canedit && n["agentid"].ToString() == "" && LS.User.Current().IsInRole(Permission.CanEditClosedNotesOfUnassignedTickets))
                    ||
                    (canedit && n["agentid"].ToString() != "" && LS.User.Current().IsInRole(Permission.CanEditClosedNotesOfAssignedTickets))
                    ||
                    (canedit && n["agentid"].ToString() == LS.User.Current().AgentID.ToString() || n["userid"].ToString() == LS.User.Current().UserID.ToString())
                )
                {
                    if (subtype < 2)
                    {
                        writer.Write("\n<span  style=\"float: right; margin-right: 5px; margin-top: 5px; margin-left: 5px; *margin-top: -20px;\"><a href=\"#\" class=\"editnote\" title=\"" + Tr.Do("Edit note") + "\" data-id=\"" + n["noteid"] + "\"><img alt=\"\" src=\"" + General.PathPrefix() + "images/user_edit.gif\" width=\"16\" height=\"16\"/></a></span>\n");
                    }
                }
                writer.Write("\n<span style=\"float: right; margin-right: 5px; *margin-top: -25px;\">");
                // The same swallowed-exception timestamp as for type 2 notes: a bad date leaves
                // the span empty.
                try
                {
                    writer.Write(HttpUtility.HtmlEncode(((DateTime)n["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
                }
                catch
                {
                }
                writer.Write("</span>\n</div>\n");
                // Agents see the resend button on notes with status 2, as above.
                if (LS.User.Current().IsAgent() && n["status"].ToString() == "2")
                {
                    writer.Write("\n<a style=\"float: right; margin-right: 15px;\" href=\"#\" class=\"tryresendingnote btn\" data-nid=\"" + n["noteid"] + "\">" + Tr.Do("Try resending note") + "</a>   \n");
                }
                if (LS.User.Current().IsAgent())
                {
                    // Hidden unless the ticket tracks time and the note carries a value, but
                    // always written for agents.
                    writer.Write("\n<div class=\"notetimeworked\" data-nid=\"" + n["noteid"] + "\" style=\"float: right; margin-right: 10px; margin-top: 10px; ");
                    if (!(bool)ticketdata.Rows[0]["timeworked"] || n["timeworked"].ToString() == "")
                    {
                        writer.Write("display: none;");
                    }
                    writer.Write("\">\n");
                    if (n["timeworked"].ToString() != "")
                    {
                        // Same split as above. For example, 3000 minutes gives days = 2, hours =
                        // 50 - 48 = 2 and minutes = 3000 - 120 - 2880 = 0, so the minutes part is
                        // skipped.
                        int totalminutes = int.Parse(n["timeworked"].ToString());

                        int days = (int)System.Math.Floor((double)totalminutes / 24 / 60);
                        int hours = (int)(System.Math.Floor((double)totalminutes / 60) - days * 24);
                        int minutes = (int)(totalminutes - hours * 60 - days * 60 * 24);
                        writer.Write("\n<b>&nbsp;" + Tr.Do("Worked on") + ":&nbsp;</b>\n<span>\n");
                        if (days != 0)
                        {
                            writer.Write(days + "&nbsp;" + Tr.Do("days") + "&nbsp;");
                        }
                        if (hours != 0)
                        {
                            writer.Write(hours + "&nbsp;" + Tr.Do("hours") + "&nbsp;");
                        }
                        if (minutes != 0)
                        {
                            writer.Write(minutes + "&nbsp;" + Tr.Do("minutes") + "&nbsp;");
                        }
                        // timeworkeddate must be a DateTime here too, or the cast throws and
                        // aborts the rest of the render.
                        writer.Write("\n</span>\n<span style=\"color: #888;\">(" + HttpUtility.HtmlEncode(n["timeworkedname"]) + "&nbsp;-&nbsp;" + ((DateTime)n["timeworkeddate"]).ToString(LS.User.Current().DateFormatTime) + ")</span>\n");
                    }
                    writer.Write("\n</div>\n");
                }
                // Written as stored without encoding, exactly as for type 2 notes.
                writer.Write("\n<div class=\"notetext\" data-noteid=\"" + n["noteid"] + "\">" + n["calendar"] + n["note"].ToString() + n["appendage"].ToString() + "</div>\n");
                if (((System.Data.DataTable)n["files"]).Rows.Count > 0)
                {
                    writer.Write("<hr class=\"notedatasplitter\"/>");
                }
                writer.Write("\n<div class=\"notefiles\">\n");
                foreach (DataRow f in ((System.Data.DataTable)n["files"]).Rows)
                {
                    // The attachment link carries the encoded file uid and the raw note id,
                    // matching the type 2 branch.
                    writer.Write("\n<div class=\"attach\">\n<a data-fid=\"" + f["fileid"] + "\" href=\"HelpdeskActions.aspx?action=getattachement&fileuid=" + HttpUtility.HtmlEncode(f["uid"]) + "&nid=" + n["noteid"] + "\" ");
                    if (LS.General.GetIcon(f["filename"].ToString()) == "picture.png")
                    {
                        writer.Write("rel=\"lightbox\"");
                    }
                    writer.Write(">\n<img align=\"absbottom\" src=\"" + General.PathPrefix() + "images/" + HttpUtility.HtmlEncode(LS.General.GetIcon(f["filename"].ToString())) + "\" alt=\"\" width=\"16\" height=\"16\"/>\n" + HttpUtility.HtmlEncode(f["filename"]) + "</a>\n");
                    // The delete link depends only on the attachment permission, not on who wrote
                    // the note.
                    if (LS.User.Current().IsInRole(Permission.CanEditAndDeleteAttachments))
                    {
                        writer.Write("\n<a class=\"delAttachment\" href=\"#\" data-id=\"" + HttpUtility.HtmlEncode(f["attachmentid"]) + "\"  data-fileid=\"" + HttpUtility.HtmlEncode(f["fileid"]) + "\">\n<img align=\"absbottom\" src=\"" + General.PathPrefix() + "images/delete16.png\" alt=\"\" width=\"14\" height=\"14\" />\n</a>\n");
                    }
                    writer.Write("\n</div>\n");
                }
                writer.Write("\n</div>\n</td>\n</tr>\n</tbody>\n</table>\n</div>\n");
            }
        }
    }
}
