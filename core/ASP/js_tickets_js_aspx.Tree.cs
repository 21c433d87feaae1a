namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/js/Tickets.js.aspx that neither of its two files holds: the constructor
    /// with the statics it fills, and the control tree that hands rendering to __Render__control1.
    /// </summary>
    public partial class js_tickets_js_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_tickets_js_aspx() {
            this.AppRelativeVirtualPath = "~/js/Tickets.js.aspx";
            if ((__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/js/Tickets.js.aspx"});
                __initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(js_tickets_js_aspx @__ctrl) {
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
    }
}
