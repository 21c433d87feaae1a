/*
 * Builds the report page at ~/Scanning/report.aspx on top of the reporttest base class and renders
 * its head and main content as streamed text. The constructor loads the shared text resource and
 * file-dependency list once per type. FrameworkInitialize then binds that resource to the
 * instance, sets the master page, and registers two content templates whose render delegates write
 * the page. The render methods interleave fixed HTML, CSS and script with values from the
 * request's det parameter, the current user's roles and license state, and base-class members such
 * as title, reportname and dbparams. Render tracing is invoked through reflection and does nothing
 * when the tracing helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    /// <summary>
    /// Page handler for the report view. The members title, licensedAssets, reportname and dbparams
    /// that the render methods read are not declared here, so they come from the reporttest base
    /// class and must be set before rendering starts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class scanning_report_aspx : global::reporttest, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time load in the constructor. Because it is static, only the first
        /// instance pays for reading the resource and the dependency list; later instances reuse
        /// both.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's text resource. Every WriteUTF8ResourceString call below reads a slice
        /// of it by offset and length, once FrameworkInitialize has bound it to the instance.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of the files this page depends on. FrameworkInitialize attaches it to every
        /// instance so that edits to any listed file invalidate the page.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public scanning_report_aspx() {
            // Sets the virtual path on each instance, outside the one-time block, because it is
            // per-instance state and not shared.
            this.@AppRelativeVirtualPath = "~/Scanning/report.aspx";
            // Only the first constructor call enters this block. Both static fields are filled
            // before the flag is set, so a later instance never sees the flag without them.
            if ((scanning_report_aspx.@__initialized == false)) {
                scanning_report_aspx.@__stringResource = this.@ReadStringResource();
                // Lists this page, both master pages with their code files, and this page's own
                // code file. A change to any of the six paths invalidates the page, so a new
                // master or code file would need adding here to be tracked.
                scanning_report_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(new string[] {
                            "~/Scanning/report.aspx",
                            "~/main.master",
                            "~/main.master.cs",
                            "~/Scanning/Scanning.master",
                            "~/Scanning/Scanning.master.cs",
                            "~/Scanning/report.aspx.cs"});
                // Set last, after both static fields are assigned, so the flag only reports a load
                // that has completed.
                scanning_report_aspx.@__initialized = true;
            }
            // Sets the request timeout in seconds. 30,000,000 / 86,400 ≈ 347 days, so long report
            // renders are in practice never cut off by the timeout.
            this.@Server.ScriptTimeout = 30000000;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Instead of adding child controls, the content placeholder is told to render by
            // calling __RenderContent1, so all head content comes from that one method.
            @__ctrl.@SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        /// <summary>
        /// Writes the head content: the title, page CSS with image URLs, and a large script block.
        /// Branches depend on det being exactly "all", on the license's asset limit, on the
        /// Canned_reports_management and Administrator roles, and on license edition and status.
        /// Header and body cell branches must stay in step so the emitted table keeps matching
        /// column counts.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            try {
                // Each Begin/End pair brackets one write. The third argument plus the fourth gives
                // the next pair's third, e.g. 458 + 12 = 470 and 470 + 11 = 481, so the spans are
                // contiguous and must stay in this order.
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 458, 12, true);
                @__w.@Write("\n    <title>");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 470, 11, false);
                // The title is HTML-encoded before it goes into the <title> element, so markup
                // characters in it are shown as text rather than parsed.
                @__w.@Write(System.Web.@HttpUtility.@HtmlEncode(this.@title));
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 481, 427, true);
                // Resource slices are also contiguous: this one is 0 + 427, the next starts at
                // 427, and 427 + 1990 = 2417 is where the call at 76 resumes. The literal strings
                // written directly in between are not part of the resource.
                this.@WriteUTF8ResourceString(@__w, 0, 427, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 908, 27, false);
                // PathPrefix is written immediately before relative paths such as
                // images/search.png, so it supplies everything in each URL before that path. The
                // same pattern repeats for every image and page link below.
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 935, 1990, true);
                this.@WriteUTF8ResourceString(@__w, 427, 1990, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 2925, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 2951, 251, true);
                // Literal CSS that ends the search-box background rule, greys out disabled links,
                // removes their hover underline, and opens the ascending-sort background URL. The
                // next PathPrefix completes that URL.
                @__w.@Write("images/search.png\") no-repeat right;\n        }\n        a.disabled\n        {\n " +
                        "           color: grey;\n        }\n        a.disabled:hover\n        {\n         " +
                        "   text-decoration: none;\n        }\n        .sorting_asc\n        {\n            " +
                        "background: url(\"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 3202, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 3228, 137, true);
                @__w.@Write("images/sort_desc.png\") no-repeat scroll right center transparent;\n        }\n   " +
                        "     .sorting_desc\n        {\n            background: url(\"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 3365, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 3391, 2335, true);
                this.@WriteUTF8ResourceString(@__w, 2417, 2335, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 5726, 21, false);
                // The det value is HTML-encoded before being placed into the page text, so
                // characters such as < and & cannot change the surrounding markup.
                @__w.@Write(System.Web.@HttpUtility.@HtmlEncode(this.@Request["det"]));
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 5747, 1251, true);
                this.@WriteUTF8ResourceString(@__w, 4752, 1251, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 6998, 34, false);
                // Comparison is exact and case-sensitive. When det is missing, the indexer gives
                // null and null == "all" is false, so the progress bar setup is left out.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 7032, 125, true);
                    // Starts the #progressbar widget with value false, which jQuery UI shows as an
                    // indeterminate bar with no percentage.
                    @__w.@Write("\n            window.progressbar = $( \"#progressbar\" ).progressbar({\n                " +
                            "value: false\n            });\n            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 7157, 35, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 7192, 2816, true);
                this.@WriteUTF8ResourceString(@__w, 6003, 2816, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10008, 67, false);
                // The license check against the base class's licensedAssets picks one of two
                // script fragments. Only the true branch writes the asset-count dialog text that
                // links to configuration/Default.aspx.
                if (LS.@User.@Current().@License.@AboveAssetLimit(this.@licensedAssets)) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10075, 294, true);
                    this.@WriteUTF8ResourceString(@__w, 8819, 294, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10369, 25, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10394, 96, true);
                    // Closes the HTML link to the configuration page and passes 'Maximum asset
                    // count' as the dialog's second argument. The quoting here must match the
                    // fragment opened in the resource slice at 99.
                    @__w.@Write("configuration/Default.aspx\'> here </a></div>\" , \'Maximum asset count\', \'\');    \n  " +
                            "              ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10490, 10, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 10500, 544, true);
                    this.@WriteUTF8ResourceString(@__w, 9113, 544, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 11044, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 11050, 695, true);
                this.@WriteUTF8ResourceString(@__w, 9657, 695, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 11745, 46, false);
                // Same det == "all" test as at 85. The "all" branch writes resource text around
                // one PathPrefix, and the other branch writes the report-removal handler.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 11791, 358, true);
                    this.@WriteUTF8ResourceString(@__w, 10352, 358, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 12149, 27, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 12176, 1008, true);
                    this.@WriteUTF8ResourceString(@__w, 10710, 1008, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13184, 38, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13222, 328, true);
                    this.@WriteUTF8ResourceString(@__w, 11718, 328, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13550, 26, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13576, 105, true);
                    // The emitted handler requests totalreport.aspx?remove= followed by the
                    // clicked element's id. On completion it sends the browser to
                    // report.aspx?det=all, and on failure it shows an error alert.
                    @__w.@Write("totalreport.aspx?remove=\" + element.id, \'\', function () {\n        " +
                            "                    window.location = \"");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13681, 26, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13707, 249, true);
                    @__w.@Write("report.aspx?det=all\";\n                        }).fail(function () { Cus" +
                            "tomAlert(\"error while removing report...\", \"Error\", \"error\"); });\n       " +
                            "             }\n                    else return false;\n                 " +
                            "});\n            });   \n            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13956, 7, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 13963, 107, true);
                // Sizes #reportOptionsExtraItems to the window height minus 298 px. For example, a
                // 900 px window gives 602 px.
                @__w.@Write("\n\n            $(\'#reportOptionsExtraItems\').css(\'height\', $(window).height() - 298" +
                        " + \'px\');\n\n//            ");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14070, 48, false);
                if ((this.@Request["det"] == "web50deploymentLogs")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14118, 138, true);
                    @__w.@Write("\n//                setInterval(function () {\n//                    Getreport(fal" +
                            "se,false);\n//                },\"5000\");    \n//            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14256, 5, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14261, 580, true);
                this.@WriteUTF8ResourceString(@__w, 12046, 580, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14841, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14867, 107, true);
                // The emitted script maps the nok.png icon URL to a = 2 inside a switch on image
                // source. Because the case labels are full URLs built with PathPrefix, a different
                // prefix changes what they match.
                @__w.@Write("images/nok.png\":\n                        a = 2;  \n                 " +
                        "       break;\n                    case \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 14974, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 15000, 303, true);
                this.@WriteUTF8ResourceString(@__w, 12626, 303, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 15303, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 15329, 107, true);
                // Same mapping as at 176 for the second operand b, so both sides of the comparison
                // use the same icon-to-number scale.
                @__w.@Write("images/nok.png\":\n                        b = 2;  \n                 " +
                        "       break;\n                    case \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 15436, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 15462, 2525, true);
                this.@WriteUTF8ResourceString(@__w, 12929, 2525, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 17987, 27, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 18014, 20, true);
                // Begins the data URL for the report's JSON. The encoded report name and dbparams
                // are appended directly after it.
                @__w.@Write("ReportJson.aspx?det=");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 18034, 34, false);
                // The report name is URL-encoded first, so it is a valid query value, then
                // HTML-encoded for its place in the page text. Example: "A&B" becomes "A%26B" and
                // then stays unchanged; "a b" becomes "a+b".
                @__w.@Write(System.Web.@HttpUtility.@HtmlEncode(this.@Server.@UrlEncode(this.@reportname)));
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 18068, 14, false);
                // Written as is, directly after the encoded report name, so whatever dbparams
                // holds continues the same URL.
                @__w.@Write(this.@dbparams);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 18082, 2537, true);
                this.@WriteUTF8ResourceString(@__w, 15454, 2537, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20619, 33, false);
                // With det == "all", header cells are written plainly. Otherwise each header cell
                // gets min-width: 0px.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20652, 129, true);
                    @__w.@Write("\n                            head += (\"<th>\" + data.Columns[i] + \"</th>\"" +
                            ");\n                         \n                            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20781, 12, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20793, 127, true);
                    @__w.@Write("\n                            head += (\"<th style=\'min-width: 0px;\'>\" + dat" +
                            "a.Columns[i] + \"</th>\");\n                            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20920, 7, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 20927, 1230, true);
                this.@WriteUTF8ResourceString(@__w, 17991, 1230, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22157, 88, false);
                // Adds an extra empty header cell only for the "all" listing when the user holds
                // Canned_reports_management. This is the same condition that adds the edit and
                // delete cells at 292 and 327, so header and row cell counts stay aligned.
                if (((this.@Request["det"] == "all") 
                            && LS.@User.@Current().@IsInRole(LS.@Enums.@Permission.@Canned_reports_management))) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22245, 110, true);
                    @__w.@Write("\n                    head += \"<th></th><th style=\'width: 100%;\'></th></" +
                            "tr><tr><th></th>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22355, 12, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22367, 101, true);
                    @__w.@Write("\n                    head += \"<th style=\'width: 100%;\'></th></tr><tr><th>" +
                            "</th>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22468, 27, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 22495, 1038, true);
                this.@WriteUTF8ResourceString(@__w, 19221, 1038, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23533, 88, false);
                // The second header row repeats the extra leading cell under the same condition as
                // at 233. Changing one of these tests without the others misaligns the table
                // columns.
                if (((this.@Request["det"] == "all") 
                            && LS.@User.@Current().@IsInRole(LS.@Enums.@Permission.@Canned_reports_management))) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23621, 97, true);
                    @__w.@Write("\n                    head += \"<th></th><th style=\'width: 100%;\'></th></" +
                            "tr>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23718, 12, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23730, 88, true);
                    @__w.@Write("\n                    head += \"<th style=\'width: 100%;\'></th></tr>\";\n  " +
                            "                  ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23818, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 23824, 531, true);
                this.@WriteUTF8ResourceString(@__w, 20259, 531, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 24355, 138, false);
                // Writes the boolean as "True" or "False" into the script. For det
                // "web50deploymentLogs" that is not a group, the result is False for every role.
                // For a missing det, null differs from that name, so only the Administrator role
                // decides.
                @__w.@Write(((this.@Request["det"] != "web50deploymentLogs") 
                                || LS.@General.@IsGroup(this.@Request["det"]))
                                && LS.@User.@Current().@IsInRole(LS.@Enums.@Permission.@Administrator));
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 24493, 738, true);
                this.@WriteUTF8ResourceString(@__w, 20790, 738, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 25231, 33, false);
                // Emits an extra resource slice only for the "all" listing. Other det values go
                // straight to the following slice.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 25264, 263, true);
                    this.@WriteUTF8ResourceString(@__w, 21528, 263, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 25527, 7, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 25534, 1094, true);
                this.@WriteUTF8ResourceString(@__w, 21791, 1094, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26628, 88, false);
                // For managers on the "all" listing, each row gets an edit link. Otherwise rows
                // get a small report icon, but only while window.hasicon is not set.
                if (((this.@Request["det"] == "all") 
                            && LS.@User.@Current().@IsInRole(LS.@Enums.@Permission.@Canned_reports_management))) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26716, 119, true);
                    @__w.@Write("\n                    body += \"<td><a title=\'edit report\' href=\'");
                    @__w.@Write(LS.@General.@PathPrefix());
                    // Column 1 of each added row is used as the det of editreport.aspx. It is also
                    // used as the delete link's id at 330, which the removal handler at 141 reads
                    // back as element.id.
                    @__w.@Write("editreport.aspx?det=\"+data.AddedRows[j][1]+\"\'><img src=\'");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26835, 26, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26861, 93, true);
                    @__w.@Write("images/report_edit.png\'\' width=\'16\' height=\'16\' border=" +
                            "\'0\' /></a></td>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26954, 12, false);
                }
                else {
                    // The non-manager row prefix is written only when window.hasicon is falsy, so
                    // the script can suppress the icon column by setting that flag.
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 26966, 89, true);
                    @__w.@Write(" \n                    if (!window.hasicon) body += \"<td><img wid" +
                            "th=\'10\' height=\'10\' src=\'");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 27055, 26, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 27081, 88, true);
                    @__w.@Write("images/repsm.gif\' style=\'margin-top:2px;margin-bottom:2px;\'></" +
                            "td>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 27169, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 27175, 1403, true);
                this.@WriteUTF8ResourceString(@__w, 22885, 1403, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28578, 88, false);
                // The delete link is gated by the same condition as the edit link and the header
                // cells. It carries class delreport so the script can bind the removal handler to
                // it.
                if (((this.@Request["det"] == "all") 
                            && LS.@User.@Current().@IsInRole(LS.@Enums.@Permission.@Canned_reports_management))) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28666, 126, true);
                    @__w.@Write("\n                    body += \"<td><a href=\'#\' title=\'delete report" +
                            "\' class=\'delreport\' id=\'\"+data.AddedRows[j][1]+\"\'><img src=\'");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28792, 26, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28818, 52, true);
                    @__w.@Write("images/delete.png\'/></a></td>\";\n                    ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28870, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 28876, 1549, true);
                this.@WriteUTF8ResourceString(@__w, 24288, 1549, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 30425, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 30451, 538, true);
                this.@WriteUTF8ResourceString(@__w, 25837, 538, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 30989, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 31015, 1208, true);
                this.@WriteUTF8ResourceString(@__w, 26375, 1208, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 32223, 34, false);
                // For the "all" listing, totals are fetched only while window.totalss is
                // undefined, so repeated runs of this script do not start another fetch.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 32257, 116, true);
                    @__w.@Write("\n            //start getting totals if det=all\n            if(window" +
                            ".totalss == undefined) gettotals();\n            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 32373, 7, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 32380, 1033, true);
                this.@WriteUTF8ResourceString(@__w, 27583, 1033, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 33413, 25, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 33438, 328, true);
                this.@WriteUTF8ResourceString(@__w, 28616, 328, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 33766, 25, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 33791, 538, true);
                this.@WriteUTF8ResourceString(@__w, 28944, 538, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 34329, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 34355, 338, true);
                this.@WriteUTF8ResourceString(@__w, 29482, 338, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 34693, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 34719, 580, true);
                this.@WriteUTF8ResourceString(@__w, 29820, 580, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35299, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35325, 253, true);
                // The emitted ping handler posts the asset id taken from the rel attribute and
                // adds the asset count to window.pingassets.count. It then chooses an icon by
                // data.Status: 1 is ok.png, 2 is nok.png, 3 is orange.png, and any other value
                // falls to default.
                @__w.@Write("ping.aspx\', { assetid: $asset.attr(\"rel\") }, function (data) {\n             " +
                        "   window.pingassets.count += $asset.length;\n                 switch (data.Sta" +
                        "tus) {\n                        case 1: //online\n                            $($" +
                        "asset).attr(\"src\", \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35578, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35604, 144, true);
                // Each status icon URL is PathPrefix plus an images path. Adding a status needs a
                // new case in this text and a matching image.
                @__w.@Write("images/ok.png\");\n                            break;\n                  " +
                        "      case 2: //offline\n                           $($asset).attr(\"src\", \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35748, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35774, 146, true);
                @__w.@Write("images/nok.png\");\n                            break;\n                  " +
                        "      case 3: //vproAMT\n                            $($asset).attr(\"src\", \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35920, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 35946, 155, true);
                @__w.@Write("images/orange.png\");\n                            break;\n                  " +
                        "      default: //neutral response\n                        $($asset).attr(\"" +
                        "src\", \"");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 36101, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 36127, 2363, true);
                this.@WriteUTF8ResourceString(@__w, 30400, 2363, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 38490, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 38516, 3205, true);
                this.@WriteUTF8ResourceString(@__w, 32763, 3205, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 41721, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 41747, 2615, true);
                this.@WriteUTF8ResourceString(@__w, 35968, 2615, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44362, 191, false);
                // Community edition, or an Expired or Grace license status, takes the first slice.
                // Only other licenses reach the share check and the schedule-dialog branches
                // below.
                if (((LS.@User.@Current().@License.@Edition == LS.@LicenseType.@Community) 
                            || ((LS.@User.@Current().@License.@Status == LS.@LicenseStatus.@Expired) 
                            || (LS.@User.@Current().@License.@Status == LS.@LicenseStatus.@Grace)))) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44553, 277, true);
                    this.@WriteUTF8ResourceString(@__w, 38583, 277, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44830, 10, false);
                }
                else {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44840, 21, true);
                    @__w.@Write("\n                if(\"");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44861, 40, false);
                    // The share check result is written inside a JavaScript string opened by if(",
                    // so the emitted script compares it as text.
                    @__w.@Write(LS.@CF.@DeploymentActions.@IsShareFilledIn());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 44901, 392, true);
                    this.@WriteUTF8ResourceString(@__w, 38860, 392, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45293, 41, false);
                    // Group det values take this branch first. A det that is a group never reaches
                    // the report-parameters branch, even if it also matches other names.
                    if (LS.@General.@IsGroup(this.@Request["det"])) {
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45334, 33, true);
                        @__w.@Write("\n                StandardDialog(\"");
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45367, 25, false);
                        @__w.@Write(LS.@General.@PathPrefix());
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45392, 70, true);
                        @__w.@Write("deployment/ScheduleActions.aspx?action=addConfig&source=group&g" +
                                "roupID=");
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45462, 52, false);
                        // The asset group id comes from the request key "@assetgroupid" and is
                        // URL-encoded before being appended as groupID.
                        @__w.@Write(System.Web.@HttpUtility.@UrlEncode(this.@Request["@assetgroupid"]));
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 45514, 640, true);
                        this.@WriteUTF8ResourceString(@__w, 39252, 640, true);
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 46154, 930, false);
                    }
                    else if ((this.@Request["det"] != "web50deploymentLogs")) {
                        // True until the first matching key is appended, so the first pair is
                        // written without the separator.
                        bool sf = true;
                        //get all params
                        System.Collections.Generic.List<string> keys = System.Linq.Enumerable.ToList<string>(this.@Request.@Params.@AllKeys);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        string parameterstring;
                        foreach (string key in keys) {
                            // Skips null keys and keeps only keys whose first character is '@'. A
                            // key with '@' elsewhere, such as "a@b", gives IndexOf 1 and is
                            // ignored.
                            if (((key != null) 
                                        && (key.@IndexOf('@') == 0))) {
                                // The value comes from the Request indexer, which returns the
                                // first collection that holds the key.
                                var value = this.@Request[key];
                                // Joins pairs with ";-;". Keys "@x"=1 and "@y"=2 give
                                // "@x=1;-;@y=2".
                                sb.@Append((sf
                                            ? (key + ("=" + value))
                                            : (";-;" + (key + ("=" + value)))));
                                sf = false;
                            }
                        }
                        // The whole joined string is URL-encoded once, so its '=', ';' and '@'
                        // characters travel as part of the single params value instead of becoming
                        // separate query parameters.
                        parameterstring = System.Web.@HttpUtility.@UrlEncode(sb.@ToString());
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47084, 37, true);
                        @__w.@Write("\n                    StandardDialog(\"");
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47121, 25, false);
                        @__w.@Write(LS.@General.@PathPrefix());
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47146, 56, true);
                        @__w.@Write("deployment/ScheduleActions.aspx?action=addConfig&report=");
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47202, 42, false);
                        // det is URL-encoded as the report value of the schedule dialog URL, and
                        // source=report marks this path apart from the group path at 470.
                        @__w.@Write(System.Web.@HttpUtility.@UrlEncode(this.@Request["det"]));
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47244, 22, true);
                        @__w.@Write("&source=report&params=");
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47266, 16, false);
                        // Already URL-encoded at 497, so it is written without further encoding.
                        @__w.@Write(parameterstring);
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47282, 674, true);
                        this.@WriteUTF8ResourceString(@__w, 39892, 674, true);
                        @__PageInspector_EndRenderTracing(@__w);
                        @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47956, 5, false);
                    }
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 47961, 257, true);
                    this.@WriteUTF8ResourceString(@__w, 40566, 257, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48218, 25, false);
                    @__w.@Write(LS.@General.@PathPrefix());
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48243, 115, true);
                    // Ends the warning that points to deployment/packageshares.aspx and closes the
                    // emitted if block. Its opening is in the slice at 524.
                    @__w.@Write("deployment/packageshares.aspx\'>here</a> to enter the details.\"," +
                            "\"Warning\",\"warning\");\n                }\n            ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48358, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48364, 27, true);
                // Closes the script's outer function and the script element. Every branch above
                // must leave the emitted braces balanced for this to parse.
                @__w.@Write("\n        });\n    </script>\n");
                @__PageInspector_EndRenderTracing(@__w);
            }
            finally {
            }
        }
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name, without throwing and
        /// without ignoring case. If the type is not available, it returns null and all tracing
        /// calls become no-ops.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type TraceHelpers = System.Type.@GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                    "sualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicK" +
                    "eyToken=b03f5f7f11d50a3a", false, false);
            if ((TraceHelpers != null)) {
                return TraceHelpers.@GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards its arguments to the static helper through reflection, passing null as the
        /// target because the method is static. Nothing happens when the helper was not found.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((scanning_report_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                scanning_report_aspx.@__PageInspector_BeginRenderTracingMethod.@Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Counterpart of the begin call. Every begin in the render methods is followed by one end,
        /// so the helper sees balanced spans.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
            if ((scanning_report_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                scanning_report_aspx.@__PageInspector_EndRenderTracingMethod.@Invoke(null, parameters);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Same pattern as at 37 for the MainContent placeholder: its output comes entirely
            // from __RenderContent2.
            @__ctrl.@SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        /// <summary>
        /// Writes the main content: the loading indicator, the report title bar, a page-size
        /// selector, and further markup whose image URLs use PathPrefix. It continues the tracing
        /// spans and resource offsets where __RenderContent1 stopped: 40566 + 257 = 40823.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            try {
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48483, 414, true);
                this.@WriteUTF8ResourceString(@__w, 40823, 414, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48897, 26, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 48923, 97, true);
                @__w.@Write("images/loading.gif\' /><div style=\'float: left;\'>\n            Processing" +
                        " ...</div>\n    </div>\n    ");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49020, 41, false);
                // Adds an extra slice only for the "all" listing, with the same exact,
                // case-sensitive test used in the head content.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49061, 371, true);
                    this.@WriteUTF8ResourceString(@__w, 41237, 371, true);
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49432, 6, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49438, 67, true);
                @__w.@Write("\n    <div id=\"reptitle\">\n        <span id=\"titletext\">\n            ");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49505, 11, false);
                // The title is HTML-encoded again here for the visible title bar, as it was for
                // the <title> element.
                @__w.@Write(System.Web.@HttpUtility.@HtmlEncode(this.@title));
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49516, 322, true);
                this.@WriteUTF8ResourceString(@__w, 41608, 322, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49838, 33, false);
                // Marks the 500 option as selected only for the "all" listing. For other det
                // values, the selection is left to the markup before it.
                if ((this.@Request["det"] == "all")) {
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49871, 21, true);
                    @__w.@Write(" selected=\"selected\" ");
                    @__PageInspector_EndRenderTracing(@__w);
                    @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49892, 7, false);
                }
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 49899, 249, true);
                // The "All" choice is sent as value 1000000, so the script receives a count rather
                // than a keyword.
                @__w.@Write(" value=\"500\">500</option>\n                <option value=\"1000\">1000</op" +
                        "tion>\n                <option value=\"1000000\">All</option>\n            </sele" +
                        "ct>\n        </div>\n        <div style=\"position: fixed; left: 50%; top: 37px; b" +
                        "ackground-image: url(\'");
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50148, 25, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50173, 334, true);
                this.@WriteUTF8ResourceString(@__w, 41930, 334, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50507, 25, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50532, 367, true);
                this.@WriteUTF8ResourceString(@__w, 42264, 367, true);
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50899, 25, false);
                @__w.@Write(LS.@General.@PathPrefix());
                @__PageInspector_EndRenderTracing(@__w);
                @__PageInspector_BeginRenderTracing(@__w, "/Scanning/report.aspx", 50924, 264, true);
                this.@WriteUTF8ResourceString(@__w, 42631, 264, true);
                @__PageInspector_EndRenderTracing(@__w);
            }
            finally {
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(scanning_report_aspx @__ctrl) {
            @__ctrl.@Title = "";
            @__ctrl.@MasterPageFile = "~/Scanning/Scanning.master";
            @__ctrl.@ResponseEncoding = "utf-8";
            // With view state off, nothing from earlier requests is restored; every branch above
            // is decided from the current request alone.
            @__ctrl.@EnableViewState = false;
            @__ctrl.@EnableEventValidation = false;
            this.@InitializeCulture();
            // The names must match the content placeholder IDs in the master page. HeadContent
            // maps to the builder at 36 and MainContent to the one at 563.
            this.@AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.@AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.@IParserAccessor @__parser = ((System.Web.UI.@IParserAccessor)(@__ctrl));
            // Adds the two newline literals that lie outside the content regions directly to the
            // page's control tree.
            @__parser.@AddParsedSubObject(new System.Web.UI.@LiteralControl("\n"));
            @__parser.@AddParsedSubObject(new System.Web.UI.@LiteralControl("\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            base.@FrameworkInitialize();
            // Binds the shared static resource loaded in the constructor, starting at offset 0,
            // which is where the resource offsets in both render methods count from.
            this.@SetStringResourcePointer(scanning_report_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the same shared dependency list to every instance, so a change to any
            // listed file affects all of them.
            this.@AddWrappedFileDependencies(scanning_report_aspx.@__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int @GetTypeHashCode() {
            return 614600125;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(System.Web.@HttpContext context) {
            base.@ProcessRequest(context);
        }
        /// <summary>
        /// Static initializers resolve the two tracing methods once per type. A null result leaves
        /// the begin and end wrappers doing nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = scanning_report_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = scanning_report_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
