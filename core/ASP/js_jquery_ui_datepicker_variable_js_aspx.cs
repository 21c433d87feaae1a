/*
 * Serves a script that sets up a jQuery UI datepicker regional setting named "variable" and makes
 * it the default for every datepicker. Each label, month name and day name is the string LS.Tr.Do
 * returns for an English key, and the date format is LS.User.Current().JDateFormat. The first
 * instance to be constructed loads the fixed text block and the file dependency into static
 * fields. FrameworkInitialize passes both to each instance, sets the response type and encoding,
 * and installs __Render__control1 to produce the output. That method sets the cache headers,
 * writes a fixed prefix from the text block, alternates quoted literals with per-request values,
 * and ends with a trailer that registers the settings.
 */
namespace ASP {
    #line 146 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 148 ".\js\jquery.ui.datepicker-variable.js.aspx"
    
    #line default
    #line hidden
    
    #line 151 ".\js\jquery.ui.datepicker-variable.js.aspx"
    
    #line default
    #line hidden
    
    #line 153 ".\js\jquery.ui.datepicker-variable.js.aspx"
    
    #line default
    #line hidden
    
    #line 150 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 152 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 154 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Diagnostics;
    
    #line default
    #line hidden
    
    #line 147 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 149 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 150 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 151 ".\js\jquery.ui.datepicker-variable.js.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Handles the request as a page with session state. IReadOnlySessionState extends
    /// IRequiresSessionState, so the session is loaded for reading only. Other requests in the same
    /// session are therefore not locked out while this script renders, but any session value
    /// written here is not saved.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class js_jquery_ui_datepicker_variable_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page. The first constructor run sets it
        /// after filling the two static fields below, and later instances skip that setup.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the fixed text block read once by ReadStringResource. FrameworkInitialize points
        /// every instance at it so that WriteUTF8ResourceString can take slices of it by offset and
        /// length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the page's own source file, built once and attached to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// The path is set on every instance, but the string resource and the dependency list are
        /// only filled while __initialized is false. Every later instance reuses the same static
        /// objects instead of reading them again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public js_jquery_ui_datepicker_variable_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/js/jquery.ui.datepicker-variable.js.aspx";
            // The check and the assignment below are separate steps. Two instances constructed at
            // the same moment may both run the block, and each one then stores equal values.
            if ((global::ASP.js_jquery_ui_datepicker_variable_js_aspx.__initialized == false)) {
                global::ASP.js_jquery_ui_datepicker_variable_js_aspx.__stringResource = this.ReadStringResource();
                // One dependency only: the page's own source file, given by the same app-relative
                // path that was assigned above.
                dependencies = new string[1];
                dependencies[0] = "~/js/jquery.ui.datepicker-variable.js.aspx";
                global::ASP.js_jquery_ui_datepicker_variable_js_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.js_jquery_ui_datepicker_variable_js_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds. 30,000,000 seconds is about 347 days (30,000,000 /
            // 86,400), so the execution timeout does not in practice cut off this request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile on each read. A profile of another type
        /// makes the cast throw when this property is read, not when the page is built.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means that handlers named by convention, such as Page_Load, are not
        /// bound to page events automatically. This page does its work through the render delegate
        /// instead.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the application instance to global_asax on each read. It throws if the running
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Runs once per instance from FrameworkInitialize, before any output. It fixes the
        /// response settings and then replaces child-control rendering with __Render__control1.
        /// Anything placed after SetRenderMethodDelegate would not change what is written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(js_jquery_ui_datepicker_variable_js_aspx @__ctrl) {
            
            #line 193 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // The content type tells the browser to treat the body as script rather than HTML. A
            // script tag or loader that checks the MIME type would otherwise refuse it.
            @__ctrl.ContentType = "text/javascript";
            
            #line default
            #line hidden
            
            #line 194 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // UTF-8 lets the names and labels written later carry characters outside ASCII without
            // being turned into question marks by a narrower encoding.
            @__ctrl.ResponseEncoding = "utf-8";
            
            #line default
            #line hidden
            
            #line 196 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // The body is plain script with no form, so view state has nothing to carry, and
            // turning it off keeps hidden fields out of the output.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 198 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // Posted-event checking is turned off as well, since the script holds no controls that
            // post back.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            // Runs the culture hook before the render delegate is installed, so any culture it
            // sets is in place when output is written.
            this.InitializeCulture();
            // From here on, Render calls __Render__control1 with the writer instead of rendering
            // child controls. That method alone decides the bytes sent.
            this.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole script in a fixed order. The cache headers come first, then a 414-byte
        /// prefix from the shared text block, then the string values separated by quoted JavaScript
        /// literals, and finally the trailer. Each chunk sits between a Begin and End tracing call
        /// whose third and fourth arguments are a position and length in the source. Chunks follow
        /// each other with no gaps: 637 + 24 = 661, and 661 + 15 = 676 is where the next chunk
        /// starts. Its last argument is true around fixed literals and false around values computed
        /// per request.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 193, 30, false);
            
            #line 200 ".\js\jquery.ui.datepicker-variable.js.aspx"
 // Expires is in minutes, so 10080 means 7 days × 24 hours × 60 minutes. It must run before any
 // body text is flushed, because headers cannot change once output has started. The script holds
 // the user's language and date format, which its URL does not carry, so the response is also
 // marked no-cache and browsers fetch it again on each use.
 Response.Expires = 10080;
 Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            
            #line default
            #line hidden
            // Closes the trace bracket opened for the header block before the first body bytes are
            // written.
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 223, 414, true);
            // Writes 414 bytes starting at offset 19849 of the shared block set up in
            // FrameworkInitialize. The length matches the 414 passed to the trace call above it.
            // The final true marks the slice as ASCII-only, so it can be copied without
            // re-encoding.
            this.WriteUTF8ResourceString(@__w, 19849, 414, true);
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 637, 24, false);
            
            #line 639 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // The text written here follows the prefix and fills the quoted value that the next
            // literal closes, before prevText. Like every value below, it goes in as is, between
            // double quotes that the literals supply.
            @__w.Write(LS.Tr.Do("Done", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 661, 15, true);
            // This 15-character literal closes the previous string, adds a comma, a newline and a
            // tab, and opens prevText. The 15 in the trace call is its length: 1 + 1 + 1 + 1 + 8
            // for prevText + 1 + 1 + 1 = 15.
            @__w.Write("\",\n\tprevText: \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 676, 24, false);
            
            #line 663 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Prev", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 700, 15, true);
            @__w.Write("\",\n\tnextText: \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 715, 24, false);
            
            #line 702 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Next", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 739, 18, true);
            // currentText labels the datepicker's today button, and its value comes from the
            // "Today" key.
            @__w.Write("\",\n\tcurrentText: \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 757, 25, false);
            
            #line 741 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Today", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 782, 19, true);
            // Opens the monthNames array. The twelve entries that follow must stay in calendar
            // order from January, because the datepicker looks names up by month index, 0 to 11.
            @__w.Write("\",\n\tmonthNames: [ \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 801, 27, false);
            
            #line 784 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("January", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 828, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 832, 28, false);
            
            #line 830 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("February", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 860, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 864, 25, false);
            
            #line 866 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("March", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 889, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 893, 25, false);
            
            #line 895 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("April", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 918, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 922, 23, false);
            
            #line 924 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("May", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 945, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 949, 24, false);
            
            #line 951 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("June", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 973, 5, true);
            // A newline and a tab are placed between June and July only to wrap the array. The
            // string is still split into quoted entries by the "\", \"" separators.
            @__w.Write("\",\n\t\"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 978, 24, false);
            
            #line 980 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("July", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1002, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1006, 26, false);
            
            #line 1008 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("August", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1032, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1036, 29, false);
            
            #line 1038 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("September", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1065, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1069, 27, false);
            
            #line 1071 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("October", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1096, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1100, 28, false);
            
            #line 1102 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("November", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1128, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1132, 28, false);
            
            #line 1134 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("December", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1160, 26, true);
            // Closes monthNames and opens monthNamesShort, which also needs twelve entries in the
            // same order.
            @__w.Write("\" ],\n\tmonthNamesShort: [ \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1186, 23, false);
            
            #line 1168 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Jan", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1209, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1213, 23, false);
            
            #line 1196 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Feb", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1236, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1240, 23, false);
            
            #line 1223 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Mar", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1263, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1267, 23, false);
            
            #line 1250 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Apr", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1290, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1294, 23, false);
            
            #line 1277 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("May", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1317, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1321, 23, false);
            
            #line 1304 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Jun", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1344, 5, true);
            // The line break after the sixth short name mirrors the one in monthNames and has no
            // effect on the array.
            @__w.Write("\",\n\t\"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1349, 23, false);
            
            #line 1331 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Jul", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1372, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1376, 23, false);
            
            #line 1359 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Aug", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1399, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1403, 23, false);
            
            #line 1386 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Sep", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1426, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1430, 17, false);
            
            #line 1413 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Oct", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1447, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1451, 23, false);
            
            #line 1437 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Nov", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1474, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1478, 23, false);
            
            #line 1464 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Dec", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1501, 19, true);
            // Opens dayNames, which must start with Sunday. The datepicker indexes day names with
            // 0 as Sunday, and firstDay in the trailer is counted from that index.
            @__w.Write("\" ],\n\tdayNames: [ \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1520, 26, false);
            
            #line 1488 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Sunday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1546, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1550, 26, false);
            
            #line 1533 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Monday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1576, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1580, 27, false);
            
            #line 1563 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Tuesday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1607, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1611, 29, false);
            
            #line 1594 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Wednesday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1640, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1644, 28, false);
            
            #line 1627 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Thursday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1672, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1676, 26, false);
            
            #line 1659 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Friday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1702, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1706, 28, false);
            
            #line 1689 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Saturday", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1734, 24, true);
            // Opens dayNamesShort, which needs seven entries in the same Sunday-first order.
            @__w.Write("\" ],\n\tdayNamesShort: [ \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1758, 23, false);
            
            #line 1721 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Sun", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1781, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1785, 23, false);
            
            #line 1745 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Mon", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1808, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1812, 23, false);
            
            #line 1772 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Tue", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1835, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1839, 23, false);
            
            #line 1799 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Wed", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1862, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1866, 23, false);
            
            #line 1826 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Thu", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1889, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1893, 23, false);
            
            #line 1853 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Fri", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1916, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1920, 23, false);
            
            #line 1880 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Sat", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1943, 22, true);
            // Opens dayNamesMin, the shortest day labels used in the calendar header. These are
            // also seven entries, Sunday first.
            @__w.Write("\" ],\n\tdayNamesMin: [ \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1965, 22, false);
            
            #line 1906 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Su", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1987, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 1991, 22, false);
            
            #line 1928 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Mo", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2013, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2017, 22, false);
            
            #line 1954 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Tu", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2039, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2043, 22, false);
            
            #line 1976 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("We", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2065, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2069, 22, false);
            
            #line 1998 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Th", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2091, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2095, 22, false);
            
            #line 2020 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Fr", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2117, 4, true);
            @__w.Write("\", \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2121, 22, false);
            
            #line 2046 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Sa", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2143, 19, true);
            // Closes dayNamesMin and opens weekHeader, the column title shown when week numbers
            // are displayed.
            @__w.Write("\" ],\n\tweekHeader: \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2162, 22, false);
            
            #line 2073 ".\js\jquery.ui.datepicker-variable.js.aspx"
            @__w.Write(LS.Tr.Do("Wk", true));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2184, 17, true);
            // Closes weekHeader and opens dateFormat. The value written next must be a jQuery UI
            // date format pattern, because the datepicker uses it to both display and parse dates.
            @__w.Write("\",\n\tdateFormat: \"");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2201, 34, false);
            
            #line 2112 ".\js\jquery.ui.datepicker-variable.js.aspx"
            // Takes the format from LS.User.Current().JDateFormat on every request, so two users
            // can get different scripts from the same URL.
            @__w.Write(LS.User.Current().JDateFormat);
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/js/jquery.ui.datepicker-variable.js.aspx", 2235, 190, true);
            // The trailer sets firstDay to 1, so weeks start on Monday, index 1 of dayNames. It
            // sets isRTL and showMonthAfterYear to false and yearSuffix to empty. It closes the
            // settings object, stores it as regional "variable", and passes it to setDefaults so
            // datepickers created later use it without naming it. It returns the object and closes
            // the function and call opened earlier in the output.
            @__w.Write("\",\n\tfirstDay: 1,\n\tisRTL: false,\n\tshowMonthAfterYear: false,\n\tyearSuffix: \"\" };\ndatepicker.setDefaults( datepicker.regional[ \"variable\" ] );\n\nreturn datepicker.regional[ \"variable\" ];\n\n} ) );");
            __PageInspector_EndRenderTracing(@__w);
        }

/// <summary>
/// Finds a static method on the tracing helper type named by the assembly-qualified string. Passing
/// false to Type.GetType makes it return null instead of throwing when the assembly cannot be
/// loaded. This method then returns null as well, and GetMethod also gives null if no method has
/// that name.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
	System.Type tmpHelperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
	if (tmpHelperType != null)
	{
		return tmpHelperType.GetMethod(helperName);
	}
	return null;
}

/// <summary>
/// Resolved once when the type is first used and shared by every request. A null value here turns
/// every Begin tracing call into a no-op.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

/// <summary>
/// Same lookup for the End helper. The two are resolved separately, so one can be null while the
/// other is found.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

/// <summary>
/// Forwards its arguments to the Begin helper through reflection, with a null target because the
/// helper is static. The params array becomes the argument list, so the call must match the
/// helper's parameter count and types, or Invoke throws.
/// </summary>
private void __PageInspector_BeginRenderTracing(params object[] parameters) {
	if (__PageInspector_BeginRenderTracingMethod != null)
	{
		__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
	}
}

/// <summary>
/// Same pattern for the End helper. It gets only the writer, so the trace brackets are matched by
/// call order, not by an identifier.
/// </summary>
private void __PageInspector_EndRenderTracing(params object[] parameters) {
	if (__PageInspector_EndRenderTracingMethod != null)
	{
		__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
	}
}
        
        /// <summary>
        /// Order matters. The base setup runs first, and the string resource pointer must be set
        /// before rendering, because WriteUTF8ResourceString reads offsets from it. The control
        /// tree then sets the response properties and the render delegate, and dependencies and
        /// input validation are added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the static text block that the first constructor loaded, so
            // that offset 19849 used during rendering resolves into it.
            this.SetStringResourcePointer(global::ASP.js_jquery_ui_datepicker_variable_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor, linking this page to its
            // source file.
            this.AddWrappedFileDependencies(global::ASP.js_jquery_ui_datepicker_variable_js_aspx.@__fileDependencies);
            // Turns on request validation for form, query-string and cookie values. The check runs
            // when those collections are first read, not here.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance of this page type reports the same hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1804913107;
        }
        
        /// <summary>
        /// Entry point for the handler. The base call runs the page life cycle, which ends in the
        /// render delegate installed by __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
