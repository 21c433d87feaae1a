/*
 * Serves a license export behind the Reports permission check, with no markup of its own. Setup
 * follows the same pattern as the other pages: the first constructor loads a static string
 * resource and dependency list, and FrameworkInitialize attaches them and installs the render
 * delegate. The render delegate runs the permission check, then hands the whole response to
 * LS.General.ExportLicense. Tracing calls wrap that step and do nothing when the helper type is
 * absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///exportlicenses_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class exportlicenses_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Becomes true after the first constructor fills the shared resource and dependency
        /// fields.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public exportlicenses_aspx() {
            this.AppRelativeVirtualPath = "~/exportlicenses.aspx";
            // The string resource is read and the markup file wrapped as a dependency only when
            // this flag is false.
            if ((global::ASP.exportlicenses_aspx.@__initialized == false)) {
                global::ASP.exportlicenses_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/exportlicenses.aspx";
                global::ASP.exportlicenses_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.exportlicenses_aspx.@__initialized = true;
            }
            // The same long script timeout is set per instance for the export request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Event handlers are not bound by name, so the render delegate is the only place where
        /// work happens.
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
        /// Sets UTF-8 encoding but no content type, so the export step sets or keeps the response
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.exportlicenses_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// The permission check comes first, so ExportLicense runs only for users who pass the
        /// Reports check.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/exportlicenses.aspx",
    198,
    108,
    false});
global::LS.User.Current().CheckRoleRedirect(global::LS.Enums.Permission.Reports);
            // Writes no HTML of its own; whatever the export produces is the response body.
            LS.General.ExportLicense();
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
        }
        
        /// <summary>
        /// A failed lookup yields null instead of an exception, so pages still render without
        /// tracing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Does nothing when the begin helper was not found; otherwise it invokes it statically
        /// with the given arguments.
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

        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.exportlicenses_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.exportlicenses_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Attaches the shared resource and dependencies and installs the render delegate, then
        /// starts request input validation last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.exportlicenses_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.exportlicenses_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
