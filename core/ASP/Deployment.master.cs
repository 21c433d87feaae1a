/*
 * Defines a nested master page for the deployment area that itself sits inside ~/main.master. It
 * registers two content templates for the parent master, HeadContent and MainContent, and each
 * wraps a placeholder of the same name that pages using this master fill. The constructor reads a
 * shared string resource once for the type, FrameworkInitialize points the control at it and
 * builds the control tree, and the render delegates later write markup in a fixed order, mixing
 * byte ranges from that resource with literal text and evaluated expressions. The head region sets
 * no-cache response headers and writes versioned script tags; the main region draws a navigation
 * table with one log link per row of ScanServers and then the page's own main content. Every chunk
 * of output is bracketed by begin and end tracing calls that go through reflection and do nothing
 * when the tracing helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.IO.Compression;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Transactions;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    /// <summary>
    /// Master page class for the deployment area. HeadContent, MainContent and ScanServers are not
    /// declared here, so they come through the deployment_Deployment base type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class deployment_deployment_master : deployment_Deployment {
        
        /// <summary>
        /// Set once the shared string resource has been read. The constructor checks it so that
        /// only the first instance of the type performs the read and later instances reuse the
        /// stored value.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Resource handle returned by ReadStringResource and shared by every instance.
        /// FrameworkInitialize passes it to SetStringResourcePointer so the WriteUTF8ResourceString
        /// calls in the render methods can copy byte ranges out of it.
        /// </summary>
        static object @__stringResource;
        
        /// <summary>
        /// Resolved during type initialization through __PageInspector_LoadHelper. It is null when
        /// the tracing helper type cannot be found, and then every __PageInspector_SetTraceData
        /// call does nothing.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Null under the same condition as the field above, which makes every
        /// __PageInspector_BeginRenderTracing call a no-op.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Null under the same condition, which makes every __PageInspector_EndRenderTracing call a
        /// no-op, so begin and end calls are either both active or both inert.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Marked DebuggerNonUserCode, so Just My Code debugging steps over it. As a constructor it
        /// runs before FrameworkInitialize, so the shared resource is loaded by the time the
        /// pointer to it is set there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public deployment_deployment_master() {
            // Records the app-relative virtual path this control reports as its own location.
            this.AppRelativeVirtualPath = "~/deployment/Deployment.master";
            // Only the first instance to reach this point reads the resource; every later instance
            // skips straight to registering placeholders.
            if ((ASP.deployment_deployment_master.@__initialized == false)) {
                ASP.deployment_deployment_master.@__stringResource = this.ReadStringResource();
                // Set after the resource has been stored, so an instance that sees true also finds
                // the stored resource.
                ASP.deployment_deployment_master.@__initialized = true;
            }
            // Registers the two placeholder names that a content page may target with its Content
            // controls.
            this.ContentPlaceHolders.Add("headcontent");
            this.ContentPlaceHolders.Add("maincontent");
        }
        
        /// <summary>
        /// Template that a content page supplied for HeadContent, or null. It is filled from
        /// ContentTemplates when the placeholder is built.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_HeadContent;
        
        /// <summary>
        /// TemplateInstance.Single means the template is instantiated once per page, so the
        /// controls it creates can be reached as single instances. The declared container type is
        /// MasterPage.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_HeadContent {
            get {
                return this.@__Template_HeadContent;
            }
            set {
                this.@__Template_HeadContent = value;
            }
        }
        
        /// <summary>
        /// Template that a content page supplied for MainContent, or null. It is filled from
        /// ContentTemplates in __BuildControlMainContent.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_MainContent;
        
        /// <summary>
        /// Same single-instance template attributes as Template_HeadContent, applied to the main
        /// region.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_MainContent {
            get {
                return this.@__Template_MainContent;
            }
            set {
                this.@__Template_MainContent = value;
            }
        }
        
        /// <summary>
        /// Default content for HeadContent, used only when no content page supplies a HeadContent
        /// template. It is a single literal holding a newline and four spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\n    ");
            // Trace data for the literal: the control, a null, two integers and a flag. The last
            // integer, 5, equals the length of the literal's text, and the flag is true, as it is
            // for the other plain-text chunks in this class.
            object[] @__parameters = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    11615,
                    5,
                    true};
            // Does nothing when the SetTraceData helper could not be loaded. The literal is
            // returned either way.
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /* Helper methods for PageInspector */

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
           // Looks up the helper type by assembly-qualified name with throwOnError false, so a
           // missing assembly yields null instead of an exception. Callers treat null as tracing
           // being off.
           var helpers = Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);

           // GetMethod returns null when no public method has this name. It throws
           // AmbiguousMatchException if several overloads exist, and because this runs in static
           // field initializers, that exception would surface as a TypeInitializationException.
           return (helpers == null) ? null : helpers.GetMethod(helperName);
        }


        /// <summary>
        /// Forwards the argument array to the helper method. Invoke receives a null target, which
        /// works only for a static method, and any exception the helper throws comes back wrapped
        /// in a TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {


               if (ASP.deployment_deployment_master.@__PageInspector_SetTraceDataMethod != null)
                  ASP.deployment_deployment_master.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);

        }

        
        /// <summary>
        /// Opens a traced region on the writer before a chunk of output. In the render methods
        /// every call is matched by an __PageInspector_EndRenderTracing call for the same writer
        /// before the next begin call.
        /// </summary>
        void __PageInspector_BeginRenderTracing(object[] parameters) {

               if (ASP.deployment_deployment_master.@__PageInspector_BeginRenderTracingMethod != null)
                    ASP.deployment_deployment_master.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);

        }

        /// <summary>
        /// Closes the region opened by the latest begin call. Its argument array holds only the
        /// writer.
        /// </summary>
        void __PageInspector_EndRenderTracing(object[] parameters) {

             if (ASP.deployment_deployment_master.@__PageInspector_EndRenderTracingMethod != null)
                   ASP.deployment_deployment_master.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);

        }


        /// <summary>
        /// Builds the HeadContent placeholder. It fills the placeholder from the content page's
        /// template when one exists, and otherwise with the default literal from
        /// __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlHeadContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Exposes the new placeholder through the inherited HeadContent member so other code
            // in the class hierarchy can reach it.
            this.HeadContent = @__ctrl;
            // Binds the placeholder to this master as its template control, which is what relative
            // paths inside it resolve against.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HeadContent";
            // ContentTemplates is null when no content page has registered any template, so the
            // lookup is guarded. A key that is absent leaves the field null.
            if ((this.ContentTemplates != null)) {
                this.@__Template_HeadContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["HeadContent"]));
            }
            if ((this.@__Template_HeadContent != null)) {
                // Creates the content page's controls inside the placeholder.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_HeadContent);
            }
            else {
                // No template was supplied, so the default literal becomes the placeholder's only
                // child.
                System.Web.UI.LiteralControl @__ctrl2;
                @__ctrl2 = this.@__BuildControl__control2();
                System.Web.UI.IParserAccessor @__parser3;
                @__parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser3.AddParsedSubObject(@__ctrl2);
            }
            // Trace data for the placeholder itself, with the flag false in contrast to the
            // literal's true.
            object[] @__parameters = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    11559,
                    86,
                    false};
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the parent master's HeadContent region. The placeholder must be the
        /// first child added here, because __RenderContent1 renders parameterContainer.Controls[0]
        /// to place it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.ContentPlaceHolder @__content_HeadContent;
            // Building the placeholder also instantiates the content page's head template, or the
            // default literal, inside it.
            @__content_HeadContent = this.@__BuildControlHeadContent();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__content_HeadContent);
            // Replaces normal child rendering with __RenderContent1, which writes the surrounding
            // markup itself and renders the placeholder at its chosen point.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head region in order: a newline, the no-cache headers, a resource chunk, four
        /// script tags assembled from pieces, a second resource chunk, the HeadContent placeholder,
        /// then trailing whitespace. Each piece sits between a begin and an end tracing call. In
        /// the begin arguments, a begin call's third value plus its fourth gives the next begin
        /// call's third value, for example 4425 + 21 = 4446 and 4446 + 16 = 4462. For plain-text
        /// chunks the fourth value equals the text length, such as 16 for "js/globalize.js?".
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] @__beginTracingParams1 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    318,
                    5,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams1);
            @__w.Write("\n    ");
            object[] @__endTracingParams2 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams2);
            object[] @__beginTracingParams3 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    323,
                    117,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams3);
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            object[] @__endTracingParams4 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams4);
            object[] @__beginTracingParams5 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    440,
                    3985,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams5);
            // Copies 3985 bytes starting at offset 126725 from the shared string resource. The
            // final true is WriteUTF8ResourceString's ASCII-only flag.
            this.WriteUTF8ResourceString(@__w, 126725, 3985, true);
            object[] @__endTracingParams6 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams6);
            object[] @__beginTracingParams7 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4425,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams7);
            // ResolveUrl("~/") yields the application root with a trailing slash, such as "/" at
            // the site root or "/core/" for an application at /core. It is HTML-encoded because it
            // lands inside an attribute, so the src for the /core case begins
            // "/core/js/globalize.js?".
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams8 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams8);
            object[] @__beginTracingParams9 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4446,
                    16,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams9);
            // Fixed path of the first script relative to the root written just before it. The
            // trailing ? starts the query string that the version fills in.
            @__w.Write("js/globalize.js?");
            object[] @__endTracingParams10 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams10);
            object[] @__beginTracingParams11 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4462,
                    29,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams11);
            // The value of LS.General.GetWebversion(false), HTML-encoded, becomes the query
            // string. A change in that value changes every script URL here, and with it the cache
            // key a browser uses for the file.
            @__w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] @__endTracingParams12 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams12);
            object[] @__beginTracingParams13 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4491,
                    52,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams13);
            // Closes the current script tag and opens the next one's src attribute, which the
            // following root, path and version writes complete.
            @__w.Write("\" type=\"text/javascript\"></script>\n    " +
                    "<script src=\"");
            object[] @__endTracingParams14 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams14);
            object[] @__beginTracingParams15 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4543,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams15);
            // Same root, path and version pattern as the first script, repeated for each of the
            // remaining scripts.
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams16 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams16);
            object[] @__beginTracingParams17 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4564,
                    23,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams17);
            // Second script path. Only the file name differs from the first tag, while the root
            // and version come from the same calls.
            @__w.Write("js/jquery.jeditable.js?");
            object[] @__endTracingParams18 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams18);
            object[] @__beginTracingParams19 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4587,
                    29,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams19);
            @__w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] @__endTracingParams20 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams20);
            object[] @__beginTracingParams21 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4616,
                    52,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams21);
            @__w.Write("\" type=\"text/javascript\"></script>\n    " +
                    "<script src=\"");
            object[] @__endTracingParams22 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams22);
            object[] @__beginTracingParams23 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4668,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams23);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams24 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams24);
            object[] @__beginTracingParams25 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4689,
                    23,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams25);
            // This script URL ends in .aspx, so the request is handled as a page at request time
            // rather than served as a static file.
            @__w.Write("js/ConfigTable.js.aspx?");
            object[] @__endTracingParams26 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams26);
            object[] @__beginTracingParams27 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4712,
                    29,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams27);
            @__w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] @__endTracingParams28 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams28);
            object[] @__beginTracingParams29 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4741,
                    52,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams29);
            @__w.Write("\" type=\"text/javascript\"></script>\n    " +
                    "<script src=\"");
            object[] @__endTracingParams30 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams30);
            object[] @__beginTracingParams31 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4793,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams31);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams32 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams32);
            object[] @__beginTracingParams33 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4814,
                    38,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams33);
            // Fourth script path, followed by the same version query string.
            @__w.Write("js/jquery.dataTables.Tomextensions.js?");
            object[] @__endTracingParams34 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams34);
            object[] @__beginTracingParams35 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4852,
                    29,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams35);
            @__w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] @__endTracingParams36 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams36);
            object[] @__beginTracingParams37 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4881,
                    52,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams37);
            @__w.Write("\" type=\"text/javascript\"></script>\n    " +
                    "<script src=\"");
            object[] @__endTracingParams38 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams38);
            object[] @__beginTracingParams39 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4933,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams39);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams40 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams40);
            object[] @__beginTracingParams41 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4954,
                    12,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams41);
            // Fifth and last script path in this run. After its version, the second resource chunk
            // takes over the output.
            @__w.Write("js/JSON2.js?");
            object[] @__endTracingParams42 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams42);
            object[] @__beginTracingParams43 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4966,
                    29,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams43);
            @__w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] @__endTracingParams44 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams44);
            object[] @__beginTracingParams45 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    4995,
                    6564,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams45);
            // Second resource chunk: 6564 bytes from offset 130710. That offset is 126725 + 3985,
            // so this chunk starts where the first one ended.
            this.WriteUTF8ResourceString(@__w, 130710, 6564, true);
            object[] @__endTracingParams46 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams46);
            // Renders the HeadContent placeholder, the first child added in
            // __BuildControlContent1. Because rendering is by index, a control inserted ahead of
            // it would be drawn here instead.
            parameterContainer.Controls[0].RenderControl(@__w);
            object[] @__beginTracingParams47 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    11645,
                    13,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams47);
            // Trailing whitespace written after the placeholder, closing out the head region.
            @__w.Write("\n    \n" +
                    "\n    \n\n");
            object[] @__endTracingParams48 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams48);
        }
        
        /// <summary>
        /// Builds the MainContent placeholder in the same way as the HeadContent one, but without
        /// default content: if no content page supplies a template, the placeholder stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Exposes the placeholder through the inherited MainContent member.
            this.MainContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MainContent";
            // Guarded for the same reason as in the HeadContent builder: ContentTemplates is null
            // when no content page registered a template.
            if ((this.ContentTemplates != null)) {
                this.@__Template_MainContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            if ((this.@__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_MainContent);
            }
            object[] @__parameters = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    14955,
                    58,
                    false};
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the parent master's MainContent region. The placeholder is the only
        /// child, which __RenderContent2 relies on when it renders Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.ContentPlaceHolder @__content_MainContent;
            @__content_MainContent = this.@__BuildControlMainContent();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__content_MainContent);
            // __RenderContent2 takes over rendering, so the navigation markup surrounds the
            // placeholder.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the main region: a resource chunk, a navigation table with Packages, Schedules
        /// and Security Options links, the server log links built from ScanServers, and then the
        /// MainContent placeholder inside the contentSite div.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] @__beginTracingParams1 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    11750,
                    537,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams1);
            // 537 bytes from offset 137274, which is 130710 + 6564. The three resource chunks
            // written by the two render methods therefore lie end to end in the resource.
            this.WriteUTF8ResourceString(@__w, 137274, 537, true);
            object[] @__endTracingParams2 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams2);
            object[] @__beginTracingParams3 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12287,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams3);
            // Application root for the package icon; every icon and link below begins with the
            // same root.
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams4 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams4);
            object[] @__beginTracingParams5 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12308,
                    107,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams5);
            // Markup is split around each ResolveUrl call so icons and hrefs share the application
            // root. At /core this gives "/core/images/package.png" and, after the next root write,
            // "/core/deployment/".
            @__w.Write("images/package.png\" width=\"16\" height=\"16\"/></td>" +
                    "\n                            <td class=\"stippel\"><a href=\"");
            object[] @__endTracingParams6 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams6);
            object[] @__beginTracingParams7 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12415,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams7);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams8 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams8);
            object[] @__beginTracingParams9 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12436,
                    160,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams9);
            // Packages link with id installLink, followed by the opening of the next row's icon
            // cell.
            @__w.Write("deployment/\" id=\"installLink\">Packages</a></td>\n    " +
                    "                    </tr>\n                        <tr>\n   " +
                    "                         <td width=\"16\"><img src=\"");
            object[] @__endTracingParams10 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams10);
            object[] @__beginTracingParams11 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12596,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams11);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams12 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams12);
            object[] @__beginTracingParams13 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12617,
                    112,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams13);
            @__w.Write("images/clock_yellow.png\" width=\"16\" height=\"16\"/" +
                    "></td>\n                            <td class=\"stippel\"><a" +
                    " href=\"");
            object[] @__endTracingParams14 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams14);
            object[] @__beginTracingParams15 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12729,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams15);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams16 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams16);
            object[] @__beginTracingParams17 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12750,
                    187,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams17);
            // Schedules link pointing at deployment/deploymentSchedules.aspx under the root, with
            // id schedulesLink.
            @__w.Write("deployment/deploymentSchedules.aspx\" id=\"schedulesLink" +
                    "\">Schedules</a></td>\n                        </tr>\n            " +
                    "            <tr>\n                            <td width=\"16\"" +
                    "><img src=\"");
            object[] @__endTracingParams18 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams18);
            object[] @__beginTracingParams19 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12937,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams19);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams20 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams20);
            object[] @__beginTracingParams21 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    12958,
                    104,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams21);
            @__w.Write("images/lock.png\" width=\"16\" height=\"16\"/></td>\n" +
                    "                            <td class=\"stippel\"><a href" +
                    "=\"");
            object[] @__endTracingParams22 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams22);
            object[] @__beginTracingParams23 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    13062,
                    21,
                    false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams23);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams24 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams24);
            object[] @__beginTracingParams25 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    13083,
                    127,
                    true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams25);
            // Security Options link pointing at deployment/packageShares.aspx, with id sharesLink.
            // After it, the output switches from fixed markup to the server-dependent rows.
            @__w.Write("deployment/packageShares.aspx\" id=\"sharesLink\">Secur" +
                    "ity Options</a></td>\n                        </tr>\n           " +
                    "             ");
            object[] @__endTracingParams26 = new object[] {
                    ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams26);
            object[] @__beginTracingParams27 = new object[] {
                    ((object)(@__w)),
                    "/deployment/Deployment.master",
                    13210,
                    165,
                    false};
            // Opens the traced region that spans the server-link block. The end and begin calls
            // inside the branches below keep the regions balanced on every path.
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams27);
            
    // ScanServers.Rows holds DataRow items. Any count other than one, including zero, takes the
    // loop, which writes one link per row labelled with the server name. Exactly one row takes the
    // else branch, whose single link is labelled just Logs. With zero rows the loop body never
    // runs and no log link is written.
    if (ScanServers.Rows.Count != 1)
    {
        // Each iteration first ends the region left open before it, either the one opened above
        // the if or the previous iteration's last one, and finishes by opening a new region. With
        // two rows the order is begin, end, begin, end, begin, and then the end call after the
        // branch closes the last one.
        foreach (DataRow row in ScanServers.Rows)
        {
            
            object[] @__endTracingParams28 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams28);
            object[] @__beginTracingParams29 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13375,
                            120,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams29);
            // Starts a table row whose icon cell is top-aligned, so a long server name that wraps
            // stays beside the icon.
            @__w.Write("\n                            <tr>\n                             " +
                    "   <td width=\"16\" style=\"vertical-align: top;\"><img src=\"");
            object[] @__endTracingParams30 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams30);
            object[] @__beginTracingParams31 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13495,
                            21,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams31);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams32 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams32);
            object[] @__beginTracingParams33 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13516,
                            179,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams33);
            // The link cell caps its width at 120 pixels and cuts overflowing text with an
            // ellipsis, so long server names do not widen the navigation column.
            @__w.Write("images/serverlog.png\" width=\"16\" height=\"16\"/></" +
                    "td>\n                                <td class=\"stippel\" styl" +
                    "e=\"max-width: 120px;overflow: hidden;text-overflow: ellipsi" +
                    "s\"><a href=\"");
            object[] @__endTracingParams34 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams34);
            object[] @__beginTracingParams35 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13695,
                            25,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams35);
            // The report URL starts with the value from LS.General.PathPrefix(), written as
            // returned, instead of the ResolveUrl root used elsewhere.
            @__w.Write(LS.General.PathPrefix());
            object[] @__endTracingParams36 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams36);
            object[] @__beginTracingParams37 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13720,
                            42,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams37);
            // Fixed start of the report query: det is set to web50deploymentLogs, and the title
            // value follows.
            @__w.Write("report.aspx?det=web50deploymentLogs&title=");
            object[] @__endTracingParams38 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams38);
            object[] @__beginTracingParams39 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13762,
                            57,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams39);
            // Title value is "Logs: " plus the row's ServerName, URL-encoded and then HTML-encoded
            // for the attribute. For a server named WEB 01, UrlEncode gives "Logs%3a+WEB+01",
            // which HtmlEncode leaves unchanged. A DBNull cell concatenates as an empty string.
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.UrlEncode("Logs: " + row["ServerName"])));
            object[] @__endTracingParams40 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams40);
            object[] @__beginTracingParams41 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13819,
                            13,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams41);
            // Second query parameter; its name begins with @.
            @__w.Write("&@Servername=");
            object[] @__endTracingParams42 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams42);
            object[] @__beginTracingParams43 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13832,
                            61,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams43);
            // Same server name without the prefix, so WEB 01 becomes "WEB+01". ToString turns a
            // DBNull cell into an empty string.
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.UrlEncode(row["ServerName"].ToString())));
            object[] @__endTracingParams44 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams44);
            object[] @__beginTracingParams45 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13893,
                            6,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams45);
            @__w.Write("\" id=\"");
            object[] @__endTracingParams46 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams46);
            object[] @__beginTracingParams47 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13899,
                            69,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams47);
            // The element id is the server name, attribute-encoded and then HTML-encoded, followed
            // by the literal "logs", so WEB 01 gives "WEB 01logs". The column is written
            // Servername here and ServerName elsewhere; a DataRow lookup by name falls back to a
            // case-insensitive match, so both reach the same column when only one such column
            // exists.
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.HtmlAttributeEncode(row["Servername"].ToString())));
            object[] @__endTracingParams48 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams48);
            object[] @__beginTracingParams49 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13968,
                            6,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams49);
            @__w.Write("logs\">");
            object[] @__endTracingParams50 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams50);
            object[] @__beginTracingParams51 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            13974,
                            26,
                            false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams51);
            // Link text is the server name, HTML-encoded through the overload that takes the cell
            // value as an object.
            @__w.Write(HttpUtility.HtmlEncode(row["ServerName"]));
            object[] @__endTracingParams52 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams52);
            object[] @__beginTracingParams53 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            14000,
                            68,
                            true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams53);
            // Closes the link, cell and row for this server.
            @__w.Write("</a></td>\n                            </tr>\n     " +
                    "                   ");
            object[] @__endTracingParams54 = new object[] {
                            ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams54);
            object[] @__beginTracingParams55 = new object[] {
                            ((object)(@__w)),
                            "/deployment/Deployment.master",
                            14068,
                            62,
                            false};
            // Opens the region that the next iteration's first end call, or the end call after the
            // branch, will close.
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams55);
            
        }
    }
    else
    {
        
            // Exactly one row: closes the region opened before the if and writes a single row for
            // ScanServers.Rows[0].
            object[] @__endTracingParams56 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams56);
            object[] @__beginTracingParams57 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14130,
                        120,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams57);
            // Same top-aligned icon cell as in the loop. Unlike the loop, the link cell here has
            // no width cap.
            @__w.Write("\n                            <tr>\n                     " +
                    "           <td width=\"16\" style=\"vertical-align: top;\"><img" +
                    " src=\"");
            object[] @__endTracingParams58 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams58);
            object[] @__beginTracingParams59 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14250,
                        21,
                        false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams59);
            @__w.Write(HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
            object[] @__endTracingParams60 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams60);
            object[] @__beginTracingParams61 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14271,
                        113,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams61);
            @__w.Write("images/serverlog.png\" width=\"16\" height=\"16\"/></" +
                    "td>\n                                <td class=\"stippel\"><a" +
                    " href=\"");
            object[] @__endTracingParams62 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams62);
            object[] @__beginTracingParams63 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14384,
                        25,
                        false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams63);
            // Report URL prefix, written the same way as in the loop.
            @__w.Write(LS.General.PathPrefix());
            object[] @__endTracingParams64 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams64);
            object[] @__beginTracingParams65 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14409,
                        42,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams65);
            @__w.Write("report.aspx?det=web50deploymentLogs&title=");
            object[] @__endTracingParams66 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams66);
            object[] @__beginTracingParams67 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14451,
                        70,
                        false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams67);
            // Same title encoding as in the loop, applied to the only row.
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.UrlEncode("Logs: " + ScanServers.Rows[0]["ServerName"])));
            object[] @__endTracingParams68 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams68);
            object[] @__beginTracingParams69 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14521,
                        13,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams69);
            @__w.Write("&@Servername=");
            object[] @__endTracingParams70 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams70);
            object[] @__beginTracingParams71 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14534,
                        74,
                        false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams71);
            // Server name parameter for the only row, URL-encoded and then HTML-encoded.
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.UrlEncode(ScanServers.Rows[0]["ServerName"].ToString())));
            object[] @__endTracingParams72 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams72);
            object[] @__beginTracingParams73 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14608,
                        6,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams73);
            @__w.Write("\" id=\"");
            object[] @__endTracingParams74 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams74);
            object[] @__beginTracingParams75 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14614,
                        82,
                        false};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams75);
            // Id built as in the loop, so the single link's id also ends in "logs".
            @__w.Write(HttpUtility.HtmlEncode(HttpUtility.HtmlAttributeEncode(ScanServers.Rows[0]["Servername"].ToString())));
            object[] @__endTracingParams76 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams76);
            object[] @__beginTracingParams77 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14696,
                        78,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams77);
            // The single-server link text is the fixed word Logs rather than the server name.
            @__w.Write("logs\">Logs</a></td>\n                            </tr>\n" +
                    "                        ");
            object[] @__endTracingParams78 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams78);
            object[] @__beginTracingParams79 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14774,
                        5,
                        false};
            // Left open on purpose; the end call after the branch closes it.
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams79);
            
    }

            // Reached on every path, it closes whichever region is still open: the one from before
            // the if when the loop ran zero times, the last iteration's region, or the else
            // branch's.
            object[] @__endTracingParams80 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams80);
            object[] @__beginTracingParams81 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        14779,
                        176,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams81);
            // Closes the navigation tables and opens the contentSite div that holds the page's
            // main content.
            @__w.Write("\n                        \n                    </tab" +
                    "le></td>\n                </tr>\n            </table>\n  " +
                    "        </div>\n          <div id=\"contentSite\">\n         " +
                    " \n            ");
            object[] @__endTracingParams82 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams82);
            // Renders the MainContent placeholder, the first child added in
            // __BuildControlContent2. When no template was supplied it is empty, and only the
            // surrounding divs appear.
            parameterContainer.Controls[0].RenderControl(@__w);
            object[] @__beginTracingParams83 = new object[] {
                        ((object)(@__w)),
                        "/deployment/Deployment.master",
                        15013,
                        61,
                        true};
            this.__PageInspector_BeginRenderTracing(@__beginTracingParams83);
            // A clearing div is written before contentSite closes.
            @__w.Write("\n            <div class=\"clear\"></div>    \n      " +
                    "    </div>\n\n");
            object[] @__endTracingParams84 = new object[] {
                        ((object)(@__w))};
            this.__PageInspector_EndRenderTracing(@__endTracingParams84);
        }
        
        /// <summary>
        /// Configures this master as content of ~/main.master and registers its two content
        /// templates. The template bodies run later, when the parent master instantiates them, not
        /// during this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(deployment_deployment_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl7;
            // Makes this master a child of main.master, which supplies the outer page around the
            // two regions built here.
            @__ctrl.MasterPageFile = "~/main.master";
            // Turns off view state for this master; with the setting off, child controls do not
            // save view state either.
            @__ctrl.EnableViewState = false;
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder1;
            // Wraps __BuildControlContent1 as a template. The keys HeadContent and MainContent
            // passed to AddContentTemplate must name placeholders in the parent master.
            @__tempBuilder1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            this.AddContentTemplate("HeadContent", @__tempBuilder1);
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder2;
            // Wraps __BuildControlContent2 the same way for the main region.
            @__tempBuilder2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            this.AddContentTemplate("MainContent", @__tempBuilder2);
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Two literal children, each holding a single newline, are added in this order after
            // the content templates are registered.
            @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\n";
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\n";
        }
        
        /// <summary>
        /// Called after construction. The base runs first, then the resource pointer is set, then
        /// the control tree is built, so the shared resource is in place before any render method
        /// reads byte ranges from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the offsets passed to WriteUTF8ResourceString, such as 126725, are
            // counted from the start of the resource.
            this.SetStringResourcePointer(ASP.deployment_deployment_master.@__stringResource, 0);
            // Builds the tree on this instance itself, which __BuildControlTree receives as its
            // control argument.
            this.@__BuildControlTree(this);
        }
    }
}
