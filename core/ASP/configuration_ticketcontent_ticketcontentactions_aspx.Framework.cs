/*
 * Supplies the framework side of the ticket content actions page. The Page Inspector method
 * handles are resolved when the type loads. The page's render delegate forwards to
 * RenderActionContent. FrameworkInitialize sets the string resource, builds the tree and registers
 * file dependencies, in that order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/configuration/TicketContent/TicketContentActions.aspx that none of its five
    /// files holds: the render delegate's name, FrameworkInitialize, the hash, ProcessRequest and the
    /// Page Inspector statics the wrappers read.
    /// </summary>
    public partial class configuration_ticketcontent_ticketcontentactions_aspx {
        
        /// <summary>
        /// Each static holds the result of __PageInspector_LoadHelper for its helper name, resolved
        /// once per type.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        private void @__Render__control1(HtmlTextWriter @__w, Control parameterContainer) {
            // Passes the writer and container through unchanged, so all output of the delegate
            // comes from RenderActionContent.
            this.RenderActionContent(@__w, parameterContainer);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Set before the tree is built so resource slices can be written while rendering.
            this.SetStringResourcePointer(global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed identity hash returned to the framework for this page type.
            return 1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
