/*
 * Builds and renders several popup forms for the ticket content configuration page, and assembles
 * the page's control tree. Some build methods create a post form, store it in a page field and
 * attach a render method that writes its markup at render time. One form gets a fixed literal
 * child instead. The render methods read Request["id"] or Request["sid"], query the database or
 * the source cache, and write HTML-encoded values into rows that a client picks from, with hidden
 * inputs posted alongside. Every write is wrapped in paired trace calls, so each End/Begin pair
 * must stay around its write for the span offsets to remain consistent.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Xsl;
using System.Linq;

namespace ASP {
    using System.Data;

    public partial class configuration_ticketcontent_ticketcontentactions_aspx : global::configuration_TicketContent_TicketContentActions, System.Web.IHttpHandler {
        
        
        /// <summary>
        /// Writes the body of the add-value form: a header, a table of five numbered value rows, an
        /// add-field link, and a trailing attribute value holding the type of the custom field
        /// given by Request["id"]. The parameterContainer argument is not read here.
        /// </summary>
        private void __Renderaddvaluefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each write is bracketed by trace calls. End closes the span before it, and Begin
            // opens the next with the page path, the span's start and length in the .aspx source,
            // and true for literal markup or false for a code block. The spans are contiguous; for
            // example, 70976 + 161 = 71137 is where the next span starts.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        70842,
                        10,
                        true});
            __w.Write(" \n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        70976,
                        161,
                        true});
            // Opens the container div and the valuestable table that the loop below fills with
            // rows.
            __w.Write("\n        <p>Values:</p>\n        <div id=\"manualfieldinput\">\n            <table i" +
                    "d=\"valuestable\" style=\"width: 100%; margin: 0px; padding: 0px;\">\n             " +
                    "   ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        71137,
                        35,
                        false});
            // x runs from 1 through 5, giving exactly five rows. Each row's field names carry x as
            // a suffix, so x = 1 yields color1, color21 and val1, and x = 5 yields color5, color25
            // and val5. Changing the bound changes which suffixed fields get posted.
            for (int x = 1; (x < 6); x++) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71172,
                            267,
                            true});
                // Writes a stored 267-character block of row markup, whose length matches the
                // traced span. The number written next completes the attribute this block leaves
                // open, because the following literal begins with a closing quote.
                base.WriteUTF8ResourceString(__w, 70138, 267, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71439,
                            8,
                            false});
                // x is an int, so encoding leaves its digits unchanged; the same value is repeated
                // below in each id and name of the row.
                __w.Write(HttpUtility.HtmlEncode(x));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71447,
                            13,
                            true});
                __w.Write("\" name=\"color");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71460,
                            8,
                            false});
                __w.Write(HttpUtility.HtmlEncode(x));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71468,
                            50,
                            true});
                // Starts the second hidden colour input. Its id and name take "color2" plus x, so
                // row 3 produces color23 rather than a separate counter.
                __w.Write("\"/><input type=\"hidden\" class=\"colors2\" id=\"color2");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71518,
                            8,
                            false});
                __w.Write(HttpUtility.HtmlEncode(x));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71526,
                            14,
                            true});
                __w.Write("\" name=\"color2");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71540,
                            8,
                            false});
                __w.Write(HttpUtility.HtmlEncode(x));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71548,
                            233,
                            true});
                // Closes the colour cell and opens the value cell, whose text input is named val
                // plus x.
                __w.Write("\"/>\n                            <div style=\"background-color: #ffffff;\"></div></di" +
                        "v>\n                        </td>\n                        <td>\n                 " +
                        "           <input style=\"width: 160px;\" type=\"text\" id=\"Text1\" name=\"val");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71781,
                            8,
                            false});
                __w.Write(HttpUtility.HtmlEncode(x));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71789,
                            77,
                            true});
                __w.Write("\"/>\n                        </td>\n                    </tr> \n            " +
                        "    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            71866,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        71873,
                        137,
                        true});
            // Closes the table and starts the add-value-field link. The image source begins with
            // the path prefix written next.
            __w.Write("\n            </table>\n            <a style=\"margin-left: 3px;\" href=\"#\" id=\"ad" +
                    "dvaluefield\" class=\"btn\" title=\"add value field\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        72010,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        72035,
                        330,
                        true});
            // Writes a stored 330-character block that finishes the link and opens the attribute
            // the next value is written into.
            base.WriteUTF8ResourceString(__w, 70405, 330, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        72365,
                        132,
                        false});
            // Looks up the type column of htblcustomfields for the field whose id is
            // Request["id"], passed as parameter @p1. The result goes through ToString and HTML
            // encoding before landing inside the attribute that the following literal closes.
            __w.Write(HttpUtility.HtmlEncode(LS.DB.ExecuteScalar("SELECT type FROM htblcustomfields WHERE fieldid = @p1", new System.Data.IDbDataParameter[] {
                            LS.DB.NewDBParameter("@p1", Request["id"])}).ToString()));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        72497,
                        8,
                        true});
            // Closes the attribute and element that the field-type value was written into.
            __w.Write("\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        72505,
                        7,
                        false});
        }
        
        /// <summary>
        /// Creates the delete-ticket-type form, stores it in the deltickettypefrm field so page
        /// code can refer to it by name, and sets it up as a multipart post form styled as a config
        /// popup. No children are added, so its whole body comes from the render method attached
        /// here. The trace data records the form's position and length in the .aspx source.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControldeltickettypefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.deltickettypefrm = @__ctrl;
            @__ctrl.ID = "deltickettypefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderdeltickettypefrm));
            object[] @__tracedata = new object[] {
                        @__ctrl,
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        73661,
                        110,
                        false};
            __PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the delete-ticket-type popup body: an optional notice when special-rule actions
        /// still point at this type, then a clickable list of every other enabled ticket type, and
        /// a hidden newid input posted with the form.
        /// </summary>
        private void __Renderdeltickettypefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        73771,
                        9,
                        true});
            __w.Write("\n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        73780,
                        173,
                        false});
            // Only the presence of rows matters: any htblspecialrulesactions row with type 1 and
            // typeid equal to Request["id"] triggers the notice. The actionid values themselves
            // are never read.
            if ((LS.DB.ExecuteDataset("SELECT actionid FROM htblspecialrulesactions WHERE type = 1 AND typeid = @p1", new System.Data.IDbDataParameter[] {
                            LS.DB.NewDBParameter("@p1", Request["id"])}).Rows.Count > 0)) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            73953,
                            219,
                            true});
                // Notice box markup, styled inline with a pale yellow background and rounded
                // corners. Its icon path starts with the path prefix written next.
                __w.Write("\n            <table style=\"background: #ffffd5; padding: 3px; color: #262626; line" +
                        "-height: 20px; border-radius: 3px; margin: 0px 0px 5px 0px;\">\n            " +
                        "    <tr>\n                    <td valign=\"top\"><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            74172,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            74197,
                            338,
                            true});
                // Writes a stored 338-character block holding the rest of the notice, ending the
                // conditional section.
                base.WriteUTF8ResourceString(__w, 70735, 338, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            74535,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        74542,
                        95,
                        true});
            // This sentence is written whether or not the notice appeared.
            __w.Write("\n        <p>All tickets with this type will change to the following type:</p>\n   " +
                    "     \n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        74637,
                        203,
                        false});
            // Lists replacement candidates. The type being deleted is excluded with <> @p1, and
            // disabled types are left out, sorted by typename. If no other type qualifies, the
            // table below stays empty and only the hidden newid input follows.
            System.Data.DataTable rows = LS.DB.ExecuteDataset("SELECT tickettypeid, typename, icon FROM htbltickettypes WHERE tickettypeid <> @p1 AND enabled = 1 ORDER BY typename", new System.Data.IDbDataParameter[] {
                        LS.DB.NewDBParameter("@p1", Request["id"])});
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        74840,
                        125,
                        true});
            // The list sits in a 350-pixel-high box that scrolls vertically once the rows
            // overflow.
            __w.Write("\n        \n        <div style=\"height: 350px; overflow-y: auto;\">\n            <" +
                    "table style=\"color: #ffffff;\">\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        74965,
                        57,
                        false});
            // One table row per candidate type. The row's data-id carries the tickettypeid, which
            // is the only per-row identifier written.
            foreach (DataRow row in rows.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75022,
                            34,
                            true});
                __w.Write("\n                    <tr data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75056,
                            25,
                            false});
                // The id comes straight from the DataRow and is HTML-encoded as an object, so
                // numeric ids are written as their digits.
                __w.Write(HttpUtility.HtmlEncode(row["tickettypeid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75081,
                            14,
                            true});
                __w.Write("\" data-color=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75095,
                            120,
                            false});
                // Looks up the type's colour from the cache by the string form of its
                // tickettypeid, with null as the last argument, and writes it into data-color. The
                // same lookup is repeated below for the inline style.
                __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketTypeDetails, LS.Enums.TranslationAttribute.Color, row["tickettypeid"].ToString(), null)));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75215,
                            16,
                            true});
                __w.Write("\" style=\"color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75231,
                            120,
                            false});
                // Same cached colour as data-color, here used as the row's CSS text colour.
                // Encoding keeps the value inside the double-quoted style attribute.
                __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketTypeDetails, LS.Enums.TranslationAttribute.Color, row["tickettypeid"].ToString(), null)));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75351,
                            49,
                            true});
                __w.Write(";\">\n                        <td><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75400,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75425,
                            15,
                            true});
                // Icons are addressed as the path prefix followed by helpdesk/icons/ and the file
                // name.
                __w.Write("helpdesk/icons/");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75440,
                            51,
                            false});
                // The icon file name is URL-encoded as a path segment. For example, "my icon.png"
                // becomes "my+icon.png", because HttpUtility.UrlEncode turns spaces into plus
                // signs.
                __w.Write(HttpUtility.UrlEncode(row["icon"].ToString()));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75491,
                            79,
                            true});
                __w.Write("\" valign=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                   " +
                        "     <td>");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75570,
                            21,
                            false});
                // The type name is shown HTML-encoded in the second cell.
                __w.Write(HttpUtility.HtmlEncode(row["typename"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75591,
                            48,
                            true});
                __w.Write("</td>\n                    </tr>\n                ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            75639,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        75646,
                        96,
                        true});
            // Closes the list and adds the hidden newid input. This code writes it empty, so it
            // posts whatever value it holds when the form is submitted.
            __w.Write("\n            </table>\n        </div>\n        <input type=\"hidden\" id=\"newid" +
                    "\" name=\"newid\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        75742,
                        7,
                        false});
        }
        
        /// <summary>
        /// Returns a literal holding the fixed markup of a one-row table with a 250-pixel-wide text
        /// input whose id and name are both "name". It is recorded for tracing at its source span
        /// 75949 with length 220.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\n        <table>\n            <tr>\n                <td><label for=\"name\">Name:</l" +
                    "abel></td>\n                <td><input type=\"text\" id=\"name\" name=\"name\" " +
                    "style=\"width: 250px;\"/></td>\n            </tr>\n        </table>\n    ");
            object[] @__tracedata = new object[] {
                        @__ctrl,
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        75949,
                        220,
                        true};
            __PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add-template-category form as a multipart post popup and stores it in
        /// addtemplatecategoryfrm. Unlike the other forms here, it has no render method: the fixed
        /// literal is added as its child, so the form renders that child normally.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControladdtemplatecategoryfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addtemplatecategoryfrm = @__ctrl;
            @__ctrl.ID = "addtemplatecategoryfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The form is used through IParserAccessor, so the literal is added the same way
            // parsed markup would be. This puts it in the form's Controls collection.
            System.Web.UI.IParserAccessor parseChildrenAsProperties = @__ctrl;
            parseChildrenAsProperties.AddParsedSubObject(this.__BuildControl__control4());
            object[] @__tracedata = new object[] {
                        @__ctrl,
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        75833,
                        343,
                        false};
            __PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add-source form as a multipart post popup, stores it in addsourcefrm and
        /// hands its content to the add-source render method. The trace data marks its source span
        /// at 90243 with length 106.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControladdsourcefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addsourcefrm = @__ctrl;
            @__ctrl.ID = "addsourcefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddsourcefrm));
            object[] @__tracedata = new object[] {
                        @__ctrl,
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        90243,
                        106,
                        false};
            __PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the add-source popup body: a stored opening block, one option per entry in icons,
        /// and a stored closing block. If icons is empty, only the two stored blocks are written.
        /// </summary>
        private void __Renderaddsourcefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        90349,
                        430,
                        true});
            // Writes a stored 430-character block, which matches the traced span length. Its
            // markup leads into the options that the loop writes next.
            base.WriteUTF8ResourceString(__w, 71073, 430, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        90779,
                        36,
                        false});
            // Each icon name becomes one option. Both its preview image and its value are built
            // from the same string.
            foreach (string icon in icons) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            90815,
                            117,
                            true});
                // data-content holds img markup with single-quoted attributes because the whole
                // preview sits inside a double-quoted attribute. The icon path is written inside
                // it.
                __w.Write("\n                        <option data-content=\"<img align=\'absbottom\' style=\'f" +
                        "loat:none\' width=\'16\' height=\'16\' src=\'");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            90932,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            90957,
                            15,
                            true});
                __w.Write("helpdesk/icons/");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            90972,
                            34,
                            false});
                // URL-encoding keeps the name a valid path segment inside the src attribute.
                __w.Write(HttpUtility.UrlEncode(icon));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91006,
                            7,
                            true});
                __w.Write("\'>&nbsp");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91013,
                            9,
                            false});
                // The icon name follows the image as visible text in the preview. Encoding keeps
                // it from ending the outer double-quoted attribute.
                __w.Write(HttpUtility.HtmlEncode(icon));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91022,
                            9,
                            true});
                __w.Write("\" value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91031,
                            9,
                            false});
                // The option's value is the HTML-encoded icon name, so the raw name is posted when
                // that option is chosen.
                __w.Write(HttpUtility.HtmlEncode(icon));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91040,
                            32,
                            true});
                __w.Write("\"></option>\n                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            91072,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        91078,
                        269,
                        true});
            // Writes a stored 269-character block that ends the add-source body after the options.
            base.WriteUTF8ResourceString(__w, 71503, 269, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        91347,
                        7,
                        false});
        }
        
        /// <summary>
        /// Creates the delete-source form as a multipart post popup, stores it in delsourcefrm and
        /// routes its content to the delete-source render method.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControldelsourcefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.delsourcefrm = @__ctrl;
            @__ctrl.ID = "delsourcefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderdelsourcefrm));
            object[] @__tracedata = new object[] {
                        @__ctrl,
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        92365,
                        106,
                        false};
            __PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the delete-source popup body. It lists replacement sources in a table, with rows
        /// carrying data-sid, followed by a hidden repl input.
        /// </summary>
        private void __Renderdelsourcefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        92471,
                        6,
                        true});
            __w.Write(" \n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        92477,
                        302,
                        false});
            // Keeps the cached sources whose SourceID is not 2, not 3 and not the one given by
            // Request["sid"], then orders them by Name. For example, with sid = 5 and sources 1 to
            // 5, only sources 1 and 4 remain. The predicate runs int.Parse for each source, so sid
            // must be an integer string: a missing value throws ArgumentNullException and a
            // non-numeric one throws FormatException.
            System.Collections.Generic.Dictionary<int, LS.Models.HDSource> sources = LS.Controllers.HDSourceController.GetClonedCachedSources().Where(x => (x.Value.SourceID != 2) && (x.Value.SourceID != 3) && (x.Value.SourceID != int.Parse(Request["sid"]))).OrderBy(x => x.Value.Name).ToDictionary(x => x.Key, x => x.Value);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        92779,
                        117,
                        true});
            // This heading is written even when no sources remain, in which case the table below
            // has no rows.
            __w.Write("\n    <p>All tickets with the deleted source type will get the following source ty" +
                    "pe instead:</p>\n    <table>\n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        92896,
                        68,
                        false});
            // One row per remaining source, each keyed by its original dictionary key. The row's
            // data-sid carries the SourceID.
            foreach(KeyValuePair<int, LS.Models.HDSource> source in sources) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            92964,
                            27,
                            true});
                __w.Write("\n            <tr data-sid=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            92991,
                            25,
                            false});
                // SourceID is an int and is written as its digits.
                __w.Write(source.Value.SourceID);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93016,
                            33,
                            true});
                __w.Write("\">\n                <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93049,
                            27,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93076,
                            15,
                            true});
                __w.Write("helpdesk/icons/");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93091,
                            21,
                            false});
                __w.Write(source.Value.Icon);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93112,
                            52,
                            true});
                __w.Write("\" width=\"16\" height=\"16\"/></td>\n                <td>");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93164,
                            21,
                            false});
                // The source name is HTML-encoded in the second cell.
                __w.Write(HttpUtility.HtmlEncode(source.Value.Name));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93185,
                            32,
                            true});
                __w.Write("</td>\n            </tr>\n        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/configuration/TicketContent/TicketContentActions.aspx",
                            93217,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        93224,
                        63,
                        true});
            // Closes the table and adds the hidden repl input, which this code writes with no
            // value.
            __w.Write("\n    </table>\n    <input type=\"hidden\" id=\"repl\" name=\"repl\"/>\n");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/TicketContent/TicketContentActions.aspx",
                        93287,
                        7,
                        false});
        }
        
        /// <summary>
        /// Configures the page and adds its forms as direct children in a fixed order, which sets
        /// their positions in the page's Controls collection. The add-value form built here is the
        /// one whose body is written by the add-value render method above.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(configuration_ticketcontent_ticketcontentactions_aspx __ctrl) {
            // Responses are encoded as UTF-8, matching the UTF-8 stored blocks written by the
            // render methods.
            __ctrl.ResponseEncoding = "utf-8";
            // View state is turned off, so no control state is carried between requests. The forms
            // rely only on the fields they post.
            __ctrl.EnableViewState = false;
            // Event validation is turned off, so posted values are not checked against what the
            // server rendered.
            __ctrl.EnableEventValidation = false;
            // Applies culture settings before any child control is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = __ctrl;
            // The build calls run in this sequence, and each stores its form in a page field as it
            // goes. Reordering them changes the children's order in the Controls collection.
            @__parser.AddParsedSubObject(this.__BuildControlfrmchangetypes());
            @__parser.AddParsedSubObject(this.__BuildControladdtickettype());
            @__parser.AddParsedSubObject(this.__BuildControlForm1());
            @__parser.AddParsedSubObject(this.__BuildControlForm2());
            @__parser.AddParsedSubObject(this.__BuildControlForm3());
            @__parser.AddParsedSubObject(this.__BuildControltypefieldform());
            @__parser.AddParsedSubObject(this.__BuildControlfrmchangetemplatetext());
            @__parser.AddParsedSubObject(this.__BuildControladdtemplatefrm());
            @__parser.AddParsedSubObject(this.__BuildControladdfieldtovaluefrm());
            // Adds the add-value form, whose markup is written by the add-value render method.
            @__parser.AddParsedSubObject(this.__BuildControladdvaluefrm());
            @__parser.AddParsedSubObject(this.__BuildControldeltickettypefrm());
            @__parser.AddParsedSubObject(this.__BuildControladdtemplatecategoryfrm());
            @__parser.AddParsedSubObject(this.__BuildControladdsourcefrm());
            @__parser.AddParsedSubObject(this.__BuildControldelsourcefrm());
            // Set last, this render method takes over producing the page output in place of
            // default child rendering, and it receives the page as the container of these
            // children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
    }
}
