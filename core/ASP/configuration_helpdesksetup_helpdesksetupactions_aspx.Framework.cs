/*
 * Completes the HelpdeskSetupActions page class. At type load it resolves the Page Inspector
 * tracing helpers into statics. It builds the control tree as seven forms added in a fixed order,
 * then hands page rendering to __Render__control1. FrameworkInitialize points the page at its
 * string resource, builds the tree, registers file dependencies and turns on request validation,
 * in that order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// The members of ~/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx that none of its six
    /// files holds: the Page Inspector statics, the control tree (the seven forms in the order
    /// __Render__control1 reads them: 0 Form1, 1 frmaddexclusion, 2 Form2, 3 frmaddscheduletype,
    /// 4 addshownrelationfrm, 5 Form3, 6 addslafrm) and the page's framework overrides.
    /// </summary>
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx {
        
        /// <summary>
        /// Holds whatever __PageInspector_LoadHelper returns for the named helper, resolved once
        /// when the type initializes and shared by all instances.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized before any child form is built, so builders and renderers run
            // under the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Insertion order sets each form's child index, and the render delegate reads the
            // forms by index, so moving a call shifts every later form's position.
            @__parser.AddParsedSubObject(this.@__BuildControlForm1());
            @__parser.AddParsedSubObject(this.@__BuildControlfrmaddexclusion());
            @__parser.AddParsedSubObject(this.@__BuildControlForm2());
            @__parser.AddParsedSubObject(this.@__BuildControlfrmaddscheduletype());
            @__parser.AddParsedSubObject(this.@__BuildControladdshownrelationfrm());
            @__parser.AddParsedSubObject(this.@__BuildControlForm3());
            @__parser.AddParsedSubObject(this.@__BuildControladdslafrm());
            // With a render delegate set, the page's children render only when __Render__control1
            // writes them.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because render methods
            // write slices of that resource.
            this.SetStringResourcePointer(global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__fileDependencies);
            // Turns on validation of the request collections, which is checked when Form,
            // QueryString or Cookies are first read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed identity hash the framework reads for this page type.
            return 1460583947;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
