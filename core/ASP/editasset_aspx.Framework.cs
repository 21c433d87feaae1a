/*
 * Sets up an edit-asset page on the "~/asset.master" master page with UTF-8 responses and view
 * state and event validation turned off. FrameworkInitialize runs base setup, then the string
 * resource pointer, then the control tree, then file dependencies. The tree hands two content
 * templates to the master page's "assethead" and "assetdetail" placeholders. A separate factory
 * class has one static method per page type, each returning a new instance as object.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Xml.Xsl;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public partial class editasset_aspx : global::editasset, System.Web.IHttpHandler {
        
        /// <summary>
        /// Passed to SetStringResourcePointer with offset 0 before the control tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Registered through AddWrappedFileDependencies only after the control tree exists.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.editasset_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/asset.master";
            @__ctrl.ResponseEncoding = "utf-8";
            // With view state off, control values are not carried across postbacks in the page.
            @__ctrl.EnableViewState = false;
            // With event validation off, posted values are not checked against what was rendered.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Each build method is wrapped in a CompiledTemplateBuilder and keyed by placeholder
            // ID, so the master page fills the matching content placeholder by calling it.
            this.AddContentTemplate("assethead", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("assetdetail", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // The page itself is the parser target, so these whitespace literals become the page's
            // own child controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n  "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so all requests report one type hash
            // for this page.
            return -95182240;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Both helpers are looked up by name once per type, when the static fields are
        /// initialised.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Reflection;
    using System.Xml.Xsl;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_b4p3rnef {
        
        /// <summary>
        /// A private constructor blocks outside instantiation, and every member is static.
        /// </summary>
        private FastObjectFactory_app_web_b4p3rnef() {
        }
        
        /// <summary>
        /// Each Create method builds a fresh page on every call and returns it as object, so
        /// callers must cast it to use it.
        /// </summary>
        private static object Create_ASP_softlinux_aspx() {
            return new ASP.softlinux_aspx();
        }
        
        private static object Create_ASP_editasset_aspx() {
            return new ASP.editasset_aspx();
        }
        
        private static object Create_ASP_location_aspx() {
            return new ASP.location_aspx();
        }
        
        private static object Create_ASP_assetdocs_aspx() {
            return new ASP.assetdocs_aspx();
        }
        
        private static object Create_ASP_assettickets_aspx() {
            return new ASP.assettickets_aspx();
        }
        
        private static object Create_ASP_assetscantime_aspx() {
            return new ASP.assetscantime_aspx();
        }
        
        private static object Create_ASP_comprep_aspx() {
            return new ASP.comprep_aspx();
        }
        
        private static object Create_ASP_assetcomments_aspx() {
            return new ASP.assetcomments_aspx();
        }
        
        private static object Create_ASP_hardwarelinux_aspx() {
            return new ASP.hardwarelinux_aspx();
        }
        
        private static object Create_ASP_events_aspx() {
            return new ASP.events_aspx();
        }
    }
}
