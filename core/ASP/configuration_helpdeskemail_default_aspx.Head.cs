/*
 * Renders the head content of the HelpdeskEmail settings page at
 * ~/configuration/HelpdeskEmail/Default.aspx, on top of configuration_HelpdeskEmail_Default. The
 * content is a title, script and stylesheet links, CSS and a long inline script. The constructor
 * loads two pieces of shared state into static fields once: a string resource and a wrapped
 * file-dependency list. On each render, __RenderContent1 writes literal text, either inline or as
 * offset/size slices of that resource, mixed with runtime values such as the path prefix and the
 * encoded e-mail prefix. Every written piece sits between a begin and an end tracing call, which
 * reach a helper type through reflection and do nothing when that type can't be loaded. Warning
 * 1591 (missing XML comment) is off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_helpdeskemail_default_aspx : global::configuration_HelpdeskEmail_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has stored the string resource and the dependency
        /// list. The field is static, so one value is shared by every instance in the AppDomain,
        /// and later constructors skip the loading branch.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever ReadStringResource returned on first construction, so later instances
        /// reuse it instead of reading it again on each request.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped form of the five virtual paths listed in the constructor. Like the
        /// string resource, it is computed once and then shared by all instances.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each page instance, which means on each request served by this class. It sets
        /// the page's own path and timeout every time, but loads the static resource and
        /// dependencies only when the shared flag is still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_helpdeskemail_default_aspx() {
            // This is set per instance and before the static check, so each page object knows its
            // own app-relative path even after the shared state has been loaded by an earlier
            // instance.
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskEmail/Default.aspx";
            // Only the first construction enters this branch. The flag is set at the end of the
            // branch, after both static fields are assigned.
            if ((configuration_helpdeskemail_default_aspx.@__initialized == false)) {
                configuration_helpdeskemail_default_aspx.@__stringResource = this.ReadStringResource();
                // The list names this .aspx file, the two master pages and the two code files.
                // Their order here is the order in which they are passed to
                // GetWrappedFileDependencies.
                configuration_helpdeskemail_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/configuration/HelpdeskEmail/Default.aspx",
                        "~/configuration/Config.master",
                        "~/main.master",
                        "~/main.master.cs",
                        "~/configuration/HelpdeskEmail/Default.aspx.cs"});
                // The flag is set last, so that within one thread no instance sees it as true
                // while either static field is still unassigned.
                configuration_helpdeskemail_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30000000 seconds is about 347 days (30000000 /
            // 86400 ≈ 347.2). It is assigned on every construction, not only inside the first-time
            // branch.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Installs __RenderContent1 as the render delegate of the given control. When that control
        /// renders, it calls the delegate with the writer and the control as container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes the head content strictly in order. Each piece is bracketed by a begin-tracing
        /// call with five arguments and an end-tracing call with one. Literal pieces come from
        /// inline strings or resource slices, and runtime pieces come from expressions. The output
        /// depends on this order, because many literals end in the middle of an HTML attribute or a
        /// JavaScript string that the next write completes.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The begin array holds the writer, the page's path, two numbers and a flag. Across
            // blocks, the third value plus the fourth equals the next block's third value. For
            // example, 492 + 101 = 593 and 593 + 25 = 618. The flag is true around literal text
            // and false around expressions.
            object[] @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 492;
            @__inspectorParams[3] = 101;
            @__inspectorParams[4] = true;
            // Begin is called before the write and End after it. A new array is built for each
            // call because Begin takes five elements and End takes one.
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This literal ends inside an open src attribute. The next write supplies the start of
            // the script URL.
            @__w.Write("\n    <title>Helpdesk E-mail Settings | Configuration</title>\n    <script type=\"text/j" +
                    "avascript\" src=\"");
            // End receives only the writer, so the one-element array replaces the five-element one
            // used by Begin.
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 593;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The value from LS.General.PathPrefix() is written as returned. The next literal
            // starts with js/jquery.multi-select.js, so the two writes form one src value.
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 618;
            @__inspectorParams[3] = 86;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This closes the script tag and leaves a link tag's href attribute open for the URL
            // written next.
            @__w.Write("js/jquery.multi-select.js\"></script>\n    <link rel=\"stylesheet\" type=\"text/css\" " +
                    "href=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 704;
            @__inspectorParams[3] = 41;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // ResolveUrl turns the ~/ path into a URL from the application root. For an
            // application at /app, this gives /app/css/multi-select.css. The closing quote of the
            // attribute comes from the resource slice that follows.
            @__w.Write(ResolveUrl("~/css/multi-select.css"));
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 745;
            @__inspectorParams[3] = 1063;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This writes 1063 bytes of the string resource, starting at offset 173870, with the
            // ASCII-only flag set. The size matches this block's tracing value of 1063. 173870 +
            // 1063 = 174933, which is the offset of the next resource slice, because inline
            // literals such as the ones below are not stored in the resource.
            this.WriteUTF8ResourceString(@__w, 173870, 1063, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 1808;
            @__inspectorParams[3] = 30;
            @__inspectorParams[4] = false;
            // Tracing for the conditional block (1808, 30) begins before the if. It is closed
            // below whether or not the branch runs.
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // When hasherror is false, a CSS rule is written that hides the
            // .emailaccountsTablePasswordHash cells inside #emailaccounts. When it is true, the
            // rule is left out and those cells keep their normal display.
            if ((hasherror == false)) {
                @__inspectorParams = new object[1];
                @__inspectorParams[0] = @__w;
                // Inside the branch, the tracing opened before the if is closed first, then the
                // literal CSS gets its own begin/end pair.
                this.@__PageInspector_EndRenderTracing(@__inspectorParams);
                @__inspectorParams = new object[5];
                @__inspectorParams[0] = @__w;
                @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
                @__inspectorParams[2] = 1838;
                @__inspectorParams[3] = 115;
                @__inspectorParams[4] = true;
                this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
                @__w.Write("\n            #emailaccounts .emailaccountsTablePasswordHash {\n                disp" +
                        "lay: none;\n            }\n        ");
                @__inspectorParams = new object[1];
                @__inspectorParams[0] = @__w;
                this.@__PageInspector_EndRenderTracing(@__inspectorParams);
                @__inspectorParams = new object[5];
                @__inspectorParams[0] = @__w;
                @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
                @__inspectorParams[2] = 1953;
                @__inspectorParams[3] = 5;
                @__inspectorParams[4] = false;
                // This opens tracing for the next block (1953, 5) while still inside the branch.
                // The End call after the if closes it when the branch ran. When the branch was
                // skipped, that same End closes the pair opened before the if, so the calls
                // balance on both paths.
                this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            }
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 1958;
            @__inspectorParams[3] = 165;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This literal closes the style block, opens a script block and starts a single-quoted
            // JavaScript string for emailprefix. The string is completed by the encoded value and
            // the resource slice that follow.
            @__w.Write("\n        \n        #tbltemplates tr td span {\n            padding-bottom: 1px;\n" +
                    "        }\n    </style>\n\n    <script type=\"text/javascript\">\n        var emailpre" +
                    "fix = \'");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 2123;
            @__inspectorParams[3] = 76;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The value stored under "emailprefix" is converted with ToString and passed through
            // JavaScriptStringEncode. Quote characters, backslashes and control characters are
            // escaped, so the value stays inside the single-quoted literal instead of ending it
            // early.
            @__w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(DsSetup["emailprefix"].ToString()));
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 2199;
            @__inspectorParams[3] = 2174;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This is the resource slice at 174933 with size 2174, and 174933 + 2174 = 177107. The
            // text after the preceding write closes the emailprefix string and continues the
            // script.
            this.WriteUTF8ResourceString(@__w, 174933, 2174, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 4373;
            @__inspectorParams[3] = 42;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The result of LS.Tr.Do, called with this literal text and true, goes into the output
            // exactly as returned. It is surrounded by two resource slices, so it lands directly
            // inside the script text they form.
            @__w.Write(LS.Tr.Do("This field is required", true));
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 4415;
            @__inspectorParams[3] = 1593;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 1593 bytes at 177107. The next slice starts at 178700, because 177107
            // + 1593 = 178700.
            this.WriteUTF8ResourceString(@__w, 177107, 1593, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 6008;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The path prefix is requested again here rather than reused from the earlier write.
            // Each occurrence in this method is a separate call.
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 6033;
            @__inspectorParams[3] = 1134;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This is the 1134-byte slice at 178700. It ends at 179834, where the slice after the
            // next prefix write begins.
            this.WriteUTF8ResourceString(@__w, 178700, 1134, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 7167;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 7192;
            @__inspectorParams[3] = 993;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This 993-byte slice at 179834 ends just before an image src value. That value starts
            // with the prefix and continues with img/spinnerSmall.gif in the next literal.
            this.WriteUTF8ResourceString(@__w, 179834, 993, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8185;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8210;
            @__inspectorParams[3] = 145;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The spinner image tag is completed here. The script then starts writing another
            // image tag into the element three siblings back (parent, then prev three times), with
            // its src again split around a prefix write.
            @__w.Write("img/spinnerSmall.gif\" width=\"16\" height=\"16\" style=\"float: left;\"/>\');\n   " +
                    "                 element.parent().prev().prev().prev().html(\'<img src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8355;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8380;
            @__inspectorParams[3] = 152;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This literal is the same pattern, one sibling further back (four prev calls), and
            // again leaves an image src open for the prefix.
            @__w.Write("img/spinnerSmall.gif\" width=\"16\" height=\"16\" style=\"float: left;\"/>\');\n   " +
                    "                 element.parent().prev().prev().prev().prev().html(\'<img src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8532;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8557;
            @__inspectorParams[3] = 237;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The script highlights the element's row for 2000 milliseconds. When
            // data.AddedRows[0][1] equals '1', it puts an image into the immediately preceding
            // cell, and that src is once more split around the prefix.
            @__w.Write("img/spinnerSmall.gif\" width=\"16\" height=\"16\" style=\"float: left;\"/>\');\n   " +
                    "                 element.parent().parent().effect(\"highlight\", 2000);\n      " +
                    "              if (data.AddedRows[0][1] == \'1\') element.parent().prev().html(\'<im" +
                    "g src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8794;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 8819;
            @__inspectorParams[3] = 2570;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This is the largest slice so far: 2570 bytes at 180827. 180827 + 2570 = 183397, the
            // offset of the next slice.
            this.WriteUTF8ResourceString(@__w, 180827, 2570, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 11389;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 11414;
            @__inspectorParams[3] = 374;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 374 bytes at 183397 and ends at 183771.
            this.WriteUTF8ResourceString(@__w, 183397, 374, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 11788;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 11813;
            @__inspectorParams[3] = 417;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 417 bytes at 183771, and 183771 + 417 = 184188.
            this.WriteUTF8ResourceString(@__w, 183771, 417, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 12230;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 12255;
            @__inspectorParams[3] = 654;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 654 bytes at 184188 and ends at 184842.
            this.WriteUTF8ResourceString(@__w, 184188, 654, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 12909;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 12934;
            @__inspectorParams[3] = 468;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 468 bytes at 184842 and ends at 185310.
            this.WriteUTF8ResourceString(@__w, 184842, 468, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 13402;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 13427;
            @__inspectorParams[3] = 3574;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 3574 bytes at 185310, and 185310 + 3574 = 188884. Its tracing pair
            // uses the same 3574 as its fourth value.
            this.WriteUTF8ResourceString(@__w, 185310, 3574, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 17001;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 17026;
            @__inspectorParams[3] = 477;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 477 bytes at 188884 and ends at 189361.
            this.WriteUTF8ResourceString(@__w, 188884, 477, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 17503;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 17528;
            @__inspectorParams[3] = 978;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 978 bytes at 189361 and ends at 190339.
            this.WriteUTF8ResourceString(@__w, 189361, 978, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 18506;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 18531;
            @__inspectorParams[3] = 475;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 475 bytes at 190339 and ends at 190814.
            this.WriteUTF8ResourceString(@__w, 190339, 475, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19006;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19031;
            @__inspectorParams[3] = 611;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 611 bytes at 190814, and 190814 + 611 = 191425. Like most slices here,
            // it ends inside an image src attribute that the prefix continues.
            this.WriteUTF8ResourceString(@__w, 190814, 611, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19642;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19667;
            @__inspectorParams[3] = 236;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // The error icon images/everror.png is written with the text "No mailing server
            // selected.". The script then writes into the row's fifth cell a red span whose image
            // src is again split around the prefix.
            @__w.Write("images/everror.png\" width=\"16\" height=\"16\" style=\"float: left;\"/>&nbsp;No m" +
                    "ailing server selected.</span>\');\n                                  " +
                    "      $(this).find(\'td:nth-child(5)\').html(\'<span style=\"color: red; float: left;\"" +
                    "><img src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19903;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 19928;
            @__inspectorParams[3] = 450;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 450 bytes at 191425 and ends at 191875.
            this.WriteUTF8ResourceString(@__w, 191425, 450, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 20378;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 20403;
            @__inspectorParams[3] = 225;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This is the same error layout as above, but with the text "Scanserver down." before
            // it fills the fifth cell.
            @__w.Write("images/everror.png\" width=\"16\" height=\"16\" style=\"float: left;\"/>&nbsp;Sca" +
                    "nserver down.</span>\');\n                                        $(th" +
                    "is).find(\'td:nth-child(5)\').html(\'<span style=\"color: red; float: left;\"><img" +
                    " src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 20628;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 20653;
            @__inspectorParams[3] = 498;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 498 bytes at 191875, and 191875 + 498 = 192373.
            this.WriteUTF8ResourceString(@__w, 191875, 498, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21151;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21176;
            @__inspectorParams[3] = 211;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // A spinner image with an empty trailing span is written. The script then starts a red
            // span for the fifth cell.
            @__w.Write("img/spinnerSmall.gif\" width=\"16\" height=\"16\" style=\"float: left;\"/>&nbsp;<" +
                    "/span>\');\n                                        $(this).find(\'td" +
                    ":nth-child(5)\').html(\'<span style=\"color: red; float: left;\"><img src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21387;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21412;
            @__inspectorParams[3] = 211;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This is the same spinner pattern, but the next red span goes into the sixth cell
            // instead of the fifth.
            @__w.Write("img/spinnerSmall.gif\" width=\"16\" height=\"16\" style=\"float: left;\"/>&nbsp;<" +
                    "/span>\');\n                                        $(this).find(\'td" +
                    ":nth-child(6)\').html(\'<span style=\"color: red; float: left;\"><img src=\"");
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21623;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 21648;
            @__inspectorParams[3] = 2642;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 2642 bytes at 192373 and ends at 195015.
            this.WriteUTF8ResourceString(@__w, 192373, 2642, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 24290;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 24315;
            @__inspectorParams[3] = 2379;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 2379 bytes at 195015 and ends at 197394.
            this.WriteUTF8ResourceString(@__w, 195015, 2379, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 26694;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 26719;
            @__inspectorParams[3] = 306;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 306 bytes at 197394 and ends at 197700.
            this.WriteUTF8ResourceString(@__w, 197394, 306, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 27025;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 27050;
            @__inspectorParams[3] = 779;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 779 bytes at 197700 and ends at 198479.
            this.WriteUTF8ResourceString(@__w, 197700, 779, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 27829;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 27854;
            @__inspectorParams[3] = 723;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This slice is 723 bytes at 198479, and 198479 + 723 = 199202.
            this.WriteUTF8ResourceString(@__w, 198479, 723, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 28577;
            @__inspectorParams[3] = 25;
            @__inspectorParams[4] = false;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            @__w.Write(LS.General.PathPrefix());
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
            @__inspectorParams = new object[5];
            @__inspectorParams[0] = @__w;
            @__inspectorParams[1] = "/configuration/HelpdeskEmail/Default.aspx";
            @__inspectorParams[2] = 28602;
            @__inspectorParams[3] = 625;
            @__inspectorParams[4] = true;
            this.@__PageInspector_BeginRenderTracing(@__inspectorParams);
            // This last slice is 625 bytes at 199202. The tracing pair closed after it is the
            // final one, so Begin and End calls stay balanced across the whole method.
            this.WriteUTF8ResourceString(@__w, 199202, 625, true);
            @__inspectorParams = new object[1];
            @__inspectorParams[0] = @__w;
            this.@__PageInspector_EndRenderTracing(@__inspectorParams);
        }

        /// <summary>
        /// Resolves a tracing helper method by name. Type.GetType is called with throwOnError
        /// false, so it returns null when the assembly or type can't be loaded, and null is then
        /// returned here. GetMethod also gives null when there is no public method with that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type inspectorHelpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=b03f5f7f11d50a3a", false, false);
            // Without this check, a missing type would cause a NullReferenceException on GetMethod
            // instead of quietly disabling tracing.
            if ((inspectorHelpers != null)) {
                return inspectorHelpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the stored static helper, using a null target, with the given array as its
        /// arguments. The array length has to match the helper's parameters, or reflection throws;
        /// that is why callers pass five elements here.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            // When the helper could not be resolved, the reference is null and the call does
            // nothing, so rendering works the same with or without tracing.
            if ((configuration_helpdeskemail_default_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                configuration_helpdeskemail_default_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// This is the counterpart to the begin call and takes a one-element array holding only the
        /// writer. It is also skipped when no helper method is available.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((configuration_helpdeskemail_default_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                configuration_helpdeskemail_default_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Installs __RenderContent2 as the render delegate of a second control, in the same way
        /// __BuildControlContent1 does for __RenderContent1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
    }
}

#pragma warning restore 1591
