/*
 * Sets up the ticket content configuration page on ~/configuration/Config.master. The constructor
 * loads the string resource into a static on first construction. The tree sets the title and page
 * options and registers two content templates. Each template's builder attaches a render delegate,
 * so HeadContent is written from slice 0 of the resource and MainContent by __RenderContent2. The
 * Page Inspector tracing methods here have empty bodies, so calls to them do nothing.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/configuration/TicketContent/Default.aspx that its one file (the body,
    /// __RenderContent2) lacks: the constructor, the tree (in ~/configuration/Config.master:
    /// HeadContent and MainContent), the head, FrameworkInitialize, the hash, ProcessRequest and the
    /// Page Inspector helpers.
    /// </summary>
    public partial class configuration_ticketcontent_default_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_ticketcontent_default_aspx() {
            this.AppRelativeVirtualPath = "~/configuration/TicketContent/Default.aspx";
            if ((global::ASP.configuration_ticketcontent_default_aspx.@__initialized == false)) {
                // Read once and then reused by every instance through SetStringResourcePointer in
                // FrameworkInitialize.
                global::ASP.configuration_ticketcontent_default_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.configuration_ticketcontent_default_aspx.@__initialized = true;
            }
        }
        
        private void @__BuildControlContent1(Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderContent1));
        }
        
        private void @__BuildControlContent2(Control @__ctrl) {
            // The custom fields block is Server.Execute'd into the body and needs no control.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>The head: the page's script and style (slice 0 of the view).</summary>
        private void @__RenderContent1(HtmlTextWriter @__w, Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 0, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(configuration_ticketcontent_default_aspx @__ctrl) {
            @__ctrl.Title = "Ticket content | Configuration";
            // Set during FrameworkInitialize, before PreInit, which is early enough for the master
            // page to apply.
            @__ctrl.MasterPageFile = "~/configuration/Config.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // These names must equal the ContentPlaceHolder IDs in Config.master for each template
            // to land in its place.
            this.AddContentTemplate("HeadContent", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede the tree build so the head renderer's resource slice is available.
            this.SetStringResourcePointer(global::ASP.configuration_ticketcontent_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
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
        
        /// <summary>
        /// Empty body: tracing calls made during render have no effect on this page.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
        }
        
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
        }
    }
}
