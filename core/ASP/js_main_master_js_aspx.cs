/*
 * Serves the JavaScript for ~/js/main.master.js.aspx by joining fixed script text with values
 * taken from the current request and user. The first instance built fills the shared static state:
 * the UTF-8 string resource that holds the larger literal chunks, and the wrapped file-dependency
 * list. FrameworkInitialize points each page at that resource, sets a UTF-8 text/javascript
 * response and registers __Render__control1 as the render callback. That callback writes the
 * chunks in source order and uses the agent, canconfigure and servers request values to decide
 * which optional blocks go out. Each chunk sits inside a begin/end trace pair, which reaches
 * render-tracing helpers through reflection only when their assembly resolves.
 */
namespace ASP {
    
    
    /// <summary>
    ///js_main_master_js_aspx 的 ASP.NET 应用程序核心代码
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_main_master_js_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor run, so that later instances skip reloading the
        /// resource and dependencies. It is false until then.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource and passed to SetStringResourcePointer in
        /// FrameworkInitialize. Every offset given to WriteUTF8ResourceString in the render method
        /// indexes into this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the single dependency ~/js/main.master.js.aspx, attached to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance and fills the shared static fields only
        /// while __initialized is false. It then raises Server.ScriptTimeout to 30000000 seconds
        /// for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_main_master_js_aspx() {
            string[] dependencies;
            // This is assigned on every instance, before the static guard, so each page reports
            // the same virtual path whether or not it ran the one-time setup.
            this.AppRelativeVirtualPath = "~/js/main.master.js.aspx";
            // The flag is assigned only after both static fields are filled, so a constructor that
            // reads true goes straight on to the timeout line.
            if ((global::ASP.js_main_master_js_aspx.@__initialized == false)) {
                global::ASP.js_main_master_js_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/js/main.master.js.aspx";
                global::ASP.js_main_master_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.js_main_master_js_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set per request, outside the one-time
            // block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile. The direct cast throws
        /// InvalidCastException if Context.Profile holds any other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the page does not wire up auto-named handlers such as Page_Load.
        /// All of this response's output comes from the render delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the running HttpApplication to the global_asax type. The same cast rule
        /// as Profile applies.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        
        /// <summary>
        /// Sets up the response as UTF-8 JavaScript with view state and event validation off, then
        /// runs InitializeCulture. It then swaps in __Render__control1, so rendering writes script
        /// text instead of walking child controls. FrameworkInitialize calls it once, with the page
        /// itself as __ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.js_main_master_js_aspx @__ctrl) {
            // The content type and encoding are set before the render delegate writes anything, so
            // the whole body goes out as UTF-8 JavaScript.
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture setup runs here, inside FrameworkInitialize, which is before the render
            // delegate can run.
            this.InitializeCulture();
            // Once a render method delegate is set, the page renders by calling __Render__control1
            // with the output writer and the page as the container.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Builds the five-element argument array for the static BeginRenderTracing helper: the
        /// writer, the page path, a position/length pair and the literal flag. Callers pass
        /// isLiteral true around fixed script text and false around code blocks. For example, the
        /// call (224, 609, true) wraps the 609-character resource chunk.
        /// </summary>
        private void @__TraceBegin(System.Web.UI.HtmlTextWriter @__w, int position, int length, bool isLiteral) {
            object[] pageInspectorLiteralParams = new object[5];
            pageInspectorLiteralParams[0] = @__w;
            pageInspectorLiteralParams[1] = "/js/main.master.js.aspx";
            pageInspectorLiteralParams[2] = position;
            pageInspectorLiteralParams[3] = length;
            pageInspectorLiteralParams[4] = isLiteral;
            this.__PageInspector_BeginRenderTracing(pageInspectorLiteralParams);
        }
        
        /// <summary>
        /// Closes the span opened by the latest __TraceBegin. It passes only the writer, in a
        /// one-element array.
        /// </summary>
        private void @__TraceEnd(System.Web.UI.HtmlTextWriter @__w) {
            object[] pageInspectorLiteralParams = new object[1];
            pageInspectorLiteralParams[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorLiteralParams);
        }
        
        /// <summary>
        /// Emits the script body in source order, bracketing every segment with
        /// __TraceBegin/__TraceEnd. Every path through the conditionals keeps these calls paired:
        /// the Begin issued for an if test is ended either as the first step inside the branch or,
        /// when the branch is skipped, by the End right after it. Larger fixed text comes from the
        /// string resource through WriteUTF8ResourceString(writer, offset, length, true). Offsets
        /// are cumulative over the whole script, so a skipped branch leaves a gap rather than
        /// shifting later offsets.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The first span is a code block (isLiteral false) that covers only the Expires
            // assignment, which writes nothing to the output.
            this.@__TraceBegin(@__w, 165, 30, false);
            // Response.Expires is measured in minutes, so 10080 lets clients cache the response
            // for 10080 / 60 / 24 = 7 days.
            this.Response.Expires = 10080;
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 224, 609, true);
            // First resource chunk: offset 0, length 609. The next unconditional resource read
            // starts at 982, because the canconfigure block owns the range 609 to 982.
            this.WriteUTF8ResourceString(@__w, 0, 609, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 833, 27, false);
            // The webversion request value is HTML-encoded before it is written into the script.
            // When the value is missing, HtmlEncode returns null and the writer writes nothing.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Request["webversion"]));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 860, 248, true);
            // Literal continuation of the JSONP request text. The emitted script reads website and
            // service from the reply and assigns thisw from the same encoded webversion, written
            // just below.
            @__w.Write("&callback=?',\n            dataType: \"jsonp\",\n            jsonpCallback: 'callback',\n            success: function(data) {\n        \n                var website = data.website;\n                var service = data.service;\n                var thisw = \"");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 1108, 28, false);
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Request["webversion"]));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 1136, 137, true);
            @__w.Write("\";\n                var thiss = window.serviceversions;\n                var serviceOutDated = false;\n                    \n                ");
            this.@__TraceEnd(@__w);
            // This span covers the if test itself. The matching End is either the first line
            // inside the branch or the End after it.
            this.@__TraceBegin(@__w, 1273, 59, false);
            // The upgrade-notice block is included only when canconfigure is exactly "1". A
            // missing value compares as null and skips the block.
            if (Request["canconfigure"] == "1") {
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1332, 373, true);
                // The resource range from 609 to 982 (609 + 373) is written only in this branch.
                this.WriteUTF8ResourceString(@__w, 609, 373, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1705, 35, false);
                // ResolveUrl turns the app-relative ~/Upgrade.aspx into a path under the current
                // application root. The query string that follows carries the encoded webversion
                // as w.
                @__w.Write(ResolveUrl("~/Upgrade.aspx"));
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1740, 18, true);
                @__w.Write("?action=upgrade&w=");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1758, 28, false);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(Request["webversion"]));
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1786, 188, true);
                @__w.Write("&s=\"+encodeURIComponent(JSON.stringify(thiss))+\"&nw=\"+website + \"&ns=\"+service, \"Ralvorix update found\", undefined, 500);\n                        }\n                    }\n                ");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 1974, 7, false);
            }
            // Closes either the if-test span, when the branch was skipped, or the closing-brace
            // span opened at the end of the branch.
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 1981, 61, true);
            @__w.Write(" \n                //update last check\n                $.get(\"");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2042, 35, false);
            // The last-update-check GET is written whatever the value of canconfigure.
            @__w.Write(ResolveUrl("~/Upgrade.aspx"));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2077, 239, true);
            @__w.Write("?action=lastupdatecheck\");\n            }\n        });\n    }\n    else if (window.browsercheck){      \n        if($.browser.msie && ($.browser.version < 8)) {\n            if (getCookie(\"browsercheck\") != \"0\") {\n                Standardpopup(\"");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2316, 26, false);
            // The PathPrefix value is written directly in front of relative names such as
            // WebrolesChanges.aspx, helpdesk/... and images/..., so each of those URLs in the
            // script starts with it. It is written without HTML encoding.
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2342, 390, true);
            // 982 + 390 = 1372, which is the offset used by the next resource read.
            this.WriteUTF8ResourceString(@__w, 982, 390, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2732, 26, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2758, 239, true);
            @__w.Write("WebrolesChanges.aspx\", \"Web Role Changes\");\n    }\n\n    $(\"a#userdetails\").on(\"click\", function (event) {\n        event.preventDefault();\n\n\n        if ($(\"#userdetailsdiv\").css(\"display\") == \"none\") {\n            $(\"#userdetailsdiv\").load(\"");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 2997, 26, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 3023, 8523, true);
            // The largest early chunk: 8523 characters starting at 1372, ending at 9895, where the
            // next resource read begins.
            this.WriteUTF8ResourceString(@__w, 1372, 8523, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11546, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11571, 158, true);
            // In the emitted script, confirming the custom banner posts bannershown to
            // AssetActions.aspx. Declining it navigates to login.aspx?lo=1.
            @__w.Write("customdata/' + window.banner, function(data) {\n            CustomConfirmdialog(data, function(conf) {\n                if (conf) {\n                    $.post('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11729, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11754, 82, true);
            @__w.Write("AssetActions.aspx?action=bannershown');\n                } else window.location = '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11836, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11861, 34, true);
            @__w.Write("login.aspx?lo=1';\n            }, '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11895, 47, false);
            // Writes "3" when the current user's CustomAuth is true and "2" otherwise. The digit
            // becomes the last argument of the CustomConfirmdialog call in the emitted script.
            @__w.Write(LS.User.Current().CustomAuth ? "3" : "2");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 11942, 2991, true);
            this.WriteUTF8ResourceString(@__w, 9895, 2991, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 14933, 81, false);
            // Requests with agent or canconfigure equal to "1" get the RefreshCache polling block.
            // All other requests get only the SessionHeartbeat GET from the else branch.
            if (Request["agent"] == "1" || Request["canconfigure"] == "1") {
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 15014, 24, true);
                @__w.Write("\n            $.getJSON('");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 15038, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 15063, 66, true);
                @__w.Write("helpdesk/RefreshCache.aspx', function(data) {\n                    ");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 15129, 33, false);
                // Agent-only part of the RefreshCache callback: the notification, new-ticket and
                // event-reminder lists, with the user's date formats and several LS.Tr.Do strings
                // spliced in.
                if (Request["agent"] == "1") {
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 15162, 300, true);
                    this.WriteUTF8ResourceString(@__w, 12886, 300, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 15462, 31, false);
                    // The current user's UserID is HTML-encoded before it is embedded in the
                    // script.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().UserID));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 15493, 1110, true);
                    this.WriteUTF8ResourceString(@__w, 13186, 1110, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 16603, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 16628, 152, true);
                    @__w.Write("images/bell' + (this.IsNew ? '' : '_grey') + '.png\" align=\"top\" style=\"margin: 1px 7px 7px; visibility: hidden;\"\\/><br\\/><img title=\"clear\" alt=\"\" src=\"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 16780, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 16805, 212, true);
                    @__w.Write("images/tick.png\" class=\"notificationcheck btn\" align=\"top\" style=\"margin: 1px 7px 7px;\"\\/><\\/td><\\/tr>');\n                        text = '<td width=\"100%\"><a class=\"stoppropagation\" style=\"display: block;\" href=\"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17017, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17042, 415, true);
                    this.WriteUTF8ResourceString(@__w, 14296, 415, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17457, 23, false);
                    // LS.Tr.Do results are written between fixed script fragments without further
                    // encoding. The same pattern recurs below for No notifications, all day,
                    // Snooze, Dismiss and other labels.
                    @__w.Write(LS.Tr.Do("by", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17480, 122, true);
                    @__w.Write(" <b>' + this.Name + '<\\/b>') + '<\\/div><div style=\"font-size: 11px;\">@' + (lastdate == '' ? $.dateFormat.date(this.Date, \"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17602, 37, false);
                    // DateFormatTime is written as the format argument of a $.dateFormat.date call
                    // in the emitted script.
                    @__w.Write(LS.User.Current().DateFormatTime);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 17639, 691, true);
                    this.WriteUTF8ResourceString(@__w, 14711, 691, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18330, 38, false);
                    @__w.Write(LS.Tr.Do("No notifications", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18368, 121, true);
                    @__w.Write(".<\\/td><\\/tr>');\n                    }\n                    \n                    $('#notifications > a img').attr('src', '");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18489, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18514, 432, true);
                    this.WriteUTF8ResourceString(@__w, 15402, 432, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18946, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 18971, 146, true);
                    @__w.Write("images/star.png\" alt=\"New\"\\/><\\/td>';\n                        table += '<td width=\"100%\"><a class=\"stoppropagation\" style=\"display: block;\" href=\"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19117, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19142, 253, true);
                    @__w.Write("helpdesk/Ticket.aspx?tid=' + this.TicketID + '\"><b style=\"width: 100%;\">#' + this.TicketID + ': ' + this.Subject + '<\\/b>';\n                        table += '<div style=\"margin-top: 5px; color:' + this.TypeColor + ';\"><img align=\"absbottom\" alt=\"\" src=\"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19395, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19420, 214, true);
                    @__w.Write("helpdesk/icons/' + this.Icon + '\"\\/>&nbsp;' + $('<div/>').text(this.TypeName).html() + '<\\/div>';\n                        table += '<div style=\"font-size: 11px; margin-top: 5px;\">@' + $.dateFormat.date(this.Date, \"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19634, 37, false);
                    @__w.Write(LS.User.Current().DateFormatTime);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 19671, 776, true);
                    this.WriteUTF8ResourceString(@__w, 15834, 776, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 20447, 34, false);
                    @__w.Write(LS.Tr.Do("No new tickets", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 20481, 283, true);
                    this.WriteUTF8ResourceString(@__w, 16610, 283, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 20764, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 20789, 1769, true);
                    this.WriteUTF8ResourceString(@__w, 16893, 1769, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 22558, 37, false);
                    // JMomentFormat here and JMomentShortTimeFormat below feed the two arms of the
                    // nextDateFormat if/else in the emitted script.
                    @__w.Write(LS.User.Current().JMomentFormat);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 22595, 89, true);
                    @__w.Write("';\n                            }else {\n                                nextDateFormat = '");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 22684, 46, false);
                    @__w.Write(LS.User.Current().JMomentShortTimeFormat);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 22730, 619, true);
                    this.WriteUTF8ResourceString(@__w, 18662, 619, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 23349, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 23374, 683, true);
                    this.WriteUTF8ResourceString(@__w, 19281, 683, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 24057, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 24082, 717, true);
                    this.WriteUTF8ResourceString(@__w, 19964, 717, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 24799, 28, false);
                    @__w.Write(LS.Tr.Do("all day", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 24827, 400, true);
                    this.WriteUTF8ResourceString(@__w, 20681, 400, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 25227, 23, false);
                    @__w.Write(LS.Tr.Do("by", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 25250, 209, true);
                    @__w.Write(" ' + data.EventReminders[j].User.Name + '</b>.';\n                                event += '<b style=\"color: #334499; font-weight: normal; font-size: 11px;\">@' + new moment(data.EventReminders[j].Date).format(\"");
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 25459, 45, false);
                    @__w.Write(LS.User.Current().JMomentShortTimeFormat);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 25504, 693, true);
                    this.WriteUTF8ResourceString(@__w, 21081, 693, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 26197, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 26222, 519, true);
                    this.WriteUTF8ResourceString(@__w, 21774, 519, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 26741, 28, false);
                    @__w.Write(LS.Tr.Do("all day", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 26769, 985, true);
                    this.WriteUTF8ResourceString(@__w, 22293, 985, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 27754, 27, false);
                    @__w.Write(LS.Tr.Do("Snooze", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 27781, 281, true);
                    this.WriteUTF8ResourceString(@__w, 23278, 281, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 28062, 28, false);
                    @__w.Write(LS.Tr.Do("Dismiss", true));
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 28090, 1202, true);
                    this.WriteUTF8ResourceString(@__w, 23559, 1202, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 29292, 6, false);
                }
                // Ends the agent-test span or the last inner span. Resource reads resume at 24761,
                // exactly where the agent branch's last chunk stopped (23559 + 1202).
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 29298, 420, true);
                this.WriteUTF8ResourceString(@__w, 24761, 420, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 29718, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 29743, 475, true);
                this.WriteUTF8ResourceString(@__w, 25181, 475, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 30218, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 30243, 393, true);
                this.WriteUTF8ResourceString(@__w, 25656, 393, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 30636, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 30661, 393, true);
                this.WriteUTF8ResourceString(@__w, 26049, 393, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31054, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31079, 277, true);
                this.WriteUTF8ResourceString(@__w, 26442, 277, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31356, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31381, 266, true);
                this.WriteUTF8ResourceString(@__w, 26719, 266, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31647, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 31672, 559, true);
                this.WriteUTF8ResourceString(@__w, 26985, 559, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 32231, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 32256, 141, true);
                // The emitted script swaps in the globe-exclamation image when there are mail
                // server errors, and otherwise hides #mailservererrors.
                @__w.Write("images/globe--exclamation.png');\n                        }\n                        else $('#mailservererrors').hide(); \n\n                    ");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 32397, 68, false);
                // Repeats the agent-or-canconfigure test before the server-error menu block, and
                // inside it branches on agent alone to choose the arrow offsets.
                if (Request["agent"] == "1" || Request["canconfigure"] == "1") {
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 32465, 552, true);
                    this.WriteUTF8ResourceString(@__w, 27544, 552, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33017, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33042, 324, true);
                    this.WriteUTF8ResourceString(@__w, 28096, 324, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33366, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33391, 409, true);
                    this.WriteUTF8ResourceString(@__w, 28420, 409, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33800, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 33825, 344, true);
                    this.WriteUTF8ResourceString(@__w, 28829, 344, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34169, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34194, 347, true);
                    this.WriteUTF8ResourceString(@__w, 29173, 347, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34541, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34566, 349, true);
                    this.WriteUTF8ResourceString(@__w, 29520, 349, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34915, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 34940, 354, true);
                    this.WriteUTF8ResourceString(@__w, 29869, 354, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 35294, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 35319, 345, true);
                    this.WriteUTF8ResourceString(@__w, 30223, 345, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 35664, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 35689, 349, true);
                    this.WriteUTF8ResourceString(@__w, 30568, 349, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 36038, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 36063, 362, true);
                    this.WriteUTF8ResourceString(@__w, 30917, 362, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 36425, 25, false);
                    @__w.Write(LS.General.PathPrefix());
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 36450, 745, true);
                    this.WriteUTF8ResourceString(@__w, 31279, 745, true);
                    this.@__TraceEnd(@__w);
                    this.@__TraceBegin(@__w, 37195, 35, false);
                    if (Request["agent"] == "1") {
                        this.@__TraceEnd(@__w);
                        this.@__TraceBegin(@__w, 37230, 199, true);
                        // Agent layout: the arrow's right offset is userwidth plus 219 when
                        // #mailservererrors is hidden, or plus 252 when it is shown. For example,
                        // a userwidth of 100 gives 319px or 352px.
                        @__w.Write("\n                            $('#scanservererrorsdiv .rightmenuitemarrow').css({ 'right': userwidth + ($('#mailservererrors').css('display') == 'none' ? 219 : 252) + 'px' });\n                        ");
                        this.@__TraceEnd(@__w);
                        this.@__TraceBegin(@__w, 37429, 13, false);
                    }
                    else {
                        this.@__TraceEnd(@__w);
                        this.@__TraceBegin(@__w, 37442, 199, true);
                        // The non-agent layout uses 106 and 140 in place of 219 and 252. For
                        // example, a userwidth of 100 gives 206px or 240px.
                        @__w.Write("\n                            $('#scanservererrorsdiv .rightmenuitemarrow').css({ 'right': userwidth + ($('#mailservererrors').css('display') == 'none' ? 106 : 140) + 'px' });\n                        ");
                        this.@__TraceEnd(@__w);
                        this.@__TraceBegin(@__w, 37641, 30, false);
                    }
                }
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37671, 204, true);
                // Closes the RefreshCache callback. It shows or hides .buildingindex from
                // data.BuildingIndex, then calls notificationsListDisplay.
                @__w.Write("\n\n                    if (data.BuildingIndex) $('.buildingindex').show();\n                    else $('.buildingindex').hide();\n\n                    notificationsListDisplay();\n            });\n            ");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37875, 26, false);
            }
            else {
                // Without agent or canconfigure set to "1", the script only sends a GET to
                // SessionHeartbeat.ashx.
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37901, 24, true);
                @__w.Write("\n                $.get('");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37925, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37950, 46, true);
                @__w.Write("helpdesk/SessionHeartbeat.ashx');\n            ");
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 37996, 7, false);
            }
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 38003, 31, true);
            // Closes the emitted script's branch and starts its final else, which issues another
            // GET built from PathPrefix.
            @__w.Write("\n        }\n        else $.get('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 38034, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 38059, 471, true);
            this.WriteUTF8ResourceString(@__w, 32024, 471, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 38530, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 38555, 647, true);
            this.WriteUTF8ResourceString(@__w, 32495, 647, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 39202, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 39227, 1025, true);
            this.WriteUTF8ResourceString(@__w, 33142, 1025, true);
            this.@__TraceEnd(@__w);
            // The source position here jumps from 40252 to 41064, while the resource offset
            // continues at 34167 (33142 + 1025). Source positions and resource offsets are
            // therefore separate sequences, and neither can be derived from the other.
            this.@__TraceBegin(@__w, 41064, 898, true);
            this.WriteUTF8ResourceString(@__w, 34167, 898, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 41962, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 41987, 498, true);
            this.WriteUTF8ResourceString(@__w, 35065, 498, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 42485, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 42510, 574, true);
            this.WriteUTF8ResourceString(@__w, 35563, 574, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43084, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43109, 254, true);
            // The emitted ticket search builds the ticket URL by dropping the first character of
            // the input. Its other branch needs more than 2 characters after removing % and *; for
            // example, "ab%*" strips to "ab" (length 2) and fails.
            @__w.Write("helpdesk/ticket.aspx?tid=' + $('#ticketsearchinmenu').val().substring(1, $('#ticketsearchinmenu').val().length);\n        window.location = srchlnk;\n    }\n    else if($('#ticketsearchinmenu').val().replace(/[%*]/g,'').length > 2) {\n        var srchlnk = '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43363, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43388, 263, true);
            this.WriteUTF8ResourceString(@__w, 36137, 263, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43651, 42, false);
            // These are the messages shown for too-short input and for empty input in the menu
            // ticket search.
            @__w.Write(LS.Tr.Do("Not enough characters", true));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43693, 68, true);
            @__w.Write("!');\n        } else {\n            $('#ticketsearcherrinmenu').html('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43761, 26, false);
            @__w.Write(LS.Tr.Do("Empty", true));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 43787, 951, true);
            this.WriteUTF8ResourceString(@__w, 36400, 951, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 44738, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 44763, 83, true);
            // The emitted knowledge-base search shows a spinner, then posts the text to
            // KnowledgebasePageActions.aspx before navigating.
            @__w.Write("img/spinnerSmall.gif\"/>');\n        $('#kbsearchinmenuerr').show();\n        $.post('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 44846, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 44871, 237, true);
            // The search text is HTML-escaped through a jQuery text/html round trip and then
            // URI-encoded before it is posted.
            @__w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=setkbsearch', \n        {\n            search: encodeURIComponent($('<div/>').text($('#kbsearchinmenu').val()).html())\n        }).done( function(msg) { \n                window.location = '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 45108, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 45133, 1639, true);
            this.WriteUTF8ResourceString(@__w, 37351, 1639, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 46772, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 46797, 402, true);
            this.WriteUTF8ResourceString(@__w, 38990, 402, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 47199, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 47224, 1122, true);
            this.WriteUTF8ResourceString(@__w, 39392, 1122, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 48346, 46, false);
            // servers must be present and an integer: int.Parse throws on a null or non-numeric
            // value, which aborts the render. A value above 1 adds the 7392-character block from
            // 40514. Either way, the next read starts at 47906 (40514 + 7392).
            if ((int.Parse(Request["servers"]) > 1)) {
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 48392, 7392, true);
                this.WriteUTF8ResourceString(@__w, 40514, 7392, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 55784, 7, false);
            }
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 55791, 108, true);
            // In the emitted script, a mousedown on #gototicket opens the jump-to-ticket dialog.
            // The middle button (which == 2) opens the ticket in a new window; any other button
            // navigates in place.
            @__w.Write("\n     \n$(document).on('mousedown', '#gototicket', function(e) {\n    e.preventDefault();\n    StandardDialog('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 55899, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 55924, 53, true);
            @__w.Write("helpdesk/HelpdeskActions.aspx?action=jumptoticket', '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 55977, 33, false);
            @__w.Write(LS.Tr.Do("Go to ticket", true));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 56010, 125, true);
            @__w.Write("', function (data) {\n        var dat = JSON.parse(data);\n        if (!dat.Error) {\n            if(e.which == 2) window.open('");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 56135, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 56160, 86, true);
            @__w.Write("helpdesk/ticket.aspx?tid=' + dat.Emsg, '_blank');\n            else window.location = '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 56246, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 56271, 986, true);
            this.WriteUTF8ResourceString(@__w, 47906, 986, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 57257, 39, false);
            // Agents get resource range 48892 to 49297, and everyone else gets 49297 to 49676. The
            // shared read that follows starts at 49676 either way.
            if (Request["agent"] == "1") {
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 57296, 405, true);
                this.WriteUTF8ResourceString(@__w, 48892, 405, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 57701, 12, false);
            }
            else {
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 57713, 379, true);
                this.WriteUTF8ResourceString(@__w, 49297, 379, true);
                this.@__TraceEnd(@__w);
                this.@__TraceBegin(@__w, 58092, 5, false);
            }
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 58097, 454, true);
            this.WriteUTF8ResourceString(@__w, 49676, 454, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 58551, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 58576, 390, true);
            this.WriteUTF8ResourceString(@__w, 50130, 390, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 58966, 38, false);
            @__w.Write(LS.Tr.Do("No notifications", true));
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 59004, 72, true);
            // After the empty-list row, the notifications icon src is rebuilt from PathPrefix.
            @__w.Write(".<\\/td><\\/tr>');\n                $('#notifications a img').attr('src', '");
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 59076, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 59101, 797, true);
            this.WriteUTF8ResourceString(@__w, 50520, 797, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 59898, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 59923, 357, true);
            this.WriteUTF8ResourceString(@__w, 51317, 357, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 60280, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 60305, 816, true);
            this.WriteUTF8ResourceString(@__w, 51674, 816, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 61121, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 61146, 466, true);
            this.WriteUTF8ResourceString(@__w, 52490, 466, true);
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 61612, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.@__TraceEnd(@__w);
            this.@__TraceBegin(@__w, 61637, 915, true);
            // The final chunk ends at 52956 + 915 = 53871, the highest resource position this
            // method reads.
            this.WriteUTF8ResourceString(@__w, 52956, 915, true);
            this.@__TraceEnd(@__w);
        }
        
        /// <summary>
        /// Runs early in the page lifecycle, and the order matters. The base initialization runs
        /// first. The string resource pointer must then be set before any WriteUTF8ResourceString
        /// call in the render delegate. The control tree, the dependencies and input validation
        /// follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The static handle is shared by all instances. The offset 0 means the render offsets
            // count from the start of that resource.
            this.SetStringResourcePointer(global::ASP.js_main_master_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.js_main_master_js_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of request collections, such as
            // Request["webversion"] during render, are checked by ASP.NET.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer for this page type. The framework uses it as the page's type
        /// hash code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1946064946;
        }
        
        /// <summary>
        /// Passes straight to the base Page pipeline, which runs FrameworkInitialize and later
        /// invokes the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looks up a public method by name on the TraceHelpers type. Type.GetType is called with
        /// throwOnError false, so if the helper assembly cannot be loaded, the result is null
        /// instead of an exception.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type falls through to a null return, which the trace wrappers treat as
            // "tracing off".
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Both method handles are resolved once, when the type's static fields initialize. A null
        /// handle turns every begin or end trace call into a no-op, apart from building its
        /// argument array.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.js_main_master_js_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.js_main_master_js_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Invoke is called with a null target, so the helper runs as a static method. It receives
        /// the five-element array built by __TraceBegin.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.js_main_master_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.js_main_master_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same null guard as the begin wrapper, here applied to the one-element array from
        /// __TraceEnd.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.js_main_master_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.js_main_master_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}
