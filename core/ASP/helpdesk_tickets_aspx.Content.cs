/*
 * Sets up the tickets page. The constructor fills the shared string resource and dependency list
 * once per type and raises the script timeout on every instance. Content3 and Content4 attach
 * render delegates, and Content4 hands the whole ticket list to RenderTicketList. The tracing
 * helper lookup returns null when its type cannot be loaded, and both wrappers then skip the call.
 */
namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/helpdesk/Tickets.aspx that neither of its two files holds: the constructor
    /// with the statics it fills, the two content templates (helpdeskhead renders through
    /// __RenderContent3, helpdeskcontent through __RenderContent4, the ticket list) and the Page
    /// Inspector helpers the other files call.
    /// </summary>
    public partial class helpdesk_tickets_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_tickets_aspx() {
            this.AppRelativeVirtualPath = "~/helpdesk/Tickets.aspx";
            // Static flag: only the first instance reads the resource and dependency list, and
            // later ones reuse what it stored.
            if ((__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/helpdesk/Tickets.aspx",
                            "~/helpdesk/helpdesk.master"});
                __initialized = true;
            }
            // Set on every instance, in seconds, outside the first-construction guard.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent4));
        }
        
        /// <summary>
        /// Ignores the container and its children; all of this content comes from RenderTicketList
        /// writing to the same writer.
        /// </summary>
        private void @__RenderContent4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            RenderTicketList(@__w);
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The type is looked up without throwing, and a null result makes this method return
            // null, which disables both wrappers.
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
