namespace ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class calendar_calendaractions_aspx : global::Calendar_CalendarActions, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Runs the base setup first, then registers the page's string resource at offset 0, then
        /// builds the control tree on this page, and only then attaches the file dependencies, so
        /// the tree is built while the resource is already registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.calendar_calendaractions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.calendar_calendaractions_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same value
            // whatever its state.
            return -2041519000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            // Hands the request straight to the base page, adding no handling of its own.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once, when the type is initialised, by looking up the named helper; the other
        /// two fields below are looked up the same way.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    internal class @FastObjectFactory_app_web_gvkfhfrv {
        
        /// <summary>
        /// The private constructor stops instances from being made, so the class is used only
        /// through its static methods.
        /// </summary>
        private @FastObjectFactory_app_web_gvkfhfrv() {
        }
        
        /// <summary>
        /// Each creator returns a new page instance typed as object, with no arguments and no
        /// caching.
        /// </summary>
        private static object Create_ASP_calendar_default_aspx() {
            return new global::ASP.calendar_default_aspx();
        }

        private static object Create_ASP_calendar_calendaractions_aspx() {
            return new global::ASP.calendar_calendaractions_aspx();
        }
    }
}
