/*
 * Serves a JavaScript response for "~/js/bootstrap-select.js.aspx". The response is built from
 * large literal chunks kept in a shared string resource, interleaved with phrases returned by
 * LS.Tr.Do for the select widget's default texts. The constructor fills the static resource and
 * file-dependency fields once per type. FrameworkInitialize then points the page at that resource,
 * builds the control tree and registers the render delegate, and rendering writes each piece in a
 * fixed order. Each piece is bracketed by tracing calls that do nothing unless a helper type can
 * be loaded by name.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    
    
    /// <summary>
    /// A page with view state and event validation turned off that takes only read access to
    /// session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_bootstrap_select_js_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set by the first constructor that runs; until then the resource and dependency fields
        /// below are null.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's literal text block; WriteUTF8ResourceString reads slices of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the single dependency on the page's own virtual path, added to the page
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCode()]
        public js_bootstrap_select_js_aspx() {
            this.AppRelativeVirtualPath = "~/js/bootstrap-select.js.aspx";
            // Only the first instance loads this shared state; later instances reuse the static
            // fields, so FrameworkInitialize finds them already set.
            if ((__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                global::System.String[] dependencies;
                dependencies = new global::System.String[1] {
                        "~/js/bootstrap-select.js.aspx"};
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days, which in effect lifts
            // the execution time limit for this request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the current context's profile; the cast throws if the profile is of
        /// another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired by name, so a method with
        /// that name on this class would not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application instance; the cast throws if the application object is
        /// of another class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Marks the response as UTF-8 JavaScript, turns off view state and event validation, and
        /// applies the culture. It then makes __Render__control1 the page's render method, so the
        /// output is what that method writes.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(js_bootstrap_select_js_aspx @__ctrl) {
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the script in source order: literal chunks alternate with values from LS.Tr.Do,
        /// each placed inside a single-quoted JavaScript string that the next literal closes. Each
        /// tracing pair passes the source path, start offset, length, and whether the piece is
        /// literal. The offsets chain: 223 + 3182 = 3405, which is where the next piece starts.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        193,
                        30,
                        false});
            // Expires is in minutes, so 10080 lets clients cache the script for 7 days.
            this.Response.Expires = 10080;
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        223,
                        3182,
                        true});
            // Resource slices are contiguous: 219624 + 3182 = 222806, where the next slice starts,
            // then 222806 + 335 = 223141, and 223141 + 15007 = 238148.
            this.WriteUTF8ResourceString(@__w, 219624, 3182, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3405,
                        36,
                        false});
            // The closing quote and the name of the next option come from the literal written
            // right after this value.
            @__w.Write(LS.Tr.Do("Nothing selected", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3441,
                        25,
                        true});
            @__w.Write("\',\n    noneResultsText: \'");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3466,
                        36,
                        false});
            @__w.Write(LS.Tr.Do("No results match", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3502,
                        100,
                        true});
            // Emits a JavaScript function that picks the singular phrase when numSelected is 1 and
            // the plural one otherwise. For example, with numSelected 3 it returns "{0} " followed
            // by the "items selected" phrase, leaving {0} unfilled.
            @__w.Write("\',\n    countSelectedText: function (numSelected, numTotal) {\n      return (numSelected == 1) ? \"{0} ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3602,
                        33,
                        false});
            @__w.Write(LS.Tr.Do("item selected", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3635,
                        9,
                        true});
            @__w.Write("\" : \"{0} ");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3644,
                        34,
                        false});
            @__w.Write(LS.Tr.Do("items selected", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        3678,
                        335,
                        true});
            this.WriteUTF8ResourceString(@__w, 222806, 335, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        4013,
                        30,
                        false});
            // The Select All and Deselect All phrases follow the same pattern, each closed by the
            // literal that comes after it.
            @__w.Write(LS.Tr.Do("Select All", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        4043,
                        25,
                        true});
            @__w.Write("\',\n    deselectAllText: \'");
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        4068,
                        32,
                        false});
            @__w.Write(LS.Tr.Do("Deselect All", true));
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        4100,
                        15007,
                        true});
            this.WriteUTF8ResourceString(@__w, 223141, 15007, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/js/bootstrap-select.js.aspx",
                        19266,
                        34738,
                        true});
            // The last slice, starting at 238148 directly after the previous one, ends the script;
            // nothing is written after it.
            this.WriteUTF8ResourceString(@__w, 238148, 34738, true);
            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Looks up the tracing helper type by assembly-qualified name without throwing, and
        /// returns null when that type is absent. GetMethod also yields null when no public method
        /// of that name exists, and either null turns the tracing wrappers into no-ops.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static helper with the packed arguments only when it was found; the writer
        /// is always the first argument.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Static initializers run once per type, so each lookup is paid for only once.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        [DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            @__BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // ValidateInput only marks the request collections for validation, which then happens
            // when they are read.
            this.Request.ValidateInput();
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -842442179;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
