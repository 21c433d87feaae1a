/*
 * Renders an HTML widget that lists, for each domain, how many active assets of type -1 have an
 * operating system record and how many do not, followed by a totals row. The constructor loads a
 * shared string resource and a file dependency list once per type. FrameworkInitialize then points
 * the page at that resource and builds a control tree whose only content is a render delegate. At
 * render time the delegate sets no-cache headers, checks the ViewAssets permission and queries
 * grouped counts. It then writes table rows that link each domain to a report, keeping running
 * totals for the final row.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// widgets_domainoverview_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_domainoverview_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Set after the first constructor run, so the string resource and dependency list are read
        /// only once and then shared by every instance.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_domainoverview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Widgets/DomainOverview.aspx";
            if ((global::ASP.widgets_domainoverview_aspx.@__initialized == false)) {
                global::ASP.widgets_domainoverview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/DomainOverview.aspx";
                global::ASP.widgets_domainoverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.widgets_domainoverview_aspx.@__initialized = true;
            }
            // Set on every instance, outside the one-time block; the property is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_ handler methods by name, so the
        /// render delegate does all the page's work.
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
        /// Applies page settings with view state and event validation off, and registers
        /// __Render__control1 as the render method. Rendering writes slices of the string resource,
        /// so it relies on FrameworkInitialize having set the resource pointer first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_domainoverview_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

// These headers are set before any body output, so browsers and proxies do not reuse a stale
// count.
Response.CacheControl = "no-cache";
Response.AddHeader("Pragma", "no-cache");
Response.Expires = -1;

// Runs before the query and before any output is written.
LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ViewAssets);
int goodtotal = 0;
int badtotal = 0;
// The LEFT OUTER JOIN keeps assets that have no operating system row, and COUNT(OSID) skips their
// nulls while COUNT(AssetID) does not. So Good counts assets with an OS record and All counts
// every asset in the domain with Assettype -1 and State 1.
System.Data.DataTable dt = LS.DB.GetDataFromCache(false,30,"widget50domainoverview","SELECT        tblAssets.Domain, COUNT(tblOperatingsystem.OSID) AS Good, COUNT(tblAssets.AssetID) AS [All] FROM            tblAssets INNER JOIN                          tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID LEFT OUTER JOIN                         tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID WHERE        (tblAssets.Assettype = -1) AND (tblAssetCustom.State = 1) GROUP BY tblAssets.Domain ORDER BY tblAssets.Domain");
// With no rows nothing is written at all, not even the fixed markup or the closing table tags,
// because both sit inside this branch.
if(dt.Rows.Count > 0)
 {

     // Emits a fixed slice of the string resource loaded in the constructor, ahead of the
     // per-domain rows.
     this.WriteUTF8ResourceString(@__w, 11511, 538, true);

                         foreach(System.Data.DataRow dr in dt.Rows)
{

            @__w.Write("\n        <tr>\n            <td align=\"left\">\n                <a href=\"report.aspx?de" +
                    "t=Web50getdomain&amp;title=Computers in ");
                                                                                       // The domain is URL-encoded for both the title and
                                                                                       // @domain query values and HTML-encoded for the link
                                                                                       // text, each time after passing through
                                                                                       // LS.General.MakeTextok.
                                                                                       @__w.Write(System.Web.HttpUtility.UrlEncode(LS.General.MakeTextok(dr["Domain"])));

            @__w.Write("&amp;@domain=");
                                                                                                                                                    @__w.Write(System.Web.HttpUtility.UrlEncode(LS.General.MakeTextok(dr["Domain"])));

            @__w.Write("\">\n                    ");
               @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.MakeTextok(dr["Domain"])));

            @__w.Write("</a>\n            </td>\n            <td align=\"right\">\n                ");
           // The lookups by "good" and "all" find the Good and All aliases because DataTable
           // resolves column names case-insensitively when no exact match exists. The int casts
           // rely on COUNT returning int.
           @__w.Write((int)dr["good"]);

            @__w.Write("\n                ");
               goodtotal += (int)dr["good"];

            @__w.Write("\n            </td>\n         \n            <td align=\"right\">\n                ");
             // The missing-OS count is All minus Good. For All 4 and Good 1 the cell shows 3
             // inside a rred span, while All 5 and Good 5 writes a plain 0.
             if((int)dr["all"] - (int)dr["good"] > 0) {

            @__w.Write("\n                <span class=\"rred\">\n                    ");
               @__w.Write((int)dr["all"] - (int)dr["good"] );

            @__w.Write("</span>\n                ");
            } else {

           @__w.Write(0);

            @__w.Write("\n                ");
            }

               // Accumulated whichever branch ran above; with those two rows goodtotal ends at 6
               // and badtotal at 3.
               badtotal= badtotal + (int)dr["all"] - (int)dr["good"];

            @__w.Write("\n            </td>\n        </tr>\n        ");
}
              
 
            @__w.Write("\n        <tr>\n            <td align=\"left\" class=\"toplijntje\">\n                <b>Total" +
                    "</b>\n            </td>\n            <td align=\"right\" class=\"toplijntje\">\n   " +
                    "             <b>\n                    ");
               @__w.Write(System.Web.HttpUtility.HtmlEncode(goodtotal));

            @__w.Write("</b>\n            </td>\n          \n            <td align=\"right\" class=\"toplijn" +
                    "tje\">\n                <b>\n                    ");
               // Mirrors the per-row rule: a nonzero bad total gets the rred span, and zero is
               // written plainly.
               if(badtotal != 0) {

            @__w.Write("\n                    <span class=\"rred\">\n                        ");
                   @__w.Write(System.Web.HttpUtility.HtmlEncode(badtotal));

            @__w.Write("</span>\n                    ");
            } else {

               @__w.Write(System.Web.HttpUtility.HtmlEncode(badtotal));

            @__w.Write("\n                    ");
            }

            @__w.Write("\n                </b>\n            </td>\n        </tr>\n    </table>\n</div>\n");
}

        }
        
        /// <summary>
        /// Looks up the tracing type by name with throwOnError false, so when that assembly is
        /// absent this returns null instead of throwing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micr" +
                    "osoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral" +
                    ", PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Each tracing wrapper does nothing when its method was not found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_domainoverview_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.widgets_domainoverview_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_domainoverview_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.widgets_domainoverview_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Both method lookups are resolved once, during type initialization.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.widgets_domainoverview_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.widgets_domainoverview_aspx.__PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Order matters here: base setup runs first, then the string resource pointer is set, then
        /// the control tree is built, then file dependencies are added. The pointer must come
        /// before the tree because the tree's render delegate reads that resource. ValidateInput
        /// runs last and turns on request validation for the form, query string and cookies when
        /// they are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.widgets_domainoverview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_domainoverview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -950543551;
        }
        
        /// <summary>
        /// Passes the request straight to the base page pipeline, which runs FrameworkInitialize
        /// and later the registered render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
