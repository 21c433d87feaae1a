/*
 * Renders a dashboard widget that counts active assets per operating system name and service pack,
 * and shows each group as an icon, a link to a detailed report and a number. The constructor loads
 * the page's static markup resource and its file dependency list into static fields once.
 * FrameworkInitialize then hands both to the page and builds a control tree whose only output is
 * the render delegate, which the page framework calls later to write the response. Inside that
 * delegate, a permission check and one database query come first, then two static markup blocks
 * are written around a loop over the result rows. Every write is bracketed by Begin and End
 * tracing calls, which reach a helper through reflection and do nothing when it can't be loaded.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Data;
    
    
    /// <summary>
    ///widgets_windowsos_aspx 的类定义
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_windowsos_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once per AppDomain by the first instance, so the string resource and file dependency
        /// list are read only once and shared by every later request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer with offset 0, and the two WriteUTF8ResourceString calls in the
        /// render delegate read their blocks at offsets 24599 and 24860 of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the page's own path. Every instance passes
        /// this one shared value to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The attribute makes the debugger step over this constructor by default, so stepping into
        /// a request lands in the page's own logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_windowsos_aspx() {
            // This is set on every instance, not only the first, because it is per-instance state
            // that the page uses to locate itself.
            this.AppRelativeVirtualPath = "~/Widgets/WindowsOS.aspx";
            // The check reads a static flag, so the resource read and dependency setup below run
            // on the first construction in the AppDomain and are skipped afterwards.
            if ((global::ASP.widgets_windowsos_aspx.@__initialized == false)) {
                // The static markup blocks written later by WriteUTF8ResourceString are read from
                // this resource, so it must be loaded before FrameworkInitialize points the page
                // at it.
                global::ASP.widgets_windowsos_aspx.@__stringResource = this.ReadStringResource();
                // Recording the page file as a dependency lets a change to WindowsOS.aspx
                // invalidate this page type.
                global::ASP.widgets_windowsos_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/Widgets/WindowsOS.aspx"});
                // The flag is set only after both static fields are assigned, so a later instance
                // that sees true finds both values in place.
                global::ASP.widgets_windowsos_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so this effectively removes the request time limit for
            // this page. The grouping query below can then run long without the request being
            // aborted.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Exposes the request's profile with its static type narrowed to DefaultProfile, so page
        /// code can use it without casting.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so a profile object of another type throws
                // InvalidCastException, while a null profile gives null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means Page_Load and similar handlers are not wired up by name. All the
        /// work of this page happens in the render delegate instead.
        /// </summary>
        protected override bool @SupportAutoEvents {
            // The getter takes no input and returns the same value on every call.
            get {
                // With false, the auto-wiring described above is off, so a Page_Load method added
                // to this class would not run unless it is attached by hand.
                return false;
            }
        }
        
        /// <summary>
        /// Gives page code the application object typed as the global_asax class rather than the
        /// base HttpApplication.
        /// </summary>
        protected global::ASP.global_asax @ApplicationInstance {
            get {
                // The cast throws if the running application instance is not a global_asax, the
                // same way as the Profile property.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Called once per instance from FrameworkInitialize, with the page itself passed as
        /// __ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_windowsos_aspx @__ctrl) {
            // The content type is text/html, since every write below emits HTML markup.
            @__ctrl.ContentType = "text/html";
            // UTF-8 response encoding matches the resource blocks, which are written through
            // WriteUTF8ResourceString.
            @__ctrl.ResponseEncoding = "utf-8";
            // View state is off because the page has no controls whose state needs to round-trip
            // between requests.
            @__ctrl.EnableViewState = false;
            // Event validation is off as well, since the page has no postback controls to
            // validate.
            @__ctrl.EnableEventValidation = false;
            // Culture is set up here, before any rendering, so culture-dependent formatting is
            // settled before any value from the query is converted to text.
            @__ctrl.InitializeCulture();
            // All output comes from __Render__control1, which is registered here as the render
            // delegate. There are no child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Renders one floating block per OS and service pack group. Each block has an icon, a link
        /// to the detailed report and the count. Each write is wrapped in a Begin/End tracing pair
        /// whose arrays hold the writer, the page path, an offset, a length and a literal flag.
        /// These calls do nothing when the tracing helper is absent.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The opening span covers offset 261 and length 1116 of the page markup, with the
            // literal flag false because it holds code (the headers, the permission check and the
            // query). 261 + 1116 = 1377, which is the start offset of the next span, and every
            // later span also starts where the one before ended.
            object[] trace3 = new object[5];
            trace3[0] = __w;
            trace3[1] = "/Widgets/WindowsOS.aspx";
            trace3[2] = 261;
            trace3[3] = 1116;
            trace3[4] = false;

            #line default
            #line hidden
            
            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This Begin stays open across the query. When there are no rows it is closed only by
            // the final End at the bottom. Otherwise, the first End in the else branch closes it.
            // In both cases each Begin is matched by exactly one End.
            __PageInspector_BeginRenderTracing(trace3);

            #line default
            #line hidden
            
            #line 3 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            
            // These three headers stop browsers and proxies from caching the widget, so each
            // refresh shows current counts.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            // Expires is measured in minutes, so -1 puts the expiry one minute in the past and the
            // response is stale as soon as it arrives.
            Response.Expires = -1;
            // The permission check runs before the query, so a user without Login permission is
            // redirected without hitting the database.
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Login);
            // Only assets with Assettype -1 and State 1 are counted. The inner query groups by
            // service pack and OS name rather than by OScode. Codes that share a name are merged,
            // and MAX keeps a single code for the outer join. For example, codes '6.1.7600' and
            // '6.1.7601' with the same name and SP 1, counting 3 and 4 assets, become one row with
            // Total 7. A null SP counts as 0. The outer LEFT JOIN falls back to 'Win ' + code and
            // seven10.png when no name or image is found. Rows without a Sortorder are listed last
            // through 9999.
            DataTable dt = LS.DB.ExecuteDataset(@"SELECT OSCount.OS, OSCount.Servicepack, OSCount.Total, COALESCE (tsysOS.OSname, 'Win ' + OSCount.OS) AS Osname, COALESCE (tsysOS.Image, 'seven10.png') AS image 
                                        FROM (SELECT COALESCE (tblAssets.SP, 0) AS Servicepack, MAX(COALESCE (tblAssets.OScode, '0')) AS OS, COUNT(tblAssets.AssetID) AS Total FROM tblAssets 
                                        INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID INNER JOIN tsysOS ON tsysOS.OScode = tblassets.OScode WHERE (tblAssets.Assettype = - 1) 
                                        AND (tblAssetCustom.State = 1) GROUP BY COALESCE (tblAssets.SP, 0), COALESCE (tsysOS.OSname, '0')) OSCount 
                                        LEFT OUTER JOIN tsysOS ON OSCount.OS = tsysOS.OScode ORDER BY COALESCE (tsysOS.Sortorder, 9999)");
			// When the query returns no rows, nothing is written at all, not even the surrounding
			// static markup.
			if (dt.Rows.Count <=0)
			{
			
            #line default
            #line hidden
            
            #line 18 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
             
			}
			else
			{
			
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The End arrays hold only the writer. Position in the call sequence, not the array
            // contents, pairs each End with its Begin.
            object[] trace12 = new object[1];
            trace12[0] = __w;

            #line default
            #line hidden
            
            #line 21 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This End closes the span opened before the query, and it is reached only when there
            // is at least one row.
            __PageInspector_EndRenderTracing(trace12);

            #line default
            #line hidden
            
            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1377 with length 261 is marked literal (true). Its length matches the 261 bytes
            // written from the resource just below.
            object[] trace25 = new object[5];
            trace25[0] = __w;
            trace25[1] = "/Widgets/WindowsOS.aspx";
            trace25[2] = 1377;
            trace25[3] = 261;
            trace25[4] = true;

            #line default
            #line hidden
            
            #line 21 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the first static resource block.
            __PageInspector_BeginRenderTracing(trace25);

            #line default
            #line hidden
            
            #line 21 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Writes a fixed block of static markup from the page's string resource. The block
            // opens the container around the per-row output.
            this.@WriteUTF8ResourceString(@__w, 24599, 261, true);
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the span of the resource block.
            object[] trace28 = new object[1];
            trace28[0] = __w;

            #line default
            #line hidden
            
            #line 21 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This End pairs with the Begin right above the resource write.
            __PageInspector_EndRenderTracing(trace28);

            #line default
            #line hidden
            
            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1638 with length 77 is code, not literal. 1377 + 261 = 1638, so it follows the
            // resource block directly and covers the foreach statement.
            object[] trace31 = new object[5];
            trace31[0] = __w;
            trace31[1] = "/Widgets/WindowsOS.aspx";
            trace31[2] = 1638;
            trace31[3] = 77;
            trace31[4] = false;

            #line default
            #line hidden
            
            #line 22 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This Begin opens before the loop starts, and the first End inside the loop body
            // closes it.
            __PageInspector_BeginRenderTracing(trace31);

            #line default
            #line hidden
            
            #line 22 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // One block is written per result row, in the query's sort order.
            foreach (DataRow dr in dt.Rows) {
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // On the first pass this End closes the span opened before the loop. On every later
            // pass it closes the span opened at the end of the previous pass.
            object[] trace34 = new object[1];
            trace34[0] = __w;

            #line default
            #line hidden
            
            #line 23 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Because of that, each iteration starts with no span left open.
            __PageInspector_EndRenderTracing(trace34);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1715 with length 169 is literal. 1638 + 77 = 1715, and it covers the opening
            // div and the start of the img tag.
            object[] trace37 = new object[5];
            trace37[0] = __w;
            trace37[1] = "/Widgets/WindowsOS.aspx";
            trace37[2] = 1715;
            trace37[3] = 169;
            trace37[4] = true;

            #line default
            #line hidden
            
            #line 23 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the div and img markup.
            __PageInspector_BeginRenderTracing(trace37);

            #line default
            #line hidden
            
            #line 23 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Each block has a fixed width of 160px and floats left, so the groups flow into
            // columns. nowrap keeps the name and count on one line.
            __w.Write("\n                                    <div style=\"width: 160px; float:left; white-space: nowrap; margin-right: 10px;\">\n                                         <img src=\"");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the div and img literal span.
            object[] trace40 = new object[1];
            trace40[0] = __w;

            #line default
            #line hidden
            
            #line 24 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next write produces the first part of the image source.
            __PageInspector_EndRenderTracing(trace40);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1884 with length 25 is code, covering the PathPrefix expression. 1715 + 169 =
            // 1884.
            object[] trace43 = new object[5];
            trace43[0] = __w;
            trace43[1] = "/Widgets/WindowsOS.aspx";
            trace43[2] = 1884;
            trace43[3] = 25;
            trace43[4] = false;

            #line default
            #line hidden
            
            #line 24 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the PathPrefix expression.
            __PageInspector_BeginRenderTracing(trace43);

            #line default
            #line hidden
            
            #line 24 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            
                                            // PathPrefix is put before the image path so the icon
                                            // resolves no matter where the widget is embedded.
                                            __w.Write(LS.General.PathPrefix());
                                        
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the PathPrefix span.
            object[] trace46 = new object[1];
            trace46[0] = __w;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next piece of the src attribute is a literal folder name.
            __PageInspector_EndRenderTracing(trace46);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1909 with length 7 is literal. Its length equals the seven characters of
            // "images/", and 1884 + 25 = 1909.
            object[] trace49 = new object[5];
            trace49[0] = __w;
            trace49[1] = "/Widgets/WindowsOS.aspx";
            trace49[2] = 1909;
            trace49[3] = 7;
            trace49[4] = true;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the folder name.
            __PageInspector_BeginRenderTracing(trace49);

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The src attribute is built from three parts: prefix, this folder, and the encoded
            // image name. For example, a row whose image falls back to seven10.png gives
            // PathPrefix() followed by "images/seven10.png".
            __w.Write("images/");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the folder name span.
            object[] trace52 = new object[1];
            trace52[0] = __w;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The image name written next comes from the row.
            __PageInspector_EndRenderTracing(trace52);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1916 with length 21 is code, covering the encoded image expression. 1909 + 7 =
            // 1916.
            object[] trace55 = new object[5];
            trace55[0] = __w;
            trace55[1] = "/Widgets/WindowsOS.aspx";
            trace55[2] = 1916;
            trace55[3] = 21;
            trace55[4] = false;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the image name expression.
            __PageInspector_BeginRenderTracing(trace55);

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The image name comes from the database, so it is HTML-encoded inside the src
            // attribute.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["image"]));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the image name span.
            object[] trace58 = new object[1];
            trace58[0] = __w;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal that ends the img tag.
            __PageInspector_EndRenderTracing(trace58);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 1937 with length 121 is literal. 1916 + 21 = 1937.
            object[] trace61 = new object[5];
            trace61[0] = __w;
            trace61[1] = "/Widgets/WindowsOS.aspx";
            trace61[2] = 1937;
            trace61[3] = 121;
            trace61[4] = true;

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the end of the img tag.
            __PageInspector_BeginRenderTracing(trace61);

            #line default
            #line hidden
            
            #line 25 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The leading quote closes the src attribute opened earlier. The icon is drawn at 10
            // by 10 pixels and floated left, so the link that follows sits beside it.
            __w.Write("\" width=\"10\" height=\"10\" hspace=\"2\" vspace=\"2\" style=\"float: left;\" />\n                                                  ");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the img tag span.
            object[] trace64 = new object[1];
            trace64[0] = __w;

            #line default
            #line hidden
            
            #line 26 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the branch that chooses which link to write.
            __PageInspector_EndRenderTracing(trace64);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2058 with length 127 is code and covers the if condition on the OS name. 1937 +
            // 121 = 2058.
            object[] trace67 = new object[5];
            trace67[0] = __w;
            trace67[1] = "/Widgets/WindowsOS.aspx";
            trace67[2] = 2058;
            trace67[3] = 127;
            trace67[4] = false;

            #line default
            #line hidden
            
            #line 26 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This Begin is closed either by the first End inside the if block or, when the
            // condition is false, by the End at the top of the else block.
            __PageInspector_BeginRenderTracing(trace67);

            #line default
            #line hidden
            
            #line 26 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The comparison ignores case. A group named "not scanned" gets a fixed link with SP 0
            // instead of one built from its own values.
            if (dr["OSName"].ToString().ToLowerInvariant() != "not scanned")
                                                {
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Reached only when the name is not "not scanned". It closes the span opened for the
            // condition.
            object[] trace70 = new object[1];
            trace70[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // From here the link to the report is built from this row's name and service pack.
            __PageInspector_EndRenderTracing(trace70);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2185 with length 101 is literal and covers the start of the anchor up to the
            // title text. 2058 + 127 = 2185.
            object[] trace73 = new object[5];
            trace73[0] = __w;
            trace73[1] = "/Widgets/WindowsOS.aspx";
            trace73[2] = 2185;
            trace73[3] = 101;
            trace73[4] = true;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the start of the anchor.
            __PageInspector_BeginRenderTracing(trace73);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The &amp; entities are needed because the link sits inside an HTML attribute. The
            // browser decodes them to & before it requests report.aspx.
            __w.Write("<a style=\"float: left;\" href=\"report.aspx?det=Web50GetOSSP&amp;title=Computers with operating system ");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the anchor start span.
            object[] trace76 = new object[1];
            trace76[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The title value written next is the row's encoded OS name.
            __PageInspector_EndRenderTracing(trace76);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2286 with length 56 is code, covering the first UrlEncode expression. 2185 +
            // 101 = 2286.
            object[] trace79 = new object[5];
            trace79[0] = __w;
            trace79[1] = "/Widgets/WindowsOS.aspx";
            trace79[2] = 2286;
            trace79[3] = 56;
            trace79[4] = false;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the encoded title.
            __PageInspector_BeginRenderTracing(trace79);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The OS name is URL-encoded here for the title and again below for the @OS parameter,
            // so spaces and ampersands in names don't break the query string.
            __w.Write(System.Web.HttpUtility.UrlEncode(dr["OSName"].ToString()));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the encoded title span.
            object[] trace82 = new object[1];
            trace82[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal parameter name for the OS value.
            __PageInspector_EndRenderTracing(trace82);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2342 with length 9 is literal. The nine characters are "&amp;@OS=".
            object[] trace85 = new object[5];
            trace85[0] = __w;
            trace85[1] = "/Widgets/WindowsOS.aspx";
            trace85[2] = 2342;
            trace85[3] = 9;
            trace85[4] = true;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the OS parameter name.
            __PageInspector_BeginRenderTracing(trace85);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The @OS key is separated from the title value by the entity form of the ampersand.
            __w.Write("&amp;@OS=");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the OS parameter name span.
            object[] trace88 = new object[1];
            trace88[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The same encoded name is written again as the OS value.
            __PageInspector_EndRenderTracing(trace88);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2351 with length 56 is code. It is the same length as the title expression
            // because the expression is identical. 2342 + 9 = 2351.
            object[] trace91 = new object[5];
            trace91[0] = __w;
            trace91[1] = "/Widgets/WindowsOS.aspx";
            trace91[2] = 2351;
            trace91[3] = 56;
            trace91[4] = false;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the encoded OS value.
            __PageInspector_BeginRenderTracing(trace91);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // HttpUtility.UrlEncode writes a space as "+", so a name such as "Win 7" becomes
            // "Win+7". The fixed link in the else branch uses %20 instead, and both decode to a
            // space in a query string.
            __w.Write(System.Web.HttpUtility.UrlEncode(dr["OSName"].ToString()));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the encoded OS value span.
            object[] trace94 = new object[1];
            trace94[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal parameter name for the service pack.
            __PageInspector_EndRenderTracing(trace94);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2407 with length 9 is literal. The nine characters are "&amp;@SP=". 2351 + 56 =
            // 2407.
            object[] trace97 = new object[5];
            trace97[0] = __w;
            trace97[1] = "/Widgets/WindowsOS.aspx";
            trace97[2] = 2407;
            trace97[3] = 9;
            trace97[4] = true;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the SP parameter name.
            __PageInspector_BeginRenderTracing(trace97);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This adds the service pack key to the link.
            __w.Write("&amp;@SP=");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the SP parameter name span.
            object[] trace100 = new object[1];
            trace100[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The SP value written next comes from the row.
            __PageInspector_EndRenderTracing(trace100);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2416 with length 61 is code, covering the encoded service pack expression.
            object[] trace103 = new object[5];
            trace103[0] = __w;
            trace103[1] = "/Widgets/WindowsOS.aspx";
            trace103[2] = 2416;
            trace103[3] = 61;
            trace103[4] = false;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the encoded SP value.
            __PageInspector_BeginRenderTracing(trace103);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The service pack is passed as its text form. A null SP reaches here as 0 because of
            // the COALESCE in the query.
            __w.Write(System.Web.HttpUtility.UrlEncode(dr["Servicepack"].ToString()));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the SP value span.
            object[] trace106 = new object[1];
            trace106[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal that ends the href.
            __PageInspector_EndRenderTracing(trace106);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2477 with length 2 is literal. Its two characters are the quote and the angle
            // bracket written below.
            object[] trace109 = new object[5];
            trace109[0] = __w;
            trace109[1] = "/Widgets/WindowsOS.aspx";
            trace109[2] = 2477;
            trace109[3] = 2;
            trace109[4] = true;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the end of the href.
            __PageInspector_BeginRenderTracing(trace109);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Ends the href attribute and the anchor start tag. The link text is written after the
            // if/else rejoins.
            __w.Write("\">");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the span that ends the href.
            object[] trace112 = new object[1];
            trace112[0] = __w;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the branch braces.
            __PageInspector_EndRenderTracing(trace112);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2479 with length 119 is code and covers the closing brace, the else and its
            // opening brace.
            object[] trace115 = new object[5];
            trace115[0] = __w;
            trace115[1] = "/Widgets/WindowsOS.aspx";
            trace115[2] = 2479;
            trace115[3] = 119;
            trace115[4] = false;

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // On the true branch this Begin stays open past the else block. The End after the else
            // block closes it.
            __PageInspector_BeginRenderTracing(trace115);

            #line default
            #line hidden
            
            #line 28 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            }
                                                else
                                                {
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Reached only on the else branch. It closes the span opened for the if condition.
            object[] trace118 = new object[1];
            trace118[0] = __w;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // From here the fixed link for the not-scanned group is written.
            __PageInspector_EndRenderTracing(trace118);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2598 with length 30 is literal and matches the 30 characters of the anchor
            // start written below. 2479 + 119 = 2598.
            object[] trace121 = new object[5];
            trace121[0] = __w;
            trace121[1] = "/Widgets/WindowsOS.aspx";
            trace121[2] = 2598;
            trace121[3] = 30;
            trace121[4] = true;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the fixed anchor start.
            __PageInspector_BeginRenderTracing(trace121);

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Only this branch puts PathPrefix before report.aspx. The other branch writes
            // report.aspx with no prefix.
            __w.Write("<a style=\"float: left;\" href=\"");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the fixed anchor start span.
            object[] trace124 = new object[1];
            trace124[0] = __w;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the PathPrefix expression for the fixed link.
            __PageInspector_EndRenderTracing(trace124);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2628 with length 25 is code and covers the same PathPrefix expression used for
            // the icon.
            object[] trace127 = new object[5];
            trace127[0] = __w;
            trace127[1] = "/Widgets/WindowsOS.aspx";
            trace127[2] = 2628;
            trace127[3] = 25;
            trace127[4] = false;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the PathPrefix expression.
            __PageInspector_BeginRenderTracing(trace127);

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The prefix goes directly before the report path written next.
            __w.Write(LS.General.PathPrefix());

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the PathPrefix span.
            object[] trace130 = new object[1];
            trace130[0] = __w;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the fixed report path.
            __PageInspector_EndRenderTracing(trace130);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2653 with length 161 is literal. 2628 + 25 = 2653.
            object[] trace133 = new object[5];
            trace133[0] = __w;
            trace133[1] = "/Widgets/WindowsOS.aspx";
            trace133[2] = 2653;
            trace133[3] = 161;
            trace133[4] = true;

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the fixed report path.
            __PageInspector_BeginRenderTracing(trace133);

            #line default
            #line hidden
            
            #line 31 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // A fixed link for the not-scanned group. It hard-codes @OS=Not%20scanned and @SP=0
            // rather than using the row's values.
            __w.Write("report.aspx?det=Web50GetOSSP&amp;title=Computers with operating system not scanned&amp;@OS=Not%20scanned&amp;@SP=0\">\n                                            ");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the fixed report path span.
            object[] trace136 = new object[1];
            trace136[0] = __w;

            #line default
            #line hidden
            
            #line 32 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the closing brace of the else block.
            __PageInspector_EndRenderTracing(trace136);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2814 with length 6 is code and covers the closing brace of the else block. 2653
            // + 161 = 2814.
            object[] trace139 = new object[5];
            trace139[0] = __w;
            trace139[1] = "/Widgets/WindowsOS.aspx";
            trace139[2] = 2814;
            trace139[3] = 6;
            trace139[4] = false;

            #line default
            #line hidden
            
            #line 32 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This Begin, on the else branch only, is closed by the End just after the block.
            __PageInspector_BeginRenderTracing(trace139);

            #line default
            #line hidden
            
            #line 32 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            }

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Both branches meet here. This End closes the span opened before the else keyword on
            // the true branch, or the one opened at the end of the else block.
            object[] trace142 = new object[1];
            trace142[0] = __w;

            #line default
            #line hidden
            
            #line 33 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // From here both branches share the link text and count.
            __PageInspector_EndRenderTracing(trace142);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2820 with length 22 is code, covering the encoded OS name used as link text.
            object[] trace145 = new object[5];
            trace145[0] = __w;
            trace145[1] = "/Widgets/WindowsOS.aspx";
            trace145[2] = 2820;
            trace145[3] = 22;
            trace145[4] = false;

            #line default
            #line hidden
            
            #line 33 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the link text.
            __PageInspector_BeginRenderTracing(trace145);

            #line default
            #line hidden
            
            #line 33 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The name from the database is HTML-encoded, since it ends up as the link text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["OSName"]));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the link text span.
            object[] trace148 = new object[1];
            trace148[0] = __w;

            #line default
            #line hidden
            
            #line 33 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the service pack suffix check.
            __PageInspector_EndRenderTracing(trace148);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 2842 with length 166 is code and covers the service pack if condition. 2820 +
            // 22 = 2842.
            object[] trace151 = new object[5];
            trace151[0] = __w;
            trace151[1] = "/Widgets/WindowsOS.aspx";
            trace151[2] = 2842;
            trace151[3] = 166;
            trace151[4] = false;

            #line default
            #line hidden
            
            #line 34 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // When the condition is false, the End after the if block closes this Begin directly.
            __PageInspector_BeginRenderTracing(trace151);

            #line default
            #line hidden
            
            #line 34 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The " SP" suffix is left out for service pack 0 and for empty values. For example,
            // SP 1 renders as "Name SP1 :", while SP 0 renders as "Name :".
            if (dr["Servicepack"].ToString() != "0" && dr["Servicepack"].ToString() != "")
                                             {
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Reached only when a suffix is written. It closes the span of the condition.
            object[] trace154 = new object[1];
            trace154[0] = __w;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The suffix is written in two parts: a literal and the encoded value.
            __PageInspector_EndRenderTracing(trace154);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3008 with length 3 is literal, matching the three characters of " SP". 2842 +
            // 166 = 3008.
            object[] trace157 = new object[5];
            trace157[0] = __w;
            trace157[1] = "/Widgets/WindowsOS.aspx";
            trace157[2] = 3008;
            trace157[3] = 3;
            trace157[4] = true;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the " SP" literal.
            __PageInspector_BeginRenderTracing(trace157);

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The leading space separates the suffix from the OS name.
            __w.Write(" SP");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the " SP" span.
            object[] trace160 = new object[1];
            trace160[0] = __w;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the service pack number.
            __PageInspector_EndRenderTracing(trace160);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3011 with length 27 is code, covering the encoded service pack expression.
            object[] trace163 = new object[5];
            trace163[0] = __w;
            trace163[1] = "/Widgets/WindowsOS.aspx";
            trace163[2] = 3011;
            trace163[3] = 27;
            trace163[4] = false;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the service pack number.
            __PageInspector_BeginRenderTracing(trace163);

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // HtmlEncode takes the object here and converts it to text before encoding, so the
            // number appears directly after "SP" with no space.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["Servicepack"]));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the service pack number span.
            object[] trace166 = new object[1];
            trace166[0] = __w;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the closing brace of the if block.
            __PageInspector_EndRenderTracing(trace166);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3038 with length 6 is code and covers the closing brace of the if block. 3011 +
            // 27 = 3038.
            object[] trace169 = new object[5];
            trace169[0] = __w;
            trace169[1] = "/Widgets/WindowsOS.aspx";
            trace169[2] = 3038;
            trace169[3] = 6;
            trace169[4] = false;

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the closing brace.
            __PageInspector_BeginRenderTracing(trace169);

            #line default
            #line hidden
            
            #line 36 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            }

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the brace span when the suffix was written, or the condition span when it was
            // skipped.
            object[] trace172 = new object[1];
            trace172[0] = __w;

            #line default
            #line hidden
            
            #line 37 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal that ends the link and opens the count.
            __PageInspector_EndRenderTracing(trace172);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3044 with length 81 is literal. 3038 + 6 = 3044.
            object[] trace175 = new object[5];
            trace175[0] = __w;
            trace175[1] = "/Widgets/WindowsOS.aspx";
            trace175[2] = 3044;
            trace175[3] = 81;
            trace175[4] = true;

            #line default
            #line hidden
            
            #line 37 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span that ends the link and starts the count.
            __PageInspector_BeginRenderTracing(trace175);

            #line default
            #line hidden
            
            #line 37 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The count goes in a bold element floated right, so inside the 160px block it lines
            // up at the right edge while the icon and link sit on the left.
            __w.Write(" :</a> <b style=\"float: right;\">\n                                                ");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the span that ends the link.
            object[] trace178 = new object[1];
            trace178[0] = __w;

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the count value.
            __PageInspector_EndRenderTracing(trace178);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3125 with length 21 is code, covering the encoded total. 3044 + 81 = 3125.
            object[] trace181 = new object[5];
            trace181[0] = __w;
            trace181[1] = "/Widgets/WindowsOS.aspx";
            trace181[2] = 3125;
            trace181[3] = 21;
            trace181[4] = false;

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the count.
            __PageInspector_BeginRenderTracing(trace181);

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The count is written without a link. Only the name part is clickable.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the count span.
            object[] trace184 = new object[1];
            trace184[0] = __w;

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Next comes the literal that closes the block.
            __PageInspector_EndRenderTracing(trace184);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3146 with length 87 is literal. 3125 + 21 = 3146.
            object[] trace187 = new object[5];
            trace187[0] = __w;
            trace187[1] = "/Widgets/WindowsOS.aspx";
            trace187[2] = 3146;
            trace187[3] = 87;
            trace187[4] = true;

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span that closes the block.
            __PageInspector_BeginRenderTracing(trace187);

            #line default
            #line hidden
            
            #line 38 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the bold count and the row's div. The non-breaking space keeps a small gap
            // after the count.
            __w.Write("</b>&nbsp;\n\n                                    </div>\n                                ");

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the span for the end of the block.
            object[] trace190 = new object[1];
            trace190[0] = __w;

            #line default
            #line hidden
            
            #line 40 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the loop's closing brace.
            __PageInspector_EndRenderTracing(trace190);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3233 with length 7 is code and covers the loop's closing brace. 3146 + 87 =
            // 3233.
            object[] trace193 = new object[5];
            trace193[0] = __w;
            trace193[1] = "/Widgets/WindowsOS.aspx";
            trace193[2] = 3233;
            trace193[3] = 7;
            trace193[4] = false;

            #line default
            #line hidden
            
            #line 40 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This Begin is left open at the end of each pass. The next pass's first End, or the
            // End after the loop, closes it.
            __PageInspector_BeginRenderTracing(trace193);

            #line default
            #line hidden
            
            #line 40 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            }

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Runs once after the last row and closes the span opened at the end of the final
            // pass.
            object[] trace196 = new object[1];
            trace196[0] = __w;

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // From here the closing static block is written.
            __PageInspector_EndRenderTracing(trace196);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3240 with length 265 is literal. Its length matches the 265 bytes of the
            // closing resource block. 3233 + 7 = 3240.
            object[] trace199 = new object[5];
            trace199[0] = __w;
            trace199[1] = "/Widgets/WindowsOS.aspx";
            trace199[2] = 3240;
            trace199[3] = 265;
            trace199[4] = true;

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the span for the closing resource block. The resource offset used below,
            // 24860, is 24599 + 261, so the two blocks are adjacent in the resource.
            __PageInspector_BeginRenderTracing(trace199);

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Writes the static markup block that closes the container opened before the loop.
            this.@WriteUTF8ResourceString(@__w, 24860, 265, true);
            
            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Closes the resource block span.
            object[] trace202 = new object[1];
            trace202[0] = __w;

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The next span covers the closing brace of the else block.
            __PageInspector_EndRenderTracing(trace202);

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Span 3505 with length 5 is code and covers the closing brace of the else branch.
            // 3240 + 265 = 3505.
            object[] trace205 = new object[5];
            trace205[0] = __w;
            trace205[1] = "/Widgets/WindowsOS.aspx";
            trace205[2] = 3505;
            trace205[3] = 5;
            trace205[4] = false;

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // Opens the last span of the non-empty path. The final End below closes it.
            __PageInspector_BeginRenderTracing(trace205);

            #line default
            #line hidden
            
            #line 41 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            
            
			}

            #line default
            #line hidden

            #line 1 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // The final End array, like every End array, holds only the writer.
            object[] trace208 = new object[1];
            trace208[0] = __w;

            #line default
            #line hidden
            
            #line 44 "C:\Lansweeper\website\Widgets\WindowsOS.aspx"
            // This runs on both paths. It closes the span opened before the query when there were
            // no rows, or the span opened at the end of the else branch otherwise.
            __PageInspector_EndRenderTracing(trace208);

            #line default
            #line hidden
        }

        #region Runtime Instrumentation Helper Methods
        /// <summary>
        /// Looks up the tracing helper by its full assembly name. Because throwOnError is false, a
        /// missing assembly gives null instead of an exception, and tracing is then skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The lookup uses an assembly-qualified name with ignoreCase false, so the type is
            // found only if that exact assembly can be loaded into the AppDomain.
            var type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", /*throwOnError*/ false, /*ignoreCase*/ false);
            // A missing type gives null. A present type gives whatever public method matches the
            // name, or null if there is none.
            return type != null ? type.GetMethod(helperName) : null;
        }
        
        /// <summary>
        /// Resolved once per type. A null result is what turns every BeginRenderTracing call into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        /// <summary>
        /// Each call checks the cached MethodInfo, so the cost when tracing is off is a single null
        /// test.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            // The field is static and is initialised once for the type, so this check sees the
            // same result on every request.
            if (__PageInspector_BeginRenderTracingMethod != null) {
                // A static method is invoked, so the target is null. The array elements become the
                // method's arguments in order.
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved the same way as the Begin method. Either one may be null independently of the
        /// other.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        /// <summary>
        /// Mirrors the Begin wrapper. It takes the one-element array that holds only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            // With a null MethodInfo the call does nothing and the response is unaffected.
            if (__PageInspector_EndRenderTracingMethod != null) {
                // Any exception thrown by the helper reaches the caller wrapped in a
                // TargetInvocationException, as reflection invokes always do.
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        #endregion
        
        /// <summary>
        /// Runs once per instance during request processing, after the constructor has filled the
        /// static fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            // The string resource pointer has to be set before the control tree is built and
            // rendered, because the render delegate reads static markup through it.
            base.FrameworkInitialize();
            // The offset 0 means resource offsets passed to WriteUTF8ResourceString, such as
            // 24599, count from the start of the loaded resource.
            this.SetStringResourcePointer(global::ASP.widgets_windowsos_aspx.@__stringResource, 0);
            // Building the tree here sets the response settings and registers the render delegate
            // before the page lifecycle reaches rendering.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list with this instance, so a change to the page
            // file is tracked for the page type.
            this.AddWrappedFileDependencies(global::ASP.widgets_windowsos_aspx.@__fileDependencies);
            // ValidateInput turns on lazy request validation. Form, query string or cookie values
            // that look like markup then throw when the page reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// The debugger steps over this method as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value for every instance and call. The page framework uses it
            // to identify this page type.
            return -1225848638;
        }
        
        /// <summary>
        /// This is the IHttpHandler entry point for a request to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The base page runs the full lifecycle from here, including FrameworkInitialize and,
            // later, the render delegate that writes the widget.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
