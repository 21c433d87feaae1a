/*
 * Serves the first-run wizard script as a JavaScript response. The constructor loads the shared
 * string resource once per type. FrameworkInitialize points the instance at that resource and
 * installs __Render__control1 as the render delegate. Rendering then writes literal script text,
 * resource blocks and LS.General.PathPrefix() output in a fixed order. The script defines a
 * loading overlay, posts the serialized #frmwizard form to wizard.aspx and, on a "success" reply,
 * loads the next view into #FirstRunDialog. Optional Page Inspector tracing wraps each write and
 * does nothing when its assembly cannot be loaded.
 */
namespace ASP {
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.SessionState;
	
	[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class js_firstrun_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		
		/// <summary>
		/// Set by the first constructor run, so the string resource and file dependencies are read
		/// only once and then shared by every instance of this page type.
		/// </summary>
		private static bool __initialized;
		
		/// <summary>
		/// Shared block of literal script text. WriteUTF8ResourceString copies slices of it during
		/// rendering, after FrameworkInitialize has set it as the resource pointer.
		/// </summary>
		private static object __stringResource;
		
		/// <summary>
		/// Wrapped dependency on the .aspx source file, added to each instance in
		/// FrameworkInitialize.
		/// </summary>
		private static object __fileDependencies;
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public js_firstrun_js_aspx() {
			this.AppRelativeVirtualPath = "~/js/FirstRun.js.aspx";
			if ((ASP.js_firstrun_js_aspx.__initialized == false)) {
				ASP.js_firstrun_js_aspx.__stringResource = this.ReadStringResource();
				ASP.js_firstrun_js_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
							"~/js/FirstRun.js.aspx"});
				ASP.js_firstrun_js_aspx.__initialized = true;
			}
			// ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
			// per request.
			this.Server.ScriptTimeout = 30000000;
		}
		
		/// <summary>
		/// Direct cast of Context.Profile, so it is null when no profile is attached to the
		/// context.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Returning false stops the page from binding Page_Load-style handlers by name, so all
		/// output comes from the delegate set in __BuildControlTree.
		/// </summary>
		protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}
		
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlTree(js_firstrun_js_aspx __ctrl) {
			// Marks the response as UTF-8 JavaScript and turns off view state and event
			// validation, since the output is a script rather than a form page.
			__ctrl.ContentType = "text/javascript";
			__ctrl.ResponseEncoding = "utf-8";
			__ctrl.EnableViewState = false;
			__ctrl.EnableEventValidation = false;
			this.InitializeCulture();
			// Rendering goes through __Render__control1 instead of through child controls.
			__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
		}
		
		private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						193,
						117,
						false});
			this.Response.CacheControl = "no-cache";
			this.Response.AddHeader("Pragma", "no-cache");
			this.Response.Expires = -1;
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						310,
						232,
						true});
			// Opens a JavaScript string holding the overlay markup. The image src attribute is
			// left open so the next write supplies the start of its path.
			__w.Write("\n\n//loading screen\nvar load = \"<div id=\'loadingDialog\' class=\'ui-widget-overlay\' style=\'position:fixed;text-align: center; width: 100%; height: 100%; z-index: 1009;\'><img style=\'position:fixed;top:50%;left:50%; z" +
					"-index: 1020;\' src=\'");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						542,
						26,
						false});
			// PathPrefix output is written as-is at the start of each URL in the script. Here it
			// begins the overlay image path, which the following resource block completes.
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						568,
						569,
						true});
			// Copies the next slice of the shared resource to the writer. The offset and length
			// select the slice, so the order of these writes must match the resource layout.
			this.WriteUTF8ResourceString(__w, 142309, 569, true);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						1137,
						26,
						false});
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						1163,
						5996,
						true});
			this.WriteUTF8ResourceString(__w, 142878, 5996, true);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						7159,
						26,
						false});
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						7185,
						1930,
						true});
			this.WriteUTF8ResourceString(__w, 148874, 1930, true);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						9115,
						26,
						false});
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						9141,
						234,
						true});
			// Literal part of the wizard step: it posts the serialized #frmwizard form to
			// wizard.aspx and, when jQuery reports "success", loads the next view into
			// #FirstRunDialog from a URL that the next PathPrefix write begins.
			__w.Write("wizard.aspx\", $(\"#frmwizard\").serialize(), function (data, textdata) {\n            //wizard completed\n            if (textdata == \"success\") {\n                //wizard2 laden (scan progress)\n                $(\"#FirstRunDialog\").load(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						9375,
						26,
						false});
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						9401,
						947,
						true});
			this.WriteUTF8ResourceString(__w, 150804, 947, true);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						10348,
						25,
						false});
			__w.Write(LS.General.PathPrefix());
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/FirstRun.js.aspx",
						10373,
						43,
						true});
			// Completes the heartbeat URL and closes the script's last open blocks. Any edit to
			// the earlier fragments has to keep this bracket nesting balanced.
			__w.Write("helpdesk/SessionHeartbeat.ashx\');\n    }\n});");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
		}
		
		/// <summary>
		/// Looks up a public method on the Page Inspector trace helper by name. Type.GetType with
		/// throwOnError false returns null when the assembly is absent, and then this method
		/// returns null and tracing stays off.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
			System.Type helperClass = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if ((helperClass != null)) {
				return helperClass.GetMethod(helperName);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Invokes the cached helper as a static method only when it was found, so without the
		/// tracing assembly each Begin/End pair costs one null check.
		/// </summary>
		private void __PageInspector_BeginRenderTracing(object[] parameters) {
			if ((ASP.js_firstrun_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
				ASP.js_firstrun_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
			}
		}
		
		private void __PageInspector_EndRenderTracing(object[] parameters) {
			if ((ASP.js_firstrun_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
				ASP.js_firstrun_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// Points this instance at the shared resource before the render delegate is installed,
			// because WriteUTF8ResourceString reads from it during rendering.
			this.SetStringResourcePointer(ASP.js_firstrun_js_aspx.__stringResource, 0);
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(ASP.js_firstrun_js_aspx.__fileDependencies);
			// Turns on request validation for the request collections of this handler.
			this.Request.ValidateInput();
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return -842442179;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
		
		/// <summary>
		/// Static initializers run once per type and cache both helper methods, and both are null
		/// when the tracing type is missing.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = ASP.js_firstrun_js_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
		
		private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = ASP.js_firstrun_js_aspx.__PageInspector_LoadHelper("EndRenderTracing");
	}
}
