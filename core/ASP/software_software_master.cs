/*
 * Builds and renders a nested master page for the Software area. Its HeadContent and MainContent
 * templates fill the placeholders of ~/main.master, and each template wraps a placeholder of this
 * master's own in fixed markup. FrameworkInitialize sets the shared string-resource pointer and
 * then registers both templates. When the framework instantiates a template, the builder creates
 * the inner ContentPlaceHolder, fills it from the content page's template or a default, and
 * installs a render delegate. That delegate writes literal markup, slices of one UTF-8 resource
 * read once per type, path prefixes, encoded query strings and permission-gated navigation rows,
 * and renders the placeholder at one fixed point; most writes are wrapped in optional tracing
 * calls made through reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LS;
    
    
    /// <summary>
    /// Derives from Software_Software, which supplies the HeadContent and MainContent members
    /// assigned by the placeholder builders. This class adds the control tree, the content
    /// templates and the render delegates on top of that base.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class software_software_master : global::Software_Software {
        
        /// <summary>
        /// Holds the template a content page supplies for this master's HeadContent placeholder.
        /// __BuildControlHeadContent refills it from ContentTemplates. When it ends up null, a
        /// default whitespace literal is used instead.
        /// </summary>
        private System.Web.UI.ITemplate __Template_HeadContent;
        
        /// <summary>
        /// Holds the content page's template for the MainContent placeholder. There is no default
        /// for this one: a null template leaves the placeholder with no children.
        /// </summary>
        private System.Web.UI.ITemplate __Template_MainContent;
        
        /// <summary>
        /// A per-type flag shared by every instance. It stays false until the first constructor
        /// call has read the string resource, and is true from then on for the life of the type.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The string-resource object from ReadStringResource, shared by all instances of this
        /// type. FrameworkInitialize passes it to SetStringResourcePointer, and the
        /// WriteUTF8ResourceString calls in both render methods copy byte ranges out of it by
        /// offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Resolved once, when the type is initialized, through __PageInspector_LoadHelper. It
        /// stays null when the helper type or a public method with this name cannot be found, and
        /// then __PageInspector_SetTraceData does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Cached in the same way as the SetTraceData method. While it is null, every
        /// BeginRenderTracing call in the render methods returns without doing anything.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Cached like the other two. It must resolve together with BeginRenderTracing for the
        /// begin and end calls to stay paired at run time; both come from the same helper type.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public software_software_master() {
            // Gives the instance the app-relative path ~/Software/Software.master. The same path,
            // without the tilde, is passed as a string to every render-tracing call below.
            this.AppRelativeVirtualPath = "~/Software/Software.master";
            // Only the first instance constructed reads the resource; later instances find the
            // flag set and reuse the stored object. The resource is stored before the flag is set,
            // so a reader that sees the flag as true also finds the object assigned.
            if ((software_software_master.__initialized == false)) {
                software_software_master.__stringResource = this.ReadStringResource();
                software_software_master.__initialized = true;
            }
            // Registers the two placeholder names this master exposes, in lower case. The controls
            // built later carry the IDs HeadContent and MainContent. Content pages can target only
            // names in this list.
            this.ContentPlaceHolders.Add("headcontent");
            this.ContentPlaceHolders.Add("maincontent");
        }
        
        /// <summary>
        /// Exposes the HeadContent template to the framework. TemplateInstance.Single marks it as
        /// instantiated only once, so controls declared in it can be reached as single members. A
        /// value set through this property is replaced whenever ContentTemplates is not null at
        /// build time.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_HeadContent {
            get {
                return this.__Template_HeadContent;
            }
            set {
                this.__Template_HeadContent = value;
            }
        }
        
        /// <summary>
        /// The MainContent counterpart of Template_HeadContent, with the same container type and
        /// single-instance marking. The same overwrite from ContentTemplates applies in
        /// __BuildControlMainContent.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_MainContent {
            get {
                return this.__Template_MainContent;
            }
            set {
                this.__Template_MainContent = value;
            }
        }
        
        /// <summary>
        /// Builds the default content for the HeadContent placeholder: a literal of one newline and
        /// four spaces. It is called only from the else branch of __BuildControlHeadContent, that
        /// is, when no template was found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\n    ");
            // Registers the control with the tracing helper. The control, a null and the remaining
            // values are passed through unchanged, and nothing in this class reads them back.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 5350, 5, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a public static method of the tracing helper type by name. Type.GetType is
        /// called with throwOnError false, so a missing type or assembly gives null instead of an
        /// exception. GetMethod likewise returns null for a missing name, so callers need only a
        /// null check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers" +
                    ", Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neu" +
                    "tral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                // GetMethod without binding flags finds only public methods. If a name is
                // overloaded, this call throws AmbiguousMatchException during type initialization.
                return helper.GetMethod(helperName);
            }
            // With no helper type, all three cached MethodInfo fields stay null, and every tracing
            // wrapper becomes a no-op for the life of the type.
            return null;
        }
        
        /// <summary>
        /// Calls the cached static method with a null target and uses the array as its argument
        /// list. The array's length and element types must match the helper's parameters, or Invoke
        /// throws at the call site.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens a trace span around one write. In the render methods each Begin is matched by
        /// exactly one End, including across conditional blocks, as traced in __RenderContent2.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the span opened by the most recent BeginRenderTracing call. It receives only the
        /// writer, so pairing depends entirely on call order.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates this master's own HeadContent placeholder and fills it. It returns the
        /// placeholder to __BuildControlContent1, which adds it to the content that fills
        /// main.master's HeadContent placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlHeadContent() {
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Stores the new placeholder in the HeadContent member inherited from the base class,
            // so code there can reach the placeholder instance built for this request.
            this.HeadContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HeadContent";
            
            // When ContentTemplates is present, the field is taken from it by key. A missing key
            // yields null from the dictionary, so the field becomes null and the default branch
            // below runs.
            if ((this.ContentTemplates != null)) {
                this.__Template_HeadContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["HeadContent"]));
            }
            
            // Either the content page's template is instantiated into the placeholder, or the
            // default literal is added. The branches exclude each other, so the default and
            // supplied content never appear together.
            if ((this.__Template_HeadContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_HeadContent);
            }
            else {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control2();
                // The default literal is added through IParserAccessor.AddParsedSubObject, the
                // same route controls parsed from markup take into a container.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
            }
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 5294, 86, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the content that fills main.master's HeadContent placeholder. It receives the
        /// container control from the framework, adds this master's HeadContent placeholder as the
        /// container's only parsed child, and installs __RenderContent1 as its renderer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl1;
            __ctrl1 = this.__BuildControlHeadContent();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Once a render delegate is set, the container renders through __RenderContent1
            // instead of rendering its children in order. That method reaches the placeholder as
            // Controls[0], so the placeholder must be the first child added here.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head markup in a fixed order. It sets no-cache response settings, writes the
        /// first resource slice, then five script URLs built from a path prefix, a script path and
        /// an encoded version string. It then writes a second resource slice, the HeadContent
        /// placeholder, and trailing whitespace. The true or false flag in each Begin call is true
        /// before every literal or resource write and false before every code or expression block.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 282, 1, true});
            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 283, 117, false});
            // The three response settings are made from inside the render delegate. HTTP headers
            // cannot change once they have been sent, so this works only while the response is
            // still unflushed when the head content renders. An Expires of -1 minutes marks the
            // response as already expired.
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 400, 3695, true});
            // Copies resource bytes 0 through 3694. The offsets used in this class form a chain
            // where each offset equals the previous offset plus its length: 0 plus 3695 gives 3695
            // for the next head slice, and 3695 plus 609 gives 4304, where __RenderContent2
            // begins.
            this.WriteUTF8ResourceString(@__w, 0, 3695, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4095, 25, false});
            // The path prefix is written raw, with no encoding, and is followed directly by a
            // relative script path. The same pair of calls starts every src and href built in both
            // render methods.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4120, 16, true});
            __w.Write("js/globalize.js?");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4136, 29, false});
            // The version string is HTML-encoded because it sits inside the src attribute, where
            // it forms the query part of the script URL, so the URL changes whenever the value
            // does. GetWebversion(false) and PathPrefix are called again for each of the five
            // scripts.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4165, 52, true});
            // Closes the current script's src attribute and tag, then opens the next script tag up
            // to its src value. The last script is closed by the resource slice at offset 3695
            // instead.
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4217, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4242, 23, true});
            __w.Write("js/jquery.jeditable.js?");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4265, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4294, 52, true});
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4346, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4371, 23, true});
            __w.Write("js/ConfigTable.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4394, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4423, 52, true});
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4475, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4500, 38, true});
            __w.Write("js/jquery.dataTables.Tomextensions.js?");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4538, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4567, 52, true});
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4619, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4644, 12, true});
            __w.Write("js/JSON2.js?");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4656, 29, false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 4685, 609, true});
            // Copies bytes 3695 through 4303, the second and last resource slice written into the
            // head. The next offset in the chain, 4304, is used by __RenderContent2.
            this.WriteUTF8ResourceString(@__w, 3695, 609, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            // Controls[0] is the HeadContent placeholder added in __BuildControlContent1.
            // Rendering it here puts the content page's head markup, or the default literal, after
            // the second resource slice and before the trailing whitespace.
            parameterContainer.Controls[0].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 5380, 13, true});
            __w.Write("\n    \n\n    \n\n");
            __PageInspector_EndRenderTracing(new object[] {  __w});
        }
        
        /// <summary>
        /// Builds this master's MainContent placeholder. It follows the same steps as
        /// __BuildControlHeadContent, except that there is no default content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Stores the placeholder in the MainContent member inherited from the base class, in
            // the same way the HeadContent builder does.
            this.MainContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MainContent";
            
            if ((this.ContentTemplates != null)) {
                this.__Template_MainContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            
            // With no template from the content page, the placeholder keeps no children and
            // renders nothing between the navigation and the closing markup.
            if ((this.__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_MainContent);
            }
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 21615, 58, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the content that fills main.master's MainContent placeholder. It adds the
        /// MainContent placeholder as the container's only parsed child and installs
        /// __RenderContent2, which reaches the placeholder as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl1;
            __ctrl1 = this.__BuildControlMainContent();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        
        /// <summary>
        /// Writes the left navigation table, then the contentSite div holding the MainContent
        /// placeholder. On URLs containing report.aspx it first writes hidden action rows: rescan,
        /// wake on LAN, ping and three exports. It then always writes category links for Windows,
        /// Linux, Mac, license keys, OS, SQL Server and anti-virus, and adds license and settings
        /// rows only for users with the matching permission.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 5485, 144, true});
            __w.Write("\n    \n      <div id=\"navigationLeft\">\n        <table width=\"100%\" border=\"0\" cells" +
                    "pacing=\"0\" cellpadding=\"0\" id=\"configtable\">\n                 ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            // The trace calls stay balanced across each if. When the condition is false, the Begin
            // opened before the if is closed by the End after the block. When it is true, the
            // first End inside closes it, and the last Begin inside opens a span that the same
            // outer End closes.
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 5629, 75, false});
            // Runs String.Contains on the full URL text, an ordinal and case-sensitive substring
            // test, so a URL spelled Report.aspx would not match. The same test is repeated later
            // to choose the cell's top border.
            if (this.Request.Url.ToString().Contains("report.aspx")) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 5704, 429, true});
                // Copies bytes 4304 through 4732. The chain continues: 4304 plus 429 gives 4733,
                // the offset of the slice written after the ping row's image prefix.
                this.WriteUTF8ResourceString(__w, 4304, 429, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6133, 185, false});
                // The rescan row requires the RescanAssets permission and a det value that,
                // lower-cased, is neither changes nor web50deploymentlogs. LS.User.Current() is
                // called afresh for each permission check in this method.
                if (LS.User.Current().IsInRole(LS.Enums.Permission.RescanAssets) && this.Request["det"].ToLower() != "changes" && this.Request["det"].ToLower() != "web50deploymentlogs") {
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6318, 215, true});
                    // Every action row is written with display: none, so it starts hidden whatever
                    // the permission checks decide. This code alone never shows it.
                    __w.Write("\n                                        <tr id=\"rescanrow\" style=\"display: none;\">\n" +
                            "                                            <td width=\"16\" align=\"left\">\n" +
                            "                                                <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6533, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6558, 250, true});
                    __w.Write("actions/fullscan.png\" width=\"16\" height=\"16\" />\n" +
                            "                                            </td>\n" +
                            "                                            <td class=\"stippel\">\n" +
                            "                                                <a class=\"clickrescan clicklink\" href=\"");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6808, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6833, 12, true});
                    __w.Write("rescan.aspx?");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6845, 37, false});
                    // Rebuilds the query string from the parsed Request.QueryString collection and
                    // HTML-encodes it for the href attribute. It sits between rescan.aspx? and the
                    // full flag appended below.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(this.Request.QueryString.ToString()));
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 6882, 234, true});
                    // The ampersand is written as &amp; because it sits inside an HTML attribute.
                    // The browser decodes it back to "&" when it follows the link.
                    __w.Write("&amp;full=1\"\n                                                    target=\"frmrescan\">Rescan Assets</a>\n" +
                            "                                            </td>\n" +
                            "                                        </tr>\n" +
                            "                                    ");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7116, 204, false});
                }
                // The wake-on-LAN check does not depend on the rescan check, and it excludes only
                // web50deploymentlogs. For det=changes, a user holding both permissions gets the
                // wake-on-LAN row but not the rescan row.
                if (LS.User.Current().IsInRole(LS.Enums.Permission.WakeOnLan) && this.Request["det"].ToLower() != "web50deploymentlogs") {
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7320, 188, true});
                    __w.Write("\n                                <tr id=\"wolrow\" style=\"display: none;\">\n" +
                            "                                    <td width=\"16\" align=\"left\">\n" +
                            "                                        <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7508, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7533, 220, true});
                    __w.Write("images/action.png\" width=\"16\" height=\"16\" />\n" +
                            "                                    </td>\n" +
                            "                                    <td class=\"stippel\">\n" +
                            "                                        <a class=\"clickwol clicklink\" href=\"");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7753, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7778, 12, true});
                    __w.Write("rescan.aspx?");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7790, 37, false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(this.Request.QueryString.ToString()));
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 7827, 221, true});
                    // Adds both full=1 and wol=1 to the rescan.aspx link. This is the only
                    // difference in the query from the rescan row's link besides the image and the
                    // class.
                    __w.Write("&amp;full=1&amp;wol=1\"\n                                            target=\"frmrescan\">Wake On Lan Assets</a>\n" +
                            "                                    </td>\n" +
                            "                                </tr>\n" +
                            "                                ");
                    __PageInspector_EndRenderTracing(new object[] {  __w});
                    __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8048, 7, false});
                }
                // Closes whichever span is open at this point: either the code span opened before
                // the rescan check, or the last span opened inside a permission branch that ran.
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8055, 194, true});
                // The ping row has no permission check and is written on every report page, though
                // hidden like the other action rows.
                __w.Write("\n                                <tr id=\"pingassetrow\" style=\"display: none;\">\n" +
                        "                                    <td width=\"16\" align=\"left\">\n" +
                        "                                        <img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8249, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8274, 500, true});
                // Copies bytes 4733 through 5232, which fall between the ping row's image prefix
                // and the Excel image path; 4733 plus 500 gives 5233 for the next slice.
                this.WriteUTF8ResourceString(__w, 4733, 500, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8774, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 8799, 251, true});
                __w.Write("images/excel.png\" border=\"0\" align=\"absbottom\" title=\"Export to Excel\" />\n" +
                        "                                    </td>\n" +
                        "                                    <td class=\"stippel\">\n" +
                        "                                        <a class=\"clicklink exportlink\" href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9050, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9075, 27, true});
                // The export links take the raw QUERY_STRING server variable, not the rebuilt
                // collection used by the rescan links, so the two kinds of link may encode the
                // same query differently. The value is HTML-encoded and follows export=xls&amp;.
                __w.Write("export.aspx?export=xls&amp;");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9102, 44, false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.Request.ServerVariables["QUERY_STRING"]));
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9146, 313, true});
                // Copies bytes 5233 through 5545, between the Excel link and the CSV image; 5233
                // plus 313 gives 5546.
                this.WriteUTF8ResourceString(__w, 5233, 313, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9459, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9484, 247, true});
                __w.Write("images/csv.png\" border=\"0\" align=\"absbottom\" title=\"Export to CSV\" />\n" +
                        "                                    </td>\n" +
                        "                                    <td class=\"stippel\">\n" +
                        "                                        <a class=\"clicklink exportlink\" href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9731, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9756, 38, true});
                // The CSV link adds type=2 before the current query, which the Excel link does
                // not. The XML link below uses the same type value.
                __w.Write("export.aspx?export=csv&amp;type=2&amp;");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9794, 44, false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.Request.ServerVariables["QUERY_STRING"]));
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 9838, 297, true});
                // Copies bytes 5546 through 5842, between the CSV link and the XML image; 5546
                // plus 297 gives 5843.
                this.WriteUTF8ResourceString(__w, 5546, 297, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10135, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10160, 247, true});
                __w.Write("images/xml.png\" border=\"0\" align=\"absbottom\" title=\"Export to XML\" />\n" +
                        "                                    </td>\n" +
                        "                                    <td class=\"stippel\">\n" +
                        "                                        <a class=\"clicklink exportlink\" href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10407, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10432, 38, true});
                __w.Write("export.aspx?export=xml&amp;type=2&amp;");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10470, 44, false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.Request.ServerVariables["QUERY_STRING"]));
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 10514, 777, true});
                // Copies bytes 5843 through 6619, after the XML link and before the next path
                // prefix; 5843 plus 777 gives 6620.
                this.WriteUTF8ResourceString(__w, 5843, 777, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11291, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11316, 318, true});
                // Copies bytes 6620 through 6937, the last slice inside the report-only branch.
                // 6620 plus 318 gives 6938, the offset of the slice written right after the
                // configcategory style.
                this.WriteUTF8ResourceString(__w, 6620, 318, true);
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11634, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11641, 109, true});
            // Opens the category cell's style attribute. The optional top border below is inserted
            // into that same attribute, and the resource slice that follows goes on with it.
            __w.Write("\n                <tr>\n                    <td class=\"configcategory\" style=\"border-bottom:1px solid #b6b6b6; ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11750, 58, false});
            // The same URL test as before: report pages get border-top added to the cell's style,
            // and other pages keep only the bottom border.
            if (this.Request.Url.ToString().Contains("report.aspx")) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11808, 29, true});
                __w.Write("border-top:1px solid #b6b6b6;");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11837, 5, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 11842, 307, true});
            // Copies bytes 6938 through 7244, written on every page; 6938 plus 307 gives 7245.
            this.WriteUTF8ResourceString(__w, 6938, 307, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12149, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12174, 159, true});
            __w.Write("images/software.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                                <td class=\"stippel\"><a class=\"windowsreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12333, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12358, 135, true});
            // The Windows Software link is written for every user. The det value in its query
            // names the report that report.aspx is asked to show.
            __w.Write("Software/report.aspx?det=web50windowssoftware\">Windows Software</a></td>\n" +
                    "                            </tr>\n" +
                    "                            ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12493, 88, false});
            // LicensesPurchased gates two rows for Windows software: editing purchased licenses
            // and license compliance. The same permission later gates the License Key Settings row
            // and the OS and SQL Server license rows.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.LicensesPurchased)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12581, 99, true});
                __w.Write("\n                                <tr>\n                                    <td width=\"16\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12680, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12705, 126, true});
                __w.Write("images/editlicense.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                                    <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12831, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 12856, 239, true});
                __w.Write("Software/licenses/SoftwareLicenses.aspx\" class=\"licensetrackSoftware\">Edit Purchased Licenses</a></td>\n" +
                        "                                </tr>\n" +
                        "                                <tr>\n" +
                        "                                    <td width=\"16\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13095, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13120, 122, true});
                __w.Write("images/license.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                                    <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13242, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13267, 150, true});
                __w.Write("Software/licenses/licensecalc.aspx\" id=\"licenseRegular\">License Compliance</a></td>\n" +
                        "                                </tr>\n" +
                        "                            ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13417, 129, false});
            }
            // The AntiVirus permission gates this Authorization row and, further down, the
            // Anti-Virus Settings row. The Scanned Anti-virus report link between them is written
            // for every user.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AntiVirus)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13546, 91, true});
                __w.Write("\n                            <tr>\n                                <td width=\"16\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13637, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13662, 122, true});
                __w.Write("images/activexsoft.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                                <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13784, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13809, 121, true});
                __w.Write("Software/Authorization\" id=\"author\">Authorization</a></td>\n" +
                        "                            </tr>\n" +
                        "                            ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13930, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 13937, 483, true});
            // Copies bytes 7245 through 7727, ahead of the Linux image; 7245 plus 483 gives 7728.
            this.WriteUTF8ResourceString(__w, 7245, 483, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 14420, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 14445, 156, true});
            __w.Write("images/disc-blue-linux.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                        <td class=\"stippel\"><a class=\"linuxreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 14601, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 14626, 583, true});
            // Copies bytes 7728 through 8310, after the Linux link's path prefix and before the
            // Mac image prefix; 7728 plus 583 gives 8311.
            this.WriteUTF8ResourceString(__w, 7728, 583, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 15209, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 15234, 152, true});
            __w.Write("images/disc-blue-mac.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                        <td class=\"stippel\"><a class=\"macreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 15386, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 15411, 602, true});
            // Copies bytes 8311 through 8912, after the Mac link's path prefix and before the key
            // image; 8311 plus 602 gives 8913.
            this.WriteUTF8ResourceString(__w, 8311, 602, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16013, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16038, 132, true});
            __w.Write("images/key.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                            <td class=\"stippel\"><a class=\"licensereport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16170, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16195, 179, true});
            // The title parameter is already URL-encoded in the literal, with %3a for the colon
            // and + for spaces, and is written with a bare & separator. No runtime encoding is
            // applied to this href.
            __w.Write("Software/report.aspx?det=web50scannedlicensekeys&title=License%3a+Software+" +
                    "licensekey+summary\">Scanned license keys</a></td>\n" +
                    "                        </tr>\n" +
                    "                        ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16374, 59, false});
            // Only users with LicensesPurchased get the License Key Settings row, placed directly
            // after the Scanned license keys link.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.LicensesPurchased)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16433, 72, true});
                __w.Write("\n                        <tr>\n                            <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16505, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16530, 122, true});
                __w.Write("images/application_key.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16652, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16677, 123, true});
                __w.Write("Software/ProductKeys\" id=\"productkeys\">License Key Settings</a></td>\n" +
                        "                        </tr>\n" +
                        "                        ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16800, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 16807, 477, true});
            // Copies bytes 8913 through 9389, ahead of the Windows OS image; 8913 plus 477 gives
            // 9390.
            this.WriteUTF8ResourceString(__w, 8913, 477, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17284, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17309, 151, true});
            __w.Write("images/Windows16.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                            <td class=\"stippel\"><a class=\"osreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17460, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17485, 134, true});
            // The Scanned OS link is written for every user, with its title URL-encoded in the
            // literal.
            __w.Write("Software/report.aspx?det=web50scannedos&title=Scanned%20OS\">Scanned OS</a></td>\n" +
                    "                        </tr>\n" +
                    "                        ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17619, 84, false});
            // For users with LicensesPurchased, adds the OS rows: editing purchased OS licenses
            // and the OS compliance page. They mirror the software pair above with different
            // targets and IDs.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.LicensesPurchased)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17703, 72, true});
                __w.Write("\n                        <tr>\n                            <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17775, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17800, 118, true});
                __w.Write("images/editlicense.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17918, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 17943, 197, true});
                __w.Write("Software/licenses/WindowsLicenses.aspx\" class=\"licensetrackOS\">Edit Purchased Licenses</a></td>\n" +
                        "                        </tr>\n" +
                        "                        <tr>\n" +
                        "                            <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18140, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18165, 114, true});
                __w.Write("images/license.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18279, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18304, 135, true});
                __w.Write("Software/licenses/licensecalcOS.aspx\" id=\"licenseOS\">License Compliance</a></td>\n" +
                        "                        </tr>\n" +
                        "                        ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18439, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18446, 471, true});
            // Copies bytes 9390 through 9860, ahead of the SQL Server image; 9390 plus 471 gives
            // 9861.
            this.WriteUTF8ResourceString(__w, 9390, 471, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18917, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 18942, 154, true});
            __w.Write("images/sqlserver16.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                            <td class=\"stippel\"><a class=\"sqlreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19096, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19121, 161, true});
            // The SQL Server report link is written for every user. Its det value and title are
            // literal text.
            __w.Write("Software/report.aspx?det=web50scannedqlservers&title=Scanned%20SQL%20Servers\">Scanned SQL Servers</a></td>\n" +
                    "                        </tr>\n" +
                    "                        ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19282, 59, false});
            // For users with LicensesPurchased, adds the SQL Server rows for purchased licenses
            // and compliance, the fourth group of rows gated by this permission.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.LicensesPurchased)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19341, 72, true});
                __w.Write("\n                        <tr>\n                            <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19413, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19438, 118, true});
                __w.Write("images/editlicense.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19556, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19581, 194, true});
                __w.Write("Software/licenses/SQLLicenses.aspx\" class=\"licensetrackSQL\">Edit Purchased Licenses</a></td>\n" +
                        "                        </tr>\n" +
                        "                        <tr>\n" +
                        "                            <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19775, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19800, 114, true});
                __w.Write("images/license.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19914, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 19939, 137, true});
                __w.Write("Software/licenses/licensecalcSQL.aspx\" id=\"licenseSQL\">License Compliance</a></td>\n" +
                        "                        </tr>\n" +
                        "                        ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20076, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20083, 470, true});
            // Copies bytes 9861 through 10330. This is the last slice in the chain used by this
            // class; 9861 plus 470 gives 10331.
            this.WriteUTF8ResourceString(__w, 9861, 470, true);
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20553, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20578, 160, true});
            __w.Write("images/tick-shield.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                    "                            <td class=\"stippel\"><a class=\"antivirusreport\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20738, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20763, 159, true});
            // This href writes its separator as &amp;, while the other report links write a bare
            // &. Browsers decode both to the same URL.
            __w.Write("Software/report.aspx?det=web50scannedantivirus&amp;title=Scanned Anti-virus\">Scanned Anti-virus</a></td>\n" +
                    "                        </tr>\n" +
                    "                        ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 20922, 89, false});
            // Users with AntiVirus get the Anti-Virus Settings row after the report link. This is
            // the second row gated by that permission, after Authorization.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AntiVirus)) {
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21011, 83, true});
                __w.Write("\n                        <tr>\n                            <td width=\"16\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21094, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21119, 113, true});
                __w.Write("images/shield.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n" +
                        "                            <td class=\"stippel\"><a href=\"");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21232, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21257, 116, true});
                __w.Write("Software/Antivirus\" id=\"antivir\">Anti-Virus Settings</a></td>\n" +
                        "                        </tr>\n" +
                        "                        ");
                __PageInspector_EndRenderTracing(new object[] {  __w});
                __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21373, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {  __w});
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21380, 235, true});
            // Closes the inner and outer navigation tables after a 62-pixel spacer row, closes the
            // navigationLeft div, and opens the contentSite div that wraps the page's main
            // content.
            __w.Write("\n                    </table></td>\n                </tr>\n                <tr style=\"height: 62px;\">\n" +
                    "                    <td></td>   \n                </tr>\n            </table>\n        </div>\n\n" +
                    "        <div id=\"contentSite\">\n            ");
            __PageInspector_EndRenderTracing(new object[] {  __w});
            // Controls[0] is the MainContent placeholder added in __BuildControlContent2. Whatever
            // the content page supplied renders inside contentSite, between the navigation markup
            // and the closing clear div.
            parameterContainer.Controls[0].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {  __w, "/Software/Software.master", 21673, 57, true});
            __w.Write("\n         <div class=\"clear\"></div>    \n         </div>\n\n");
            __PageInspector_EndRenderTracing(new object[] {  __w});
        }
        
        /// <summary>
        /// Builds the top-level control tree. It sets the outer master, registers the two content
        /// templates by name, and adds a single newline literal as this control's parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(software_software_master __ctrl) {
            // Nests this master inside ~/main.master. It is set during FrameworkInitialize, ahead
            // of the page lifecycle events, so the framework can apply the outer master.
            __ctrl.MasterPageFile = "~/main.master";
            // Each name is matched against a placeholder ID in ~/main.master. The builders run
            // only when the framework instantiates the templates, not here.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds a newline literal as a direct child of this master, in addition to the two
            // registered content templates.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource with base offset 0. Every offset in the
            // WriteUTF8ResourceString calls of both render methods is counted from that base.
            this.SetStringResourcePointer(software_software_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
