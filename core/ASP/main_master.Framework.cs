/*
 * Sets up two templates and an object factory. main_master builds its control tree per instance as
 * five children appended in render order, the last one closing the html element. ping_aspx is a
 * page with no body whose render delegate only sets no-cache headers; like the other pages, it
 * loads its string resource and its two file dependencies once per type. The __ASP factory holds
 * one private creator per page or master type, each returning a new instance as object. Page
 * Inspector helpers are looked up once through static fields and do nothing when unavailable.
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
    
    
    public partial class main_master : global::main {
        
        /// <summary>
        /// Static string resource handle shared by all instances and handed to
        /// SetStringResourcePointer on each FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Builds the final literal, which closes the html element; SetTraceData tags it for the
        /// Page Inspector before it is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n</html>\n");
            __PageInspector_SetTraceData( new object[] { @__ctrl, null, 129352, 9, true } );
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.main_master @__ctrl) {
            // With EnableViewState false, no child keeps view state either, whatever its own
            // ViewStateMode.
            @__ctrl.ViewStateMode = global::System.Web.UI.ViewStateMode.Disabled;
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // Children are appended through IParserAccessor.AddParsedSubObject in the order they
            // render: leading literal, head, literal, body-level generic control, closing literal.
            // Reordering these calls reorders the output, and the closing literal must stay last.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl3;
            @__ctrl3 = this.@__BuildControlmaster_Head();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Unlike the pages, this master adds no file dependencies and does not call ValidateInput;
        /// after base initialization it only sets the resource pointer and builds its tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }

/// <summary>
/// Each field is resolved once per type and stays null when its helper cannot be found, so the
/// matching trace call is skipped.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

    }
}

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
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ping_aspx : global::ping, global::System.Web.IHttpHandler {

        /// <summary>
        /// Same once-per-type pattern as the other page: this flag guards the resource and
        /// dependency statics below.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ping_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ping.aspx";
            if ((global::ASP.ping_aspx.@__initialized == false)) {
                global::ASP.ping_aspx.@__stringResource = this.ReadStringResource();
                // Two dependencies, the markup and its code file, so the page is tied to both.
                dependencies = new string[2];
                dependencies[0] = "~/ping.aspx";
                dependencies[1] = "~/ping.aspx.cs";
                global::ASP.ping_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ping_aspx.@__initialized = true;
            }
            // Same 30000000-second script timeout as the other page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.ping_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
 __PageInspector_BeginRenderTracing( new object[] { @__w, "/ping.aspx", 202, 117, false } );
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
 __PageInspector_EndRenderTracing( new object[] { @__w } );
        }

		/// <summary>
		/// Same lookup as in configureplugin_aspx: returns null, without throwing, when the helper
		/// assembly or method is missing.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
			Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
			if (helpers != null) return helpers.GetMethod(helperName);

			return null;
		}

		private void __PageInspector_BeginRenderTracing(object[] parameters) {
			if (__PageInspector_BeginRenderTracingMethod != null) __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
		}

		private void __PageInspector_EndRenderTracing(object[] parameters) {
			if (__PageInspector_EndRenderTracingMethod != null) __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
		}
        
        /// <summary>
        /// Same order as the other page: resource pointer, tree, file dependencies, then request
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ping_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ping_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed constant for this type, the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

		/// <summary>
		/// Null when the helper is unavailable, which turns the tracing wrappers above into no-ops.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
		private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
	}
}

namespace __ASP {

    
    
    /// <summary>
    /// Holds one private static creator per type, eight in all, each calling that type's
    /// parameterless constructor and returning the object; the private constructor keeps the class
    /// from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_tcbsn1y0 {
        
        private FastObjectFactory_app_web_tcbsn1y0() {
        }
        
        private static object Create_ASP_noaccess_aspx() {
            return new global::ASP.noaccess_aspx();
        }
        
        /// <summary>
        /// Creating this page runs its constructor, so the first call also loads that page's shared
        /// string resource and dependencies.
        /// </summary>
        private static object Create_ASP_configureplugin_aspx() {
            return new global::ASP.configureplugin_aspx();
        }
        
        private static object Create_ASP_goto_aspx() {
            return new global::ASP.goto_aspx();
        }
        
        private static object Create_ASP_exportfile_aspx() {
            return new global::ASP.exportfile_aspx();
        }
        
        private static object Create_ASP_configrep_aspx() {
            return new global::ASP.configrep_aspx();
        }
        
        /// <summary>
        /// The first call likewise fills ping_aspx's one-time statics through its constructor.
        /// </summary>
        private static object Create_ASP_ping_aspx() {
            return new global::ASP.ping_aspx();
        }
        
        private static object Create_ASP_main_master() {
            return new global::ASP.main_master();
        }
        
        private static object Create_ASP_reportdet_aspx() {
            return new global::ASP.reportdet_aspx();
        }
    }
}
