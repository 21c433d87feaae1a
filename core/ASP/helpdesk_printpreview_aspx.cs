/*
 * Builds and renders the HTML head of the help-desk print-preview page. The constructor records
 * the page path, fills shared static fields on first construction and raises the script timeout.
 * The build methods create the title, two meta tags and the head control, then attach a render
 * delegate to the head. That delegate renders the head's three children by position, then writes
 * link and script tags and a script holding the user's date format. It also writes one of two
 * script branches, chosen on each render from the user's agent status and a session entry. Every
 * built control and written chunk passes through optional tracing hooks, found by reflection, that
 * do nothing when absent.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Reflection;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;
    
    
    [CompilerGlobalScopeAttribute()]
    public partial class helpdesk_printpreview_aspx : global::helpdesk_PrintPreview, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page class; it turns true once the
        /// first constructor run has filled the two fields below, and later instances skip that
        /// work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Result of ReadStringResource, read once by the first constructed instance and then kept
        /// for all later ones.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two dependency paths, the page markup and its code-behind file,
        /// built once by the constructor.
        /// </summary>
        private static object __fileDependencies;
        
        private static System.Func<System.Data.DataRow,string> c;

        /// <summary>
        /// Each tracing hook field holds a reflected method or null; its wrapper method below
        /// invokes it only when it is non-null, so a null field turns that kind of tracing into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;

        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod;

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_printpreview_aspx() {
            // Set on every instance, not only the first, because it is an instance property.
            this.AppRelativeVirtualPath = "~/helpdesk/PrintPreview.aspx";
            // Only the first constructed instance fills the shared static fields; the flag is set
            // last, after both assignments.
            if ((helpdesk_printpreview_aspx.__initialized == false)) {
                helpdesk_printpreview_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/helpdesk/PrintPreview.aspx";
                dependencies[1] = "~/helpdesk/PrintPreview.aspx.cs";
                helpdesk_printpreview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                helpdesk_printpreview_aspx.__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2); it is applied on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the page's title element with no text of its own, reports it to the trace-data
        /// hook and returns it for the head builder to add as the head's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // Five-slot argument array for the trace-data hook: slot 0 is the control, slot 1 is
            // left null, and slots 2 to 4 hold fixed values passed through unchanged.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 639;
            parameters[3] = 15;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the named public method of the tracing helper type, or null when that type can't
        /// be loaded or has no public method by that name. Callers must treat null as meaning that
        /// tracing is off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a type or assembly that can't be found yields null instead
            // of an exception; ignoreCase is false, so the name must match exactly.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visual" +
                    "Studio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKe" +
                    "yToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the argument array to the reflected trace-data method as a static call with a
        /// null target; with no method loaded the call is skipped and the control stays untraced.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((helpdesk_printpreview_aspx.__PageInspector_SetTraceDataMethod != null)) {
                helpdesk_printpreview_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Opens a traced span for the output that follows. The arguments are the writer, the page
        /// path, two numbers and a flag; in the head render method the flag is true only right
        /// before literal markup is written.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((helpdesk_printpreview_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                helpdesk_printpreview_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Closes the span opened by the latest begin call; it takes only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((helpdesk_printpreview_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                helpdesk_printpreview_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds a meta tag whose http-equiv attribute is set through IAttributeAccessor, so the
        /// name and value go into the tag's attribute collection exactly as written; the Content
        /// property supplies the content attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=edge,chrome=1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 659;
            parameters[3] = 64;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Same shape as the previous builder, producing the Content-Type meta tag that declares
        /// UTF-8 for the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=utf-8";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 728;
            parameters[3] = 69;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the head element by adding the title and the two meta tags as parsed children,
        /// in that order, and then handing the head's rendering to __Render__control2. That render
        /// method reaches the children by index 0, 1 and 2. Adding, removing or reordering a child
        /// here must be matched there, or the wrong tag renders or the index lookup fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Once the delegate is set, it replaces the head's normal child rendering, so
            // everything inside the head comes from __Render__control2.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 613;
            parameters[3] = 21;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Render delegate for the head, called with the writer and the head control as
        /// parameterContainer. It writes the head's inner markup as a fixed sequence of chunks,
        /// each bracketed by begin and end tracing calls. It starts with an end call and finishes
        /// with a begin call that has no end inside this method. New chunks belong between those
        /// two, each with its own begin and end pair.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            object[] parameters = new object[1];
            parameters[0] = __w;
            this.__PageInspector_EndRenderTracing(parameters);
            // Renders the title and the two meta tags in the order the head builder added them.
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        797,
                        37,
                        true});
            // This literal opens the href attribute value. The next chunk supplies the URL and the
            // one after closes the quote, so chunk boundaries fall in the middle of tags.
            __w.Write("\n    <link rel=\"shortcut icon\" href=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        834,
                        32,
                        false});
            // ResolveUrl turns the application-relative "~/" path into a path the browser can use
            // from this page.
            __w.Write(base.ResolveUrl("~/favicon.ico"));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        866,
                        74,
                        true});
            __w.Write("\" type=\"image/x-icon\" />\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        940,
                        60,
                        false});
            // The web version string is appended as the query string, so the stylesheet URL
            // changes whenever that value does; it is concatenated inside ResolveUrl's argument,
            // not after it.
            __w.Write(base.ResolveUrl(("~/css/style.aspx?" + LS.General.GetWebversion(false))));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1000,
                        54,
                        true});
            __w.Write("\" />\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1054,
                        88,
                        false});
            __w.Write(base.ResolveUrl(("~/css/ralvorix/jquery-ui-1.10.1.custom.css?" + LS.General.GetWebversion(false))));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1142,
                        22,
                        true});
            __w.Write("\" />\n    <script src=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1164,
                        43,
                        false});
            __w.Write(base.ResolveUrl("~/js/jquery-1.9.1.min.js"));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1207,
                        74,
                        true});
            __w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"" +
                    "");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1281,
                        26,
                        false});
            // PathPrefix output is written as is and followed directly by "js/" in the next chunk,
            // so no separator is added here and the final path depends on what PathPrefix returns.
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1307,
                        76,
                        true});
            __w.Write("js/jquery.browser.min.js\" type=\"text/javascript\"></script>\n    <script src=" +
                    "\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1383,
                        42,
                        false});
            __w.Write(base.ResolveUrl("~/js/ralvorix.js.aspx"));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1425,
                        1,
                        true});
            // For this script the version follows a literal "?" and is HTML-encoded, unlike the
            // stylesheet URLs, where it is concatenated before ResolveUrl and written unencoded.
            __w.Write("?");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1426,
                        29,
                        false});
            __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1455,
                        74,
                        true});
            __w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=" +
                    "\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1529,
                        54,
                        false});
            __w.Write(base.ResolveUrl("~/js/jquery-ui-1.10.1.custom.min.js"));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1583,
                        74,
                        true});
            __w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=" +
                    "\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1657,
                        44,
                        false});
            __w.Write(base.ResolveUrl("~/js/jquery.dataTables.js"));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1701,
                        74,
                        true});
            __w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=" +
                    "\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1775,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1800,
                        121,
                        true});
            // This chunk ends inside a double-quoted JavaScript string assigned to
            // window.dateFormat, so the next chunk's value becomes the content of that string.
            __w.Write("js/jquery.form.min.js\" type=\"text/javascript\"></script>\n    <script type=\"te" +
                    "xt/javascript\">\n        window.dateFormat = \"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1921,
                        35,
                        false});
            // The current user's DateFormat is HTML-encoded before it is written into that script
            // string.
            __w.Write(HttpUtility.HtmlEncode(LS.User.Current().DateFormat));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        1956,
                        6448,
                        true});
            // The three WriteUTF8ResourceString calls take back-to-back spans of the resource: 0
            // to 6448 here, then 6448 plus 315 gives 6763 as the third call's start, and 6763 plus
            // 674 ends at 7437. Their offsets and sizes must stay in step with one another.
            this.WriteUTF8ResourceString(__w, 0, 6448, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        8404,
                        89,
                        false});
            // The && short-circuits, so the session is read only for agents. The agent branch
            // emits script that loads extra user data into #extraUserData when the session holds a
            // non-null "custompage.aspx" entry. Any other case takes the else branch. The test
            // runs on each render, so the result follows the current request's user and session.
            if ((LS.User.Current().IsAgent() && (this.Session["custompage.aspx"] != null))) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8493,
                            43,
                            true});
                // Opens a jQuery load call whose URL is built from the following chunks; the
                // fetched page fills the #extraUserData element.
                __w.Write("\n                $(\'#extraUserData\').load(\'");
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8536,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8561,
                            46,
                            true});
                // Parameter names and separators are literal text; only the values come from the
                // ticket row.
                __w.Write("helpdesk/CustomPages/CustomPage.aspx?username=");
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8607,
                            76,
                            false});
                // Reads row 0 of ticketdetails, so this branch needs that table to hold at least
                // one row; on an empty table the Rows[0] lookup throws. Username and email are
                // URL-encoded to fit the query string.
                __w.Write(HttpUtility.UrlEncode(ticketdetails.Rows[0]["fromusername"].ToString()));
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8683,
                            7,
                            true});
                __w.Write("&email=");
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8690,
                            73,
                            false});
                __w.Write(HttpUtility.UrlEncode(ticketdetails.Rows[0]["fromemail"].ToString()));
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8763,
                            5,
                            true});
                __w.Write("&tid=");
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8768,
                            40,
                            false});
                // The ticket id is written through Write(object), as the value's text form,
                // without encoding.
                __w.Write(ticketdetails.Rows[0]["ticketid"]);
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            8808,
                            315,
                            true});
                // Middle resource span, written only on the agent branch, right after the load
                // URL.
                this.WriteUTF8ResourceString(__w, 6448, 315, true);
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            9123,
                            26,
                            false});
            }
            else {
                // Closes the span left open by the begin call before the if, as the agent branch
                // also does first.
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            9149,
                            71,
                            true});
                // For any other user or session state, the emitted script removes the parent of
                // #extraUserData in the browser.
                __w.Write("\n                $(\'#extraUserData\').parent().remove();   \n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            __w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/helpdesk/PrintPreview.aspx",
                            9220,
                            7,
                            false});
            }
            // Both branches leave a span open, and this call closes it before the shared tail is
            // written.
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        9227,
                        674,
                        true});
            // Final resource span, written on both branches after the if.
            this.WriteUTF8ResourceString(__w, 6763, 674, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            // Last begin call in this method, with no matching end call inside it.
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/PrintPreview.aspx",
                        9901,
                        7,
                        false});
        }

        /// <summary>
        /// Creates the page's form control, assigns it to the form1 member, sets its ID and routes
        /// its child rendering through __Renderform1, then reports it to the trace-data hook and
        /// returns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // As with the head, the render delegate replaces the form's normal child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11623;
            parameters[3] = 32;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
