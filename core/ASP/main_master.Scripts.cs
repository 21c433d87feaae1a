/*
 * Writes the fixed block of stylesheet links, script tags and one inline script that main.master
 * places in its page head, straight to an HtmlTextWriter in document order. Every resource URL is
 * built from pieces written back to back: the output of LS.General.PathPrefix(), a literal
 * relative path, and for most files a query string holding the HTML-encoded result of
 * LS.General.GetWebversion(false). Each write is wrapped in a __PageInspector_BeginRenderTracing
 * and __PageInspector_EndRenderTracing pair that names /main.master and a span within it. The only
 * per-user value is LS.User.Current().DateFormat, emitted into a JavaScript assignment before the
 * date-related scripts.
 */
namespace ASP {
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    
    using System.Web.UI;
    
    using System.Web.UI.HtmlControls;
    
    using System.Web.UI.WebControls;
    
    using System.Web.UI.WebControls.WebParts;
    
    
    
    using LS;
    
    using Newtonsoft.Json;
    
    using Newtonsoft.Json.Linq;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class main_master : global::main {
        
        /// <summary>
        /// Receives the writer of the page being rendered and writes a flat sequence with no
        /// branching, so the markup sent to the browser is exactly the concatenation of every
        /// literal and expression below, in this order. Moving a block therefore changes the order
        /// in which the browser loads and runs the resources, which matters for the scripts further
        /// down.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Tracing pairs describe consecutive spans: each start plus its length gives the next
            // start, as 1018 + 37 = 1055 for the following pair. The last argument is true around
            // literal markup and false around computed expressions. Every Begin call is matched by
            // its End call before the next Begin, so edits should add or remove whole Begin,
            // Write, End triples.
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1018, 37, true);
            // The literal opens the icon link and stops inside the href quotes; the attribute is
            // closed only by the next literal, after the prefix has been written between them.
            @__w.Write("\n    <link rel=\"shortcut icon\" href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1055, 26, false);
// PathPrefix() is written without HtmlEncode, unlike the version values, so its text enters the
// attribute exactly as returned. The relative paths written after it have no leading slash, so
// with a prefix such as "/app/" this href becomes "/app/favicon.ico".
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1081, 85, true);
            // One literal both closes the icon tag and opens the next link's href, so every
            // literal fragment straddles two tags; removing a resource means cutting from inside
            // one literal to the matching point in the next, not deleting a single write.
            @__w.Write("favicon.ico\" type=\"image/x-icon\" />\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1166, 26, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1192, 15, true);
            // The bare "?" starts a query string whose whole content is the version value, with no
            // parameter name.
            @__w.Write("css/style.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1207, 29, false);
// The version is HTML-encoded because it sits inside a double-quoted attribute. Tying the query
// string to this value means the URL changes whenever the value changes, so browsers request a
// fresh copy instead of reusing a cached one; with prefix "/app/" and version "5.2" this href
// reads "/app/css/style.aspx?5.2".
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1236, 54, true);
            @__w.Write("\" />\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1290, 26, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1316, 43, true);
            // The jQuery UI theme stylesheet gets the same version query, so it is refetched
            // together with the versioned scripts whenever the version changes.
            @__w.Write("css/ralvorix/jquery-ui-1.10.1.custom.css?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1359, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1388, 21, true);
            @__w.Write("\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1409, 26, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1435, 81, true);
            // The cleditor stylesheet carries no version query, so its URL stays the same across
            // version changes and a cached copy can be reused; the literal then opens the
            // bootstrap-select stylesheet's href.
            @__w.Write("cleditor/jquery.cleditor.css\" rel=\"stylesheet\" type=\"text/css\"/>\n    <link href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1516, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1541, 25, true);
            @__w.Write("css/bootstrap-select.css?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1566, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1595, 54, true);
            @__w.Write("\" rel=\"stylesheet\" type=\"text/css\"/> \n    <link href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1649, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1674, 78, true);
            // tableMultiselect.css is unversioned. From here the literal switches to script tags;
            // every stylesheet is emitted before this point except main.master.css.aspx at the
            // very end of the block.
            @__w.Write("css/tableMultiselect.css\" rel=\"stylesheet\" type=\"text/css\"/>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1752, 26, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1778, 23, true);
            // jQuery core is the first script. Plain script tags without async or defer run in the
            // order written, so the plugin files after it, such as jquery.browser, jquery-ui,
            // dataTables, validate and form, find the jQuery object already defined when they
            // execute.
            @__w.Write("js/jquery-1.9.1.min.js?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1801, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1830, 74, true);
            @__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1904, 26, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1930, 25, true);
            // jquery.browser follows jQuery core directly and is versioned like it.
            @__w.Write("js/jquery.browser.min.js?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1955, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 1984, 76, true);
            @__w.Write("\" type=\"text/javascript\"></script> \n    <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2060, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2085, 37, true);
            // The cleditor script is requested through an .aspx path with the version query while
            // its stylesheet above has none, so the two are cached independently and only the
            // script is refetched when the version changes.
            @__w.Write("cleditor/jquery.cleditor.min.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2122, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2151, 29, true);
            @__w.Write("\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2180, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2205, 68, true);
            // DragUpload.js is unversioned, as are the three visibility scripts written after it.
            @__w.Write("js/DragUpload.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2273, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2298, 28, true);
            @__w.Write("js/jquery.MultiFile.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2326, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2355, 52, true);
            @__w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2407, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2432, 77, true);
            // The visibility files are written in the order fallback, core, timers, and the
            // browser runs them in that same order.
            @__w.Write("js/visibility.fallback.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2509, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2534, 73, true);
            @__w.Write("js/visibility.core.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2607, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2632, 75, true);
            @__w.Write("js/visibility.timers.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2707, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2732, 22, true);
            // ralvorix.js.aspx is versioned and runs before jquery-ui, dataTables and the
            // validation scripts, because their tags come later in the output.
            @__w.Write("js/ralvorix.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2754, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2783, 74, true);
            @__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2857, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2882, 34, true);
            // The script file name carries the same 1.10.1 as the theme stylesheet linked earlier,
            // so the two file names change together.
            @__w.Write("js/jquery-ui-1.10.1.custom.min.js?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2916, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 2945, 74, true);
            @__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3019, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3044, 24, true);
            // dataTables is loaded after jQuery core and jquery-ui, with its own version query.
            @__w.Write("js/jquery.dataTables.js?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3068, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3097, 74, true);
            @__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3171, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3196, 34, true);
            // jquery.validate is requested through an .aspx path with the version query and runs
            // before the additional-methods file written near the end.
            @__w.Write("js/jquery.validate_1-11-1.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3230, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3259, 74, true);
            @__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3333, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3358, 121, true);
            // jquery.form.min.js is unversioned. The same literal then opens an inline script and
            // the start of a JavaScript string, leaving its opening double quote waiting for the
            // date format value.
            @__w.Write("js/jquery.form.min.js\" type=\"text/javascript\"></script>\n    <script type=\"text/javascript\">\n        window.dateFormat = \"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3479, 31, false);
// The current user's DateFormat is written as-is, with neither HTML nor JavaScript encoding,
// between the quotes; the statement is only well-formed JavaScript when the value holds no double
// quote, backslash or line break. With a format of "dd.mm.yy" the browser runs window.dateFormat =
// "dd.mm.yy"; as a global assignment.
__w.Write(LS.User.Current().DateFormat);
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3510, 34, true);
            // Closes the assignment and the inline script. Because this runs before the
            // timepicker, dateFormat, jquery.dateFormat and datepicker-variable scripts below, any
            // of them that reads window.dateFormat while loading finds it already set.
            @__w.Write("\";\n    </script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3544, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3569, 38, true);
            // The timepicker addon is versioned and comes after jquery-ui, so jQuery UI is already
            // loaded when it runs.
            @__w.Write("js/jquery-ui-timepicker-addon.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3607, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3636, 52, true);
            @__w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3688, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3713, 72, true);
            // jquery.numeric.js, TabsV.min.js and moment.min.js that follow are unversioned, so
            // their URLs do not change with the version.
            @__w.Write("js/jquery.numeric.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3785, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3810, 67, true);
            @__w.Write("js/TabsV.min.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3877, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3902, 68, true);
            @__w.Write("js/moment.min.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3970, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 3995, 28, true);
            // bootstrap-select's script is versioned through an .aspx path, matching the versioned
            // bootstrap-select stylesheet linked earlier.
            @__w.Write("js/bootstrap-select.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4023, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4052, 52, true);
            @__w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4104, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4129, 68, true);
            // dateFormat.js runs before jquery.dateFormat.js; both are unversioned and both come
            // after the window.dateFormat assignment.
            @__w.Write("js/dateFormat.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4197, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4222, 75, true);
            @__w.Write("js/jquery.dateFormat.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4297, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4322, 91, true);
            @__w.Write("js/moment.min.js\" type=\"text/javascript\"></script>\n    <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4413, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4438, 41, true);
            // The datepicker-variable script is versioned and runs after jquery-ui and after
            // window.dateFormat has been assigned.
            @__w.Write("js/jquery.ui.datepicker-variable.js.aspx?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4479, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4508, 29, true);
            @__w.Write("\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4537, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4562, 37, true);
            // Validate-additional-methods-v6.js is versioned and follows jquery.validate in load
            // order.
            @__w.Write("js/Validate-additional-methods-v6.js?");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4599, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4628, 84, true);
            // Closes the last script and opens a final stylesheet after all scripts. Among the
            // stylesheets it comes last, after style.aspx and the plugin CSS, so where rules of
            // equal specificity conflict its rules win under the CSS cascade.
            @__w.Write("\" type=\"text/javascript\"></script>\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4712, 25, false);
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4737, 36, true);
            // Unlike the other versioned URLs this one names its parameter, giving
            // "?webversion=5.2" rather than "?5.2" for version "5.2"; both forms change whenever
            // the version does.
            @__w.Write("css/main.master.css.aspx?webversion=");
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4773, 29, false);
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/main.master", 4802, 8, true);
            // Closes the final link tag and leaves a newline plus indentation, so whatever the
            // master page renders next continues at the same column.
            @__w.Write("\"/>\n    ");
            __PageInspector_EndRenderTracing(__w);
        }
    }
}
