/*
 * Sets up the helpdesk tickets page when the framework initializes it: it points string resources
 * at a shared table, builds the control tree, registers file dependencies and turns on request
 * input validation. Building the tree sets page properties, binds the master page and registers
 * two content templates by placeholder name. A separate factory class holds static methods that
 * each create a new instance of a helpdesk page.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class helpdesk_tickets_aspx : global::helpdesk_Tickets, System.Web.IHttpHandler {
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(helpdesk_tickets_aspx __ctrl) {
            // Page-level settings are applied before the culture is initialized and before content
            // templates are attached.
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/helpdesk/helpdesk.master";
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The keys must match content placeholder IDs in the master page, or the content is
            // not placed.
            this.AddContentTemplate("helpdeskhead", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("helpdeskcontent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Sets the string resource pointer first, because the tree built next may read
            // literals from this table.
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // Input validation runs when request collections are read later, not at this call.
            this.Request.ValidateInput();
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page type reports the same hash.
            return -407487278;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Both helpers are looked up by name once, when the type is first initialized.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_iybgqclz {
        
        /// <summary>
        /// The private constructor keeps the class from being created, so only its static methods
        /// are used.
        /// </summary>
        private FastObjectFactory_app_web_iybgqclz() {
        }
        
        private static object Create_ASP_helpdesk_ticket_aspx() {
            return new ASP.helpdesk_ticket_aspx();
        }
        
        private static object Create_ASP_helpdesk_tickets_aspx() {
            return new ASP.helpdesk_tickets_aspx();
        }
    }
}
#pragma warning restore 1591
