/*
 * Builds three post-back HtmlForm controls, each posting as multipart/form-data with the
 * frmConfigPopup class, and gives each a render delegate that writes its inner markup straight to
 * the HtmlTextWriter. Two forms are kept in the page fields submitemailfrm and selecttemplatefrm;
 * the middle form gets no ID and no field. Every render method writes its markup in segments.
 * Before each segment it ends the open Page Inspector trace span and begins a new one. The new
 * span carries the page path, a start offset, a length, and a flag that is true for fixed markup
 * and false for computed output or code.
 */
namespace ASP {
    using System.Linq;

    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlsubmitemailfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.submitemailfrm = @__ctrl;
            @__ctrl.ID = "submitemailfrm";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Enctype = "multipart/form-data";

#line 108 ""
            // Hands all rendering of the form's children to __Rendersubmitemailfrm, so the form
            // draws its body from that method.
            @__ctrl.SetRenderMethodDelegate(
#line default
#line hidden
            new System.Web.UI.RenderMethod(this.@__Rendersubmitemailfrm));
            // Packs the control, a null entry, the start offset, the length and a false flag for
            // __PageInspector_SetTraceData.
            object[] __tracepointData =  new object[] {
                                                        @__ctrl, 
                                                        null, 
                                                        252056, 108, false};

#line 108 ""
            this.__PageInspector_SetTraceData(__tracepointData);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a three-column table: a greeting to the current user, a divider row, then email
        /// and language labels beside a language select. Spans run back to back, so each offset
        /// plus its length gives the next offset: 252164 + 78 = 252242.
        /// </summary>
        private void __Rendersubmitemailfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252164, 78, true);
            @__w.Write("\n<table>\n    <tr>\n        <td colspan=\"3\">\n            <span>\n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252242, 22, false);

#line 72 "..\..\helpdesk\HelpdeskActions.aspx"
 __w.Write(LS.Tr.Do("Welcome", new object[0]));

#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252264, 17, true);
            @__w.Write("\n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252281, 34, false);

#line 73 "..\..\helpdesk\HelpdeskActions.aspx"
 // The display name goes through HtmlEncode, so characters such as < or & in a user's name show up
 // as text, not markup.
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().Displayname));

#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252315, 50, true);
            @__w.Write(".</span><br />\n            <span>\n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252365, 73, false);

#line 75 "..\..\helpdesk\HelpdeskActions.aspx"
 __w.Write(LS.Tr.Do("Before you can proceed we need to know a few things of you", new object[0]));

#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252438, 253, true);
            @__w.Write(".</span>\n        </td>\n    </tr>\n    <tr>\n        <td colspan=\"3\">\n            <div class=\"lijntje\" style=\"margin: 10px 0\">\n            </div>\n        </td>\n    </tr>\n    <tr>\n        <td style=\"padding-right: 50px;\">\n            <span>\n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252691, 23, false);

#line 82 "..\..\helpdesk\HelpdeskActions.aspx"
 __w.Write(LS.Tr.Do("Email", new object[0]));

#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 252714, 296, true);

#line 82 "..\..\helpdesk\HelpdeskActions.aspx"
 // Writes a block of stored markup from the page's resource data rather than an inline literal.
 // The 296 passed here matches the length of the span opened just before it.
 base.WriteUTF8ResourceString(__w, 47272, 296, true); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253010, 26, false);
            @__w.Write(LS.Tr.Do("Language", new object[0]));
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253036, 111, true);
            @__w.Write("\n        </td>\n        <td>\n            <select id=\"language\" name=\"language\">                \n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253147, 247, false);
            // The default language is looked up once, before the loop, and is only compared by
            // Code inside it.
            LS.Models.LanguageModel def = LS.Controllers.TranslationController.GetDefaultLanguage();
            // The cached value is cast to a dictionary keyed by int, and only entries with Enabled
            // set become options. If the cache returns null, the cast gives null and Where throws
            // ArgumentNullException before any option is written.
            foreach (var lang in ((System.Collections.Generic.Dictionary<int, LS.Models.LanguageModel>)LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.Languages)).Where(x => x.Value.Enabled))
            {
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253394, 32, true);
                @__w.Write("\n                <option value=\"");
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253426, 25, false);
                // The option value is the language Id, so the posted language field carries an Id
                // even though selection below is decided by Code.
                @__w.Write((lang.Value.Id));
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253451, 2, true);
                @__w.Write("\" ");
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253453, 54, false);
                // An option is marked selected when its Code equals the default's Code. If no
                // enabled language has that code, no option is marked and the browser shows the
                // first one.
                if (lang.Value.Code == def.Code) {
                    __PageInspector_EndRenderTracing(@__w);
                    __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253507, 40, true);
                    @__w.Write("selected=\"selected\"\n                    ");
                    __PageInspector_EndRenderTracing(@__w);
                    // Opens a span for the closing brace of the if, so the trace spans keep the
                    // same pairing whether or not the branch ran.
                    __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253547, 6, false);
                }
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253553, 22, true);
                @__w.Write(">\n                    ");
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253575, 25, false);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(lang.Value.Name));
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253600, 26, true);
                @__w.Write("</option>\n                ");
                __PageInspector_EndRenderTracing(@__w);
                __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253626, 7, false);
            }
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253633, 56, true);
            @__w.Write("\n            </select>\n        </td>\n    </tr>\n</table>\n");
            __PageInspector_EndRenderTracing(@__w);
            // Leaves one span open at the end of the method; no matching End call follows inside
            // it.
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253689, 7, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";

#line 113 ""
            // Registers __Render__control2 as the form's body renderer, the same way the named
            // forms do.
            @__ctrl.SetRenderMethodDelegate(
#line default
#line hidden
            new System.Web.UI.RenderMethod(this.@__Render__control2));
            object[] __tracepointData =  new object[] {
                                                        @__ctrl, 
                                                        null, 
                                                        253776, 88, false};

#line 113 ""
            this.__PageInspector_SetTraceData(__tracepointData);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders a single-row table with a translated ticket number label and a text input named
        /// ticknr. That name is the key the value posts under.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253864, 80, true);
            @__w.Write("\n<table>\n    <tr>\n        <td>\n            <label for=\"ticknr\">\n                ");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253944, 29, false);

#line 117 "..\..\helpdesk\HelpdeskActions.aspx"
 __w.Write(LS.Tr.Do("Ticket number", new object[0]));

#line default
#line hidden
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 253973, 147, true);
            // The input carries class "required", and its id matches the label's for attribute, so
            // clicking the label focuses the box.
            @__w.Write(":</label>\n        </td>\n        <td>\n            <input type=\"text\" class=\"required\" id=\"ticknr\" name=\"ticknr\" />\n        </td>\n    </tr>\n</table>\n");
            __PageInspector_EndRenderTracing(@__w);
            __PageInspector_BeginRenderTracing(@__w, "/helpdesk/HelpdeskActions.aspx", 254120, 7, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlselecttemplatefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.selecttemplatefrm = @__ctrl;
            @__ctrl.ID = "selecttemplatefrm";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Enctype = "multipart/form-data";
            // Only this form adds an inline style, fixing its width at 550px on top of what the
            // frmConfigPopup class gives.
            @__ctrl.Attributes["style"] = "width: 550px;";

#line 133 ""
            // Its body comes from __Renderselecttemplatefrm, passed as the render delegate.
            @__ctrl.SetRenderMethodDelegate(
#line default
#line hidden
            new System.Web.UI.RenderMethod(this.@__Renderselecttemplatefrm));
            // The trace data follows the same five-entry layout as the other forms, with this
            // form's own offset and length.
            object[] __tracepointData =  new object[] {
                                                        @__ctrl, 
                                                        null, 
                                                        263320, 133, false};

#line 133 ""
            this.__PageInspector_SetTraceData(__tracepointData);

#line default
#line hidden
            return @__ctrl;
        }
    }
}
