/*
 * Renders the WebUsers settings page inside the Config.master layout, drawing its data from
 * members of the base class: config row 0, customlayout, WebsiteAccess and sessions. The
 * constructor loads a shared UTF-8 text blob and a dependency list once per AppDomain.
 * FrameworkInitialize then points the page at that blob and builds the control tree, which
 * registers two content templates whose render delegates write the head and main markup. Both
 * delegates interleave static text, blob slices and encoded values in strict markup order. Each
 * write is bracketed by tracing calls that do nothing when the tracing helper assembly cannot be
 * loaded. Warning 1591, about missing XML doc comments, is suppressed here and restored at the
 * end.
 */
#pragma warning disable 1591

namespace ASP {
    using LS;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for ~/configuration/WebUsers/Default.aspx, derived from
    /// configuration_WebUsers_Default. It renders the web server security settings, the custom
    /// login page layout, the login popup message and the list of current sessions. Settings come
    /// from this.config, customlayout, WebsiteAccess and sessions.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class configuration_webusers_default_aspx : global::configuration_WebUsers_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag guarding the one-time setup in the constructor. It is set only after both
        /// the resource and the dependency list have been stored, so a constructor that throws part
        /// way leaves it false and the next construction tries the setup again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the UTF-8 literal blob returned by ReadStringResource. FrameworkInitialize hands
        /// it to SetStringResourcePointer, and every WriteUTF8ResourceString offset in both render
        /// methods indexes into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The wrapped form of the five dependency paths, built once and shared. Every page
        /// instance registers it again in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public configuration_webusers_default_aspx() {
            // The app-relative path here and the first dependency name the same markup file. The
            // tracing calls use that path without the leading "~".
            this.AppRelativeVirtualPath = "~/configuration/WebUsers/Default.aspx";
            // The string resource and file dependencies are static, so they are read only on the
            // first construction in an AppDomain. Every later instance reuses them.
            if ((global::ASP.configuration_webusers_default_aspx.__initialized == false)) {
                // The blob is read before the dependency list is built. If this call throws,
                // nothing else is stored and the flag stays false.
                global::ASP.configuration_webusers_default_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array length must equal the number of entries filled in below. Adding a
                // sixth path without raising the size throws IndexOutOfRangeException on first
                // construction.
                dependencies = new string[5];
                dependencies[0] = "~/configuration/WebUsers/Default.aspx";
                dependencies[1] = "~/configuration/Config.master";
                dependencies[2] = "~/main.master";
                dependencies[3] = "~/main.master.cs";
                // Changing any of these five files, including both master pages, invalidates the
                // compiled page.
                dependencies[4] = "~/configuration/WebUsers/Default.aspx.cs";
                // Converts the virtual paths into the form AddWrappedFileDependencies accepts. The
                // result is stored statically, so every instance shares one list.
                global::ASP.configuration_webusers_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.configuration_webusers_default_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days. Long work started from
            // this page is effectively never cut off by the timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // Replaces normal child rendering of the HeadContent container with __RenderContent1.
            // Only that delegate writes the container's markup when the page renders.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Head content: the colour picker stylesheet plus inline jQuery handlers that post setting
        /// changes to WebUserActions.aspx. PathPrefix() is written between the static chunks so the
        /// URLs resolve from the site root.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Opens the first traced span, at character 468 with length 64, marked as literal
            // markup. Every NextRenderTracing call below closes one span and opens the next, and
            // the End call at the bottom closes the last one, so Begin and End stay paired.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/WebUsers/Default.aspx", 468, 64, true });
            // The literal stops inside an href attribute. The PathPrefix written next and the
            // "css/colorpicker/..." text after it complete the URL, so these writes must stay in
            // this exact order.
            __w.Write(" \n  <link rel=\"stylesheet\" media=\"screen\" type=\"text/css\" href=\"");
            __PageInspector_NextRenderTracing(__w, 532, 25, false);
            // The PathPrefix result is placed in front of each root-relative path on this page
            // (css/, images/, customdata/, configuration/). Each occurrence is a separate call,
            // made once per write.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 557, 74, true);
            __w.Write("css/colorpicker/colorpicker.css\" />\n  <script type=\"text/javascript\" src=\"");
            __PageInspector_NextRenderTracing(__w, 631, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 656, 7062, true);
            // The resource chunks are read back to back from one UTF-8 blob. Each offset is the
            // previous offset plus its length: 0+7062=7062, 7062+1228=8290, 8290+518=8808.
            // Changing one length shifts every later offset.
            this.WriteUTF8ResourceString(__w, 0, 7062, true);
            __PageInspector_NextRenderTracing(__w, 7718, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 7743, 255, true);
            // This static text closes the toggleHttps post and opens the change handler for
            // #adminlogin. That handler's $.post URL is completed by the PathPrefix written next.
            __w.Write("configuration/WebUsers/WebUserActions.aspx?action=toggleHttps&value=\"+value);\n                });\n            \n                 $(document).on('change', '#adminlogin', function () {\n                     var element = $(this);\n                     $.post('");
            __PageInspector_NextRenderTracing(__w, 7998, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 8023, 1228, true);
            // The second blob slice starts at 7062, the end of the first slice (0+7062).
            this.WriteUTF8ResourceString(__w, 7062, 1228, true);
            __PageInspector_NextRenderTracing(__w, 9251, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 9276, 518, true);
            this.WriteUTF8ResourceString(__w, 8290, 518, true);
            __PageInspector_NextRenderTracing(__w, 9794, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 9819, 1090, true);
            this.WriteUTF8ResourceString(__w, 8808, 1090, true);
            __PageInspector_NextRenderTracing(__w, 10909, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 10934, 830, true);
            // 8808+1090 gives the start offset 9898 for this slice.
            this.WriteUTF8ResourceString(__w, 9898, 830, true);
            __PageInspector_NextRenderTracing(__w, 11764, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 11789, 115, true);
            // Client-side template that builds the header preview from a row array. row[2] is used
            // as an image under customdata/ with url(...), otherwise row[3] is used as the
            // background, and row[1] sets the logo height. This mirrors the server-side preview in
            // __RenderContent2.
            __w.Write("customdata/' + row[2] + ') repeat') : row[3]) + ';\"><img id=\"loginlogoexample\" height=\"' + row[1] + '\" alt=\"\" src=\"");
            __PageInspector_NextRenderTracing(__w, 11904, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 11929, 279, true);
            // 9898+830=10728. The text written directly above does not come from the blob, so the
            // blob offset does not advance across it.
            this.WriteUTF8ResourceString(__w, 10728, 279, true);
            __PageInspector_NextRenderTracing(__w, 12208, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 12233, 1003, true);
            // 10728+279=11007.
            this.WriteUTF8ResourceString(__w, 11007, 1003, true);
            __PageInspector_NextRenderTracing(__w, 13236, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 13261, 880, true);
            this.WriteUTF8ResourceString(__w, 12010, 880, true);
            __PageInspector_NextRenderTracing(__w, 14141, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 14166, 244, true);
            // A second toggleHttps post handler ends here, and a change handler for #httpsPort
            // begins. Its post URL is completed by the following PathPrefix.
            __w.Write("configuration/WebUsers/WebUserActions.aspx?action=toggleHttps&value=\"+value);\n                });\n\n                $(document).on('change', '#httpsPort', function (e) {\n                    var value = $(this).val();\n                    $.post(\"");
            __PageInspector_NextRenderTracing(__w, 14410, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 14435, 442, true);
            // 12010+880=12890, and 12890+442=13332 gives the next slice.
            this.WriteUTF8ResourceString(__w, 12890, 442, true);
            __PageInspector_NextRenderTracing(__w, 14877, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 14902, 716, true);
            this.WriteUTF8ResourceString(__w, 13332, 716, true);
            __PageInspector_NextRenderTracing(__w, 15618, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 15643, 1170, true);
            this.WriteUTF8ResourceString(__w, 14048, 1170, true);
            // Closes the last traced span. The head's final slice ends at 14048+1170=15218, which
            // is exactly where __RenderContent2 begins reading the blob.
            __PageInspector_EndRenderTracing(new object[] { __w });
        }
        
        /// <summary>
        /// The Page Inspector type is resolved without throwing (throwOnError false). When its
        /// assembly is absent this returns null, and every tracing call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The type is looked up by a fully qualified name that includes a fixed version, with
            // throwOnError and ignoreCase both false. A missing or different assembly yields null
            // instead of an exception.
            Type type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                // GetMethod returns null when the type has no public method with that name.
                // Tracing then stays disabled for that helper alone.
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static helper with a null target. The array is passed as the argument list,
        /// so its length and element types must match the helper's parameters: writer, path,
        /// position, length and literal flag.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The End helper receives a one-element array holding only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// This closes the span just traced and opens the next one. Position and length are
        /// character offsets into Default.aspx, and isLiteral marks static markup as opposed to
        /// code blocks.
        /// </summary>
        private void __PageInspector_NextRenderTracing(System.Web.UI.HtmlTextWriter __w, int position, int length, bool isLiteral) {
            // The End call comes before the Begin call so that consecutive spans never overlap.
            // Swapping the two would leave two spans open at once.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/WebUsers/Default.aspx", position, length, isLiteral });
        }

        /// <summary>
        /// These are resolved once per type. Rendering checks them for null rather than loading the
        /// helper again.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        /// <summary>
        /// Resolved in the same way as the Begin helper. Each of the two can be null on its own.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // Same as the head template: MainContent is rendered only through __RenderContent2.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// Main content: server and authentication info, HTTPS and website access settings, the
        /// login page layout editor (only when the user is not authenticated), the welcome page
        /// picker, and the session table.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Scratch variable reused for values that are HTML-encoded before output.
            string __parameterValue;
            // Main content tracing starts at character 16905 of the markup.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/WebUsers/Default.aspx", 16905, 239, true });
            // The literal opens the server info table and stops inside a table cell. The server
            // name is written next.
            __w.Write("\n  <div class=\"configbartop\">WebServer Security</div>\n  <table border=\"0\" cellspacing=\"4\" cellpadding=\"4\" id=\"serverinfotbl\">\n    <tr>\n      <td valign=\"top\" style=\"width:110px;\"><strong>WebServer:</strong></td>\n      <td class=\"stippel\"> ");
            __PageInspector_NextRenderTracing(__w, 17144, 108, false);
            // IIS Express is recognised by "iisexpress.config" appearing in the process command
            // line. It is lowercased first so case does not matter. InStr returns -1 when the text
            // is not found.
            if ((LS.Strings.InStr(System.Environment.CommandLine.ToLowerInvariant(), "iisexpress.config") != -1)) {
                __PageInspector_NextRenderTracing(__w, 17252, 11, true);
                // Fixed label written when the process command line shows IIS Express. Otherwise
                // the server's own SERVER_SOFTWARE value is shown.
                __w.Write("IIS Express");
                __PageInspector_NextRenderTracing(__w, 17263, 40, false);
            }
            else {
                __PageInspector_NextRenderTracing(__w, 17303, 49, false);
                // SERVER_SOFTWARE is HTML-encoded before output because it is text supplied by the
                // server.
                __parameterValue = System.Web.HttpUtility.HtmlEncode(Request.ServerVariables["SERVER_SOFTWARE"]);
                __w.Write(__parameterValue);
                __PageInspector_NextRenderTracing(__w, 17352, 7, false);
            }
            __PageInspector_NextRenderTracing(__w, 17359, 112, true);
            __w.Write("</td>\n    </tr>\n    <tr>\n      <td valign=\"top\"><strong>Authentication:</strong></td>\n      <td class=\"stippel\">");
            __PageInspector_NextRenderTracing(__w, 17471, 34, false);
            // Integrated authentication status. When the request is not authenticated, a help link
            // is chosen per server: IIS Express, then IIS (matched on "microsoft-iis"), and
            // otherwise the Ultidev text.
            if (Request.IsAuthenticated) {
                __PageInspector_NextRenderTracing(__w, 17505, 446, true);
                // Offset 15218 continues directly from the last slice written in the head.
                this.WriteUTF8ResourceString(__w, 15218, 446, true);
                __PageInspector_NextRenderTracing(__w, 17951, 10, false);
            }
            else {
                __PageInspector_NextRenderTracing(__w, 17961, 521, true);
                // 15218+446=15664. The unauthenticated text is chosen here, and a server-specific
                // help link follows.
                this.WriteUTF8ResourceString(__w, 15664, 521, true);
                __PageInspector_NextRenderTracing(__w, 18482, 94, false);
                if (LS.Strings.InStr(System.Environment.CommandLine.ToLowerInvariant(), "iisexpress.config") != -1) {
                    __PageInspector_NextRenderTracing(__w, 18576, 183, true);
                    // Each of the three branches writes one static help link. Only the IIS branch
                    // adds the encoded server name to its link text.
                    __w.Write("\n   <a href=\"http://www.vendor.example/kb/30/How-to-enable-authentication-for-IIS-Express..html\" target=\"_blank\">Learn how to enable integrated authentication for IIS Express.</a>\n   ");
                    __PageInspector_NextRenderTracing(__w, 18759, 148, false);
                }else if (LS.Strings.InStr(Request.ServerVariables["SERVER_SOFTWARE"].ToLowerInvariant(), "microsoft-iis") != -1) {
                    __PageInspector_NextRenderTracing(__w, 18907, 175, true);
                    __w.Write("\n           <a href=\"http://www.vendor.example/kb/31/How-to-enable-authentication-for-IIS..html\" target=\"_blank\">Learn how to enable integrated authentication for \n           ");
                    __PageInspector_NextRenderTracing(__w, 19082, 47, false);
                    // The same encoding rule as above applies to the server name inside the link
                    // text.
                    __parameterValue = System.Web.HttpUtility.HtmlEncode(Request.ServerVariables["SERVER_SOFTWARE"]);
                    __w.Write(__parameterValue);
                    __PageInspector_NextRenderTracing(__w, 19129, 15, true);
                    __w.Write("</a>\n          ");
                    __PageInspector_NextRenderTracing(__w, 19144, 34, false);
                }else {
                    __PageInspector_NextRenderTracing(__w, 19178, 198, true);
                    __w.Write("\n          <a href=\"http://www.vendor.example/kb/32/How-to-enable-authentication-for-Ultidev..html\" target=\"_blank\">Learn how to enable integrated authentication for Ultidev Webserver</a>\n          ");
                    __PageInspector_NextRenderTracing(__w, 19376, 13, false);
                }
                __PageInspector_NextRenderTracing(__w, 19389, 41, true);
                __w.Write("</td>\n        </tr>\n      </table\n      >");
                __PageInspector_NextRenderTracing(__w, 19430, 5, false);
            }
            __PageInspector_NextRenderTracing(__w, 19435, 22, true);
            __w.Write("\n </td>\n    </tr>\n    ");
            __PageInspector_NextRenderTracing(__w, 19457, 35, false);
            // The admin login checkbox is only rendered for unauthenticated requests.
            if (!Request.IsAuthenticated) {
                __PageInspector_NextRenderTracing(__w, 19492, 269, true);
                // 15664+521=16185.
                this.WriteUTF8ResourceString(__w, 16185, 269, true);
                __PageInspector_NextRenderTracing(__w, 19761, 62, false);
                // This needs config to have at least one row, with "adminlogin" holding text
                // bool.Parse accepts ("True"/"False", any case). Any other value throws
                // FormatException and stops rendering.
                if (bool.Parse(this.config.Rows[0]["adminlogin"].ToString())) {
                    __PageInspector_NextRenderTracing(__w, 19823, 17, true);
                    // The attribute is written inside the checkbox tag that the previous slice
                    // left open. The rest of the row resumes at blob offset 16185+269=16454.
                    __w.Write("checked=\"checked\"");
                    __PageInspector_NextRenderTracing(__w, 19840, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 19846, 299, true);
                this.WriteUTF8ResourceString(__w, 16454, 299, true);
                __PageInspector_NextRenderTracing(__w, 20145, 100, false);
            }
            // The HTTPS option is only offered under IIS Express. The page text says a server
            // restart is needed before it takes effect.
            if ((LS.Strings.InStr(System.Environment.CommandLine.ToLowerInvariant(), "iisexpress.config") != -1)) {
                __PageInspector_NextRenderTracing(__w, 20245, 249, true);
                // The literal leaves the enableHttps input tag open, so the optional attribute can
                // be added before " />".
                __w.Write("\n    <tr>\n      <td valign=\"top\" ><strong>\n        Https:\n      </strong></td>\n      <td class=\"stippel\"><table border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n      \n        <tr>\n          <td><input type=\"checkbox\" id=\"enableHttps\" name=\"enableHttps\" ");
                __PageInspector_NextRenderTracing(__w, 20494, 75, false);
                // The same bool.Parse rule applies to "ForceHttps".
                if (bool.Parse(this.config.Rows[0]["ForceHttps"].ToString())) {
                    __PageInspector_NextRenderTracing(__w, 20569, 7, true);
                    // A bare checked attribute is used here, while the other checkboxes use
                    // checked="checked". Browsers treat both forms the same.
                    __w.Write("checked");
                    __PageInspector_NextRenderTracing(__w, 20576, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 20582, 67, true);
                __w.Write(" /></td>\n          <td>Force https when configured<img alt=\"\" src=\"");
                __PageInspector_NextRenderTracing(__w, 20649, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 20674, 229, true);
                __w.Write("images/lightbulb.png\" width=\"16\" height=\"16\" align=\"absbottom\" style='margin-left: 10px'/> <span style=\"color:#3300FF\">Restart your webserver to make this go in effect.</span></td>\n        </tr>\n      </table></td>\n    </tr>\n    ");
                __PageInspector_NextRenderTracing(__w, 20903, 5, false);
            }
            __PageInspector_NextRenderTracing(__w, 20908, 193, true);
            __w.Write("\n    <tr>\n      <td valign=\"top\" ><strong>Website access:</strong></td>\n      <td class=\"stippel\"><table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\n        <tr>\n          <td>\n                ");
            __PageInspector_NextRenderTracing(__w, 21101, 108, false);
            // WebsiteAccess is a comma-separated list, trimmed and with empty entries dropped. For
            // example " alice,,bob " gives ["alice","bob"], and "" or "," gives an empty array.
            string[] websiteAccessUsers = WebsiteAccess.Trim().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            __PageInspector_NextRenderTracing(__w, 21209, 96, true);
            __w.Write("\n                <span id=\"webaccesseveryone\" style=\"color: #009900; width: 500px; float: left; ");
            __PageInspector_NextRenderTracing(__w, 21305, 33, false);
            // An empty list means access for everyone, so that label is hidden whenever at least
            // one user is listed. The Clear button below uses the opposite test, so exactly one of
            // the two is visible.
            if ((websiteAccessUsers.Length > 0)) {
                __PageInspector_NextRenderTracing(__w, 21338, 14, true);
                __w.Write("display: none;");
                __PageInspector_NextRenderTracing(__w, 21352, 6, false);
            }
            __PageInspector_NextRenderTracing(__w, 21358, 227, true);
            __w.Write("\">Access to everyone</span>\n                <ul style=\"list-style: none; padding: 0px; margin: 0px; float: left; width: 500px; max-height: 350px; overflow-x: hidden; overflow-y: auto;\" id=\"accessuserslist\">\n                    ");
            __PageInspector_NextRenderTracing(__w, 21585, 62, false);
            // One list item is written per non-empty entry. An empty array writes no items and
            // leaves the list element empty.
            foreach(string websiteAccessUser  in websiteAccessUsers){
                __PageInspector_NextRenderTracing(__w, 21647, 36, true);
                __w.Write("\n                        <li title=\"");
                __PageInspector_NextRenderTracing(__w, 21683, 34, false);
                // The same name is written as both the tooltip and the text, encoded each time.
                __w.Write(System.Web.HttpUtility.HtmlEncode(websiteAccessUser));
                __PageInspector_NextRenderTracing(__w, 21717, 2, true);
                __w.Write("\">");
                __PageInspector_NextRenderTracing(__w, 21719, 33, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(websiteAccessUser));
                __PageInspector_NextRenderTracing(__w, 21752, 26, true);
                __w.Write("</li>\n                    ");
                __PageInspector_NextRenderTracing(__w, 21778, 7, false);
            }
            __PageInspector_NextRenderTracing(__w, 21785, 158, true);
            __w.Write("\n                </ul>\n                <a href=\"\" class=\"btn\" style=\"float: left; margin-left: 10px;\" id=\"editwebsiteaccess\"><img width=\"14\" height=\"14\" src=\"");
            __PageInspector_NextRenderTracing(__w, 21943, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 21968, 122, true);
            __w.Write("images/page_white_world.png\">&nbsp;Edit</a>\n                <a href=\"\" class=\"btn\" style=\"float: left; margin-left: 10px; ");
            __PageInspector_NextRenderTracing(__w, 22090, 34, false);
            // Hides the Clear button when no user is listed.
            if ((websiteAccessUsers.Length == 0)) {
                __PageInspector_NextRenderTracing(__w, 22124, 14, true);
                __w.Write("display: none;");
                __PageInspector_NextRenderTracing(__w, 22138, 6, false);
            }
            __PageInspector_NextRenderTracing(__w, 22144, 59, true);
            __w.Write("\" id=\"clearwebsiteaccess\"><img width=\"14\" height=\"14\" src=\"");
            __PageInspector_NextRenderTracing(__w, 22203, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 22228, 474, true);
            // 16454+299=16753, then 16753+474=17227 for the next slice.
            this.WriteUTF8ResourceString(__w, 16753, 474, true);
            __PageInspector_NextRenderTracing(__w, 22702, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 22727, 324, true);
            this.WriteUTF8ResourceString(__w, 17227, 324, true);
            __PageInspector_NextRenderTracing(__w, 23051, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 23076, 77, true);
            // Ends the website access row and closes the security settings table.
            __w.Write("images/resetSecuritySettings.png\" width=\"350\"/></td>\n    </tr>\n  </table> \n  ");
            __PageInspector_NextRenderTracing(__w, 23153, 67, false);
            // The layout editor is shown only when the current identity is not authenticated. This
            // matches the Request.IsAuthenticated tests above.
            if (!HttpContext.Current.User.Identity.IsAuthenticated) {
                __PageInspector_NextRenderTracing(__w, 23220, 82, true);
                __w.Write("\n  <div class=\"configbar\">Custom login page layout</div>\n        <img alt=\"\" src=\"");
                __PageInspector_NextRenderTracing(__w, 23302, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 23327, 844, true);
                // 17227+324=17551.
                this.WriteUTF8ResourceString(__w, 17551, 844, true);
                __PageInspector_NextRenderTracing(__w, 24171, 48, false);
                // The customlayout flags are unboxed with a direct cast. Each value must be a
                // boxed bool, or an InvalidCastException is thrown.
                if ((bool)customlayout["showloginheader"]){
                    __PageInspector_NextRenderTracing(__w, 24219, 17, true);
                    __w.Write("checked=\"checked\"");
                    __PageInspector_NextRenderTracing(__w, 24236, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 24242, 305, true);
                // 17551+844=18395.
                this.WriteUTF8ResourceString(__w, 18395, 305, true);
                __PageInspector_NextRenderTracing(__w, 24547, 49, false);
                // The preview box is hidden, not omitted, when the flag is off, so the client
                // script can show it again without a reload.
                if ((bool)customlayout["showloginheader"] == false){
                    __PageInspector_NextRenderTracing(__w, 24596, 15, true);
                    __w.Write("display: none; ");
                    __PageInspector_NextRenderTracing(__w, 24611, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 24617, 22, true);
                __w.Write("width: 350px; height: ");
                __PageInspector_NextRenderTracing(__w, 24639, 40, false);
                // Header height is written as a CSS pixel value and again as the logo height, so
                // one value sizes both.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheaderheight"]));
                __PageInspector_NextRenderTracing(__w, 24679, 33, true);
                __w.Write("px; margin-top: 5px; background: ");
                __PageInspector_NextRenderTracing(__w, 24712, 58, false);
                // A non-empty header image takes precedence over the header colour as the
                // background. The file name is URL-encoded inside url(...) because it becomes part
                // of a path under customdata/.
                if (customlayout["loginheaderimg"].ToString() != ""){
                    __PageInspector_NextRenderTracing(__w, 24770, 5, true);
                    __w.Write(" url(");
                    __PageInspector_NextRenderTracing(__w, 24775, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_NextRenderTracing(__w, 24800, 11, true);
                    __w.Write("customdata/");
                    __PageInspector_NextRenderTracing(__w, 24811, 71, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(customlayout["loginheaderimg"].ToString()));
                    __PageInspector_NextRenderTracing(__w, 24882, 8, true);
                    __w.Write(") repeat");
                    __PageInspector_NextRenderTracing(__w, 24890, 11, false);
                }
                else{
                    __PageInspector_NextRenderTracing(__w, 24901, 39, false);
                    // The stored colour is HTML-encoded and written as the background value.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheadercolor"]));
                    __PageInspector_NextRenderTracing(__w, 24940, 5, false);
                }
                __PageInspector_NextRenderTracing(__w, 24945, 38, true);
                __w.Write(";\"><img id=\"loginlogoexample\" height=\"");
                __PageInspector_NextRenderTracing(__w, 24983, 40, false);
                // The header height appears a second time here, as the logo image height.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheaderheight"]));
                __PageInspector_NextRenderTracing(__w, 25023, 14, true);
                __w.Write("\" alt=\"\" src=\"");
                __PageInspector_NextRenderTracing(__w, 25037, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 25062, 11, true);
                __w.Write("customdata/");
                __PageInspector_NextRenderTracing(__w, 25073, 32, false);
                // The logo file name is read from customdata/ and written twice: once for the
                // preview and once for the form field.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginlogo"]));
                __PageInspector_NextRenderTracing(__w, 25105, 402, true);
                // The slice at 18700 sits between the two logo writes. The second write feeds the
                // editor form.
                this.WriteUTF8ResourceString(__w, 18700, 402, true);
                __PageInspector_NextRenderTracing(__w, 25507, 32, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginlogo"]));
                __PageInspector_NextRenderTracing(__w, 25539, 451, true);
                this.WriteUTF8ResourceString(__w, 19102, 451, true);
                __PageInspector_NextRenderTracing(__w, 25990, 40, false);
                // The header height is written a third time, for its editor field. 19102+451=19553
                // is the slice that follows.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheaderheight"]));
                __PageInspector_NextRenderTracing(__w, 26030, 437, true);
                this.WriteUTF8ResourceString(__w, 19553, 437, true);
                __PageInspector_NextRenderTracing(__w, 26467, 37, false);
                // The header image name appears in the editor HTML-encoded as it is stored. The
                // preview URL-encodes it instead.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheaderimg"]));
                __PageInspector_NextRenderTracing(__w, 26504, 674, true);
                this.WriteUTF8ResourceString(__w, 19990, 674, true);
                __PageInspector_NextRenderTracing(__w, 27178, 39, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginheadercolor"]));
                __PageInspector_NextRenderTracing(__w, 27217, 625, true);
                // 20664+625=21289, the offset where the footer section's first slice begins.
                this.WriteUTF8ResourceString(__w, 20664, 625, true);
                __PageInspector_NextRenderTracing(__w, 27842, 48, false);
                // The footer follows the same rules as the header: a checkbox flag, hidden when
                // off, and an image that overrides the colour.
                if ((bool)customlayout["showloginfooter"]){
                    __PageInspector_NextRenderTracing(__w, 27890, 17, true);
                    __w.Write("checked=\"checked\"");
                    __PageInspector_NextRenderTracing(__w, 27907, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 27913, 279, true);
                this.WriteUTF8ResourceString(__w, 21289, 279, true);
                __PageInspector_NextRenderTracing(__w, 28192, 49, false);
                // As with the header, the footer preview stays in the markup and is only hidden.
                if ((bool)customlayout["showloginfooter"] == false){
                    __PageInspector_NextRenderTracing(__w, 28241, 14, true);
                    __w.Write("display: none;");
                    __PageInspector_NextRenderTracing(__w, 28255, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 28261, 52, true);
                // The footer height is used as both line-height and height, so single-line text
                // sits vertically centred.
                __w.Write("padding: 0px 5px; font-weight: normal; line-height: ");
                __PageInspector_NextRenderTracing(__w, 28313, 40, false);
                // The footer height is written three times in all: line-height, height, and its
                // editor field further down.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfooterheight"]));
                __PageInspector_NextRenderTracing(__w, 28353, 12, true);
                __w.Write("px; height: ");
                __PageInspector_NextRenderTracing(__w, 28365, 40, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfooterheight"]));
                __PageInspector_NextRenderTracing(__w, 28405, 33, true);
                __w.Write("px; margin-top: 5px; background: ");
                __PageInspector_NextRenderTracing(__w, 28438, 58, false);
                // ToString is called here too, so loginfooterimg must be non-null. An empty name
                // falls back to loginfootercolor.
                if (customlayout["loginfooterimg"].ToString() != ""){
                    __PageInspector_NextRenderTracing(__w, 28496, 4, true);
                    __w.Write("url(");
                    __PageInspector_NextRenderTracing(__w, 28500, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_NextRenderTracing(__w, 28525, 11, true);
                    __w.Write("customdata/");
                    __PageInspector_NextRenderTracing(__w, 28536, 71, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(customlayout["loginfooterimg"].ToString()));
                    __PageInspector_NextRenderTracing(__w, 28607, 8, true);
                    __w.Write(") repeat");
                    __PageInspector_NextRenderTracing(__w, 28615, 12, false);
                }
                else{
                    __PageInspector_NextRenderTracing(__w, 28627, 39, false);
                    __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootercolor"]));
                    __PageInspector_NextRenderTracing(__w, 28666, 5, false);
                }
                __PageInspector_NextRenderTracing(__w, 28671, 9, true);
                __w.Write("; color: ");
                __PageInspector_NextRenderTracing(__w, 28680, 43, false);
                // The footer text colour is applied to the preview. Its editor field is written
                // later.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootertextcolor"]));
                __PageInspector_NextRenderTracing(__w, 28723, 3, true);
                __w.Write(";\">");
                __PageInspector_NextRenderTracing(__w, 28726, 37, false);
                // The footer text is written twice, once as preview content and once for its
                // editor, encoded both times.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootertext"]));
                __PageInspector_NextRenderTracing(__w, 28763, 407, true);
                this.WriteUTF8ResourceString(__w, 21568, 407, true);
                __PageInspector_NextRenderTracing(__w, 29170, 38, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootertext"]));
                __PageInspector_NextRenderTracing(__w, 29208, 373, true);
                this.WriteUTF8ResourceString(__w, 21975, 373, true);
                __PageInspector_NextRenderTracing(__w, 29581, 43, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootertextcolor"]));
                __PageInspector_NextRenderTracing(__w, 29624, 547, true);
                this.WriteUTF8ResourceString(__w, 22348, 547, true);
                __PageInspector_NextRenderTracing(__w, 30171, 40, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfooterheight"]));
                __PageInspector_NextRenderTracing(__w, 30211, 437, true);
                this.WriteUTF8ResourceString(__w, 22895, 437, true);
                __PageInspector_NextRenderTracing(__w, 30648, 37, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfooterimg"]));
                // 22895+437=23332.
                __PageInspector_NextRenderTracing(__w, 30685, 634, true);
                this.WriteUTF8ResourceString(__w, 23332, 634, true);
                __PageInspector_NextRenderTracing(__w, 31319, 39, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginfootercolor"]));
                __PageInspector_NextRenderTracing(__w, 31358, 611, true);
                this.WriteUTF8ResourceString(__w, 23966, 611, true);
                __PageInspector_NextRenderTracing(__w, 31969, 49, false);
                // The login message box follows the same show and hide rule as the header and
                // footer.
                if ((bool)customlayout["showloginmessage"]){
                    __PageInspector_NextRenderTracing(__w, 32018, 17, true);
                    __w.Write("checked=\"checked\"");
                    __PageInspector_NextRenderTracing(__w, 32035, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 32041, 316, true);
                this.WriteUTF8ResourceString(__w, 24577, 316, true);
                __PageInspector_NextRenderTracing(__w, 32357, 50, false);
                if ((bool)customlayout["showloginmessage"] == false){
                    __PageInspector_NextRenderTracing(__w, 32407, 15, true);
                    __w.Write("display: none; ");
                    __PageInspector_NextRenderTracing(__w, 32422, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 32428, 73, true);
                __w.Write("font-weight: normal; padding: 5px; max-width: 500px; float: left; color: ");
                __PageInspector_NextRenderTracing(__w, 32501, 40, false);
                // The message colour is set on the preview box. That box has a fixed white
                // background and border.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginmessagecolor"]));
                __PageInspector_NextRenderTracing(__w, 32541, 81, true);
                __w.Write("; background-color: #fff; border: 1px solid #555; box-shadow: 2px 2px 3px #778;\">");
                __PageInspector_NextRenderTracing(__w, 32622, 35, false);
                // The message text is encoded here for the preview and again below for the editor.
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginmessage"]));
                __PageInspector_NextRenderTracing(__w, 32657, 414, true);
                this.WriteUTF8ResourceString(__w, 24893, 414, true);
                __PageInspector_NextRenderTracing(__w, 33071, 35, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginmessage"]));
                __PageInspector_NextRenderTracing(__w, 33106, 378, true);
                this.WriteUTF8ResourceString(__w, 25307, 378, true);
                __PageInspector_NextRenderTracing(__w, 33484, 40, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(customlayout["loginmessagecolor"]));
                __PageInspector_NextRenderTracing(__w, 33524, 531, true);
                // 25685+531=26216, the offset used by the popup message section after this block.
                this.WriteUTF8ResourceString(__w, 25685, 531, true);
                __PageInspector_NextRenderTracing(__w, 34055, 66, false);
                // Message position is stored as text: "1" selects Top and "2" selects Bottom. Any
                // other value selects neither option, and the browser then shows the first option.
                if (customlayout["loginmessageposition"].ToString() == "1"){
                    __PageInspector_NextRenderTracing(__w, 34121, 19, true);
                    __w.Write("selected=\"selected\"");
                    __PageInspector_NextRenderTracing(__w, 34140, 7, false);
                }
                __PageInspector_NextRenderTracing(__w, 34147, 66, true);
                // The data-content value is HTML that uses single-quoted attributes, so it can sit
                // inside this double-quoted attribute without breaking it.
                __w.Write(" data-content=\"<img width='16' height='16' align='absbottom' src='");
                __PageInspector_NextRenderTracing(__w, 34213, 27, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 34240, 97, true);
                __w.Write("images/document-hf-select.png'>&nbsp;Top\">Top</option>\n                        <option value=\"2\" ");
                __PageInspector_NextRenderTracing(__w, 34337, 66, false);
                if (customlayout["loginmessageposition"].ToString() == "2"){
                    __PageInspector_NextRenderTracing(__w, 34403, 19, true);
                    __w.Write("selected=\"selected\"");
                    __PageInspector_NextRenderTracing(__w, 34422, 7, false);
                }
                __PageInspector_NextRenderTracing(__w, 34429, 66, true);
                __w.Write(" data-content=\"<img width='16' height='16' align='absbottom' src='");
                __PageInspector_NextRenderTracing(__w, 34495, 27, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 34522, 159, true);
                // Closes the position select and the layout editor table. This is the end of the
                // part shown only to unauthenticated users.
                __w.Write("images/document-hf-select-footer.png'>&nbsp;Bottom\">Bottom</option>\n                    </select>\n                </td>\n            </tr>\n        </table>\n    ");
                __PageInspector_NextRenderTracing(__w, 34681, 7, false);
            }
            __PageInspector_NextRenderTracing(__w, 34688, 91, true);
            // The login popup message section is written for every request, whatever the
            // authentication state.
            __w.Write("\n  \n  <br class=\"clear\"/>\n  <div class=\"configbar\">Login popup message</div>\n    <img src=\"");
            __PageInspector_NextRenderTracing(__w, 34779, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_NextRenderTracing(__w, 34804, 373, true);
            // 26216+373=26589 is the offset for the slice that follows the banner options.
            this.WriteUTF8ResourceString(__w, 26216, 373, true);
            __PageInspector_NextRenderTracing(__w, 35177, 62, false);
            // The same bool.Parse rule applies to "showbanner" in config row 0.
            if(bool.Parse(this.config.Rows[0]["showbanner"].ToString())){
                __PageInspector_NextRenderTracing(__w, 35239, 17, true);
                __w.Write("checked=\"checked\"");
                __PageInspector_NextRenderTracing(__w, 35256, 6, false);
            }
            __PageInspector_NextRenderTracing(__w, 35262, 141, true);
            __w.Write("/></td>\n            <td><label for=\"showbanner\">Show this page when a user enters the website:</label></td>\n            <td>\n                ");
            __PageInspector_NextRenderTracing(__w, 35403, 155, false);
            // These are the welcome page candidates: files directly in customdata/ whose names end
            // in ".aspx" or ".html". EndsWith is case-sensitive, so ".HTML" is left out, and
            // subfolders are not searched.
            var banners = Directory.GetFiles(HttpContext.Current.Server.MapPath("~/") + @"customdata", "*.*").Where(s => s.EndsWith(".aspx") || s.EndsWith(".html"));
            __PageInspector_NextRenderTracing(__w, 35558, 135, true);
            __w.Write("\n                <select id=\"banner\" name=\"banner\">\n                    <option value=\"\">None selected...</option>\n                    ");
            __PageInspector_NextRenderTracing(__w, 35693, 153, false);
            // An empty path is skipped so no blank option is added next to "None selected...".
            foreach (string p in banners){
                if (p == ""){ continue; }
                // Only the file name after the last backslash is kept. For example
                // "C:\site\customdata\welcome.html" gives "welcome.html", which is the form
                // compared with config "banner".
                string banner = Path.GetFileName(p);
                __PageInspector_NextRenderTracing(__w, 35846, 40, true);
                __w.Write("\n                        <option value=\"");
                __PageInspector_NextRenderTracing(__w, 35886, 9, false);
                // The option value and the visible text are the same file name.
                __w.Write(banner);
                __PageInspector_NextRenderTracing(__w, 35895, 2, true);
                __w.Write("\" ");
                __PageInspector_NextRenderTracing(__w, 35897, 52, false);
                // Selection uses an exact ordinal string match against the stored banner name.
                if (banner == this.config.Rows[0]["banner"].ToString()){
                    __PageInspector_NextRenderTracing(__w, 35949, 19, true);
                    __w.Write("selected=\"selected\"");
                    __PageInspector_NextRenderTracing(__w, 35968, 6, false);
                }
                __PageInspector_NextRenderTracing(__w, 35974, 1, true);
                __w.Write(">");
                __PageInspector_NextRenderTracing(__w, 35975, 9, false);
                __w.Write(banner);
                __PageInspector_NextRenderTracing(__w, 35984, 30, true);
                __w.Write("</option>\n                    ");
                __PageInspector_NextRenderTracing(__w, 36014, 7, false);
            }
            __PageInspector_NextRenderTracing(__w, 36021, 588, true);
            // The session rows written in the loop below are closed by the literal after it, which
            // ends a tbody and a table.
            this.WriteUTF8ResourceString(__w, 26589, 588, true);
            __PageInspector_NextRenderTracing(__w, 36609, 348, false);
            // Each session becomes one table row with its Windows groups, user link, IP and
            // permissions.
            foreach (KeyValuePair<string, LS.WebUser> session in sessions) {
                // The groups form a multi-line tooltip: a header line, then one tab-indented group
                // per line.
                string winGroups = "Windows groups: \n";
                foreach (var group in session.Value.WindowsGroups) {
                    // For example, groups A and B give "Windows groups: \n\tA\n\tB\n". HtmlEncode
                    // leaves the tabs and newlines as they are, so the title tooltip can show one
                    // group per line.
                    winGroups += "\t" + group + "\n";
                }
                __PageInspector_NextRenderTracing(__w, 36957, 113, true);
                __w.Write("\n                <tr>\n                    <td class=\"dummy\"></td>\n                    <td class=\"lock\"><img src=\"");
                __PageInspector_NextRenderTracing(__w, 37070, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_NextRenderTracing(__w, 37095, 54, true);
                __w.Write("images/user-white.png\" width=\"16\" height=\"16\"  title=\"");
                __PageInspector_NextRenderTracing(__w, 37149, 20, false);
                __w.Write(System.Web.HttpUtility.HtmlEncode(winGroups));
                __PageInspector_NextRenderTracing(__w, 37169, 71, true);
                __w.Write("\"/></td>\n                    <td class=\"lock\">\n                        ");
                __PageInspector_NextRenderTracing(__w, 37240, 86, false);
                // The "Built-in Admin" label appears only when the domain is ".." and the name is
                // "Unauthenticated". Any other combination gets a user link.
                if ((session.Value.UserDomain != "..") || (session.Value.UserName != "Unauthenticated")){
                    __PageInspector_NextRenderTracing(__w, 37326, 38, true);
                    __w.Write("\n                            <a href=\"");
                    __PageInspector_NextRenderTracing(__w, 37364, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_NextRenderTracing(__w, 37389, 19, true);
                    __w.Write("User.aspx?username=");
                    __PageInspector_NextRenderTracing(__w, 37408, 49, false);
                    // The query string URL-encodes the name and the domain separately. For
                    // example, a name "a b" becomes "a+b".
                    __w.Write(System.Web.HttpUtility.UrlEncode(session.Value.UserName));
                    __PageInspector_NextRenderTracing(__w, 37457, 12, true);
                    __w.Write("&userdomain=");
                    __PageInspector_NextRenderTracing(__w, 37469, 51, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(session.Value.UserDomain));
                    __PageInspector_NextRenderTracing(__w, 37520, 24, true);
                    // The rel attribute carries "u||domain||name" for the popup script. Both parts
                    // are URL-encoded so a literal "||" cannot occur inside them.
                    __w.Write("\" class=\"popup\" rel=\"u||");
                    __PageInspector_NextRenderTracing(__w, 37544, 51, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(session.Value.UserDomain));
                    __PageInspector_NextRenderTracing(__w, 37595, 2, true);
                    __w.Write("||");
                    __PageInspector_NextRenderTracing(__w, 37597, 49, false);
                    __w.Write(System.Web.HttpUtility.UrlEncode(session.Value.UserName));
                    __PageInspector_NextRenderTracing(__w, 37646, 33, true);
                    __w.Write("\" style=\"color: #0084B4;\" title=\"");
                    __PageInspector_NextRenderTracing(__w, 37679, 20, false);
                    // The same groups tooltip is repeated on the link, so hovering over either the
                    // icon or the name shows it.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(winGroups));
                    __PageInspector_NextRenderTracing(__w, 37699, 2, true);
                    __w.Write("\">");
                    __PageInspector_NextRenderTracing(__w, 37701, 28, false);
                    // The link text is the display name, while the link itself identifies the user
                    // by name and domain.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(session.Value.Displayname));
                    __PageInspector_NextRenderTracing(__w, 37729, 29, true);
                    __w.Write("</a>\n                        ");
                    __PageInspector_NextRenderTracing(__w, 37758, 10, false);
                }else{
                    __PageInspector_NextRenderTracing(__w, 37768, 81, true);
                    __w.Write("\n                            <span>Built-in Admin</span>\n                        ");
                    __PageInspector_NextRenderTracing(__w, 37849, 5, false);
                }
                __PageInspector_NextRenderTracing(__w, 37854, 64, true);
                __w.Write("\n                    </td>\n                    <td class=\"lock\">");
                __PageInspector_NextRenderTracing(__w, 37918, 20, false);
                // The session IP is shown encoded in its own cell.
                __w.Write(System.Web.HttpUtility.HtmlEncode(session.Value.IP));
                __PageInspector_NextRenderTracing(__w, 37938, 26, true);
                __w.Write("</td>\n                    ");
                __PageInspector_NextRenderTracing(__w, 37964, 262, false);
                // Each permission description is followed by ", ". TrimEnd then removes the
                // trailing separator characters, so "Read, Write, " becomes "Read, Write" and no
                // permissions gives "".
                var ss = new StringBuilder();
                foreach (LS.Enums.Permission webRole in session.Value.WebRoles) {
                    // GetPermissionDescription turns each permission value into its text.
                    // Duplicate roles would simply be listed twice.
                    ss.Append(LS.WebUser.GetPermissionDescription(webRole) + ", ");
                }
                __PageInspector_NextRenderTracing(__w, 38226, 135, true);
                __w.Write("\n                    \n                    <td class=\"lock\" style=\"max-width: 1000px; overflow: hidden; text-overflow: ellipsis\" title=\"");
                __PageInspector_NextRenderTracing(__w, 38361, 40, false);
                // TrimEnd strips every trailing space and comma, not only the last separator. A
                // description that itself ends in a comma therefore loses it as well.
                __w.Write(ss.ToString().TrimEnd(' ', ','));
                __PageInspector_NextRenderTracing(__w, 38401, 27, true);
                __w.Write("\">\n                        ");
                __PageInspector_NextRenderTracing(__w, 38428, 40, false);
                // The same trimmed list is shown as the cell text and is cut off with an ellipsis
                // when it is wider than the cell.
                __w.Write(System.Web.HttpUtility.HtmlEncode(ss.ToString().TrimEnd(' ', ',')));
                __PageInspector_NextRenderTracing(__w, 38468, 81, true);
                __w.Write("\n                    </td>\n                   \n                </tr>\n            ");
                __PageInspector_NextRenderTracing(__w, 38549, 6, false);
            }
            __PageInspector_NextRenderTracing(__w, 38555, 35, true);
            __w.Write("\n        </tbody>\n    </table>\n    ");
            // Closes the last traced span of the main content.
            __PageInspector_EndRenderTracing(new object[] { __w });
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(configuration_webusers_default_aspx __ctrl) {
            __ctrl.Title = "";
            // The master page is set during control tree building, before PreInit ends. ASP.NET
            // rejects changing MasterPageFile after that point.
            __ctrl.MasterPageFile = "~/configuration/Config.master";
            // UTF-8 output matches the UTF-8 blob that the literal slices are copied from.
            __ctrl.ResponseEncoding = "utf-8";
            // ViewState is off. The settings on this page are sent by the head scripts with $.post
            // to WebUserActions.aspx instead of page postbacks.
            __ctrl.EnableViewState = false;
            // With event validation off, posted event arguments are not checked against the
            // controls that were rendered.
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // These names must match the ContentPlaceHolder IDs in Config.master, or the content
            // has nowhere to go.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This points literal output at the shared UTF-8 resource, with offsets counted from
            // 0.
            this.SetStringResourcePointer(global::ASP.configuration_webusers_default_aspx.__stringResource, 0);
            // The blob pointer is set before the tree is built. Any later render can then read
            // slices, and every instance shares the one static blob.
            this.__BuildControlTree(this);
            // Registers the shared dependency list on this instance, so a change to any of the
            // five files invalidates the page.
            this.AddWrappedFileDependencies(global::ASP.configuration_webusers_default_aspx.__fileDependencies);
            // ValidateInput turns on request validation for the form, query string and cookie
            // collections when they are accessed.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed hash that identifies this page type. It should change only when the control
            // tree changes.
            return -1160407970;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The IHttpHandler entry point passes straight to Page.ProcessRequest. That runs the
            // page life cycle, including FrameworkInitialize and the two render delegates.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
