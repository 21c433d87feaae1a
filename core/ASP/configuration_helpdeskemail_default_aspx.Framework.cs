/*
 * Defines a web page that, when initialized, configures itself and builds its control tree, then
 * serves requests through the base page handler. FrameworkInitialize runs the base setup, sets the
 * string resource, builds the tree and registers file dependencies, in that order. A separate
 * internal factory class exposes one static creator per page type, each returning a new instance.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
#line 1 "/configuration/helpdeskemail/default.aspx"
    public partial class configuration_helpdeskemail_default_aspx : global::configuration_HelpdeskEmail_Default, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(configuration_helpdeskemail_default_aspx __ctrl) {
#line 1 "/configuration/helpdeskemail/default.aspx"
            __ctrl.Title = "";
#line 1 "/configuration/helpdeskemail/default.aspx"
            // Content is merged into this master page, so the "HeadContent" and "MainContent"
            // template names below must match placeholder IDs in it.
            __ctrl.MasterPageFile = "~/configuration/Config.master";
#line 1 "/configuration/helpdeskemail/default.aspx"
            __ctrl.ResponseEncoding = "utf-8";
#line 1 "/configuration/helpdeskemail/default.aspx"
            // With view state and event validation both off, postbacks carry no saved control
            // state and posted values are not checked against what was rendered.
            __ctrl.EnableViewState = false;
#line 1 "/configuration/helpdeskemail/default.aspx"
            __ctrl.EnableEventValidation = false;
#line 1 "/configuration/helpdeskemail/default.aspx"
            // Culture is initialized before the content templates are registered, so it is already
            // in effect when they build.
            this.InitializeCulture();
#line 1 "/configuration/helpdeskemail/default.aspx"
            // Each template is only registered here; its builder method runs later, when the
            // master page instantiates the placeholder.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
#line 1 "/configuration/helpdeskemail/default.aspx"
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The newline literals become direct child controls of the page itself.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            // The tree is built only after the base initialization and the string resource pointer
            // are in place.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page reports the same value.
            return 80191524;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Both tracing method lookups run once, when the type is first loaded, and are shared by
        /// all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 1 "/configuration/helpdeskemail/default.aspx"
    internal class FastObjectFactory_app_web_a3f2bqee {
        
        /// <summary>
        /// The private constructor blocks instantiation, so the class is used only through its
        /// static creator methods.
        /// </summary>
        private FastObjectFactory_app_web_a3f2bqee() {
        }
        
        private static object Create_ASP_configuration_helpdeskemail_helpdeskemailactions_aspx() {
            return new ASP.configuration_helpdeskemail_helpdeskemailactions_aspx();
        }
        
        private static object Create_ASP_configuration_helpdeskemail_default_aspx() {
            return new ASP.configuration_helpdeskemail_default_aspx();
        }
    }
}
