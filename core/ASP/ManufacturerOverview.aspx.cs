/*
 * Renders a dashboard widget that lists manufacturers with their totals as an HTML table, writing
 * one table row for each row of the DataTable returned by LS.DB.ExecuteObject. The constructor
 * fills shared static state once: the string resource and the file dependency list.
 * FrameworkInitialize then applies that state to each instance and points rendering at
 * __Render__control1, which does all the work during Render. That method sets no-cache headers,
 * calls the permission check, runs the query, and writes literal markup around encoded Vendor and
 * Total values. Each written chunk is bracketed by Begin/End tracing calls, which do nothing
 * unless a tracing helper type can be loaded by reflection.
 */
namespace ASP {
    
    
    /// <summary>
    /// widgets_manufactureroverview_aspx 的集合頁類別。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_manufactureroverview_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance that is constructed, so the string resource and dependency
        /// list are read once and then shared with every later instance through the two static
        /// fields below.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        /// <summary>
        /// Resolved once when the type is initialised. It is null when the helper type cannot be
        /// loaded, which makes every tracing call in this class a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_manufactureroverview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Widgets/ManufacturerOverview.aspx";
            if ((global::ASP.widgets_manufactureroverview_aspx.__initialized == false)) {
                global::ASP.widgets_manufactureroverview_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/ManufacturerOverview.aspx";
                global::ASP.widgets_manufactureroverview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.widgets_manufactureroverview_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction, outside the one-time
            // block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by name, so the
        /// page's work has to live in the render delegate instead.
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_manufactureroverview_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // InitializeCulture runs while the tree is built, before any rendering, so any culture
            // it sets is already in place when values are written.
            this.InitializeCulture();
            // The tree gets no child controls, so everything the page outputs comes from this
            // delegate.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            System.Data.DataTable _lstManufactuers;
            @__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    261,
                    273,
                    false});

        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
        
        // The permission check runs before the query, so ExecuteObject is only reached after
        // CheckRoleRedirect has returned.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Assets);

            // The result is used as a DataTable, and only its Vendor and Total columns are read
            // below.
            _lstManufactuers = LS.DB.ExecuteObject("web50manufactureroverview", true);

            
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    534,
                    128,
                    true});
	@__w.Write("\n<div class=\"dragbox-content\">\n    <table class=\"widget2table\" width=\"100%\" border=\"0\" cel" +
            "lpadding=\"0\" cellspacing=\"0\">\n        ");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
                            
    
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    662,
                    59,
                    false});

    // With no rows the loop writes nothing, and the widget is an empty table that still has its
    // opening and closing markup.
    foreach (System.Data.DataRow _dr in _lstManufactuers.Rows)
    {
        
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    721,
                    235,
                    true});
	// The link target carries the vendor twice, once in the title text and once as the
	// @manufacturer value, and both copies must stay URL-encoded.
	@__w.Write("\n            <tr>\n               <td width=\"20\" align=\"left\" ><img src=\"images/vendo" +
            "r.png\" width=\"16\" height=\"16\" hspace=\"2\" /></td>\n              <td align=\"left\" ><a" +
            " href=\"report.aspx?det=web50getbymanufacturer&amp;title=Assets from ");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    956,
                    56,
                    false});
	// UrlEncode turns spaces into '+' and reserved characters into percent escapes. For example,
	// "Acme Corp" becomes "Acme+Corp" and "A&B" becomes "A%26B", which keeps an ampersand in a
	// name from splitting the query string.
	@__w.Write(System.Web.HttpUtility.UrlEncode(_dr["Vendor"].ToString()));
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
                                                                                                                                             
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1012,
                    19,
                    true});
	@__w.Write("&amp;@manufacturer=");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
                                      
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1031,
                    56,
                    false});
	// This copy uses the same encoding as the title copy. For an empty vendor both copies are
	// empty, leaving "title=Assets from " and "@manufacturer=" with no value.
	@__w.Write(System.Web.HttpUtility.UrlEncode(_dr["Vendor"].ToString()));
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1087,
                    2,
                    true});
	@__w.Write("\">");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1089,
                    42,
                    false});

                 // A DBNull vendor also converts to an empty string here, so missing and blank
                 // vendors both fall into the Unknown branch.
                 if (_dr["Vendor"].ToString() != "")
                {

            
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1131,
                    22,
                    false});
	// The name is HTML-encoded here because it is displayed as text, not placed in a URL. A vendor
	// such as "A&B" renders as "A&amp;B".
	@__w.Write(System.Web.HttpUtility.HtmlEncode(_dr["Vendor"]));
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1153,
                    12,
                    false});

                }
                else
                {
            
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1165,
                    7,
                    true});
	// Only the link text changes for an unknown vendor; the href written above still uses the
	// empty value.
	@__w.Write("Unknown");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1172,
                    7,
                    false});

                }
                
            
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1179,
                    56,
                    true});
	@__w.Write("</a></td>\n                <td align=\"right\" width=\"50\" >");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1235,
                    21,
                    false});
	// Total goes through the object overload of HtmlEncode, which turns the value into text before
	// encoding it for the cell.
	@__w.Write(System.Web.HttpUtility.HtmlEncode(_dr["Total"]));
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1256,
                    32,
                    true});
	@__w.Write("</td>\n            </tr>\n        ");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1288,
                    6,
                    false});

    }

            
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
	@__PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ManufacturerOverview.aspx",
                    1294,
                    20,
                    true});
	// Closes the table and container that were opened before the loop; this write happens whatever
	// the row count.
	@__w.Write("\n    </table>\n</div>");
	@__PageInspector_EndRenderTracing(new object[] {
                    @__w});
                }

        /// <summary>
        /// Looks the helper type up by assembly-qualified name with throwOnError set to false, so a
        /// missing assembly gives null instead of an exception, and then fetches the named public
        /// method from that type.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                // The target is a static method, hence the null instance; the array is passed
                // through unchanged as its arguments.
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer uses the static value the constructor loaded, so it relies on
            // construction having run before the framework calls this method.
            SetStringResourcePointer(global::ASP.widgets_manufactureroverview_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            AddWrappedFileDependencies(global::ASP.widgets_manufactureroverview_aspx.@__fileDependencies);
            // ValidateInput marks the request so that its form, query string and cookie values are
            // checked for potentially dangerous input when they are accessed, which covers
            // anything read later in this request.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2103191765;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request straight to the base handler, which runs the page life cycle that
            // ends in the render delegate.
            base.ProcessRequest(context);
        }
    }
}
