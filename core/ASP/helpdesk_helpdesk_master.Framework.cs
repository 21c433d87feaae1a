/*
 * Sets up the helpdesk master content page. During framework initialization it runs the base
 * setup, registers the string resource and then builds the control tree, which points the page at
 * the main master page and registers builders for the HeadContent and MainContent placeholders. It
 * then adds a trailing newline literal. Three static reflection handles for trace hooks are
 * resolved once, when the type is first used.
 */
namespace ASP
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class helpdesk_helpdesk_master : global::helpdesk_helpdesk {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(helpdesk_helpdesk_master @__ctrl) {
            // MasterPageFile must be set this early, because ASP.NET rejects changes to it after
            // PreInit.
            @__ctrl.MasterPageFile = "~/main.master";
            // The keys must match ContentPlaceHolder IDs in the master page; each builder runs
            // when its placeholder is instantiated.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource is registered before the tree is built, so building can read
            // from it.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }

        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
    }
}
