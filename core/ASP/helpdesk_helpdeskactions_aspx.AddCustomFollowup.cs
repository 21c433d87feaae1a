/*
 * Builds four popup HtmlForm controls for the helpdesk actions page and writes the markup inside
 * three of them. Each __BuildControl method creates an HtmlForm, stores it in the page field of
 * the same name, sets its ID and the frmConfigPopup class, and registers a render delegate. When
 * the form renders, that delegate writes literal HTML strings mixed with values obtained at render
 * time. Every written chunk is bracketed by __PageInspector_EndRenderTracing and
 * __PageInspector_BeginRenderTracing calls. The template form also reads its category rows during
 * rendering, so its dropdown reflects the table as it stands at each render.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class helpdesk_helpdeskactions_aspx : helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the follow-up popup form. DebuggerNonUserCodeAttribute makes the debugger step
        /// over this method rather than into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmAddCustomFollowup() {
            // The local is returned at the end, so the caller receives the same instance that is
            // stored in the page field.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned before the form is configured. Page code that reads
            // frmAddCustomFollowup therefore refers to this exact control.
            this.frmAddCustomFollowup = @__ctrl;
            // The server ID is the value from which the rendered form's id attribute is derived.
            @__ctrl.ID = "frmAddCustomFollowup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The HtmlForm still writes its own form tag. The delegate supplies only the content
            // between the tags, so the fields below appear inside this form rather than anywhere
            // else on the page.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmAddCustomFollowup));
            // The trace data for the control itself holds the form, a null, two integers and
            // false. It is handed to __PageInspector_SetTraceData before the form is returned.
            object[] @__tracingData = new object[] {
                    @__ctrl,
                    null,
                    313113,
                    70,
                    false};
            // This runs once per build. It is separate from the Begin/End calls that wrap each
            // chunk at render time.
            __PageInspector_SetTraceData(@__tracingData);
            // No Method is set on this form, so HtmlForm's default of post applies.
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a one-row table: a label, a numeric text box custfol, a second label, and a
        /// hidden followupdate input. Each write sits between an End call and a Begin call. The
        /// flag is true before literal HTML and false before values computed at render time.
        /// </summary>
        private void __RenderfrmAddCustomFollowup(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // This End call comes before any Begin in this method. The form's render tracing
            // therefore starts from whatever state existed when the delegate was entered.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313183,
                        67,
                        true});
            // Opens the table and the first label. The label text itself comes from the next
            // write.
            __w.Write("\n<table>\n    <tr>\n        <td>\n            <label>\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313250,
                        32,
                        false});
            // The label text is whatever LS.Tr.Do returns for "Follow up within" with an empty
            // argument array. It is written without HTML encoding.
            __w.Write(LS.Tr.Do("Follow up within", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313282,
                        214,
                        true});
            // custfol is the only named field in this form, so it is the one value a standard post
            // submits. The classes digits, stylish and required are plain class names here; this
            // method performs no validation of its own.
            __w.Write("</label>\n        </td>\n        <td>\n            <input type=\"text\" class=\"digits stylish required\" id=\"custfol\" name=\"custfol\" style=\"width: 50px;" +
                    "\" />\n        </td>\n        <td>\n            <label>\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313496,
                        20,
                        false});
            // The second label, taken from LS.Tr.Do("days"), sits after the box. The row therefore
            // reads as the first label, then the number, then this label.
            __w.Write(LS.Tr.Do("days", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313516,
                        123,
                        true});
            // followupdate has an id but no name attribute. Browsers submit only named controls,
            // so its value is never posted with the form and is reachable only by id.
            __w.Write("</label>\n        </td>\n        <td>\n            <input type=\"hidden\" id=\"followupdate\" />\n" +
                    "        </td>\n    </tr>\n</table>\n");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        313639,
                        7,
                        false});
        }
        
        /// <summary>
        /// Creates the template popup form. Unlike the follow-up form, it sets method and encoding
        /// explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControladdtemplatefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addtemplatefrm = @__ctrl;
            @__ctrl.ID = "addtemplatefrm";
            // The form posts back explicitly; this matches HtmlForm's default, but here it is
            // stated directly.
            @__ctrl.Method = "post";
            // multipart/form-data lets the browser send file contents along with the text fields.
            // The "Add attachment" link written in this form's body depends on that encoding.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddtemplatefrm));
            object[] @__tracingData = new object[] {
                    @__ctrl,
                    null,
                    319195,
                    108,
                    false};
            __PageInspector_SetTraceData(@__tracingData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the template editor in this order: the name field, the text area, a hint listing
        /// substitution variables, a category dropdown filled from the database, and a Files row
        /// with an attachment link. The rest of that row comes from a stored resource block.
        /// </summary>
        private void __Renderaddtemplatefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // cats is filled during rendering, not when the form is built, so each render reads
            // the current category rows.
            System.Data.DataTable cats;
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319303,
                        1,
                        true});
            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319304,
                        87,
                        false});
            // The query passes an empty parameter array and has no ORDER BY, so the options appear
            // in whatever order the rows come back. The loop below needs each row to carry
            // categoryid and name columns.
            cats = LS.DB.ExecuteDataset("SELECT * FROM htbltemplatecategories", new System.Data.IDbDataParameter[0]);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319391,
                        126,
                        true});
            // Opens the first table, which sets the font family and size inline for every row
            // written below.
            __w.Write("\n<table cellpadding=\"2\" style=\"font-family: Arial, Helvetica, sans-serif; font-size: 12" +
                    "px\">\n    <tr>\n        <td>\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319517,
                        20,
                        false});
            // The "Name" label text is taken from LS.Tr.Do. A literal colon is written right after
            // it, at the start of the next chunk.
            __w.Write(LS.Tr.Do("Name", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319537,
                        195,
                        true});
            // The input is posted under the key name. It is marked required by class only, and its
            // width is fixed at 300px.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"name\" name=\"name\" style=\"width" +
                    ": 300px;\" class=\"required\" />\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n " +
                    "           ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319732,
                        20,
                        false});
            // The label for the template body; it is top-aligned because the cell next to it holds
            // a tall text area.
            __w.Write(LS.Tr.Do("Text", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319752,
                        213,
                        true});
            // The text area's id is templatetext but its posted name is text. Server-side readers
            // must use "text", while lookups by id must use "templatetext". The literal ends
            // partway through an img src attribute.
            __w.Write(":\n        </td>\n        <td>\n            <textarea rows=\"10\" cols=\"170\" style=\"resize: n" +
                    "one;\" id=\"templatetext\" name=\"text\" class=\"text required\"></textarea>\n        </td>" +
                    "\n    </tr>\n    <tr><td></td><td><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319965,
                        25,
                        false});
            // The return of LS.General.PathPrefix is written straight into the src before
            // "images/lightbulb.png". For example, a return of "/app/" yields
            // "/app/images/lightbulb.png". Nothing is inserted between the two parts.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        319990,
                        56,
                        true});
            // Closes the img tag and opens a blue span. The span holds both the hint text and the
            // variable list written next.
            __w.Write("images/lightbulb.png\"/><span style=\"color: blue\"> &nbsp;");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320046,
                        104,
                        false});
            // Only this label is passed through HttpUtility.HtmlEncode. Characters such as <, > or
            // & in the returned text show as text instead of being read as markup.
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Hint: You can add following variables to automaticly insert user and/or " +
                                "agent information", new object[] {
                                })));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320150,
                        215,
                        true});
            // The placeholders %USERNAME%, %USERCOMPANY%, %USEREMAIL%, %AGENTNAME% and
            // %AGENTEMAIL% are written as plain literal text. Nothing here substitutes them. The
            // span and row close here, and the Category label begins.
            __w.Write(" : <br/><br/>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;%USERNAME% , %USERCOMPANY%" +
                    " , %USEREMAIL% , %AGENTNAME% , %AGENTEMAIL%</span></td></tr>\n    <tr>\n        <td>\n     " +
                    "       <label for=\"category\">\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320365,
                        24,
                        false});
            // The Category label is tied by for="category" to the select opened next.
            __w.Write(LS.Tr.Do("Category", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320389,
                        104,
                        true});
            // The select's id and posted name are both category. The chosen option's value, a
            // categoryid, is what gets submitted.
            __w.Write(":</label>\n        </td>\n        <td>\n            <select id=\"category\" name=\"categ" +
                    "ory\">\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320493,
                        74,
                        false});
            // Writes one option per row. A row with categoryid 3 and name Hardware produces
            // <option value="3">Hardware</option>. With zero rows the select stays empty, and a
            // post sends no category value.
            foreach (System.Data.DataRow row in cats.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320567,
                            32,
                            true});
                __w.Write("\n                <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320599,
                            23,
                            false});
                // Write(object) outputs the value's string form. A DBNull categoryid becomes an
                // empty string, so the option value would be "".
                __w.Write(row["categoryid"]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320622,
                            23,
                            true});
                __w.Write("\">\n                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320645,
                            16,
                            false});
                // The visible option text is the row's name column, written as is. A DBNull name
                // renders as an empty option.
                __w.Write(row["name"]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320661,
                            26,
                            true});
                __w.Write("</option>\n                ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/helpdesk/HelpdeskActions.aspx",
                            320687,
                            7,
                            false});
            }
            // After the loop, this chunk closes the select and the first table. It then opens a
            // second table for the Files row.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320694,
                        204,
                        true});
            __w.Write("\n            </select>\n        </td>\n    </tr>\n</table>\n<table>\n    <tbody>\n     " +
                    "   <tr>\n            <td valign=\"top\">\n                <label for=\"templatefiles\" styl" +
                    "e=\"width: 55px;\">\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320898,
                        20,
                        false});
            // The Files label is tied by for="templatefiles" to an element with that id.
            __w.Write(LS.Tr.Do("Files", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        320918,
                        96,
                        true});
            // The literal ends inside the title attribute of the ButtonBrowseOverlap link. The
            // next write supplies the tooltip text.
            __w.Write(":</label>\n            </td>\n            <td>\n                <a id=\"ButtonBrowseOverlap\" ti" +
                    "tle=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321014,
                        96,
                        false});
            // The tooltip text from LS.Tr.Do goes directly inside the double-quoted title
            // attribute, without encoding.
            __w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at on" +
                                "ce", new object[] {
                                }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321110,
                        102,
                        true});
            // A literal period is appended before the closing quote, so the tooltip always ends
            // with ".". The literal then ends partway through the icon's src.
            __w.Write(".\" class=\"btn infoIcon\" style=\"min-width: 105px;margin-left:0px;margin-bottom: 5px;\"" +
                    "><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321212,
                        25,
                        false});
            // As for the lightbulb, the prefix is joined directly to "images/icon-paperclip.png"
            // to form the icon URL.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321237,
                        75,
                        true});
            // The icon is fixed at 16x16 and aligned with absbottom. A non-breaking space
            // separates it from the link text.
            __w.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp" +
                    ";");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321312,
                        30,
                        false});
            // The visible link text is the return of LS.Tr.Do("Add attachment").
            __w.Write(LS.Tr.Do("Add attachment", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321342,
                        282,
                        true});
            // WriteUTF8ResourceString copies 282 bytes, starting at offset 51291, from the page's
            // stored UTF-8 resource to the writer. The true flag marks that block as ASCII-only.
            // Its size matches the length given in the Begin call just before it, and it completes
            // the markup after the link text.
            this.WriteUTF8ResourceString(__w, 51291, 282, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        321624,
                        7,
                        false});
        }
        
        /// <summary>
        /// Creates the client popup form. Like the template form, it uses post with
        /// multipart/form-data, so a chosen picture file can be sent along with the text fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControladdclientfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addclientfrm = @__ctrl;
            @__ctrl.ID = "addclientfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The client form's body is written by __Renderaddclientfrm whenever this form
            // renders.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddclientfrm));
            object[] @__tracingData = new object[] {
                    @__ctrl,
                    null,
                    322156,
                    106,
                    false};
            __PageInspector_SetTraceData(@__tracingData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a single table of client fields in this order: name, e-mail, picture,
        /// description, address, telephone, mobile, fax, company, department. Each field is posted
        /// under a name equal to its id. Only name and email carry the required class.
        /// </summary>
        private void __Renderaddclientfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322262,
                        126,
                        true});
            // Opens the table with the same inline font styling as the template form.
            __w.Write("\n<table cellpadding=\"2\" style=\"font-family: Arial, Helvetica, sans-serif; font-size: 12" +
                    "px\">\n    <tr>\n        <td>\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322388,
                        20,
                        false});
            // The Name label; its text comes from LS.Tr.Do and a colon follows in the next chunk.
            __w.Write(LS.Tr.Do("Name", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322408,
                        175,
                        true});
            // The name input has no fixed width, unlike the template form's name box. It carries
            // the required and nospecialsigns classes.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"name\" name=\"name\" clas" +
                    "s=\"required nospecialsigns\" />\n        </td>\n    </tr>\n    <tr>\n        <td>\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322583,
                        22,
                        false});
            // The E-mail label text is taken from LS.Tr.Do("E-mail").
            __w.Write(LS.Tr.Do("E-mail", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322605,
                        205,
                        true});
            // The email field adds the email class to required and nospecialsigns, and is fixed at
            // 240px wide.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"email\" name=\"emai" +
                    "l\" class=\"required email nospecialsigns\" style=\"width: 240px;\" />\n        </td>\n    <" +
                    "/tr>\n    <tr>\n        <td>\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322810,
                        23,
                        false});
            // The Picture row that follows shows the current image and a link for choosing a new
            // one.
            __w.Write(LS.Tr.Do("Picture", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322833,
                        98,
                        true});
            // The picbox image is fixed at 100x100 with an empty alt. The literal ends partway
            // through its src, which the next two writes continue.
            __w.Write(":\n        </td>\n        <td>\n            <img width=\"100\" height=\"100\" class=\"pi" +
                    "cbox\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322931,
                        25,
                        false});
            // The prefix starts the picbox src. The remainder of that URL comes from the resource
            // block written next.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        322956,
                        308,
                        true});
            // Copies 308 bytes from offset 51573 of the page's UTF-8 resource, marked ASCII-only.
            // It finishes the picbox markup and opens the link whose text is "New picture"; the
            // </a> written later closes that link.
            this.WriteUTF8ResourceString(__w, 51573, 308, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323264,
                        25,
                        false});
            // The second prefix begins the src of the small images/108.png icon inside that link.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323289,
                        79,
                        true});
            // The icon is shifted 3px left with an inline margin, and a non-breaking space
            // separates it from the link text.
            __w.Write("images/108.png\" border=\"0\" style=\"margin-left: -3px;\" align=\"absbottom\"/>&nbsp" +
                    ";");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323368,
                        27,
                        false});
            // The link text is the return of LS.Tr.Do("New picture"). The link is closed in the
            // next chunk.
            __w.Write(LS.Tr.Do("New picture", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323395,
                        76,
                        true});
            // Closes the picture link and its row. It opens the Description row, which is
            // top-aligned for the multi-line box.
            __w.Write("</a>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323471,
                        27,
                        false});
            // The Description label text comes from LS.Tr.Do("Description").
            __w.Write(LS.Tr.Do("Description", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323498,
                        212,
                        true});
            // Description is a three-row text area, posted under description. It has no required
            // class, so it may be left empty.
            __w.Write(":\n        </td>\n        <td>\n            <textarea id=\"description\" name=\"descr" +
                    "iption\" rows=\"3\" cols=\"40\" class=\"nospecialsigns\"></textarea>\n        </td>\n    </t" +
                    "r>\n    <tr>\n        <td valign=\"top\">\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323710,
                        23,
                        false});
            // The Address label heads another three-row text area.
            __w.Write(LS.Tr.Do("Address", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323733,
                        191,
                        true});
            // The address text area mirrors description: 3 rows by 40 columns, optional, and
            // classed nospecialsigns.
            __w.Write(":\n        </td>\n        <td>\n            <textarea id=\"address\" name=\"address\" r" +
                    "ows=\"3\" cols=\"40\" class=\"nospecialsigns\"></textarea>\n        </td>\n    </tr>\n    <tr" +
                    ">\n        <td>\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323924,
                        25,
                        false});
            // The Telephone label text comes from LS.Tr.Do.
            __w.Write(LS.Tr.Do("Telephone", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        323949,
                        175,
                        true});
            // telephone is a plain single-line text input; no format class is applied beyond
            // nospecialsigns.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"telephone\" name=" +
                    "\"telephone\" class=\"nospecialsigns\"/>\n        </td>\n    </tr>\n    <tr>\n        <td>" +
                    "\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324124,
                        22,
                        false});
            // The Mobile label; its field follows the same pattern as telephone.
            __w.Write(LS.Tr.Do("Mobile", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324146,
                        169,
                        true});
            // mobile is posted under mobile; it is optional and has no width set.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"mobile\" name=\"m" +
                    "obile\" class=\"nospecialsigns\"/>\n        </td>\n    </tr>\n    <tr>\n        <td>\n     " +
                    "       ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324315,
                        19,
                        false});
            // The Fax label text is taken from LS.Tr.Do("Fax").
            __w.Write(LS.Tr.Do("Fax", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324334,
                        164,
                        true});
            // fax is optional and single-line, classed nospecialsigns like the other contact
            // fields.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"fax\" name=\"fax\" " +
                    "class=\"nospecialsigns\" />\n        </td>\n    </tr>\n    <tr>\n        <td>\n            " +
                    "");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324498,
                        23,
                        false});
            // The Company label text comes from LS.Tr.Do.
            __w.Write(LS.Tr.Do("Company", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324521,
                        184,
                        true});
            // company is a single-line input. The following Department row is top-aligned because
            // its field is a text area.
            __w.Write(":\n        </td>\n        <td>\n            <input type=\"text\" id=\"company\" name=\"comp" +
                    "any\" class=\"nospecialsigns\"/>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"to" +
                    "p\">\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324705,
                        26,
                        false});
            // The Department label text is taken from LS.Tr.Do("Department").
            __w.Write(LS.Tr.Do("Department", new object[] {
                            }));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324731,
                        172,
                        true});
            // department is a two-row text area. This chunk also closes the table, ending the
            // client form's body.
            __w.Write(":\n        </td>\n        <td>\n            <textarea id=\"department\" name=\"departme" +
                    "nt\" rows=\"2\" cols=\"40\" class=\"nospecialsigns\"></textarea>\n        </td>\n    </tr>\n<" +
                    "/table>\n");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/helpdesk/HelpdeskActions.aspx",
                        324903,
                        7,
                        false});
        }
        
        /// <summary>
        /// Creates the team-change popup form. Neither Method nor Enctype is set, so the form posts
        /// by HtmlForm's default and the browser uses its default URL-encoded form encoding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmChangeteams() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in frmChangeteams before configuration, so page code that reads that field
            // gets this instance.
            this.frmChangeteams = @__ctrl;
            @__ctrl.ID = "frmChangeteams";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The body of this form is produced by __RenderfrmChangeteams when the form renders.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmChangeteams));
            // The trace data follows the same layout as the other forms: the control, a null, two
            // integers and false.
            object[] @__tracingData = new object[] {
                    @__ctrl,
                    null,
                    331979,
                    64,
                    false};
            __PageInspector_SetTraceData(@__tracingData);
            // The caller receives the configured form, with its trace data already recorded.
            return @__ctrl;
        }
    }
}
