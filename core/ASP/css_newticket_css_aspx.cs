/*
 * Serves ~/css/NewTicket.css.aspx as a stylesheet built from two blocks of a shared string
 * resource, with a path prefix computed at run time written between them. On first construction
 * the resource and dependency list are cached in static fields. FrameworkInitialize attaches them
 * to each instance and installs __Render__control1. The delegate writes a byte order mark, a CSS
 * content type with a one-week expiry, the first block, the prefix and the second block, in that
 * order. Page Inspector tracing wraps each write and does nothing when its assembly cannot be
 * loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Handlers;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    using LS;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class css_newticket_css_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards one-time loading; once true, new instances skip ReadStringResource and reuse the
        /// static resource and dependency objects.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        /// <summary>
        /// Resolved once when the type initializes; a null result leaves the tracing wrappers
        /// inert.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public css_newticket_css_aspx() {
            this.AppRelativeVirtualPath = "~/css/NewTicket.css.aspx";
            if ((css_newticket_css_aspx.__initialized == false)) {
                css_newticket_css_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/css/NewTicket.css.aspx";
                css_newticket_css_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                css_newticket_css_aspx.__initialized = true;
            }
            // Value is in seconds: 30000000 s is about 347 days, so this page has in effect no
            // execution timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False stops handlers from being bound by name, leaving the render delegate as the only
        /// source of output.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(css_newticket_css_aspx __ctrl) {
            // UTF-8 matches the BOM written first and the UTF-8 resource slices.
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The delegate replaces child-control rendering and produces the whole body.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            object[] writeBeforeParams = new object[5];
            writeBeforeParams[0] = __w;
            writeBeforeParams[1] = "/css/NewTicket.css.aspx";
            writeBeforeParams[2] = 0;
            writeBeforeParams[3] = 1;
            writeBeforeParams[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams);
            // U+FEFF byte order mark, written before any CSS.
            __w.Write("\uFEFF");
            object[] writeAfterParams = new object[1];
            writeAfterParams[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams);
            object[] writeBeforeParams1 = new object[5];
            writeBeforeParams1[0] = __w;
            writeBeforeParams1[1] = "/css/NewTicket.css.aspx";
            writeBeforeParams1[2] = 212;
            writeBeforeParams1[3] = 102;
            writeBeforeParams1[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams1);
            // Expires is in minutes, so 10080 gives clients seven days of caching. The
            // Content-Type header has browsers treat the body as CSS.
            System.Web.HttpContext . Current.Response.AddHeader("Content-Type", "text/css"); Response.Expires = 10080;
            object[] writeAfterParams1 = new object[1];
            writeAfterParams1[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams1);
            object[] writeBeforeParams2 = new object[5];
            writeBeforeParams2[0] = __w;
            writeBeforeParams2[1] = "/css/NewTicket.css.aspx";
            writeBeforeParams2[2] = 314;
            writeBeforeParams2[3] = 918;
            writeBeforeParams2[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams2);
            // First block: 918 bytes from resource offset 12262, marked ASCII-only.
            this.WriteUTF8ResourceString(__w, 12262, 918, true);
            object[] writeAfterParams2 = new object[1];
            writeAfterParams2[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams2);
            object[] writeBeforeParams3 = new object[5];
            writeBeforeParams3[0] = __w;
            writeBeforeParams3[1] = "/css/NewTicket.css.aspx";
            writeBeforeParams3[2] = 1232;
            writeBeforeParams3[3] = 25;
            writeBeforeParams3[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams3);
            // The return value of LS.General.PathPrefix() is written unencoded between the two
            // blocks, so the CSS text changes with whatever it returns. Moving the block
            // boundaries would move where it lands.
            __w.Write(LS.General.PathPrefix());
            object[] writeAfterParams3 = new object[1];
            writeAfterParams3[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams3);
            object[] writeBeforeParams4 = new object[5];
            writeBeforeParams4[0] = __w;
            writeBeforeParams4[1] = "/css/NewTicket.css.aspx";
            writeBeforeParams4[2] = 1257;
            writeBeforeParams4[3] = 2476;
            writeBeforeParams4[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams4);
            // Starts at 13180 = 12262 + 918, directly after the first slice, and runs 2476 bytes.
            this.WriteUTF8ResourceString(__w, 13180, 2476, true);
            object[] writeAfterParams4 = new object[1];
            writeAfterParams4[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Render-delegate offsets count from 0 in the shared resource attached here.
            this.SetStringResourcePointer(css_newticket_css_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Adds the dependency list built in the constructor.
            this.AddWrappedFileDependencies(css_newticket_css_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1252864441;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The base pipeline runs FrameworkInitialize and later the render delegate.
            base.ProcessRequest(context);
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Both flags are false, so a missing assembly returns null rather than throwing.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            // Invokes the static helper with the caller's argument array, but only when it was
            // resolved.
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            // Mirrors the begin guard; end calls pass only the writer.
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
