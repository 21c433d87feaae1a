/*
 * Serves a JavaScript file built fresh for each request. The page sets its content type to
 * text/javascript and turns off view state and event validation. It then hands all output to one
 * render method, which writes stored script text interleaved with values computed on the server.
 * Those values are path prefixes for URLs, pixel offsets chosen by the "customheader" request
 * value, the current user's date formats and ID, and phrases from LS.Tr.Do. Whether the current
 * user is an agent decides which of two script branches is emitted. The first instance loads
 * stored text and file dependencies into static fields, and FrameworkInitialize attaches them to
 * every instance before rendering.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class derived from LS.NoViewStatePage. Because it implements IReadOnlySessionState,
    /// requests it handles get session state in read-only mode. Its only output is the script
    /// written by the render delegate installed in __BuildControlTree.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_client_master_js_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState {
        
        /// <summary>
        /// Set to true once the first instance has filled the two static fields below. Later
        /// instances skip that work and reuse the shared values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's stored text read by ReadStringResource. FrameworkInitialize points each
        /// instance at it, and every WriteUTF8ResourceString call in the render method reads a
        /// slice of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list holding the page's own virtual path, built once. Each instance adds it
        /// through AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page instance, before FrameworkInitialize consumes the static fields that
        /// the first instance fills here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_client_master_js_aspx() {
            // The same virtual path is the single file dependency below. The tracing calls name it
            // without the leading tilde.
            this.AppRelativeVirtualPath = "~/js/Client.master.js.aspx";
            // One-time setup: the stored text is read and the dependency list built. The flag is
            // assigned only after both fields have been set.
            if ((global::ASP.js_client_master_js_aspx.@__initialized == false)) {
                global::ASP.js_client_master_js_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The dependency array has exactly one entry: the page itself.
                dependencies = new string[1];
                dependencies[0] = "~/js/Client.master.js.aspx";
                global::ASP.js_client_master_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.js_client_master_js_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows about 347 days
            // (30,000,000 / 86,400 ≈ 347.2) before the request times out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the current context's profile. The explicit cast throws if a non-null
        /// profile of another type is configured.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers found by method name, such as
        /// Page_Load. Page events here run only through overrides or explicit subscriptions.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax. The cast throws if the
        /// application instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Called once from FrameworkInitialize with this page as the argument. It sets response
        /// properties and installs the render delegate rather than adding child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.js_client_master_js_aspx @__ctrl) {
            // Browsers treat the output as script. The response encoding is UTF-8, the same
            // encoding WriteUTF8ResourceString uses for the stored blocks.
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            // The output is a script rather than a posted-back form, so view state and event
            // validation are switched off here.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Runs InitializeCulture, which the base classes may override, before any output is
            // produced.
            this.InitializeCulture();
            // The page has no child controls, so this delegate writes the whole response when the
            // page renders.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the script strictly in order: long literal blocks via WriteUTF8ResourceString,
        /// short literals via Write, and server values between them. Each piece is wrapped in a
        /// Begin/End tracing pair. The Begin arguments are the writer, the file path, the piece's
        /// position and length in the .aspx source, and a flag that is true for literal text and
        /// false for server code. Stored offsets run on contiguously: the first block starts at
        /// 272886 with length 259, and 272886 + 259 = 273145 is where the next one starts.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 165, 30, false});
                  // Expires is in minutes, so 10080 lets browsers keep the script for 7 days
                  // (10080 / 60 / 24).
                  Response.Expires = 10080; 
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 224, 259, true});
            // The length 259 matches the length in the tracing call just above. The same pairing
            // holds for every stored block in this method.
            this.WriteUTF8ResourceString(@__w, 272886, 259, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 483, 25, false});
            // The value of LS.General.PathPrefix is written wherever the script builds an
            // application URL. The text that follows supplies the relative part, such as
            // "helpdesk/Ticket.aspx" or "images/star.png" further down.
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 508, 716, true});
            this.WriteUTF8ResourceString(@__w, 273145, 716, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1224, 46, false});
            // Request["customheader"] looks the key up across the request's collections. A missing
            // key gives null, which is not "1", so the second value applies. With customheader=1
            // this writes 0, otherwise 10, inside parentheses that the next literal closes with ")
            // + 'px'".
            @__w.Write(Request["customheader"] == "1" ? 0 : 10);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1270, 97, true});
            @__w.Write(") + \'px\'});\n    $(\'#unassignedticketsdiv .rightmenuitemarrow\').css({\'right\' : userwidt" +
                    "h + 199 - (");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1367, 46, false});
            // Same test, giving 0 or 20. For a request without customheader the emitted code reads
            // "'right' : userwidth + 199 - (20) + 'px'", which the browser evaluates to userwidth
            // + 179 followed by px.
            @__w.Write(Request["customheader"] == "1" ? 0 : 20);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1413, 106, true});
            @__w.Write(") + \'px\'});\n    $(\'#emailservererrorsdiv .rightmenuitemarrow\').css({\'right\' : use" +
                    "rwidth + 232 + parseInt(\'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1519, 46, false});
            // The values are swapped here: 14 when customheader is 1, else 0. The number goes
            // inside the quoted argument of parseInt that the literal above opens, after
            // "userwidth + 232 +".
            @__w.Write(Request["customheader"] == "1" ? 14 : 0);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 1565, 767, true});
            this.WriteUTF8ResourceString(@__w, 273861, 767, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2332, 39, false});
            // Server-side branch on the current user. Agents get the script from here through the
            // stored block that ends before the closing brace, and other users get only the
            // SessionHeartbeat request in the else part. The tracing Begin just above is closed by
            // the End after the brace on the agent path, or by the End inside the else part
            // otherwise. Either way, each Begin meets one End.
            if (LS.User.Current().IsAgent()) { 
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2371, 28, true});
            // The agent script opens a $.getJSON call whose URL starts with the path prefix. The
            // rest of the URL and the callback come from the stored block after it.
            @__w.Write("\n                $.getJSON(\'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2399, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2424, 272, true});
            this.WriteUTF8ResourceString(@__w, 274628, 272, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2696, 31, false});
            // The user ID is HTML-encoded before it is placed into the script text.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().UserID));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 2727, 1082, true});
            this.WriteUTF8ResourceString(@__w, 274900, 1082, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 3809, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 3834, 152, true});
            // In each emitted notification row, the bell image name gets "_grey" unless the item's
            // IsNew is true. The C# "\\/" emits "\/", which JavaScript reads as "/" inside a
            // string.
            @__w.Write("images/bell\' + (this.IsNew ? \'\' : \'_grey\') + \'.png\" align=\"top\" style=\"margin: 1px 7px 7px; visibility: hidden;\"\\/><br\\/><img title=\"cle" +
                    "ar\" alt=\"\" src=\"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 3986, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4011, 212, true});
            @__w.Write("images/tick.png\" class=\"notificationcheck btn\" align=\"top\" style=\"margin: 1px 7px 7px;\"\\/><\\/td><\\/tr>\');\n" +
                    "                        text = \'<td width=\"100%\"><a class=\"stoppropagation\" style=\"display: block;\" href=\"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4223, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4248, 414, true});
            this.WriteUTF8ResourceString(@__w, 275982, 414, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4662, 23, false});
            // Phrase placed before the sender's name. The name itself is escaped in the browser by
            // passing it through jQuery's text() and reading it back with html().
            @__w.Write(LS.Tr.Do("by", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4685, 122, true});
            @__w.Write(" <b>\' + $(\'<div/>\').text(this.Name).html() + \'<\\/b>\') + \'<\\/div><div style=\"font-size: 11px;\">@\' + (lastda" +
                    "te == \'\' ? $.dateFormat.date(this.Date, \"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4807, 37, false});
            // The user's DateFormatTime is written inside double quotes as the format argument of
            // $.dateFormat.date. That format is used when the browser-side lastdate is empty.
            @__w.Write(LS.User.Current().DateFormatTime);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 4844, 635, true});
            this.WriteUTF8ResourceString(@__w, 276396, 635, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 5479, 38, false});
            // Text for an empty notification list, written inside a table cell. The literal after
            // it adds a period and ends the row.
            @__w.Write(LS.Tr.Do("No notifications", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 5517, 98, true});
            @__w.Write(".<\\/td><\\/tr>\');\n                    }\n                    $(\'#notificatio" +
                    "ns a img\').attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 5615, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 5640, 459, true});
            this.WriteUTF8ResourceString(@__w, 277031, 459, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6099, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6124, 169, true});
            @__w.Write("images/star.png\" alt=\"New\" width=\"16\" height=\"16\"\\/><\\/td>\';\n              " +
                    "          table += \'<td width=\"100%\"><a class=\"stoppropagation\" style=\"display: blo" +
                    "ck;\" href=\"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6293, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6318, 253, true});
            // Ticket link: TicketID goes into the tid query value and into the bold link text. The
            // Subject is escaped in the browser through jQuery text()/html() before insertion.
            @__w.Write("helpdesk/Ticket.aspx?tid=\' + this.TicketID + \'\"><b style=\"width: 100%;\">#\' + this.Ti" +
                    "cketID + \': \' + $(\'<div/>\').text(this.Subject).html() + \'<\\/b>\';\n                        table += \'<div s" +
                    "tyle=\"margin-top: 5px; color:\' + this.TypeColor + \';\"><img align=\"absbottom\" alt=\"" +
                    "\" src=\"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6571, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6596, 237, true});
            // Each ticket's Icon becomes part of the helpdesk/icons path, and its TypeName is
            // escaped through jQuery before display. TypeColor, set in the literal above, is
            // inserted into the style attribute as received.
            @__w.Write("helpdesk/icons/\' + this.Icon + \'\" width=\"16\" height=\"16\"\\/>&nbsp;\' + $(\'<div/>" +
                    "\').text(this.TypeName).html() + \'<\\/div>\';\n                        table += \'<d" +
                    "iv style=\"font-size: 11px; margin-top: 5px;\">@\' + $.dateFormat.date(this.Date, \"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6833, 37, false});
            // Same DateFormatTime value as in the notification rows, here used to format each new
            // ticket's Date.
            @__w.Write(LS.User.Current().DateFormatTime);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 6870, 749, true});
            this.WriteUTF8ResourceString(@__w, 277490, 749, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 7619, 34, false});
            // Empty-state text for the new-tickets table.
            @__w.Write(LS.Tr.Do("No new tickets", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 7653, 195, true});
            // Closes the tickets table and appends it to #unassignedticketsdiv. It then begins
            // setting the image source inside #unassignedtickets, whose prefix is written next.
            @__w.Write(".<\\/td><\\/tr>\';\n                    }\n                    $(\'#unassignedticke" +
                    "tsdiv\').append(table + \'<\\/tbody><\\/table><\\/div>\');\n                    $(\'#u" +
                    "nassignedtickets > a img\').attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 7848, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 7873, 486, true});
            this.WriteUTF8ResourceString(@__w, 278239, 486, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 8359, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 8384, 522, true});
            this.WriteUTF8ResourceString(@__w, 278725, 522, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 8906, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 8931, 412, true});
            this.WriteUTF8ResourceString(@__w, 279247, 412, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 9343, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 9368, 437, true});
            this.WriteUTF8ResourceString(@__w, 279659, 437, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 9805, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 9830, 325, true});
            this.WriteUTF8ResourceString(@__w, 280096, 325, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 10155, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 10180, 314, true});
            this.WriteUTF8ResourceString(@__w, 280421, 314, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 10494, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 10519, 501, true});
            this.WriteUTF8ResourceString(@__w, 280735, 501, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 11020, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 11045, 1793, true});
            this.WriteUTF8ResourceString(@__w, 281236, 1793, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 12838, 37, false});
            // The user's two moment.js formats go into the two arms of a browser-side if/else.
            // JMomentFormat goes into the first arm, whose start is in the stored block above.
            // JMomentShortTimeFormat goes into the else arm, which sets nextDateFormat and is
            // opened by the literal below.
            @__w.Write(LS.User.Current().JMomentFormat);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 12875, 89, true});
            @__w.Write("\';\n                            }else {\n                                nextD" +
                    "ateFormat = \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 12964, 46, false});
            @__w.Write(LS.User.Current().JMomentShortTimeFormat);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 13010, 619, true});
            this.WriteUTF8ResourceString(@__w, 283029, 619, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 13629, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 13654, 683, true});
            this.WriteUTF8ResourceString(@__w, 283648, 683, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 14337, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 14362, 716, true});
            this.WriteUTF8ResourceString(@__w, 284331, 716, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15078, 28, false});
            // Phrase for all-day reminders. The same phrase is written again further down for a
            // second case.
            @__w.Write(LS.Tr.Do("all day", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15106, 400, true});
            this.WriteUTF8ResourceString(@__w, 285047, 400, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15506, 23, false});
            @__w.Write(LS.Tr.Do("by", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15529, 209, true});
            // The reminder's user name is escaped in the browser with jQuery text()/html(). The
            // reminder Date is passed to moment and formatted with the short time format written
            // next.
            @__w.Write(" \' + $(\'<div/>\').text(data.EventReminders[j].User.Name).html() + \'</b>.\';\n                           " +
                    "     event += \'<b style=\"color: #334499; font-weight: normal; font-size: 11px;\">@\' +" +
                    " new moment(data.EventReminders[j].Date).format(\"");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15738, 45, false});
            @__w.Write(LS.User.Current().JMomentShortTimeFormat);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 15783, 693, true});
            this.WriteUTF8ResourceString(@__w, 285447, 693, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 16476, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 16501, 519, true});
            this.WriteUTF8ResourceString(@__w, 286140, 519, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 17020, 28, false});
            @__w.Write(LS.Tr.Do("all day", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 17048, 984, true});
            this.WriteUTF8ResourceString(@__w, 286659, 984, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 18032, 27, false});
            // Labels for the reminder's Snooze and Dismiss buttons, written into the stored markup
            // between literal parts.
            @__w.Write(LS.Tr.Do("Snooze", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 18059, 268, true});
            this.WriteUTF8ResourceString(@__w, 287643, 268, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 18327, 28, false});
            @__w.Write(LS.Tr.Do("Dismiss", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 18355, 1379, true});
            this.WriteUTF8ResourceString(@__w, 287911, 1379, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            // Opens tracing for the closing brace. On the agent path, the End after the else part
            // closes it.
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19734, 26, false});
              } 
            else { 
            // Non-agent path: this End closes the Begin opened just before the IsAgent test. The
            // emitted script only sends $.get to SessionHeartbeat.ashx.
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19760, 24, true});
            @__w.Write("\n                $.get(\'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19784, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19809, 47, true});
            @__w.Write("helpdesk/SessionHeartbeat.ashx\'); \n            ");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            // Opens tracing for the closing brace of the else part. The shared End below closes
            // it, so both branches leave exactly one trace open at the brace.
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19856, 7, false});
            } 
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19863, 31, true});
            // Both server branches rejoin here. The emitted literal closes a browser-side block
            // and opens its else with another $.get. In the browser, the agent or heartbeat
            // request runs only when the condition from the earlier stored block holds, and this
            // request runs otherwise.
            @__w.Write("\n        }\n        else $.get(\'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19894, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 19919, 416, true});
            this.WriteUTF8ResourceString(@__w, 289290, 416, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 20335, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 20360, 647, true});
            this.WriteUTF8ResourceString(@__w, 289706, 647, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 21007, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 21032, 1348, true});
            this.WriteUTF8ResourceString(@__w, 290353, 1348, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            // Two stored blocks written back to back with no server value between them. Their
            // offsets still follow each other: 290353 + 1348 = 291701.
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 23192, 992, true});
            this.WriteUTF8ResourceString(@__w, 291701, 992, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 24184, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 24209, 534, true});
            this.WriteUTF8ResourceString(@__w, 292693, 534, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 24743, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 24768, 344, true});
            this.WriteUTF8ResourceString(@__w, 293227, 344, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 25561, 311, true});
            this.WriteUTF8ResourceString(@__w, 293571, 311, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 25872, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 25897, 388, true});
            this.WriteUTF8ResourceString(@__w, 293882, 388, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 26285, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 26310, 841, true});
            this.WriteUTF8ResourceString(@__w, 294270, 841, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27151, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27176, 53, true});
            // Passes the jumptoticket action URL, and next a prompt phrase, to a browser-side
            // function. Its callback parses the reply as JSON and navigates only when Error is
            // falsy.
            @__w.Write("helpdesk/HelpdeskActions.aspx?action=jumptoticket\', \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27229, 36, false});
            @__w.Write(LS.Tr.Do("Go to ticket nr", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27265, 114, true});
            // JSON.parse throws in the browser if the reply is not valid JSON, so the callback
            // stops before the redirect.
            @__w.Write("\', function (data) {\n        var dat = JSON.parse(data);\n        if (!dat" +
                    ".Error) {\n            window.location = \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27379, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 27404, 868, true});
            this.WriteUTF8ResourceString(@__w, 295111, 868, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28272, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28297, 370, true});
            this.WriteUTF8ResourceString(@__w, 295979, 370, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28667, 38, false});
            // Same empty-notifications phrase as in the agent branch, here in the shared tail of
            // the script.
            @__w.Write(LS.Tr.Do("No notifications", true));
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28705, 68, true});
            @__w.Write(".<\\/td><\\/tr>\');\n            $(\'#notifications a img\').attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28773, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 28798, 753, true});
            this.WriteUTF8ResourceString(@__w, 296349, 753, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 29551, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 29576, 357, true});
            this.WriteUTF8ResourceString(@__w, 297102, 357, true);
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 29933, 25, false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
            this.__PageInspector_BeginRenderTracing(new object[5] { @__w, "/js/Client.master.js.aspx", 29958, 94, true});
            // Final literal: it requests the inactiveagenterror action and removes the clicked
            // element's parent, then ends the handler with "});".
            @__w.Write("helpdesk/HelpdeskActions2.aspx?action=inactiveagenterror\');\n    $(this).parent" +
                    "().remove();\n});");
            this.__PageInspector_EndRenderTracing(new object[1] { @__w});
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name. With throwOnError
        /// false, Type.GetType returns null when that assembly cannot be loaded. The ?. operator
        /// then yields a null MethodInfo instead of throwing, and the wrappers treat null as
        /// tracing switched off.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type helpers = global::System.Type.GetType(
                "Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", 
                throwOnError: false, 
                ignoreCase: false);

            return helpers?.GetMethod(helperName);
        }

        /// <summary>
        /// Resolved once during the type's static initialization. It is null when the helper type
        /// or method is unavailable.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Invokes BeginRenderTracing as a static method (null target) with the five-element array.
        /// It does nothing when the helper was not found. An exception inside the helper reaches
        /// the caller wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(obj: null, parameters: parameters);
            }
        }

        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Counterpart that closes the traced piece, taking only the writer. It is skipped the same
        /// way when the helper is missing.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(obj: null, parameters: parameters);
            }
        }
        
        /// <summary>
        /// Runs before the page events, and its order matters. The stored-text pointer is set
        /// before rendering reads slices from it. The control-tree build then sets the content type
        /// and installs the render delegate. Dependencies are added next, and ValidateInput runs
        /// last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the render method's offsets, starting at 272886, are measured from
            // the start of the shared stored block.
            this.SetStringResourcePointer(global::ASP.js_client_master_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.js_client_master_js_aspx.@__fileDependencies);
            // ValidateInput marks request collections to be checked when they are next read. The
            // Request["customheader"] lookup during rendering is therefore validated and throws
            // HttpRequestValidationException for input that ASP.NET request validation rejects.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value for every instance of this class.
            return -1892615788;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Defers entirely to the base page, which runs the lifecycle: FrameworkInitialize, the
            // page events, then rendering through the installed delegate.
            base.ProcessRequest(context);
        }
    }
}
