/*
 * Produces the knowledgebase stylesheet as a CSS response. The constructor loads the string
 * resource and the dependency list into statics once, and FrameworkInitialize points each instance
 * at that resource and installs __Render__control1 as the only source of output. The render method
 * writes, in order, a byte order mark, the content-type and expiry headers, a resource block, and
 * two image URLs each formed by a LS.General.PathPrefix value followed by literal text, ending
 * with a second resource block. Every write sits between a begin and an end trace call, and these
 * do nothing when the tracing helpers cannot be loaded.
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
    
    
    /// <summary>
    /// Serves ~/css/Knowledgebase.css.aspx. The CSS has two image URLs, each preceded by the site
    /// path prefix.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class css_knowledgebase_css_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time load in the constructor; once it is true, later instances skip
        /// ReadStringResource and reuse the two statics below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned; each instance hands it to
        /// SetStringResourcePointer, and every offset in the render method indexes into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and registered again on every request
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Resolved once when the type is initialized; it stays null when the helper type or method
        /// is not found, and then every begin-trace call is skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// The end helper is resolved separately, so a null here disables only the end-trace calls.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public css_knowledgebase_css_aspx() {
            // Assigned before the static check, so every instance carries the sheet's app-relative
            // path, not just the first.
            this.AppRelativeVirtualPath = "~/css/Knowledgebase.css.aspx";
            if ((css_knowledgebase_css_aspx.__initialized == false)) {
                // Filled only on the first construction and then shared by every instance of this
                // type.
                css_knowledgebase_css_aspx.__stringResource = this.ReadStringResource();
                // A one-element list: the sheet depends only on its own .aspx file.
                string[] dependencies = new string[1];
                dependencies[0] = "~/css/Knowledgebase.css.aspx";
                css_knowledgebase_css_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are filled, so a later instance never sees the flag
                // without the resource.
                css_knowledgebase_css_aspx.__initialized = true;
            }
            // The timeout is in seconds; 30000000 leaves these requests effectively unbounded.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile object of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With auto events off, no handler methods are looked up by name, which leaves the render
        /// delegate as the sole producer of output.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; another application type would make
        /// the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(css_knowledgebase_css_aspx __ctrl) {
            // View state and event validation are turned off below, since the response is plain
            // CSS and never posts back.
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Once this delegate is set, the page renders through __Render__control1; no child
            // controls are added.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Segments alternate between literal CSS and the path prefix; reordering them would break
        /// the url(" … ") pairs.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each begin-trace call gets five values: the writer, the sheet path, a start, a
            // length and a flag. The starts chain, each being the previous start plus its length
            // (352 + 3468 = 3820, 3820 + 25 = 3845), and the flag is true for literal text and
            // false for code such as the header line and PathPrefix.
            object[] writeBeforeParams = new object[5];
            writeBeforeParams[0] = __w;
            writeBeforeParams[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams[2] = 0;
            writeBeforeParams[3] = 1;
            writeBeforeParams[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams);
            // U+FEFF is written before any CSS; with the UTF-8 response encoding it reaches the
            // client as the byte order mark.
            __w.Write("\uFEFF");
            object[] writeAfterParams = new object[1];
            writeAfterParams[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams);
            object[] writeBeforeParams1 = new object[5];
            writeBeforeParams1[0] = __w;
            writeBeforeParams1[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams1[2] = 250;
            writeBeforeParams1[3] = 102;
            writeBeforeParams1[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams1);
            // text/css content type and a 10080-minute (one week) expiry; cached copies will not
            // pick up prefix changes until they expire.
            System.Web.HttpContext . Current.Response.AddHeader("Content-Type", "text/css"); Response.Expires = 10080;
            object[] writeAfterParams1 = new object[1];
            writeAfterParams1[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams1);
            // Offset 15656 equals 13180 + 2476, the point where the NewTicket sheet's last
            // resource block ends.
            object[] writeBeforeParams2 = new object[5];
            writeBeforeParams2[0] = __w;
            writeBeforeParams2[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams2[2] = 352;
            writeBeforeParams2[3] = 3468;
            writeBeforeParams2[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams2);
            // 3468 bytes from offset 15656, ending just after the opening of the first image URL.
            this.WriteUTF8ResourceString(__w, 15656, 3468, true);
            object[] writeAfterParams2 = new object[1];
            writeAfterParams2[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams2);
            object[] writeBeforeParams3 = new object[5];
            writeBeforeParams3[0] = __w;
            writeBeforeParams3[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams3[2] = 3820;
            writeBeforeParams3[3] = 25;
            writeBeforeParams3[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams3);
            // Completes the first image URL; the literal written next starts with images/file.gif.
            __w.Write(LS.General.PathPrefix());
            object[] writeAfterParams3 = new object[1];
            writeAfterParams3[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams3);
            object[] writeBeforeParams4 = new object[5];
            writeBeforeParams4[0] = __w;
            writeBeforeParams4[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams4[2] = 3845;
            writeBeforeParams4[3] = 241;
            writeBeforeParams4[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams4);
            // Closes the first URL, finishes its rule, and opens the .kbPostB background url("
            // that the next prefix completes. Lines with a leading * are seen only by old Internet
            // Explorer.
            __w.Write("images/file.gif\") no-repeat scroll 8px 17px transparent;\n    *background-position-x: 11px;\n    *background-position-y: 13px;\n    padding-left: 20px;\n    margin-left: 10px;\n    padding-bottom: 10px;\n}\n        \n.kbPostB\n{\n    background: url(\"");
            object[] writeAfterParams4 = new object[1];
            writeAfterParams4[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams4);
            object[] writeBeforeParams5 = new object[5];
            writeBeforeParams5[0] = __w;
            writeBeforeParams5[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams5[2] = 4086;
            writeBeforeParams5[3] = 25;
            writeBeforeParams5[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams5);
            // The second prefix begins the .kbPostB image URL; the rest of that url("…") lies at
            // the start of the resource block written next, so this call must stay between the
            // literal and that block.
            __w.Write(LS.General.PathPrefix());
            object[] writeAfterParams5 = new object[1];
            writeAfterParams5[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams5);
            object[] writeBeforeParams6 = new object[5];
            writeBeforeParams6[0] = __w;
            writeBeforeParams6[1] = "/css/Knowledgebase.css.aspx";
            writeBeforeParams6[2] = 4111;
            writeBeforeParams6[3] = 2615;
            writeBeforeParams6[4] = true;
            // Offset 19124 = 15656 + 3468, so the two resource blocks are adjacent; the literals
            // and prefixes between them are written from code instead. This block ends at 19124 +
            // 2615 = 21739, where the Client.master shared block begins.
            this.__PageInspector_BeginRenderTracing(writeBeforeParams6);
            // The final 2615 bytes come from offset 19124 of the same shared resource.
            this.WriteUTF8ResourceString(__w, 19124, 2615, true);
            object[] writeAfterParams6 = new object[1];
            writeAfterParams6[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, before this type sets its resource pointer and
            // builds its tree.
            base.FrameworkInitialize();
            // Offset 0 means the resource offsets in the render method are absolute positions
            // within it.
            this.SetStringResourcePointer(css_knowledgebase_css_aspx.__stringResource, 0);
            // Reuses the list built in the constructor, which has always run before the framework
            // calls this method.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(css_knowledgebase_css_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant, identical for every instance of this type.
            return 369184611;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to Page.ProcessRequest, which runs the lifecycle that calls
            // FrameworkInitialize and then renders the sheet.
            base.ProcessRequest(context);
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Both flags are false: a missing assembly or type gives null instead of an exception,
            // and the type name must match exactly.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                // GetMethod also returns null if no public method has that name, which the
                // wrappers treat in the same way as a missing type.
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            // The null target means the helper is invoked as a static method; the parameter array
            // is passed through unchanged.
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            // Each end call follows its matching begin call in the render method, so traced
            // segments open and close one at a time.
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
