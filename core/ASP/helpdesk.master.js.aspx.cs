/*
 * Serves the help desk master page's client script. The page sets a JavaScript content type, UTF-8
 * encoding and no view state. Its render delegate then writes one long script, mixing fixed text
 * from a shared string resource with values computed for each request: the path prefix, translated
 * labels, the current user's language, date format and agent status, and the query-string switches
 * aa, customheader and agent. FrameworkInitialize connects the pieces in order: it points the page
 * at the resource loaded once by the constructor, builds the control tree that registers
 * __Render__control1, and adds file dependencies. Every written segment is wrapped in Page
 * Inspector tracing calls, which do nothing when the tracing helper type cannot be loaded.
 */
using System;
namespace ASP {
    
    
    /// <summary>
    /// Page handler whose only output is script text. It holds a read-only session, so session data
    /// can be read while rendering but this request does not take the exclusive session lock.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_helpdesk_master_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        
        #line 1 "~/js/helpdesk.master.js.aspx"
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if a different profile type is
        /// configured, the cast throws InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops the page from wiring Page_Load-style handlers by method name, so
        /// all output comes from the render delegate registered in __BuildControlTree.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to the application's global_asax type, giving typed
        /// access to its members; a different application class would make the cast throw.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Called from FrameworkInitialize with this page as __ctrl. It adds no child controls. It
        /// only sets response properties, runs culture setup and installs the render delegate, so
        /// the response body is exactly what __Render__control1 writes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlTree(js_helpdesk_master_js_aspx __ctrl) {
            
            #line 2 "~/js/helpdesk.master.js.aspx"
   // Without this the response would go out as text/html, and browsers loading it through a script
   // tag could reject or misread it.
   __ctrl.ContentType = "text/javascript"; 
            
            #line default
            #line hidden
            
            #line 1 "~/js/helpdesk.master.js.aspx"
   // Matches the UTF-8 chunks that WriteUTF8ResourceString emits during rendering, so translated
   // text and literal script share one encoding.
   __ctrl.ResponseEncoding = "utf-8"; 
            
            #line default
            #line hidden
            
            #line 1 "~/js/helpdesk.master.js.aspx"
 // The output is script, not a form, so no view state hidden field must appear in it; the doubled
 // semicolon is only an empty statement.
 __ctrl.EnableViewState = false;; 
            
            #line default
            #line hidden
            
            #line 1 "~/js/helpdesk.master.js.aspx"
 // With no form or postback in the output, there is nothing for event validation to check.
 __ctrl.EnableEventValidation = false; 
            
            #line default
            #line hidden
            // Culture setup runs here, before the render delegate can ever be called, so any
            // culture it sets is in place when translations and formats are written.
            this.InitializeCulture();
            
            #line 1 "~/js/helpdesk.master.js.aspx"
 // Replaces normal child-control rendering with __Render__control1; the page's Render phase calls
 // that method with the response writer.
 __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1)); 
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Writes the script strictly in sequence, alternating fixed text with computed values.
        /// Each segment sits between a begin and an end tracing call, whose arguments are the
        /// writer, the source path, a start position, a length and a flag that is true for fixed
        /// text and false for code. Positions follow on from each other: the segment at 503 of
        /// length 19 is followed by one at 522. Every begin has a matching end, and the last end is
        /// on the method's closing line.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Expires is in minutes, so 10080 is 7 × 24 × 60, one week. The output depends on the
            // query string and on the current user's language and date format, so the response is
            // also marked no-cache and browsers fetch it again on each use.
            object[] __tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 165, 30, false};__PageInspector_BeginRenderTracing(__tracingParameters);Response.Expires = 10080;
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);

            
        // Emits a name-to-number map for thirteen custom field kinds, 0 through 12. It also opens
        // the quoted string that the next write fills and the one after closes, forming the
        // webaccess flag.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 271, 232, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\n\nvar customFieldTypes = {Textbox : 0, Textarea : 1, Date : 2, Checkbox : 3, Combobox : 4, Radiobuttons : 5, Hyperlink : 6, Currency : 7, Numeric : 8, Time : 9, ColorCombobox : 10, DateTime : 11, MultiSelect : 12};\nvar webaccess = '");
            
        // The aa parameter goes between the quotes HTML-encoded. When aa is missing, HtmlEncode
        // returns null, nothing is written, and webaccess compares '' with '1' and becomes false.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 503, 19, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode(Request["aa"]));

            
        // Starts the document-ready handler. When window.askforemail is set, it opens a dialog
        // that posts to the submitemail action, with the URL built from the path prefix written
        // next.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 522, 178, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("' == '1' ? true : false;\nvar nrjump = '';\nvar shorcutignore = false;\nvar shuvtabs = 0;\n\n$(document).ready(function() {\n\n    if(window.askforemail) \n    {\n        StandardDialog('");
            
        // The application path prefix is prepended to every relative URL in the script. The same
        // call recurs wherever a page or image path follows.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 700, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 725, 51, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("helpdesk/HelpdeskActions.aspx?action=submitemail','");
            
        // Translated dialog title placed inside a single-quoted script string.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 776, 36, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("Getting Started", true));

            
        // The dialog callback parses the server's JSON reply. A first cell of '-1' in the first
        // added row means the address already exists, and that case leads to a confirmation
        // prompt.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 812, 166, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("',function(data){\n            data = JSON.parse(data);\n            if (data.AddedRows[0][0] == '-1') {\n                var test;\n                CustomConfirmdialog('");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 978, 67, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("This email-address is already found in the database", true));

            
        // Joins the two translated sentences into one prompt; the following fixed text appends the
        // question mark.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1045, 2, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(". ");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1047, 76, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("Do you want to ask an administrator to assign it to you", true));

            
        // When the user confirms, the address taken from the second cell of the first added row is
        // posted to the asksubmitemail action.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1123, 121, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("?', function(conf2) {\n                    test = conf2;\n                    if (conf2) {\n                        $.post('");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1244, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1269, 142, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("helpdesk/HelpdeskActions2.aspx?action=asksubmitemail', { email: data.AddedRows[0][1] }, function() {\n                            CustomAlert('");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1411, 44, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("A request has been sent", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1455, 5, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(".', '");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1460, 24, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("Info", true));

            
        // Writes 339 bytes of the shared string resource starting at offset 51434. The length
        // matches the tracing call's, and the next chunk in the resource begins at 51434 + 339 =
        // 51773.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1484, 339, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 51434, 339, true);
            
        // Message shown in the branch where the confirmation is not taken.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1823, 106, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("This email-address is already assigned to another user! Please enter another email-address", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1929, 5, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("!', '");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1934, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("Info", true));

            
        // If the first cell is not '-1', the page reloads. After the dialog block, #hdMenuLeft is
        // sized to the window height minus the offset written next, in pixels.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 1959, 175, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("', 'info');\n                return false;\n            }\n            else window.location.reload();\n        });\n    }\n\n    $('#hdMenuLeft').css('height', $(window).height() - '");
            
        // The offset is 136 only when aa is not "1" and customheader is "1"; in every other case
        // it is 104. For example, aa=1 with customheader=1 gives 104. In the script, subtracting
        // the quoted number coerces it to a number.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2134, 79, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(Request["aa"] != "1" && Request["customheader"] == "1" ? "136" : "104");

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2213, 32, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("' + 'px');\n                \n    ");
            
        // Which script text is emitted depends on the request's agent parameter, checked on the
        // server while rendering, not in the browser.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2245, 34, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            // For agent=1 the open-ticket tab is moved before the last item in #tickettabs; any
            // other value, or no parameter, moves it after the last item.
            if (Request["agent"] == "1")           
            {
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2279, 87, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\n        $('#tickettabs > li:last').before($('.opentickettab').parent().parent());\n    ");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2366, 17, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            }
            else
            {
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2383, 86, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\n        $('#tickettabs > li:last').after($('.opentickettab').parent().parent());\n    ");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2469, 5, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            }
            
        // Shows the moved tab's inner divs and triggers a window resize so resize handlers
        // recompute layout, then removes #tickstonewtab when jQuery's browser check reports
        // Chrome.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2474, 203, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\n    $('.opentickettab').parent().parent().find('div').show();\n\n                \n    $(window).trigger('resize');\n                \n    if($.browser.chrome) $('#tickstonewtab').remove();\n            \n    ");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2677, 34, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            // A second agent-only block. It is emitted only for agent=1, so other requests get a
            // script without the ticket handling it sets up, which ends by loading Tickets.aspx
            // with an incrementing fid and setting window.isActive.
            if (Request["agent"] == "1")
                {
            
        // Resource chunk of 990 bytes at offset 51773; the path prefixes that follow fill URLs it
        // leaves open.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 2711, 990, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 51773, 990, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 3701, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 3726, 559, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 52763, 559, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 4285, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 4310, 171, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("helpdesk/Tickets.aspx?fid=' + (teller++));\n\t                    });\n\t                }\n\t            });\n                window.isActive = true;\n\t        }\n        });\n    ");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 4481, 6, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            }
            
        // Shared script resumes for every request, continuing directly from the previous resource
        // offset: 52763 + 559 = 53322.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 4487, 668, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 53322, 668, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 5155, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 5180, 751, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 53990, 751, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 5931, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 5956, 301, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 54741, 301, true);
            
        // Same offset rule as for #hdMenuLeft, 136 or 104, applied to an element selected in the
        // preceding fixed text.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 6257, 79, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(Request["aa"] != "1" && Request["customheader"] == "1" ? "136" : "104");

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 6336, 68, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("' + 'px');\n    $('#filtersdiv').css('height', $(window).height() - '");
            
        // #filtersdiv uses the same condition but subtracts 135 or 102.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 6404, 79, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(Request["aa"] != "1" && Request["customheader"] == "1" ? "135" : "102");

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 6483, 706, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 55042, 706, true);
            
        // The current user's language code, HTML-encoded, becomes a key into
        // field.NameTranslations. The four writes from here test and read the name translation,
        // then test and read the label translation; when a key is absent, the script falls back to
        // field.Name.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7189, 27, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode((object)LS.User.Current().Lang));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7216, 50, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\"]) {\n        fieldName = field.NameTranslations[\"");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7266, 27, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode((object)LS.User.Current().Lang));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7293, 113, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\"];\n    } else {\n        fieldName = field.Name;\n    }\n\n    var labelText;\n\n    if (field.LabelTextTranslations[\"");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7406, 27, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode((object)LS.User.Current().Lang));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7433, 55, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\"]) {\n        labelText = field.LabelTextTranslations[\"");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7488, 27, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode((object)LS.User.Current().Lang));

            
        // A 3106-byte resource chunk, followed twice by the translated "None selected" text, each
        // placed inside script strings.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 7515, 3106, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 55748, 3106, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 10621, 34, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("None selected", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 10655, 1168, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 58854, 1168, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 11823, 34, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("None selected", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 11857, 501, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 60022, 501, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 12358, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        // Two resource chunks written back to back, the second starting where the first ends:
        // 60523 + 1460 = 61983.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 12383, 1460, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 60523, 1460, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 14301, 3224, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 61983, 3224, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 17525, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 17550, 479, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 65207, 479, true);
            
        // The user's date format goes into the date picker's dateFormat option. The week's first
        // day comes from window.firstDayOfWeek, which the script reads in the browser.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 18029, 36, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.User.Current().JDateFormat);

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 18065, 229, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("\',\n        firstDay: window.firstDayOfWeek\n    });\n}\n\nfunction setTimePickers() {\n    $(\".timepicker\").LSTimePicker();\n}\n            \nfunction setDateTimePickers() {\n    $(\".datetimepicker\").datetimepicker({\n        dateFormat: \'");
            
        // The date-time picker receives the same user date format, HTML-encoded here.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 18294, 34, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().JDateFormat));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 18328, 999, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 65686, 999, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 19327, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 19352, 9722, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 66685, 9722, true);
            
        // TextWriter.Write(bool) emits "True" or "False". This value comes from the current user
        // object, not from the agent query parameter that gates the agent-only blocks.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 29074, 32, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.User.Current().IsAgent());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 29106, 594, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 76407, 594, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 29700, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 29725, 7659, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 77001, 7659, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 37384, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 37409, 16046, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 84660, 16046, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53455, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        // On mouseover, the close icons on tabs switch to the small image; on mouseout they switch
        // back to close.png. Both paths carry the path prefix.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53480, 150, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("images/closesmall.png'); \n});\n$(document).on('mouseout', '.closefiltertab, .closetab, .closingtab', function() {\n    $(this).find('img').attr('src', '");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53630, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53655, 38, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("images/close.png'); \n});\n            \n");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53693, 35, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            // The third agent-only block, a 1162-byte resource chunk, emitted only when agent is
            // "1".
            if (Request["agent"] == "1")
                {
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 53728, 1162, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 100706, 1162, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 54890, 7, false};__PageInspector_BeginRenderTracing(__tracingParameters);
            }
            
        // Shared script resumes. It builds the empty notifications state: a table row with the
        // translated "No notifications" text and the grey bell image.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 54897, 950, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 101868, 950, true);
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 55847, 38, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("No notifications", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 55885, 60, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(".<\\/td><\\/tr>\');\n    $(\'#notifications a img\').attr(\'src\', \'");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 55945, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        // The empty state for unassigned tickets works the same way: it hides the count span,
        // appends a translated row and then swaps the icon.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 55970, 191, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write("images/bell_grey.png\');\n}\n        \nfunction disableUnassinged() {\n    $(\'#unassignedtickets span\').hide();\n    $(\'#unassignedticketsdiv table tbody\').append(\'<tr><td style=\"padding-left:5px\">");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 56161, 43, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.Tr.Do("No Unassigned Tickets", true));

            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 56204, 64, true};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(".<\\/td><\\/tr>\');\n    $(\'#unassignedtickets a img\').attr(\'src\', \'");
            
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 56268, 25, false};__PageInspector_BeginRenderTracing(__tracingParameters);__w.Write(LS.General.PathPrefix());

            
        // Final 775-byte resource chunk; the end-tracing call on the next line closes the last
        // traced segment.
        __PageInspector_EndRenderTracing(new object[] {__w});__tracingParameters = new object[] {__w, @"/js/helpdesk.master.js.aspx", 56293, 775, true};__PageInspector_BeginRenderTracing(__tracingParameters);this.WriteUTF8ResourceString(__w, 102818, 775, true);
        __PageInspector_EndRenderTracing(new object[] {__w});}
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all requests. Both fields
        /// stay null if the tracing assembly or method is not found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the assembly
        /// or type cannot be loaded, and GetMethod returns null for an unknown public method name.
        /// Either way the caller receives null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (helpersType != null)  {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// A null method makes this a no-op. Otherwise the static helper is invoked with no target,
        /// and the array's elements become its arguments.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null)  {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same null guard as the begin call; the array carries only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Order matters here. The resource pointer must be set before any WriteUTF8ResourceString
        /// call, the control tree registers the render delegate, and ValidateInput turns on request
        /// validation, so the later reads of the aa, customheader and agent parameters throw
        /// HttpRequestValidationException for values that look like markup.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(js_helpdesk_master_js_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(js_helpdesk_master_js_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// A fixed value identifying this page type to the framework.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override int GetTypeHashCode() {
            return -1962993123;
        }

        /// <summary>
        /// Delegates the whole request to the base page pipeline, which runs FrameworkInitialize
        /// and then rendering.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Set by the first constructed instance so the resource and dependencies are prepared once
        /// and then shared.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the resource block that every render reads slices from by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list registered on each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public js_helpdesk_master_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/js/helpdesk.master.js.aspx";
            if ((js_helpdesk_master_js_aspx.@__initialized == false)) {
                js_helpdesk_master_js_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/js/helpdesk.master.js.aspx";
                js_helpdesk_master_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                js_helpdesk_master_js_aspx.@__initialized = true;
            }
            // Set on every construction, not just the first: the request's script timeout becomes
            // 30000000 seconds.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}

#pragma warning restore 1591
