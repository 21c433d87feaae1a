/*
 * Renders a JavaScript document for the helpdesk tickets pages instead of HTML, with one method
 * writing the whole script to the response writer in a single pass. Most of the text comes from
 * fixed UTF-8 slices that are read by offset and length. Between those slices the code inserts
 * per-request values: the path prefix in front of every relative URL, translated phrases from
 * LS.Tr.Do, the current user's JDateFormat and a few encoded query-string values. The query
 * parameters agent, aa, assignself, otheragentstates and editonfig, together with whether the
 * current user is an agent, decide which fragments are written, so one URL can produce several
 * script variants. Fragments open and close JavaScript strings across separate writes, so the
 * order of the writes is part of the script's syntax.
 */
#pragma warning disable 1591

namespace ASP
{
    #line 1 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    #line 2 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    using LS;
    
    #line 24 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Xml.Xsl;
    
    #line default
    #line hidden
    using System.Data.OleDb;
    
    #line 3 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 4 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 5 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Net.Sockets;
    
    #line default
    #line hidden
    
    #line 6 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Xml.XPath;
    
    #line default
    #line hidden
    
    #line 7 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 8 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 9 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 10 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 11 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 12 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    
    #line default
    #line hidden
    
    #line 13 "c:\lsCustomizations\LansweeperCustomizationsGit\Overrides\js\Tickets.js.aspx"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    using ASP;
    
    public partial class js_tickets_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Response.Expires is measured in minutes, so 10080 = 7 × 24 × 60, one week. The
            // cacheability setting below is applied after it on the same response.
            Response.Expires = 10080;
            // The script holds the user's date format, which its URL does not carry, so browsers
            // must fetch it again on each use.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);

            WriteUTF8ResourceString(__w, 124526, 1501, true);
            // Every relative path in the script, such as 'helpdesk/Ticket.aspx', gets the value of
            // LS.General.PathPrefix() written directly in front of it, so all links and AJAX URLs
            // share the same prefix.
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 126027, 2010, true);
            __w.Write(LS.General.PathPrefix());
            // Opens the selfassign click handler. The handler first posts a checkticketagent
            // request for the ticket id taken from the clicked element's data-id attribute, and it
            // asks for confirmation before the real assignment.
            __w.Write("helpdesk/Ticket.aspx?tid=' + $(this).data('id');\n});\n\n// assign ticket to oneself\n$(document).on('click', '.selfassign', function (e) {\n    e.preventDefault();\n    var element = $(this);\n    $.post('");
            __w.Write(LS.General.PathPrefix());
            // In the emitted script, the confirm text is built only when the check returns at
            // least one row. It then starts with the first cell of the first row, followed by the
            // two translated phrases. With no rows, msg stays an empty string.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=checkticketagent&id=' + element.attr('data-id'), function (data) {\n        data = JSON.parse(data);\n        var msg = '';\n        if (data.AddedRows.length > 0) msg = data.AddedRows[0][0] + ' ");
            __w.Write(LS.Tr.Do("is already assigned to this ticket",true));
            __w.Write(". ");
            __w.Write(LS.Tr.Do("Assign yourself instead",true));
            // Only a positive answer in CustomConfirmdialog leads to the assignone post. On
            // success, that post clears the updatedticket class from the row and appends the
            // "Assigned to me" markup next to the button.
            __w.Write("?';\n        CustomConfirmdialog(msg, function(data) {\n            if (data) {\n                $.post('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=assignone&id=' + element.attr('data-id'), function() {\n                    element.parent().parent().removeClass('updatedticket');\n                    element.parent().append('<b>");
            __w.Write(LS.Tr.Do("Assigned to",true));
            __w.Write("<\\/b> <span>");
            __w.Write(LS.Tr.Do("me",true));
            WriteUTF8ResourceString(__w, 128037, 415, true);
            // Ordinal string equality: only the exact value "1" takes this branch. A missing
            // parameter (null), "true" or " 1" all fall through to the else branch.
            if (Request["aa"] == "1")
            {
                WriteUTF8ResourceString(__w, 128452, 536, true);
            }
            else
            {
                // Puts the name returned by the check in bold in front of the clicked element's
                // parent. This text replaces the resource slice used when aa is 1.
                __w.Write("\n                    element.parent().prepend('<b>' + data.AddedRows[0][0] + '<\\/b>');\n                ");
            }
            // Both branches rejoin at offset 128988 = 128452 + 536, so the stored text continues
            // after the skipped slice whichever branch ran.
            WriteUTF8ResourceString(__w, 128988, 1792, true);

            if (Request["agent"] == "1")
            {
                WriteUTF8ResourceString(__w, 130780, 294, true);
                __w.Write(LS.Tr.Do("Priority", true));
                WriteUTF8ResourceString(__w, 131074, 962, true);
                __w.Write(LS.Tr.Do("Ticket state", true));
                // In the emitted row, val[12] is the state text, styled by val[13], and val[0] is
                // written after '#' as the ticket number.
                __w.Write("\" class=\"ticketstate\" style=\"' + val[13] + '\">' + val[12] + '<\\/span><span class=\"ticknr\">#' + val[0] +'<\\/span><a href=\"");
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 132036, 329, true);
                __w.Write(LS.Tr.Do("Ticket type", true));
                __w.Write("\" class=\"tickettype\" style=\"color: ' + val[25] + '; font-weight: bold; padding-bottom:2px;\"><img alt=\"\" align=\"absbottom\" src=\"");
                __w.Write(LS.General.PathPrefix());
                // The type cell uses val[7] as the icon file name under helpdesk/icons and val[6]
                // as the visible type text, coloured by val[25].
                __w.Write("helpdesk/icons/' + val[7] + '\" width=\"16\" height=\"16\"/>&nbsp;<span class=\"firstspan\" style=\"\">' + val[6] + '</span></div>';\n        row += '<div title=\"");
                __w.Write(LS.Tr.Do("Agent team", true));
                // The team div gets an extra 11px top margin only when val[55] is not '1'. It is
                // hidden when val[36] is empty. When val[55] is '1', the personal marker div is
                // added right after it.
                __w.Write("\" class=\"ticketteamname\" style=\"' + (val[55] != '1' ? 'margin-top: 11px; ' : '') + 'color: ' + val[37] + '; ' + (val[36] == '' ? 'display: none;' : '') + '\"><img alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/group.png\" width=\"16\" height=\"16\" align=\"absbottom\"\\/>&nbsp;' + val[36] + '<\\/div>';\n        if(val[55] == '1') row += '<div class=\"tickispersonal\" style=\"margin-top: 3px;\"><img alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/imessage-16.png\" align=\"absbottom\"/>&nbsp;<b style=\"color: #aa0000;\">");
                __w.Write(LS.Tr.Do("personal", true));
                __w.Write("</b></div>';\n        row += '<\\/td>';\n        row += '<td class=\"ticketassignment\"><p title=\"");
                __w.Write(LS.Tr.Do("Created", true));
                __w.Write("\" style=\"margin-bottom: 2px;padding-top:2px;\"><img align=\"absbottom\" width=\"16\" height=\"16\" src=\"");
                __w.Write(LS.General.PathPrefix());
                // The creation line falls back to blank.png when val[35] is empty. It then shows
                // val[38] and val[39] separated by '@'. The creator name follows and is chosen by
                // the aa branch below.
                __w.Write("helpdesk/icons/' + (val[35] == '' ? 'blank.png' : val[35]) + '\" alt=\"' + val[34] + '\"\\/>&nbsp;<span>' + val[38] + '<\\/span>&nbsp;<span style=\"font-size: 10px;\">@<\\/span><span>' + val[39] + '<\\/span>&nbsp;';\n        ");
                // With aa=1, the creator links to user.aspx only when both val[29] and val[28] are
                // non-empty and the pair is not ".." with "Unauthenticated". For example,
                // val[29]=".." with val[28]="Unauthenticated" links to hduser.aspx by val[14]
                // instead.
                if (Request["aa"] == "1")
                {
                    __w.Write("\n            if(val[29] != '' && val[28] != '' && !(val[29] == \"..\" && val[28] == \"Unauthenticated\")) {\n                row += '<a class=\"popup clientname\" rel=\"u||' + val[29] + '||' + val[28] + '\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("user.aspx?username=' + val[28] + '&userdomain=' + val[29] + '\">' + subdivdec3 + '<\\/a>';\n            } else {\n                row += '<a href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("hduser.aspx?uid=' + val[14] + '\" class=\"popup clientname\" rel=\"hdu||' + val[14] + '\">' + subdivdec3 + '<\\/a>';\n            }\n        ");
                }
                else
                {
                    // Without aa=1, the creator name is a non-link span. It still carries the
                    // popup class and rel "hdu||" plus val[14], so popup handlers can act on it.
                    __w.Write("\n            row += '<span style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\" class=\"popup clientname\" rel=\"hdu||' + val[14] + '\" href=\"#\">' + subdivdec3 + '<\\/span>';\n        ");
                }
                // The last-updated block is emitted only when both val[2] and val[40] are
                // non-empty. If either is empty, the row has no update line at all.
                __w.Write("\n        row += '<\\/p>';\n        if(val[2] != '' && val[40] != '') {\n            row += '<div style=\"padding-left: 3px;\"title=\"");
                __w.Write(LS.Tr.Do("Last updated", true));
                // The strict comparison val[47] === '1' gives the resolved title only for the
                // string '1'. The same value also forms the image name, so '1' becomes
                // images/s1.png and '0' becomes images/s0.png.
                __w.Write("\"><img alt=\"\" title=\"' + (val[47] === '1' ? '");
                __w.Write(LS.Tr.Do("resolved", true));
                __w.Write("' : '");
                __w.Write(LS.Tr.Do("not resolved", true));
                __w.Write("') + '\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/s' + val[47] + '.png\" width=\"10\" height=\"10\"\\/>&nbsp;&nbsp;';\n            row += '<span class=\"updateddate\">' + val[2] + '</span>&nbsp;<span style=\"font-size: 10px;\">@</span><span class=\"updatedtime\">' + val[3] + '<\\/span>&nbsp;';\n                ");
                // This is the same aa choice as for the creator, applied to the updater. It uses
                // val[41] and val[42] for the user.aspx link and val[49] for the hduser.aspx
                // fallback.
                if (Request["aa"] == "1")
                {
                    __w.Write(" \n                    if(val[42] != '' && val[41] != '' && !(val[42] == \"..\" && val[41] == 'Unauthenticated')) {\n                        row += '<a class=\"popup clientname\" rel=\"u||' + val[42] + '||' + val[41] + '\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("user.aspx?username=' + val[41] + '&userdomain=' + val[42] + '\">' + val[40] + '<\\/a>';\n                    } else {\n                        row += '<a href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("hduser.aspx?uid=' + val[49] + '\" class=\"popup clientname nofollowlink\" rel=\"hdu||' + val[49] + '\">' + val[40] + '<\\/a>';\n                    }    \n                ");
                }
                else
                {
                    __w.Write("\n                    row += '<span class=\"popup\" href=\"#\" rel=\"hdu||' + val[49] + '\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">' + val[40] + '</span>';\n                ");
                }
                // The Pick up button needs both an empty val[20] and an assignself value of '1'.
                // The second test runs in the browser against the server value that is embedded as
                // a string literal.
                __w.Write("\n            row += '<\\/div>';\n        }\n\t\tif (val[20] == '' && '");
                // JavaScriptStringEncode escapes quotes, backslashes and control characters, so
                // the value stays inside the single-quoted literal. A missing parameter encodes to
                // an empty string, which makes the comparison false.
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["assignself"]));
                __w.Write("' == '1') {\n\t\t\trow += '<a title=\"");
                __w.Write(LS.Tr.Do("Agent",true));
                __w.Write("\" href=\"#\" class=\"selfassign btn\" data-id=\"' + val[0] + '\"><img align=\"absbottom\" alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/user--arrow.png\" width=\"16\" height=\"16\"\\/>&nbsp;");
                __w.Write(LS.Tr.Do("Pick up",true));
                // When cagentid equals val[19], the cell shows "Assigned to me". In every other
                // case it shows the agent icon from val[58] and the agent name.
                __w.Write("<\\/a>';\n        }else if (cagentid == val[19]) {\n\t\t\trow += '<b title=\"");
                __w.Write(LS.Tr.Do("Agent",true));
                __w.Write("\">");
                __w.Write(LS.Tr.Do("Assigned to me",true));
                __w.Write("<\\/b>';\n\t\t} else {\n\t\t\trow += '<img title=\"");
                __w.Write(LS.Tr.Do("Agent",true));
                __w.Write("\" alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/' + val[58] + '\" width=\"16\" height=\"16\" align=\"absbottom\"/>&nbsp;';\n\t\t\t");
                // With aa=1, the agent name links to user.aspx using val[30] and val[31].
                // Otherwise it is a popup span keyed by val[49].
                if (Request["aa"] == "1")
                {
                    __w.Write("\n\t\t\t    row += '<a title=\"");
                    __w.Write(LS.Tr.Do("Agent",true));
                    __w.Write("\" class=\"popup agentname\" rel=\"u||' + val[31] + '||' + val[30] + '\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("user.aspx?username=' + val[30] + '&userdomain=' + val[31] + '\" >' + subdivdec5 + '</a>';\n\t\t\t");
                }
                else
                {
                    __w.Write("\n\t\t\t    row += '<span class=\"popup\" href=\"#\" rel=\"hdu||' + val[49] + '\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">' + subdivdec5 + '</span>';\n\t\t\t");
                }
                WriteUTF8ResourceString(__w, 132365, 1145, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/flag_' + val[52] + '.png\" alt=\"\" width=\"16\" height=\"16\"/>&nbsp;");
                __w.Write(LS.Tr.Do("Follow up", true));
                // For any flag colour except 'blue', a due text is appended. A val[51] of '0'
                // gives ": today", and any other value gives the count, so '3' becomes ": 3 days".
                // With a blue flag, only the label is shown.
                __w.Write("';\n            if (val[52] != 'blue')\n            {\n                row += ': ' + (val[51] == '0' ? '");
                __w.Write(LS.Tr.Do("today", true));
                __w.Write("' : (val[51] + ' ' + '");
                __w.Write(LS.Tr.Do("days", true));
                // The last cell shows the val[23] icon only when val[23] is non-empty. Either way
                // the cell is closed.
                __w.Write("'));\n            } \n        }\n        row += '</div></td><td>';\n        if(val[23] != '') row += '<img alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("helpdesk/icons/' + val[23] + '\" width=\"16\" height=\"16\"/>';\n        row += '</td>';\n    ");
            }
            else
            {
                // This compact layout starts at 133510 = 132365 + 1145, so the offsets used only
                // by the agent branch are skipped. It shows "added on", optionally "last updated
                // on … by", and either "Unassigned" or "Assigned to".
                WriteUTF8ResourceString(__w, 133510, 426, true);
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 133936, 319, true);
                __w.Write(LS.Tr.Do("added on", true));
                // As in the wide layout, the update line needs both val[2] and val[40] to be
                // non-empty.
                __w.Write(" <span class=\"updateddate\">' + val[38] + '</span>&nbsp;<span style=\"font-size: 10px;\">@<\\/span><span class=\"updatedtime\">' + val[39] + '<\\/span><\\/p>';\n        if(val[2] != '' && val[40] != '') \n        {\n            row += '<p class=\"rw\">");
                __w.Write(LS.Tr.Do("last updated on", true));
                __w.Write(" ' + val[2] + '&nbsp;<span style=\"font-size: 10px;\">@<\\/span>' + val[3] + ' ");
                __w.Write(LS.Tr.Do("by", true));
                // An empty val[20] selects the "Unassigned" text. The slices that follow hold the
                // other case, which is continued by "Assigned to".
                __w.Write(" <b>' + val[40] + '<\\/b><\\/p>';\n        }\n        if (val[20] == \"\") \n        {\n            row += '<p><b>");
                __w.Write(LS.Tr.Do("Unassigned", true));
                WriteUTF8ResourceString(__w, 134255, 327, true);
                __w.Write(LS.Tr.Do("Assigned to", true));
                WriteUTF8ResourceString(__w, 134582, 573, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("helpdesk/icons/' + val[7] + '\" width=\"16\" height=\"16\"\\/>&nbsp;<span>' + val[6] + '<\\/span><\\/p> ';\n        row += '</td><\\/td>';\n    ");
            }
            // Both layouts rejoin at 135155 = 134582 + 573.
            WriteUTF8ResourceString(__w, 135155, 636, true);

            // agent=1 adds 914 more bytes, starting at 135791 = 135155 + 636. Without it, the next
            // slice still starts at 136705, so nothing is missing from the contiguous sequence.
            if (Request["agent"] == "1")
            {
                WriteUTF8ResourceString(__w, 135791, 914, true);
            }
            WriteUTF8ResourceString(__w, 136705, 4509, true);
            __w.Write(LS.General.PathPrefix());
            // Bulk actions read teller, the count of selected tickets in the emitted script. For 4
            // selected tickets, the dialog title reads "Assign 4 ticket(s)".
            __w.Write("helpdesk/HelpdeskActions.aspx?action=assigntickets', '");
            __w.Write(LS.Tr.Do("Assign", true));
            __w.Write(" ' + teller + ' ");
            __w.Write(LS.Tr.Do("ticket(s)", true));
            WriteUTF8ResourceString(__w, 141214, 592, true);
            // HtmlEncode is applied to the button label passed to StandardDialog, while the title
            // text above is written as-is.
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Assign", true)));
            // Merge needs between 2 and 100 selected tickets. A count of 1 shows the "Only one
            // ticket selected" alert and 101 shows the limit alert, while exactly 100 opens the
            // merge dialog.
            __w.Write("', tmprow);\n            }\n            else if ($(this).attr('id') == 'mergetickets') {\n                if (teller == 1) CustomAlert('");
            __w.Write(LS.Tr.Do("Only one ticket selected", true));
            __w.Write(".', '");
            __w.Write(LS.Tr.Do("Alert", true));
            __w.Write("', 'alert');\n                else if(teller > 100) CustomAlert('");
            // UCaseFirst upper-cases the first character of the translated phrase before it is
            // written into the alert.
            __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Please select 100 tickets or less", true)));
            __w.Write(".', '");
            __w.Write(LS.Tr.Do("Alert", true));
            WriteUTF8ResourceString(__w, 141806, 307, true);
            __w.Write(LS.General.PathPrefix());
            // idstr is appended as the ids query value of the mergetickets request.
            __w.Write("helpdesk/HelpdeskActions2.aspx?action=mergetickets&ids=' + idstr, '");
            __w.Write(LS.Tr.Do("Merge", true));
            __w.Write(" ' + teller + ' ");
            __w.Write(LS.Tr.Do("tickets", true));
            WriteUTF8ResourceString(__w, 142113, 1067, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Merge", true)));
            __w.Write("', tmprow);\n                }\n            }\n            else if ($(this).hasClass('closeticketsli')) {\n                ");
            // Reads the parameter while rendering. A missing value makes int.Parse throw
            // ArgumentNullException and non-numeric text makes it throw FormatException, so every
            // request for this script must carry a numeric otheragentstates.
            int otherAgentStates = int.Parse(Request["otheragentstates"]);
            // When the chosen state is 1, the script first asks the server about open required
            // fields. It alerts if there are any, and only otherwise posts changestates.
            __w.Write("\n                var state = $(this).attr('data-id');\n                if(state == 1){\n                        var openRequiredFields;\n                        $.ajax({\n                            url: \"");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 143180, 619, true);
            __w.Write(LS.Tr.Do("These tickets have required fields which must be filled in first", true));
            __w.Write(".\", \"Info\",\"Info\");\n                                }else{\n                                    $.post('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions2.aspx?action=changestates&onlyown=");
            // Because the value was parsed to int, the URL gets its canonical digits. For example,
            // "01" becomes onlyown=1 and "-2" becomes onlyown=-2.
            __w.Write(HttpUtility.HtmlEncode(otherAgentStates));
            WriteUTF8ResourceString(__w, 143799, 1920, true);
            __w.Write(LS.General.PathPrefix());
            // The same parsed value is reused in the second changestates call, so both paths post
            // the same onlyown flag.
            __w.Write("helpdesk/HelpdeskActions2.aspx?action=changestates&onlyown=");
            __w.Write(HttpUtility.HtmlEncode(otherAgentStates));
            WriteUTF8ResourceString(__w, 145719, 1581, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=changetypes', '");
            __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true)));
            __w.Write(" ' + teller + ' ");
            __w.Write(LS.Tr.Do("tickets type", true));
            WriteUTF8ResourceString(__w, 147300, 593, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 147893, 1718, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true))));
            __w.Write("', tmprow);\n            }\n            else if ($(this).attr('id') == 'changepriorities') {\n                StandardDialog('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=changepriorities', '");
            __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true)));
            __w.Write(" ' + teller + ' ");
            __w.Write(LS.Tr.Do("tickets priorities", true));
            WriteUTF8ResourceString(__w, 149611, 1555, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true))));
            WriteUTF8ResourceString(__w, 151166, 451, true);
            __w.Write(LS.General.PathPrefix());
            // Export does not open a dialog. It sends the browser to exporttickets with the
            // selected ids in the tickets query value.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=exporttickets&tickets=' + ids;\n            }\n            else if ($(this).attr('id') == 'changeteams') {\n                var element = $(this);\n                $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 151617, 327, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=changeteams', '");
            __w.Write(LS.Tr.Do("Change team", true));
            WriteUTF8ResourceString(__w, 151944, 366, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Ok", true)));
            // The count shown comes from splitting strids on '|', so "12|15|20" gives 3. A single
            // id with no separator still counts as 1.
            __w.Write("', tmprow);\n                    }\n                });\n            }\n            else if ($(this).attr('id') == 'spamtickets') {\n                var msg = '");
            __w.Write(LS.Tr.Do("You are about to ignore ", true));
            __w.Write(" ' + strids.split('|').length + ' ");
            __w.Write(LS.Tr.Do("ticket(s)", true));
            __w.Write(". ");
            __w.Write(LS.Tr.Do("Is this correct", true));
            __w.Write("?';\n                CustomConfirmdialog(msg, function(data) {\n                    if (data) {\n                        $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 152310, 724, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 153034, 682, true);
            // The subscription title depends on data-type: '2' gives "Limited to internal notes",
            // and any type not matched earlier gives "Can only view tickets".
            __w.Write(LS.Tr.Do("Secondary agent", true));
            __w.Write("';\n                    else if ($(this).attr('data-type') == '2') title = '");
            __w.Write(LS.Tr.Do("Limited to internal notes", true));
            __w.Write("';\n                    else title = '");
            __w.Write(LS.Tr.Do("Can only view tickets", true));
            __w.Write("';\n                    StandardDialog('");
            __w.Write(LS.General.PathPrefix());
            // The subscription dialog is opened with id=0 and the clicked element's data-type, and
            // it applies to all selected tickets.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=addmultiplesubscription&id=0&type=' + $(this).attr('data-type'), '");
            __w.Write(LS.Tr.Do("Subscribe agent to tickets", true));
            WriteUTF8ResourceString(__w, 153716, 450, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Ok", true)));
            // A data-length of '-2' opens the custom follow-up dialog. Any other value goes
            // straight to the post that follows, with no dialog.
            __w.Write("', tmprow);\n                }\n            }\n            else if ($(this).hasClass('followupedit'))\n            {\n                var element = $(this);\n                if ($(this).attr('data-length') == '-2') {\n                    StandardDialog('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=addmulticustomfollowup', '");
            __w.Write(LS.Tr.Do("Add custom follow up", true));
            WriteUTF8ResourceString(__w, 154166, 967, true);
            __w.Write(LS.Tr.Do("Ok", true));
            __w.Write("', tmprow);\n                }\n                else {\n                    $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 155133, 1309, true);
            // The script asks for confirmation with the number of checked .checkticket boxes, then
            // opens one window per checked ticket.
            __w.Write(LS.Tr.Do("Are you sure you want to open", true));
            __w.Write(" ' + $(\".checkticket:checked\").length + ' ");
            __w.Write(LS.Tr.Do("tabs at once", true));
            __w.Write("?';\n                CustomConfirmdialog(conf, function(data) {\n                    if (data) {\n                        $(\".checkticket:checked\").each(function(key) {\n                            window.open('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 156442, 271, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 156713, 637, true);
            __w.Write(LS.General.PathPrefix());
            // Same assigntickets action as before, with me=1 added and "to me" appended to the
            // title.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=assigntickets&me=1', '");
            __w.Write(LS.Tr.Do("Assign", true));
            __w.Write(" ' + teller + ' ");
            __w.Write(LS.Tr.Do("ticket(s)", true));
            __w.Write(" ");
            __w.Write(LS.Tr.Do("to me", true));
            WriteUTF8ResourceString(__w, 157350, 592, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Assign", true)));
            __w.Write("', tmprow);\n            }\n            else if ($(this).attr('id') == 'increaseslatime') {\n                StandardDialog('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=changesla', '");
            __w.Write(LS.Tr.Do("Alter SLA", true));
            WriteUTF8ResourceString(__w, 157942, 298, true);
            __w.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true))));
            __w.Write("', tmprow);\n            }\n            else if ($(this).attr('id') == 'addcustomsla') {\n                StandardDialog('");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/HelpdeskActions.aspx?action=customsla', '");
            __w.Write(LS.Tr.Do("Custom SLA", true));
            // The reply is parsed as JSON. When Error is set, Emsg is shown as an error. Otherwise
            // getTickets() reloads the list so the new SLA is visible.
            __w.Write("', function (data) {\n                    data = JSON.parse(data);\n                    if (data.Error) {\n                        CustomAlert(data.Emsg, 'Error', 'error');\n                    }\n                    else getTickets();\n                }, '");
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Ok", true)));
            __w.Write("', tmprow);\n            }\n            else if ($(this).attr('id') == 'removesla') {\n                CustomConfirmdialog('");
            __w.Write(LS.Tr.Do("Are you sure you want to remove the SLA from these tickets", true));
            __w.Write("?', function(data) {\n                    if (data) {\n                        $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 158240, 547, true);
            __w.Write(LS.General.PathPrefix());
            // addasset is called with tid=-1, and the selection is passed through tmprow.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=addasset&tid=-1', '");
            __w.Write(LS.Tr.Do("Add asset", true));
            WriteUTF8ResourceString(__w, 158787, 256, true);
            __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Add", true)));
            WriteUTF8ResourceString(__w, 159043, 457, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 159500, 719, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/imessage-16.png\" align=\"absbottom\"/>&nbsp;<b style=\"color: #aa0000;\">");
            __w.Write(LS.Tr.Do("personal", true));
            WriteUTF8ResourceString(__w, 160219, 833, true);
            // After confirmation, the script calls ShowLoading and sets deletingtickets to 1
            // before posting the delete, so other script code can see that a delete is in
            // progress.
            __w.Write(LS.Tr.Do("Are you sure you want to delete these tickets", true));
            __w.Write("? ");
            __w.Write(LS.Tr.Do("This action is irreversible", true));
            __w.Write("!', function (data) {\n                    if (data) {\n                        ShowLoading();\n                        deletingtickets = 1;\n                        $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 161052, 869, true);
            __w.Write(LS.Tr.Do("Are you sure you want to remove all your subscriptions from these tickets", true));
            __w.Write("?', function (data) {\n                    if (data) {\n                        $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 161921, 430, true);
            __w.Write(LS.Tr.Do("No tickets selected", true));
            __w.Write(".', '");
            __w.Write(LS.Tr.Do("Alert", true));
            // checkedAdjusted highlights the row three parent levels above each checked box for
            // 500 ms, then issues a GET.
            __w.Write("', 'alert');\n});\n        \nfunction checkedAdjusted() {\n    $('.checkticket:checked').parent().parent().parent().effect('highlight', 500);\n    $.get('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 162351, 2836, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/sort_decrease.png\" width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Sort Z to A", true));
            // The sort toggle flips data-sortorder between 'desc' and 'asc'. It also swaps the
            // icon and label between "Sort Z to A" and "Sort A to Z".
            __w.Write("');\n    }\n    else {\n        $(this).attr('data-sortorder', 'asc');\n        $(this).html('<img alt=\"\" align=\"absbottom\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/sort_incr.png\"width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Sort A to Z", true));
            WriteUTF8ResourceString(__w, 165187, 460, true);
            __w.Write(LS.Tr.Do("Sort", true));
            WriteUTF8ResourceString(__w, 165647, 351, true);
            __w.Write(LS.General.PathPrefix());
            // The flag toggles swap the flag image between greyflag10.png and redflag10.png and
            // post the change.
            __w.Write("images/greyflag10.png');\n    $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 165998, 463, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/redflag10.png');\n    $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 166461, 767, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 167228, 3028, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 170256, 1047, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 171303, 1150, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 172453, 3062, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 175515, 1051, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 176566, 2949, true);
            __w.Write(LS.General.PathPrefix());
            // The select-all control tracks its group's checkboxes. With none checked, it shows
            // tick.png, "Select all" and data-sel '0'. With all checked, it shows tick_red.png,
            // "Unselect all" and data-sel '1'. A mixed state leaves it unchanged.
            __w.Write("images/tick.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Select all", true));
            __w.Write("').attr('data-sel', '0');\n        }\n        else if ($(this).closest('ul').find('input:not(:checked)').length == 0) {\n            $(this).closest('ul').parent().prev().find('.filterselectall').html('<img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tick_red.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Unselect all", true));
            // This repeats the same three-way rule for filters laid out in a table instead of a
            // ul.
            __w.Write("').attr('data-sel', '1');\n        }\n    } else {\n        if ($(this).closest('table').find('input:checked').length == 0) {\n            $(this).closest('table').parent().prev().find('.filterselectall').html('<img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tick.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Select all", true));
            __w.Write("').attr('data-sel', '0');\n        }\n        else if ($(this).closest('table').find('input:not(:checked)').length == 0) {\n            $(this).closest('table').parent().prev().find('.filterselectall').html('<img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tick_red.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Unselect all", true));
            WriteUTF8ResourceString(__w, 179515, 462, true);
            __w.Write(LS.General.PathPrefix());
            // The rename dialog targets the renamefiler action with the filter id taken from
            // #ticketstitle's data-id.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=renamefiler&fid=' + $('#ticketstitle').attr('data-id'), '");
            __w.Write(LS.Tr.Do("Rename filter", true));
            WriteUTF8ResourceString(__w, 179977, 455, true);
            __w.Write(LS.General.PathPrefix());
            // A new custom filter takes its fid from the data-fid of the selected tab's parent.
            __w.Write("helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=' + $('.selectedtab').parent().attr('data-fid'), '");
            __w.Write(LS.Tr.Do("Add custom tickets filter", true));
            WriteUTF8ResourceString(__w, 180432, 524, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/Tickets.aspx?ff=' + data.AddedRows[0][0] + '\"><img align=\"absbottom\" src=\"");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 180956, 695, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/book-open-bookmark.png\"> ' + data.AddedRows[0][1] + '&nbsp;<span class=\"otherfilteramount\">(' + $('#ticketstable').attr('data-amount') + ')</span>');\n            }\n        }, '");
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Save", true)));
            WriteUTF8ResourceString(__w, 181651, 1139, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 182790, 5965, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 188755, 788, true);

            // Only editonfig=1 adds a delete link to each client filter item. The next slice
            // starts at 189543 = 188755 + 788 with or without it.
            if (Request["editonfig"] == "1")
            {
                __w.Write("\n                    li += '&nbsp;<a style=\"float: right; margin-right: 2px;\" href=\"#\" class=\"delclientfilter\">&nbsp;<img  src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/delete.png\" alt=\"\" width=\"10\" height=\"10\"\\/><\\/a>';\n                ");
            }
            WriteUTF8ResourceString(__w, 189543, 3327, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/Tickets.aspx?ff=' + $('#ticketstitle').attr('data-id') + '\"><img align=\"absbottom\" src=\"");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 192870, 796, true);
            __w.Write(LS.Tr.Do("Sort", true));
            WriteUTF8ResourceString(__w, 193666, 363, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/sort_incr.png\" width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Sort A to Z", true));
            // When the order is switched to descending, #sortorder gets data-sortorder 'desc' and
            // the Z to A icon.
            __w.Write("');\n        }\n        else {\n            $('#sortorder').attr('data-sortorder', 'desc');\n            $('#sortorder').html('<img align=\"absbottom\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/sort_decrease.png\" width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Sort Z to A", true));
            WriteUTF8ResourceString(__w, 194029, 3766, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 197795, 1539, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/Tickets.aspx?ff=' + $('#ticketstitle').attr('data-id') + '\"><img align=\"absbottom\" src=\"");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 199334, 627, true);
            // The title and tooltip both become "All tickets (filtered)".
            __w.Write(LS.Tr.Do("All tickets", true));
            __w.Write(" (");
            __w.Write(LS.Tr.Do("filtered", true));
            __w.Write(")');\n        $('#ticketstitle').attr('title', '");
            __w.Write(LS.Tr.Do("All tickets", true));
            __w.Write(" (");
            __w.Write(LS.Tr.Do("filtered", true));
            WriteUTF8ResourceString(__w, 199961, 314, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tick_red.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Unselect all", true));
            // Clicking select-all flips data-sel and every checkbox in the next block. It then
            // triggers change on them so the count handlers above update the control's icon.
            __w.Write("');\n    }\n    else {\n        $(this).parent().next().find('input').prop('checked', false);\n        $(this).attr('data-sel', '0');\n        $(this).html('<img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tick.png\" width=\"14\" height=\"14\"/>').attr('title', '");
            __w.Write(LS.Tr.Do("Select all", true));
            __w.Write("');\n    }\n    $(this).parent().next().find('input:checkbox').trigger('change');\n});\n    \nfunction setTicketsFavicon(img) {\n    ");

            // With agent=1, the favicon href is set. The link is then cloned, the original removed
            // and the clone appended to head, leaving a single shortcut icon link with the new
            // href.
            if (Request["agent"] == "1")
            {
                __w.Write("\n        $('link[rel=\"shortcut icon\"]').attr('href', '");
                // ResolveUrl maps the app-relative "~/images/" to a path under the application's
                // virtual root. For example, an app at /app gives /app/images/.
                __w.Write(ResolveUrl("~/images/"));
                __w.Write("' + img);\n        var link = $('link[rel=\"shortcut icon\"]').clone();\n        $('link[rel=\"shortcut icon\"]').remove();\n        document.getElementsByTagName('head')[0].appendChild(link.get(0));\n    ");
            }
            WriteUTF8ResourceString(__w, 200275, 2412, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 202687, 612, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 203299, 533, true);
            // The start date is rejected when it is non-empty and has neither '-' nor '/', when
            // parseDate gives NaN, or when its timestamp is negative. The user's format string is
            // written into each parseDate call.
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datefromfilter').val())) || jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datefromfilter').val()).getTime() < 0)) {\n        CustomAlert('");
            __w.Write(LS.Tr.Do("Invalid start date", true));
            // The end date gets the same tests, applied only when the #datetoon checkbox is
            // checked.
            __w.Write(".', 'Info', 'info');\n    }\n    else if ($('#datetoon').prop('checked') && $('#datetofilter').val() != '' && (($('#datetofilter').val().indexOf('-') == -1 && $('#datetofilter').val().indexOf('/') == -1) || isNaN(jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datetofilter').val())) || jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datetofilter').val()).getTime() < 0)) {\n        CustomAlert('");
            __w.Write(LS.Tr.Do("Invalid end date", true));
            WriteUTF8ResourceString(__w, 203832, 256, true);
            __w.Write(LS.User.Current().JDateFormat);
            // When both dates pass, a start later than the end raises the "Start date should be
            // lower" alert before any search is run.
            __w.Write("', $('#datefromfilter').val()) > jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datetofilter').val()))) {\n        CustomAlert('");
            __w.Write(LS.Tr.Do("Start date should be lower than end date", true));
            // The search box must be empty or keep at least 3 characters after removing '%' and
            // '*'. For example, "a%*b" leaves "ab", which is too short.
            __w.Write(".', 'Info', 'info');\n    } else {\n        if ($('#ticketsearchleft').val().length != 0 && $('#ticketsearchleft').val().replace(/[%*]/g,'').length < 3) {\n            $('#ticketsearcherr').html('");
            __w.Write(LS.Tr.Do("Not enough characters", true));
            WriteUTF8ResourceString(__w, 204088, 1195, true);
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $(this).val())) || jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $(this).val()).getTime() < 0)) {\n            CustomAlert('");
            __w.Write(LS.Tr.Do("Invalid date", true));
            // The range check on change runs only when both fields are filled and #DialogLoader2
            // is not on the page.
            __w.Write(".', 'Info', 'info');\n        }\n        else if ($('#datefromfilter').val() != '' && $('#datetofilter').val() != '' && $('#DialogLoader2').html() === undefined) {\n            if (jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datefromfilter').val()) > jQuery.datepicker.parseDate('");
            __w.Write(LS.User.Current().JDateFormat);
            __w.Write("', $('#datetofilter').val())) {\n                CustomAlert('");
            __w.Write(LS.Tr.Do("Start date should be lower than end date", true));
            WriteUTF8ResourceString(__w, 205283, 1393, true);
            __w.Write(LS.General.PathPrefix());
            // The custom-field selector receives the currently shown fields as the current query
            // value.
            __w.Write("helpdesk/HelpdeskActions.aspx?action=selectcustomfields&current=' + customfieldsshown, '");
            __w.Write(LS.Tr.Do("Select custom fields shown", true));
            WriteUTF8ResourceString(__w, 206676, 2233, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 208909, 856, true);
            __w.Write(LS.Tr.Do("Nothing to display.", true));
            WriteUTF8ResourceString(__w, 209765, 2438, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 212203, 705, true);
            if (!LS.User.Current().IsAgent())
            {
                __w.Write("img = \"layers-stack.png\";");
            }
            __w.Write("\n                        $('.selectedtab a:first-child').html('<img width=\"16\" height=\"16\" align=\"absbottom\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/' + img + '\">&nbsp;' + sfdata.AddedRows[0][1] + '&nbsp;<span class=\"otherfilteramount\">(' + $('#ticketstable').attr('data-amount') + ')</span>');\n                        ");
            if (!LS.User.Current().IsAgent())
            {
                __w.Write("$('#ticketstitle').html('");
                __w.Write(LS.Tr.Do("My tickets", true));
                __w.Write("');\n                        $('#ticketstitle').attr('title', '");
                __w.Write(LS.Tr.Do("My tickets", true));
                __w.Write("');");
            }
            WriteUTF8ResourceString(__w, 212908, 814, true);
            __w.Write(LS.Tr.Do("Something went wrong while refreshing your filter", true));
            // For ErrorType 'known', only the text before the first comma of Emsg is shown, so
            // "Bad value, detail" shows "Bad value". Any other error shows the generic database
            // message.
            __w.Write(".\", 'Error', 'error');\n                    }\n                });\n            }\n\n            if (data.Error) {\n                CustomAlert(data.ErrorType === 'known' ? data.Emsg.split(',')[0] : '");
            __w.Write(LS.Tr.Do("An error occured while getting the data from the database", true));
            WriteUTF8ResourceString(__w, 213722, 1420, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 215142, 2231, true);
            __w.Write(LS.Tr.Do("Nothing to display.", true));
            WriteUTF8ResourceString(__w, 217373, 1886, true);
            // Deleting a filter needs confirmation. After the post, the browser goes to
            // helpdesk/Tickets.aspx. Declining returns false from the click handler.
            __w.Write(LS.Tr.Do("Are you sure you want to delete this filter",true));
            __w.Write("?', function(data) {\n        if (data) {\n            $.post('");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 219259, 365, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/Tickets.aspx';\n                }\n            });\n        }\n        else return false;\n    });\n});");
        }
    }
}

#pragma warning restore 1591
