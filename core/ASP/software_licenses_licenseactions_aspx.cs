/*
 * Renders the license details form of the license actions page and builds three other forms for
 * that page. The details form changes its labels based on the request. __RenderForm2 reads the
 * "to", "type" and "id" request values. When "to" is "sql", it looks up a license type in
 * tblSqlLicenses and uses it, with "type", to pick the quantity and price labels; it adds a
 * license key field only when "to" is not "sql". The __BuildControl methods create controls, store
 * each in a page field and attach them to their form. Because __RenderForm3 draws Form3's children
 * by position, the order in which __BuildControlForm3 adds them must match the indexes it uses.
 */
#pragma warning disable 1591

using System;

namespace ASP {
    
    
    /// <summary>
    /// software_licenses_licenseactions_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class software_licenses_licenseactions_aspx : global::configuration_LicenseTracking_LicenseActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the body of the license details form as a table. Each label choice is made from
        /// request values at render time rather than from control state.
        /// </summary>
        private void __RenderForm2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            // Holds the license type text read from tblSqlLicenses. It stays empty unless "to" is
            // "sql", which is the only case where the switches below read it.
            string msqlname = "";
            
            // End and Begin tracing calls alternate through the whole method, each Begin closed by
            // the next End. Any new output should be placed so that this alternation stays
            // unbroken.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        30963,
                        14,
                        true});
            __w.Write("\n      \n      ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        30977,
                        274,
                        false});
            
            // Reset again before the lookup, so the value the switches see comes only from the
            // branch below.
            msqlname = "";
            
            // The comparison is an ordinal, case-sensitive string match, so "SQL" does not count.
            // The request indexer returns null when "to" is absent, and null falls through like
            // any other non-sql value, so the lookup is skipped.
            if (Request["to"] == "sql") {
                // Reads only the license type of the chosen SQL license; the switches further down
                // base every label on this one value.
                string strsql = "SELECT LicenseType FROM tblSqlLicenses WHERE LicenseID=@id";
                // The id from the request goes in as the value of the @id parameter instead of
                // being joined into the SQL text. Its value is passed through unchanged, whatever
                // text the request holds.
                System.Data.IDbDataParameter[] param = new System.Data.IDbDataParameter[] {LS.DB.NewDBParameter("@id", Request["id"])};
                // Takes the first column of the first row, so the id is expected to match a row.
                // The value is turned into text such as "3", and both switches below compare it as
                // a string, not a number.
                msqlname = LS.DB.ExecuteDataset(strsql, param).Rows[0][0].ToString();
            }
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31251,
                        101,
                        true});
            // Opens the table and the label of the first row; the quantity label chosen below is
            // written inside this label element.
            __w.Write("\n      <table>\n          <tr>\n              <td>\n                  <label># \n                        ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31352,
                        62,
                        false});
            

            // Picks the quantity label in three steps. If "to" is not "sql" (including absent),
            // the label is "Licenses:". If "to" is "sql" and "type" is "server", it is "Servers:".
            // Otherwise the license type decides the label. Example: to=sql, type=server and any
            // license type gives "Servers:".
            if (Request["to"]!= "sql")
                     {
                     
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31414,
                        11,
                        true});
            // Label for ordinary licenses; in this branch the license type lookup was never run.
            __w.Write(" Licenses: ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31425,
                        97,
                        false});
            
                     }
                     else if (Request["type"]=="server")
                     {
                     
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31522,
                        10,
                        true});
            // Server case: the license type was fetched above but is not used for this label.
            __w.Write(" Servers: ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31532,
                        225,
                        false});
            
                     }
                     else
                     {
                         // Compares the text read from tblSqlLicenses. "2" gives Processors, "3"
                         // Cores, "4" CALs, and any other value, including "5" or an empty string,
                         // gives Months.
                         switch (msqlname)
                         {
                             // Per-processor SQL license type.
                             case "2":
                                 
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31757,
                        12,
                        true});
            __w.Write(" Processors:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31769,
                        128,
                        false});
            
                                 break;
                             // Per-core SQL license type.
                             case "3":
                                 
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31897,
                        7,
                        true});
            __w.Write(" Cores:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        31904,
                        128,
                        false});
            
                                 break;
                             // Client access license type.
                             case "4":
                                 
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32032,
                        6,
                        true});
            __w.Write(" CALs:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32038,
                        127,
                        false});
            
                                 break;
                             // Catch-all case. Example: a license type of "5" or "1" both reach
                             // here and show " Months:". The price switch below tells these apart.
                             default:
                                 
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32165,
                        8,
                        true});
            __w.Write(" Months:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32173,
                        107,
                        false});
            
                                 break;
                         }
                     }
                      
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32280,
                        266,
                        true});
            // Writes a stored block of markup that sits between the quantity label and the price
            // label. It is the same on every request.
            WriteUTF8ResourceString(__w,21987,266,true);
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32546,
                        62,
                        false});
            

            // Same three-way choice as the quantity label, with the same conditions, so the
            // quantity row and price row always come from the same branch for a given request.
            if (Request["to"]!= "sql")
            {
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32608,
                        15,
                        true});
            // Price label for ordinary licenses, shown whenever "to" is not "sql".
            __w.Write("License price: ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32623,
                        97,
                        false});
            
            }
            else if (Request["type"] == "server")
            {
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32720,
                        16,
                        true});
            // Per-server price label, used when "to" is "sql" and "type" is "server".
            __w.Write("Price / Server: ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32736,
                        64,
                        false});
            
            }
            else
            {
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32800,
                        33,
                        true});
            // Writes the shared "Price /" prefix; the switch below appends the unit. Example:
            // license type "3" gives "Price / core:".
            __w.Write("Price /\n                         ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32833,
                        135,
                        false});
            
                 // This switch has one more case than the quantity switch. "5" maps to month, and
                 // anything else, such as "1" or an empty value, maps to developer. Example: type
                 // "5" shows " Months:" above and "Price / month:" here, while type "1" shows "
                 // Months:" and "Price / developer:".
                 switch (msqlname)
                     {
                         case "2":
                             
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32968,
                        10,
                        true});
            __w.Write("processor:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        32978,
                        128,
                        false});
            
                             break;
                         case "3":
                             
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33106,
                        5,
                        true});
            __w.Write("core:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33111,
                        128,
                        false});
            
                             break;
                         case "4":
                             
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33239,
                        4,
                        true});
            __w.Write("CAL:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33243,
                        128,
                        false});
            
                             break;
                         // Only this price switch has a "5" case; the quantity switch sends "5" to
                         // its default.
                         case "5":
                             
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33371,
                        6,
                        true});
            __w.Write("month:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33377,
                        128,
                        false});
            
                             break;
                         // Catch-all unit for any license type text not matched above.
                         default:
                             
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33505,
                        10,
                        true});
            __w.Write("developer:");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33515,
                        107,
                        false});
            
                             break;
                     }
            }  
                     
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33622,
                        362,
                        true});
            // Writes a second stored block of markup, the part of the table that comes before the
            // current date and time value.
            WriteUTF8ResourceString(__w,22253,362,true);
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        33984,
                        66,
                        false});
            
// Writes the current server time. DateTime.Now.ToString() uses the server's current culture
// format, and that text is then passed through LS.CF.LicenseActions.FormatDateTime before it is
// written.
__w.Write(LS.CF.LicenseActions.FormatDateTime(DateTime.Now.ToString()));
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34050,
                        396,
                        true});
            // Writes the stored markup that follows the date value, up to the point where the
            // optional license key row may be added.
            WriteUTF8ResourceString(__w,22615,396,true);
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34446,
                        48,
                        false});
            

                     // Adds the license key row only for non-sql requests, including requests with
                     // no "to" value. SQL license actions render no key field.
                     if (Request["to"]!= "sql") {
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34494,
                        192,
                        true});
            // Starts the license key row and the opening of a plain HTML input rather than a
            // server control, so its value is only reachable from the posted form data.
            __w.Write("\n          <tr>\n              <td> <label>License key: </label></td>\n              <td>  <input");
            
            // Attributes are written one by one onto the open input tag. The field's posted name
            // is "Licensekey", and its id is the same string.
            __w.WriteAttribute("type", Convert.ToString("text"));
            
            __w.WriteAttribute("id", Convert.ToString("Licensekey"));
            
            __w.WriteAttribute("name", Convert.ToString("Licensekey"));
            
            // Closes the input tag and the license key row.
            __w.Write(" /></td>\n             \n          </tr>\n            ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34686,
                        7,
                        false});
            
                     }
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34693,
                        19,
                        true});
            // Closes the table in every branch, whether or not the license key row was written.
            __w.Write("\n      </table>\n\n  ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34712,
                        7,
                        false});
        }

        /// <summary>
        /// Creates the file picker of the upload form, stores it in the fileupload field, applies
        /// the page theme skin, and sizes it to the full width of its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlfileupload() {
            global::System.Web.UI.WebControls.FileUpload ctrl = new global::System.Web.UI.WebControls.FileUpload();
            // The field is assigned before any property is set, so page code that reads fileupload
            // sees the same instance that Form3 renders.
            this.fileupload = ctrl;
            // The skin is applied before the properties below, so the explicit width and ID set
            // next take effect over anything the skin sets.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ctrl.ID = "fileupload";
            ((global::System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("name", "fileupload");
            // Records trace data for the control; the numbers are passed through as they stand.
            __PageInspector_SetTraceData(new object[] {ctrl, null, 35025, 80, false});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the full-width text box for the document name and stores it in the docname
        /// field, following the same order as the file picker: field, skin, then properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControldocname() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.docname = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ctrl.ID = "docname";
            __PageInspector_SetTraceData(new object[] {ctrl, null, 35206, 68, false});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the full-width text box for the document comment and stores it in the doccomment
        /// field, in the same order as the other builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControldoccomment() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.doccomment = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ctrl.ID = "doccomment";
            __PageInspector_SetTraceData(new object[] {ctrl, null, 35358, 71, false});
            return ctrl;
        }
        
        /// <summary>
        /// Creates the submit button of the upload form and stores it in the btnOK field. Its
        /// caption is "Upload", and it carries the "btn" CSS class as a plain attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOK() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOK = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnOK";
            ctrl.Text = "Upload";
            ((global::System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "btn");
            __PageInspector_SetTraceData(new object[] {ctrl, null, 35584, 65, false});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the upload form and its children. The order of the AddParsedSubObject calls sets
        /// the child indexes that __RenderForm3 relies on: 0 file picker, 1 document name, 2
        /// comment, 3 button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm3() {
            global::System.Web.UI.HtmlControls.HtmlForm ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form3 = ctrl;
            ctrl.ID = "Form3";
            // The form posts, and its multipart/form-data encoding is what lets the browser send
            // the picked file's content rather than only its name.
            ctrl.Method = "post";
            ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "frmConfigPopup");
            // Each child is built, which also sets its page field, and is then added in turn.
            // Swapping two of these lines would make __RenderForm3 draw the wrong control in a
            // slot.
            global::System.Web.UI.WebControls.FileUpload __ctrl = this.__BuildControlfileupload();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControldocname();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControldoccomment();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbtnOK();
            __parser.AddParsedSubObject(__ctrl3);
            // With a render delegate set, the form calls __RenderForm3 to draw its content instead
            // of rendering its children in plain order. That is why every child must be drawn
            // explicitly there.
            ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm3));
            __PageInspector_SetTraceData(new object[] {ctrl, null, 34804, 99, false});
            return ctrl;
        }
        
        /// <summary>
        /// Draws the upload form's layout: a table with file, name and comment rows, an
        /// HTML-encoded error line, the hidden submit button and a hidden loading notice. The
        /// parameterContainer is the form itself, whose Controls list was filled by
        /// __BuildControlForm3.
        /// </summary>
        private void __RenderForm3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        34903,
                        122,
                        true});
            __w.Write("\n     <table width=\"100%\">\n         <tr>\n             <td>File location: </td>\n             <td style=\"text-align: right\">");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            
            // Index 0 is the file picker added first in __BuildControlForm3. The tracing span is
            // closed before a child control renders and reopened after it.
            parameterContainer.Controls[0].RenderControl(__w);
            
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35105,
                        101,
                        true});
            __w.Write("</td>\n           \n         </tr>\n         <tr>\n             <td>Document name:</td>\n             <td>");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            
            // Index 1 is the docname text box.
            parameterContainer.Controls[1].RenderControl(__w);
            
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35274,
                        84,
                        true});
            __w.Write("</td>\n         </tr>\n         <tr>\n             <td>Comment:</td>\n           " +
                    "  <td> ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            
            // Index 2 is the doccomment text box.
            parameterContainer.Controls[2].RenderControl(__w);
            
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35429,
                        81,
                        true});
            __w.Write("</td>\n         </tr>\n     </table>\n       \n        \n   <span");
            
// Opens the red error span; its content comes from the request, not from a control.
__w.WriteAttribute("style", Convert.ToString("color: red;"));
            __w.Write(">");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            
__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35510,
                        22,
                        false});
// Writes the "error" request value HTML-encoded, so any markup characters in it appear as text
// instead of becoming page elements.
__w.Write(System.Web.HttpUtility.HtmlEncode(Request["error"]));
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35532,
                        52,
                        true});
            __w.Write("</span>\n   \n   <div");
            
            // The div holding the button uses visibility: hidden, which keeps the button in the
            // page layout and in the form but not visible.
            __w.WriteAttribute("style", Convert.ToString("visibility: hidden"));
            
            __w.Write(">\n    ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            
            // Index 3 is btnOK, the last child added, drawn inside the hidden div.
            parameterContainer.Controls[3].RenderControl(__w);
            
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35649,
                        119,
                        true});
            __w.Write("\n    </div>\n\n\n<div");
            
            // The loading block is hidden by style and given the id "loading", so it can only
            // become visible if something later changes that style by id.
            __w.WriteAttribute("style",Convert.ToString("visibility:hidden; text-align: center; vertical-align: central")
);
            
            __w.WriteAttribute("id", Convert.ToString("loading"));
            
            __w.Write(" >\n    <img src=\"");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35768,
                        26,
                        false});
// Writes the path prefix from LS.General.PathPrefix so that the image path written next resolves
// from the prefix rather than from this page's folder.
__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35794,
                        130,
                        true});
            // Finishes the image tag with images/loading.gif at 16 by 16 pixels and adds the
            // upload message text.
            __w.Write("images/loading.gif\" width=\"16\" height=\"16\"/>\n    <br class=\"clear\"/>\n    <span>Uploading File to the webserver ...</span>\n</div>\n ");
            
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/Software/licenses/LicenseActions.aspx",
                        35924,
                        7,
                        false});
        }
        
        /// <summary>
        /// Builds a static text control holding a hidden input named "selected". Its markup is
        /// fixed and does not depend on the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl();
            // The hidden input starts with no value attribute, so it posts an empty value unless
            // something fills it before submit.
            ctrl.Text = "\n    <input type=\"hidden\" name=\"selected\" id=\"selected\" />\n";
            __PageInspector_SetTraceData(new object[] {ctrl, null, 43560, 59, true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds Form4 with the hidden "selected" input as its only child and stores it in the
        /// Form4 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm4() {
            global::System.Web.UI.HtmlControls.HtmlForm ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form4 = ctrl;
            ctrl.ID = "Form4";
            // No render delegate is set for this form, so its single literal child renders through
            // the normal child rendering.
            global::System.Web.UI.LiteralControl __ctrl = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] {ctrl, null, 43528, 98, false});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the frmos form, stores it in the frmos field, and gives it the "tabform" CSS
        /// class. It adds no children here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmos() {
            global::System.Web.UI.HtmlControls.HtmlForm ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.frmos = ctrl;
            ctrl.ID = "frmos";
            ((global::System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "tabform");
            // The delegate means __Renderfrmos writes this form's content when the form renders.
            ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmos));
            __PageInspector_SetTraceData(new object[] {ctrl, null, 49300, 48, false});
            return ctrl;
        }
    }
}

#pragma warning restore 1591
