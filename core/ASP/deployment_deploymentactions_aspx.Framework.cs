/*
 * Builds the deployment actions page as one page-level Control holding the step form and the
 * new-package form, with __Render__control1 deciding what is written. The package form's renderer
 * writes a fixed slice of the page's string resource. The Page Inspector helpers are looked up by
 * reflection when the type loads. Each wrapper invokes its helper only when one was found, so
 * without the tracing assembly they do nothing.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The members of ~/deployment/DeploymentActions.aspx that none of its three files holds: the
    /// control tree (the page-level control __control1 whose render method switches on action, with
    /// the step form as its child 0 and the new-package form as its child 1), the framework
    /// members and the Page Inspector helpers.
    /// </summary>
    public partial class deployment_deploymentactions_aspx : global::Deployment_DeploymentActions, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Assigned by its builder when the tree is built. It is null before FrameworkInitialize
        /// runs.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm stepFrm;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm packageFrm;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlpackageFrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the field before its properties are set, so the field and the tree child
            // are the same object.
            this.packageFrm = @__ctrl;
            @__ctrl.ID = "packageFrm";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpackageFrm));
            return @__ctrl;
        }
        
        /// <summary>The new-package form: its text is the slice the code leaves unwritten (43312).</summary>
        private void @__RenderpackageFrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes 4299 bytes from offset 43312 of the string resource. Both numbers must match
            // the resource's layout, or the form shows the wrong text.
            this.WriteUTF8ResourceString(@__w, 43312, 4299, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control @__BuildControl__control1() {
            global::System.Web.UI.Control @__ctrl;
            @__ctrl = new global::System.Web.UI.Control();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added first and second, giving the step form index 0 and the package form index 1,
            // which the render delegate relies on.
            @__parser.AddParsedSubObject(this.@__BuildControlstepFrm());
            @__parser.AddParsedSubObject(this.@__BuildControlpackageFrm());
            // The delegate sits on the container, so the two forms render only when
            // __Render__control1 writes them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(deployment_deploymentactions_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's only parsed child is the container, so all page output passes through its
            // render delegate.
            @__parser.AddParsedSubObject(this.@__BuildControl__control1());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede the tree build so the package form's slice is readable at render time.
            this.SetStringResourcePointer(deployment_deploymentactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(deployment_deploymentactions_aspx.@__fileDependencies);
            // Turns on request validation, applied when Form, QueryString or Cookies are first
            // read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing or differently versioned tracing assembly yields
            // null instead of an exception.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            // Returns the public method with this name, or null if the type has none.
            if (helpers != null) return helpers.GetMethod(helperName);
            return null;
        }
        
        /// <summary>
        /// These initializers call a static method rather than read a field, so their order among
        /// the statics does not matter.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            // Invokes the static helper with no target and passes the array as its arguments. When
            // the helper is null, nothing is called.
            if (@__PageInspector_BeginRenderTracingMethod != null) @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if (@__PageInspector_EndRenderTracingMethod != null) @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null) @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
}
