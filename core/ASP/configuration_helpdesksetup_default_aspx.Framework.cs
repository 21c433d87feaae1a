/*
 * Builds the helpdesk setup default page as a handler. FrameworkInitialize links the string
 * resources, assembles the control tree, registers file dependencies and then turns on request
 * input validation. The control tree sets the page title, the Config.master master page and utf-8
 * output, and it turns off view state and event validation. It then binds two content templates to
 * the master page's placeholders.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class configuration_helpdesksetup_default_aspx : global::configuration_HelpdeskSetup_Default, global::System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(@configuration_helpdesksetup_default_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/configuration/Config.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the content templates are added, so the template builders
            // run with the request's culture already in place.
            this.InitializeCulture();
            // The names "HeadContent" and "MainContent" must match ContentPlaceHolder IDs in
            // Config.master; the builders run when the master page instantiates them.
            this.AddContentTemplate(@"HeadContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate(@"MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer must be set before the control tree is built.
            this.SetStringResourcePointer(ASP.configuration_helpdesksetup_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.configuration_helpdesksetup_default_aspx.@__fileDependencies);
            // Runs last, so form, query string and cookie values are checked for unsafe input when
            // the page reads them.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET uses this fixed per-type value to match posted state to this page type.
            return -988102315;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
