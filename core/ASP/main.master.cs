/*
 * Renders the page head: four child controls of the container come first, then an inline script
 * sets window flags from Session, Application and current-user state. A script tag then loads
 * js/main.master.js.aspx with user settings in its query string, and a notificationsInit function
 * is emitted whose body is built on the server from hdcache's notifications and filter tab counts.
 * When shortcuts are enabled, a handler with one e.which branch per entry in hdshortcuts is also
 * written. Everything is read from LS.User.Current(), Session, Application and inherited members
 * such as hdSettings, hdshortcuts and ScanServers, so these must be filled before rendering.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using Newtonsoft.Json;

namespace ASP
{
    public partial class main_master : global::main
    {
        /// <summary>
        /// Needs at least four controls in parameterContainer, since ControlCollection's indexer
        /// throws for a missing index; those controls' output precedes all script text written
        /// here.
        /// </summary>
        private void __Rendermaster_Head(HtmlTextWriter writer, Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(writer);
            parameterContainer.Controls[1].RenderControl(writer);
            parameterContainer.Controls[2].RenderControl(writer);
            parameterContainer.Controls[3].RenderControl(writer);

            // Each flag is a .NET bool written as True or False inside quotes and compared with
            // 'True' in JavaScript, e.g. true gives 'True' === 'True', which is the JS boolean
            // true.
            writer.Write("\n        <script type=\"text/javascript\">\n            window.bannershown = '");
            // The banner is flagged as shown only while the session has no "bannershown" entry and
            // the application banner text is not the empty string.
            writer.Write(Session["bannershown"] == null && (string)Application["banner"] != "");
            writer.Write("' === 'True';\n            window.banner = '");
            // JavaScript-string encoding keeps quotes and backslashes from ending the
            // single-quoted literal, and the outer HTML encoding then leaves entity text in the
            // value, so "a & b" arrives as "a &amp; b".
            writer.Write(HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(Application["banner"].ToString())));
            writer.Write("';\n            window.updatecheck = '");
            writer.Write(Updatecheck);
            writer.Write("' === 'True';\n            window.sendData = '");
            writer.Write(sendData);
            writer.Write("' === 'True';\n            window.browsercheck = '");
            writer.Write(browsercheck);
            writer.Write("' === 'True';\n            window.showrolechanges = '");
            writer.Write(showrolechanges);
            writer.Write("' === 'True';\n            window.checkorder = '");
            writer.Write(HttpUtility.HtmlEncode(LS.User.Current().License.UpdateCheckOrderReference));
            writer.Write("';\n            window.assetstate = '");
            writer.Write(HttpUtility.HtmlEncode(LS.User.Current().AssetState));
            writer.Write("';\n            window.maxFileSize = '");
            // If the httpRuntime section is absent, the "as" cast yields null and reading
            // MaxRequestLength throws; the empty catch then leaves window.maxFileSize as '' while
            // the literal is still closed below.
            try
            {
                writer.Write((ConfigurationManager.GetSection("system.web/httpRuntime") as HttpRuntimeSection).MaxRequestLength);
            }
            catch
            {
            }
            writer.Write("';\n            ");
            // Service versions are written only for users with the Configuration permission; on
            // the client the value becomes '' when updatecheck is false.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.Configuration))
            {
                writer.Write("\n                window.serviceversions = !window.updatecheck ? '' : JSON.parse('");
                writer.Write(JsonConvert.SerializeObject(serviceversions));
                writer.Write("');\n            ");
            }
            writer.Write("\n        </script>\n        <script type=\"text/javascript\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("js/main.master.js.aspx?canconfigure=");
            // Boolean settings travel in the query string as 1 or 0.
            writer.Write(LS.User.Current().IsInRole(LS.Enums.Permission.Configuration) ? "1" : "0");
            writer.Write("&agent=");
            writer.Write(LS.User.Current().IsAgent() ? "1" : "0");
            writer.Write("&uid=");
            writer.Write(LS.User.Current().UserID);
            writer.Write("&lang=");
            // The language goes out as the enum's numeric value, not its name.
            writer.Write((int)LS.User.Current().Lang);
            writer.Write("&dt=");
            // Date formats contain characters such as spaces, slashes and colons, e.g. "dd/MM/yyyy
            // HH:mm", so the value is URL-encoded to stay one query parameter.
            writer.Write(HttpUtility.UrlEncode(LS.User.Current().DateFormatTime));
            writer.Write("&servers=");
            writer.Write(ScanServers.Rows.Count);
            writer.Write("&langupdate=");
            writer.Write(Application["LanguageUpdate"].ToString());
            writer.Write("&webversion=");
            writer.Write(HttpUtility.HtmlEncode(webversion));
            // notificationsInit is always emitted; its body stays empty for non-agents.
            writer.Write("\"></script>\n        <script type=\"text/javascript\">\n             function notificationsInit() {\n                ");

            // Notification rows are built only for agents while the cache holds at least one
            // notification.
            if (LS.User.Current().IsAgent() && hdcache.Notifications.Count > 0)
            {
                writer.Write("\n                            var text;\n                            ");
                // Tickets for which a notification by the current user has been met; later
                // notifications for those tickets are skipped, while earlier ones are already
                // written. E.g. for ticket 5 with notifications by another user, then the current
                // user, then another user, only the first is shown.
                List<int> ownTickets = new List<int>();
                // Starts at 1 and rises only when a row is written, so "shown <= 200" caps the
                // output at 200 rows; the loop still visits every remaining notification without
                // writing.
                int shown = 1;
                // The lock is held for the whole enumeration, so code that takes NotificationLock
                // before changing Notifications cannot alter it mid-loop.
                lock (hdcache.NotificationLock)
                {
                    foreach (LS.Models.Notification notification in hdcache.Notifications.Values)
                    {
                        if (shown <= 200 && !ownTickets.Contains(notification.TicketID))
                        {
                            if (notification.UserID == LS.User.Current().UserID)
                            {
                                ownTickets.Add(notification.TicketID);
                            }
                            else
                            {
                                writer.Write("\n                                    var noti = JSON.parse(\"");
                                // The notification is serialized to JSON and then
                                // JavaScript-string encoded so it fits inside the double-quoted
                                // literal that JSON.parse reads back; the parsed object feeds
                                // makeTicketHistoryItem below.
                                writer.Write(HttpUtility.JavaScriptStringEncode(JsonConvert.SerializeObject(notification)));
                                writer.Write("\");\n                                    var tr = $('<tr class=\"popup\" rel=\"hdi||");
                                writer.Write(notification.TicketID);
                                writer.Write("\" data-tid=\"");
                                writer.Write(notification.TicketID);
                                writer.Write("\"><td valign=\"top\"><img alt=\"\" src=\"");
                                writer.Write(LS.General.PathPrefix());
                                // The bell image is chosen on the client: an IsNew value written
                                // as 1 gives bell.png, anything else gives bell_grey.png.
                                writer.Write("images/bell' + ('");
                                writer.Write(notification.IsNew);
                                // The C# "\\/" writes "\/" into the output, so no literal "</"
                                // sequence appears inside the script block.
                                writer.Write("' == '1' ? '' : '_grey') + '.png\" align=\"top\" style=\"margin: 1px 7px 7px; visibility: hidden;\"\\/><br\\/><img title=\"clear\" alt=\"\" src=\"");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("images/tick.png\" class=\"notificationcheck btn\" align=\"top\" style=\"margin: 1px 7px 7px;\"\\/><\\/td><\\/tr>');\n                                    text = '<td width=\"100%\"><a class=\"stoppropagation\" style=\"display: block;\" href=\"");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("helpdesk/Ticket.aspx?tid=");
                                writer.Write(notification.TicketID);
                                writer.Write("\"><div><b class=\"notificationtitle\">#");
                                writer.Write(notification.TicketID);
                                writer.Write(": ");
                                // The subject is HTML-encoded first because it is shown as markup,
                                // then JavaScript-encoded so the result survives the single-quoted
                                // literal; this is the reverse order of the banner.
                                writer.Write(HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(notification.Subject)));
                                writer.Write("<\\/b><\\/div><div>';\n                                    text += makeTicketHistoryItem(noti);\n                                    text += '<\\/div><div class=\"notificationhistoryid\">");
                                writer.Write(notification.HistoryID);
                                writer.Write("<\\/div>';         \n                                    tr.append(text + '<div>' + ((");
                                // TypeID is written as a bare number and compared with 19 in
                                // JavaScript; rows of type 19 omit the "by" text and the author
                                // name.
                                writer.Write(notification.TypeID);
                                writer.Write(" == 19 ? '' : ' ");
                                writer.Write(LS.Tr.Do("by", true, new object[0]));
                                writer.Write(" <b>");
                                writer.Write(HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(notification.Name)));
                                writer.Write("<\\/b>') + '<\\/div><div style=\"font-size: 11px;\">@");
                                // The user's own format is applied with the invariant culture, so
                                // names and separators do not follow the server's culture.
                                writer.Write(notification.Date.ToString(LS.User.Current().DateFormatTime, CultureInfo.InvariantCulture));
                                writer.Write("<\\/div><\\/a><\\/td>') + '<\\/div>');\n                                    $('#notificationsdiv table tbody').append(tr);\n                                 ");
                                shown++;
                            }
                        }
                    }
                }
            }

            // Filter tab counts are emitted for every agent, whether or not notifications exist.
            if (LS.User.Current().IsAgent())
            {
                // The current user's TabsLock is held while hdcache.Filtertabs is enumerated.
                lock (LS.User.Current().TabsLock)
                {
                    foreach (KeyValuePair<string, int> filterTab in hdcache.Filtertabs)
                    {
                        // For each tab key the script acts only if #filtertab{key} exists and its
                        // parent is not the selected tab. With no count span yet it appends
                        // "(value)"; otherwise it reads the old number from that span and appends
                        // the signed difference.
                        writer.Write("\n                        if($('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write("').length > 0) if(!$('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write("').parent().hasClass('selectedtab')) {\n                            if ($('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write(" .otherfilteramount').length === 0) {\n                                $('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write("').append('<span class=\"otherfilteramount\"> (");
                        writer.Write(filterTab.Value);
                        writer.Write(")</span>');\n                            }\n                            else {\n                                var total = parseInt($('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write(" .otherfilteramount').html().replace('(', '').replace(')', ''));\n                                $('#filtertab");
                        writer.Write(filterTab.Key);
                        // A previous change span is removed first, so repeated calls never stack
                        // them.
                        writer.Write(" .otherfilteramountchange').remove();\n                                var addage = parseInt('");
                        writer.Write(filterTab.Value);
                        // E.g. a span showing (4) with a new value of 7 gives addage 3 and appends
                        // " +3"; a value of 2 appends " -2"; equal values append nothing.
                        writer.Write("') - total;\n                                if (addage != 0) $('#filtertab");
                        writer.Write(filterTab.Key);
                        writer.Write("').append('<span class=\"otherfilteramountchange\"> ' + (addage > 0 ? '+' : '') + addage + '</span>');\n                            }\n                        }\n                    ");
                    }
                }
            }
            writer.Write("\n            }\n\n            ");

            // Reads the first row of hdSettings; bool.Parse throws unless the text is "True" or
            // "False", ignoring case.
            if (bool.Parse(hdSettings.Rows[0]["shortcuts"].ToString()))
            {
                // Non-agents need only the global setting; agents also need the "shortcuts" flag
                // in their Session "agentconfig" table.
                if (!LS.User.Current().IsAgent() || LS.User.Current().IsAgent() && bool.Parse(((DataTable)Session["agentconfig"]).Rows[0]["shortcuts"].ToString()))
                {
                    WriteUTF8ResourceString(writer, 7595, 660, true);
                    foreach (LS.Models.HDShortcut shortcut in hdshortcuts.Values)
                    {
                        // JavaScript's loose == lets a numeric e.which match the quoted code.
                        writer.Write("\n                            if (e.which == '");
                        writer.Write(HttpUtility.HtmlEncode(shortcut.Code));
                        writer.Write("') {\n                                ");
                        // Each shortcut gets its own if-branch keyed by its code; an ID outside 1
                        // to 11, or a case whose permission or setting check fails, leaves an
                        // empty branch.
                        switch (shortcut.ShortcutID)
                        {
                            case 1:
                                writer.Write("window.location = '");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("Default.aspx';");
                                break;
                            case 2:
                                writer.Write("window.location = '");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("helpdesk/Tickets.aspx?fid=");
                                // The first entry of the Session "prevtabs" array supplies the
                                // filter id.
                                writer.Write(((int[])Session["prevtabs"])[0]);
                                writer.Write("';");
                                break;
                            case 3:
                                if (LS.User.Current().IsAgent() && LS.User.Current().IsInRole(LS.Enums.Permission.Calendar))
                                {
                                    writer.Write("\n                                                        window.location = '");
                                    writer.Write(LS.General.PathPrefix());
                                    writer.Write("Calendar/Default.aspx';\n                                                    ");
                                }
                                break;
                            case 4:
                                if (bool.Parse(hdSettings.Rows[0]["kbenabled"].ToString()))
                                {
                                    // The knowledge base shortcut needs kbenabled, and either
                                    // kbagentonly off or an agent user.
                                    if (!bool.Parse(hdSettings.Rows[0]["kbagentonly"].ToString()) || LS.User.Current().IsAgent())
                                    {
                                        writer.Write("\n                                                        window.location = '");
                                        writer.Write(LS.General.PathPrefix());
                                        writer.Write("Knowledgebase/Default.aspx';\n                                                    ");
                                    }
                                }
                                break;
                            case 5:
                                writer.Write("window.location = '");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("helpdesk/NewTicket.aspx?tid=");
                                // The new-ticket id comes from the "newticket" entry of the user's
                                // SessionObjects dictionary, cast to int.
                                writer.Write((int)((Dictionary<string, object>)LS.User.Current().SessionObjects)["newticket"]);
                                writer.Write("';");
                                break;
                            case 6:
                                writer.Write("StandardDialog('");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("GlobalActions.aspx?action=shortcutinfo', '");
                                writer.Write(LS.Tr.Do("Helpdesk shortcuts info", true, new object[0]));
                                writer.Write("');");
                                break;
                            case 7:
                                // Helpdesk users have each tab wrapped in a parent element, so the
                                // previous tab is found through the parent's sibling; other users
                                // step to the tab's direct sibling.
                                if (LS.User.Current().IsInRole(LS.Enums.Permission.Helpdesk))
                                {
                                    writer.Write("if($('.selectedtab').parent().prev().find('.notselectedtab').length > 0) { window.location = $('.selectedtab').parent().prev().find('a:first-child').attr('href'); } ");
                                }
                                else
                                {
                                    writer.Write("if($('.selectedtab').prev().hasClass('notselectedtab')) { window.location = $('.selectedtab').prev().find('a:first-child').attr('href'); } ");
                                }
                                break;
                            case 8:
                                // Same layout split as case 7, but moving to the next tab.
                                if (LS.User.Current().IsInRole(LS.Enums.Permission.Helpdesk))
                                {
                                    writer.Write("if($('.selectedtab').parent().next().find('.notselectedtab').length > 0) { window.location = $('.selectedtab').parent().next().find('a:first-child').attr('href'); } ");
                                }
                                else
                                {
                                    writer.Write("if($('.selectedtab').next().hasClass('notselectedtab')) { window.location = $('.selectedtab').next().find('a:first-child').attr('href'); } ");
                                }
                                break;
                            case 9:
                                // Clicks an element that must already be on the page; when it is
                                // absent, jQuery's trigger does nothing.
                                writer.Write("$('#closeticket2').trigger('click');");
                                break;
                            case 10:
                                writer.Write("$('#editticketdetails').trigger('click');");
                                break;
                            case 11:
                                writer.Write("\n                                                    StandardDialog('");
                                writer.Write(LS.General.PathPrefix());
                                writer.Write("helpdesk/HelpdeskActions.aspx?action=jumptoticket', '");
                                writer.Write(LS.Tr.Do("Go to ticket nr", true, new object[0]));
                                // The branch's remaining text is written from two resource
                                // segments placed around the path prefix.
                                WriteUTF8ResourceString(writer, 8255, 258, true);
                                writer.Write(LS.General.PathPrefix());
                                WriteUTF8ResourceString(writer, 8513, 1045, true);
                                break;
                        }
                        writer.Write("\n                            }\n                        ");
                    }
                    // Closes the handler after all shortcut branches, and resets shorcutignore to
                    // false 1000 ms later.
                    writer.Write("\n                    }\n                    setTimeout(function() { shorcutignore = false; }, 1000);\n                });\n            ");
                }
            }
            // The script element closes whether or not the shortcut block was emitted.
            writer.Write("\n         </script>\n    ");
        }
    }
}
