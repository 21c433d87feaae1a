/*
 * Renders the ticket edit form as an HTML fragment for the ticket whose id arrives in
 * Request["id"]. It first loads that ticket into the single row thistick. It then writes a left
 * column of rows gated by the current user's permissions: type, state, priority, team, agent and
 * custom fields. A right column follows with the SLA controls and the subscriber table, and the
 * fragment ends with hidden inputs for the ticket and agent ids. Every section reads thistick and
 * LS.User.Current(), so the load must run before any of them. Each write sits inside an End/Begin
 * render-tracing pair.
 */
using System;
using System.Linq;

namespace ASP {
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the fragment straight to __w in document order, so the order of the blocks below
        /// is the order of the markup. Each field row, and the SLA and subscriber fieldsets, is
        /// wrapped in an if on a permission or database check. When a check fails, the whole row is
        /// left out of the HTML, not disabled. Any code that reads the posted form must therefore
        /// allow for fields that are absent.
        /// </summary>
        private void __Renderedittickfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            // Holds the one ticket row that every later section reads: type, state, priority,
            // team, agent and SLA values. Its agentid column is also rewritten in memory further
            // down when it is empty, and later reads see that rewritten value.
            System.Data.DataRow thistick = default(System.Data.DataRow);
            // Filled only inside the team section. It holds the cached teams, re-sorted by display
            // name, so it stays at its default value when the user cannot see the team row.
            System.Collections.Generic.Dictionary<int, LS.Models.Team> dteam = default(System.Collections.Generic.Dictionary<int, LS.Models.Team>);
            
            // Every write is framed by EndRenderTracing then BeginRenderTracing with the page
            // path, two numbers and a flag. The flag is true before literal markup and false
            // before code or expressions. The method opens with an End and closes with a Begin, so
            // it expects the caller to have opened the first span and to close the last. Any new
            // write must keep that alternation intact.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 78920, 9, true });
            __w.Write("\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 78929, 503, false });
            // Loads the ticket with a parameterised query, so the raw request id never becomes SQL
            // text. In SQL Server, subtracting two datetimes yields a datetime offset from
            // 1900-01-01, so slatime encodes the time left. It is measured against slainitial
            // while resolvecalc is 0 and against slaresolved otherwise. Example: slainitial 10:00,
            // now 09:40, resolvecalc 0 gives slatime 1900-01-01 00:20. The LEFT JOIN keeps tickets
            // with no team row, leaving teamid DBNull. If no row matches the id, Rows[0] throws
            // IndexOutOfRangeException before anything is written.
            thistick = LS.DB.ExecuteDataset("SELECT htblticket.*, GETDATE() AS datenow, CASE WHEN htblticket.resolvecalc = 0 THEN htblticket.slainitial - GETDATE() ELSE htblticket.slaresolved - GETDATE() END AS slatime, \n                                                    htblticket.resolvecalc AS slatype, htblticketteam.teamid FROM htblticket LEFT OUTER JOIN htblticketteam ON htblticket.ticketid = htblticketteam.ticketid WHERE htblticket.ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["id"])).Rows[0];
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79432, 171, true });
            // Opens the left column and the form table. The table's data-tick attribute is
            // completed on the next lines with the request id.
            __w.Write("\n        <div style=\"display: inline-block;\">\n            <input type=\"text\" style=\"width: 0; height: 0; border: none; visibility:hidden\" />\n            <table data-tick=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79603, 20, false });
            // The id comes from the request, so it is HTML-encoded before it is placed inside the
            // attribute quotes.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79623, 39, true });
            __w.Write("\" id=\"newtickettable\">\n                ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79662, 81, false });
            // Only users holding EditTicketType get the type row. For everyone else no ttype field
            // appears in the markup at all.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.EditTicketType)) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79743, 118, true });
                __w.Write("\n                <tr>\n                    <td>\n                        <label for=\"type\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79861, 19, false });
                __w.Write(LS.Tr.Do("Type"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 79880, 198, true });
                __w.Write(":</label>\n                    </td>\n                    <td>\n                        <select id=\"ttype\" name=\"ttype\" style=\"float: left;\" class=\"selectp\" data-size=\"15\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80078, 283, false });
                // Walks the cloned cached ticket types. Options appear in the order the Values
                // collection yields them, and no sorting is applied here, unlike the team list.
                foreach (LS.Models.TicketType tt in LS.Controllers.TicketTypeController.GetClonedCachedTicketTypes().Values) {
                    // Disabled types are skipped unless one is the ticket's current type. This
                    // keeps the existing value listed and selected even after its type has been
                    // disabled. Example: type 4 disabled and ticket on type 4, so 4 is listed;
                    // type 5 disabled and ticket on type 4, so 5 is hidden.
                    if (tt.Enabled || tt.TicketTypeID == Convert.ToInt32(thistick["tickettypeid"])) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80361, 51, true });
                        __w.Write("\n                            <option style=\"color: ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80412, 125, false });
                        // The option colour is fetched from the cache by ticket type id and
                        // attribute Color, then HTML-encoded because it lands inside a style
                        // attribute.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketType, LS.Enums.TranslationAttribute.Color, tt.TicketTypeID.ToString())));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80537, 99, true });
                        // data-content holds an HTML snippet (icon plus name) inside an attribute,
                        // for the select widget to render in place of the plain option text.
                        __w.Write("\"\n                                data-content=\"<img align='absbottom' width='16' height='16' src='");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80636, 52, false });
                        // The icon file name is encoded twice. The browser decodes one layer when
                        // it reads the attribute, and the second layer keeps the name as text once
                        // the snippet is parsed as HTML. The ResolveUrl prefix is written as it
                        // is.
                        __w.Write(base.ResolveUrl("~/helpdesk/icons/") + System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(tt.Icon)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80688, 3, true });
                        __w.Write("'> ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80691, 82, false });
                        // Double-encoded for the same reason as the icon: one encoding layer is
                        // removed by attribute parsing, and the other protects the HTML snippet
                        // built from data-content. The plain option text further down is encoded
                        // only once because it is ordinary element content.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(tt.GetNameTranslation(LS.User.Current().Lang))));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80773, 34, true });
                        __w.Write("\"\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80807, 60, false });
                        // Marks only the ticket's current type as selected. The same
                        // Convert.ToInt32 read of tickettypeid is repeated here for every option.
                        if (tt.TicketTypeID == Convert.ToInt32(thistick["tickettypeid"])) {
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80867, 53, true });
                            __w.Write(" selected=\"selected\"\n                                ");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80920, 6, false });
                        }
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80926, 8, true });
                        __w.Write(" value=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80934, 29, false });
                        // The option value is the numeric type id, so the form posts the id in
                        // ttype, not the translated name.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(tt.TicketTypeID));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80963, 35, true });
                        __w.Write("\">\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 80998, 58, false });
                        // Option text is the type name in the current user's language, encoded
                        // once as normal element content.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(tt.GetNameTranslation(LS.User.Current().Lang)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81056, 67, true });
                        __w.Write("\n                            </option>\n                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81123, 37, false });
                    }
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81160, 99, true });
                __w.Write("\n                        </select>\n                    </td>\n                </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81259, 172, false });
            }
            // The state row is shown to users with EditIsTicketClosed, or to the agent the ticket
            // is assigned to. The comparison is on text, so a DBNull agentid (which prints as
            // empty) matches no user. At this point the empty-to-0 rewrite further down has not
            // happened yet.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.EditIsTicketClosed) || (LS.User.Current().AgentID.ToString() == thistick["agentid"].ToString())) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81431, 119, true });
                __w.Write("\n                <tr>\n                    <td>\n                        <label for=\"state\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81550, 20, false });
                __w.Write(LS.Tr.Do("State"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81570, 162, true });
                __w.Write(":</label>\n                    </td>\n                    <td>\n                        <select id=\"state\" name=\"state\" class=\"selectp\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81732, 147, false });
                // Unlike ticket types, states are not filtered by an enabled flag. Every cached
                // state is offered, in the order the cache yields them.
                foreach (LS.Models.State st in LS.Controllers.StateController.GetClonedCachedStates().Values) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81879, 70, true });
                    __w.Write("\n                            <option data-content=\"<div style='color: ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81949, 16, false });
                    // The state colour goes into an inline style inside the data-content snippet,
                    // HTML-encoded once.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(st.Color));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81965, 3, true });
                    __w.Write(";'>");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 81968, 77, false });
                    // The translated state name is encoded twice, like the type names, because it
                    // sits in HTML that is itself stored in an attribute.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(st.GetNameTranslation(LS.User.Current().Lang))));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82045, 40, true });
                    __w.Write("</div>\"\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82085, 135, false });
                    // The preselected option depends on the request flag. With closing absent or
                    // anything other than "1", the ticket's current ticketstateid is selected.
                    // With closing=1, the state with id 1 is selected instead, whatever the
                    // ticket's current state. Example: ticket in state 3 with closing=1 selects
                    // state 1; without the flag, state 3 is selected.
                    if ((Request["closing"] != "1" && st.StateID == Convert.ToInt32(thistick["ticketstateid"])) || (Request["closing"] == "1" && st.StateID == 1)) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82220, 53, true });
                        __w.Write("\n                                selected=\"selected\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82273, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82279, 8, true });
                    __w.Write(" value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82287, 20, false });
                    // The posted state value is the numeric StateID.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(st.StateID));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82307, 35, true });
                    __w.Write("\">\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82342, 53, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(st.GetNameTranslation(LS.User.Current().Lang)));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82395, 67, true });
                    __w.Write("\n                            </option>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82462, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82469, 99, true });
                __w.Write("\n                        </select>\n                    </td>\n                </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82568, 107, false });
            }
            // Only users with EditPriority get the priority row, so no priority field is posted
            // otherwise.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.EditPriority)) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82675, 122, true });
                __w.Write("\n                <tr>\n                    <td>\n                        <label for=\"priority\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82797, 23, false });
                __w.Write(LS.Tr.Do("Priority"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82820, 168, true });
                __w.Write(":</label>\n                    </td>\n                    <td>\n                        <select id=\"priority\" name=\"priority\" class=\"selectp\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 82988, 122, false });
                // All cached priorities are listed, unfiltered and unsorted, in the cache's Values
                // order.
                foreach (LS.Models.Priority p in LS.Controllers.PriorityController.GetClonedCachedPriorities().Values) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83110, 70, true });
                    __w.Write("\n                            <option data-content=\"<div style='color: ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83180, 19, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(p.Color));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83199, 3, true });
                    __w.Write(";'>");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83202, 81, false });
                    // The priority name in data-content is double-encoded for the same
                    // attribute-then-HTML reason as types and states.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(p.GetNameTranslation(LS.User.Current().Lang))));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83283, 40, true });
                    __w.Write("</div>\"\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83323, 52, false });
                    // The ticket's priority column is converted to int and compared with each
                    // PriorityID to choose the selected option.
                    if (p.PriorityID == Convert.ToInt32(thistick["priority"])) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83375, 53, true });
                        __w.Write(" selected=\"selected\"\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83428, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83434, 8, true });
                    __w.Write(" value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83442, 25, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(p.PriorityID));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83467, 35, true });
                    __w.Write("\">\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83502, 56, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(p.GetNameTranslation(LS.User.Current().Lang)));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83558, 67, true });
                    __w.Write("\n                            </option>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83625, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83632, 99, true });
                __w.Write("\n                        </select>\n                    </td>\n                </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 83731, 593, false });
            }
            // The team row needs either EditTeam together with AssignRoleAssignTeam, or EditTeam
            // together with any membership row for this user in the ticket's current team. It is
            // also shown, even without EditTeam, when the user's row in that team has webroleid 2.
            // Because || short-circuits, the second query runs only when the first clause is
            // false. Both queries filter by the ticket's teamid, which is DBNull for a ticket with
            // no team row.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.EditTeam) && (LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignTeam) || LS.DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE teamid = @p1 AND agentid = @p2", LS.DB.NewDBParameter("@p1", thistick["teamid"]), LS.DB.NewDBParameter("@p2", LS.User.Current().AgentID)).Rows.Count > 0)) ||
                LS.DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE teamid = @p1 AND agentid = @p2 AND webroleid = 2", LS.DB.NewDBParameter("@p1", thistick["teamid"]), LS.DB.NewDBParameter("@p2", LS.User.Current().AgentID)).Rows.Count > 0) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 84324, 118, true });
                __w.Write("\n                <tr>\n                    <td>\n                        <label for=\"team\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 84442, 19, false });
                __w.Write(LS.Tr.Do("Team"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 84461, 160, true });
                __w.Write(":</label>\n                    </td>\n                    <td>\n                        <select id=\"team\" name=\"team\" class=\"selectp\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 84621, 427, false });
                // Starts from a cloned copy of the cached teams, so reordering it here leaves the
                // shared cache untouched.
                dteam = LS.Controllers.TeamController.GetClonedCachedTeams();
                // Sorts teams by their name in the user's language when a translation exists,
                // otherwise by the base Name. It then rebuilds a dictionary from the sorted
                // sequence. The option order relies on that new dictionary enumerating entries in
                // insertion order. Example: base names "Zeta" and "Alpha" with a translation
                // "Beta" for Zeta gives Alpha then Zeta (shown as Beta).
                dteam = dteam.OrderBy(kvp => (kvp.Value.NameTranslations.ContainsKey(LS.User.Current().Lang)) ? (kvp.Value.NameTranslations[LS.User.Current().Lang]) : kvp.Value.Name).ToDictionary(x => x.Key, x => x.Value);
                // Every team is offered, with no active or enabled filter, in the sorted order
                // built above.
                foreach (LS.Models.Team dt in dteam.Values) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85048, 70, true });
                    __w.Write("\n                            <option data-content=\"<div style='color: ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85118, 15, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Color));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85133, 3, true });
                    __w.Write(";'>");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85136, 76, false });
                    // The team name in data-content is double-encoded, matching the other coloured
                    // selects.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(dt.GetNameTranslation(LS.User.Current().Lang))));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85212, 40, true });
                    __w.Write("</div>\"\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85252, 42, false });
                    // Compared as text so that a DBNull teamid, which prints as an empty string,
                    // simply selects no option instead of failing a numeric conversion.
                    if (dt.TeamID.ToString() == thistick["teamid"].ToString()) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85294, 53, true });
                        __w.Write(" selected=\"selected\"\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85347, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85353, 8, true });
                    __w.Write(" value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85361, 17, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dt.TeamID));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85378, 35, true });
                    __w.Write("\">\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85413, 52, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dt.GetNameTranslation(LS.User.Current().Lang)));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85465, 38, true });
                    __w.Write("</option>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85503, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85510, 99, true });
                __w.Write("\n                        </select>\n                    </td>\n                </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85609, 237, false });
            }

            // An unassigned ticket has DBNull agentid, which prints as empty. It is replaced with
            // 0 in the in-memory row, so every later read, including the hidden input at the end,
            // sees 0 and never an empty value.
            if (thistick["agentid"].ToString() == "") {
                thistick["agentid"] = 0;
            }

            // The agent row appears when the ticket is unassigned (agentid "0" after the rewrite
            // above) or when the user has AssignRoleAssignTicket. The picker inside needs
            // AssignTicket or AssignSelfTicket. So an unassigned ticket viewed without either role
            // shows the label with an empty cell.
            if (thistick["agentid"].ToString() == "0" || LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignTicket)) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85846, 148, true });
                __w.Write("\n                    <tr>\n                        <td valign=\"top\">\n                            <label for=\"agent\">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 85994, 20, false });
                __w.Write(LS.Tr.Do("Agent"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86014, 97, true });
                __w.Write(":</label>\n                        </td>\n                        <td>\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86111, 403, false });
                int aid = -10;
                // After the rewrite above, agentid is a number or 0. TryParse fills aid with the
                // parsed value, giving 0 for an unassigned ticket, before the cached agent is
                // looked up.
                int.TryParse(thistick["agentid"].ToString(), out aid);
                // thisagent drives the markup below. When it is non-null, the current agent is
                // shown with a remove link and the select buttons start hidden. When it is null,
                // no agent is shown and the buttons are visible.
                LS.Models.Agent thisagent = LS.Controllers.AgentController.GetCachedAgent(aid);
                // The picker block is written only for users who may assign tickets to anyone or
                // to themselves. Other users who reach this row see no controls.
                if (LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignTicket) || LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignSelfTicket)) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86514, 198, true });
                    __w.Write("\n                                <table>\n                                    <tr>\n                                        <td>\n                                            <div id=\"agentselecteddiv\">");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86712, 24, false });
                    // Writes the assigned agent's encoded name with an "x" remove link, only when
                    // the cache returned an agent for aid.
                    if (thisagent != null) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86736, 43, true });
                        __w.Write("<a class=\"delassigned\" href=\"#\">x</a><span>");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86779, 17, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(thisagent.Name));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86796, 7, true });
                        __w.Write("</span>");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86803, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86809, 76, true });
                    __w.Write("</div>\n                                            <div id=\"agentselectdiv\" ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86885, 24, false });
                    // Hides the select-agent div while an agent is shown, so only one of the two
                    // divs is visible at first.
                    if (thisagent != null) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86909, 22, true });
                        __w.Write("style=\"display: none;\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86931, 5, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 86936, 125, true });
                    __w.Write(">\n                                                <a id=\"agentassignbtn\" class=\"btn\"><img width=\"16\" height=\"16\" alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87061, 25, false });
                    // Image paths are built from LS.General.PathPrefix() plus a path under
                    // images/, and the same pattern is used for every icon below.
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87086, 43, true });
                    __w.Write("images/agent.png\" align=\"absbottom\"/>&nbsp;");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87129, 27, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Select agent")));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87156, 59, true });
                    __w.Write("</a>&nbsp;\n                                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87215, 112, false });
                    // The self-assign button is added only for AssignRoleAssignSelfTicket. A user
                    // with just AssignRoleAssignTicket sees the select-agent button alone.
                    if (LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignSelfTicket)) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87327, 131, true });
                        __w.Write("\n                                                    <a id=\"assigntoselfeddit\" class=\"btn\"><img width=\"16\" height=\"16\" alt=\"\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87458, 25, false });
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87483, 49, true });
                        __w.Write("images/user--arrow.png\" align=\"absbottom\"/>&nbsp;");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87532, 23, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Set self")));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87555, 53, true });
                        __w.Write("</a>\n                                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87608, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87615, 209, true });
                    __w.Write("\n                                            </div>\n                                        </td>\n                                    </tr>\n                                </table>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87824, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87831, 73, true });
                __w.Write("\n                        </td>\n                    </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87904, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 87911, 424, true });
            // Writes a stored block of static markup that closes the agent area and continues the
            // table. The elements that follow in the output come from that block.
            this.WriteUTF8ResourceString(__w, 22847, 424, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88364, 17, true });
            __w.Write("\n                ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88381, 118, false });
            // Runs this same page with action=getcustfields for the ticket, so the custom-field
            // rows are produced by that action's handler and appear inside this table. The id is
            // URL-encoded so it stays a single query value.
            Server.Execute(ResolveUrl("~/") + "helpdesk/HelpdeskActions.aspx?action=getcustfields&ticketid=" + System.Web.HttpUtility.UrlEncode(Request["id"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88499, 115, true });
            // Closes the left column's table and div and opens the right column, which is
            // top-aligned beside it.
            __w.Write("\n            </table>\n        </div>\n        <div style=\"display: inline-block; vertical-align: top;\">\n            ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88614, 303, false });
            // The SLA fieldset is shown with AssignRoleSlaReadonly, or when the user's membership
            // row in the ticket's team has webroleid 2. This is the same membership filter as the
            // last team check, with the parameters given in the other order. Both the current SLA
            // and the custom SLA parts depend on this one check.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleSlaReadonly) || LS.DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE agentid = @p1 AND teamid = @p2 AND webroleid = 2", LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID), LS.DB.NewDBParameter("@p2", thistick["teamid"])).Rows.Count > 0) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88917, 72, true });
                __w.Write("\n            <fieldset>\n                <legend><b>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 88989, 39, false });
                __w.Write(LS.Tr.Do("Service-level agreement"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89028, 119, true });
                __w.Write("</b></legend>\n                <table width=\"100%\" id=\"secondtickettable\" style=\"margin-top: 5px;\">\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89147, 71, false });
                // The current-SLA row and its "New SLA time" selects are written only when the
                // ticket has a non-empty slaname. The custom SLA part further down is outside this
                // check.
                if (thistick["slaname"].ToString() != "") {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89218, 165, true });
                    __w.Write("\n                    <tr>\n                        <td valign=\"top\" style=\"margin-bottom: 10px;\">\n                            <label>\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89383, 27, false });
                    __w.Write(LS.Tr.Do("Current SLA"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89410, 139, true });
                    __w.Write(":</label>\n                        </td>\n                        <td valign=\"top\" style=\"margin-bottom: 10px;\">\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89549, 391, false });
                    // Subtracting 1900-01-01 turns the SQL datetime offset back into a TimeSpan of
                    // time left. Example: slatime 1900-01-01 00:20 gives +20 minutes. An overdue
                    // ticket gives a slatime before 1900-01-01 and a negative span, for example
                    // 1899-12-31 22:30 gives −1h30m.
                    TimeSpan tsdif = (DateTime)thistick["slatime"] - DateTime.Parse("1900-01-01 00:00:00.000");
                    // minus is the sign of the span. Multiplying each TimeSpan component by it
                    // turns the negative Days, Hours and Minutes of an overdue span into positive
                    // numbers for display.
                    int minus = tsdif.Ticks < 0 ? -1 : 1;
                    // Red (#ff0000) when overdue or when under 31 whole minutes remain with zero
                    // days and hours; black otherwise. Seconds are ignored. Examples: 20m gives
                    // red, 30m59s gives red, 31m gives black, 1h05m gives black, −1h30m gives red.
                    string slacolor = ((tsdif.Days * minus == 0) && (tsdif.Hours * minus == 0) && ((tsdif.Minutes * minus) < 31)) || minus == -1 ? "#ff0000" : "#000000";
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89940, 43, true });
                    __w.Write("\n                            <span title=\" ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 89983, 103, false });
                    // slatype is resolvecalc parsed from its text form, so it must print as True
                    // or False. False labels the span "Initial response time", matching the
                    // slainitial branch of the query; True labels it "Resolve time".
                    __w.Write(!bool.Parse(thistick["slatype"].ToString()) ? LS.Tr.Do("Initial response time") : LS.Tr.Do("Resolve time"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90086, 48, true });
                    __w.Write("\"\n                                style=\"color: ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90134, 12, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(slacolor));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90146, 36, true });
                    __w.Write(";\">\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90182, 20, false });
                    // The SLA name comes from the ticket row and is HTML-encoded before display.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(thistick["slaname"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90202, 105, true });
                    __w.Write(":&nbsp;<img style=\"margin-right: 5px;\" align=\"absbottom\" alt=\"\"\n                                    src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90307, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90332, 7, true });
                    __w.Write("images/");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90339, 92, false });
                    // Picks the icon by the same slatype flag: clock_green for the
                    // initial-response SLA, alarm-clock-select-remain for the resolve SLA.
                    __w.Write(!bool.Parse(thistick["slatype"].ToString()) ? "clock_green" : "alarm-clock-select-remain");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90431, 97, true });
                    __w.Write(".png\"\n                                    width=\"16\" height=\"16\" /><b style=\"margin-right: 2px;\">");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90528, 144, false });
                    // Prints the absolute components with a leading "- " when overdue. Examples:
                    // +20m prints "0d 0h 20m". −1h30m prints "- 0d 1h 30m", because Days of −1.5h
                    // is 0, Hours is −1 and Minutes is −30, each then multiplied by −1.
                    __w.Write((minus < 0 ? "- " : "") + tsdif.Days * minus + "d " + tsdif.Hours * minus + "h " + (tsdif.Minutes * minus) + "m");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 90672, 502, true });
                    // Static markup from a stored block ends the current-SLA cell and starts the
                    // "New SLA time" controls, whose label is written next.
                    this.WriteUTF8ResourceString(__w, 23271, 502, true);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91174, 28, false });
                    __w.Write(LS.Tr.Do("New SLA time"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91202, 409, true });
                    this.WriteUTF8ResourceString(__w, 23773, 409, true);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91611, 72, false });
                    // Day choices 0 to 30 for the new SLA time, with 1 preselected, so an
                    // untouched form posts one day, zero hours and zero minutes.
                    for (int i = 0; i < 31; i++) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91683, 40, true });
                        __w.Write("\n                        <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91723, 8, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91731, 2, true });
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91733, 16, false });
                        if (i == 1) {
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91749, 20, true });
                            __w.Write("selected=\"selected\" ");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91769, 6, false });
                        }
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91775, 30, true });
                        __w.Write(">\n                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91805, 7, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91812, 34, true });
                        __w.Write("</option>\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91846, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 91853, 158, true });
                    __w.Write("\n                    </select>\n                    <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92011, 20, false });
                    __w.Write(LS.Tr.Do("days"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92031, 145, true });
                    __w.Write("\n                    </span>\n                    <select class=\"selectp2\" name=\"slahour\" id=\"slahour\" data-width=\"65px\">\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92176, 72, false });
                    // Hour choices 0 to 23 with no preselection, so the first option (0) is the
                    // default.
                    for (int i = 0; i < 24; i++) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92248, 40, true });
                        __w.Write("\n                        <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92288, 8, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92296, 31, true });
                        __w.Write("\">\n                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92327, 7, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92334, 34, true });
                        __w.Write("</option>\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92368, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92375, 158, true });
                    __w.Write("\n                    </select>\n                    <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92533, 21, false });
                    __w.Write(LS.Tr.Do("hours"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92554, 149, true });
                    __w.Write("\n                    </span>\n                    <select class=\"selectp2\" name=\"slaminute\" id=\"slaminute\" data-width=\"65px\">\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92703, 72, false });
                    // Minute choices 0 to 59, again defaulting to 0 because none is marked
                    // selected.
                    for (int i = 0; i < 60; i++) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92775, 40, true });
                        __w.Write("\n                        <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92815, 8, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92823, 31, true });
                        __w.Write("\">\n                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92854, 7, false });
                        __w.Write(i);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92861, 34, true });
                        __w.Write("</option>\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92895, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 92902, 158, true });
                    __w.Write("\n                    </select>\n                    <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93060, 23, false });
                    __w.Write(LS.Tr.Do("minutes"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93083, 353, true });
                    // Stored static markup closes the new-time selects and leads into the "Remove
                    // SLA" label written next.
                    this.WriteUTF8ResourceString(__w, 24182, 353, true);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93436, 25, false });
                    __w.Write(LS.Tr.Do("Remove SLA"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93461, 179, true });
                    __w.Write("</label>\n                        </td>\n                        <td>\n                            &nbsp;\n                        </td>\n                    </tr>\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93640, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93647, 262, true });
                // Stored markup starts the custom SLA section. It is written whenever the SLA
                // fieldset is shown, whether or not the ticket currently has an SLA.
                this.WriteUTF8ResourceString(__w, 24535, 262, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93909, 31, false });
                __w.Write(LS.Tr.Do("Make custom SLA"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 93940, 344, true });
                this.WriteUTF8ResourceString(__w, 24797, 344, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94284, 20, false });
                __w.Write(LS.Tr.Do("Name"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94304, 159, true });
                // The custom SLA name input is prefilled with the translated text "Custom SLA",
                // which the user can overwrite.
                __w.Write(":\n                        </td>\n                        <td>\n                            <input type=\"text\" id=\"slaname\" name=\"slaname\" class=\"stylish\" value=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94463, 26, false });
                __w.Write(LS.Tr.Do("Custom SLA"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94489, 197, true });
                __w.Write("\"\n                                style=\"width: 198px;\" />\n                        </td>\n                    </tr>\n                    <tr>\n                        <td>\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94686, 41, false });
                __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Hours")));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94727, 188, true });
                // Hours basis select: value 0 means calendar hours and value 1 means business
                // hours, with labels translated. No option is preselected, so 0 is the default.
                __w.Write(":\n                        </td>\n                        <td>\n                            <select class=\"selectp\" name=\"hours\" id=\"hours\">\n                                <option value=\"0\">");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94915, 30, false });
                __w.Write(LS.Tr.Do("Calendar hours"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 94945, 60, true });
                __w.Write("</option>\n                                <option value=\"1\">");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95005, 30, false });
                __w.Write(LS.Tr.Do("Business hours"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95035, 186, true });
                __w.Write("</option>\n                            </select>\n                        </td>\n                    </tr>\n                    <tr>\n                        <td>\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95221, 37, false });
                __w.Write(LS.Tr.Do("Initial response time"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95258, 252, true });
                // The initial response time selects use the suffix 1 (sladay1, slahour1,
                // slaminute1) so that they post separately from the resolve time selects (suffix
                // 2) and from the new-SLA-time selects, which have no suffix.
                __w.Write(":\n                        </td>\n                        <td>\n                            <div class=\"slashuve\">\n                                <select class=\"selectp2\" id=\"sladay1\" name=\"sladay1\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95510, 80, false });
                // Days 0 to 30, with 1 preselected, the same default as the new-SLA-time days.
                for (int i = 0; i < 31; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95590, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95642, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95650, 2, true });
                    __w.Write("\" ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95652, 16, false });
                    if (i == 1) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95668, 20, true });
                        __w.Write("selected=\"selected\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95688, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95694, 42, true });
                    __w.Write(">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95736, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95743, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95789, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95796, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 95990, 20, false });
                __w.Write(LS.Tr.Do("days"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96010, 183, true });
                __w.Write("\n                                </span>\n                                <select class=\"selectp2\" id=\"slahour1\" name=\"slahour1\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96193, 80, false });
                // Hours 0 to 23 for the initial response time, defaulting to 0.
                for (int i = 0; i < 24; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96273, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96325, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96333, 43, true });
                    __w.Write("\">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96376, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96383, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96429, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96436, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96630, 21, false });
                __w.Write(LS.Tr.Do("hours"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96651, 187, true });
                __w.Write("\n                                </span>\n                                <select class=\"selectp2\" id=\"slaminute1\" name=\"slaminute1\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96838, 80, false });
                // Minutes 0 to 59 for the initial response time, defaulting to 0.
                for (int i = 0; i < 60; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96918, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96970, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 96978, 43, true });
                    __w.Write("\">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97021, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97028, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97074, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97081, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97275, 23, false });
                __w.Write(LS.Tr.Do("minutes"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97298, 181, true });
                __w.Write("</span>\n                            </div>\n                        </td>\n                    </tr>\n                    <tr>\n                        <td>\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97479, 28, false });
                __w.Write(LS.Tr.Do("Resolve time"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97507, 252, true });
                // The resolve time block repeats the initial-response layout with suffix 2 names;
                // posted field names must stay distinct from the suffix 1 set.
                __w.Write(":\n                        </td>\n                        <td>\n                            <div class=\"slashuve\">\n                                <select class=\"selectp2\" id=\"sladay2\" name=\"sladay2\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97759, 80, false });
                // Resolve days 0 to 30, with 1 preselected, so both custom times default to one
                // day.
                for (int i = 0; i < 31; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97839, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97891, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97899, 2, true });
                    __w.Write("\" ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97901, 16, false });
                    if (i == 1) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97917, 20, true });
                        __w.Write("selected=\"selected\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97937, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97943, 42, true });
                    __w.Write(">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97985, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 97992, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98038, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98045, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98239, 20, false });
                __w.Write(LS.Tr.Do("days"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98259, 183, true });
                __w.Write("\n                                </span>\n                                <select class=\"selectp2\" id=\"slahour2\" name=\"slahour2\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98442, 80, false });
                // Resolve hours 0 to 23, defaulting to 0.
                for (int i = 0; i < 24; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98522, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98574, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98582, 43, true });
                    __w.Write("\">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98625, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98632, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98678, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98685, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98879, 21, false });
                __w.Write(LS.Tr.Do("hours"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 98900, 187, true });
                __w.Write("\n                                </span>\n                                <select class=\"selectp2\" id=\"slaminute2\" name=\"slaminute2\" data-width=\"65px\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99087, 80, false });
                // Resolve minutes 0 to 59, defaulting to 0.
                for (int i = 0; i < 60; i++) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99167, 52, true });
                    __w.Write("\n                                    <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99219, 8, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99227, 43, true });
                    __w.Write("\">\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99270, 7, false });
                    __w.Write(i);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99277, 46, true });
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99323, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99330, 194, true });
                __w.Write("\n                                </select>\n                                <span style=\"float: left; padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99524, 23, false });
                __w.Write(LS.Tr.Do("minutes"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99547, 264, true });
                // Stored static markup finishes the resolve-time row and leads to the "Use now as
                // start date" label written next.
                this.WriteUTF8ResourceString(__w, 25141, 264, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99811, 36, false });
                __w.Write(LS.Tr.Do("Use now as start date"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 99847, 318, true });
                // Stored markup closes the custom SLA section and the SLA fieldset.
                this.WriteUTF8ResourceString(__w, 25405, 318, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100165, 108, false });
            }
            // The subscriber fieldset, both the table of existing subscribers and the add row, is
            // written only for AssignRoleAssignSubscriber.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AssignRoleAssignSubscriber)) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100273, 72, true });
                __w.Write("\n            <fieldset>\n                <legend><b>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100345, 27, false });
                __w.Write(LS.Tr.Do("Subscribers"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100372, 30, true });
                __w.Write("</b></legend>\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100402, 589, false });
                // Loads this ticket's subscriptions with agent ids, user names and a numeric type.
                // The INNER JOINs drop any subscription whose agent or user row is missing, so
                // such rows never appear in the table.
                System.Data.DataTable subscribers = LS.DB.ExecuteDataset(@"SELECT htblusers.name, htblagents.agentid, htblticketsubscribers.type FROM htblticketsubscribers 
                                                                        INNER JOIN htblagents ON htblagents.agentid = htblticketsubscribers.agentid INNER JOIN 
                                                                        htblusers ON htblusers.userid = htblagents.userid 
                                                                        WHERE htblticketsubscribers.ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 100991, 249, true });
                // Opens the subscriber table. The column headers are the agent name and three
                // subscription kinds, matched by position to the three type cells in each row.
                __w.Write("\n                <table id=\"editfrmsubscriberstable\" width=\"540\">\n                    <thead>\n                        <tr>\n                            <th width=\"222\" style=\"white-space: nowrap; padding-right: 7px;\">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101240, 21, false });
                __w.Write(LS.Tr.Do("Agent"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101261, 160, true });
                __w.Write("\n                            </th>\n                            <th width=\"70\" style=\"white-space: nowrap; padding-right: 7px;\">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101421, 31, false });
                __w.Write(LS.Tr.Do("Secondary agent"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101452, 160, true });
                __w.Write("\n                            </th>\n                            <th width=\"70\" style=\"white-space: nowrap; padding-right: 7px;\">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101612, 35, false });
                __w.Write(LS.Tr.Do("Internal notes only"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101647, 160, true });
                __w.Write("\n                            </th>\n                            <th width=\"70\" style=\"white-space: nowrap; padding-right: 7px;\">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101807, 25, false });
                __w.Write(LS.Tr.Do("Watch Only"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 101832, 312, true });
                this.WriteUTF8ResourceString(__w, 25723, 312, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102144, 81, false });
                // One table row per subscription. An agent subscribed more than once would appear
                // on several rows, because nothing here groups them.
                foreach (System.Data.DataRow sub in subscribers.Rows) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102225, 39, true });
                    __w.Write("\n                        <tr data-aid=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102264, 21, false });
                    // data-aid and data-type carry the agent id and the current subscription type
                    // on the row, written as they come from the database.
                    __w.Write(sub["agentid"]);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102285, 13, true });
                    __w.Write("\" data-type=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102298, 18, false });
                    __w.Write(sub["type"]);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102316, 97, true });
                    __w.Write("\">\n                            <td style=\"white-space: nowrap;\">\n                                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102413, 18, false });
                    // The subscriber's user name is HTML-encoded as cell text.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(sub["name"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102431, 94, true });
                    __w.Write("\n                            </td>\n                            <td style=\"text-align: center; ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102525, 40, false });
                    // Each of the three type cells is dimmed to 25% opacity unless the row's type
                    // equals that cell's data-type. Exactly one icon therefore looks active.
                    // Example: type 2 dims cells 1 and 3 and leaves the note cell at full opacity.
                    // The filter: alpha(...) rule repeats the dimming in the older IE syntax.
                    if (sub["type"].ToString() != "1") {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102565, 42, true });
                        __w.Write("opacity: 0.25; filter: alpha(opacity=25); ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102607, 5, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102612, 98, true });
                    __w.Write("\" data-type=\"1\" class=\"editfrmsubscriptionitem\">\n                                <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102710, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102735, 137, true });
                    __w.Write("images/agent.png\" width=\"16\" height=\"16\" />\n                            </td>\n                            <td style=\"text-align: center; ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102872, 40, false });
                    // Same dimming rule for the second cell, which stays bright only when the
                    // row's type is 2.
                    if (sub["type"].ToString() != "2") {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102912, 42, true });
                        __w.Write("opacity: 0.25; filter: alpha(opacity=25); ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102954, 5, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 102959, 98, true });
                    __w.Write("\" data-type=\"2\" class=\"editfrmsubscriptionitem\">\n                                <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103057, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103082, 136, true });
                    __w.Write("images/note.gif\" width=\"16\" height=\"16\" />\n                            </td>\n                            <td style=\"text-align: center; ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103218, 40, false });
                    // Same dimming rule for the third (eye) cell, which stays bright only when the
                    // row's type is 3.
                    if (sub["type"].ToString() != "3") {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103258, 42, true });
                        __w.Write("opacity: 0.25; filter: alpha(opacity=25); ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103300, 5, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103305, 98, true });
                    __w.Write("\" data-type=\"3\" class=\"editfrmsubscriptionitem\">\n                                <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103403, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103428, 229, true });
                    // The last cell has data-type 0 and the remeditfrmsubscriber class; it holds
                    // the delete icon for removing the subscriber.
                    __w.Write("images/eye.png\" width=\"16\" height=\"16\" />\n                            </td>\n                            <td style=\"text-align: center;\" data-type=\"0\" class=\"remeditfrmsubscriber\">\n                                <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103657, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103682, 133, true });
                    __w.Write("images/delete.png\" width=\"10\" height=\"10\" />\n                            </td>\n                        </tr>\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103815, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 103822, 283, true });
                // Stored static markup closes the subscriber rows and opens the add row with its
                // agent select. The select's first option, "None selected", is completed next.
                this.WriteUTF8ResourceString(__w, 26035, 283, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104105, 29, false });
                __w.Write(LS.Tr.Do("None selected"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104134, 49, true });
                __w.Write("...</option>\n                                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104183, 247, false });
                // Builds the add-subscriber choices from the cloned cached agents, in the cache's
                // Values order.
                foreach (LS.Models.Agent stag in LS.Controllers.AgentController.GetClonedCachedAgents().Values) {
                    // Only agents with Active set and a ClientID above 0 are offered. Inactive
                    // agents, and any with ClientID 0 or below, never appear in the select.
                    if (stag.Active && stag.ClientID > 0) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104430, 60, true });
                        __w.Write("\n                                            <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104490, 20, false });
                        __w.Write(stag.AgentID);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104510, 2, true });
                        __w.Write("\">");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104512, 16, false });
                        // The agent name is HTML-encoded as option text; the option value is the
                        // numeric AgentID.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(stag.Name));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104528, 50, true });
                        __w.Write("</option>\n                                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104578, 49, false });
                    }
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104627, 233, true });
                // The add row repeats the three type cells and the remove cell, each carrying the
                // same data-type and class as the rows above. The rest of that markup comes from
                // the stored blocks that follow.
                __w.Write("\n                                </select>\n                            </td>\n                            <td style=\"text-align: center;\" data-type=\"1\" class=\"editfrmsubscriptionitem\">\n                                <img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104860, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 104885, 308, true });
                // Stored static markup fills in the second and third type cells of the add row
                // around the image path prefixes written between them.
                this.WriteUTF8ResourceString(__w, 26318, 308, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105193, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105218, 307, true });
                this.WriteUTF8ResourceString(__w, 26626, 307, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105525, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105550, 228, true });
                __w.Write("images/eye.png\" width=\"16\" height=\"16\" />\n                            </td>\n                            <td style=\"text-align: center;\" data-type=\"0\" class=\"remeditfrmsubscriber\">\n                                <img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105778, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 105803, 376, true });
                // Stored markup closes the add row and the table and opens the add-subscriber
                // link, whose title is the translated text written next.
                this.WriteUTF8ResourceString(__w, 26933, 376, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106179, 30, false });
                __w.Write(LS.Tr.Do("add subscriber"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106209, 37, true });
                __w.Write("\">\n                        <img src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106246, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106271, 22, true });
                __w.Write("images/plus.png\" alt=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106293, 30, false });
                // The same translated "add subscriber" text is reused as the plus image's alt
                // text.
                __w.Write(LS.Tr.Do("add subscriber"));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106323, 68, true });
                __w.Write("\" /></a>\n                </div>\n            </fieldset>\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106391, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106397, 192, true });
            // Closes the right column and writes the hidden inputs. editfrmsubscribers is always
            // written with an empty value. tid repeats the HTML-encoded request id, as data-tick
            // does at the top.
            __w.Write("\n        </div>\n        <br class=\"clear\" />\n        <input type=\"hidden\" name=\"editfrmsubscribers\" id=\"editfrmsubscribers\" value=\"\" />\n        <input type=\"hidden\" name=\"tid\" id=\"tid\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106589, 19, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106608, 388, true });
            // Stored static markup opens the element whose value is the agent id written next.
            this.WriteUTF8ResourceString(__w, 27309, 388, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 106996, 71, false });
            // agentid was rewritten to 0 earlier when it had no value, so this writes the assigned
            // agent's id or 0.
            __w.Write(thistick["agentid"].ToString() == "" ? "-1" : thistick["agentid"].ToString());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 107067, 12, true });
            __w.Write("\"/>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            // Leaves a tracing span open on exit; the caller closes it, keeping the End/Begin
            // alternation described at the start of the method.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 107079, 7, false });
        }
    }
}
