/*
 * Builds and renders the report editor page: doctype text, a server head with metas, resource
 * links and a two-part inline script, and a body with a server form around the QueryBuilder1 user
 * control plus a Save As dialog. The first constructor run fills the shared string resource and
 * dependency list. FrameworkInitialize then points each instance at them and calls
 * __BuildControlTree, whose builders add children in output order. Placeholders and the form
 * render through delegates that mix static text with PathPrefix(), the web version and encoded
 * code-behind fields. Builders and render chunks report to a tracing helper loaded by reflection,
 * which is skipped when absent.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///editreport_aspx class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class editreport_aspx : global::editreport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once by the first constructor call so the string resource and the dependency list
        /// are built only once per type, not once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static markup. FrameworkInitialize points each instance at it, and
        /// WriteUTF8ResourceString reads slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page, its code-behind and the QueryBuilderReport user control with
        /// its code-behind. A change to any of these files invalidates the page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, because each request gets its own page instance. Only the first
        /// run reads the resource and wraps the dependency list; later runs just set the path and
        /// the timeout. The static field initializers for the three tracing MethodInfo fields have
        /// already run by the time this constructor executes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public editreport_aspx() {
            // Assigned before anything else that depends on the page location: ASP.NET resolves ~
            // and relative URLs, and the template source directory, from this app-relative path.
            // It matches the first entry of the dependency list built below.
            this.AppRelativeVirtualPath = "~/editreport.aspx";
            // The check is not locked, so two first requests at once may both fill the statics.
            // Both write the same values from the same sources.
            if ((global::ASP.editreport_aspx.@__initialized == false)) {
                // This must run before FrameworkInitialize sets the resource pointer. Otherwise
                // the pointer would be null and the static markup blocks in the form could not be
                // written.
                global::ASP.editreport_aspx.@__stringResource = this.ReadStringResource();
                // Built only on the first run. After wrapping, the plain array is no longer
                // referenced.
                string[] dependencies;
                // All entries start with ~, so they resolve from the application root, not from
                // this page's folder. They name the page markup and code-behind and the
                // QueryBuilderReport user control's markup and code-behind. If any of these files
                // is moved or renamed, the matching entry has to change with it.
                dependencies = new string[] {
                            "~/editreport.aspx",
                            "~/editreport.aspx.cs",
                            "~/QueryBuilderReport.ascx",
                            "~/QueryBuilderReport.ascx.cs"};
                // GetWrappedFileDependencies turns the path array into the object that
                // FrameworkInitialize later passes to AddWrappedFileDependencies on every
                // instance, so the conversion happens once per type.
                global::ASP.editreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics hold values. If ReadStringResource or
                // GetWrappedFileDependencies throws, the flag stays false and the next constructor
                // call tries the whole setup again.
                global::ASP.editreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is close to a year. Long report runs or
            // saves started from this page are never cut off by the request timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Opening text before the head: the XHTML 1.0 Transitional doctype and the html element.
        /// The head and body are separate controls added after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            // This is the first child of the page, added by __BuildControlTree before the head. A
            // doctype only takes effect when it comes before the first element, so nothing may be
            // added ahead of this literal.
            System.Web.UI.LiteralControl @__ctrl;
            // The text is fixed at build time. LiteralControl writes its text as is, with no
            // encoding, so this must already be valid markup.
            @__ctrl = new System.Web.UI.LiteralControl(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN""
""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">



    ");
            // Trace data slots: [0] the control, [2] and [3] what look like its start and length
            // in the page source, [4] whether it is plain literal text. Slot [1] stays null here.
            // The render calls fill it with the page path.
            object[] parameters = new object[5];
            // The same five-slot pattern repeats in every builder below. Only the control, the two
            // numbers and the flag change.
            parameters[0] = @__ctrl;
            // 295 + 174 = 469, exactly where the head's traced span starts, so this literal and
            // the head sit side by side with no gap.
            parameters[2] = 295;
            parameters[3] = 174;
            parameters[4] = true;
            // When no tracing helper was found, this call returns without doing anything, and the
            // control is still returned unchanged.
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up by its full assembly-qualified name. GetType is called with
        /// throwOnError false, so a missing assembly gives null rather than an exception. The page
        /// then runs with tracing switched off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Constant pieces are concatenated into one assembly-qualified name. The last false
            // argument is ignoreCase, so the name must match exactly, including letter case.
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.T" +
                    "raceHelpers, " +
                    "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Cultu" +
                    "re=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // With no helper type, every MethodInfo stays null. All three tracing wrappers below
            // then do nothing.
            if ((helpersType != null)) {
                // GetMethod with only a name searches public methods. It returns null when none
                // has that name and throws AmbiguousMatchException when several public overloads
                // share it.
                return helpersType.GetMethod(helperName);
            }
            // Each wrapper checks for a null result. Null is returned both when the type is
            // missing and, through GetMethod, when the method is missing.
            return null;
        }
        
        /// <summary>
        /// Runs only when the tracing helper was found. Invoke is passed a null target because the
        /// helper methods are static.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The MethodInfo is read from the static field on each call. It was set once by its
            // field initializer, so the same branch is taken for every control on every request.
            if ((global::ASP.editreport_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoke passes the array as the argument list, one element per helper parameter.
                // The builders always pass five elements here and leave [1] null.
                global::ASP.editreport_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens a traced span of the render output. A matching EndRenderTracing must follow each
        /// one so the spans stay paired.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            // Same null check as the other wrappers. With no helper, render output is still
            // written normally and only the tracing is skipped.
            if ((global::ASP.editreport_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                // Render callers fill all five slots: the writer, the page path
                // "/editreport.aspx", the span start and length in the page source, and the
                // literal flag.
                global::ASP.editreport_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the span opened by the last BeginRenderTracing on the same writer. It only needs
        /// the writer, so its array has one slot.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            // Skipped entirely when the helper is missing, so neither Begin nor End calls have any
            // effect then.
            if ((global::ASP.editreport_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                // The one-element array carries only the writer. Each call site allocates a new
                // array rather than reusing one.
                global::ASP.editreport_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// The X-UA-Compatible meta has to be the first element in the head to take effect in
        /// Internet Explorer. It is therefore added before the content-type meta and the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            // The http-equiv attribute is set through IAttributeAccessor, which writes it as a
            // plain attribute on the meta tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            // Pins Internet Explorer to IE9 document mode. The script and styles below include
            // tweaks written for older IE behaviour.
            @__ctrl.Content = "IE=EmulateIE9";
            object[] parameters = new object[5];
            // 506 lies inside the head's span, which starts at 469 and runs 21194 characters, so
            // tracing nests this meta under the head.
            parameters[0] = @__ctrl;
            parameters[2] = 506;
            // 506 + 59 = 565, which ends before the content-type meta starts at 571.
            parameters[3] = 59;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            // Returned to __BuildControlHead1, which adds it as the head's first child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second head child, the content-type meta.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            // Matches ResponseEncoding "utf-8" set in __BuildControlTree, so the declared and the
            // actual encoding agree.
            @__ctrl.Content = "text/html; charset=utf-8";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 571 + 69 = 640. The title element's span starts at 645.
            parameters[2] = 571;
            parameters[3] = 69;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text node that __BuildControl__control5 places inside the title element. It
        /// is not added to the head directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Fixed browser-tab title. It does not include the report title.
            @__ctrl = new System.Web.UI.LiteralControl("ReportBuilder | Ralvorix");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 652 + 26 = 678, which lies within the title's span from 645 to 645 + 41 = 686, so
            // the text is traced as part of the title.
            parameters[2] = 652;
            parameters[3] = 26;
            // true marks plain text. The controls around it, such as the title and the metas, pass
            // false.
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The title element gets its text through AddParsedSubObject, the same way the parser adds
        /// child content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control5() {
            // Builds the third head child.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl @__ctrl1;
            // The text node is built before it is attached. The title has no other children.
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // HtmlTitle renders its child controls between its own start and end tags, so the
            // literal ends up as the title text.
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 645 + 41 = 686. The resource placeholder starts five characters later, at 691.
            parameters[2] = 645;
            parameters[3] = 41;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// This placeholder has no static content of its own. Everything it outputs comes from
        /// __Render__control7, because it mixes literal tags with PathPrefix() calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControl__control7() {
            // Fourth head child. It is placed before the inline script so the libraries it writes
            // load first.
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Once a render delegate is set, the placeholder renders by calling __Render__control7
            // with the writer and itself as parameterContainer, instead of rendering its empty
            // child list.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control7));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 691 + 715 = 1406, where the first script half starts, so the two spans meet without
            // a gap.
            parameters[2] = 691;
            parameters[3] = 715;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the favicon, icon, jQuery, jQuery UI, site script and stylesheet tags. Every URL
        /// starts with PathPrefix(), so the page works when the site runs under a sub-path. jQuery
        /// is written before jQuery UI, and both come before the inline script that calls $.ui.
        /// </summary>
        private void @__Render__control7(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Every chunk below is bracketed by one BeginRenderTracing and one EndRenderTracing,
            // each with its own array. Adding or removing a Write means adding or removing its
            // pair too, or the spans stop matching.
            object[] parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/editreport.aspx";
            // The chunks run contiguously: 723 + 41 = 764, 764 + 25 = 789, 789 + 56 = 845, and so
            // on. Each [2] is the previous [2] plus [3], up to 1379 + 9 = 1388.
            parameters[2] = 723;
            parameters[3] = 41;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // The text ends inside an open href quote. The PathPrefix() write that follows
            // supplies the start of the URL, and the next literal finishes it.
            @__w.Write("\n        <link rel=\"shortcut icon\" href=\"");
            object[] parameters1 = new object[1];
            parameters1[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters1);
            object[] parameters2 = new object[5];
            parameters2[0] = @__w;
            parameters2[1] = "/editreport.aspx";
            parameters2[2] = 764;
            // Every PathPrefix() chunk has [3] = 25 and [4] = false, whatever length the prefix
            // has at run time, so [3] measures the page source, not the output.
            parameters2[3] = 25;
            parameters2[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters2);
            // PathPrefix() is written without encoding. Its value goes straight into the href
            // attribute.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters3 = new object[1];
            parameters3[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters3);
            object[] parameters4 = new object[5];
            parameters4[0] = @__w;
            parameters4[1] = "/editreport.aspx";
            parameters4[2] = 789;
            parameters4[3] = 56;
            parameters4[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters4);
            // Completes the favicon link, then opens the href of the PNG icon link, which the next
            // prefix continues.
            @__w.Write("favicon.ico\" type=\"image/x-icon\" />\n        <link href=\"");
            object[] parameters5 = new object[1];
            parameters5[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters5);
            object[] parameters6 = new object[5];
            parameters6[0] = @__w;
            parameters6[1] = "/editreport.aspx";
            parameters6[2] = 845;
            parameters6[3] = 25;
            parameters6[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters6);
            // Second of six PathPrefix() writes in this method. Each one is followed by a literal
            // that begins with the rest of the path.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters7 = new object[1];
            parameters7[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters7);
            object[] parameters8 = new object[5];
            parameters8[0] = @__w;
            parameters8[1] = "/editreport.aspx";
            parameters8[2] = 870;
            parameters8[3] = 94;
            parameters8[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters8);
            // Closes the icon link and opens the src of the jQuery script tag.
            @__w.Write("images/report.png\" rel=\"icon\" type=\"image/png\" />\n        <script type=\"text/javascript\" src=\"");
            object[] parameters9 = new object[1];
            parameters9[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters9);
            object[] parameters10 = new object[5];
            parameters10[0] = @__w;
            parameters10[1] = "/editreport.aspx";
            parameters10[2] = 964;
            parameters10[3] = 25;
            parameters10[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters10);
            @__w.Write(LS.General.PathPrefix());
            object[] parameters11 = new object[1];
            parameters11[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters11);
            object[] parameters12 = new object[5];
            parameters12[0] = @__w;
            parameters12[1] = "/editreport.aspx";
            parameters12[2] = 989;
            parameters12[3] = 76;
            parameters12[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters12);
            // jQuery is loaded before jQuery UI, which needs the $ object that jQuery defines when
            // it runs.
            @__w.Write("js/release/jquery.js\"></script>\n        <script type=\"text/javascript\" src=\"");
            object[] parameters13 = new object[1];
            parameters13[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters13);
            object[] parameters14 = new object[5];
            parameters14[0] = @__w;
            parameters14[1] = "/editreport.aspx";
            parameters14[2] = 1065;
            parameters14[3] = 25;
            parameters14[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters14);
            // Prefix for the jQuery UI script, the second of the three scripts.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters15 = new object[1];
            parameters15[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters15);
            object[] parameters16 = new object[5];
            parameters16[0] = @__w;
            parameters16[1] = "/editreport.aspx";
            parameters16[2] = 1090;
            parameters16[3] = 56;
            parameters16[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters16);
            // Closes the jQuery UI tag and opens a third script tag without a type attribute,
            // which browsers treat as JavaScript by default.
            @__w.Write("js/release/jquery-ui.js\"></script>\n        <script src=\"");
            object[] parameters17 = new object[1];
            parameters17[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters17);
            object[] parameters18 = new object[5];
            parameters18[0] = @__w;
            parameters18[1] = "/editreport.aspx";
            parameters18[2] = 1146;
            parameters18[3] = 25;
            parameters18[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters18);
            // Prefix for the site script. Its path and query string follow in the next two writes.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters19 = new object[1];
            parameters19[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters19);
            object[] parameters20 = new object[5];
            parameters20[0] = @__w;
            parameters20[1] = "/editreport.aspx";
            parameters20[2] = 1171;
            parameters20[3] = 22;
            parameters20[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters20);
            // The version from GetWebversion(false) is added as a query string. A new version
            // changes the URL, so browsers fetch the new script instead of a cached one.
            @__w.Write("js/Ralvorix.js.aspx?");
            object[] parameters21 = new object[1];
            parameters21[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters21);
            object[] parameters22 = new object[5];
            parameters22[0] = @__w;
            parameters22[1] = "/editreport.aspx";
            parameters22[2] = 1193;
            parameters22[3] = 29;
            parameters22[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters22);
            // The version is HTML-encoded because it sits inside a src attribute value.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] parameters23 = new object[1];
            parameters23[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters23);
            object[] parameters24 = new object[5];
            parameters24[0] = @__w;
            parameters24[1] = "/editreport.aspx";
            parameters24[2] = 1222;
            parameters24[3] = 88;
            parameters24[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters24);
            // Closes the third script tag and opens the stylesheet link's href.
            @__w.Write("\" type=\"text/javascript\"></script>\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            object[] parameters25 = new object[1];
            parameters25[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters25);
            object[] parameters26 = new object[5];
            parameters26[0] = @__w;
            parameters26[1] = "/editreport.aspx";
            parameters26[2] = 1310;
            parameters26[3] = 25;
            parameters26[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters26);
            // Last of the six prefixes, for the stylesheet.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters27 = new object[1];
            parameters27[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters27);
            object[] parameters28 = new object[5];
            parameters28[0] = @__w;
            parameters28[1] = "/editreport.aspx";
            parameters28[2] = 1335;
            parameters28[3] = 15;
            parameters28[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters28);
            // The stylesheet gets the same version query string as the script, so the two change
            // together.
            @__w.Write("css/style.aspx?");
            object[] parameters29 = new object[1];
            parameters29[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters29);
            object[] parameters30 = new object[5];
            parameters30[0] = @__w;
            parameters30[1] = "/editreport.aspx";
            parameters30[2] = 1350;
            parameters30[3] = 29;
            parameters30[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters30);
            // GetWebversion is called a second time with the same false argument. The script and
            // stylesheet URLs carry the same version only if both calls return the same value.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            object[] parameters31 = new object[1];
            parameters31[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters31);
            object[] parameters32 = new object[5];
            parameters32[0] = @__w;
            parameters32[1] = "/editreport.aspx";
            parameters32[2] = 1379;
            parameters32[3] = 9;
            parameters32[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters32);
            // Final chunk. It closes the stylesheet link and ends at 1379 + 9 = 1388, inside the
            // placeholder's span that ends at 1406.
            @__w.Write("\" />\n    ");
            object[] parameters33 = new object[1];
            parameters33[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters33);
        }
        
        /// <summary>
        /// Main inline script, part one. Its layout code assumes the query-builder markup from
        /// QueryBuilder1 already exists. That is why it runs inside $(document).ready.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            // The script extends the jQuery UI dialog defaults before it creates the Save As
            // dialog. That dialog, and any created later, focuses its first button and turns Enter
            // into a click on it. Pressing Enter in the title field therefore runs Save, and
            // returning false stops the key from submitting the small dialog form. On load the
            // canvas navigation bar is hidden, and #center is sized to the #Maincontent width
            // minus 210 pixels, for example 1200 - 210 = 990.
            System.Web.UI.LiteralControl @__ctrl;
            // Inside the script, h = (window height - 150) / 3 splits the space among the canvas,
            // grid and SQL box. For a 900 px window, h = 250, so the canvas gets 250, the grid
            // 220, the SQL box 235 and the tree 810. The custom alsoResizeReverse plugin shrinks
            // the linked panels by the same delta that the dragged panel grows. A size is applied
            // only if the result is positive, so no panel goes below zero. window.save and
            // window.run are reset once the query builder is ready, so a click made before then
            // cannot start an action. The Save As dialog accepts a title only if it is non-empty
            // and matches /^[^<^>]+$/, which rejects '<', '>' and '^'. On success it copies the
            // title into #reporttitle, sets window.saveas and asks for an SQL refresh. The actual
            // save happens later in afterDataExchange.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <script type=""text/javascript"">

        var prevreplink;
            //Doc Ready functions

        $(document).ready(function () {
            // jqueryui defaults
        $.extend($.ui.dialog.prototype.options, { 
            create: function() {
                var $this = $(this);

                // focus first button and bind enter to it
                $this.parent().find('.ui-dialog-buttonpane button:first').focus();
                $this.keypress(function(e) {
                    if( e.keyCode == 13 ) {
                        $this.parent().find('.ui-dialog-buttonpane button:first').click();
                        return false;
                    }
                });
            } 
        });

        //hide subs -> bug aqb
            $(""#qb-ui-canvas-navbar"").hide();
            $("".qb-ui-tree-item-block"").css(""height"", $(window).height()-120 + ""px"");
            $(""#center"").css(""width"", ($(""#Maincontent"").width()-210) + ""px"");

            //Save As form
             $( ""#dialog-saveasform"" ).dialog({
          autoOpen: false,
          height: 150,
          width: 400,
          modal: true,
          buttons: {
            ""Save"": function() {

                var valid = true;
                var message = """";
                            //validate <> on title
                if (!/^[^<^>]+$/i.test($(""#dialog-saveasform #title"").val())) {
                    valid = false;
                    message = ""Title can't contain '<' or '>' ."";
                }
                if($(""#dialog-saveasform #title"").val() == """") {
                
                     valid = false;
                    message = ""This field is required."";
                }

                if(!valid) {
                     $(""#dialog-saveasform #title"").removeClass(""verror"");
            $("".ui-dialog-buttonpane div.verror"").remove();
                    $(""#dialog-saveasform #title"").addClass(""verror"");
                    $("".ui-dialog-buttonpane"").append(""<div style='float: left;' class='verror'><span class='rred'>* ""+message+""</span><br></div>"");
                     window.saveas = false;
                    return false;
                }
            
                //save
                $(""#reporttitle"").val($(""#dialog-saveasform #title"").val());

                window.saveas = true;
                setChecksum();
               QB.Web.Application.refreshSql();


        
                 $(this).dialog(""close"");
            },
            Cancel: function() {
                window.saveas = false;
              $( this ).dialog( ""close"" );
            }
          },
          close: function() {
            $(""#dialog-saveasform #title"").removeClass(""verror"");
            $("".ui-dialog-buttonpane div.verror"").remove();
          }
        });







        /* START kdrover */
              
          var h = ($(window).height() - 150) / 3;

                $(""#qb-ui-tree"").height($(window).height() - 90);
                $(""#qb-ui-canvas"").height(h);
                $(""#qb-ui-grid"").height(h - 30);
                $(""#sql-code"").height(h - 15);



                $.ui.plugin.add(""resizable"", ""alsoResizeReverse"", {

                    start: function (event, ui) {
                  

                        var self = $(this).data(""ui-resizable""), o = self.options;

                        var _store = function (exp) {
                            $(exp).each(function () {
                                $(this).data(""ui-resizable-alsoresize-reverse"", {
                                    width: parseInt($(this).width(), 10), height: parseInt($(this).height(), 10),
                                    left: parseInt($(this).css('left'), 10), top: parseInt($(this).css('top'), 10)
                                });
                            });
                        };

                        if (typeof (o.alsoResizeReverse) == 'object' && !o.alsoResizeReverse.parentNode) {
                            if (o.alsoResizeReverse.length) { o.alsoResize = o.alsoResizeReverse[0]; _store(o.alsoResizeReverse); }
                            else { $.each(o.alsoResizeReverse, function (exp, c) { _store(exp); }); }
                        } else {
                            _store(o.alsoResizeReverse);
                        }
                    },

                    resize: function (event, ui) {


                        var self = $(this).data(""ui-resizable""), o = self.options, os = self.originalSize, op = self.originalPosition;

                        var delta = {
                            height: (self.size.height - os.height) || 0, width: (self.size.width - os.width) || 0,
                            top: 0
                        },

                _alsoResizeReverse = function (exp, c) {
                    $(exp).each(function () {
                        var el = $(this), start = $(this).data(""ui-resizable-alsoresize-reverse""), style = {}, css = c && c.length ? c : ['width', 'height', 'top', 'left'];

                        var t = $(this).css(""top"");

                        $.each(css || ['width', 'height', 'top', 'left'], function (i, prop) {
                            var sum = (start[prop] || 0) - (delta[prop] || 0);
                            if (sum && sum >= 0)
                                style[prop] = sum || null;
                        });

            

                        el.css(style);
                        $(this).css(""top"", 0);
                    });
                };

                        if (typeof (o.alsoResizeReverse) == 'object' && !o.alsoResizeReverse.nodeType) {
                            $.each(o.alsoResizeReverse, function (exp, c) { _alsoResizeReverse(exp, c); });
                        } else {
                            _alsoResizeReverse(o.alsoResizeReverse);
                        }
                        $(this).css(""top"", 0);
                    },

                    stop: function (event, ui) {
                        $(this).removeData(""ui-resizable-alsoresize-reverse"");
                    }
                });

                $(""#DropoffCanvas"").height($(""#qb-ui-canvas"").height());

                $(""#DropoffCanvas"").resizable({ handles: ""s"", alsoResizeReverse: ""#qb-ui-grid"", alsoResize: ""#qb-ui-canvas"" });


                $(""#qb-ui-editor"").resizable({ handles: ""n"", alsoResize: ""#sql-code"", alsoResizeReverse: ""#qb-ui-canvas,#DropoffCanvas"" }).bind(""resize"", function () {
                    $(this).css(""top"", ""auto""); //To handle the issue with top
                });

                //scroll + resize -> adjust 
                $(window).resize(function (event) {
                    $(window).scroll();
           
                    $(""#qb-ui-tree"").height($(window).height() - 90);
                    $("".qb-ui-tree-item-block"").css(""height"", $(window).height()-120 + ""px"");
                    $(""#center"").css(""width"", ($(""#Maincontent"").width()-210) + ""px"");
                    $(""#qb-ui-grid"").css(""width"", ""98%"");
                    $(""#sql-code"").css(""width"", ""100%"");
                    $(""#qb-ui-canvas-graph"").css(""width"", ""98%"");
                    $(""#qb-ui-canvas"").css(""width"", ""100%"");
                    $(""#DropoffCanvas"").css(""width"", ""98%"");
                    $(""#qb-ui-editor"").css(""width"", ""98%"");
                });

                $(window).scroll(function (event) {
                    var x = (window.pageXOffset !== undefined) ? window.pageXOffset : (document.documentElement || document.body.parentNode || document.body).scrollLeft;
                    var maxX = document.documentElement.scrollWidth - document.documentElement.clientWidth;
                    var scroll = maxX - x;
                    $(""#boom"").css(""right"", -scroll);
                    $(""#qb-ui-tree-item-filter-block"").css(""right"", -scroll);
               
                });
                $(window).trigger('resize'); //init            
                $(window).trigger('scroll'); //init            
        
        
        /* END kdrover */

        $(""#sql-code"").prop(""spellcheck"", false);

        //Loading screen while updating query
        OnApplicationReady(function () {
           
           
            $(QB.Web.Application).bind(QB.Web.ApplicationEvents.beforeDataExchange, beforeDataExchange);
            $(QB.Web.Application).bind(QB.Web.ApplicationEvents.afterDataExchange, afterDataExchange);
          //  QB.Web.Application.fullUpdate(); //dirty reload fix (onsqlupdate before init SQL-code)
            window.save = false;
            window.run = false;
            
        });
         $(""#qb-ui-editor-statusbar-message"").css(""color"", ""black"");
        

        //set reportTitle
      
        ");
            // 1406 + 8765 = 10171, which is where the next control, the title placeholder, starts.
            // So [2] and [3] cover this script block with no gap.
            object[] parameters = new object[5];
            // The window resize handler in the script repeats the load-time sizing. The tree gets
            // the window height minus 90, the tree item block the height minus 120, and the grid,
            // SQL box, canvas and editor get percentage widths. It first calls $(window).scroll(),
            // so the scroll handler also runs on every resize.
            parameters[0] = @__ctrl;
            // The scroll handler in the script shifts #boom and the tree filter block by the
            // horizontal scroll. With scrollWidth 1200, clientWidth 1000 and a horizontal scroll
            // of 50, maxX = 200 and scroll = 150, so both get right: -150px. At full right scroll
            // the offset is 0.
            parameters[2] = 1406;
            // The script triggers both handlers once at the end of its layout code, so the first
            // layout does not wait for a real resize or scroll event.
            parameters[3] = 8765;
            // OnApplicationReady binds beforeDataExchange and afterDataExchange to the query
            // builder's application events. The flags set by Save, Run and Save As are acted on
            // only inside afterDataExchange, so those actions depend on this binding.
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            // Returned to __BuildControlHead1 as the fifth head child, after the resource
            // placeholder.
            return @__ctrl;
        }
        
        /// <summary>
        /// This placeholder sits between the two halves of the inline script. It adds one
        /// JavaScript statement carrying the server-side report title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControl__control9() {
            // Sixth head child. It only injects the title statement into the running script.
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // The delegate makes the placeholder render through __Render__control9, since it has
            // no child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control9));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 10171 + 128 = 10299, where the second script half starts, so this span fills the gap
            // between the two halves exactly.
            parameters[2] = 10171;
            parameters[3] = 128;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes $("#QueryBuilder1_txtreptitle").val("...") so the user control's title field
        /// starts with the saved title. This text ends up inside the document-ready function opened
        /// in the block before it.
        /// </summary>
        private void @__Render__control9(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes three chunks: the statement up to an open double quote, the encoded title,
            // and the closing quote and parenthesis. They must stay in this order for the output
            // to be valid JavaScript.
            object[] parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/editreport.aspx";
            // 10203 + 48 = 10251 and 10251 + 17 = 10268, so the three spans are contiguous. The
            // last ends at 10268 + 13 = 10281, inside the placeholder's span of 10171 to 10299.
            parameters[2] = 10203;
            parameters[3] = 48;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // The selector uses the rendered client ID of the user control's title textbox: the
            // QueryBuilder1 ID joined to txtreptitle with an underscore.
            @__w.Write("\n          $(\"#QueryBuilder1_txtreptitle\").val(\"");
            object[] parameters1 = new object[1];
            parameters1[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters1);
            object[] parameters2 = new object[5];
            parameters2[0] = @__w;
            parameters2[1] = "/editreport.aspx";
            parameters2[2] = 10251;
            parameters2[3] = 17;
            parameters2[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters2);
            // The title is JavaScript-string-encoded and placed inside a double-quoted JavaScript string.
            // Encoding escapes quotes, backslashes, line breaks and the angle brackets.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(reporttitle));
            object[] parameters3 = new object[1];
            parameters3[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters3);
            object[] parameters4 = new object[5];
            parameters4[0] = @__w;
            parameters4[1] = "/editreport.aspx";
            parameters4[2] = 10268;
            parameters4[3] = 13;
            parameters4[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters4);
            // Closes the string and the val call. The trailing newline and spaces lead into the
            // second script half.
            @__w.Write("\");\n         ");
            object[] parameters5 = new object[1];
            parameters5[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters5);
        }
        
        /// <summary>
        /// Main inline script, part two. It closes the document-ready function and defines the
        /// page-level handlers and the styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            // In the second half, change and keyup on #reporttitle copy the typed title into the
            // user control's QueryBuilder1_txtreptitle box, so the posted form carries it. The
            // Default SQL button replaces #sql-code with a fixed query and asks for an SQL
            // refresh. Any '<' in #object-alias, on change or keypress, raises an alert and clears
            // the field. The editor's refresh and reconnect buttons are hidden.
            System.Web.UI.LiteralControl @__ctrl;
            // SaveReport and ExecReportReport call setChecksum and stop on empty SQL, an empty
            // title or a title that fails the regex. Otherwise they set window.save or window.run
            // and call refreshSql. beforeDataExchange shows #iframe-overlay only when a flag is
            // set, and it disables Save, Run and Save As by swapping in click handlers that only
            // prevent the default. afterDataExchange hides the overlay. Unless the message class
            // is error or warning, it restores the handlers and clicks one hidden server element,
            // checking run, then save, then saveas. Otherwise it clears all flags and makes Run
            // and Save alert.
            @__ctrl = new System.Web.UI.LiteralControl(@"


        $(""#reporttitle"").change(function (event) {
            $(""#QueryBuilder1_txtreptitle"").val(this.value);
        });
        $(""#reporttitle"").keyup(function (event) {
            $(""#QueryBuilder1_txtreptitle"").val(this.value);
        });
        //Before Execute query
        $(""#QueryBuilder1_Button1"").on(""click"", function (parameters) {
            //$(""#qb-ui-editor-controls-refresh"").click(); //refresh sql
        });
      
        //Hide unused buttons
        $(""#qb-ui-editor-controls-reconnect"").hide();
        $(""#qb-ui-editor-controls-refresh"").hide();


        // KEYBOARD SHORTCUTS !!!!

        $(window).keypress(function (event) { //TODO: test cross-browser
            if (!(!(event.which == 115 && event.ctrlKey) && !(event.which == 19))) {
                SaveReport(event);
                return false;
            } else {
                return true;
            }
        });

        $(""#asavereport"").on('click', SaveReport);
        $(""#arunreport"").on('click', ExecReportReport);
        $(""#sql-code"").on(""blur"", function (event) {
            QB.Web.Application.refreshSql();
        });


        $(""#btnNewCrep"").on(""click"", function (event) {
            event.preventDefault();
            $(""#sql-code"").val(""Select Top 1000000 tblassets.AssetID,tblassets.AssetName,tsysassettypes.AssetTypename,tsysassettypes.AssetTypeIcon10 As icon, tblassets.IPAddress,tblassets.Lastseen, tblassets.Lasttried From tblassets Inner Join tblassetcustom On tblassets.AssetID = tblassetcustom.AssetID Inner Join tsysassettypes On tsysassettypes.AssetType = tblassets.Assettype Where tblassetcustom.State = 1""); //SQL CODE new report
            QB.Web.Application.refreshSql();
        });

        $('#object-alias').on('change', function(e) {
            var str = $('#object-alias').val();
            if (str.indexOf(""<"") > -1) {
                CustomAlert('Your alias contains illegal characters.');
                $('#object-alias').val('');
                e.preventDefault(); 
            }
        });
        $('#object-alias').on('keypress', function(e) {
            var str = $('#object-alias').val();
            if (str.indexOf(""<"") > -1) {
                CustomAlert('Your alias contains illegal characters.');
                $('#object-alias').val('');
                e.preventDefault(); 
            }
        });
        
    }); //END DOC ready

          
            function beforeDataExchange(sender, e) {
            $("".tblFiller"").show();
            $("".tblFiller"").className = $("".tblFiller"").className;

            if (window.run || window.save || window.saveas) $(""#iframe-overlay"").show();
            else $(""#iframe-overlay"").hide();
            //$(""#iframe-overlay"").show();
            $(""#arunreport"").off('click');
            $(""#arunreport"").on('click', function(event) { event.preventDefault(); });
            $(""#arunreport"").addClass(""disabled"");

            $(""#asavereport"").off('click');
            $(""#asavereport"").on('click', function(event) { event.preventDefault(); });
            $(""#asavereport"").addClass(""disabled"");

            $(""#btnSaveAs"").off('click');
            $(""#btnSaveAs"").on('click', function(event) { event.preventDefault(); });
            $(""#btnSaveAs"").addClass(""disabled"");

            //     $(""#qb-ui-editor-statusbar-message"").hide();
        
    }

        function afterDataExchange(sender, e) {
            
            //todo: possible IE7 height scroll fix
           // $(""#qb-ui-tree>div.qb-ui-tree"").css(""height"",  $("".qb-ui-tree-item-block"").height() + ""px"");

            $(""#qb-ui-editor-statusbar-message"").show();
            $(""#qb-ui-editor-statusbar-message"").css(""color"", ""black"");

            $(""#iframe-overlay"").hide();
            if (e.Message.Class != ""error"" && e.Message.Class != ""warning"") { // Valid SQL !!!

                $(""#asavereport"").off('click');
                $(""#asavereport"").on('click', SaveReport);
                $(""#asavereport"").removeClass(""disabled"");
                $(""#arunreport"").off('click');
                $(""#arunreport"").on('click', ExecReportReport);
                $(""#arunreport"").removeClass(""disabled"");
                $(""#btnSaveAs"").off('click');
                $(""#btnSaveAs"").on('click', SaveAsreport);
                $(""#btnSaveAs"").removeClass(""disabled"");

                //execute report
                if (window.run) {
                    window.run = null;
                    $(""#QueryBuilder1_Execute"").click();
                }else if (window.save) {
                    window.save = null;
                    $(""#QueryBuilder1_Save"").click();
                }else if(window.saveas) {
                     $(""#QueryBuilder1_SaveAs"").click();
                    
                }
            }
            else {
                window.run = null;
                window.save = null;
                window.saveas = null;
               $(""#arunreport"").off('click');
               $(""#arunreport"").on('click', function (event) { event.preventDefault(); CustomAlert(""Error in SQL syntax!"", """", ""warning""); });
               $(""#arunreport"").addClass(""disabled"");
               $(""#asavereport"").off('click');
               $(""#asavereport"").on('click', function (event) { event.preventDefault(); CustomAlert(""Error in SQL syntax!"", """", ""warning""); });
               $(""#asavereport"").addClass(""disabled"");
                $(""#qb-ui-editor-statusbar-message"").css(""color"", ""red"");
           }
            $("".tblFiller"").hide();
        }

        function SaveAsreport(event) {
            event.preventDefault();            
            if($.trim($(""#sql-code"").val()).length <= 1){ 
                CustomAlert(""Please enter SQL code before saving."", """", ""warning"");
                return false;
              }
             $( ""#dialog-saveasform"" ).dialog( ""open"" ); 
        }

        function SaveReport(event) {
            event.preventDefault();
            setChecksum();
            if($.trim($(""#sql-code"").val()).length == 0){ 
            CustomAlert(""Please enter SQL code before saving."", """", ""warning"");
            return false;
            }

            if ($(""#reporttitle"").val() == """") {
                CustomAlert(""Please enter a title before running/saving the report."", """", ""warning"");
                return false;
            }
            //validate <> on title
            if (!/^[^<^>]+$/i.test($(""#reporttitle"").val())) {
                CustomAlert(""Title can't contain '<' or '>' ."", """", ""warning"");
                return false;
            }

            if ($(""#reporttitle"").val() != """") {
                window.save = true;
                QB.Web.Application.refreshSql();
            } else {
                CustomAlert(""Please enter a title before running/saving the report."", """", ""warning"");
            }
        }
        
        function ExecReportReport(event) {
            event.preventDefault();
            setChecksum();
                      if($.trim($(""#sql-code"").val()).length < 1){ 
                CustomAlert(""Please enter SQL code."", """", ""warning"");
                return false;
              }
            if ($(""#reporttitle"").val() == """") {
                CustomAlert(""Please fill in the report title."", """", ""warning"");
                return false;
            }
            //validate <> on title
            if (!/^[^<^>]+$/i.test($(""#reporttitle"").val())) {
                CustomAlert(""Title can't contain '<' or '>' ."", """", ""warning"");
                return false;
            }

            if ($(""#reporttitle"").val() != """") {
                window.run = true;
                QB.Web.Application.refreshSql();
            }else {
                CustomAlert(""Please enter a title before running/saving the report."", """", ""warning"");
            }        
        }
        function getParameterByName(name) {
            name = name.replace(/[\[]/, ""\\\["").replace(/[\]]/, ""\\\]"");
            var regexS = ""[\\?&]"" + name + ""=([^&#]*)"";
            var regex = new RegExp(regexS);
            var results = regex.exec(window.location.search);
            if (results == null)
                return """";
            else
                return decodeURIComponent(results[1].replace(/\+/g, "" ""));
        }

        // remove sorting nr too many
        $(document).on('click', '.ui-qb-grid-row-sortingOrder', function() {
            var sortings = 0;
            $('.ui-qb-grid-row-sorting').each(function() {
                var ascdesc = $(this).find('.ui-qb-grid-row-cell-view-control').html();
                if(ascdesc == 'ASC' || ascdesc == 'DESC') sortings++;
            });
            if($('.sortingOrder').length > sortings) {
                $('.editable-select-options ul li.sortingOrder:last-child').remove();
            }
        });
        
        function setChecksum() {
            var chksm = $('#reporttitle').val() || '';
            var chksm2 = '';
	        for(var j = 0; j < chksm.length; j++) {
		        chksm2 += chksm.charCodeAt(j);
	        }
            $('form #chksm').val(((chksm2 / 15) + """").replace('.', '').replace(',', '').substring(0, 10));
        }

            
        

    </script>
    
   
    <style type=""text/css"">
  
    /*Menu Scroll and fixed*/

    .compmenu {
        position: fixed;
        bottom: 0;
        left: 0;
        z-index:9900;
        width: 100%;
    }
    .grtop {
	    position: fixed;
	    top: 0;
	    z-index:9900;
	    min-width: 950px;
        padding: 0px;
        height: 37px;
        margin: 0px;        
    }


    body
    {   
        background-color:#E8E8E8;
    }
    .configheader {
        top: 0px;
    }
        
    #qb-ui-editor-statusbar-message {
        color: red;
    }

    #asavereport.disabled, #arunreport.disabled {
        color: grey;
        text-decoration: none;            
    } 
    #QueryBuilder1_Save {
        visibility: hidden;
    }
    #QueryBuilder1_Execute {
        visibility: hidden;
    }
    #QueryBuilder1_SaveAs{ visibility: hidden;}
        
    /* START kdrover */
        html {
        min-width: 1010px;
    }
    #qb-ui-editor .ui-resizable-handle {
       
        height: 5px;
        background-color: #D4D2D2; 
                       
    }
         
        
    #DropoffCanvas>.ui-resizable-handle {

        height: 5px;
        background-color: #D4D2D2;
        margin-bottom: 0px;
        *margin-bottom: 0px; /* another amazing IE7 feature workaround */
           
    }
    #DropoffCanvas {
            z-index: 1000; /* IE7 z-index 'feature' fix */
    }
    #qb-ui-grid {
        padding-top: 30px;
    }  
        
    #sql-code 
    {
                resize:none;
        border-top: none !important;
        padding-top: 20px !important;
    }
    #qb-ui-tree {
        padding-bottom: 30px;
        
    }
    #qb-ui-tree-item-filter-block {
        position: fixed;
        bottom: 30px;
        right: 0;
        width: 190px;
    }
    #qb-ui-editor {
        overflow: visible;
        width: 100%;
        height: 100%;
    }
    #qb-ui {
        border: none;
    }
        
    /* END kdrover */
        
    .tabheader {
        border-bottom: none;
    }

    .context-menu-item.icon 
    {
        padding: 2px 5px 2px 24px;
        height: auto;
        width: auto;
    }
</style>
 ");
            // In the keypress handler, !(!A && !B) equals A || B. SaveReport therefore runs for
            // code 115 with Ctrl held or for code 19, and returning false keeps the browser from
            // handling the key itself.
            object[] parameters = new object[5];
            // setChecksum joins the decimal character codes of the title and divides by 15. For
            // the title AB, codes 65 and 66 give 6566, and 6566 / 15 = 437.733... The dot is
            // removed and the first ten characters, 4377333333, go into the hidden chksm field. An
            // empty or missing title gives 0 / 15 = 0, so chksm becomes 0.
            parameters[0] = @__ctrl;
            // The sorting-order click handler counts grid rows whose cell reads ASC or DESC. When
            // the .sortingOrder options outnumber those rows, it removes the last option, one per
            // click. With two sorted rows and three options, one option is removed.
            parameters[2] = 10299;
            // 10299 + 11357 = 21656, seven characters before the head's span ends at 469 + 21194 =
            // 21663.
            parameters[3] = 11357;
            // getParameterByName escapes square brackets in the name and searches
            // window.location.search for name=value. It returns an empty string when the name is
            // absent; otherwise it decodes the value with + read as a space, so ?id=a+b gives a b.
            parameters[4] = true;
            // The style block hides the QueryBuilder1 Save, Execute and SaveAs elements with
            // visibility: hidden rather than display: none. They stay in the page, and
            // afterDataExchange still finds and clicks them.
            this.__PageInspector_SetTraceData(parameters);
            // Returned to __BuildControlHead1 as the seventh and last head child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in this exact order: compatibility meta, content-type meta, title,
        /// resource links, script part one, title statement, script part two. The title statement
        /// only works as JavaScript because it sits between the two script halves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is built as a server control rather than as literal text. This is what lets
            // ASP.NET expose it as Page.Header to the code-behind and to controls that register
            // header content.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Stored in the Head1 field so the code-behind can reach the head control.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            // One parser accessor serves all seven children. AddParsedSubObject appends to the
            // head's controls, so the call order below is the order in the output.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            // The resource placeholder has to come before the script literal. The script calls
            // $(document).ready as soon as it is parsed, so jQuery must already be loaded by then.
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.PlaceHolder @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control9();
            // Added between the two script halves. Placed anywhere else, its statement would land
            // outside the script element or outside the ready function.
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 469;
            // 469 + 21194 = 21663, where the whitespace between head and body starts.
            parameters[3] = 21194;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that separates the closing head from the body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the closing head tag and the body.
            @__ctrl = new System.Web.UI.LiteralControl("\n\n    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 21663 + 6 = 21669, the start of the body's span.
            parameters[2] = 21663;
            parameters[3] = 6;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body's first child, the hidden filler element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Empty .tblFiller element, hidden at first. beforeDataExchange shows it and
            // afterDataExchange hides it while the query builder exchanges data.
            @__ctrl = new System.Web.UI.LiteralControl("\n    <div class=\"tblFiller\" style=\"display: none;\"></div>\n\n    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 21701 + 63 = 21764, where the server form's span begins.
            parameters[2] = 21701;
            parameters[3] = 63;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The query-builder user control. It is tied to this page before its ID is set. Its
        /// rendered IDs, such as QueryBuilder1_Save, QueryBuilder1_Execute, QueryBuilder1_SaveAs
        /// and QueryBuilder1_txtreptitle, are hard-coded in the script. Renaming the ID would break
        /// those lookups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.querybuilderreport_ascx @__BuildControlQueryBuilder1() {
            global::ASP.querybuilderreport_ascx @__ctrl;
            // The user control type is created with new, not loaded from a path at run time. Its
            // own class supplies its children.
            @__ctrl = new global::ASP.querybuilderreport_ascx();
            // Stored in the QueryBuilder1 field before initialization, so the code-behind works
            // with the same instance the form renders.
            this.QueryBuilder1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Child client IDs are derived from this ID when they render. Setting it after
            // initialization still gives the QueryBuilder1_ prefix the script looks for.
            @__ctrl.ID = "QueryBuilder1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 24637 + 55 = 24692, where __Renderserverform's markup after the query builder
            // starts.
            parameters[2] = 24637;
            parameters[3] = 55;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The single server form. It posts the query builder fields and the hidden chksm field
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlserverform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // HtmlForm renders the form element that posts back to this page. ASP.NET allows only
            // one such server form to be active on a page.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.serverform = @__ctrl;
            @__ctrl.ID = "serverform";
            // The form keeps the name "serverform". Script and styles select the form by element,
            // for example "form #chksm", not by this name.
            @__ctrl.Name = "serverform";
            global::ASP.querybuilderreport_ascx @__ctrl1;
            // Built first so it can be added as a child. It takes part in the page lifecycle as
            // the form's child, while __Renderserverform decides where it appears in the output.
            @__ctrl1 = this.@__BuildControlQueryBuilder1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The query builder is the form's only parsed child. __Renderserverform relies on this
            // when it renders Controls[0] between the toolbar and footer markup.
            @__parser.AddParsedSubObject(@__ctrl1);
            // From here on, the form's inner content comes from __Renderserverform, which receives
            // the form as parameterContainer.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderserverform));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 21764 + 55 = 21819, the start of the first static chunk in __Renderserverform.
            parameters[2] = 21764;
            parameters[3] = 55;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the toolbar, the query builder and the footer. The static runs come from the
        /// string resource. Dynamic values are written in between.
        /// </summary>
        private void @__Renderserverform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] parameters = new object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            object[] parameters1 = new object[5];
            parameters1[0] = @__w;
            parameters1[1] = "/editreport.aspx";
            // Chunks follow each other without gaps: 21819 + 988 = 22807, then 22807 + 25 = 22832,
            // and so on up to 24307 + 330 = 24637, where the query builder's span starts.
            parameters1[2] = 21819;
            parameters1[3] = 988;
            // The resource offsets are not page-source positions. 28249 - 21819 = 6430 here, but
            // 29237 - 24307 = 4930 for the second block. Only the lengths, 988 and 330, match the
            // traced spans.
            parameters1[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters1);
            // Writes 988 characters of static markup from the string resource at offset 28249. The
            // length matches the 988 passed to the trace call just above.
            this.WriteUTF8ResourceString(@__w, 28249, 988, true);
            object[] parameters2 = new object[1];
            parameters2[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters2);
            object[] parameters3 = new object[5];
            parameters3[0] = @__w;
            parameters3[1] = "/editreport.aspx";
            parameters3[2] = 22807;
            parameters3[3] = 25;
            parameters3[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters3);
            // Follows the static block, which ends inside an image src attribute. The prefix
            // completes that URL.
            @__w.Write(LS.General.PathPrefix());
            object[] parameters4 = new object[1];
            parameters4[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters4);
            object[] parameters5 = new object[5];
            parameters5[0] = @__w;
            parameters5[1] = "/editreport.aspx";
            parameters5[2] = 22832;
            parameters5[3] = 145;
            parameters5[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters5);
            // Completes the Save link's icon and label, then opens the Run link, id arunreport, up
            // to its icon src.
            @__w.Write("images/savereport.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> Save</a> <a" +
                    " class=\"btn\" title=\"Run report\" href=\"#\" id=\"arunreport\"><img src=\"");
            object[] parameters6 = new object[1];
            parameters6[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters6);
            object[] parameters7 = new object[5];
            parameters7[0] = @__w;
            parameters7[1] = "/editreport.aspx";
            parameters7[2] = 22977;
            parameters7[3] = 25;
            parameters7[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters7);
            @__w.Write(LS.General.PathPrefix());
            object[] parameters8 = new object[1];
            parameters8[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters8);
            object[] parameters9 = new object[5];
            parameters9[0] = @__w;
            parameters9[1] = "/editreport.aspx";
            parameters9[2] = 23002;
            parameters9[3] = 84;
            parameters9[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters9);
            // &amp; is the HTML escape for an ampersand, so the link reads Save & Run.
            @__w.Write("images/runreport.png\" width=\"16\" height=\"16\" align=\"absbottom\"/> Save &amp; Ru" +
                    "n</a> ");
            object[] parameters10 = new object[1];
            parameters10[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters10);
            object[] parameters11 = new object[5];
            parameters11[0] = @__w;
            parameters11[1] = "/editreport.aspx";
            parameters11[2] = 23086;
            parameters11[3] = 19;
            parameters11[4] = false;
            // This 19-character span covers the showTitle condition itself.
            this.__PageInspector_BeginRenderTracing(parameters11);
            // Save As, Default SQL, the title input and the documentation link are rendered only
            // when showTitle is set. Without them, #reporttitle is missing and its value is
            // undefined: setChecksum counts it as empty, and the title checks in SaveReport and
            // ExecReportReport let it through.
            if (this.showTitle) {
                object[] parameters12 = new object[1];
                parameters12[0] = @__w;
                // Inside the branch, the condition's span is closed before the branch's own chunks
                // are traced.
                this.__PageInspector_EndRenderTracing(parameters12);
                object[] parameters13 = new object[5];
                parameters13[0] = @__w;
                parameters13[1] = "/editreport.aspx";
                parameters13[2] = 23105;
                parameters13[3] = 134;
                parameters13[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters13);
                // Opens the Save As link, id btnSaveAs. The script swaps its click handler between
                // SaveAsreport and one that only prevents the default.
                @__w.Write("\n                &nbsp; \n                \n                <a class=\"btn\" title=\"Save as new report\" href=\"#\" id=\"btnSaveAs\"><img src=\"");
                object[] parameters14 = new object[1];
                parameters14[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters14);
                object[] parameters15 = new object[5];
                parameters15[0] = @__w;
                parameters15[1] = "/editreport.aspx";
                parameters15[2] = 23239;
                parameters15[3] = 25;
                parameters15[4] = false;
                this.__PageInspector_BeginRenderTracing(parameters15);
                @__w.Write(LS.General.PathPrefix());
                object[] parameters16 = new object[1];
                parameters16[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters16);
                object[] parameters17 = new object[5];
                parameters17[0] = @__w;
                parameters17[1] = "/editreport.aspx";
                parameters17[2] = 23264;
                parameters17[3] = 188;
                parameters17[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters17);
                // Closes the Save As link and opens the Default SQL link, id btnNewCrep.
                @__w.Write("images/save.png\" width=\"16\" height=\"16\" align=\"absbottom\"/> Save As</a>\n      " +
                        "           &nbsp; \n\n            <a class=\"btn\" href=\"#\" title=\"New com" +
                        "puter report\" id=\"btnNewCrep\"><img src=\"");
                object[] parameters18 = new object[1];
                parameters18[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters18);
                object[] parameters19 = new object[5];
                parameters19[0] = @__w;
                parameters19[1] = "/editreport.aspx";
                parameters19[2] = 23452;
                parameters19[3] = 25;
                parameters19[4] = false;
                this.__PageInspector_BeginRenderTracing(parameters19);
                @__w.Write(LS.General.PathPrefix());
                object[] parameters20 = new object[1];
                parameters20[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters20);
                object[] parameters21 = new object[5];
                parameters21[0] = @__w;
                parameters21[1] = "/editreport.aspx";
                parameters21[2] = 23477;
                parameters21[3] = 234;
                parameters21[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters21);
                // Ends the Default SQL link and opens the value attribute of the #reporttitle
                // input, which SaveReport, ExecReportReport and setChecksum read.
                @__w.Write(@"images/rep.png"" width=""16"" height=""16"" align=""absbottom"" /> Default SQL</a> 
         
                &nbsp; 
                Title: 
                <input name=""reporttitle"" id=""reporttitle"" type=""text"" style=""width:315px;"" value=""");
                object[] parameters22 = new object[1];
                parameters22[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters22);
                object[] parameters23 = new object[5];
                parameters23[0] = @__w;
                parameters23[1] = "/editreport.aspx";
                parameters23[2] = 23711;
                parameters23[3] = 16;
                parameters23[4] = false;
                this.__PageInspector_BeginRenderTracing(parameters23);
                // The title is HTML-encoded because it sits inside the value attribute of the
                // title input.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(this.reporttitle));
                object[] parameters24 = new object[1];
                parameters24[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters24);
                object[] parameters25 = new object[5];
                parameters25[0] = @__w;
                parameters25[1] = "/editreport.aspx";
                parameters25[2] = 23727;
                parameters25[3] = 13;
                parameters25[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters25);
                // Closes the input and opens the documentation link's href.
                @__w.Write("\"/> <a href=\"");
                object[] parameters26 = new object[1];
                parameters26[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters26);
                object[] parameters27 = new object[5];
                parameters27[0] = @__w;
                parameters27[1] = "/editreport.aspx";
                parameters27[2] = 23740;
                parameters27[3] = 25;
                parameters27[4] = false;
                this.__PageInspector_BeginRenderTracing(parameters27);
                @__w.Write(LS.General.PathPrefix());
                object[] parameters28 = new object[1];
                parameters28[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters28);
                object[] parameters29 = new object[5];
                parameters29[0] = @__w;
                parameters29[1] = "/editreport.aspx";
                parameters29[2] = 23765;
                parameters29[3] = 83;
                parameters29[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters29);
                // target="_blank" opens the documentation in a new window or tab, so the editor
                // page and its query stay loaded.
                @__w.Write("DataDictionary/Default.aspx\" target=\"_blank\">View Database Documentation <img " +
                        "src=\"");
                object[] parameters30 = new object[1];
                parameters30[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters30);
                object[] parameters31 = new object[5];
                parameters31[0] = @__w;
                parameters31[1] = "/editreport.aspx";
                parameters31[2] = 23848;
                parameters31[3] = 25;
                parameters31[4] = false;
                this.__PageInspector_BeginRenderTracing(parameters31);
                @__w.Write(LS.General.PathPrefix());
                object[] parameters32 = new object[1];
                parameters32[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters32);
                object[] parameters33 = new object[5];
                parameters33[0] = @__w;
                parameters33[1] = "/editreport.aspx";
                parameters33[2] = 23873;
                parameters33[3] = 68;
                parameters33[4] = true;
                this.__PageInspector_BeginRenderTracing(parameters33);
                // Last chunk of the showTitle branch. It closes the documentation link.
                @__w.Write("images/lightbulb.png\" width=\"16\" height=\"16\" /></a>\n                ");
                object[] parameters34 = new object[1];
                parameters34[0] = @__w;
                this.__PageInspector_EndRenderTracing(parameters34);
                object[] parameters35 = new object[5];
                parameters35[0] = @__w;
                parameters35[1] = "/editreport.aspx";
                parameters35[2] = 23941;
                parameters35[3] = 7;
                parameters35[4] = false;
                // Opens a 7-character span that the End after the if closes. When showTitle is
                // false, that same End instead closes the 19-character span begun before the if,
                // so Begin and End stay paired on both paths.
                this.__PageInspector_BeginRenderTracing(parameters35);
            }
            object[] parameters36 = new object[1];
            parameters36[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters36);
            object[] parameters37 = new object[5];
            parameters37[0] = @__w;
            parameters37[1] = "/editreport.aspx";
            parameters37[2] = 23948;
            parameters37[3] = 96;
            parameters37[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters37);
            // First close link, fixed 30px from the right edge. Its href is written next.
            @__w.Write("\n                 <a class=\"btn\" style=\"position:fixed;right: 30px;\" title=\"Close " +
                    "editor\" href=\"");
            object[] parameters38 = new object[1];
            parameters38[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters38);
            object[] parameters39 = new object[5];
            parameters39[0] = @__w;
            parameters39[1] = "/editreport.aspx";
            parameters39[2] = 24044;
            parameters39[3] = 14;
            parameters39[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters39);
            // prevlink is HTML-encoded because it goes into an href. Encoding does not limit which
            // URL schemes it may contain.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.prevlink));
            object[] parameters40 = new object[1];
            parameters40[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters40);
            object[] parameters41 = new object[5];
            parameters41[0] = @__w;
            parameters41[1] = "/editreport.aspx";
            parameters41[2] = 24058;
            parameters41[3] = 29;
            parameters41[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters41);
            // Only this first close link gets the id CloseReport.
            @__w.Write("\" id=\"CloseReport\"><img src=\"");
            object[] parameters42 = new object[1];
            parameters42[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters42);
            object[] parameters43 = new object[5];
            parameters43[0] = @__w;
            parameters43[1] = "/editreport.aspx";
            parameters43[2] = 24087;
            parameters43[3] = 25;
            parameters43[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters43);
            @__w.Write(LS.General.PathPrefix());
            object[] parameters44 = new object[1];
            parameters44[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters44);
            object[] parameters45 = new object[5];
            parameters45[0] = @__w;
            parameters45[1] = "/editreport.aspx";
            parameters45[2] = 24112;
            parameters45[3] = 181;
            parameters45[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters45);
            // Ends the first close link and opens a second one, fixed at the top right, whose href
            // is prevlink again.
            @__w.Write("images/return.png\" width=\"16\" height=\"16\" align=\"absbottom\"/> Leave Editor<" +
                    "/a>\n            \n             <a style=\"position: fixed; top:10px;right: 0px;" +
                    "\" title=\"Close editor\" href=\"");
            object[] parameters46 = new object[1];
            parameters46[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters46);
            object[] parameters47 = new object[5];
            parameters47[0] = @__w;
            parameters47[1] = "/editreport.aspx";
            parameters47[2] = 24293;
            parameters47[3] = 14;
            parameters47[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters47);
            // The same prevlink is used for a second close link placed in the top-right corner.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.prevlink));
            object[] parameters48 = new object[1];
            parameters48[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters48);
            object[] parameters49 = new object[5];
            parameters49[0] = @__w;
            parameters49[1] = "/editreport.aspx";
            parameters49[2] = 24307;
            parameters49[3] = 330;
            parameters49[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters49);
            // Writes 330 characters of static markup at offset 29237. 28249 + 988 = 29237, so this
            // block follows straight after the first one in the resource.
            this.WriteUTF8ResourceString(@__w, 29237, 330, true);
            object[] parameters50 = new object[1];
            parameters50[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters50);
            // Renders QueryBuilder1 here, inside the layout table opened by the static markup. The
            // markup that follows closes that table.
            parameterContainer.Controls[0].RenderControl(@__w);
            object[] parameters51 = new object[5];
            parameters51[0] = @__w;
            parameters51[1] = "/editreport.aspx";
            parameters51[2] = 24692;
            parameters51[3] = 196;
            parameters51[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters51);
            // Closes the div, cell, table and row that wrap the query builder, then opens the
            // footer cell with its top border.
            @__w.Write("</div></td>\n          </tr>\n        </table>\n        </td>\n      </tr> <tr>\n    " +
                    "    <td colspan=\"2\" align=\"right\" class=\"compmenu sml\" style=\"border-top:1px sol" +
                    "id #CCCCCC;color:#727272\"><img src=\"");
            object[] parameters52 = new object[1];
            parameters52[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters52);
            object[] parameters53 = new object[5];
            parameters53[0] = @__w;
            parameters53[1] = "/editreport.aspx";
            parameters53[2] = 24888;
            parameters53[3] = 25;
            parameters53[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters53);
            @__w.Write(LS.General.PathPrefix());
            object[] parameters54 = new object[1];
            parameters54[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters54);
            object[] parameters55 = new object[5];
            parameters55[0] = @__w;
            parameters55[1] = "/editreport.aspx";
            parameters55[2] = 24913;
            parameters55[3] = 85;
            parameters55[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters55);
            // Starts the footer's "Last saved on" text and opens the lastsaved span.
            @__w.Write("images/dashboardsm.gif\" width=\"10\" height=\"10\" /> Last saved on <span id=\"las" +
                    "tsaved\">");
            object[] parameters56 = new object[1];
            parameters56[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters56);
            object[] parameters57 = new object[5];
            parameters57[0] = @__w;
            parameters57[1] = "/editreport.aspx";
            parameters57[2] = 24998;
            parameters57[3] = 15;
            parameters57[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters57);
            // lastsaved and lastsavedby are each HTML-encoded into their own span. The script can
            // find those spans by their IDs.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.lastsaved));
            object[] parameters58 = new object[1];
            parameters58[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters58);
            object[] parameters59 = new object[5];
            parameters59[0] = @__w;
            parameters59[1] = "/editreport.aspx";
            parameters59[2] = 25013;
            parameters59[3] = 34;
            parameters59[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters59);
            // Closes the lastsaved span and opens lastsavedby, with " by " between them.
            @__w.Write("</span> by <span id=\"lastsavedby\">");
            object[] parameters60 = new object[1];
            parameters60[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters60);
            object[] parameters61 = new object[5];
            parameters61[0] = @__w;
            parameters61[1] = "/editreport.aspx";
            parameters61[2] = 25047;
            parameters61[3] = 17;
            parameters61[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters61);
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.lastsavedby));
            object[] parameters62 = new object[1];
            parameters62[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters62);
            object[] parameters63 = new object[5];
            parameters63[0] = @__w;
            parameters63[1] = "/editreport.aspx";
            parameters63[2] = 25064;
            parameters63[3] = 212;
            parameters63[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters63);
            // chksm starts as "101010". setChecksum overwrites it before any Save, Run or Save As,
            // so the posted value depends on the title at that moment.
            @__w.Write("</span>&nbsp;&nbsp;</td>\n    </tr>\n    </table>\n </div>\n      <div id=\"load\">\n    <" +
                    "div id=\"arrow\"></div>\n    <div id=\"ac\"></div>\n  </div>\n        <input type=\"hi" +
                    "dden\" id=\"chksm\" name=\"chksm\" value=\"101010\"/>\n    ");
            // The markup just written also adds the #load block with its #arrow and #ac children
            // inside the form.
            object[] parameters64 = new object[1];
            parameters64[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters64);
            object[] parameters65 = new object[5];
            parameters65[0] = @__w;
            parameters65[1] = "/editreport.aspx";
            parameters65[2] = 25276;
            parameters65[3] = 7;
            parameters65[4] = false;
            // The method ends on an open 7-character span at 25276. 25276 + 7 = 25283, where the
            // Save As dialog markup begins.
            this.__PageInspector_BeginRenderTracing(parameters65);
        }
        
        /// <summary>
        /// Markup for the Save As dialog. It sits outside the server form, so its #title field is
        /// never posted. The Save handler copies it into #reporttitle instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // The script turns this div into a jQuery UI dialog with autoOpen false, so it stays
            // hidden until SaveAsreport opens it. Its inner form has no runat attribute, so it is
            // plain HTML and not a second server form.
            @__ctrl = new System.Web.UI.LiteralControl(@" 
    <div id=""dialog-saveasform"" title=""Save As"">
  <form>
      <br class=""clear""/>
    <label for=""title"">Title:</label>
    <input type=""text"" name=""name"" id=""title"" class=""text ui-widget-content ui-corner-all"" style=""width: 320px;"" />
     <br class=""clear""/>
  </form>
</div>
");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 25283 + 282 = 25565, seven characters before the body's span ends at 21669 + 3903 =
            // 25572.
            parameters[2] = 25283;
            parameters[3] = 282;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The body holds the filler element, the server form and then the Save As dialog, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Built as an HtmlGenericControl with the tag name body, so it renders a plain body
            // element while staying reachable as a server control.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the Body1 field so the code-behind can reach the body control.
            this.Body1 = @__ctrl;
            @__ctrl.ID = "Body1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The filler comes first, then the form, then the dialog. AddParsedSubObject appends,
            // so this is also the output order.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlserverform();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21669;
            // 21669 + 3903 = 25572, where the closing html text starts.
            parameters[3] = 3903;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the closing html text, the page's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\n</html>\n");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            // 25572 + 9 = 25581, the end of the traced page source.
            parameters[2] = 25572;
            parameters[3] = 9;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Called once per page instance from FrameworkInitialize, after the resource pointer is
        /// set. It adds five children to the page in output order: doctype text, head, whitespace,
        /// body and closing text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.editreport_aspx @__ctrl) {
            // Set before any output is produced, so the whole response uses the UTF-8 encoding
            // that the meta tag declares.
            @__ctrl.ResponseEncoding = "utf-8";
            // Culture is set before the controls are built, so any culture-dependent formatting
            // during building or rendering uses it.
            this.InitializeCulture();
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends, so the doctype literal becomes the page's first child.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlHead1();
            // The head goes after the doctype and before the body. Its builder also fills the
            // Head1 field.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlBody1();
            // Building the body also fills the Body1, serverform and QueryBuilder1 fields along
            // the way.
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// The steps run in a fixed order: base setup, resource pointer, control tree,
        /// dependencies. The tree needs the pointer, because the form's render delegate reads
        /// static markup from the resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 anchors the resource at its start, so the offsets that
            // WriteUTF8ResourceString uses, 28249 and 29237, are counted from there.
            this.SetStringResourcePointer(global::ASP.editreport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The wrapped dependency object is shared by every instance. Each page instance
            // attaches it again.
            this.AddWrappedFileDependencies(global::ASP.editreport_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// ASP.NET uses this value in view state handling to identify the page type. It does not
        /// depend on instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed hash that identifies this page type. It is constant for every instance of the
            // class.
            return -1445487889;
        }
        
        /// <summary>
        /// Only forwards to Page.ProcessRequest, which runs the whole lifecycle for this instance,
        /// including FrameworkInitialize and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// These three statics are resolved once, when the type loads. Each stays null when the
        /// tracing helper assembly cannot be found, and the wrapper methods then do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.editreport_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Static field initializers run before the first instance is built, so all three
        /// MethodInfo fields are set before any builder or render method calls a wrapper.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.editreport_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Resolved the same way as the other two. Each field is checked on its own, so one missing
        /// method does not stop the others from being invoked.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.editreport_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}

#pragma warning restore 1591
