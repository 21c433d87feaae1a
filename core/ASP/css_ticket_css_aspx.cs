/*
 * Produces the ticket stylesheet as a CSS response. The constructor caches the string resource and
 * the dependency list in statics on first use, and FrameworkInitialize sets the resource pointer
 * before making __Render__control1 the page's only output. The render method writes a byte order
 * mark, the content-type and expiry headers, and a 671-byte resource block. It then writes two
 * pairs of a LS.General.PathPrefix value and literal text that form url('…') values, followed by
 * two adjacent resource blocks totalling 17448 bytes (17024 + 424). Begin and end trace calls
 * bracket each write and are skipped when the helpers are absent.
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
    /// Serves ~/css/ticket.css.aspx. It is the largest sheet, with image URLs built from the site
    /// path prefix.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class css_ticket_css_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Once true, the constructor stops reloading the resource and dependency statics.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared by all instances; SetStringResourcePointer receives it on every request, and the
        /// render offsets 22521, 23192 and 40216 all index into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Built once from this sheet's own path and registered with each page instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Null when the tracing type or method cannot be resolved, in which case every begin-trace
        /// call is a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Resolved separately from the begin helper; a null here silences only the end calls.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public css_ticket_css_aspx() {
            // Set on every construction, before the one-time block, so each instance knows its
            // virtual path.
            this.AppRelativeVirtualPath = "~/css/ticket.css.aspx";
            if ((css_ticket_css_aspx.__initialized == false)) {
                // The shared resource is read once and then reused by all later instances.
                css_ticket_css_aspx.__stringResource = this.ReadStringResource();
                // The list has a single entry, the sheet's own .aspx path.
                string[] dependencies = new string[1];
                dependencies[0] = "~/css/ticket.css.aspx";
                css_ticket_css_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Flipped last, after both statics hold their values.
                css_ticket_css_aspx.__initialized = true;
            }
            // Effectively lifts the execution time limit for this page (the value is in seconds).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The cast to DefaultProfile throws InvalidCastException if the context holds another
        /// profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// No event handlers are wired by name, so output comes only from the render delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the application object typed as global_asax; the cast fails for any other
        /// application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(css_ticket_css_aspx __ctrl) {
            // UTF-8 output is what makes the U+FEFF written first in the render method encode as a
            // byte order mark.
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Installs __Render__control1 as the sole writer of this response; no child controls
            // exist.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Emits the BOM, headers, a CSS block, then alternating prefix/literal pairs, then two
        /// large resource blocks.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The five trace values are the writer, the path, a start, a length and a literal
            // flag. The starts follow on from each other through this method's first half: 387 +
            // 671 = 1058, then + 25 = 1083, + 117 = 1200, and + 25 = 1225.
            object[] writeBeforeParams = new object[5];
            writeBeforeParams[0] = __w;
            writeBeforeParams[1] = "/css/ticket.css.aspx";
            writeBeforeParams[2] = 0;
            writeBeforeParams[3] = 1;
            writeBeforeParams[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams);
            // U+FEFF is the first character out, ahead of the headers and CSS.
            __w.Write("\uFEFF");
            object[] writeAfterParams = new object[1];
            writeAfterParams[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams);
            object[] writeBeforeParams1 = new object[5];
            writeBeforeParams1[0] = __w;
            writeBeforeParams1[1] = "/css/ticket.css.aspx";
            writeBeforeParams1[2] = 285;
            writeBeforeParams1[3] = 102;
            writeBeforeParams1[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams1);
            // Content type text/css with a one-week expiry (7 × 1440 = 10080 minutes).
            System.Web.HttpContext . Current.Response.AddHeader("Content-Type", "text/css"); Response.Expires = 10080;
            object[] writeAfterParams1 = new object[1];
            writeAfterParams1[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams1);
            // Offset 22521 equals 22183 + 338, where the Client.master custom-header block ends.
            object[] writeBeforeParams2 = new object[5];
            writeBeforeParams2[0] = __w;
            writeBeforeParams2[1] = "/css/ticket.css.aspx";
            writeBeforeParams2[2] = 387;
            writeBeforeParams2[3] = 671;
            writeBeforeParams2[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams2);
            // 671 bytes from offset 22521; it ends just inside the first url(' opening.
            this.WriteUTF8ResourceString(__w, 22521, 671, true);
            object[] writeAfterParams2 = new object[1];
            writeAfterParams2[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams2);
            object[] writeBeforeParams3 = new object[5];
            writeBeforeParams3[0] = __w;
            writeBeforeParams3[1] = "/css/ticket.css.aspx";
            writeBeforeParams3[2] = 1058;
            writeBeforeParams3[3] = 25;
            writeBeforeParams3[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams3);
            // The first prefix completes the arrow_refresh.png URL that follows.
            __w.Write(LS.General.PathPrefix());
            object[] writeAfterParams3 = new object[1];
            writeAfterParams3[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams3);
            // The 117-length trace matches the literal written below, which sits between the two
            // PathPrefix calls.
            object[] writeBeforeParams4 = new object[5];
            writeBeforeParams4[0] = __w;
            writeBeforeParams4[1] = "/css/ticket.css.aspx";
            writeBeforeParams4[2] = 1083;
            writeBeforeParams4[3] = 117;
            writeBeforeParams4[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams4);
            // Uses single-quoted url('…') to close the refresh icon rule, then opens the a.add
            // background URL for the next prefix.
            __w.Write("images/arrow_refresh.png\') no-repeat left;\n    padding-left: 16px;\n}\n       \na.add {\n          \n    background: url(\'");
            object[] writeAfterParams4 = new object[1];
            writeAfterParams4[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams4);
            object[] writeBeforeParams5 = new object[5];
            writeBeforeParams5[0] = __w;
            writeBeforeParams5[1] = "/css/ticket.css.aspx";
            writeBeforeParams5[2] = 1200;
            writeBeforeParams5[3] = 25;
            writeBeforeParams5[4] = false;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams5);
            // The second prefix starts the a.add image URL; its rest sits at the beginning of the
            // next resource block.
            __w.Write(LS.General.PathPrefix());
            object[] writeAfterParams5 = new object[1];
            writeAfterParams5[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams5);
            object[] writeBeforeParams6 = new object[5];
            writeBeforeParams6[0] = __w;
            writeBeforeParams6[1] = "/css/ticket.css.aspx";
            writeBeforeParams6[2] = 1225;
            writeBeforeParams6[3] = 17024;
            writeBeforeParams6[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams6);
            // 17024 bytes from offset 23192 (22521 + 671), so the blocks are laid out back to
            // back.
            this.WriteUTF8ResourceString(__w, 23192, 17024, true);
            object[] writeAfterParams6 = new object[1];
            writeAfterParams6[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams6);
            // This trace starts at 18332 rather than 1225 + 17024 = 18249, so from here the trace
            // starts and the resource offsets no longer move in step; the offsets themselves stay
            // contiguous.
            object[] writeBeforeParams7 = new object[5];
            writeBeforeParams7[0] = __w;
            writeBeforeParams7[1] = "/css/ticket.css.aspx";
            writeBeforeParams7[2] = 18332;
            writeBeforeParams7[3] = 424;
            writeBeforeParams7[4] = true;
            this.__PageInspector_BeginRenderTracing(writeBeforeParams7);
            // Final 424 bytes at offset 40216 (23192 + 17024), continuing directly from the
            // previous block.
            this.WriteUTF8ResourceString(__w, 40216, 424, true);
            object[] writeAfterParams7 = new object[1];
            writeAfterParams7[0] = __w;
            this.__PageInspector_EndRenderTracing(writeAfterParams7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the pointer and the control tree are set up.
            base.FrameworkInitialize();
            // Offset 0 keeps the render offsets absolute; this must precede __BuildControlTree
            // because rendering reads through the pointer.
            this.SetStringResourcePointer(css_ticket_css_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency list cached by the constructor, which always runs before
            // this method.
            this.AddWrappedFileDependencies(css_ticket_css_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned by the Knowledgebase and Client.master types, while
            // NewTicket returns -1252864441.
            return 369184611;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Page.ProcessRequest runs the lifecycle, including FrameworkInitialize and then the
            // render delegate.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Called only from the two static field initializers, once for each helper name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Type.GetType with throwOnError false returns null instead of throwing when the
            // tracing assembly is missing.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                // GetMethod yields null for an unknown name, which disables that helper just as a
                // missing type does.
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            // The helper is invoked with a null target, so it is called as a static method, and
            // the array is passed through as is.
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            // Every begin call in the render method is followed by one of these before the next
            // segment starts.
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
