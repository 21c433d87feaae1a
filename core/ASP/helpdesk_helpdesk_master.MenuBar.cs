/*
 * Renders the helpdesk master page's tab bar as HTML into the supplied writer. It writes one tab
 * per entry in opentabs, then one tab per saved filter in filtertabs, then a New Tab link for
 * agents. The opentabs keys choose the tab kind: -1 calendar, -2 an empty tab, -3 knowledgebase,
 * -4 dashboard, 0 and above a ticket, and below -4 a new-ticket draft. Shared page state drives
 * the markup: websiteaccess picks image-edged tabs or rounded colored tabs from hdlook, and tabid
 * and filterid mark the selected tabs. Session["prevtabs"] supplies the filter ids put into close
 * links, and filter tabs are written while holding the session's TabsLock.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace ASP {
public partial class helpdesk_helpdesk_master : global::helpdesk_helpdesk {

    /// <summary>
    /// Writes only the opening markup and the tab list. It closes the ul it opens, but leaves the
    /// two divs opened below for the surrounding page markup to close.
    /// </summary>
    private void __Renderhdmenubar(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
        // When websiteaccess is false, the list gets a 2px top margin and 12px font. When it is
        // true, the encoded empty string leaves the style attribute without those rules.
        __w.Write("\n            <div id=\"menuheader\">\n                <div>\n                <ul style=\"float:left; ");
        __w.Write(HttpUtility.HtmlEncode(websiteaccess ? "" : "margin-top: 2px; font-size: 12px;"));
        __w.Write("\" id=\"tickettabs\">\n                    <li style=\"width: 2px; float: left;\"></li>\n");

        // Walks opentabs by position through ElementAt, so each tab comes from an enumeration
        // started at the front. Each pair holds the tab id as Key and the subject as Value, and
        // the subject is used as the tooltip and label.
        for (int tabIndex = 0; tabIndex < opentabs.Count; tabIndex++) {
            KeyValuePair<int, string> tab;
            if (tabIndex == opentabs.Count) {
                DataTable subject = LS.DB.ExecuteDataset("SELECT subject FROM htblticket WHERE ticketid=@p1", new IDbDataParameter[] { LS.DB.NewDBParameter("@p1", TicketID) });
                if (subject.Rows.Count == 0) {
                    continue;
                }
                tab = new KeyValuePair<int, string>(TicketID, subject.Rows[0][0].ToString());
            } else {
                KeyValuePair<int, string> opentab = ((IEnumerable<KeyValuePair<int, string>>)opentabs).ElementAt(tabIndex);
                tab = new KeyValuePair<int, string>(opentab.Key, opentab.Value);
            }

            // Keeps every key of -4 or above. A key below -4 is kept only when it equals a
            // TicketID that is itself -5 or lower. For example, key -6 is shown when TicketID is
            // -6 and skipped when TicketID is 12.
            if (!(tab.Key >= -4 || (TicketID <= -5 && TicketID == tab.Key))) {
                continue;
            }
            // The key -1 tab, which links to the calendar, is skipped unless the current user is
            // an agent who also holds ViewCalendar.
            if (tab.Key == -1 && !(LS.User.Current().IsAgent() && LS.User.Current().IsInRole(LS.Enums.Permission.ViewCalendar))) {
                continue;
            }
            // Users holding the HideDashboard permission get no key -4 tab.
            if (tab.Key == -4 && LS.User.Current().IsInRole(LS.Enums.Permission.HideDashboard)) {
                continue;
            }

            __w.Write("\n    <li ");
            // The dashboard item gets a fixed id and relative positioning, so it can be found and
            // positioned from outside this markup.
            if (tab.Key == -4) {
                __w.Write("id=\"hddashboardtab\" style=\"position: relative;\"");
            }
            __w.Write(">\n    ");

            // The key -3 tab, which links to the knowledgebase, needs the kbenabled setting to be
            // true. Non-agents also need kbagentonly to be false. bool.Parse throws when either
            // setting is not a "True" or "False" string.
            if (tab.Key == -3 && !(bool.Parse(hdSettings["kbenabled"].ToString()) && (LS.User.Current().IsAgent() || !bool.Parse(hdSettings["kbagentonly"].ToString())))) {
                continue;
            }

            // In websiteaccess mode each tab is framed by 3px left and right edge images. The
            // white-bordered images are used for the selected tab (Key equal to tabid) and the
            // grey ones for all others.
            if (websiteaccess) {
                if (tab.Key == tabid) {
                    __w.Write("\n           <div style=\"margin-left: 4px; ");
                    // Ticket tabs (Key 0 or above) are written with display:none, while the fixed
                    // negative-key tabs start visible.
                    if (tab.Key > -1) {
                        __w.Write("display: none;");
                    }
                    __w.Write("\">\n           <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tablw.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #FFFFFF;\" alt=\"\"/></div>\n        ");
                } else {
                    __w.Write("\n            <div style=\"margin-left: 4px; ");
                    if (tab.Key > -1) {
                        __w.Write("display: none;");
                    }
                    __w.Write("\">\n            <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabl.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #cccccc;\" alt=\"\"/></div>\n        ");
                }
            }

            // The tab body div carries class selectedtab or notselectedtab. Without websiteaccess
            // its background color comes from hdlook's selectedtabcolor or tabcolor, HTML-encoded
            // because it is placed inside a style attribute.
            __w.Write("\n\n<div \n    ");
            if (websiteaccess) {
                if (tab.Key == tabid) {
                    __w.Write("\n            class=\"selectedtab\" style=\"height:18px;background-image:url(");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabbackw.png);border-bottom:1px solid #FFFFFF;padding:3px 5px 0px 5px; position: relative; ");
                } else {
                    __w.Write("\n            class=\"notselectedtab\" style=\"height:18px;background-image:url(");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabback.png);border-bottom:1px solid #cccccc;padding:3px 5px 0px 5px; position: relative; ");
                }
            } else if (tab.Key == tabid) {
                __w.Write("\n            class=\"selectedtab\" style=\"height:18px;background-color:");
                __w.Write(HttpUtility.HtmlEncode(hdlook["selectedtabcolor"]));
                __w.Write(";padding:2px 7px;position:relative;margin-right: 3px;border-radius: 5px 5px 0 0; ");
            } else {
                __w.Write("\n            class=\"notselectedtab\" style=\"height:18px;background-color:");
                __w.Write(HttpUtility.HtmlEncode(hdlook["tabcolor"]));
                __w.Write(";padding:2px 7px;position:relative;margin-right: 3px;border-radius: 5px 5px 0 0; ");
            }
            if (tab.Key > -1) {
                __w.Write("display: none;");
            }
            __w.Write("\"\n        ");
            __w.Write("\n>\n\n");

            // Ticket tabs link to ticket.aspx with the id, show the icon returned for that ticket
            // id, and read "#id: subject". Links marked updateabletab are only those of tabs that
            // are not selected.
            if (tab.Key > -1) {
                __w.Write("\n    <a class=\"opentickettab selecttab ");
                __w.Write(HttpUtility.HtmlEncode(tab.Key != tabid ? "updateabletab" : ""));
                __w.Write("\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("helpdesk/ticket.aspx?tid=");
                __w.Write(tab.Key);
                __w.Write("\" title=\"");
                __w.Write(HttpUtility.HtmlEncode(tab.Value));
                __w.Write("\">\n        <img align=\"absbottom\" alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write(LS.WS.HelpdeskActions.GetTicketTypeIcon(tab.Key));
                __w.Write("\" width=\"16\" height=\"16\"/>&nbsp;#");
                __w.Write(tab.Key);
                __w.Write(": ");
                // Subjects longer than 20 characters are cut to 17 plus "...", so the label never
                // exceeds 20 characters. A 25-character subject shows its first 17 characters
                // followed by "...".
                __w.Write(HttpUtility.HtmlEncode(tab.Value.Length > 20 ? tab.Value.Substring(0, 17) + "..." : tab.Value));
                __w.Write(" \n    </a>\n");
            } else if (tab.Key == -1) {
                __w.Write("\n        <a class=\"selecttab\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("Calendar/Default.aspx\">\n            <img align=\"absbottom\" alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/cal.png\" width=\"16\" height=\"16\"/>&nbsp;");
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Calendar")));
                __w.Write("\n        </a> \n");
            } else if (tab.Key != -2) {
                if (tab.Key == -3) {
                    __w.Write("\n            <a class=\"selecttab\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("Knowledgebase/\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/cards-stack.png\" width=\"16\" height=\"16\"/>&nbsp;");
                    __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Knowledgebase")));
                    __w.Write("\n            </a>\n");
                } else if (tab.Key == -4) {
                    __w.Write("\n    <a class=\"selecttab\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("helpdesk/default.aspx\">\n        <img align=\"absbottom\" alt=\"\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/widget.png\" width=\"16\" height=\"16\"/>&nbsp;");
                    __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Dashboard")));
                    __w.Write("\n    </a> \n");
                } else if (tab.Key < -4) {
                    __w.Write("\n    <a class=\"selecttab\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("helpdesk/NewTicket.aspx?tid=");
                    __w.Write(HttpUtility.HtmlEncode((object)tab.Key));
                    __w.Write("\">\n        <img align=\"absbottom\" alt=\"\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/startnew16.png\" width=\"16\" height=\"16\"/>&nbsp;");
                    __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("New Ticket")));
                    __w.Write("\n    </a>\n");
                }
            }

            // Only ticket tabs (0 and above) and new-ticket drafts (below -4) get a close button.
            // The fixed tabs -1 to -4 never do.
            if (tab.Key != -1 && tab.Key != -2 && tab.Key != -3 && tab.Key != -4) {
                // The selected tab's close button is a real link to Tickets.aspx with c set to the
                // tab key and fid set to the second element of Session["prevtabs"]. That session
                // value must be an int array of at least two elements, or the cast or index
                // throws.
                if (tab.Key == tabid) {
                    __w.Write("\n        <a ");
                    if (tab.Key == 0) {
                        __w.Write("id=\"newtickettabclose\"");
                    }
                    __w.Write(" class=\"closingtab\" rel=\"close tab\" href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("helpdesk/Tickets.aspx?c=");
                    __w.Write(tab.Key);
                    __w.Write("&fid=");
                    __w.Write(((int[])this.Session["prevtabs"])[1]);
                    __w.Write("\"><img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/close.png\" width=\"10\" height=\"10\" border=\"0\" style=\"padding-left: 4px;\" alt=\"\"/></a>\n    ");
                } else {
                    // Unselected tabs get a href="#" link whose data-id carries the key for
                    // client-side handling. Key 0 is marked by the newtickettabclose id in place
                    // of the closetab class.
                    __w.Write("\n        <a ");
                    if (tab.Key == 0) {
                        __w.Write("id=\"newtickettabclose\"");
                    } else {
                        __w.Write("class=\"closetab\"");
                    }
                    __w.Write(" rel=\"close tab\" href=\"#\" data-id=\"");
                    __w.Write(HttpUtility.HtmlEncode((object)tab.Key));
                    __w.Write("\"><img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/close.png\" width=\"10\" height=\"10\" border=\"0\" style=\"padding-left: 4px;\" alt=\"\"/></a>\n    ");
                }
            }

            // Closes the tab body and, in websiteaccess mode, adds the matching right-edge image,
            // hidden for ticket tabs as on the left edge.
            __w.Write("\n</div>\n\n    ");
            if (websiteaccess) {
                if (tab.Key == tabid) {
                    __w.Write("\n            <div style=\"");
                    if (tab.Key > -1) {
                        __w.Write("display: none;");
                    }
                    __w.Write("\">\n            <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" width=\"3\" height=\"21\" alt=\"\"/></div>\n        ");
                } else {
                    __w.Write("\n            <div style=\"");
                    if (tab.Key > -1) {
                        __w.Write("display: none;");
                    }
                    __w.Write("\">\n            <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabr.png\" style=\"border-bottom: 1px solid #cccccc;\" width=\"3\" height=\"21\" alt=\"\"/></div>\n        ");
                }
            }
            __w.Write("\n    </li>\n    ");
        }

        // The cached web-user table is indexed by this session's id, so a session missing from the
        // cache throws here. That entry's TabsLock is held for the whole filter-tab loop.
        Dictionary<string, LS.WebUser> webUsers = (Dictionary<string, LS.WebUser>)LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.WebUsers);
        lock (webUsers[this.Session.SessionID].TabsLock) {
            // Copying filtertabs into a SortedDictionary renders the filter tabs in ascending key
            // order, whatever order filtertabs holds them in.
            foreach (KeyValuePair<int, DataRow> filtertab in new SortedDictionary<int, DataRow>((IDictionary<int, DataRow>)filtertabs)) {
                // A filter tab is selected when its key equals the page's filterid.
                bool selected = filterid == filtertab.Key;

                __w.Write("\n   <li data-fid=\"");
                __w.Write(filtertab.Key);
                __w.Write("\" class=\"filtertab\">");
                // Edge images follow the same websiteaccess and selected rules as the ticket tabs,
                // but filter tabs are never hidden.
                if (websiteaccess) {
                    if (selected) {
                        __w.Write("\n           <div style=\"margin-left: 4px;\">\n           <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tablw.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #FFFFFF;\" alt=\"\"/></div>\n        ");
                    } else {
                        __w.Write("\n            <div style=\"margin-left: 4px;\">\n            <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabl.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #cccccc;\" alt=\"\"/></div>\n        ");
                    }
                }

                __w.Write("\n    <div \n        ");
                if (websiteaccess) {
                    if (selected) {
                        __w.Write("\n                class=\"selectedtab\" style=\"background-image:url(");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabbackw.png);border-bottom:1px solid #FFFFFF;padding:3px 5px 0px 5px; position: relative;\"\n            ");
                    } else {
                        __w.Write("\n                class=\"notselectedtab\" style=\"background-image:url(");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabback.png);border-bottom:1px solid #cccccc;padding:3px 5px 0px 5px; position: relative;\"\n            ");
                    }
                } else if (selected) {
                    __w.Write("\n                class=\"selectedtab\" style=\"background-color:");
                    __w.Write(HttpUtility.HtmlEncode(hdlook["selectedtabcolor"]));
                    __w.Write(";padding:2px 7px;position:relative;margin-right: 3px;border-radius: 5px 5px 0 0;\"\n            ");
                } else {
                    __w.Write("\n                class=\"notselectedtab\" style=\"background-color:");
                    __w.Write(HttpUtility.HtmlEncode(hdlook["tabcolor"]));
                    __w.Write(";padding:2px 7px;position:relative;margin-right: 3px;border-radius: 5px 5px 0 0;\"\n            ");
                }

                __w.Write("\n    >\n    <a class=\"selecttab\" style=\"cursor: pointer; margin-left: 2px; margin-right: 2px;\" href=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("helpdesk/Tickets.aspx?fid=");
                __w.Write(filtertab.Key);
                __w.Write("\" title=\"");
                // Non-agents always see the translated "My tickets" tooltip; agents see the row's
                // title column.
                __w.Write(HttpUtility.HtmlEncode(!LS.User.Current().IsAgent() ? LS.Tr.Do("My tickets") : filtertab.Value["title"]));
                __w.Write("\" id=\"filtertab");
                __w.Write(filtertab.Key);
                __w.Write("\">\n        <img width=\"16\" height=\"16\" align=\"absbottom\" alt=\"\" src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/");
                // Non-agents get layers-stack.png. For agents the row's filterid column picks the
                // icon: a non-empty value above zero gives book-open-bookmark.png, anything else
                // bookmark.png. A non-numeric non-empty value makes int.Parse throw.
                __w.Write(!LS.User.Current().IsAgent()
                    ? "layers-stack.png"
                    : filtertab.Value["filterid"].ToString() != "" && int.Parse(filtertab.Value["filterid"].ToString()) > 0 ? "book-open-bookmark.png" : "bookmark.png");
                __w.Write("\"/>&nbsp;");

                object label;
                // A title of "0" is shown as the translated "New tab" for any user. Other titles
                // follow the same agent and non-agent rule as the tooltip.
                if (filtertab.Value["title"].ToString() != "0") {
                    label = !LS.User.Current().IsAgent() ? LS.Tr.Do("My tickets") : filtertab.Value["title"];
                } else {
                    label = LS.Tr.Do("New tab");
                }
                // filtercache is keyed by the filter key as a string. For key 3 with
                // filtercache["3"] holding 12, the label gets " (12)" in an otherfilteramount
                // span. That span is appended after the label is encoded, so its markup reaches
                // the output.
                string amount = filtercache.ContainsKey(filtertab.Key.ToString())
                    ? string.Concat(" <span class=\"otherfilteramount\"> (", filtercache[filtertab.Key.ToString()], ")</span>")
                    : "";
                __w.Write(string.Concat(HttpUtility.HtmlEncode(label), amount));
                __w.Write("</a>\n\n    ");

                // Close buttons appear only for agents and only while more than one filter tab
                // exists, so a single remaining tab cannot be closed. The selected tab links to
                // Tickets.aspx with cl set to its key and fid set to the first element of
                // Session["prevtabs"].
                if (selected && LS.User.Current().IsAgent() && filtertabs.Count > 1) {
                    int previousFilter = ((int[])this.Session["prevtabs"])[0];
                    __w.Write("\n      <a href=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("helpdesk/Tickets.aspx?cl=");
                    __w.Write(filtertab.Key);
                    __w.Write("&fid=");
                    // When the remembered previous filter is the tab being closed, fid becomes 0.
                    // Closing filter 5 with prevtabs[0] = 5 sends fid=0, while prevtabs[0] = 2
                    // sends fid=2.
                    __w.Write(previousFilter == filtertab.Key ? 0 : previousFilter);
                    __w.Write("\" class=\"closingtab\"><img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/close.png\" width=\"10\" height=\"10\" border=\"0\" style=\"padding-left: 4px;\" alt=\"\"/></a>\n    ");
                } else if (LS.User.Current().IsAgent() && filtertabs.Count > 1) {
                    // Unselected filter tabs get a href="#" close link with the key in data-id,
                    // under the closefiltertab class, kept apart from the closetab class used by
                    // ticket tabs.
                    __w.Write("\n      <a class=\"closefiltertab\" rel=\"close tab\" href=\"#\" data-id=\"");
                    __w.Write(HttpUtility.HtmlEncode((object)filtertab.Key));
                    __w.Write("\"><img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/close.png\" width=\"10\" height=\"10\" border=\"0\" style=\"padding-left: 4px;\" alt=\"\"/></a>\n    ");
                }

                __w.Write("\n    </div>\n\n    ");
                if (websiteaccess) {
                    if (selected) {
                        __w.Write("\n            <div>\n            <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" width=\"3\" height=\"21\" alt=\"\"/></div>\n        ");
                    } else {
                        __w.Write("\n            <div>\n            <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabr.png\" style=\"border-bottom: 1px solid #cccccc;\" width=\"3\" height=\"21\" alt=\"\"/></div>\n        ");
                    }
                }
                __w.Write("\n    </li>  \n");
            }
        }

        // Only agents get the New Tab link, which requests Tickets.aspx with newtab=1.
        if (LS.User.Current().IsAgent()) {
            __w.Write("\n        <li style=\"text-shadow: none;\">\n                <a class=\"newtablink\" href=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("helpdesk/Tickets.aspx?newtab=1\" style=\"float: left; height: 16px; margin-left: 5px; padding: 1px 6px 3px;\" title=\"");
            __w.Write(LS.Tr.Do("New Tab"));
            __w.Write("\"><img width=\"10\" height=\"10\" align=\"absbottom\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/plus.png\" align=\"absbottom\" style=\"float: left; padding-top: 5px;\"/><span style=\"float: left; margin-left: 3px; padding-top: 3px; font-size: 11px;\">");
            __w.Write(LS.Tr.Do("New Tab"));
            __w.Write("</span></a>\n        </li>\n   ");
        }
        // Ends the tab list. The menuheader div and its inner div opened at the top of this method
        // are still open after it returns.
        __w.Write("\n</ul>\n         ");
    }
}
}
