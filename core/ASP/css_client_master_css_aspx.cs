/*
 * Serves the page at ~/css/Client.master.css.aspx as a stylesheet instead of HTML. On first
 * construction the constructor loads a string resource and a dependency list into static fields,
 * and later instances reuse them. FrameworkInitialize points each instance at those fields and
 * installs __Render__control1 as the render delegate. The delegate writes a byte order mark, sets
 * a CSS content type and a one-week expiry, and emits a block from the resource. It then picks one
 * of two endings from the "customheader" request value. Page Inspector begin/end calls wrap every
 * write and do nothing when the tracing assembly cannot be loaded.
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
    public class css_client_master_css_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled __stringResource and __fileDependencies, so later
        /// constructors skip reading them again and share the same static objects.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        /// <summary>
        /// Static initializers resolve each helper once per type; a null result turns every tracing
        /// wrapper below into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public css_client_master_css_aspx() {
            this.AppRelativeVirtualPath = "~/css/Client.master.css.aspx";
            if ((css_client_master_css_aspx.__initialized == false)) {
                css_client_master_css_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/css/Client.master.css.aspx";
                css_client_master_css_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                css_client_master_css_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds: 30000000 s is about 347 days, so in practice this page
            // is never cut off by the execution timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being bound by name, so the render
        /// delegate is the only source of output.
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
        private void __BuildControlTree(css_client_master_css_aspx __ctrl) {
            // UTF-8 matches the byte order mark written first in __Render__control1 and the UTF-8
            // resource slices it copies.
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The delegate replaces normal child-control rendering and produces the entire
            // response body.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the stylesheet in a fixed order: BOM, headers, shared block, then one of two
        /// endings. Each write sits between a BeginRenderTracing and an EndRenderTracing call.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            object[] writeBeforeParams = new object[5];
            writeBeforeParams[0] = __w;
            writeBeforeParams[1] = "/css/Client.master.css.aspx";
            writeBeforeParams[2] = 0;
            writeBeforeParams[3] = 1;
            writeBeforeParams[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams);
            // U+FEFF is the byte order mark, so the stylesheet text begins with it before any CSS.
            __w.Write("\uFEFF");
            object[] writeAfterParams = new object[1];
            writeAfterParams[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams);
            object[] writeBeforeParams1 = new object[5];
            writeBeforeParams1[0] = __w;
            writeBeforeParams1[1] = "/css/Client.master.css.aspx";
            writeBeforeParams1[2] = 183;
            writeBeforeParams1[3] = 102;
            writeBeforeParams1[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams1);
            // Response.Expires counts minutes: 10080 / 60 / 24 = 7 days of client caching. The
            // Content-Type header has browsers treat the body as CSS.
            System.Web.HttpContext . Current.Response.AddHeader("Content-Type", "text/css"); Response.Expires = 10080;
            object[] writeAfterParams1 = new object[1];
            writeAfterParams1[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams1);
            object[] writeBeforeParams2 = new object[5];
            writeBeforeParams2[0] = __w;
            writeBeforeParams2[1] = "/css/Client.master.css.aspx";
            writeBeforeParams2[2] = 285;
            writeBeforeParams2[3] = 444;
            writeBeforeParams2[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams2);
            // Copies 444 bytes starting at offset 21739 of the resource set up in
            // FrameworkInitialize; the final true marks the slice as ASCII-only.
            this.WriteUTF8ResourceString(__w, 21739, 444, true);
            object[] writeAfterParams2 = new object[1];
            writeAfterParams2[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams2);
            object[] writeBeforeParams3 = new object[5];
            writeBeforeParams3[0] = __w;
            writeBeforeParams3[1] = "/css/Client.master.css.aspx";
            writeBeforeParams3[2] = 729;
            writeBeforeParams3[3] = 42;
            writeBeforeParams3[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams3);
            // The request indexer searches the query string, form, cookies and server variables. A
            // missing key yields null, which fails this comparison and takes the else branch, so
            // only the exact value "1" selects the resource ending.
            if ((Request["customheader"] == "1")) {
                object[] writeAfterParams3 = new object[1];
                writeAfterParams3[0] = __w;
                this.__PageInspector_EndRenderTracing(writeAfterParams3);
                object[] writeBeforeParams4 = new object[5];
                writeBeforeParams4[0] = __w;
                writeBeforeParams4[1] = "/css/Client.master.css.aspx";
                writeBeforeParams4[2] = 771;
                writeBeforeParams4[3] = 338;
                writeBeforeParams4[4] = true;
                this.__PageInspector_BeginRenderTracing(writeBeforeParams4);
                // Starts at 22183 = 21739 + 444, directly after the first slice, and runs 338
                // bytes.
                this.WriteUTF8ResourceString(__w, 22183, 338, true);
                object[] writeAfterParams4 = new object[1];
                writeAfterParams4[0] = __w;
                this.__PageInspector_EndRenderTracing(writeAfterParams4);
                object[] writeBeforeParams5 = new object[5];
                writeBeforeParams5[0] = __w;
                writeBeforeParams5[1] = "/css/Client.master.css.aspx";
                writeBeforeParams5[2] = 1109;
                writeBeforeParams5[3] = 14;
                writeBeforeParams5[4] = false;
                this.__PageInspector_BeginRenderTracing(writeBeforeParams5);
            } else {
                object[] writeAfterParams5 = new object[1];
                writeAfterParams5[0] = __w;
                this.__PageInspector_EndRenderTracing(writeAfterParams5);
                object[] writeBeforeParams6 = new object[5];
                writeBeforeParams6[0] = __w;
                writeBeforeParams6[1] = "/css/Client.master.css.aspx";
                writeBeforeParams6[2] = 1123;
                writeBeforeParams6[3] = 240;
                writeBeforeParams6[4] = true;
                this.__PageInspector_BeginRenderTracing(writeBeforeParams6);
                // Inline rules used when "customheader" is not "1": a 40px .grtop height, a hover
                // background for #userdetails, option spacing in .snoozeselect and a 400px minimum
                // width for spans in #emailservererrorsdiv.
                __w.Write("\n    .grtop {height: 40px;} \n    #userdetails:hover \n    {\n        background: #575757;\n    }\n    .snoozeselect option {\n        margin-left: 3px;\n        padding: 0px;\n    }\n    #emailservererrorsdiv span {\n        min-width: 400px;\n    }\n");
                object[] writeAfterParams6 = new object[1];
                writeAfterParams6[0] = __w;
                this.__PageInspector_EndRenderTracing(writeAfterParams6);
                object[] writeBeforeParams7 = new object[5];
                writeBeforeParams7[0] = __w;
                writeBeforeParams7[1] = "/css/Client.master.css.aspx";
                writeBeforeParams7[2] = 1363;
                writeBeforeParams7[3] = 7;
                writeBeforeParams7[4] = false;
                this.__PageInspector_BeginRenderTracing(writeBeforeParams7);
            }
            // Closes whichever trace segment the chosen branch opened last, so begin and end calls
            // stay paired on both paths.
            object[] writeAfterParams7 = new object[1];
            writeAfterParams7[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Attaches the shared resource at offset 0; the WriteUTF8ResourceString offsets in the
            // render delegate count from there.
            this.SetStringResourcePointer(css_client_master_css_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency list built once in the constructor.
            this.AddWrappedFileDependencies(css_client_master_css_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 369184611;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands off to the base page pipeline, which calls FrameworkInitialize and later the
            // render delegate.
            base.ProcessRequest(context);
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // throwOnError and ignoreCase are both false, so a missing tracing assembly yields
            // null instead of an exception, and the page runs normally without it.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                // GetMethod returns null when no public method has that name, which also disables
                // that side of tracing.
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            // Invokes the static helper (null target) with the caller's argument array, but only
            // when it was resolved.
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            // Same guard as the begin call; each end call passes only the writer.
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
