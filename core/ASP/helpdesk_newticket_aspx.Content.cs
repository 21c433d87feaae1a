/*
 * Sets up the new-ticket page. The constructor records the virtual path, fills the shared statics
 * on first construction and raises the script timeout, and the two builders attach render
 * delegates to the content controls. __PageInspector_LoadHelper resolves the tracing helper type
 * by name and returns null when that type cannot be loaded. Each tracing wrapper invokes its
 * helper method only when that method was found.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/helpdesk/NewTicket.aspx that none of its three files holds: the
    /// constructor, the content builders that hand the head and the form to their renders, and the
    /// Page Inspector helpers (the two render files call the wrappers in two forms).
    /// </summary>
    public partial class helpdesk_newticket_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_newticket_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/helpdesk/NewTicket.aspx";
            if ((global::ASP.helpdesk_newticket_aspx.@__initialized == false)) {
                global::ASP.helpdesk_newticket_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page and the two master files, so each of the three is recorded as a
                // dependency of the page.
                dependencies = new string[3];
                dependencies[0] = "~/helpdesk/NewTicket.aspx";
                dependencies[1] = "~/helpdesk/helpdesk.master";
                dependencies[2] = "~/main.master";
                global::ASP.helpdesk_newticket_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.helpdesk_newticket_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, and unlike the statics above it is set on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderContent1));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderContent2));
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a type or assembly that cannot be loaded yields null rather
            // than an exception.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return helperType != null ? helperType.GetMethod(helperName) : null;
        }
        
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
            // The static MethodInfo is null when the helper was not found, so a tracing call then
            // costs only this null check.
            if (global::ASP.helpdesk_newticket_aspx.@__PageInspector_BeginRenderTracingMethod != null) {
                global::ASP.helpdesk_newticket_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
            if (global::ASP.helpdesk_newticket_aspx.@__PageInspector_EndRenderTracingMethod != null) {
                global::ASP.helpdesk_newticket_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
