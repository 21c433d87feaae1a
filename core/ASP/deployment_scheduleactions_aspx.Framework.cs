namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of the compiled ~/deployment/ScheduleActions.aspx that neither of its two files
    /// holds: the control tree, the framework members and the Page Inspector statics. The page's
    /// markup (deployment/ScheduleActions.aspx) serves the URL; this class renders only the
    /// deployment-configuration parameter form (__control2) that the markup's loadPackages call
    /// asks for, so the tree holds that form alone (the page-level switch __Render__control1 and
    /// the schedule form Form1 of this version stay unused).
    /// </summary>
    public partial class deployment_scheduleactions_aspx : global::deployment_ScheduleActions, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(deployment_scheduleactions_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(deployment_scheduleactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(deployment_scheduleactions_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
