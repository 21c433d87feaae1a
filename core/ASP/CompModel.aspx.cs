/*
 * Renders a widget that lists computer manufacturers with their totals, three to a table row, and
 * under each one a hidden nested table of its models, each linking to report.aspx. The constructor
 * fills shared static resource and dependency data once. FrameworkInitialize attaches that data
 * and, through __BuildControlTree, hands all output to __Render__control1. Rendering writes
 * no-cache headers, runs a permission check, emits inline jQuery and then the HTML in one pass.
 * One query supplies the vendors, and each vendor triggers its own model query, so the number of
 * database calls grows with the vendor count.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Reflection;
    using LS;
    
    /// <summary>
    /// Serves the ASP.widgets_compmodel_aspx page.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class widgets_compmodel_aspx : LS.BaseControl, IReadOnlySessionState, IRequiresSessionState, IHttpHandler {
        
        #region Static file dependency data

        /// <summary>
        /// Set by the first constructor to run. It guards the one-time fill of the two shared
        /// fields below, so later instances reuse them instead of reading them again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle from ReadStringResource, shared by all instances. FrameworkInitialize passes it
        /// to SetStringResourcePointer so that the WriteUTF8ResourceString calls made during
        /// rendering can read stored blocks from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped dependency list for this page's own .aspx path, built once and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        #endregion



        /// <summary>
        /// Sets the app-relative path on every instance. It fills the static resource and
        /// dependency fields only while the guard is false, and sets the script timeout.
        /// </summary>
        [DebuggerNonUserCode()]
        public widgets_compmodel_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/CompModel.aspx";
            if ((ASP.widgets_compmodel_aspx.__initialized == false)) {
                ASP.widgets_compmodel_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                ((string[])(dependencies = new string[1]))[0] = "~/Widgets/CompModel.aspx";
                // The one-element array holds only this page's path, so that file is the single
                // dependency registered here.
                ASP.widgets_compmodel_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.widgets_compmodel_aspx.__initialized = true;
            }
            // Assigned on every construction, outside the static guard, so each request's Server
            // object gets this timeout, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Hides the inherited Profile with a DefaultProfile-typed view of Context.Profile. The
        /// explicit cast throws InvalidCastException if the configured profile object is of an
        /// incompatible type.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed access to the running application object. The cast requires that object to be a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Called from FrameworkInitialize. It sets response and page options, then registers the
        /// render delegate, so the page's output comes from __Render__control1 rather than from
        /// child controls added here.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(widgets_compmodel_aspx __ctrl) {
            __ctrl.ContentType = "text/html";
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // Culture is initialized before the render delegate is registered, so culture settings
            // are in place before anything is written.
            this.InitializeCulture();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Writes the whole response body. It sends no-cache headers and runs the permission check,
        /// then the vendor query, then inline script keyed by TabControlID. After that comes a
        /// table of vendor cells, each followed by a hidden model table filled from a per-vendor
        /// query. Each BeginRenderTracing call is closed by an EndRenderTracing before the next one
        /// opens.
        /// </summary>
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 287, 316, false });
base.Response.CacheControl = "no-cache";
                base.Response.AddHeader("Pragma", "no-cache");
                base.Response.Expires = -1;
                // Runs before any query or markup is produced, so the Reports permission check
                // comes first. Its behavior on failure lives in LS.User.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Reports);
                // Position of the current vendor in dt. The row checks below use count % 3,
                // opening a table row at 0 and closing it at 2.
                int count = 0;
                // Vendor list for the outer table. The loop reads its Vendor and Total columns.
                System.Data.DataTable dt = LS.DB.ExecuteObject("web50computervendortotal", true);
                // Holder reused for each vendor's model list. It starts as an empty table so the
                // first Reset in the loop has a valid object to clear.
                System.Data.DataTable tmpdt = new System.Data.DataTable();
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 603, 78, true });
// Handlers are delegated from document, so they also fire for expander elements written later in
// this response. TabControlID is appended to every id and selector so the script only matches this
// widget instance's elements.
__w.Write("\n<script type=\"text/javascript\">\n    $(document).on('click', '#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 681, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 700, 201, true });
// Expander toggle: any data-collapsed value other than '0' counts as hidden. A click then sets
// '0', swaps to the collapse image and shows the nested table. Otherwise it sets '1', swaps to the
// expand image and hides the table.
__w.Write(" .compmodelwidgetexpander', function () {\n        if ($(this).attr('data-collapsed') != '0') {\n            $(this).attr('data-collapsed', '0');\n            $(this).find('img:first-child').attr('src', '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 901, 25, false });
// PathPrefix is placed in front of every image path this page writes, both in the script and in
// the table markup.
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 926, 214, true });
__w.Write("images/collapse.gif');\n            $(this).parent().next().find('> table').show();\n        }\n        else {\n            $(this).attr('data-collapsed', '1');\n            $(this).find('img:first-child').attr('src', '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1140, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1165, 167, true });
// On document ready, the script only builds and appends extra rows to the tbody when this widget's
// table is wider than its parent.
__w.Write("images/expand.gif');\n            $(this).parent().next().find('> table').hide();\n        }\n    });\n\n    $(document).ready(function () {\n        if ($('#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1332, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1351, 32, true });
__w.Write("').width() > $('#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1383, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1402, 82, true });
__w.Write("').parent().width()) {\n            var rows = '';\n\n            $('#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1484, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1503, 448, true });
// Writes a stored block of the page's string resource, selected by offset and length, in the
// middle of the script.
base.WriteUTF8ResourceString(__w, 23867, 448, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1951, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 1970, 93, true });
__w.Write(" > tbody').append(rows);\n        }\n    });\n\n    $(document).on('click', '#compmodelwidgetshow");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2063, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2082, 121, true });
// Show all / Hide all link: its current text is the state. On 'Show all' it clicks every expander
// not marked '0' and then relabels itself 'Hide all'.
__w.Write("', function (e) {\n        e.preventDefault();\n        if ($(this).html() == 'Show all') {\n            $('#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2203, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2222, 242, true });
__w.Write(" .compmodelwidgetexpander').each(function () {\n                if ($(this).attr('data-collapsed') != '0') $(this).trigger('click');\n            });\n            $(this).html('Hide all');\n        }\n        else {\n            $('#compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2464, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2483, 284, true });
// Writes the next stored block of the string resource, which follows the Hide all branch.
base.WriteUTF8ResourceString(__w, 24315, 284, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2767, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2786, 142, true });
// The toggle link starts labelled 'Show all'. This matches the initial state, where every nested
// model table is hidden.
__w.Write("\" style=\"float: right; margin-right: 5px;\">Show all</a>\n    <table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\" id=\"compmodelwidget");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2928, 19, false });
__w.Write(TabControlID);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2947, 43, true });
__w.Write("\" style=\"margin-top: 5px;\">\n      \n        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 2990, 107, false });
        // One table cell per vendor row. Example: six vendors give counts 0 to 5; a tr opens at
        // counts 0 and 3 and closes after 2 and 5, giving two rows of three. An empty dt writes no
        // rows at all.
        foreach (System.Data.DataRow dr in dt.Rows) {
            if (count % 3 == 0) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3097, 61, true });
__w.Write("\n            <tr class=\"compmodelwidgetrow\">\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3158, 6, false });
            }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3164, 217, true });
// The click handler goes from this div to its td and then looks in the next td for a direct child
// table. The expander and the model table must therefore stay in adjacent cells, with the table as
// a direct child.
__w.Write("\n                <td width=\"10\" align=\"left\" valign=\"top\">\n                    <div class=\"compmodelwidgetexpander\" style=\"width: 35px;\">\n                        <img height=\"9\" width=\"9\" style=\"padding-top:4px\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3381, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3406, 67, true });
__w.Write("images/expand.gif\" align=\"top\"> \n                        <img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3473, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3498, 236, true });
__w.Write("images/vendor.png\" width=\"16\" height=\"16\" />\n                    </div> \n                </td>\n                <td align=\"left\" valign=\"top\"><span class=\"bigt\"><a href=\"report.aspx?det=Web50findbyvendor&amp;title=Computer Manufacturer  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3734, 56, false });
// The vendor is URL-encoded both in the title and in the @vendor query value, so spaces or
// ampersands in a name cannot split the query string.
__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3790, 13, true });
__w.Write("&amp;@vendor=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3803, 56, false });
__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3859, 72, true });
__w.Write("\">\n                                                                     ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 3931, 117, false });
            // ToString on a database null gives an empty string. Both null and empty vendors
            // therefore display Blank vendor, while the link still carries the empty value.
            if (dr["Vendor"].ToString() == "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4048, 156, true });
__w.Write("\n                                                                         Blank vendor\n                                                                     ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4204, 157, false });
            }

            else {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4435, 22, false });
// The displayed name is HTML-encoded, which is separate from the URL encoding used inside the
// href.
__w.Write(System.Web.HttpUtility.HtmlEncode(dr["Vendor"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4457, 70, true });
__w.Write("\n                                                                     ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4527, 6, false });
            }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4533, 89, true });
__w.Write("\n                                                                 </a> <span class=\"lg\">(");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4622, 21, false });
// The vendor's Total is HTML-encoded as well and shown in parentheses after the link.
__w.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4643, 42, true });
__w.Write(")</span></span><br />\n                    ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4685, 305, false });
                    // Clears the table left over from the previous vendor. If the model query
                    // below throws, the empty catch leaves tmpdt in this cleared state with no
                    // rows. That vendor then gets an empty nested table and the rest of the list
                    // still renders.
                    tmpdt.Reset();
                    try {
                        // One query per vendor, passing the raw column value rather than its
                        // string form as @manufacturer. The loop below reads the themodel and
                        // total columns.
                        tmpdt = LS.DB.ExecuteObject("web50Getmodels", true,
                                                    LS.DB.NewDBParameter("@manufacturer", dr["Vendor"]));
                    }
                    catch { }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 4990, 119, true });
// Hidden by inline style until the expander or Show all reveals it.
__w.Write("\n                    <table border=\"0\" cellspacing=\"0\" cellpadding=\"1\" style=\"display: none;\">\n                        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5109, 71, false });
                        // A vendor with no model rows gets an empty nested table.
                        foreach (System.Data.DataRow dr2 in tmpdt.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5180, 80, true });
__w.Write("\n                            <tr>\n                                <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5260, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5285, 163, true });
// The model link title joins the vendor and the model with a single space. @vendor and @model each
// carry one URL-encoded value.
__w.Write("images/modelsm.png\" width=\"10\" height=\"10\" /></td>\n                                <td><a href=\"report.aspx?det=web50findbyvendorandmodel&amp;title=Computer model ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5448, 56, false });
__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5504, 1, true });
__w.Write(" ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5505, 61, false });
__w.Write(System.Web.HttpUtility.UrlEncode(dr2["themodel"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5566, 13, true });
__w.Write("&amp;@vendor=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5579, 56, false });
__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5635, 12, true });
__w.Write("&amp;@model=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5647, 61, false });
__w.Write(System.Web.HttpUtility.UrlEncode(dr2["themodel"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5708, 43, true });
__w.Write("\">\n                                        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5751, 89, false });
                                            // Same empty-value rule as for vendors: a null or
                                            // empty model displays Blank model.
                                            if (dr2["themodel"].ToString() == "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5840, 97, true });
__w.Write("\n                                            Blank model\n                                        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 5937, 55, false });
                                            }

                                            else {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6037, 27, false });
__w.Write(System.Web.HttpUtility.HtmlEncode(dr2["themodel"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6064, 41, true });
__w.Write("\n                                        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6105, 7, false });
                                            }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6112, 60, true });
__w.Write("\n                                    </a> <span class=\"lg\">(");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6172, 24, false });
__w.Write(System.Web.HttpUtility.HtmlEncode(dr2["total"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6196, 72, true });
__w.Write(")</span></td>\n                            </tr>\n                        ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6268, 6, false });
                        }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6274, 78, true });
__w.Write("\n                    </table>\n                    <br /></td>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6352, 42, false });
            // Closes the row after the third cell. With counts 0, 1 and 2, the cell at 2 writes
            // </tr>, and the vendor at count 3 opens the next row.
            if (count % 3 == 2) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6394, 43, true });
__w.Write("\n                    </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6437, 53, false });
            }

			// Incremented after both row checks, so the open test and the close test see the same
			// position for one vendor.
			count += 1;

        }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6490, 21, true });
// Closes the outer vendor table and its enclosing div after the last vendor.
__w.Write("\n    </table>\n</div>\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompModel.aspx", 6511, 26, false });
            // Drops the reference to the last model table once all vendors are written.
            tmpdt = null;
__PageInspector_EndRenderTracing(new object[] { __w });
        }

        /// <summary>
        /// Looks up a public method on the tracing helper type by name. It returns null when that
        /// type cannot be loaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // GetType is called with throwOnError false, so an unavailable tracing assembly yields
            // null instead of an exception. Both static MethodInfo fields are then null, and the
            // Begin/End wrappers below do nothing.
            Type helperClass = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);            if ((helperClass != null)) {                return helperClass.GetMethod(helperName);            }            return null;        }        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");                [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters here. The string resource pointer must be set before the render
            // delegate calls WriteUTF8ResourceString, and __BuildControlTree registers that
            // delegate before the file dependencies are added.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.widgets_compmodel_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.widgets_compmodel_aspx.__fileDependencies);
            // Enables request validation, which checks form, query string and cookie values when
            // those collections are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page type.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1426583158;
        }
        
        /// <summary>
        /// Passes straight to the base page pipeline, which runs FrameworkInitialize and, later,
        /// the registered render delegate.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Invokes the static tracing method through reflection with the given arguments, or does
        /// nothing if the method was not found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Counterpart of BeginRenderTracing, called with only the writer. It is skipped in the
        /// same way when the helper method is missing.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
