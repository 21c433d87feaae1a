/*
 * Renders a short notice page about changed website permissions, with links built from the site's
 * path prefix. Page behaviour comes from the WebrolesChanges base class, and this type supplies
 * the render delegate and the one-time setup. Static fields load the page's string resource and
 * file dependencies when the first instance is built. FrameworkInitialize then attaches them on
 * each request. The last block of text comes from that string resource, not from an inline
 * literal.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///webroleschanges_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class webroleschanges_aspx : global::WebrolesChanges {
        /// <summary>
        /// Guards the one-time load of the static fields below; set to true after the first
        /// constructor fills them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public webroleschanges_aspx() {
            this.AppRelativeVirtualPath = "~/WebrolesChanges.aspx";
            // Later instances skip the load and reuse the string resource and both file
            // dependencies read by the first one.
            if ((global::ASP.webroleschanges_aspx.@__initialized == false)) {
                global::ASP.webroleschanges_aspx.@__stringResource = this.ReadStringResource();
                // Both the markup file and its code file are registered as dependencies of this
                // page.
                string[] dependencies = new string[2];
                dependencies[0] = "~/WebrolesChanges.aspx";
                dependencies[1] = "~/WebrolesChanges.aspx.cs";
                global::ASP.webroleschanges_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.webroleschanges_aspx.@__initialized = true;
            }
            // Each instance sets the same long script timeout for its request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Unlike the other two pages here, no content type or response encoding is set, so those
        /// stay as the base class or the defaults leave them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.webroleschanges_aspx @__ctrl) {
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Interleaves fixed text with the path prefix so that both links resolve under the site's
        /// root path.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/WebrolesChanges.aspx",
    222,
    150,
    true});
 
__w.Write("\n\n<p>\n    Welcome to Ralvorix 6.0!\n</p>\n<p>\n    You'll notice we've made some changes to website permissions. \n    A single field, located <a href=\"");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/WebrolesChanges.aspx",
    372,
    25,
    false});
 __w.Write(LS.General.PathPrefix()); 
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/WebrolesChanges.aspx",
    397,
    135,
    true});
__w.Write("configuration/WebUsers/\" target=\"_blank\">here</a>, now controls basic access to the Ralvorix web console. \n    In addition, <a href=\"");
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/WebrolesChanges.aspx",
    532,
    25,
    false});
 __w.Write(LS.General.PathPrefix()); 
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
__PageInspector_BeginRenderTracing(new object[] {
    @__w,
    "/WebrolesChanges.aspx",
    557,
    316,
    true});
// Writes the 316 bytes at offset 3836 of the page's string resource. This works only because
// FrameworkInitialize set the resource pointer before rendering.
this.WriteUTF8ResourceString(@__w, 3836, 316, true);
__PageInspector_EndRenderTracing(new object[] {
    @__w
});
        }
        
        /// <summary>
        /// Returns null instead of throwing when the tracing type is not available, which turns
        /// both trace wrappers into no-ops.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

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
        /// Looked up once per type and shared across requests.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.webroleschanges_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.webroleschanges_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// The order matters: the base setup runs first, then the resource pointer that the render
        /// step reads, then the control tree that installs the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.webroleschanges_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.webroleschanges_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1252864441;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
