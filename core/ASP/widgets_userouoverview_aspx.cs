/*
 * Renders an HTML widget that first checks the caller's permission and then lists each domain
 * returned by the web50getuserdomains procedure. Each domain gets a link to a users report, its
 * total, and a collapsible tree built from that domain's OU rows. Initialization sets a render
 * delegate, so all output comes from one render method: it writes client script, then the table,
 * and for each domain row it runs a second query, reads every distinguished-name path right to
 * left into nested LS.OU nodes, and passes the root to LS.General.GenerateUserOU for markup.
 * Static fields hold the string resource and file dependencies loaded by the first instance, plus
 * the optional tracing helpers found by reflection; when those helpers are absent, every tracing
 * call does nothing. Client handlers are keyed by TabControlID, so expand, collapse and show-all
 * act only on this widget's table.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler for ~/Widgets/UserOUOverview.aspx. IReadOnlySessionState gives it session
    /// access without write rights, and IHttpHandler lets ASP.NET dispatch requests to it directly
    /// through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_userouoverview_aspx : LS.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor has loaded the static string resource and dependency
        /// list; later instances skip that work and reuse the stored objects.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource read by the first instance. FrameworkInitialize registers it as the
        /// pointer that WriteUTF8ResourceString reads offset and length slices from.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped file dependency list for the .aspx file, built once and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Binds each instance to its virtual path, fills the shared static resources on first use,
        /// and raises the script timeout for this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_userouoverview_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/UserOUOverview.aspx";
            // The flag is checked and set without a lock, so two instances built at the same
            // moment may both load the resources; the values they store are equivalent.
            if ((widgets_userouoverview_aspx.__initialized == false)) {
                widgets_userouoverview_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[] {
                        "~/Widgets/UserOUOverview.aspx"};
                widgets_userouoverview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                widgets_userouoverview_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows roughly 347 days before ASP.NET
            // aborts the request. This matters because the render loop runs one query per domain.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object; the cast throws if the running HttpApplication is
        /// not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Sets the response format and page options, then installs the render delegate. This runs
        /// from FrameworkInitialize before any rendering happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(widgets_userouoverview_aspx __ctrl) {
            this.ContentType = "text/html";
            this.ResponseEncoding = "utf-8";
            // View state and event validation are off because the page only writes markup and
            // script and posts nothing back to itself.
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            this.InitializeCulture();
            // With this delegate in place, rendering calls __Render__control1 instead of rendering
            // child controls, so that method produces the whole response body.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the full widget. It checks access, fetches domains, writes jQuery handlers, then
        /// writes one table row per domain, with an OU tree under each domain that has OU rows.
        /// Every output span sits between a Begin and End tracing call; those calls do nothing
        /// unless the tracing helpers loaded.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            System.Data.DataTable dt;
            System.Data.DataTable t;
            string resultUser;
            int ind;
            int icomma;
            LS.OU currOU;
            int i;
            LS.OU temp;
            LS.OU res;
            int t2;
            string resText;
            string y;
            string line;
            // Tracing arguments are the writer, the page path, a start and length into the .aspx
            // source, and whether the span is literal text. The spans chain: 286 + 483 = 769,
            // where the next span begins.
            object[] writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 286;
            writeParameters[3] = 483;
            writeParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // These three headers stop browsers and proxies from reusing an old copy, so each load
            // reflects current domain and OU counts.
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            // Runs before any data is read or markup is written; CheckRoleRedirect is expected to
            // send users without the assets-widget permission elsewhere.
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AccesAssetsWidget);
            // One row per domain. The loop below reads its "domain" and "Total" columns.
            dt = LS.DB.ExecuteObject("web50getuserdomains", true, new System.Data.IDbDataParameter[0]);
            t = new System.Data.DataTable();
            resultUser = "";
            // currOU starts as a throwaway node; it is pointed at the real root before each path
            // is walked.
            currOU = new LS.OU();
            res = null;
            temp = null;
            resText = "";
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        769,
                        123,
                        true});
            // Opens a script block whose handlers are bound on document with delegation. That way
            // they still fire for the expander images that GenerateUserOU writes later in the
            // response.
            __w.Write("\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $(docum" +
                    "ent).on(\'click\', \'#userouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        892,
                        19,
                        false});
            // TabControlID is appended to every widget id so the selectors match only this
            // instance's table when the widget appears more than once on a page.
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        911,
                        231,
                        true});
            // Expander click handler: when data-collapsed is anything but '0' it marks the node
            // open, shows its direct child divs and switches the icon to collapse.gif. Otherwise
            // it hides the child divs and shows expand.gif.
            __w.Write(" .ouexpander\', function () {\n            if ($(this).attr(\'data-collapsed\') != \'0\')" +
                    " {\n                $(this).attr(\'data-collapsed\', \'0\');\n                $(this" +
                    ").parent().find(\'> div\').show();\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1142,
                        25,
                        false});
            // PathPrefix is written before every image path so the icons resolve from the site's
            // base path rather than relative to the widget's folder.
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1167,
                        201,
                        true});
            __w.Write("images/collapse.gif\');\n            }\n            else {\n                $(th" +
                    "is).attr(\'data-collapsed\', \'1\');\n                $(this).parent().find(\'> d" +
                    "iv\').hide();\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1368,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1393,
                        102,
                        true});
            __w.Write("images/expand.gif\');\n            }\n        });\n\n        $(document).on(\'click\'," +
                    " \'#userouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1495,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1514,
                        217,
                        true});
            // Second handler, for the first image in a row's first cell. It stores the open or
            // closed state on the image's parent and shows or hides the divs in the second cell of
            // the same row.
            __w.Write(" tr td:nth-child(1) img:first-child\', function () {\n            if ($(this).pare" +
                    "nt().attr(\'data-collapsed\') != \'0\') {\n                $(this).parent().attr(" +
                    "\'data-collapsed\', \'0\');\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1731,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1756,
                        235,
                        true});
            __w.Write("images/collapse.gif\');\n                $(this).parent().parent().find(\'td:n" +
                    "th-child(2) > div\').show();\n            }\n            else {\n                " +
                    "$(this).parent().attr(\'data-collapsed\', \'1\');\n                $(this).attr(" +
                    "\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        1991,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2016,
                        180,
                        true});
            // The show-all link handler cancels the link's navigation and branches on the link's
            // own text; "Show all" expands every expander that is not yet open by triggering its
            // click.
            __w.Write("images/expand.gif\');\n                $(this).parent().parent().find(\'td:nth-c" +
                    "hild(2) > div\').hide();\n            }\n        });\n\n        $(document).on(\'c" +
                    "lick\', \'#userouoverviewshow");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2196,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2215,
                        138,
                        true});
            __w.Write("\', function (e) {\n            e.preventDefault();\n            if ($(this).htm" +
                    "l() == \'Show all\') {\n                $(\'#userouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2353,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2372,
                        183,
                        true});
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'data-co" +
                    "llapsed\') != \'0\') $(this).trigger(\'click\');\n                });\n            " +
                    "    $(\'#userouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2555,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2574,
                        290,
                        true});
            // Writes a span of static page text stored in the string resource, taken from the
            // given offset and length, rather than a literal in this method.
            this.WriteUTF8ResourceString(__w, 12049, 290, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2864,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        2883,
                        183,
                        true});
            // This loop is the reverse branch: it clicks every expander that is currently open, so
            // a second press of the link collapses all of them.
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'data-co" +
                    "llapsed\') == \'0\') $(this).trigger(\'click\');\n                });\n            " +
                    "    $(\'#userouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Widgets/UserOUOverview.aspx",
                        3066,
                        19,
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3085;
            writeParameters[3] = 330;
            writeParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // Another slice of the shared string resource, written the same way as the earlier
            // one.
            this.WriteUTF8ResourceString(__w, 12339, 330, true);
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3415;
            writeParameters[3] = 19;
            writeParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            __w.Write(this.TabControlID);
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3434;
            writeParameters[3] = 147;
            writeParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // The "Show all" text written here must match the string the click handler compares
            // against, or the toggle never takes its expand branch.
            __w.Write("\" style=\"float: right; margin-right: 5px;\">Show all</a>\n    <table width=" +
                    "\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\" id=\"userouoverviewwidget");
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3581;
            writeParameters[3] = 19;
            writeParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            __w.Write(this.TabControlID);
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3600;
            writeParameters[3] = 36;
            writeParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            __w.Write("\" style=\"margin-top: 5px;\">\n        ");
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 3636;
            writeParameters[3] = 250;
            writeParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // One table row per domain. Each pass runs its own OU query, so the number of database
            // calls grows with the number of domains.
            foreach (System.Data.DataRow r in dt.Rows) {
                // Clears the previous domain's table before the variable is pointed at the new
                // query result.
                t.Reset();
                // OU rows for this domain, each with myOU (a distinguished-name path), total and
                // domain. An empty result still produces the domain row, just without a tree.
                t = LS.DB.ExecuteObject("web50GetuserOUsbydomain", true, new System.Data.IDbDataParameter[] {
                            LS.DB.NewDBParameter("@domain", r["domain"].ToString())});
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 3886;
                writeParameters[3] = 84;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("\n        <tr>\n            <td width=\"30\" align=\"left\" valign=\"top\">\n       " +
                        "         ");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 3970;
                writeParameters[3] = 47;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                // Only domains that have OU rows get an expand icon; the others get a blank span
                // of about the same width so the domain icons line up.
                if ((t.Rows.Count > 0)) {
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4017;
                    writeParameters[3] = 76;
                    writeParameters[4] = true;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write("\n                    <img height=\"9\" width=\"9\" style=\"padding-top:4" +
                            "px\" src=\"");
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4093;
                    writeParameters[3] = 25;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write(LS.General.PathPrefix());
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4118;
                    writeParameters[3] = 49;
                    writeParameters[4] = true;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write("images/expand.gif\" align=\"top\"> \n                ");
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4167;
                    writeParameters[3] = 30;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                }
                else {
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4197;
                    writeParameters[3] = 83;
                    writeParameters[4] = true;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write("\n                    <span style=\"margin-left: 6px;\">&nbsp;</span>\n  " +
                            "              ");
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4280;
                    writeParameters[3] = 7;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                }
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4287;
                writeParameters[3] = 27;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("\n                <img src=\"");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4314;
                writeParameters[3] = 25;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write(LS.General.PathPrefix());
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4339;
                writeParameters[3] = 215;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                // The domain name goes into the report link twice, once in the title and once as
                // the @domain argument. Both uses are URL-encoded, so characters such as & or
                // spaces do not break the query string.
                __w.Write("images/domain.gif\" width=\"16\" height=\"16\" />\n            </td>\n       " +
                        "     <td align=\"left\" valign=\"top\">\n                <span class=\"bigt\"><" +
                        "a href=\"report.aspx?det=web50findusersbydomain&amp;title=Users in domain ");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4554;
                writeParameters[3] = 55;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write(System.Web.HttpUtility.UrlEncode(r["domain"].ToString()));
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4609;
                writeParameters[3] = 13;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("&amp;@domain=");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4622;
                writeParameters[3] = 55;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write(System.Web.HttpUtility.UrlEncode(r["domain"].ToString()));
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4677;
                writeParameters[3] = 42;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("\">\n                                       ");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 4719;
                writeParameters[3] = 86;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                // An empty domain value would leave an empty link, so the fixed text "Blank
                // domain" is shown instead.
                if ((r["domain"].ToString() == "")) {
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4805;
                    writeParameters[3] = 96;
                    writeParameters[4] = true;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write("\n                                           Blank domain\n                 " +
                            "                      ");
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 4901;
                    writeParameters[3] = 98;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                }
                else {
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 5043;
                    writeParameters[3] = 42;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    // The display name is passed through MakeTextok and then HTML-encoded, so any
                    // markup characters in a domain name show as text.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.MakeTextok(r["domain"])));
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 5085;
                    writeParameters[3] = 40;
                    writeParameters[4] = true;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                    __w.Write("\n                                       ");
                    writeParameters = new object[1];
                    writeParameters[0] = __w;
                    this.__PageInspector_EndRenderTracing(writeParameters);
                    writeParameters = new object[5];
                    writeParameters[0] = __w;
                    writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                    writeParameters[2] = 5125;
                    writeParameters[3] = 6;
                    writeParameters[4] = false;
                    this.__PageInspector_BeginRenderTracing(writeParameters);
                }
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 5131;
                writeParameters[3] = 58;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("\n                                   </a><span class=\"lg\">(");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 5189;
                writeParameters[3] = 21;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                // The domain's user total from the first query, HTML-encoded and shown in brackets
                // after the link.
                __w.Write(System.Web.HttpUtility.HtmlEncode(r["Total"]));
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 5210;
                writeParameters[3] = 38;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write(")</span></span><br />\n                ");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 5248;
                writeParameters[3] = 4947;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                // Builds a tree under a root named after the domain. Each row's path is cut at its
                // first "DC=" and the remaining CN=/OU= parts are walked from right to left, so a
                // path's topmost unit becomes the first child of the root.
                if ((t.Rows.Count > 0)) {
                    res = new LS.OU();
                    res.Displayname = t.Rows[0]["domain"].ToString();
                    foreach (System.Data.DataRow dr in t.Rows) {
                        // Rows whose path does not start with dc, cn or ou (in any letter case),
                        // or is shorter than two characters, are left out of the tree.
                        y = ((dr["myOU"].ToString().Length >= 2) ? dr["myOU"].ToString().Substring(0, 2).ToLower() : "");
                        if ((((y == "dc") 
                                    || (y == "cn")) 
                                    || (y == "ou"))) {
                            LS.Strings.Replace(dr["myOU"].ToString(), "\\,", ",");
                            if ((dr["myOU"].ToString() != "")) {
                                // Tree depth of the next node; 1 is a direct child of the domain
                                // root, and it rises by one for each part consumed.
                                t2 = 1;
                                currOU = res;
                                try {
                                    // Keeps everything before the first "DC=" and drops the comma
                                    // before it. With 0-based positions,
                                    // "OU=Sales,OU=Europe,DC=corp,DC=local" finds DC= at 19 and
                                    // keeps the 18 characters "OU=Sales,OU=Europe".
                                    resultUser = LS.Strings.Mid(dr["myOU"].ToString(), 0, (LS.Strings.InStr(dr["myOU"].ToString(), "DC=") - 1));
                                }
                                catch {
                                    resultUser = "";
                                }
                                // Each pass takes the rightmost CN= or OU= part as a node and
                                // trims it off, until nothing is left.
                                while ((resultUser != "")) {
                                    ind = LS.Strings.InStrRev(resultUser, "CN=");
                                    icomma = LS.Strings.InStrRev(resultUser, "OU=");
                                    // Whichever marker appears later wins, so mixed paths such as
                                    // "CN=x,OU=y" are split at the true rightmost part whatever
                                    // its type.
                                    if ((ind > icomma)) {
                                        i = ind;
                                    }
                                    else {
                                        i = icomma;
                                    }
                                    temp = new LS.OU();
                                    // Taking -1 as not found (the same value the image search
                                    // below tests for), the sum is -1 only when one marker is at
                                    // index 0 and the other is absent. That means a single part is
                                    // left, and it is the leaf this row describes. For "OU=Sales":
                                    // -1 + 0 = -1.
                                    if (((ind + icomma) == -1)) {
                                        // Skips the three marker characters, so "OU=Sales" becomes
                                        // the display name "Sales".
                                        temp.Displayname = LS.Strings.Mid(resultUser, (i + 3));
                                        // Only the leaf carries the row's total and full path; the
                                        // intermediate nodes made in the other branch keep
                                        // neither.
                                        temp.Total = dr["total"].ToString();
                                        temp.Fullpath = dr["myOU"].ToString();
                                        temp.Level = t2;
                                        temp.Domain = dr["domain"].ToString();
                                        try {
                                            // Add takes the node as both key and value. On success
                                            // the walk moves down into the new node.
                                            currOU.Children.Add(temp, temp);
                                            currOU = temp;
                                        }
                                        catch {
                                            // When Add throws, the node already stored under that
                                            // key is reused, so paths that share parents merge
                                            // into one branch. Total and path are overwritten, so
                                            // a unit first met as a parent still gets its own
                                            // row's figures.
                                            currOU = (LS.OU)(currOU.Children[temp]);
                                            currOU.Total = dr["total"].ToString();
                                            currOU.Fullpath = dr["myOU"].ToString();
                                        }
                                        resultUser = "";
                                    }
                                    else {
                                        // Intermediate part: from "OU=Sales,OU=Europe", i is 9, so
                                        // the name taken from position 12 is "Europe". The node
                                        // gets its level and domain but no total.
                                        temp.Displayname = LS.Strings.Mid(resultUser, (i + 3));
                                        temp.Level = t2;
                                        temp.Domain = dr["domain"].ToString();
                                        try {
                                            currOU.Children.Add(temp, temp);
                                            currOU = temp;
                                        }
                                        catch {
                                            // An existing branch is reused here as well, but its
                                            // total and path are left as they were.
                                            currOU = (LS.OU)(currOU.Children[temp]);
                                        }
                                        // Drops the consumed part and its comma: Left at 8 turns
                                        // "OU=Sales,OU=Europe" into "OU=Sales" for the next pass.
                                        resultUser = LS.Strings.Left(resultUser, (i - 1));
                                    }
                                    t2 = t2 + 1;
                                }
                            }
                        }
                    }
                }
                // res is only set when the domain had OU rows, so domains without rows write no
                // tree.
                if ((res != null)) {
                    resText = "";
                    // GenerateUserOU fills resText with the tree's markup through the ref
                    // argument, starting from the empty string set just above.
                    LS.General.GenerateUserOU(res, ref resText);
                    // Finds the last "images/ar1.gif" in the markup. Splitting at that index and
                    // calling ReplaceFirst on the tail changes only that last occurrence to
                    // ar3.gif; any earlier ones stay as they are.
                    i = LS.Strings.InStrRev(resText, "images/ar1.gif");
                    if ((i != -1)) {
                        line = LS.Strings.Mid(resText, 0, i);
                        resText = LS.Strings.Mid(resText, i);
                        resText = (line 
                                    + LS.Strings.ReplaceFirst(resText, "images/ar1.gif", "images/ar3.gif"));
                    }
                    // The tree is written through Response rather than the writer __w used for the
                    // rest of the markup.
                    this.Response.Write(resText);
                }
                // Clearing res and resText here matters because the next domain may have no OU
                // rows; without the reset the previous domain's tree would be written again.
                res = null;
                resText = "";
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 10195;
                writeParameters[3] = 54;
                writeParameters[4] = true;
                this.__PageInspector_BeginRenderTracing(writeParameters);
                __w.Write("\n                <br />\n            </td>\n            ");
                writeParameters = new object[1];
                writeParameters[0] = __w;
                this.__PageInspector_EndRenderTracing(writeParameters);
                writeParameters = new object[5];
                writeParameters[0] = __w;
                writeParameters[1] = "/Widgets/UserOUOverview.aspx";
                writeParameters[2] = 10249;
                writeParameters[3] = 6;
                writeParameters[4] = false;
                this.__PageInspector_BeginRenderTracing(writeParameters);
            }
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 10255;
            writeParameters[3] = 43;
            writeParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // Closes the last row, the table and the containing div once every domain has been
            // written.
            __w.Write("\n        </tr>\n            </table>\n</div>\n");
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
            writeParameters = new object[5];
            writeParameters[0] = __w;
            writeParameters[1] = "/Widgets/UserOUOverview.aspx";
            writeParameters[2] = 10298;
            writeParameters[3] = 22;
            writeParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(writeParameters);
            // Releases the last OU table after rendering ends.
            t = null;
            writeParameters = new object[1];
            writeParameters[0] = __w;
            this.__PageInspector_EndRenderTracing(writeParameters);
        }

        /// <summary>
        /// Looks up a static method on the tracing helper type. Type.GetType is called with
        /// throwOnError set to false, so a missing assembly yields null instead of an exception.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            Type type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            
            return null;
        }

        /// <summary>
        /// Resolved once when the type loads; null when the helper is unavailable, in which case
        /// every Begin and End call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
            
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Passes the writer, path, offset, length and literal flag to the helper through
        /// reflection, but only when the helper was found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Closes the span opened by the last Begin call. Only the writer is passed, and again only
        /// when the helper exists.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Prepares each instance before the page lifecycle starts. The string resource has to be
        /// registered before __BuildControlTree, because the render delegate installed there later
        /// reads slices from that resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded in the constructor, starting at
            // offset 0. The offsets passed to WriteUTF8ResourceString are measured from there.
            base.SetStringResourcePointer(widgets_userouoverview_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(widgets_userouoverview_aspx.__fileDependencies);
            // Turns on ASP.NET request validation, so potentially dangerous values are rejected
            // when Request collections are read during this request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash value that identifies this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1853409207;
        }
        
        /// <summary>
        /// Entry point for each request. The base Page runs the full lifecycle, which ends in the
        /// render delegate set up above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
