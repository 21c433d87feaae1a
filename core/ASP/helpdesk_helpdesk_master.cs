/*
 * Writes the head markup of the helpdesk layout into an HtmlTextWriter. It first emits stylesheet
 * and script tags for plugin libraries, each URL built from LS.General.PathPrefix() plus a
 * relative path, and six of them also carry LS.General.GetWebversion(false) in the query string.
 * It then renders the first child of the supplied container, followed by an inline style block
 * whose colors come from row 0 of the application-level "hdlook" DataTable. Which colors are used
 * depends on whether the current user holds HelpdeskAdmin and whether that row's customheader flag
 * is set. It finishes with an inline script that sets window globals from inherited members
 * (askforemail, websiteaccess, TicketID, hdlook, filtertabs), then a script tag whose query string
 * repeats the user and header flags.
 */
namespace ASP {
    using System;
    
    
    public partial class helpdesk_helpdesk_master : global::helpdesk_helpdesk {
        /// <summary>
        /// Sends all output to __w in one fixed sequence, so the order of statements is the order
        /// of the markup. Application["hdlook"] must hold a DataTable with at least one row, or the
        /// cast or the Rows[0] lookups throw. Application["LanguageUpdate"] must be non-null.
        /// parameterContainer must hold at least one control. LS.User.Current() is called again for
        /// each role or agent check rather than stored once.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Every write is wrapped in a Begin/End tracing pair. Consecutive Begin calls chain
            // their two numbers, start plus length giving the next start: 591 + 17 = 608, then 608
            // + 25 = 633. The flag is true around literal markup and false around computed values
            // and conditional blocks. When adding or moving a write, keep this chain of numbers
            // and the pairing of Begin and End calls matched.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 591, 17, true});
            __w.Write("\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 608, 25, false});
            // PathPrefix() is written unencoded and placed in front of every relative asset path.
            // If it returned "../", this href would become "../css/jquery.multiselect.css".
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 633, 64, true});
            // Each literal closes the previous tag and opens the next href or src, so the URL of
            // one asset is split across three writes: the opening attribute text, the prefix, and
            // the path with the closing quote.
            __w.Write("css/jquery.multiselect.css\" rel=\"stylesheet\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 697, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 722, 71, true});
            __w.Write("css/jquery.multiselect.filter.css\" rel=\"stylesheet\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 793, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 818, 30, true});
            // The trailing "?" puts the version into the query string. Whenever
            // GetWebversion(false) returns something new, this URL changes too. Only six assets
            // get it: this stylesheet, the timepicker add-on, fullcalendar.js, the variable
            // datepicker, and the two helpdesk.master resources.
            __w.Write("fullcalendar/fullcalendar.css?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 848, 29, false});
            // The version text is HTML-encoded because it sits inside a double-quoted attribute.
            // The same encode is repeated at every versioned URL below.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 877, 38, true});
            __w.Write("\" rel=\"stylesheet\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 915, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 940, 87, true});
            // The print stylesheet is limited to media="print" and has no version parameter,
            // unlike the screen fullcalendar stylesheet above it.
            __w.Write("fullcalendar/fullcalendar.print.css\" rel=\"stylesheet\" media=\"print\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1027, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1052, 69, true});
            // select2.css is the last stylesheet in the plugin group. From here on the literals
            // switch to script tags.
            __w.Write("css/select2.css\" rel=\"stylesheet\" type=\"text/css\"/>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1121, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1146, 38, true});
            // This script and several below are requested as .js.aspx paths with the version
            // appended. The remaining scripts are plain .js files without a query string.
            __w.Write("js/jquery-ui-timepicker-addon.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1184, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1213, 52, true});
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1265, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1290, 82, true});
            // Classic script tags run in document order. So any file that relies on something
            // defined by an earlier one must stay below it when this list is edited.
            __w.Write("js/jquery.textarea-expander.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1372, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1397, 70, true});
            // globalize.js comes after the timepicker add-on and the textarea expander, and before
            // fullcalendar.
            __w.Write("js/globalize.js\" type=\"text/javascript\"></script>   \n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1467, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1492, 34, true});
            __w.Write("fullcalendar/fullcalendar.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1526, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1555, 52, true});
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1607, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1632, 85, true});
            // JSON2.js carries an extra language="javascript" attribute. Otherwise it follows the
            // same three-write URL pattern.
            __w.Write("js/JSON2.js\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1717, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1742, 83, true});
            __w.Write("js/jquery.ui.datepicker-eng.js\" type=\"text/javascript\"></script> \n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1825, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1850, 78, true});
            // The multiselect script is emitted directly before its filter script. This mirrors
            // the order of the two multiselect stylesheets at the top.
            __w.Write("js/jquery.multiselect.js\" type=\"text/javascript\"></script>  \n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1928, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 1953, 86, true});
            __w.Write("js/jquery.multiselect.filter.js\" type=\"text/javascript\"></script>   \n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2039, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2064, 66, true});
            // select2.js is written after the multiselect scripts. The variable datepicker script
            // follows it as the last plugin script.
            __w.Write("js/select2.js\" type=\"text/javascript\" ></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2130, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2155, 41, true});
            // The variable datepicker is emitted after the English datepicker file written
            // earlier, so anything it sets is in place after that one has run.
            __w.Write("js/jquery.ui.datepicker-variable.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2196, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2225, 52, true});
            __w.Write("\" type=\"text/javascript\" ></script>\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2277, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2302, 42, true});
            // The layout stylesheet URL carries four parameters in this order: customheader, aa,
            // agent, webversion. For an admin who is also an agent, with customheader set, the
            // query reads "?customheader=1&aa=1&agent=1&webversion=" followed by the encoded
            // version. The "&" separators are written raw.
            __w.Write("css/helpdesk.master.css.aspx?customheader=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2344, 103, false});
            // Reads the customheader cell of row 0 through FixDbNull<bool> and maps true to "1"
            // and anything else to "0". The same expression drives the style branches below.
            __w.Write(LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]) ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2447, 4, true});
            __w.Write("&aa=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2451, 79, false});
            // Writes "1" when the current user holds HelpdeskAdmin and "0" otherwise. The same
            // test decides the color branches in the style block.
            __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin) ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2530, 7, true});
            __w.Write("&agent=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2537, 46, false});
            // The agent flag comes from IsAgent() and is independent of the admin role, so both
            // flags can be "1" for one user.
            __w.Write(LS.User.Current().IsAgent() ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2583, 12, true});
            __w.Write("&webversion=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2595, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2624, 37, true});
            // Closes the layout stylesheet tag and ends the head-asset list with a newline, right
            // before the container's content is rendered.
            __w.Write("\" rel=\"stylesheet\" type=\"text/css\"/>\n");
            __PageInspector_EndRenderTracing(new object[] {__w});
            // Renders only the first child of parameterContainer, placed between the asset tags
            // and the inline style block. An empty Controls collection makes this index throw, and
            // any further children are not rendered here.
            parameterContainer.Controls[0].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2743, 74, true});
            // Opens the inline style block and the #underactionsbar rule. The property written
            // next depends on the branch below.
            __w.Write("\n    <style type=\"text/css\">\n        #underactionsbar \n        {\n\t        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2817, 81, false});
            // There are three outcomes, and the admin test is checked first. An admin always gets
            // #ffffff regardless of customheader. A non-admin with customheader gets the row's
            // selectedtabcolor. Everyone else gets #cccccc plus a -1px top margin.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin)) {
                // The tracing marker opened before the if is closed inside whichever branch runs.
                // The last Begin in each branch is left open for the shared End after the whole
                // if/else.
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2898, 47, true});
                __w.Write("\n\t\t        background-color: #ffffff;\n\t        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 2945, 135, false});
            }
            else {
                // Here customheader is read with FixDbNull<bool>, the same way as in the
                // stylesheet URL, so the two always agree for a given row.
                if (LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"])) {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3080, 29, true});
                    __w.Write("\n\t\t\t        background-color:");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3109, 67, false});
                    // The selectedtabcolor cell is written as an HTML-encoded object, so its text
                    // form becomes the CSS value after "background-color:".
                    __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["selectedtabcolor"]));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3176, 12, true});
                    __w.Write(";\n\t\t        ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3188, 24, false});
                }
                else {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3212, 78, true});
                    // Only this fallback branch adds margin-top: -1px. The admin and custom-header
                    // branches leave the margin alone.
                    __w.Write("\n\t\t\t        background-color: #cccccc;\n\t\t\t        margin-top: -1px;\n\t\t        ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3290, 24, false});
                }
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3314, 52, true});
            // Closes #underactionsbar and opens the #tickettabs a rule. That rule has a body only
            // when the condition below holds; otherwise it is written with no declarations.
            __w.Write("\n        }\n        #tickettabs a\n        {\n\t        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3366, 171, false});
            // This non-admin-and-customheader test appears three times: here, for the selected tab
            // text, and for #actionsbarright. A change to when custom colors apply has to be made
            // in all three places.
            if ((!LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin) && LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))) {
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3537, 17, true});
                __w.Write("\n\t\t        color:");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3554, 58, false});
                // Link color for the tabs comes from the row's tabtext column. It is emitted only
                // for a non-admin with customheader set.
                __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["tabtext"]));
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3612, 10, true});
                __w.Write("\n\t        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3622, 7, false});
            }
            // This End closes either the marker opened before the if, when the condition was
            // false, or the one opened at the end of the branch, when it was true.
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3629, 68, true});
            // Opens the rule for links inside the selected tab. It follows the same conditional
            // pattern as the plain tab links.
            __w.Write("\n        }\n        #tickettabs div.selectedtab a\n        {\n\t        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3697, 171, false});
            if ((!LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin) && LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))) {
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3868, 17, true});
                __w.Write("\n\t\t        color:");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3885, 66, false});
                // The selected tab link color comes from the selectedtabtext column, under the
                // same condition as tabtext above.
                __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["selectedtabtext"]));
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3951, 10, true});
                __w.Write("\n\t        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3961, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 3968, 57, true});
            // Closes the selected-tab rule and opens #actionsbarright. That rule's background
            // depends on a nested choice, and it always ends with a fixed left border.
            __w.Write("\n        }\n\n        #actionsbarright \n        {\n\t        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4025, 275, false});
            // For a non-admin with customheader, the singlebg column picks between colorbg and
            // colorgradient2. All other users fall through to the dark default followed by
            // selectedtabcolor.
            if ((!LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin) && LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))) {
                // Unlike customheader, singlebg goes through bool.Parse of the cell's text. Only
                // "True" or "False" (any case, surrounding whitespace allowed) parse. An empty or
                // DBNull cell, whose text is "", throws FormatException.
                if (bool.Parse(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["singlebg"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4300, 30, true});
                    __w.Write("\n\t\t\t        background-color: ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4330, 58, false});
                    // With singlebg true, the single colorbg value becomes the action bar
                    // background.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["colorbg"]));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4388, 12, true});
                    __w.Write(";\n\t\t        ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4400, 24, false});
                }
                else {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4424, 30, true});
                    __w.Write("\n\t\t\t        background-color: ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4454, 65, false});
                    // With singlebg false, the bar uses only the colorgradient2 value as a flat
                    // background color.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["colorgradient2"]));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4519, 12, true});
                    __w.Write(";\n\t\t        ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4531, 40, false});
                }
            }
            else {
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4571, 65, true});
                // Two background-color declarations are written on purpose. In CSS the later valid
                // one wins, so selectedtabcolor replaces #232323. The #232323 stays in effect if
                // the second value is not a valid color, for example an empty cell.
                __w.Write("\n\t\t        background-color: #232323;\n\t\t        background-color:");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4636, 67, false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["selectedtabcolor"]));
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4703, 11, true});
                __w.Write(";\n\t        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4714, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4721, 132, true});
            // The 1px left border applies in every branch. This literal also closes the style
            // block and opens the inline script that sets window globals.
            __w.Write("\n\t        border-left: 1px solid #B6B6B6; \n        }\n    </style>\n    <script type=\"text/javascript\">\n        window.askforemail = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4853, 18, false});
            // askforemail is written unencoded between single quotes and compared with 'True' in
            // the browser. window.askforemail ends up true only when the written text is exactly
            // True. "true" or "False" both give false.
            __w.Write(askforemail);
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4871, 46, true});
            __w.Write("\' === \'True\';\n        window.websiteaccess = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4917, 20, false});
            // websiteaccess follows the same text comparison. Only the exact text True makes
            // window.websiteaccess true.
            __w.Write(websiteaccess);
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4937, 43, true});
            __w.Write("\' === \'True\';\n        window.hdticketid = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4980, 13, false});
            // TicketID is HTML-encoded and kept as a quoted string, so the client sees it as text
            // even when it looks numeric.
            __w.Write(System.Web.HttpUtility.HtmlEncode(TicketID));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 4993, 38, true});
            __w.Write("\';\n        window.selectedtabcolor = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5031, 31, false});
            // These four color globals come from the inherited hdlook member indexed by column
            // name, not from Application["hdlook"].Rows[0] as the style block above uses.
            __w.Write(System.Web.HttpUtility.HtmlEncode(((object)(hdlook["selectedtabcolor"]))));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5062, 37, true});
            __w.Write("\';\n        window.selectedtabtext = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5099, 30, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(((object)(hdlook["selectedtabtext"]))));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5129, 30, true});
            __w.Write("\';\n        window.tabcolor = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5159, 23, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(((object)(hdlook["tabcolor"]))));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5182, 29, true});
            __w.Write("\';\n        window.tabtext = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5211, 22, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(((object)(hdlook["tabtext"]))));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5233, 30, true});
            __w.Write("\';\n        window.currency = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5263, 100, false});
            // The currency symbol comes from the culture of the current thread at render time and
            // is encoded with Server.HtmlEncode before being quoted.
            __w.Write(System.Web.HttpContext.Current.Server.HtmlEncode(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5363, 36, true});
            __w.Write("\';\n        window.firstDayOfWeek = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5399, 39, false});
            // The first day of the week is written raw from the current user and quoted. The
            // client therefore receives it as a string.
            __w.Write(LS.User.Current().Firstdayofweek);
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5438, 31, true});
            __w.Write("\';\n        window.tabscount = \'");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5469, 23, false});
            // The filter tab count is quoted as well. A count of 3 arrives as the string '3', not
            // a number.
            __w.Write(filtertabs.Count);
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5492, 34, true});
            // Closes the globals script before the layout script tag is emitted. In document
            // order, all of these window values are therefore already set when that script
            // executes.
            __w.Write("\';\n    </script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5526, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5551, 40, true});
            // The layout script's parameters come in a different order from the stylesheet's:
            // customheader, agent, aa, lang, langupdate, webversion. Code that reads them should
            // not assume the same order as the CSS request.
            __w.Write("js/helpdesk.master.js.aspx?customheader=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5591, 64, false});
            // Here customheader is read as bool.Parse of hdlook's cell text, not through
            // FixDbNull. A cell whose text is not True or False throws FormatException instead of
            // yielding "0".
            __w.Write(bool.Parse(hdlook["customheader"].ToString()) ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5655, 7, true});
            __w.Write("&agent=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5662, 43, false});
            __w.Write(LS.User.Current().IsAgent() ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5705, 4, true});
            __w.Write("&aa=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5709, 76, false});
            // The admin flag is computed again with the same IsInRole test used in the stylesheet
            // URL and the style branches, so all three agree for one request.
            __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.HelpdeskAdmin) ? "1" : "0");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5785, 6, true});
            __w.Write("&lang=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5791, 29, false});
            // The user's language is written through the object overload without encoding,
            // directly into the query string.
            __w.Write(((object)(LS.User.Current().Lang)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5820, 12, true});
            __w.Write("&langupdate=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5832, 47, false});
            // The LanguageUpdate application value is converted with ToString(). A missing key
            // gives null, and this call then throws NullReferenceException.
            __w.Write(this.Application["LanguageUpdate"].ToString());
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5879, 11, true});
            __w.Write("&webversion=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5890, 29, false});
            // The same encoded version ends the layout script URL, so it changes whenever the
            // version does, just like the layout stylesheet.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/helpdesk.master", 5919, 36, true});
            // Closes the layout script tag. This is the last output of the method.
            __w.Write("\" type=\"text/javascript\" ></script>\n");
            __PageInspector_EndRenderTracing(new object[] {__w});
        }
    }
}
