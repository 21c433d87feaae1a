/*
 * Sets up the helpdesk new-ticket page. FrameworkInitialize runs base setup, points the page at
 * its string resource and builds the control tree, then records file dependencies. The control
 * tree sets the page title, master page, encoding and state options, and registers two content
 * templates for the master's named placeholders. Requests go straight to the base page handler.
 */
namespace ASP {
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    public partial class helpdesk_newticket_aspx : global::helpdesk_NewTicket, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.helpdesk_newticket_aspx @__ctrl) {
            this.Title = "New ticket - Ralvorix";
            
            // The master page is set before the content templates are added, so the names
            // "helpdeskhead" and "helpdeskcontent" must match content placeholder IDs in that
            // master.
            this.MasterPageFile = "~/helpdesk/helpdesk.master";
            
            this.ResponseEncoding = "utf-8";
            
            // With view state off, values set on controls are not carried across postbacks and
            // must be rebuilt on each request.
            this.EnableViewState = false;
            
            this.EnableEventValidation = false;
            
            // Culture is initialized after the page properties are set and before any template
            // content is built.
            this.InitializeCulture();
            this.AddContentTemplate("helpdeskhead", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("helpdeskcontent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer is set before the control tree is built, so the tree can
            // read from that resource.
            base.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 202199277;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Both tracing methods are looked up once by name, when the class is first used, and
        /// shared by every instance.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.helpdesk_newticket_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.helpdesk_newticket_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using ASP;
    
    
    /// <summary>
    /// The private constructor means this class is only used through its static methods, each of
    /// which returns a new page instance.
    /// </summary>
    internal class @FastObjectFactory_app_web_y01k2ton {
        
        // Private constructor to prevent instantiation.
        private @FastObjectFactory_app_web_y01k2ton() {
        }
        
        private static object @Create_ASP_helpdesk_default_aspx() {
            return new global::ASP.helpdesk_default_aspx();
        }
        
        private static object @Create_ASP_helpdesk_newticket_aspx() {
            return new global::ASP.helpdesk_newticket_aspx();
        }
    }
}
