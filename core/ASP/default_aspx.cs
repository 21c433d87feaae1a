/*
 * Renders the dashboard page at ~/Default.aspx inside the main.master layout. The constructor and
 * FrameworkInitialize load the shared static resources and build the control tree, and two content
 * templates fill the master's HeadContent and MainContent placeholders. The head template writes
 * no-cache headers, version-stamped style and script links, and a long inline script. That script
 * is built from UTF-8 resource slices interleaved with page values such as NumberOfWidgets, tabID
 * and Loadertext. The body template draws a tab strip from the master's dsTabs rows, a hidden
 * header panel with a template radio list and a widget DataList bound through Eval, and an empty
 * mainWidgets container. Every render step is wrapped in Page Inspector tracing calls, resolved
 * once by reflection, which do nothing when that assembly cannot be found.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler type whose static fields are shared by every instance, while instance members
    /// run once per request. The order is: constructor, FrameworkInitialize building the tree, then
    /// rendering through the delegates installed by the build methods. The content templates
    /// registered in the tree builder only run when the master page instantiates its placeholders,
    /// so their build methods run after FrameworkInitialize has set the string resource pointer
    /// they rely on.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class default_aspx : global::ViewPage, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor that runs. It guards the one-time read of the string
        /// resource and the dependency list, so later instances reuse the static values instead of
        /// reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's embedded string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer at offset 0, and every WriteUTF8ResourceString call in the
        /// header renderer reads its byte range from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on. It is created once in the
        /// constructor and registered again on each instance by FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Static initializers run in declaration order when the type is first used, so the loader
        /// is called once for each of these three fields. A null result makes the matching wrapper
        /// skip its call, which turns every tracing call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Counterpart of the begin method. Every span opened by a begin call in the render methods
        /// is closed through this one, and the render code keeps begin and end strictly alternating
        /// on each path.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Used only by the control build methods, to attach a source position and length to each
        /// control right after it is created.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Sets the app-relative path on every instance, then loads the shared resource and
        /// dependency list only while the static flag is still false. After the first successful
        /// construction every later instance goes straight to the timeout assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public default_aspx() {
            base.AppRelativeVirtualPath = "~/Default.aspx";
            if ((global::ASP.default_aspx.@__initialized == false)) {
                // ReadStringResource supplies the object that FrameworkInitialize later hands to
                // SetStringResourcePointer. The offsets used by the header renderer, such as 84333
                // and 89201, index into this resource, so the resource and those offsets must stay
                // consistent.
                global::ASP.default_aspx.@__stringResource = base.ReadStringResource();
                // The list covers the page, its master and both code files, so each of the four
                // paths is tied to this page through the wrapped dependencies that
                // FrameworkInitialize registers.
                global::ASP.default_aspx.@__fileDependencies = base.GetWrappedFileDependencies(new string[] {
                        "~/Default.aspx",
                        "~/main.master",
                        "~/main.master.cs",
                        "~/Default.aspx.cs"});
                // The flag is set only after both static fields are assigned. If either call above
                // throws, the flag stays false and the next construction tries the load again.
                global::ASP.default_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first. HttpServerUtility.ScriptTimeout is
            // measured in seconds, so 30000000 seconds is about 347 days (30000000 divided by
            // 86400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Template builder for the HeadContent placeholder. It adds no child controls and only
        /// installs a render delegate, so all of that container's output comes from the header
        /// render method and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(@__RenderHeaderContent));
        }

        /// <summary>
        /// Writes the head markup as alternating literal and expression spans, each wrapped in a
        /// Begin/End tracing pair. The tracing arguments are the writer, the page path, a start, a
        /// length and a flag that is true for literal text and false for code. Starts chain: 479
        /// plus 9 gives the next start 488, and 488 plus 117 gives 605. A branch leaves its last
        /// span open, and the End after the block closes it.
        /// </summary>
        private void @__RenderHeaderContent(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(479)),
                        ((short)(9)),
                        true});
            // A whitespace literal gets its own span like any longer literal. Every write in this
            // method is bracketed the same way, whatever its size.
            @__w.Write("\n        ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // This code span holds the three response settings below rather than a write. Its flag
            // is false, marking code, while the surrounding literal spans pass true.
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(488)),
                        ((short)(117)),
                        false});

            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(605)),
                        ((short)(72)),
                        true});
            // Each asset URL ends with a question mark followed by the web version. A new version
            // value therefore gives every file listed here a new URL, while an unchanged value
            // keeps the same URL for each file.
            @__w.Write("\n<link rel=\"stylesheet\" type=\"text/css\" href=\"css/jquery.jqplot.min.css?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(677)),
                        ((short)(29)),
                        false});
            // GetWebversion is called once per asset, always with false. Each result is
            // HTML-encoded before it goes into the attribute, so characters such as a quote or
            // ampersand in the version cannot end the attribute early.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(706)),
                        ((short)(50)),
                        true});
            // The literal first closes the stylesheet link's href and tag, then opens the next
            // script tag up to its query mark. That is why the version write after it lands in
            // that script's URL and not the previous one's.
            @__w.Write("\" />\n <script src=\"js/jquery.textarea-expander.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(756)),
                        ((short)(29)),
                        false});
            // Same version suffix as the stylesheet, applied to the textarea expander script.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(785)),
                        ((short)(209)),
                        true});
            // The conditional comment loads excanvas only in browsers that honour Internet
            // Explorer conditional comments and report a version below 9; other browsers read the
            // whole block as an HTML comment. The literal then opens the jqPlot main script tag so
            // that the next write supplies its version.
            @__w.Write("\" type=\"text/javascript\"></script> \n<!--[if lt IE 9]><script language=\"javascript\" type=\"text/javascript\" src=\"js/excanvas.js\"></script><![endif]-->\n<script type=\"text/javascript\" src=\"js/jquery.jqplot.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(994)),
                        ((short)(29)),
                        false});
            // Version suffix for the jqPlot core script. The plugin scripts that follow each take
            // their own suffix from a separate call.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1023)),
                        ((short)(77)),
                        true});
            // Each plugin literal closes the previous script tag and opens the next one.
            // Reordering these pairs changes which file receives which suffix, and load order
            // matters because plugins are written after the core they extend.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.pieRenderer.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1100)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1129)),
                        ((short)(77)),
                        true});
            // Bar renderer tag, written after the pie renderer and before the axis and label
            // renderers, keeping the same literal-then-version rhythm.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.barRenderer.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1206)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1235)),
                        ((short)(86)),
                        true});
            // Category axis renderer tag. Its trace length of 86 matches the longer file name in
            // this literal.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.categoryAxisRenderer.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1321)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1350)),
                        ((short)(77)),
                        true});
            // Point labels plugin tag, opened here and completed by the version write and the next
            // literal.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.pointLabels.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1427)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1456)),
                        ((short)(88)),
                        true});
            // Canvas axis tick renderer tag.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.canvasAxisTickRenderer.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1544)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1573)),
                        ((short)(84)),
                        true});
            // Canvas text renderer tag, the last of the canvas-based plugins in this sequence.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.canvasTextRenderer.min.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1657)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1686)),
                        ((short)(64)),
                        true});
            // sorttable.js is loaded between the jqPlot plugins and the highlighter, with the same
            // version suffix.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/sorttable.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1750)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1779)),
                        ((short)(73)),
                        true});
            // The highlighter script's name has no .min part, unlike most jqPlot files above; it
            // still gets the same suffix.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/jqplot.highlighter.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1852)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1881)),
                        ((short)(63)),
                        true});
            // xml2json.js tag, followed by its version write.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/xml2json.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1944)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(1973)),
                        ((short)(71)),
                        true});
            // ConfigTable.js.aspx is requested like the static scripts, with the version appended
            // after its query mark.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/ConfigTable.js.aspx?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(2044)),
                        ((short)(29)),
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(2073)),
                        ((short)(60)),
                        true});
            // JSON2.js is the last script tag opened before the inline script text.
            @__w.Write("\"></script>\n<script type=\"text/javascript\" src=\"js/JSON2.js?");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(2133)),
                        ((short)(28)),
                        false});
            // The version value closes out the JSON2.js URL.
            @__w.Write(LS.General.GetWebversion(false));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(2161)),
                        ((short)(848)),
                        true});
            // Writes 848 bytes of inline markup from the string resource starting at offset 84333.
            // The next slice begins at 85181, exactly 84333 plus 848, and that chaining continues
            // through every later slice. Each offset and length must therefore stay paired with
            // the resource's contents.
            this.WriteUTF8ResourceString(@__w, 84333, 848, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3009)),
                        ((short)(23)),
                        false});
            // NumberOfWidgets is placed between two resource slices, so its text lands inside the
            // inline script exactly where the first slice stops.
            @__w.Write(NumberOfWidgets);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3032)),
                        ((short)(583)),
                        true});
            // 583 bytes at 85181. Its trace span starts at 3032, which is 3009 plus the 23
            // characters of the NumberOfWidgets expression.
            this.WriteUTF8ResourceString(@__w, 85181, 583, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3615)),
                        ((short)(30)),
                        false});
            // The current user's PageID is followed by the literal ', tabID: , which shows that
            // PageID sits inside a single-quoted script string while tabID follows as a bare
            // value. LS.User.Current() is called again further down, each time as a separate call.
            @__w.Write(LS.User.Current().PageID);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3645)),
                        ((short)(10)),
                        true});
            // This short literal ends the PageID string and begins the next script property, so
            // the two writes around it must stay in this order.
            @__w.Write("\', tabID: ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3655)),
                        ((short)(11)),
                        false});
            // tabID is written as-is. With a value such as 7 the script reads tabID: 7.
            @__w.Write(tabID);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(3666)),
                        ((short)(603)),
                        true});
            // 603 bytes at 85764, which is 85181 plus 583. After this slice the script continues
            // into the save check below.
            this.WriteUTF8ResourceString(@__w, 85764, 603, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4269)),
                        ((short)(42)),
                        false});
            // Only the exact query value 1 for save adds the AddWidgetsToggle() call. A missing
            // parameter reads as null, and any other value such as true skips the call. Either way
            // the End after the block closes whichever span is still open.
            if ((Request.QueryString["save"] == "1")) {
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(4311)),
                            ((short)(19)),
                            true});
                // Emitted as a bare statement inside the inline script, so it runs wherever the
                // surrounding resource text has placed it.
                @__w.Write("AddWidgetsToggle();");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(4330)),
                            ((short)(7)),
                            false});

            }
            // On the false path this closes the span begun before the if. On the true path it
            // closes the span opened at the end of the branch, so each path still alternates Begin
            // and End.
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4337)),
                        ((short)(133)),
                        true});
            // Emits a change handler for inputs under .templatelist, the CssClass given to the
            // template radio list. The handler cancels the event's default action, posts the
            // selected value as the template parameter, and then reloads this tab.
            @__w.Write("\n            $(\".templatelist input\").on(\"change\", function(event) {\n                event.preventDefault();\n                $.post(\"");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4470)),
                        ((short)(26)),
                        false});
            // PathPrefix is prepended to both URLs in the handler, the save post and the reload,
            // so both resolve against the same base.
            @__w.Write(LS.General.PathPrefix());
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4496)),
                        ((short)(44)),
                        true});
            // The save request's query carries action=savetemplate and the tab id written next.
            // The template value is appended in the browser from the radio input that changed.
            @__w.Write("usersettings.aspx?action=savetemplate&tabID=");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4540)),
                        ((short)(11)),
                        false});
            // The same tabID value appears three times in this handler and again later; each time
            // it is written from the page, not read from the browser.
            @__w.Write(tabID);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4551)),
                        ((short)(133)),
                        true});
            // The posted body is an empty string, so the chosen radio value travels only in the
            // query string. The success callback sets window.togglehead before assigning
            // window.location.
            @__w.Write("&template=\"+$(this).val(), \"\", function(data) {\n\n                    window.togglehead = true;\n                    window.location =\"");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4684)),
                        ((short)(26)),
                        false});
            // Base for the reload URL, matching the prefix used for the post.
            @__w.Write(LS.General.PathPrefix());
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4710)),
                        ((short)(19)),
                        true});
            // The reload goes to default.aspx with the same tabID, so after saving the browser
            // shows the tab it was already on.
            @__w.Write("default.aspx?tabID=");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4729)),
                        ((short)(11)),
                        false});
            @__w.Write(tabID);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(4740)),
                        ((short)(1395)),
                        true});
            // 1395 bytes at 86367, which is 85764 plus 603. Its trace span starts at 4740, which
            // is 4729 plus 11.
            this.WriteUTF8ResourceString(@__w, 86367, 1395, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(6135)),
                        ((short)(12)),
                        false});
            // tabID is placed between two resource slices, so its value lands inside the script
            // where the slice at 86367 ends.
            @__w.Write(tabID);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(6147)),
                        ((short)(737)),
                        true});
            // 737 bytes at 87762, which is 86367 plus 1395. The writes that follow finish
            // attributes this slice leaves open.
            this.WriteUTF8ResourceString(@__w, 87762, 737, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(6884)),
                        ((short)(30)),
                        false});
            // The result of LS.Tr.Do for Delete goes into a single-quoted attribute that the
            // following literal closes before the onclick that calls DeleteWidget.
            @__w.Write(LS.Tr.Do("Delete", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(6914)),
                        ((short)(105)),
                        true});
            // The arrow-4 and editb image classes written here are among the selectors that the
            // restriction script further down removes.
            @__w.Write("\' onclick=\'DeleteWidget(this)\'/><img class=\'arrow-4\' src=\'images/move.png\' height=\'16\' width=\'16\' title=\'");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7019)),
                        ((short)(28)),
                        false});
            // The Move text goes into the title attribute of the move image opened by the literal
            // just before.
            @__w.Write(LS.Tr.Do("Move", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7047)),
                        ((short)(51)),
                        true});
            // Opens the edit image's title attribute, which the next write fills.
            @__w.Write("\'/><img class=\'editb\' src=\'images/edit.png\' title=\'");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7098)),
                        ((short)(28)),
                        false});
            // Edit text for the editb image's title.
            @__w.Write(LS.Tr.Do("Edit", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7126)),
                        ((short)(702)),
                        true});
            // 702 bytes at 88499, which is 87762 plus 737. The literal after it repeats the Delete
            // and Move attribute sequence.
            this.WriteUTF8ResourceString(@__w, 88499, 702, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7828)),
                        ((short)(30)),
                        false});
            // Second Delete title. It sits in the same position relative to DeleteWidget as the
            // first one.
            @__w.Write(LS.Tr.Do("Delete", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7858)),
                        ((short)(105)),
                        true});
            // Same delete-and-move markup as before. This time no edit image follows, and the next
            // resource slice takes its place.
            @__w.Write("\' onclick=\'DeleteWidget(this)\'/><img class=\'arrow-4\' src=\'images/move.png\' height=\'16\' width=\'16\' title=\'");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7963)),
                        ((short)(28)),
                        false});
            // Move title for the second move image.
            @__w.Write(LS.Tr.Do("Move", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(7991)),
                        ((short)(8431)),
                        true});
            // The largest slice, 8431 bytes at 89201 (88499 plus 702). The trace start 7991 plus
            // 8431 gives 16422, the start of the Loadertext span.
            this.WriteUTF8ResourceString(@__w, 89201, 8431, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(16422)),
                        ((short)(17)),
                        false});
            // Loadertext is followed by a semicolon, so its value ends a script statement.
            @__w.Write(Loadertext);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(16439)),
                        ((short)(15)),
                        true});
            // Literal that ends the Loadertext statement and indents before the role checks, which
            // emit more script into the same block.
            @__w.Write(";\n\n            ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(16454)),
                        ((short)(73)),
                        false});
            // Emits the removal of editing controls only when isGlobal is true and the user is not
            // in the Restricted role. The removed selectors cover the move and edit images, the
            // tab edit links, #btnDeleteTab and the #addc link from the tab strip.
            if ((this.isGlobal && (LS.User.Current().IsInRole(LS.Enums.Permission.Restricted) == false))) {
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(16527)),
                            ((short)(109)),
                            true});
                // Runs in the browser after the elements exist. The server still renders the
                // controls, and this script strips them from the page.
                @__w.Write(" \n                $(\".DeleteWidget, .arrow-4, .editb, #btnDeleteTab, .editTab, #addc\").remove();\n            ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(16636)),
                            ((short)(81)),
                            false});
            }
            // Independent of isGlobal. Any user not in the Restricted role gets script that
            // removes #globalConfig. On a global tab such a user gets both blocks, while a
            // Restricted user gets neither.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.Restricted) == false)) {
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(16717)),
                            ((short)(59)),
                            true});
                // Removes the element with id globalConfig from the page in the browser.
                @__w.Write(" \n                $(\"#globalConfig\").remove();\n            ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(16776)),
                            ((short)(5)),
                            false});
            }
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(16781)),
                        ((short)(166)),
                        true});
            // Closes the document-ready block opened in the resource text and ends the script tag.
            // It also adds a click handler delegated from document, so it applies to matching
            // links present at click time. The handler cancels navigation for an anchor that is
            // the first child of #tabdrag, an id only the current tab's div carries.
            @__w.Write("\n        });\n// end document ready\n\n        $(document).on(\'click\', \'#tabdrag a:first-child\', function(e) {\n            e.preventDefault();\n        });\n    </script>\n");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Resolves a static tracing method by name from an assembly-qualified type name.
        /// Type.GetType returns null rather than throwing when the type cannot be found, so without
        /// that assembly every loaded method is null and all tracing is skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string @helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " +
                    "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=n" +
                    "eutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helpers != null)) {
                // GetMethod returns null for a name the type does not declare, which the wrappers
                // treat the same as a missing type.
                return helpers.GetMethod(@helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the resolved method as a static method with the packed argument array. When
        /// resolution failed, nothing is traced and rendering continues unchanged.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] @parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.default_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// End wrapper with the same null guard. It takes only the writer, which ties it to the
        /// most recent open Begin on that writer.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] @parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.default_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens MainContent. It is the first child added by the
        /// body-content builder and is bound to this page as its template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(17042)),
                    ((short)(5)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same null guard as the render tracing wrappers. The build methods use it to tag each new
        /// control with its position and length.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] @parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.default_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal placed as the first child of the body div, before the menubar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n        ");
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(17077)),
                    ((short)(9)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menubar div, stores it in the Div1 field and gives it a render delegate.
        /// Because it has no parsed children, everything inside the div comes from the tab-strip
        /// renderer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlDiv1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field assignment happens before any property is set, so Div1 refers to this
            // control from the moment the tree is built.
            this.@Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menubar");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "*height: auto;");
            // With a render delegate set, the div's inner content is produced by the renderer and
            // not by a child control list.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderDiv1));
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(17086)),
                    ((short)(69)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Draws the tab strip from the master's dsTabs rows. For each row it writes an li, a left
        /// edge image, the tab div and a right edge image, using the white-bordered variants when
        /// the row's tabid string equals tabID.ToString(). Example: with tabID 5 and rows 3 and 5,
        /// row 3 gets tabl.png and tabback.png with grey borders. Row 5 gets tablw.png,
        /// tabbackw.png, the tabdrag id and, unless its name is Main page, an edit link.
        /// </summary>
        private void @__RenderDiv1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Opens with an End and ends with a Begin left open, the reverse of the header
            // renderer. When adding writes, keep that shape so that Begin and End go on
            // alternating.
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(17155)),
                        ((short)(145)),
                        true});
            // Starts the menu header and the floating ul that holds one li per tab row.
            @__w.Write("\n            <div id=\"menuheader\">\n                <div><ul style=\"float:left; list-style:none; padding: 0px; margin: 0px;\">\n                    ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(17300)),
                        ((short)(193)),
                        false});
            int c = 0;
            // The cast requires the page's master to be of type main, which the tree builder names
            // through MasterPageFile; a master of another type fails here with an invalid cast. An
            // empty table produces an empty ul followed only by the add links.
            foreach (global::System.Data.DataRow d in ((global::main)(Master)).dsTabs.Rows) {
                c++;
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(17493)),
                            ((short)(41)),
                            true});
                // Each li gets an id made of tabid followed by the row's value, for example
                // tabid7.
                @__w.Write("\n                           <li id=\"tabid");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(17534)),
                            ((short)(32)),
                            false});
                // The cell's string form goes straight into the id attribute.
                @__w.Write(d["tabid"].ToString());
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(17566)),
                            ((short)(30)),
                            true});
                @__w.Write("\">\n                           ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(17596)),
                            ((short)(83)),
                            false});
                // The comparison is on strings, so the row value and tabID must format
                // identically. A stored 5 matches a tabID of 5, but the text 05 would not match 5.
                if ((d["tabid"].ToString() == tabID.ToString())) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(17679)),
                                ((short)(116)),
                                true});
                    // Left edge of the current tab, drawn with a white bottom border so it joins
                    // the content area below.
                    @__w.Write("\n                            <div style=\"float: left; margin-left: 4px;\">\n                                <img src=\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(17795)),
                                ((short)(25)),
                                false});
                    // PathPrefix makes the edge image path absolute against the same base used by
                    // the script URLs.
                    @__w.Write(LS.General.PathPrefix());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(17820)),
                                ((short)(118)),
                                true});
                    // tablw.png is the current-tab variant of the left edge image.
                    @__w.Write("images/tablw.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #FFFFFF;\"/></div>\n                            ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(17938)),
                                ((short)(12)),
                                false});
                }
                else {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(17950)),
                                ((short)(116)),
                                true});
                    // Left edge for a non-current tab. The markup is the same apart from the image
                    // name and the grey border colour.
                    @__w.Write("\n                            <div style=\"float: left; margin-left: 4px;\">\n                                <img src=\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18066)),
                                ((short)(25)),
                                false});
                    @__w.Write(LS.General.PathPrefix());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18091)),
                                ((short)(113)),
                                true});
                    // tabl.png with the grey #cccccc border marks a tab that is not selected.
                    @__w.Write("images/tabl.png\" width=\"3\" height=\"21\" style=\"border-bottom: 1px solid #cccccc;\"/></div>\n                        ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18204)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18210)),
                            ((short)(27)),
                            true});
                // Starts the tab body div. The attributes that follow are spliced into it by the
                // next three writes.
                @__w.Write("\n\n                    <div ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18237)),
                            ((short)(57)),
                            false});
                // Only the current tab's div gets id tabdrag. If two rows carry the same tabid as
                // tabID, both divs receive it.
                if ((d["tabid"].ToString() == tabID.ToString())) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18294)),
                                ((short)(12)),
                                true});
                    @__w.Write("id=\"tabdrag\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18306)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18312)),
                            ((short)(31)),
                            true});
                // Opens the style attribute. The background and border declarations from the next
                // branch go into the same attribute before it is closed.
                @__w.Write(" style=\"float:left;height:18px;");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18343)),
                            ((short)(57)),
                            false});
                // Same current-tab test a third time. Each check calls ToString again on the same
                // cell and on tabID.
                if ((d["tabid"].ToString() == tabID.ToString())) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18400)),
                                ((short)(74)),
                                true});
                    // The white background and border make the current tab look joined to the page
                    // below it.
                    @__w.Write("background-image:url(images/tabbackw.png);border-bottom:1px solid #FFFFFF;");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18474)),
                                ((short)(12)),
                                false});
                }
                else {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18486)),
                                ((short)(73)),
                                true});
                    // Grey background variant for every other tab.
                    @__w.Write("background-image:url(images/tabback.png);border-bottom:1px solid #cccccc;");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18559)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18565)),
                            ((short)(55)),
                            true});
                // Padding ends the style attribute and the tag, so content written after this goes
                // inside the tab div.
                @__w.Write("padding:3px 5px 0px 5px;\">\n                            ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18620)),
                            ((short)(50)),
                            false});
                // GlobalTabs is compared with the string True, which is how a boolean value
                // formats through ToString. A DBNull cell formats as an empty string and gets no
                // marker.
                if ((d["GlobalTabs"].ToString() == "True")) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18670)),
                                ((short)(33)),
                                true});
                    // The globalSq span marks a global tab ahead of its name link.
                    @__w.Write(" <span class=\"globalSq\"></span>  ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(18703)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18709)),
                            ((short)(121)),
                            true});
                // Every tab, current or not, links back to Default.aspx with its own tabID.
                @__w.Write(" \n                            <a class=\"selecttab\" style=\"margin-left: 2px; margin-right: 2px;\" href=\"Default.aspx?tabID=");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18830)),
                            ((short)(19)),
                            false});
                // The cell object is passed directly to the writer, which formats it as text.
                @__w.Write(d["tabid"]);
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18849)),
                            ((short)(31)),
                            true});
                @__w.Write("\">\n                            ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18880)),
                            ((short)(34)),
                            false});
                // The tab name is HTML-encoded, so characters such as < or & in a name display as
                // text and do not become markup.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(d["TabName"].ToString()));
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18914)),
                            ((short)(62)),
                            true});
                // Closes the name link. The optional edit link is written next, inside the same
                // div.
                @__w.Write("</a>\n                            \n                            ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(18976)),
                            ((short)(140)),
                            false});
                // The edit link appears only on the current tab and only when its name is not
                // exactly Main page. Equals is case-sensitive, so a tab named main page still gets
                // the link. The lookup uses tabname while the link text uses TabName; DataRow
                // column lookup by name falls back to a case-insensitive match, so both resolve to
                // the same column when only one such column exists.
                if (((d["tabid"].ToString() == tabID.ToString()) 
                            && !d["tabname"].ToString().Equals("Main page"))) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19116)),
                                ((short)(88)),
                                true});
                    // The editTab class is one of the selectors the restriction script removes for
                    // global tabs.
                    @__w.Write("\n                            <a class=\"editTab\" rel=\"Edit Tab\" href=\"EditTab.aspx?tabID=");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19204)),
                                ((short)(32)),
                                false});
                    // The edit link targets EditTab.aspx with the row's tabid, which here equals
                    // tabID.
                    @__w.Write(d["tabid"].ToString());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19236)),
                                ((short)(12)),
                                true});
                    @__w.Write("\"><img src=\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19248)),
                                ((short)(25)),
                                false});
                    @__w.Write(LS.General.PathPrefix());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19273)),
                                ((short)(115)),
                                true});
                    // Small edit icon placed inside the edit link.
                    @__w.Write("images/editsm.png\" width=\"10\" height=\"10\" border=\"0\" style=\"padding-left: 4px;\" /></a>\n                            ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19388)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(19394)),
                            ((short)(48)),
                            true});
                // Closes the tab body div before the right edge image.
                @__w.Write("\n                    </div>\n                    ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(19442)),
                            ((short)(80)),
                            false});
                // The right edge mirrors the left: tabrw.png with a white border for the current
                // tab, tabr.png with a grey one otherwise.
                if ((d["tabid"].ToString() == tabID.ToString())) {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19522)),
                                ((short)(82)),
                                true});
                    @__w.Write("\n                    <div style=\"float: left;\">\n                        <img src=\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19604)),
                                ((short)(25)),
                                false});
                    @__w.Write(LS.General.PathPrefix());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19629)),
                                ((short)(110)),
                                true});
                    // Current-tab right edge with the white bottom border.
                    @__w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" width=\"3\" height=\"21\"/></div>\n                    ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19739)),
                                ((short)(59)),
                                false});
                }
                else {
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19798)),
                                ((short)(82)),
                                true});
                    @__w.Write("\n                    <div style=\"float: left;\">\n                        <img src=\"");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19880)),
                                ((short)(25)),
                                false});
                    @__w.Write(LS.General.PathPrefix());
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(19905)),
                                ((short)(109)),
                                true});
                    // Non-current right edge with the grey border.
                    @__w.Write("images/tabr.png\" style=\"border-bottom: 1px solid #cccccc;\" width=\"3\" height=\"21\"/></div>\n                    ");
                    @__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    @__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Default.aspx",
                                ((short)(20014)),
                                ((short)(6)),
                                false});
                }
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(20020)),
                            ((short)(44)),
                            true});
                // Closes the li. The next row repeats the whole sequence from the li opening.
                @__w.Write("\n                    </li>\n\n                ");
                @__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                @__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Default.aspx",
                            ((short)(20064)),
                            ((short)(7)),
                            false});
            }
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20071)),
                        ((short)(196)),
                        true});
            // After the loop, the Add Widgets link with id addc and the Add New Tab dialog link
            // are each written once, however many rows there were.
            @__w.Write("</ul>\n                <div style=\"float: left;padding-top:3px;\">\n                    &nbsp;&nbsp;<span class=\"sml\"><a href=\"#\" id=\"addc\" style=\"cursor: pointer;\"><img\n                        src=\"");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20267)),
                        ((short)(25)),
                        false});
            @__w.Write(LS.General.PathPrefix());
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20292)),
                        ((short)(194)),
                        true});
            // The Add New Tab link carries the dialog class and points at AddTabs.aspx. The next
            // write sets the base for its icon.
            @__w.Write("images/plus.png\" width=\"11\" height=\"11\" />\n                        Add Widgets</a>&nbsp;&nbsp;<a class=\"addnewtab dialog\" rel=\"Add Tab\" href=\"AddTabs.aspx\"><img\n                            src=\"");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20486)),
                        ((short)(25)),
                        false});
            @__w.Write(LS.General.PathPrefix());
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20511)),
                        ((short)(168)),
                        true});
            // Ends the header and adds a clearall div after the floated tab list.
            @__w.Write("images/plus.png\" width=\"11\" height=\"11\" />\n                            Add New Tab</a></span></div>\n            </div>\n            <div class=\"clearall\"></div>\n        ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // This Begin is the method's last call. Its matching End is not issued inside this
            // method.
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20679)),
                        ((short)(6)),
                        false});
        }

        /// <summary>
        /// Whitespace literal added after the menubar div as the body div's last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    ");
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(20685)),
                    ((short)(5)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body div and stores it in the body field. Its children are added in the order
        /// whitespace, menubar div, whitespace, and they render in that order because the div has
        /// no render delegate of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlbody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@body = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "body";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends to the div's children, so the order of these calls is the
            // render order.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlDiv1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(17047)),
                    ((short)(3649)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that writes an empty testdialog div between the body div and the header panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    <div id=\"testdialog\"></div>\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(20696)),
                    ((short)(37)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of eight template choices. Each has a value from 1 to 8 and an image tag as its
        /// Text, and that value is what the .templatelist change handler posts as template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            // The Text carries an img element pointing at template1.png sized 60 by 19, and each
            // later item uses the image with its own number.
            @__ctrl.Text = "<img src=\"images/template1.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second choice, value 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "<img src=\"images/template2.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third choice, value 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "<img src=\"images/template3.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth choice, value 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "<img src=\"images/template4.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth choice, value 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "<img src=\"images/template5.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth choice, value 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            @__ctrl.Text = "<img src=\"images/template6.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh choice, value 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            @__ctrl.Text = "<img src=\"images/template7.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last choice, value 8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "<img src=\"images/template8.png\" height=\"19\" width=\"60\"/>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the radio list's item collection in the order 1 to 8. With RepeatColumns 2 and the
        /// list's default vertical direction, values 1 to 4 fill the first column and 5 to 8 the
        /// second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the template radio list and stores it in the template field. AutoPostBack is
        /// off, so choosing an option does not post the form, and only the emitted script reacts to
        /// the change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControltemplate() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@template = @__ctrl;
            // ApplyStyleSheetSkin runs before the properties below are set, so the values assigned
            // here take precedence over a stylesheet skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "template";
            // This class name is the hook for the .templatelist input selector in the inline
            // script. Renaming one requires renaming the other.
            @__ctrl.CssClass = "templatelist";
            @__ctrl.AutoPostBack = false;
            @__ctrl.RepeatColumns = 2;
            this.@__BuildControl__control6(@__ctrl.Items);
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(20957)),
                    ((short)(1116)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template content for the widget list: four static pieces interleaved with three
        /// bound values. They render as static 0, value 0, static 1, value 1, static 2, value 2,
        /// static 3. ControlID therefore fills xml:lang, Icon fills the img src, and Controlname
        /// becomes the widgetLnk link text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\n                                <div xml:lang=\"");
            @__ctrl.SetStaticString(1, "\" class=\"drag\">\n                                    <img style=\"margin-bottom: -5px;\" src=\"");
            @__ctrl.SetStaticString(2, "\" width=\"16\" height=\"16\"/>\n                                    <a class=\"widgetLnk\" title=\"D" +
                    "rag and drop this widget below\" href=\"#1\">\n                                   " +
                    "     ");
            @__ctrl.SetStaticString(3, "</a>\n                                </div>\n                            ");
            // The bound slots are filled only when DataBinding fires. Until a DataBind call
            // reaches this item, the bound slots contribute no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(22279)),
                    ((short)(383)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each item while the DataList binds. Eval reads the named field from the current
        /// data item, and Convert.ToString formats it with the current culture. The indexes 0 to 2
        /// must match the three bound slots declared by the constructor's second argument.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("ControlID"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Convert.ToString(this.Eval("Icon"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, global::System.Convert.ToString(this.Eval("Controlname"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template method the DataList calls once for each item. It adds a fresh copy of the bound
        /// literal to that item's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the widget DataList and stores it in listDiv. RepeatColumns 4 with vertical
        /// direction fills columns top to bottom, so 10 items form 3 rows, with items 1 to 3 in the
        /// first column and item 10 alone in the fourth. Items exist only after a DataBind call
        /// reaches this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControllistDiv() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.@listDiv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The item template is a compiled builder around the method that adds the bound
            // literal, so every item gets its own controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "listDiv";
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(22149)),
                    ((short)(640)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header panel, hidden at first by its inline display none. It adds the radio
        /// list and then the DataList as children, and the renderer refers to them as Controls[0]
        /// and Controls[1], so the two orders must match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpageHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@pageHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pageHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "pageHeader");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;float:left;");
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.@__BuildControltemplate();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DataList @__ctrl2 = this.@__BuildControllistDiv();
            @__parser.AddParsedSubObject(@__ctrl2);
            // With this delegate the panel's two children are not rendered automatically. The
            // renderer places each one explicitly inside its table cells.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpageHeader));
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(20733)),
                    ((short)(89)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays the two children out in a table: the radio list in a 200-wide cell, the widget list
        /// in the next cell, and a drag-and-drop hint image positioned absolutely 136px from the
        /// top.
        /// </summary>
        private void @__RenderpageHeader(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(20822)),
                        ((short)(135)),
                        true});
            @__w.Write("\n        <table style=\"background-color: #FFFFFF;\">\n            <tr>\n                <td width=\"200\" valign=\"top\">\n                    ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Child rendering is not wrapped here. The End just before closes the literal span,
            // the next Begin opens after the child, and the child carries trace data attached when
            // it was built.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(22073)),
                        ((short)(76)),
                        true});
            @__w.Write("\n                    <td align=\"left\" valign=\"top\">\n                        ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Controls[1] is the widget DataList. It renders its table of bound items here, or
            // nothing visible when no items were bound.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(22789)),
                        ((short)(90)),
                        true});
            @__w.Write("\n                    </td>\n                    <td align=\"left\" valign=\"bottom\"><img src=\"");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(22879)),
                        ((short)(25)),
                        false});
            // Base prefix for the hint image path, the same as the other images on the page.
            @__w.Write(LS.General.PathPrefix());
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(22904)),
                        ((short)(232)),
                        true});
            // Ends the table and adds a bluel div after it, still inside the pageHeader div.
            @__w.Write("images/dragdrop.png\" width=\"65\" height=\"70\" title=\"Drag & Drop Widgets to custom" +
                    "ize your page\" style=\"position:absolute;z-index:97;top:136px;\"/></td>\n            " +
                    "</tr>\n        </table>\n        <div class=\"bluel\">\n        </div>\n    ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Default.aspx",
                        ((short)(23136)),
                        ((short)(6)),
                        false});
        }

        /// <summary>
        /// Literal with a clear div between the header panel and the widget container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    <div class=\"clear\">\n    </div>\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(23142)),
                    ((short)(40)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that forms the whole content of mainWidgets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    ");
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(23219)),
                    ((short)(5)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mainWidgets div, stores it in its field and gives it only a whitespace
        /// child. It has no render delegate, so it outputs just that child inside the div tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmainWidgets() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@mainWidgets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mainWidgets";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control18();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(23182)),
                    ((short)(48)),
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last literal of MainContent: a MessageDialog carrying the hide class and holding an
        /// ajaxLoading element, and an iframe named frmwidget with display none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    <div id=\"MessageDialog\" title=\"Loading\" class=\"hide\">\n        <div class=" +
                    "\"ajaxLoading\">\n        </div>\n    </div>\n    <iframe name=\"frmwidget\" style=\"d" +
                    "isplay: none\"></iframe>\n    </div>\n");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    ((short)(23230)),
                    ((short)(191)),
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MainContent placeholder's children in render order: whitespace, the body div
        /// with the tab strip, testdialog, the hidden header panel, a clear div, mainWidgets, and
        /// then the dialog and iframe literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlbody();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlpageHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlmainWidgets();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Sets page-level options before any content exists. It names the master file, sets UTF-8
        /// response encoding, and turns off view state and event validation, so no view state is
        /// written and posted values are not checked against rendered ones. InitializeCulture runs
        /// next, then the two content templates are registered under the master's placeholder
        /// names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.default_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/main.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // HeadContent and MainContent must match placeholder IDs in main.master. A name with
            // no matching placeholder leaves that template out of the output.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals sit at the page's top level. With a master page, the
            // visible output comes from the master and these content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// Order matters here. The string resource pointer must be in place before any render
        /// method calls WriteUTF8ResourceString, and the tree is built before the dependencies are
        /// registered. ValidateInput makes the request check its form, query and cookie collections
        /// when they are first read, which includes the QueryString lookup for save in the header
        /// renderer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first, so the framework's own setup is done before the resource
            // pointer and the tree are added.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(((object[])(global::ASP.default_aspx.@__fileDependencies)));
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value rather than computing one. Nothing else in this class reads or
        /// derives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1750111599;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs this instance through the page lifecycle:
        /// tree building, then rendering through the templates and delegates above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
