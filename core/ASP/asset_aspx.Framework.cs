/*
 * Builds the asset page: FrameworkInitialize runs the base setup, points the page at the shared
 * string resource, builds the control tree, registers file dependencies and finally turns on
 * request input validation. The tree step configures the page to use ~/asset.master, utf-8
 * responses, no view state and no event validation, and registers two content templates. The __ASP
 * factory class creates page instances with a plain constructor call.
 */
namespace ASP {
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.Routing;
    using System.Web.ModelBinding;
    using LS;
    using System.Diagnostics;
    using System.Web.Compilation;

    public partial class asset_aspx : global::asset, IHttpHandler {
        
        private static object __stringResource;

        private static object __fileDependencies;

        [DebuggerNonUserCode()]
        private void __BuildControlTree(asset_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/asset.master";
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("assethead", new CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("assetdetail", new CompiledTemplateBuilder(this.__BuildControlContent2));
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\n  "));
        }

        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The tree is built only after the base setup and the string resource pointer, because
            // its literal content can rely on both. ValidateInput checks nothing yet; it makes
            // request collections be validated when they are first read.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(asset_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(asset_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }

        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -94369259;
        }

        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Both MethodInfo fields are looked up by name once, when the type is initialized, and
        /// then shared by all instances.
        /// </summary>
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.Routing;
    using System.Web.ModelBinding;
    using LS;
    using System.Diagnostics;
    using System.Web.Compilation;

    internal class FastObjectFactory_app_web_qwul0jjn {
        
        private FastObjectFactory_app_web_qwul0jjn() {
        }

        /// <summary>
        /// Returns a new page typed as object; the private constructor above prevents the factory
        /// itself from being instantiated, so it is used only through this static method.
        /// </summary>
        private static object Create_ASP_asset_aspx() {
            ASP.asset_aspx result = new ASP.asset_aspx();
            return result;
        }
    }
}
