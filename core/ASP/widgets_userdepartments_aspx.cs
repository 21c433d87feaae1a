/*
 * Renders a permission-checked widget that lists companies with their user totals, two companies
 * per table row, and gives each company a hidden table of its departments with links to filtered
 * reports on report.aspx. A request enters through ProcessRequest, and the base lifecycle calls
 * FrameworkInitialize, which installs __Render__control1 as the page's only output, so everything
 * sent is written there directly. Rendering runs one query for the company list, then one query
 * per company for its departments, and writes inline jQuery that expands and collapses the
 * department tables. The string resource, file dependencies and tracing method handles are static
 * and shared by all instances, and FrameworkInitialize must run before rendering because the
 * render method reads that resource.
 */
#pragma warning disable 1591

namespace ASP
{
    
    /// <summary>
    /// widgets_userdepartments_aspx class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_userdepartments_aspx : LS.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set on the first construction, after the shared string resource and file dependencies
        /// are loaded, so later instances reuse the static copies instead of reading them again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's stored text; FrameworkInitialize points each instance at it, and
        /// WriteUTF8ResourceString in the render method copies byte ranges from it into the output.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the markup file, handed to AddWrappedFileDependencies on
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_userdepartments_aspx()
        {
            this.AppRelativeVirtualPath = "~/Widgets/UserDepartments.aspx";
            // The static fields are filled only once per type, but every constructed instance
            // still sets its own virtual path and script timeout.
            if ((__initialized == false))
            {
                __stringResource = this.ReadStringResource();
                __fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Widgets/UserDepartments.aspx"});
                __initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set to a very large value on every
            // construction, so the per-company queries during rendering run under that limit
            // rather than the default.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the context's profile object is of some
                // other profile type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Both handles are resolved once, when the type is first used; they stay null when the
        /// tracing helper type cannot be loaded, which makes every Begin and End call in the render
        /// method do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        protected global_asax ApplicationInstance
        {
            get
            {
                // Same cast pattern for the application object, typed as global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Sets page-level switches before anything renders: UTF-8 output, no view state, no event
        /// validation and the culture applied. It is called from FrameworkInitialize with the page
        /// itself as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(widgets_userdepartments_aspx __ctrl)
        {
            this.ResponseEncoding = "utf-8";
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            this.InitializeCulture();
            // With a render delegate set, the page output is exactly what __Render__control1
            // writes to the HtmlTextWriter.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole widget in one pass: headers and permission check, then the client
        /// script, then the nested tables. Each output segment sits inside a Begin/End trace pair,
        /// and each branch leaves exactly one Begin open for the End that follows it, so the pairs
        /// stay balanced on every path through the loops and ifs.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 263, 316, false);
            // These three settings tell browsers and proxies not to cache the widget, so the
            // totals are queried again on each load; Expires -1 marks the response as already
            // expired.
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            
            // Runs before any query, so whatever CheckRoleRedirect does for a user lacking
            // ADMIN_VIEW happens before any company data is read.
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ADMIN_VIEW);
            
            // Counts companies written so far; its parity decides whether a company opens a new
            // table row or closes the current one.
            int linenumber = 0;
            // Starts as an empty table so dttotals is never null, even when the first per-company
            // query throws and the catch below leaves it unchanged.
            System.Data.DataTable dttotals = new System.Data.DataTable();
            // One row per company; the loop below reads its "company" and "total" columns.
            System.Data.DataTable datatable = LS.DB.ExecuteObject("web50companytotal", true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 579, 76, true);
            // The client script is written ahead of the table; its click handlers are bound
            // through $(document).on, so they also catch clicks on elements written after the
            // script.
            __w.Write("\n" +
                    "<script type=\"text/javascript\">\n" +
                    "    $(document).on(\'click\', \'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 655, 19, false);
            // The same TabControlID is appended to every id and selector, so the script touches
            // only this widget's elements as long as each instance on a page has its own value.
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 674, 199, true);
            // Expander toggle: data-collapsed starts unset, which counts as collapsed, so the
            // first click sets it to '0', swaps the icon to collapse.gif and shows the department
            // table in the next cell; the next click sets '1', restores expand.gif and hides the
            // table again.
            __w.Write(" .userdepwidgetexpander\', function () {\n" +
                    "        if ($(this).attr(\'data-collapsed\') != \'0\') {\n" +
                    "            $(this).attr(\'data-collapsed\', \'0\');\n" +
                    "            $(this).find(\'img:first-child\').attr(\'src\', \'");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 873, 25, false);
            // PathPrefix goes in front of each image path, here and in the rows below.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 898, 214, true);
            __w.Write("images/collapse.gif\');\n" +
                    "            $(this).parent().next().find(\'> table\').show();\n" +
                    "        }\n" +
                    "        else {\n" +
                    "            $(this).attr(\'data-collapsed\', \'1\');\n" +
                    "            $(this).find(\'img:first-child\').attr(\'src\', \'");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1112, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1137, 165, true);
            // On ready, the script compares the widget table's width with its parent's width; only
            // when the table is wider does it build a rows string and append it to the table body.
            __w.Write("images/expand.gif\');\n" +
                    "            $(this).parent().next().find(\'> table\').hide();\n" +
                    "        }\n" +
                    "    });\n" +
                    "\n" +
                    "    $(document).ready(function () {\n" +
                    "        if ($(\'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1302, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1321, 30, true);
            __w.Write("\').width() > $(\'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1351, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1370, 80, true);
            __w.Write("\').parent().width()) {\n" +
                    "            var rows = \'\';\n" +
                    "\n" +
                    "            $(\'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1450, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1469, 447, true);
            // Copies 447 bytes from offset 5117 of the shared string resource, which
            // FrameworkInitialize set up; this text continues the script between the selector
            // fragments written around it.
            this.WriteUTF8ResourceString(__w, 5117, 447, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1916, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 1935, 91, true);
            __w.Write(" > tbody\').append(rows);\n" +
                    "        }\n" +
                    "    });\n" +
                    "\n" +
                    "    $(document).on(\'click\', \'#userdepwidgetshow");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2026, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2045, 119, true);
            // Show all handler: it blocks the link's default navigation, and when the link text is
            // exactly 'Show all' it clicks every expander whose data-collapsed is not '0', so all
            // closed ones open, then changes the text to 'Hide all'.
            __w.Write("\', function (e) {\n" +
                    "        e.preventDefault();\n" +
                    "        if ($(this).html() == \'Show all\') {\n" +
                    "            $(\'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2164, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2183, 238, true);
            __w.Write(" .userdepwidgetexpander\').each(function () {\n" +
                    "                if ($(this).attr(\'data-collapsed\') != \'0\') $(this).trigger(\'click\');\n" +
                    "            });\n" +
                    "            $(this).html(\'Hide all\');\n" +
                    "        }\n" +
                    "        else {\n" +
                    "            $(\'#userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2421, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2440, 280, true);
            // Second stored-text block, 280 bytes from offset 5564; its text runs between the
            // else-branch selector written above and the link id written below.
            this.WriteUTF8ResourceString(__w, 5564, 280, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2720, 19, false);
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2739, 141, true);
            // The link text starts as 'Show all', the exact string the click handler compares
            // against.
            __w.Write("\" style=\"float: right; margin-right: 5px;\">Show all</a>\n" +
                    "    <table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\"  id=\"userdepwidget");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2880, 19, false);
            // The table id uses the same prefix and TabControlID as the script's selectors, so
            // those selectors find this table.
            __w.Write(TabControlID);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2899, 36, true);
            __w.Write("\" style=\"margin-top: 5px;\">\n" +
                    "        ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 2935, 122, false);
            // Reset before the loop so the first company, at index 0, opens a row.
            linenumber = 0;
            // Each company fills one cell, and two companies share a row. Example: with five
            // companies, rows open at indexes 0, 2 and 4 and are closed after indexes 1 and 3.
            foreach (System.Data.DataRow rc in datatable.Rows)
            {
                // Even positions open a new row.
                if ((linenumber % 2) == 0)
                {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3057, 51, true);
                    __w.Write("\n" +
                            "        <tr class=\"userdepwidgetrow\">\n" +
                            "            ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3108, 6, false);
                }
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3114, 203, true);
                // The first cell holds the expander div that the script toggles; the second cell
                // holds the link, the total and the hidden department table, which the script
                // reaches from the expander as parent().next().
                __w.Write("\n" +
                        "            <td width=\"10\" align=\"left\" valign=\"top\">\n" +
                        "                <div class=\"userdepwidgetexpander\" style=\"width: 35px;\">\n" +
                        "                    <img height=\"9\" width=\"9\" style=\"padding-top:4px\" src=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3317, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3342, 63, true);
                __w.Write("images/expand.gif\" align=\"top\"> \n" +
                        "                    <img src=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3405, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3430, 237, true);
                __w.Write("images/company.png\" width=\"16\" height=\"16\" />\n" +
                        "                </div> \n" +
                        "            </td>\n" +
                        "            <td align=\"left\" valign=\"top\">\n" +
                        "                <span class=\"bigt\"><a href=\"report.aspx?det=web50findbycompany&amp;title=Users in company ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3667, 57, false);
                __w.Write(System.Web.HttpUtility.UrlEncode(rc["company"].ToString()));
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3724, 14, true);
                __w.Write("&amp;@company=");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3738, 57, false);
                __w.Write(System.Web.HttpUtility.UrlEncode(rc["company"].ToString()));
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3795, 23, true);
                __w.Write("\">\n" +
                        "                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3818, 69, false);
                // An empty company name would leave the link with no text, so 'Blank company' is
                // shown instead; the link still passes an empty @company.
                if (rc["company"].ToString() == "")
                {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3887, 55, true);
                    __w.Write("\n" +
                            "                    Blank company\n" +
                            "                    ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 3942, 59, false);
                }
                else
                {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4022, 23, false);
                    // Non-empty names come from the database and are HTML-encoded before display.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(rc["company"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4045, 21, true);
                    __w.Write("\n" +
                            "                    ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4066, 7, false);
                }
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4073, 39, true);
                __w.Write("\n" +
                        "                </a><span class=\"lg\">(");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4112, 21, false);
                // The company's total from the first query.
                __w.Write(rc["total"]);
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4133, 38, true);
                __w.Write(")</span></span><br />\n" +
                        "                ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4171, 245, false);
                // Reset clears the rows and columns of the table loaded for the company before. If
                // the next query throws, the catch keeps this emptied table, so that company gets
                // an empty department table instead of the previous company's rows.
                dttotals.Reset();
                try
                {
                    // One database round trip per company, with the company name as @company; the
                    // loop below reads "department" and "total" from the result.
                    dttotals = LS.DB.ExecuteObject("web50getdepartments", true, LS.DB.NewDBParameter("@company", rc["company"].ToString()));
                }
                catch
                {
                }
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4416, 112, true);
                // Hidden with display:none until the expander shows it.
                __w.Write("\n" +
                        "                <table border=\"0\" cellspacing=\"0\" cellpadding=\"1\"  style=\"display: none;\">\n" +
                        "                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4528, 67, false);
                // One row per department; with zero rows the empty table is still written.
                foreach (System.Data.DataRow rd in dttotals.Rows)
                {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4595, 93, true);
                    __w.Write("\n" +
                            "                    <tr>\n" +
                            "                        <td>\n" +
                            "                            <img src=\"");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4688, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4713, 212, true);
                    __w.Write("images/department.png\" width=\"16\" height=\"16\" />\n" +
                                "                        </td>\n" +
                                "                        <td>\n" +
                                "                            <a href=\"report.aspx?det=web50findbycompanyanddepartment&amp;title=Users in ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4925, 57, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(rc["company"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4982, 1, true);
                    __w.Write(" ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 4983, 63, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(rd["department"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5046, 14, true);
                    __w.Write("&amp;@company=");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5060, 57, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(rc["company"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5117, 17, true);
                    __w.Write("&amp;@department=");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5134, 63, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(rd["department"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5197, 35, true);
                    __w.Write("\">\n" +
                                "                                ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5232, 86, false);
                    // Same placeholder rule as for companies: an empty value shows 'Blank
                    // department'.
                    if (rd["department"].ToString() == "")
                    {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5318, 82, true);
                        __w.Write("\n" +
                                "                                Blank department\n" +
                                "                                ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5400, 84, false);
                    }
                    else
                    {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5517, 29, false);
                        __w.Write(System.Web.HttpUtility.HtmlEncode(rd["department"]));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5546, 33, true);
                        __w.Write("\n" +
                                "                                ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5579, 7, false);
                    }
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5586, 51, true);
                    __w.Write("\n" +
                            "                            </a><span class=\"lg\">(");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5637, 24, false);
                    // The department's total, HTML-encoded.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(rd["total"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5661, 85, true);
                    __w.Write(")</span>\n" +
                            "                        </td>\n" +
                            "                    </tr>\n" +
                            "                    ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5746, 6, false);
                }
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5752, 79, true);
                __w.Write("\n" +
                        "                </table>\n" +
                        "                <br />\n" +
                        "            </td>\n" +
                        "            ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5831, 40, false);
                // Odd positions close the row opened by the previous company, completing the pair.
                if ((linenumber % 2) == 1)
                {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5871, 23, true);
                    __w.Write("\n" +
                            "        </tr>\n" +
                            "        ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5894, 49, false);
                }
                // Advances the position so the next company takes the other half of the row.
                linenumber = (linenumber + 1);
            }
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5943, 21, true);
            // Closes the outer table after the loop. With an odd number of companies, the last row
            // was opened at an even index and no odd index follows to write its closing tag.
            __w.Write("\n" +
                    "    </table>\n" +
                    "</div>\n");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Widgets/UserDepartments.aspx", 5964, 45, false);
            // Drops the references to both tables at the end of rendering.
            dttotals = null;
            datatable = null;
            __PageInspector_EndRenderTracing(__w);
        }
        
        /// <summary>
        /// Looks up the tracing helper type by assembly-qualified name with throwOnError false, so
        /// a type that cannot be loaded yields null instead of an exception; GetMethod then finds
        /// the named public method on it.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type helperContainer = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperContainer != null)
            {
                return helperContainer.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Passes its arguments as one array to the static helper, with null as the target; with no
        /// helper loaded it does nothing.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same forwarding as the Begin wrapper, used to close each traced segment.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// The order matters: base initialization first, then the resource pointer that
        /// WriteUTF8ResourceString reads, then the control tree that installs the render delegate,
        /// then the file dependencies, and last ValidateInput, which asks ASP.NET to validate
        /// request values when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for the type; nothing is computed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1426583158;
        }
        
        /// <summary>
        /// Hands the request to the base class, which runs the page lifecycle, including
        /// FrameworkInitialize and the render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
