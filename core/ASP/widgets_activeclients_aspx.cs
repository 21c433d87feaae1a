/*
 * Renders the active-users widget as one HTML fragment. The fragment holds a script block that
 * links a search box to the rows of a table, then the search input, then a table with one row per
 * row of the inherited ActiveClients data table, then whatever AutoRefresh(50) returns. The
 * constructor fills static state shared by every instance once: the string resource and the file
 * dependency list. FrameworkInitialize then attaches that state, registers the render delegate
 * through __BuildControlTree, and validates request input before rendering. Each output write sits
 * between begin and end tracing calls, which do nothing unless a helper type can be loaded by
 * name.
 */
namespace ASP {
    using System;
    using System.Data;
    using LS;

    using LS.Enums;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The base class Widgets_ActiveClients supplies ActiveClients, TabControlID and AutoRefresh,
    /// which the render method reads. Implementing IHttpHandler lets the page serve a request
    /// directly through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_activeclients_aspx : global::Widgets_ActiveClients, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page. It guards the one-time setup in
        /// the constructor, so ReadStringResource and the dependency wrapping run only while it is
        /// still false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Set once from ReadStringResource in the constructor, then given to
        /// SetStringResourcePointer by every instance in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the .aspx path and its code file path, built once and added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_activeclients_aspx() {
            // Set on every instance, outside the one-time block, because it is per-instance page
            // state.
            base.AppRelativeVirtualPath = "~/Widgets/ActiveClients.aspx";
            // The static fields must be filled before FrameworkInitialize reads them. Skipping
            // this block on a first construction would pass null to SetStringResourcePointer and
            // AddWrappedFileDependencies.
            if ((global::ASP.widgets_activeclients_aspx.@__initialized == false)) {
                global::ASP.widgets_activeclients_aspx.@__stringResource = this.ReadStringResource();
                string[] fileDependencies = new string[] {
                        "~/Widgets/ActiveClients.aspx",
                        "~/Widgets/ActiveClients.aspx.cs"};
                global::ASP.widgets_activeclients_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.widgets_activeclients_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 comes to about 347 days (30000000 /
            // 86400 ≈ 347.2). It is assigned again on every construction.
            base.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_activeclients_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole fragment in order: literal text alternates with expression output, and
        /// the loop and branch write the table rows. Every element ID and every script selector
        /// ends in TabControlID, so markup and script match only while both use the same value. For
        /// example, a TabControlID of "7" yields ids "agentsearch7" and "agentsTbl7" and selectors
        /// "#agentsTbl7" and "#agentsearch7".
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
 // The final argument is true before literal text writes and false before expression writes and
 // code blocks. Each begin call is closed by the next end call, even when that end call is across
 // a loop or branch boundary.
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    325,
                    138,
                    true});
            // Opens the content div and a document-ready script. The script first checks whether
            // the table has any child elements. It only does so when the loop below wrote no rows.
            @__w.Write("\n\n<div class=\"dragbox-content\">\n    <script type=\"text/javascript\">\n        $(document)" +
                    ".ready(function () {\n\n            if ($(\'#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    463,
                    19,
                    false});
            // The selector text is split around this value. The same unencoded TabControlID is
            // written into every selector and ID that follows.
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    482,
                    60,
                    true});
            // With no rows, the script hides the parent of the search box and appends a single
            // placeholder row to the table.
            __w.Write("\').children().length == 0) {\n                $(\"#agentsearch");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    542,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    561,
                    49,
                    true});
            __w.Write("\").parent().hide();\n                $(\'#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    610,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    629,
                    19,
                    true});
            __w.Write("\').append(\'<tr><td>");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    648,
                    39,
                    false});
            // The returned string lands inside a single-quoted JavaScript string literal, and it
            // becomes the text of the placeholder cell.
            __w.Write(LS.Tr.Do("No users active", true));
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    687,
                    59,
                    true});
            // "<\/td><\/tr>" keeps the character pair "</" out of the inline script text.
            // JavaScript reads "\/" as "/", so the appended markup is unchanged.
            __w.Write(".<\\/td><\\/tr>\');\n            }\n\n            $(\"#agentsearch");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    746,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    765,
                    60,
                    true});
            // Attaches a keyup handler to the search box. An empty value shows every table row
            // again. Any other value first hides all rows, then shows the rows whose second or
            // third cell matches the text.
            __w.Write("\").each(function () {\n                $(\"#agentsearch");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    825,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    844,
                    77,
                    true});
            __w.Write("\").on(\"keyup\", function () {\n                    var search = $(\'#agentsearch");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    921,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    940,
                    61,
                    true});
            __w.Write("\').val();\n                    if (search == \'\') $(\"#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1001,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1020,
                    84,
                    true});
            __w.Write(" tbody tr\").show();\n                    else {\n                        $(\"#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1104,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1123,
                    57,
                    true});
            __w.Write(" tbody tr\").hide();\n                        $(\"#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1180,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1199,
                    109,
                    true});
            // nth-child(2) is the cell holding the name link or span written by the loop. The
            // search text is concatenated into the selector string in the browser.
            __w.Write(
" tbody tr td:nth-child(2):Contains(\'\" + search + \"\')\").parent().show();\n           " +
                    "             $(\"#agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1308,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1327,
                    153,
                    true});
            // After the filter setup, the script sets the text of the element with id "WTitle"
            // plus TabControlID. It looks that element up in the top-level window's document, not
            // in this frame.
            __w.Write(" tbody tr td:nth-child(3):Contains(\'\" + search + \"\')\").parent().show();\n            " +
                    "        }\n                });\n            });\n\n            $(\'#WTitle");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1480,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1499,
                    30,
                    true});
            __w.Write("\', window.top.document).text(\'");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1529,
                    36,
                    false});
            // Written inside the single-quoted argument of .text(), so it becomes the title text.
            __w.Write(LS.Tr.Do("Active users", true));
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1565,
                    109,
                    true});
            __w.Write("\');\n        })\n        \n    </script>\n    <div style=\"margin:5px;\">\n        " +
                    "<span style=\"margin-right: 5px;\">");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1674,
                    25,
                    false});
            __w.Write(LS.Tr.Do("Search"));
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1699,
                    30,
                    true});
            // The input id must match the "#agentsearch" selectors in the script above, or the
            // keyup handler attaches to nothing.
            __w.Write(" </span><input id=\"agentsearch");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1729,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1748,
                    105,
                    true});
            // The table id must match the "#agentsTbl" selectors, so the filter and the
            // placeholder row act on this table.
            __w.Write("\" type=\"text\" style=\"width: 202px;\"/>\n    </div>\n    <div class=\"lijntje\"></div>\n    <t" +
                    "able id=\"agentsTbl");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1853,
                    19,
                    false});
            __w.Write(TabControlID);
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1872,
                    48,
                    true});
            __w.Write(
"\" style=\"width: 100%; margin-top:5px;\">\n        ");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 // This begin call is closed at the top of the first iteration, or after the loop when
 // ActiveClients has no rows.
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    1920,
                    50,
                    false});
            // One table row per data row, reading the columns username, userdomain, img, name and
            // userid. A missing column makes the DataRow indexer throw. A DBNull value becomes an
            // empty string through both Convert.ToString and ToString.
            foreach (System.Data.DataRow x in base.ActiveClients.Rows) {
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        1970,
                        48,
                        true});
                // The thumbnail src is built as PathPrefix() + "Thumbnail.aspx?user=" + username +
                // "&amp;domain=" + userdomain + "&amp;size=20&amp;file=" + img + version. With
                // username "u1", domain "d1" and img "a.png", the src reads
                // "...Thumbnail.aspx?user=u1&amp;domain=d1&amp;size=20&amp;file=a.png" followed by
                // the version text.
                @__w.Write("\n            <tr>\n                <td><img src=\"");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2018,
                        25,
                        false});
                @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2043,
                        20,
                        true});
                @__w.Write("Thumbnail.aspx?user=");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2063,
                        22,
                        false});
                // HtmlAttributeEncode escapes quotes and ampersands for the attribute context. It
                // does not URL-encode the value inside the query string.
                @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["username"])));
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2085,
                        12,
                        true});
                @__w.Write("&amp;domain=");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2097,
                        24,
                        false});
                @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["userdomain"])));
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2121,
                        22,
                        true});
                @__w.Write("&amp;size=20&amp;file=");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2143,
                        19,
                        false});
                @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["img"])));
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2162,
                        114,
                        false});
                // The result is written raw, directly after the img value and with no separator,
                // so it becomes part of the file parameter. The first argument is an empty string,
                // and the domain is passed before the username.
                @__w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", x["userdomain"].ToString(), x["username"].ToString()));
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2276,
                        181,
                        true});
                // Closes the image at 20 by 20 pixels, matching size=20 in the URL, and opens the
                // name cell that the search filter's nth-child(2) selector targets.
                @__w.Write("\" alt=\"\" width=\"20\" height=\"20\" hspace=\"6\" style=\"margin: 0px; box-shadow: 1px 1p" +
                        "x 6px #aaaaaa;\"></td>\n                <td class=\"stippel\" style=\"width: 100%;\">" +
                        "\n                    ");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 // This begin call is closed by the end call at the start of whichever branch runs.
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        2457,
                        192,
                        false});
                // A link is written only when the current user has the ViewAssets role and the row
                // is not the pair username "Unauthenticated" with userdomain "..". Because of the
                // ||, a row with username "Unauthenticated" and domain "d1" still gets the link.
                // Only both values together send the row to the span branch.
                if ((LS.User.Current().IsInRole(LS.Enums.Permission.ViewAssets) && ((x["username"].ToString() != "Unauthenticated") || (x["userdomain"].ToString() != "..")))) {
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2649,
                            61,
                            true});
                    // The rel value is "u||" + userdomain + "||" + username, with the domain
                    // before the username. This is the reverse of the href parameter order below.
                    @__w.Write("\n                        <a class=\"popup clientname\" rel=\"u||");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2710,
                            24,
                            false});
                    @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["userdomain"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2734,
                            2,
                            true});
                    @__w.Write("||");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2736,
                            22,
                            false});
                    @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["username"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2758,
                            71,
                            true});
                    // The link points at /user.aspx with username and userdomain. "&amp;" is the
                    // HTML-encoded form of the "&" separator inside the attribute.
                    @__w.Write("\" style=\"margin-left: 10px; color: #0084B4;\" href=\"/user.aspx?username=");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2829,
                            22,
                            false});
                    @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["username"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2851,
                            16,
                            true});
                    @__w.Write("&amp;userdomain=");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2867,
                            24,
                            false});
                    @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["userdomain"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2891,
                            2,
                            true});
                    @__w.Write("\">");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2893,
                            18,
                            false});
                    // The name is element content here, so it uses HtmlEncode rather than the
                    // attribute encoder used for the values inside tags.
                    @__w.Write(HttpUtility.HtmlEncode(Convert.ToString(x["name"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2911,
                            25,
                            true});
                    @__w.Write("</a>\n                    ");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 // Closed by the end call after the if/else. The branch taken does not matter.
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2936,
                            34,
                            false});
                } else {
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            2970,
                            115,
                            true});
                    // Users who fail the role check, and the "Unauthenticated"/".." row, get a
                    // span instead. It shares the class "popup" and has the rel value "hdu||" +
                    // userid, so no user page URL is written.
                    @__w.Write("\n                        <span style=\"color: #0084B4; cursor: pointer; margin-left: 1" +
                            "0px;\" class=\"popup\" rel=\"hdu||");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            3085,
                            20,
                            false});
                    @__w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(x["userid"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            3105,
                            11,
                            true});
                    @__w.Write("\" href=\"#\">");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            3116,
                            20,
                            false});
                    @__w.Write(HttpUtility.HtmlEncode(Convert.ToString(x["name"])));
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            3136,
                            28,
                            true});
                    @__w.Write("</span>\n                    ");
 __PageInspector_EndRenderTracing(new object[] {
                            @__w});
 // Like the begin call at the end of the link branch, this one is closed by the end call that
 // follows the branch.
 __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ActiveClients.aspx",
                            3164,
                            7,
                            false});
                }
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        3171,
                        53,
                        true});
                @__w.Write("\n                </td>\n            </tr>    \n        ");
 __PageInspector_EndRenderTracing(new object[] {
                        @__w});
 // Closed at the top of the next iteration, or by the end call after the loop once the rows run
 // out.
 __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ActiveClients.aspx",
                        3224,
                        5,
                        false});
            }
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    3229,
                    18,
                    true});
            __w.Write("\n    </table>\n    ");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    3247,
                    21,
                    false});
            // The string returned for 50 is written raw after the table, inside the content div.
            __w.Write(base.AutoRefresh(50));
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
 __PageInspector_BeginRenderTracing(new object[] {
                    @__w,
                    "/Widgets/ActiveClients.aspx",
                    3268,
                    7,
                    true});
            // Closes the dragbox-content div opened at the start of the fragment.
            __w.Write("\n</div>");
 __PageInspector_EndRenderTracing(new object[] {
                    @__w});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.widgets_activeclients_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.widgets_activeclients_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1581674285;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializers resolve both helper methods once, when the type is first used. Each
        /// field stays null if the helper type or method cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        

        /// <summary>
        /// Type.GetType with throwOnError false returns null when the assembly or type cannot be
        /// loaded, so the page renders without the helper. GetMethod returns null when no public
        /// method has the given name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) 
        {
            Type tracingHelpers = 
    System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
    "ft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Public" +
    "KeyToken=b03f5f7f11d50a3a", false);
            if(tracingHelpers != null) {
                return tracingHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Does nothing when no method was resolved. Otherwise it invokes the static method (null
        /// target) with the array as its argument list: the writer, the path, two integers and a
        /// flag.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The end counterpart takes only the writer. It is also a no-op when the method was not
        /// resolved.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
