/*
 * Serves ~/js/ticket.js.aspx as a UTF-8 JavaScript response whose text is written by
 * __Render__control1. The first instance loads the page's string resource and file dependency list
 * into statics that later instances reuse. Each instance then builds its tree in
 * FrameworkInitialize, which points rendering at that resource. The Page Inspector wrappers call
 * tracing helpers found by reflection and do nothing when the helper type cannot be loaded.
 */
namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/js/ticket.js.aspx that its file does not hold: the constructor with its
    /// statics, the control tree, FrameworkInitialize and the Page Inspector helpers in the
    /// (writer, path, position, length, literal) / (writer) forms that the render calls.
    /// </summary>
    public partial class js_ticket_js_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_ticket_js_aspx() {
            this.AppRelativeVirtualPath = "~/js/ticket.js.aspx";
            // Only the first instance after the type loads reads the resource and dependencies;
            // later instances skip this block and reuse the statics.
            if ((__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/js/ticket.js.aspx"});
                __initialized = true;
            }
            // Runs on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(js_ticket_js_aspx @__ctrl) {
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the render delegate is attached, so text written while
            // rendering follows it.
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page's literal text at the resource read once in the constructor,
            // starting at offset 0, so the constructor must have filled it before
            // FrameworkInitialize runs.
            SetStringResourcePointer(@__stringResource, 0);
            @__BuildControlTree(this);
            AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so later reads of form, query-string or cookie values
            // that look like markup throw.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1731453890;
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With both flags false, a missing assembly or type gives null instead of an
            // exception, and the name must match exactly; GetMethod then gives null for an unknown
            // helper name.
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Filled once when the type initializes; it stays null when the helper type is absent,
        /// which turns both wrappers into no-ops.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        private void @__PageInspector_BeginRenderTracing(object writer, string path, int position, int length, bool isLiteral) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, new object[] { writer, path, position, length, isLiteral });
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object writer) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, new object[] { writer });
            }
        }
    }
}
