/*
 * Builds several HTML form controls for a ticket-content configuration page and renders the markup
 * inside some of them. Form1 and Form2 each get one fixed HTML literal as a child control. Form3,
 * typefieldform and frmchangetemplatetext get no children and instead get render delegates that
 * write their markup when the form renders. Form3 writes a select list from custom field type rows
 * plus five rows of color and value inputs. typefieldform runs two queries keyed on the request's
 * "id" value and writes an Available column of draggable fields and a Selected column.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Data;
    using System.Linq;

    public partial class configuration_ticketcontent_ticketcontentactions_aspx : global::configuration_TicketContent_TicketContentActions, global::System.Web.IHttpHandler {
        /// <summary>
        /// Creates Form1 as a multipart POST form with class frmConfigPopup and one literal child,
        /// then records trace data before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The page field and the local point to the same object, so the ID, method and
            // attributes set below are also visible through Form1.
            Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            // With multipart/form-data the browser posts the form's inputs as multipart parts
            // rather than as a URL-encoded body.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            System.Web.UI.LiteralControl __ctrl1;
            // The child literal comes from __BuildControl__control2 and is added through
            // AddParsedSubObject, which makes it the form's child so it renders inside the form
            // tags.
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The five-element array holds the control, a null, two integers and a flag, and it
            // goes to __PageInspector_SetTraceData unchanged.
            object[] __pageInspectorParameters = new object[5] { @__ctrl, null, 10178, 938, false };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Holds the static markup used inside Form2: a "priority" text input with class required,
        /// a swatch input colorSelect3 styled black on black, and a hidden "color" input that
        /// starts at #000000. The swatch input has an id but no name, so a submit posts only
        /// "priority" and the hidden "color" value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = " \n    <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-siz" +
"e:12px\">\n        <tr>\n            <td>Name:</td>\n            <td><input type=\"tex" +
"t\" id=\"priority\" name=\"priority\" class=\"required\"/></td>\n        </tr>\n        <tr>" +
"\n            <td>Color:</td>\n            <td><input type=\"text\" id=\"colorSelect3\" sty" +
"le=\"background-color: #000000; color: #000000; width: 50px; cursor: pointer;\"/></td>\n    " +
"    </tr>\n    </table>\n    <input type=\"hidden\" id=\"color\" name=\"color\" value=\"#000000\"/>\n";
            object[] __pageInspectorParameters = new object[5] { __ctrl, null, 12252, 513, true };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds Form2 the same way as Form1: multipart POST, class frmConfigPopup. Its only child
        /// is the literal from __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            Form2 = @__ctrl;
            @__ctrl.ID = "Form2";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorParameters = new object[5] { @__ctrl, null, 12153, 619, false };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Form3 has no parsed children. Its whole body comes from __RenderForm3, which
        /// SetRenderMethodDelegate makes the form call with its writer when it renders its
        /// contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm3() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            Form3 = @__ctrl;
            @__ctrl.ID = "Form3";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm3));
            object[] __pageInspectorParameters = new object[5] { @__ctrl, null, 17099, 99, false };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Writes Form3's body in three parts: option elements for the custom field types, five
        /// rows of color and value inputs, and an add-value-field link. The other markup between
        /// these parts comes from resource chunks written by WriteUTF8ResourceString.
        /// </summary>
        private void __RenderForm3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            string __virtualPath = "/configuration/TicketContent/TicketContentActions.aspx";
            // The same one-element end array is reused for every end-tracing call. Each chunk of
            // output sits between an end call for the previous segment and a begin call for its
            // own segment, so the method opens with an end call and returns with its last begin
            // call still open.
            object[] __endParameters = new object[1] { __w };
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17198, 570, true });
            base.WriteUTF8ResourceString(__w, 65840, 570, true);
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17768, 154, false });
            // Every row in the returned table must have "typeid" and "typename" columns. If the
            // table has no rows, no option elements are written, and the select gets only what the
            // surrounding resource chunks hold.
            DataTable fieldTypes = LS.Controllers.HDCustomFieldController.LoadCustomFieldTypes();
            foreach (DataRow row in fieldTypes.Rows) {
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17922, 40, true });
                __w.Write("\n                        <option value=\"");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17962, 19, false });
                // The type id becomes the option's value attribute, and the type name becomes its
                // visible text. Both are HTML-encoded so quotes or angle brackets in the data come
                // out as entities and cannot end the attribute or the element early.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["typeid"]));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17981, 2, true });
                __w.Write("\">");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 17983, 21, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["typename"]));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18004, 30, true });
                __w.Write("</option>\n                    ");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18034, 7, false });
            }
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18041, 342, true });
            base.WriteUTF8ResourceString(__w, 66410, 342, true);
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18383, 35, false });
            // Runs for i = 1 to 5, so exactly five input rows are written. Each pass writes i into
            // several names. With i = 3 the names are color3, color23 (from the literal prefix
            // "color2" plus "3") and val3, so the server can pair each value with its two color
            // entries by the shared index.
            for (int i = 1; i < 6; i++) {
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18418, 265, true });
                base.WriteUTF8ResourceString(__w, 66752, 265, true);
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18683, 8, false });
                // HtmlEncode of the integer gives just its decimal digits, so i lands as plain
                // text such as "3".
                __w.Write(System.Web.HttpUtility.HtmlEncode(i));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18691, 13, true });
                __w.Write("\" name=\"color");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18704, 8, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(i));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18712, 50, true });
                __w.Write("\"/><input type=\"hidden\" class=\"colors2\" id=\"color2");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18762, 8, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(i));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18770, 14, true });
                __w.Write("\" name=\"color2");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18784, 8, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(i));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 18792, 249, true });
                __w.Write("\"/>\n                                <div style=\"background-color: #ffffff;\"></div></div>\n                            </td>\n                            <td>\n                                <input style=\"width: 160px;\" type=\"text\" id=\"Text1\" name=\"val");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19041, 8, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(i));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19049, 89, true });
                __w.Write("\"/>\n                            </td>\n                        </tr> \n                    ");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19138, 7, false });
            }
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19145, 221, true });
            // Closes the value table and opens the row with the link whose id is addvaluefield.
            // The image path after it starts with the result of LS.General.PathPrefix.
            __w.Write("\n                </table>\n            </td>\n        </tr>   \n        <tr>\n            <td>&nbsp;</td>\n            <td><a style=\"margin-left: 3px;\" href=\"#\" id=\"addvaluefield\" class=\"btn\" title=\"add value field\"><img src=\"");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19366, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19391, 262, true });
            base.WriteUTF8ResourceString(__w, 67017, 262, true);
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 19653, 7, false });
        }

        /// <summary>
        /// Builds typefieldform as a POST form with a fixed 1000 by 750 pixel size. No enctype is
        /// set here, unlike the popup forms. Its body comes entirely from __Rendertypefieldform.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControltypefieldform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            typefieldform = @__ctrl;
            @__ctrl.Method = "POST";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 1000px;height: 750px");
            @__ctrl.ID = "typefieldform";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendertypefieldform));
            object[] __pageInspectorParameters = new object[5] { @__ctrl, null, 30605, 90, false };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Writes a two-column table for the ticket type named by the request's "id" value. The
        /// Available column lists custom fields not yet linked to that type as draggable divs. The
        /// Selected column passes the rows of the second query, filtered on "linked", to
        /// renderCustomField. The form ends with an empty hidden fieldsJSON input and a helper div.
        /// </summary>
        private void __Rendertypefieldform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            string __virtualPath = "/configuration/TicketContent/TicketContentActions.aspx";
            object[] __endParameters = new object[1] { __w };
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 30695, 9, true });
            __w.Write("\n        ");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 30704, 751, false });
            // Selects every custom field whose fieldid has no row in htbltickettypecustomfield for
            // this ticket type, sorted by name. The request value is bound as @typeid rather than
            // placed in the SQL text.
            DataTable notLinkedCustomFields = LS.DB.ExecuteDataset(@"SELECT * FROM htblcustomfields
            WHERE fieldid NOT IN (SELECT fieldid FROM htbltickettypecustomfield WHERE tickettypeid = @typeid)
            ORDER BY name",
                LS.DB.NewDBParameter("@typeid", Request["id"]));
            // Selects the fields linked to this type, in orderindex order. Because of the LEFT
            // JOIN, a linked field with three value links comes back as three rows, and a field
            // with none still comes back once with empty value-link columns. This query builds its
            // own @typeid parameter from the same request value.
            DataTable customFields = LS.DB.ExecuteDataset(@"SELECT * FROM htblcustomfields
            JOIN htbltickettypecustomfield ON htbltickettypecustomfield.fieldid = htblcustomfields.fieldid 
	        LEFT JOIN htblcustomfieldvaluelinks ON htblcustomfieldvaluelinks.fieldid = htbltickettypecustomfield.tickettypecustomfieldid
	        WHERE tickettypeid = @typeid
            ORDER BY orderindex",
                LS.DB.NewDBParameter("@typeid", Request["id"]));
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 31455, 209, true });
            __w.Write("\n\n        <table>\n            <tr><td style=\"text-align: center;font-size: 18px;color: rgb(92, 92, 92);\">Available</td><td style=\"text-align: center;font-size: 18px;color: rgb(92, 92, 92);\">Selected <img src=\"");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 31664, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 31689, 359, true });
            base.WriteUTF8ResourceString(__w, 67279, 359, true);
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32048, 89, false });
            // Each unlinked field becomes a draggable div whose data-id is "custom_" followed by
            // the encoded fieldid, so fieldid 12 gives data-id="custom_12". The title bar shows a
            // drag icon, the field name, and the type description in small grey text.
            foreach (DataRow row in notLinkedCustomFields.Rows) {
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32137, 65, true });
                __w.Write("\n                    <div class=\"draggable drag\" data-id=\"custom_");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32202, 27, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["fieldid"]));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32229, 68, true });
                __w.Write("\" style=\"\">\n                        <div class=\"titleBar\"><img src=\"");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32297, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32322, 100, true });
                __w.Write("images/drag.png\" width=\"13\" height=\"13\" class=\"moveImg\" title=\"Drag me\" style=\"margin-right: 5px;\"/>");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32422, 24, false });
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32446, 74, true });
                __w.Write("<span style='font-size: 10px;color: rgb(168, 168, 168);margin-left:5px;'>(");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32520, 60, false });
                // The cast unboxes row["type"] straight to CustomFieldType, so the column's stored
                // value must have the enum's underlying type. GetDescription then turns that enum
                // value into the label shown in brackets.
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Enums.CustomFieldTypeMethods.GetDescription((LS.Enums.CustomFieldType)row["type"])));
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32580, 119, true });
                __w.Write(")</span></div>\n                        <div class=\"fieldContent\"></div>\n                    </div>\n                    ");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32699, 69, false });
            }

            // The loop above writes nothing when the first query returns no rows. In that case
            // this notice fills the Available column instead.
            if (notLinkedCustomFields.Rows.Count == 0) {
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32768, 136, true });
                __w.Write("\n                          <div style=\"text-align: center; margin-top: 10px\">No custom fields to be selected.</div>\n                    ");
                __PageInspector_EndRenderTracing(__endParameters);
                __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32904, 26, false });
            }
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 32930, 239, true });
            // Closes the Available column and opens the Selected column, a 700-pixel-wide div that
            // scrolls vertically. Its "upper" strip holds an image whose path also starts with
            // PathPrefix.
            __w.Write("\n                </div>\n            </td>\n            <td style=\"vertical-align: top;\">\n                <div style=\"width: 700px; overflow-y: auto\">\n                    <div class=\"upper\" style=\"height: 25px;text-align: center;\"><img src=\"");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33169, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33194, 318, true });
            base.WriteUTF8ResourceString(__w, 67638, 318, true);
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33512, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33537, 85, true });
            __w.Write("images/big_plus.png');border-radius: 3px\">\n                 \n                        ");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33622, 227, false });
            // Keeps only rows whose "linked" value is false. The direct bool cast needs every
            // row's "linked" value to be a bool. ToList builds the filtered list once before the
            // loop, and renderCustomField is then called once per row in orderindex order, so a
            // field with several value-link rows is passed several times.
            System.Collections.Generic.IEnumerable<DataRow> unlinkedRows = customFields.AsEnumerable().Where(row => !(bool)row["linked"]);
            foreach (DataRow field in unlinkedRows.ToList())
            {
                renderCustomField(field);
            }
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33849, 118, true });
            // Closes the list area and writes the "lower" strip, whose down-triangle image also
            // uses the PathPrefix result.
            __w.Write("\n                    </div>\n                    <div class=\"lower\" style=\"height: 25px;text-align: center;\"><img src=\"");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33967, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 33992, 212, true });
            // fieldsJSON is written with no value. Anything posted under that name has to be set
            // in the browser after the page loads.
            __w.Write("images/triangle_down.png\"/></div>\n                </div>\n            </td>\n        </tr>\n        </table>\n        <input type=\"hidden\" name=\"fieldsJSON\" id=\"fieldsHidden\"/>\n        <div class=\"helper\"></div>\n    ");
            __PageInspector_EndRenderTracing(__endParameters);
            __PageInspector_BeginRenderTracing(new object[5] { __w, __virtualPath, 34204, 7, false });
        }

        /// <summary>
        /// Builds frmchangetemplatetext with the same multipart POST settings and frmConfigPopup
        /// class as Form1 and Form2. Like Form3, it has no parsed children, and its contents come
        /// from the __Renderfrmchangetemplatetext render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangetemplatetext() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            frmchangetemplatetext = @__ctrl;
            @__ctrl.ID = "frmchangetemplatetext";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmchangetemplatetext));
            object[] __pageInspectorParameters = new object[5] { @__ctrl, null, 54501, 115, false };
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
