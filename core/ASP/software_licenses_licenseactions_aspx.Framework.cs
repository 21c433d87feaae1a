/*
 * Supplies the page's framework hooks. The three static MethodInfo fields are filled once, when
 * the type is first used, by calling __PageInspector_LoadHelper with one method name each.
 * FrameworkInitialize runs the base setup, then attaches the string resource, builds the control
 * tree and registers the file dependencies, in that order.
 */
namespace ASP {
    using System;
    using System.Web;
    
    
    /// <summary>
    /// The members of ~/Software/licenses/LicenseActions.aspx that none of its six files holds:
    /// FrameworkInitialize, the hash, ProcessRequest and the Page Inspector statics the wrappers read.
    /// </summary>
    public partial class software_licenses_licenseactions_aspx {
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at __stringResource from offset 0 before __BuildControlTree runs.
            this.SetStringResourcePointer(global::ASP.software_licenses_licenseactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.software_licenses_licenseactions_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant 1, so every instance reports the same type hash.
            return 1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            // Hands the request straight to the base page pipeline; the override adds only the
            // debugger attribute.
            base.ProcessRequest(context);
        }
    }
}
