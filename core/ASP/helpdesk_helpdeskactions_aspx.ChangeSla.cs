/*
 * Builds and renders a popup form for changing a helpdesk ticket's SLA time, and sets up a second
 * popup form named customslafrm. __BuildControlchangeslafrm creates the post form, stores it in
 * the changeslafrm field and registers __Renderchangeslafrm as its render delegate, so the form's
 * inner markup and the ticket query both run only when the form renders. With one=1 in the
 * request, the render step loads the ticket given by id. It then shows the ticket's remaining SLA
 * time with a colour, label and icon, or a notice when the ticket has no SLA, followed by day,
 * hour and minute lists for a new time. __BuildControlcustomslafrm prepares customslafrm the same
 * way, with its own render delegate.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LS;
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the change-SLA form, sets it as a post form with multipart encoding and the
        /// frmConfigPopup class, and returns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlchangeslafrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            // The field is assigned right after construction, so other members of the page class
            // reach this same instance through changeslafrm.
            this.changeslafrm = @__ctrl;
            
            @__ctrl.ID = "changeslafrm";
            @__ctrl.Method = "post";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.Enctype = "multipart/form-data";
            // Nothing inside the form is written here; __Renderchangeslafrm produces it when the
            // form renders, so the database query happens at render time rather than at build
            // time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderchangeslafrm));
            object[] __pageInspectionStartData = new object[] { @__ctrl, null, 146199, 106, false};
            // Records the new form with the page inspector before it is returned.
            this.__PageInspector_SetTraceData(__pageInspectionStartData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Render delegate for changeslafrm that writes the form's inner HTML straight to __w,
        /// choosing between a missing-SLA notice and the SLA table.
        /// </summary>
        private void __Renderchangeslafrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Every write below sits between an EndRenderTracing call that closes the previous
            // span and a BeginRenderTracing call that opens the next. The last flag is true for
            // spans that write only literal markup and false for spans of code.
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 146305, 1, true});
            __w.Write("\n");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 146306, 1066, false});
            
    
        // Starts as an empty table, so it stays empty and unqueried unless the request asks for
        // one ticket.
        System.Data.DataTable Users = new System.Data.DataTable();
        // The HttpRequest indexer looks the key up across the request's collections. The ticket is
        // loaded only when the value is exactly "1".
        if (Request["one"] != null && Request["one"] == "1")
        {
            // Loads the ticket row left-joined to the user row of its requester, so the ticket is
            // kept even when no user matches. slatime is the deadline minus the database's current
            // time: slainitial while resolvecalc is 0, otherwise slaresolved. In SQL Server,
            // subtracting datetimes yields a datetime counted from 1900-01-01, so 2 hours 15
            // minutes left comes back as 1900-01-01 02:15. The id value is bound as parameter @p1,
            // not joined into the SQL text.
            Users = LS.DB.ExecuteDataset(@"SELECT  htblticket.ticketid, htblticket.ticketstateid, htblticket.sourceid, htblticket.priority, htblticket.fromuserid, htblticket.tickettypeid, htblticket.date, 
                                                        htblticket.agentid, htblusers.department, htblusers.company, GETDATE() AS datenow, CASE WHEN htblticket.resolvecalc = 0 THEN htblticket.slainitial - GETDATE() 
                                                        ELSE htblticket.slaresolved - GETDATE() END AS slatime, htblticket.resolvecalc AS slatype, htblticket.slaname
                                                        FROM htblticket LEFT OUTER JOIN htblusers ON htblusers.userid = htblticket.fromuserid
                                                        WHERE (htblticket.ticketid = @p1)",
            LS.DB.NewDBParameter("@p1", Request["id"]));
        }
    
        // The && chain short-circuits, so Rows[0] is read only when the ticket query above has
        // run. A NULL deadline makes slatime DBNull, whose ToString() is the empty string, and
        // that selects the notice. Without one=1 the else branch runs and writes a table with only
        // the new-time row.
        if ((Request["one"] != null && Request["one"] == "1" && Users.Rows[0]["slatime"].ToString() == ""))
        {
        
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147372, 84, true});
            // In this branch only the notice is written; no time lists are offered for a ticket
            // without an SLA.
            __w.Write("\n<span style=\"color: red;\" id=\"missingsla\">This ticket does not have an SLA.</span>\n");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147456, 13, false});
            
        }
        else
        {
        
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147469, 96, true});
            // The table gets an optional current-SLA row and then the new-time row in every case.
            __w.Write("\n<table cellpadding=\"2\" style=\"font-family: Arial, Helvetica, sans-serif; font-size: 12px\">\n    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147565, 59, false});
            
        // Same test as the query: without one=1 there is no ticket row, so the current-SLA row is
        // skipped.
        if (Request["one"] != null && Request["one"] == "1")
        {

            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147624, 72, true});
            __w.Write("\n    <tr>\n        <td valign=\"top\">\n            <label>\n                ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147696, 27, false});
            
                 __w.Write(LS.Tr.Do("Current SLA"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147723, 49, true});
            __w.Write(":</label>\n        </td>\n        <td>\n            ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 147772, 383, false});
            
                 // Turns the datetime from the query back into a signed duration by subtracting
                 // the 1900-01-01 base. An overdue deadline comes back before the base and gives a
                 // negative span: 1899-12-31 22:30 becomes minus 1 hour 30 minutes.
                 TimeSpan span = (DateTime)Users.Rows[0]["slatime"] - DateTime.Parse("1900-01-01 00:00:00.000");
                // TimeSpan components carry the span's sign, so multiplying Days, Hours and
                // Minutes by numSign makes them non-negative. For minus 1 hour 30 minutes, Hours
                // is -1 and Minutes is -30, which become 1 and 30.
                int numSign = span.Ticks < 0 ? -1 : 1;
                // Red when overdue, or when no whole days or hours remain and fewer than 31
                // minutes do. For example, 0d 0h 30m is red, while 0d 0h 31m and 0d 1h 0m are
                // black. Seconds are ignored, so 30 minutes 59 seconds counts as 30 and is red.
                String color = (((span.Days * numSign == 0) && (span.Hours * numSign == 0) && (span.Minutes * numSign < 31)) 
                               || numSign == -1) ? "#ff0000" : "#000000";
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148155, 27, true});
            // The title attribute names the deadline being counted, using the same resolvecalc
            // choice as the query's CASE.
            __w.Write("\n            <span title=\" ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148182, 119, false});
            
                             // slatype is resolvecalc rendered as text. bool.Parse accepts True or
                             // False and throws FormatException on other text. False picks the
                             // initial response label, which matches the slainitial side of the
                             // CASE.
                             __w.Write(!bool.Parse(Users.Rows[0]["slatype"].ToString()) ? LS.Tr.Do("Initial response time") : LS.Tr.Do("Resolve time"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148301, 32, true});
            __w.Write("\"\n                style=\"color: ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148333, 12, false});
            
                              // color is always one of two fixed hex values from the test above,
                              // so it goes into the style attribute as is.
                              __w.Write(color);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148345, 20, true});
            __w.Write(";\">\n                ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148365, 36, false});
            
                 // The SLA name is HTML-encoded before it is written.
                 __w.Write(HttpUtility.HtmlEncode(Users.Rows[0]["slaname"].ToString()));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148401, 89, true});
            __w.Write(":&nbsp;<img style=\"margin-right: 5px;\" align=\"absbottom\"\n                    alt=\"\" src=\"");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148490, 25, false});
            
                                                // The icon URL is PathPrefix() output, then images/,
                                                // then the icon name, then .png.
                                                __w.Write(LS.General.PathPrefix());
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148515, 7, true});
            __w.Write("images/");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148522, 108, false});
            
                                                                        // Same slatype test as the title: initial-response
                                                                        // deadlines show clock_green.png and resolve
                                                                        // deadlines show alarm-clock-select-remain.png.
                                                                        __w.Write(!bool.Parse(Users.Rows[0]["slatype"].ToString()) ? "clock_green" : "alarm-clock-select-remain");
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148630, 81, true});
            __w.Write(".png\"\n                    width=\"16\" height=\"16\" /><b style=\"margin-right: 2px;\">");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148711, 143, false});
            
                                                                                                                       // Prints the magnitude with a leading minus when
                                                                                                                       // overdue. A span of -1 day 2 hours 5 minutes prints
                                                                                                                       // "- 1d 2h 5m". Anything less than a minute overdue
                                                                                                                       // prints "- 0d 0h 0m", because Ticks is already
                                                                                                                       // negative.
                                                                                                                       __w.Write((numSign < 0 ? "- " : "") + span.Days * numSign + "d " + span.Hours * numSign + "h " + span.Minutes * numSign + "m");
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148854, 40, true});
            __w.Write("</b></span>\n        </td>\n    </tr>\n    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148894, 6, false});
            
        }
        
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148900, 72, true});
            // The new-time row is written whether or not the current-SLA row was.
            __w.Write("\n    <tr>\n        <td valign=\"top\">\n            <label>\n                ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148972, 24, false});
            
                 __w.Write(LS.Tr.Do("New time"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 148996, 177, true});
            // sladay, slahour and slaminute are the field names under which the chosen new time is
            // posted with the form.
            __w.Write(":</label>\n        </td>\n        <td>\n            <div class=\"slashuve\">\n                <select name=\"sladay\" id=\"sladay\" class=\"selectp\" data-width=\"65px\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149173, 68, false});
            
                       // Day options run from 0 to 30.
                       for (int i = 0; i < 31; i++)
                      { 
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149241, 36, true});
            __w.Write("\n                    <option value=\"");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149277, 8, false});
            
                           // Each option's value and visible text are the same integer, so the
                           // posted value equals the number shown.
                           __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149285, 2, true});
            __w.Write("\" ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149287, 16, false});
            
                                  // Only the day list sets a default, 1. The hour and minute lists
                                  // set none, so browsers start them on their first option, 0, and
                                  // the form opens at 1 day 0 hours 0 minutes.
                                  __w.Write((i == 1 ? "selected=\"selected\" " : ""));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149329, 26, true});
            __w.Write(">\n                        ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149355, 7, false});
            
                         __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149362, 30, true});
            __w.Write("</option>\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149392, 7, false});
            
                      }
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149399, 133, true});
            __w.Write("\n                </select>\n                <span style=\"padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149532, 20, false});
            
                     __w.Write(LS.Tr.Do("days"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149552, 132, true});
            __w.Write("\n                </span>\n                <select name=\"slahour\" id=\"slahour\" class=\"selectp\" data-width=\"65px\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149684, 68, false});
            
                       // Hour options run from 0 to 23; longer periods are chosen through the day
                       // list.
                       for (int i = 0; i < 24; i++)
                      { 
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149752, 36, true});
            __w.Write("\n                    <option value=\"");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149788, 8, false});
            
                           __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149796, 27, true});
            __w.Write("\">\n                        ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149823, 7, false});
            
                         __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149830, 30, true});
            __w.Write("</option>\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149860, 7, false});
            
                      }
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 149867, 133, true});
            __w.Write("\n                </select>\n                <span style=\"padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150000, 21, false});
            
                     __w.Write(LS.Tr.Do("hours"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150021, 136, true});
            __w.Write("\n                </span>\n                <select name=\"slaminute\" id=\"slaminute\" class=\"selectp\" data-width=\"65px\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150157, 68, false});
            
                       // Minute options run from 0 to 59, so the three lists together cover 0
                       // minutes up to 30 days 23 hours 59 minutes.
                       for (int i = 0; i < 60; i++)
                      { 
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150225, 36, true});
            __w.Write("\n                    <option value=\"");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150261, 8, false});
            
                           __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150269, 27, true});
            __w.Write("\">\n                        ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150296, 7, false});
            
                         __w.Write(i);
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150303, 30, true});
            __w.Write("</option>\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150333, 7, false});
            
                      }
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150340, 133, true});
            __w.Write("\n                </select>\n                <span style=\"padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                    ");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150473, 22, false});
            
                     __w.Write(LS.Tr.Do("minutes"));
            
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150495, 60, true});
            // Closes the selector row and the table opened at the start of this branch.
            __w.Write("</span>\n            </div>\n        </td>\n    </tr>\n</table>\n");
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150555, 7, false});
            
        }
        
            // Both branches reach this same closing end/begin tracing pair.
            this.__PageInspector_EndRenderTracing(new object[] { __w});
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 150563, 7, false});
        }
        
        /// <summary>
        /// Builds customslafrm the same way as changeslafrm: post method, multipart encoding and
        /// the frmConfigPopup class, with __Rendercustomslafrm as its render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlcustomslafrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            // As with changeslafrm, the field is set before the form is configured.
            this.customslafrm = @__ctrl;
            
            @__ctrl.ID = "customslafrm";
            @__ctrl.Method = "post";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendercustomslafrm));
            object[] __pageInspectionStartData = new object[] { @__ctrl, null, 151364, 106, false};
            this.__PageInspector_SetTraceData(__pageInspectionStartData);
            // The returned form is the same instance now held in customslafrm.
            return @__ctrl;
        }
    }
}
