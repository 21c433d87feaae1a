/*
 * Renders the software report page for ASP.NET by filling two master-page placeholders with head
 * markup (title, styles, script) and body markup (loading indicator, title bar, page-size
 * selector). Most text is copied as slices of one shared UTF-8 resource block, with values
 * computed per request placed between the slices: the path prefix, the encoded title and report
 * name, query values, and license and permission checks. The request value "det" chooses which
 * script branches are emitted. The first constructor run fills the static resource and dependency
 * list. FrameworkInitialize points each instance at that resource before building the control
 * tree, and the render delegates read from it later. Every emitted span is wrapped in tracing
 * calls found by reflection, and these do nothing when the helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LS;
    using LS.Enums;
    
    
    /// <summary>
    /// Page handler for the report view. It reads title, licensedAssets, reportname and dbparams
    /// from its reporttest base at render time, and through IHttpHandler its entry point is
    /// ProcessRequest. The statics below are shared by every instance of the page, so a request
    /// never builds its own copy of the resource block or the dependency list.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class software_report_aspx : global::reporttest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true only after both __stringResource and __fileDependencies have been assigned
        /// in the constructor. Every construction after that skips the loading step and reuses the
        /// same two objects.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// The UTF-8 block read once by ReadStringResource. All WriteUTF8ResourceString calls take
        /// slices of it by offset and length, and each slice starts where the previous one ended:
        /// 0+427=427, 427+1990=2417, and so on up to 42600+264=42864.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// The six page, master and code paths after they pass through GetWrappedFileDependencies.
        /// Each instance registers this stored object in FrameworkInitialize instead of building
        /// the list again.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs for every request, because each request gets a new page instance. Only the first
        /// run does the one-time static loading. The virtual path and the script timeout are set
        /// every time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public software_report_aspx() {
            string[] dependencies;
            // The path is set on each instance before the static check, so later instances that
            // skip the block still know which page they are.
            this.AppRelativeVirtualPath = "~/Software/report.aspx";
            // The flag is written last inside the block. If ReadStringResource or
            // GetWrappedFileDependencies throws, the flag stays false and the next construction
            // tries the whole load again.
            if ((global::ASP.software_report_aspx.__initialized == false)) {
                global::ASP.software_report_aspx.__stringResource = this.ReadStringResource();
                // The six entries cover the page markup, both master pages with their code files,
                // and the page's own code file, in that order.
                dependencies = new string[6];
                dependencies[0] = "~/Software/report.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/Software/Software.master";
                dependencies[4] = "~/Software/Software.master.cs";
                dependencies[5] = "~/Software/report.aspx.cs";
                global::ASP.software_report_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.software_report_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400 ≈ 347.2). It is assigned through Server on every construction, not once per
            // application.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Runs when the HeadContent template is instantiated. Registering a render delegate means
        /// the container calls __RenderContent1 to produce its output rather than rendering child
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head placeholder: the title tag, the style rules and one long script. It
        /// branches on Request["det"] ("all", "web50deploymentLogs", group ids), on the current
        /// user's license and on the DeleteReports and Deployment permissions. Every write sits
        /// between a Begin/End tracing pair. The tracing does not change what is written; it only
        /// reports spans to the helper when one is loaded.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // These five locals are assigned only inside the branch taken when det is not a group
            // and is not "web50deploymentLogs". In every other path they are never read.
            bool isFirst;
            System.Collections.Generic.List<System.String> names;
            System.Text.StringBuilder paramsBuilder;
            string str;
            string encstr;
            // Tracing arguments: the writer, the page path, two integers and a flag. For
            // consecutive spans the third value plus the fourth equals the next span's third value
            // (495+12=507, 507+11=518, 518+427=945). The flag is true for spans that write fixed
            // text and false for spans that write a computed expression.
            object[] __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    495,
                    12,
                    true};
            // When no tracing helper was found, these calls return at once and the output is the
            // same byte for byte.
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write("\n    <title>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    507,
                    11,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The title is HTML-encoded before it goes inside the title element, so markup characters show as
// text: a title "A<B" is written as "A&lt;B".
@__w.Write(System.Web.HttpUtility.HtmlEncode(title));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    518,
                    427,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Copies 427 bytes starting at offset 0 of the shared block. The last argument marks
            // the slice as ASCII-only text.
            this.WriteUTF8ResourceString(@__w, 0, 427, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    945,
                    27,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The prefix is written with no separator. The literal that follows a prefix write starts directly
// with a relative part such as "images/search.png", so the prefix alone decides how the resulting
// URL begins.
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    972,
                    1990,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 427, 1990, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    2962,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    2988,
                    251,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// This CSS fragment ends in the middle of a url(" value. The next prefix write and the literal
// after it complete that URL, so these pieces must stay in this order.
@__w.Write("images/search.png\") no-repeat right;\n        }\n        a.disabled\n        {\n            color: grey;\n        }\n        a.disabled:hover\n        {\n            text-decoration: none;\n        }\n        .sorting_asc\n        {\n            background: url(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    3239,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    3265,
                    137,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/sort_desc.png\") no-repeat scroll right center transparent;\n        }\n        .sorting_desc\n        {\n            background: url(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    3402,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    3428,
                    2335,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // The offset here is 2417, which is 427+1990. The inline literals written above do not
            // come from the block, so they do not move the block offset forward.
            this.WriteUTF8ResourceString(@__w, 2417, 2335, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    5763,
                    20,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// det is escaped for use inside a JavaScript string, so a double quote or backslash in it is
// written with a leading backslash. No surrounding quotes are added; the text on both sides
// supplies them.
@__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["det"]));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    5783,
                    1217,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 4752, 1217, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    7000,
                    34,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// C# string equality returns false when det is absent (null), so a request without det takes the
// non-"all" path here and at every other "all" check. The progress bar setup is emitted only for
// "all".
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    7034,
                    125,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n            window.progressbar = $( \"#progressbar\" ).progressbar({\n                value: false\n            });\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    7159,
                    35,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    7194,
                    2816,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Resumes the block at 5969, right after the 1217-byte slice that began at 4752.
            this.WriteUTF8ResourceString(@__w, 5969, 2816, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10010,
                    67,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// When the user's license is above its asset limit for licensedAssets, a dialog message is emitted
// that ends with a link to the configuration page and the caption 'Maximum asset count'. Otherwise
// a 544-byte block is emitted. User.Current() is called again at each check in this method rather
// than stored once.
if (LS.User.Current().License.AboveAssetLimit(licensedAssets))
                    { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10077,
                    297,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 8785, 297, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10374,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10399,
                    96,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Closes the anchor and div begun in the previous slice. It then passes the caption and an empty
// third argument to the script call that slice opened.
@__w.Write("configuration/Default.aspx\'> here </a></div>\" , \'Maximum asset count\', \'\');    \n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10495,
                    10,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    10505,
                    544,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The else branch continues the block at 9082, which is 8785+297. The block order follows the
// markup even though only one of the two branches is written for any request.
this.WriteUTF8ResourceString(@__w, 9082, 544, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    11049,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    11055,
                    695,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 9626, 695, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    11750,
                    46,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Picks between two script variants. For "all" two block slices are written around a path prefix.
// In every other case the emitted handler sends a removal request and then navigates back to the
// full report list.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    11796,
                    358,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 10321, 358, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    12154,
                    27,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    12181,
                    1008,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 10679, 1008, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13189,
                    38,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13227,
                    328,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 11687, 328, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13555,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13581,
                    105,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The emitted script sends a request to totalreport.aspx with remove set to the clicked element's
// id. On success it loads report.aspx?det=all, and on failure it shows an error alert.
@__w.Write("totalreport.aspx?remove=\" + element.id, \'\', function () {\n                            window.location = \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13686,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13712,
                    249,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("report.aspx?det=all\";\n                        }).fail(function () { CustomAlert(\"error while removing report...\", \"Error\", \"error\"); });\n                    }\n                    else return false;\n                });\n            });   \n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13961,
                    7,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    13968,
                    107,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The options area is sized to the window height minus 298 pixels, so a 900-pixel window gives
// 602px.
@__w.Write("\n\n            $(\'#reportOptionsExtraItems\').css(\'height\', $(window).height() - 298 + \'px\');\n\n//            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14075,
                    48,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
if (Request["det"] == "web50deploymentLogs") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14123,
                    138,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n//                setInterval(function () {\n//                    Getreport(false,false);\n//                },\"5000\");    \n//            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14261,
                    5,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14266,
                    580,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 12015, 580, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14846,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14872,
                    107,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// This case label is built from the same path prefix and "images/nok.png" that the ping handler
// below assigns to image src values. It maps that image to 2 for a. If the prefix changed in one
// place but not the other, the label would stop matching.
@__w.Write("images/nok.png\":\n                        a = 2;  \n                        break;\n                    case \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    14979,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    15005,
                    303,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 12595, 303, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    15308,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    15334,
                    107,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The same mapping for b, built the same way, so a and b rank the same icons identically.
@__w.Write("images/nok.png\":\n                        b = 2;  \n                        break;\n                    case \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    15441,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    15467,
                    2525,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 12898, 2525, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    17992,
                    27,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    18019,
                    20,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The data URL is assembled from four pieces in order: the prefix, "ReportJson.aspx?det=", the
// encoded report name and then dbparams.
@__w.Write("ReportJson.aspx?det=");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    18039,
                    34,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// URL-encoding runs first so the name is valid in a query string, and HTML-encoding runs second
// because the result is written into page text. For example, "Disk & OS" becomes "Disk+%26+OS",
// which HTML-encoding leaves unchanged.
@__w.Write(System.Web.HttpUtility.HtmlEncode(Server.UrlEncode(reportname)));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    18073,
                    14,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// dbparams is escaped for a JavaScript string and written directly after the report name, with
// nothing added between the two.
@__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(dbparams));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    18087,
                    2537,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 15423, 2537, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20624,
                    33,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// For "all" the column headers are plain th cells. For other reports each header carries min-width
// 0px.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20657,
                    129,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                            head += (\"<th>\" + data.Columns[i] + \"</th>\");\n                         \n                            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20786,
                    12,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20798,
                    127,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                            head += (\"<th style=\'min-width: 0px;\'>\" + data.Columns[i] + \"</th>\");\n                            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20925,
                    7,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    20932,
                    1230,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 17960, 1230, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22162,
                    88,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// This combined test, det equal to "all" and the DeleteReports permission, appears four times: at
// both header rows and at both body cell blocks. Keeping the four conditions identical keeps
// header cells aligned with the edit and delete cells in each row.
if (Request["det"] == "all" && LS.User.Current().IsInRole(Permission.DeleteReports)) { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22250,
                    110,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// With the permission, the first header row gets one extra empty th ahead of the full-width cell,
// which matches the extra action column in the body rows.
@__w.Write("\n                    head += \"<th></th><th style=\'width: 100%;\'></th></tr><tr><th></th>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22360,
                    12,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22372,
                    101,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    head += \"<th style=\'width: 100%;\'></th></tr><tr><th></th>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22473,
                    27,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    22500,
                    1038,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 19190, 1038, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23538,
                    88,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The second header row repeats the same test, so it gains the same single extra th whenever the
// first row did.
if (Request["det"] == "all" && LS.User.Current().IsInRole(Permission.DeleteReports)) { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23626,
                    97,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    head += \"<th></th><th style=\'width: 100%;\'></th></tr>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23723,
                    12,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23735,
                    88,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    head += \"<th style=\'width: 100%;\'></th></tr>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23823,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    23829,
                    531,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 20228, 531, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    24360,
                    139,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Writes a C# boolean, so the script receives the text "True" or "False". It is true only when the
// user has the Deployment permission and det is either not "web50deploymentLogs" or is a group.
// For example, det "web50deploymentLogs" that is not a group gives "False" whatever the
// permissions.
@__w.Write((Request["det"] != "web50deploymentLogs" || LS.General.IsGroup(Request["det"])) && LS.User.Current().IsInRole(Permission.Deployment));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    24499,
                    738,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 20759, 738, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    25237,
                    33,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// This 263-byte slice is emitted only for the full report list.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    25270,
                    263,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 21497, 263, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    25533,
                    7,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    25540,
                    1094,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 21760, 1094, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26634,
                    88,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// When true, each body row gets an edit link to editreport.aspx carrying the row's second value,
// data.AddedRows[j][1]. The three writes at the start of this span are traced as one span of 119
// characters.
if (Request["det"] == "all" && LS.User.Current().IsInRole(Permission.DeleteReports)) { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26722,
                    119,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    body += \"<td><a title=\'edit report\' href=\'");
@__w.Write(LS.General.PathPrefix());
@__w.Write("editreport.aspx?det=\"+data.AddedRows[j][1]+\"\'><img src=\'");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26841,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26867,
                    93,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/report_edit.png\'\' width=\'16\' height=\'16\' border=\'0\' /></a></td>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26960,
                    12,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    26972,
                    89,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Without the permission, a small report icon cell is added, but only when the script's
// window.hasicon is not set.
@__w.Write(" \n                    if (!window.hasicon) body += \"<td><img width=\'10\' height=\'10\' src=\'");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    27061,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    27087,
                    88,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/repsm.gif\' style=\'margin-top:2px;margin-bottom:2px;\'></td>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    27175,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    27181,
                    1403,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 22854, 1403, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28584,
                    88,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The delete link uses class delreport and sets its id to the row's second value. That id is the
// value a removal request sends as remove.
if (Request["det"] == "all" && LS.User.Current().IsInRole(Permission.DeleteReports)) { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28672,
                    126,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    body += \"<td><a href=\'#\' title=\'delete report\' class=\'delreport\' id=\'\"+data.AddedRows[j][1]+\"\'><img src=\'");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28798,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28824,
                    52,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/delete.png\'/></a></td>\";\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28876,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    28882,
                    1549,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 24257, 1549, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    30431,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    30457,
                    538,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 25806, 538, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    30995,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    31021,
                    1208,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 26344, 1208, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    32229,
                    34,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The totals are started only for "all", and only while window.totalss is undefined, so running
// this code again does not start a second fetch.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    32263,
                    116,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n            //start getting totals if det=all\n            if(window.totalss == undefined) gettotals();\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    32379,
                    7,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    32386,
                    1033,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 27552, 1033, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    33419,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    33444,
                    328,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 28585, 328, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    33772,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    33797,
                    538,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 28913, 538, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    34335,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    34361,
                    338,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 29451, 338, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    34699,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    34725,
                    580,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 29789, 580, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35305,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35331,
                    253,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Each ping request sends the asset id taken from the element's rel attribute. When the response
// arrives, window.pingassets.count grows by the number of elements in $asset.
@__w.Write("ping.aspx\', { assetid: $asset.attr(\"rel\") }, function (data) {\n                window.pingassets.count += $asset.length;\n                 switch (data.Status) {\n                        case 1: //online\n                            $($asset).attr(\"src\", \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35584,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35610,
                    144,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Status 1 gives the ok image, 2 gives nok, 3 gives orange, and any other value falls through to
// the default image. Each image path is prefixed in the same way as the sort labels above.
@__w.Write("images/ok.png\");\n                            break;\n                        case 2: //offline\n                           $($asset).attr(\"src\", \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35754,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35780,
                    146,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/nok.png\");\n                            break;\n                        case 3: //vproAMT\n                            $($asset).attr(\"src\", \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35926,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    35952,
                    155,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/orange.png\");\n                            break;\n                        default: //neutral response\n                        $($asset).attr(\"src\", \"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    36107,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    36133,
                    2363,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 30369, 2363, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    38496,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    38522,
                    3205,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 32732, 3205, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    41727,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    41753,
                    2615,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 35937, 2615, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44368,
                    191,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// If the edition is Free, or the status is Expired or LimitReached, only a 277-byte block is
// written and no deployment dialog is emitted. The three tests short-circuit, so User.Current() is
// called one to three times.
if (LS.User.Current().License.Edition == LicenseType.Free || LS.User.Current().License.Status == LicenseStatus.Expired || LS.User.Current().License.Status == LicenseStatus.LimitReached) { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44559,
                    277,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 38552, 277, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44836,
                    10,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else {
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44846,
                    21,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                if(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44867,
                    40,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The result of IsShareFilledIn is written inside the double-quoted script literal opened by the
// previous write, so the script receives its text form.
@__w.Write(LS.CF.DeploymentActions.IsShareFilledIn());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    44907,
                    392,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 38829, 392, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45299,
                    41,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// For a group, the scheduling dialog gets source=group and a groupID taken from the request key
// "@assetgroupid", which is URL-encoded before it is written.
if (LS.General.IsGroup(Request["det"])) {
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45340,
                    33,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                StandardDialog(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45373,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45398,
                    70,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("deployment/ScheduleActions.aspx?action=addConfig&source=group&groupID=");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45468,
                    52,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(System.Web.HttpUtility.UrlEncode(Request["@assetgroupid"]));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    45520,
                    640,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 39221, 640, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    46160,
                    930,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
} else if(Request["det"] != "web50deploymentLogs")
                {
                   // Request.Params merges query string, form, cookie and server variable keys, so
                   // a key beginning with '@' from any of these sources is picked up here.
                   names = Request.Params.AllKeys.ToList();
                   paramsBuilder = new StringBuilder();
                   isFirst = true;
                    foreach (var name in names)
                    {
                        // AllKeys can contain a null entry, for example from a query part with no
                        // '=', and the null check skips it. Only keys whose first character is '@'
                        // are kept. A key with '@' later in the name, or an empty key, is ignored.
                        if (name != null && name.IndexOf('@') == 0)
                        {
                            // Request[name] returns the first match from QueryString, Form,
                            // Cookies and ServerVariables, in that order. Repeated values under
                            // one key come back joined by commas: "?@a=1&@a=2" gives "1,2".
                            str = Request[name];
                            // Pairs are joined with ";-;" and the first pair has no leading
                            // separator. With @a=1 and @b=2 the string becomes "@a=1;-;@b=2".
                            paramsBuilder.Append(isFirst ? name + "=" + str : ";-;" + name + "=" + str);
                            isFirst = false;
                        }
                    }
                    // The whole joined string is URL-encoded once, so "@a=1;-;@b=2" becomes
                    // "%40a%3d1%3b-%3b%40b%3d2". With no '@' keys the string is empty, and the URL
                    // ends in "params=" with nothing after it.
                    encstr = System.Web.HttpUtility.UrlEncode(paramsBuilder.ToString());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47090,
                    37,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n                    StandardDialog(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47127,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47152,
                    56,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("deployment/ScheduleActions.aspx?action=addConfig&report=");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47208,
                    42,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// For the report source, det itself is URL-encoded into the report parameter. The '@' pairs follow
// in params.
@__w.Write(System.Web.HttpUtility.UrlEncode(Request["det"]));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47250,
                    22,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("&source=report&params=");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47272,
                    16,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(encstr);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47288,
                    674,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 39861, 674, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47962,
                    5,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    47967,
                    257,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 40535, 257, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48224,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48249,
                    115,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Ends the warning text with a link to the package shares page and closes the script block opened
// after the share check. This text is written for every non-restricted license, whichever dialog
// branch ran before it.
@__w.Write("deployment/packageshares.aspx\'>here</a> to enter the details.\",\"Warning\",\"warning\");\n                }\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48364,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48370,
                    27,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Closes the function wrapper and the script element that the head content opened.
@__w.Write("\n        });\n    </script>\n");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Type.GetType with an assembly-qualified name returns null when that assembly cannot be
        /// loaded, and GetMethod returns null when no such method exists. In either case the helper
        /// returns null, and the matching tracing call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " +
                    "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutr" +
                    "al, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static helper through reflection, passing the five-element array as its
        /// argument list. This happens once per span, so when the helper is present every span pays
        /// for a reflective call.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.software_report_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.software_report_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The end call receives only the writer, in a one-element array.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.software_report_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.software_report_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Runs when the MainContent template is instantiated and hands rendering of that
        /// placeholder to __RenderContent2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the body placeholder: a loading indicator with its image, an extra block for
        /// "all", the title bar with the HTML-encoded title, a page-size select and two
        /// fixed-position image elements. All block slices continue the same offset chain as the
        /// head content, starting at 40792.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] __pageInspectorParameters;
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48489,
                    414,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
            this.WriteUTF8ResourceString(@__w, 40792, 414, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48903,
                    26,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    48929,
                    97,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("images/loading.gif\' /><div style=\'float: left;\'>\n            Processing ...</div>\n    </div>\n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49026,
                    41,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// This 371-byte block appears only on the full report list.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49067,
                    371,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 41206, 371, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49438,
                    6,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49444,
                    67,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write("\n    <div id=\"reptitle\">\n        <span id=\"titletext\">\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49511,
                    11,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(System.Web.HttpUtility.HtmlEncode(title));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49522,
                    322,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 41577, 322, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49844,
                    33,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The selected attribute is written inside the option tag whose value is 500, which the next
// literal completes. For "all" that option is preselected; for other reports no option is marked
// here.
if (Request["det"] == "all") { 
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49877,
                    21,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(" selected=\"selected\" ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49898,
                    7,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
}
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    49905,
                    249,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The "All" option uses 1000000 as its size, so any result up to that many rows fits in a single
// page.
@__w.Write(" value=\"500\">500</option>\n                <option value=\"1000\">1000</option>\n                <option value=\"1000000\">All</option>\n            </select>\n        </div>\n        <div style=\"position: fixed; left: 50%; top: 37px; background-image: url(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50154,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50179,
                    334,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// Continues at 41899, which is 41577+322. The path prefix is written between block slices, as in
// the head content.
this.WriteUTF8ResourceString(@__w, 41899, 334, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50513,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50538,
                    367,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
this.WriteUTF8ResourceString(@__w, 42233, 367, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50905,
                    25,
                    false};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
@__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __pageInspectorParameters = new object[] {
                    @__w,
                    "/Software/report.aspx",
                    50930,
                    264,
                    true};
            __PageInspector_BeginRenderTracing(__pageInspectorParameters);
// The last slice runs from 42600 to 42864, the end of the block that these writes use.
this.WriteUTF8ResourceString(@__w, 42600, 264, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Configures the page and attaches the two templates. The master page path must be set
        /// here, before content templates are added, so the framework knows which master's
        /// placeholders receive them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.software_report_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Software/Software.master";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are both turned off for this page. Response encoding
            // is fixed to UTF-8, which matches the UTF-8 block the render methods copy from.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the templates are attached, so anything culture-dependent
            // during build or render uses the request's culture.
            this.InitializeCulture();
            // "HeadContent" and "MainContent" must match placeholder ids in the master page chain.
            // A template whose name matches no placeholder has nowhere to render.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// The resource pointer is set before the control tree is built. The render delegates
        /// attached there copy from that resource at render time, so it has to be in place first.
        /// The shared dependency object is registered last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.software_report_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.software_report_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance and every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 614600125;
        }
        
        /// <summary>
        /// Passes the request straight to the base handler, which runs the page lifecycle that ends
        /// in the two render delegates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static initializers run once when the type is initialized, before any instance uses
        /// them. If the helper lookup fails, this field stays null and begin-tracing does nothing
        /// for the life of the application.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Same lookup for the end call. The two fields are resolved separately, so one can be null
        /// while the other is set.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
