/*
 * Renders an HTML table for one asset, given by the AssetID request value, that lists every report
 * page whose homepage query returns that asset. It also prints a compliance line when none does.
 * The render method runs the Reports permission check and turns off caching. It then loads the
 * report pages and, for each page, runs that page's query filtered to the asset. Each page with a
 * match becomes a linked row. The failure of any lookup only drops that page. Optional tracing
 * calls wrap each block of output.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///assetindashboard_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assetindashboard_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Set by the first constructor to run, so the string resource and file dependencies below
        /// are read once per type, not once per request.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public assetindashboard_aspx() {
            this.AppRelativeVirtualPath = "~/AssetInDashboard.aspx";
            // Only the first instance fills the static fields; later instances reuse them, and
            // FrameworkInitialize reads them on every request.
            if ((global::ASP.assetindashboard_aspx.@__initialized == false)) {
                global::ASP.assetindashboard_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/AssetInDashboard.aspx";
                global::ASP.assetindashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.assetindashboard_aspx.@__initialized = true;
            }
            // Set on each instance, so every request to this page gets the same long script
            // timeout for its report queries.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means Page_Load-style handlers are not wired up by name, so the page
        /// does all its work in the render delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Sets the response type and encoding, turns off view state and event validation, and sets
        /// the render method as the page's only output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.assetindashboard_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole response. The permission check and the cache headers run before the
        /// first markup is written.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    260,
    334,
    false});
// The Reports permission check runs before any database query or output.
global::LS.User.Current().CheckRoleRedirect(global::LS.Enums.Permission.Reports);
// These three headers together stop browsers and proxies from reusing an old result, since
// compliance can change between visits.
Response.CacheControl = "no-cache";
Response.AddHeader("Pragma", "no-cache");
Response.Expires = -1;
                // One row per report page; each row supplies HomepageQuery (the query or object to
                // run) and Homepagetitle (the link text).
                System.Data.DataTable rptPages = LS.DB.ExecuteObject("web50GetReportpages", true);
                // Counts the report pages listed; it is checked after the loop to choose the
                // compliance message.
                int i = 0;
                System.Data.DataTable rptrepOutputTable = new System.Data.DataTable();
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    594,
    56,
    true});
 
__w.Write("\n<table border=\"0\" cellpadding=\"1\" cellspacing=\"0\">\n    ");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    650,
    1711,
    false});
// Each report page is tested on its own; a failure in one row only sets validQ for that row and
// moves on to the next.
foreach (System.Data.DataRow rptPage in rptPages.DefaultView.Table.Rows)
                {
                    // Despite its name, true means this page's lookup failed, and the page is left
                    // out.
                    bool validQ = false;
                    // Clears whatever the previous page's lookup left in the table before this
                    // page's lookup starts.
                    rptrepOutputTable.Reset();
                    try
                    {
                        // The Application flag picks the database path: filter in SQL on SQL
                        // Server, otherwise fetch the whole query result and filter in memory.
                        if ((bool)System.Web.HttpContext.Current.Application["IsSqlServer"])
                        {
                            try
                            {
                                // Assumes the query has an AssetID column; if that statement
                                // throws, the same filter is tried on Computername instead.
                                rptrepOutputTable = LS.DB.ExecuteDataset("SELECT AssetID FROM " + rptPage["HomepageQuery"] + "  WHERE AssetID=@p1", true, LS.DB.NewDBParameter("@p1", Request["AssetID"]));
                            }
                            catch
                            {
                                // If this fallback also throws, the outer catch marks the page as
                                // failed.
                                rptrepOutputTable = LS.DB.ExecuteDataset("SELECT Computername FROM " + rptPage["HomepageQuery"] + "  WHERE Computername=@p1", true, LS.DB.NewDBParameter("@p1", Request["AssetID"]));
                            }
                        }
                        else
                        {
                            // A missing or non-numeric AssetID throws here, so every page fails
                            // and the table shows only the compliant message.
                            int AssetIDNr = int.Parse(Request["AssetID"]);
                            // The query text is looked up by object name in tsysDBObjects and then
                            // run as a whole.
                            string dbquery = (string)LS.DB.ExecuteScalar("SELECT query FROM tsysDBObjects WHERE DBObjname like @objname", LS.DB.NewDBParameter("@objname", rptPage["HomepageQuery"]));
                            rptrepOutputTable = LS.DB.ExecuteDataset(dbquery);
                            if (rptrepOutputTable.Columns.Contains("AssetID"))
                            {
                                // CopyToDataTable throws when no rows match, so an asset absent
                                // from the result goes to the catch. Example: AssetID 7 with no
                                // row where AssetID=7 sets validQ to true, and the page is not
                                // listed.
                                rptrepOutputTable = rptrepOutputTable.Select("AssetID=" + AssetIDNr).CopyToDataTable();
                            }
                            else
                            {
                                rptrepOutputTable = rptrepOutputTable.Select("Computername=" + AssetIDNr).CopyToDataTable();
                            }
                        }
                    }
                    catch
                    {
                        // Any failure, including no match on the in-memory path, counts as this
                        // asset not appearing in the page.
                        validQ = true;
                    }
                    // A page is listed only when its lookup succeeded and returned at least one
                    // row for the asset.
                    if (validQ == false && rptrepOutputTable.DefaultView.Table.Rows.Count != 0)
                    {
                        i++;
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2361,
    65,
    true});
 
__w.Write("\n                <tr>\n                  <td width=\"12\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2426,
    25,
    false});
 __w.Write(LS.General.PathPrefix()); 
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2451,
    137,
    true});
__w.Write("images/nok.png\" width=\"10\" height=\"10\" /></td>\n                    <td class=\"stippel\">\n                        <a href=\"Report.aspx?det=");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2588,
    63,
    false});
 // The query name is URL-encoded so that it survives as the det value in the Report.aspx link.
 __w.Write(HttpUtility.UrlEncode(rptPage["HomepageQuery"].ToString())); 
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2651,
    74,
    true});
__w.Write("\"\n                           class=\"redlink\">\n                            ");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2725,
    29,
    false});
 // The title is HTML-encoded before it is written inside the anchor.
 __w.Write(HttpUtility.HtmlEncode(rptPage["Homepagetitle"])); 
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2754,
    65,
    true});
__w.Write("</a>\n                    </td>\n                </tr>\n            ");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2819,
    73,
    false});
                    }
                }
                // No page matched, so one row spanning both columns says the asset is compliant.
                if (i == 0)
                {
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2892,
    107,
    true});
 
__w.Write("\n        <tr>\n          <td colspan=\"2\">\n              Asset is compliant          </td>\n        </tr>\n    ");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    2999,
    7,
    false});
                }
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/AssetInDashboard.aspx",
    3006,
    9,
    true});
__w.Write("\n</table>");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
        }
        
        /// <summary>
        /// Resolves the tracing helper type by name without throwing; it returns null when that
        /// type cannot be loaded, and both trace wrappers then do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the static begin-trace helper only when it was found; the arguments give the
        /// writer, the page path, a source offset and length, and a literal flag.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Both helper lookups run once, when the type is initialized, and are shared by all
        /// requests.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.assetindashboard_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.assetindashboard_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// The string resource pointer is set before the control tree is built, so any output taken
        /// from that resource has its source in place before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.assetindashboard_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.assetindashboard_aspx.@__fileDependencies);
            // Request input validation is started here, after the control tree and dependencies
            // are set up.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -842442179;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
