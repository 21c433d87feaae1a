/*
 * Serves an administrator-only help page that writes plugin installation instructions straight to
 * the response, with no server controls. The constructor records the virtual path and, for the
 * first instance only, loads the shared string resource and file dependencies into static fields.
 * FrameworkInitialize then points the page at that resource, builds the tree (which only installs
 * a render delegate) and turns on request validation. At render time the delegate checks the
 * caller's role, then picks one of three instruction blocks from the "br" request value. Each
 * block mixes literal strings, slices of the resource and the site path prefix, and every output
 * chunk is framed by optional Page Inspector tracing calls.
 */
namespace ASP {
    using System;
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
    /// Implements IReadOnlySessionState, so the request gets session state but may only read it;
    /// the IHttpHandler entry point is ProcessRequest below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configureplugin_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor once the two statics below are filled; later instances skip
        /// that work and reuse them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource. It is read once and passed to
        /// SetStringResourcePointer for every instance, and the WriteUTF8ResourceString calls in
        /// the render method read slices of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the markup file, built once and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configureplugin_aspx() {
            string[] dependencies;
            // Each instance records its own app-relative path; only the block below is shared
            // across instances.
            this.AppRelativeVirtualPath = "~/ConfigurePlugin.aspx";
            // First-instance check: reading the resource and building the dependency list happen
            // once per type, not once per request.
            if ((global::ASP.configureplugin_aspx.@__initialized == false)) {
                global::ASP.configureplugin_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/ConfigurePlugin.aspx";
                global::ASP.configureplugin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.configureplugin_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, and 30000000 seconds is about 347 days, so a
            // long-running request is in effect never cut off.
            this.Server.ScriptTimeout = 30000000;
        }

        
        /// <summary>
        /// Typed view of Context.Profile; the explicit cast throws InvalidCastException if the
        /// profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name; all of this
        /// page's work happens in the render delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the HTTP application; the cast throws if the running application is not
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Because SetRenderMethodDelegate replaces the normal rendering of child controls,
        /// everything this page outputs comes from __Render__control1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.configureplugin_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set while the tree is built, ahead of rendering, so any culture-dependent
            // output in the render delegate already sees it.
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole response body in markup order: the role check, a style block, then
        /// exactly one of three instruction branches chosen by the "br" value.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
 // Each Begin/End pair frames one chunk of output for the Page Inspector helpers; when those
 // helpers did not load, both calls do nothing.
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 221, 77, false } );
  // Runs before any markup is written, so whatever it does to the response happens while the body
  // is still empty.
  LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Administrator); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 298, 177, true } );
            // Literal style block, sent on every branch before the branch is chosen.
            @__w.Write("\n\n<style type=\"text/css\">\n    \n    .ui-widget-content a \n    {\n        c" +
                    "olor: #0084B4;\n    }\n    \n    .ui-widget-content a:hover\n    {\n        color:" +
                    " #f60;\n    }\n    \n</style>\n\n");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 475, 35, false } );
 // Request["br"] searches the query string, form, cookies and server variables in turn, and a
 // missing value is null and falls to the final else. The comparison is exact and case-sensitive:
 // ?br=edge takes this branch, while ?br=Edge or ?br=EDGE go to the default branch.
 if (Request["br"] == "edge") { 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 510, 358, true } );
   // WriteUTF8ResourceString copies the slice of the string resource given by offset 986 and size
   // 358 to the writer.
   this.WriteUTF8ResourceString(@__w, 986, 358, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 868, 47, false } );
 } else if (Request["br"] == "ff") { 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 // The "ff" branch: resource text, then a download link and screenshots, with each image URL
 // starting with the path prefix.
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 915, 312, true } );
   this.WriteUTF8ResourceString(@__w, 1344, 312, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1227, 25, false } );
// PathPrefix is written just before the literal that continues the src or href, so the relative
// image path in the next string is joined to it; moving either write would split the URL.
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1252, 193, true } );
            @__w.Write("img/ConfigurePlugin/Download-icon.png\" width=\"16\" height=\"16\" align=\"absbottom" +
                    "\" /> You can download the plugin here</a></p>\n    <p>This will activate a plugi" +
                    "n install window:</p>\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1445, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1470, 300, true } );
   this.WriteUTF8ResourceString(@__w, 1656, 300, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1770, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1795, 99, true } );
            @__w.Write("img/ConfigurePlugin/firefoxPlugin2.png\" style=\"width: 75%; height: 75%;\"/>\n   " +
                    " <br class=\"clear\"/>\n");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1894, 14, false } );
 } else { 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 // Default branch for any other or absent "br" value. It has the longest run of output,
 // alternating resource slices, prefix writes and literals.
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 1908, 366, true } );
   this.WriteUTF8ResourceString(@__w, 1956, 366, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2274, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2299, 201, true } );
            @__w.Write("img/ConfigurePlugin/Download-icon.png\" width=\"16\" height=\"16\" align=\"absbottom" +
                    "\" /> Download the installer here</a></p> \n    <p>Run the executable and restart" +
                    " your browser afterwards.</p>\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2500, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2525, 171, true } );
            @__w.Write("img/ConfigurePlugin/chromeExtensionExe.png\" height=\"300\" style=\"display: block" +
                    "\"/>\n    <p>After the browser restart you should get the following message.</p>" +
                    "\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2696, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2721, 250, true } );
            // This literal ends with an open img src attribute; the PathPrefix write after it
            // supplies the start of that URL.
            @__w.Write("img/ConfigurePlugin/chromeExtensionAdded.png\" height=\"100\" style=\"display: blo" +
                    "ck\"/>\n    <p>You are now ready to use the Lansweeper actions.</p>\n    <div styl" +
                    "e=\"background: rgb(255, 249, 237); padding: 10px 20px; margin-top: 20px;\">\n      " +
                    "  <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2971, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 2996, 474, true } );
   this.WriteUTF8ResourceString(@__w, 2322, 474, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3470, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3495, 175, true } );
            @__w.Write("img/ConfigurePlugin/lsplugin.PNG\" width=\"16\" height=\"16\" align=\"absbottom\" />" +
                    "Go to the Chrome webstore</a></p> \n    <p>Now click the \'Add To Chrome\' button" +
                    ".</p>\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3670, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3695, 183, true } );
            @__w.Write("img/ConfigurePlugin/chromeExtensionStore.png\" width=\"500\" style=\"display: block" +
                    "\"/>\n    <p>To finish the installation press the add button on de confirmation" +
                    " dialog.</p>\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3878, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 3903, 433, true } );
   this.WriteUTF8ResourceString(@__w, 2796, 433, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 4336, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 4361, 120, true } );
            @__w.Write("img/ConfigurePlugin/chromeMenuIcon.PNG\" align=\"absbottom\"/> &gt; More tools &gt;" +
                    " Extensions.    \n    </p>\n    <img src=\"");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 4481, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 4506, 491, true } );
   this.WriteUTF8ResourceString(@__w, 3229, 491, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 4997, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 5022, 446, true } );
   this.WriteUTF8ResourceString(@__w, 3720, 446, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 5468, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 5493, 969, true } );
   this.WriteUTF8ResourceString(@__w, 4166, 969, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 6462, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 6487, 679, true } );
   this.WriteUTF8ResourceString(@__w, 5135, 679, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 7166, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 7191, 295, true } );
   this.WriteUTF8ResourceString(@__w, 5814, 295, true); 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 7486, 25, false } );
@__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 7511, 102, true } );
            @__w.Write("img/ConfigurePlugin/chromePlugin2.png\" style=\"width: 75%; height: 75%; padding-" +
                    "left: 30px;\"/>\n    -->\n");
 __PageInspector_EndRenderTracing( new object[] { @__w } );
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ConfigurePlugin.aspx", 7613, 7, false } );
 } 
 __PageInspector_EndRenderTracing( new object[] { @__w } );
        }

		/// <summary>
		/// Looks up a static helper method by name on the trace helper type. Type.GetType is called
		/// with throwOnError false, so when that assembly cannot be loaded it returns null and this
		/// method returns null instead of throwing; GetMethod likewise returns null for an unknown
		/// name.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
			Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
			if (helpers != null) return helpers.GetMethod(helperName);

			return null;
		}

		/// <summary>
		/// Invokes the helper as a static method (null target) only when it was found; otherwise
		/// tracing is skipped with no effect on output.
		/// </summary>
		private void __PageInspector_BeginRenderTracing(object[] parameters) {
			if (__PageInspector_BeginRenderTracingMethod != null) __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
		}

		private void __PageInspector_EndRenderTracing(object[] parameters) {
			if (__PageInspector_EndRenderTracingMethod != null) __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
		}
        
        /// <summary>
        /// The resource pointer is set on each instance before rendering can happen, because the
        /// render delegate's WriteUTF8ResourceString calls read from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.configureplugin_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.configureplugin_aspx.@__fileDependencies);
            // ValidateInput turns on validation of the request collections, so the later
            // Request["br"] read in the render delegate throws HttpRequestValidationException if
            // those collections hold input that ASP.NET treats as dangerous.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this type; it does not vary by instance or request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1307842476;
        }
        
        /// <summary>
        /// Hands the request straight to the base page's life cycle and adds nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

		/// <summary>
		/// Static initializers resolve both helpers once per type. Either field stays null when its
		/// helper is unavailable, which turns the matching tracing wrapper into a no-op.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
		private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
	}
}
