/*
 * Renders the Pricing/Details table of a license edit form into the page's HtmlTextWriter, reading
 * every value from the first row of Dtresults and the dropdown choices from Licensetypes. The
 * record's LicenseType code, compared as a string, decides which table rows get class="disabled",
 * which inputs get disabled="disabled", and which label text appears beside the term and price
 * fields. Output is built strictly in sequence: a literal fragment often leaves a tag open (such
 * as "<tr " or an input's attribute list) so that a following conditional write can add an
 * attribute before the tag is closed. Every write is bracketed by a
 * __PageInspector_EndRenderTracing / __PageInspector_BeginRenderTracing pair, so reordering writes
 * means moving their tracing calls with them. Text values go through HttpUtility.HtmlEncode,
 * prices through decimal.Parse and the "0.00##" format, and the expiration date through
 * LS.CF.LicenseActions.FormatDateTime inside a try block.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.Util;
    using System.Web.Caching;
    
    
    public partial class software_licenses_licenseactions_aspx : global::configuration_LicenseTracking_LicenseActions, System.Web.IHttpHandler {
        /// <summary>
        /// Writes the form fragment straight to __w. Dtresults must hold at least one row, because
        /// every value comes from Rows[0] and an empty row collection throws
        /// IndexOutOfRangeException on the first lookup. The columns LicenseType, PricePerServer,
        /// LicenseTypeComments, SharedCAL, NrOfTerms, PricePerTerm, LicenseExpiration,
        /// LicenseContact, LicenseOwner and Comments must all exist. Licensetypes must supply
        /// LicenseType and LicenseTypeName columns, and currentsymbol is written next to both price
        /// inputs.
        /// </summary>
        private void __RenderForm6(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The first End call closes the tracing segment opened before this method was entered.
            // From here on, each Begin carries the page path plus three arguments describing the
            // segment that follows and is closed by the next End.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68186, 221, true });
            // Opens the table, writes the Pricing/Details header and leaves the first body row's
            // "<tr " open, so the condition below can still add a class attribute before the ">"
            // written next.
            __w.Write("\n        <table>\n            <thead>\n                <tr>\n                    <th" +
                    ">Pricing</th>\n                    <th>Details</th>\n       " +
                    "           \n                </tr>\n\n            </thead>\n      " +
                    "      <tbody>\n                <tr ");
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68407, 115, false });
            
            // The price-per-server row is greyed out for every type except "4" and "1". For
            // example, type "2" gives <tr class="disabled">, while type "4" gives a plain <tr>.
            // The same test is repeated a few lines below for the input, so both copies must
            // change together.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "4") && (Dtresults.Rows[0]["LicenseType"].ToString() != "1")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68522, 16, true });
                __w.Write("class=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68538, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68544, 210, true });
            // Closes the row tag, writes the label cell and starts the PriceperlicenseSQL input,
            // ending inside its value attribute so the formatted price lands between the quotes.
            __w.Write(">\n                    <td width=\"120\">Price / Server</td>\n                    <td><input type=\"text\" id=\"PriceperlicenseSQL\" class=\"required number stylish\" name=\"PriceperlicenseSQL\" style=\"width:60px\"  value=\"");
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68754, 86, false });
            // The stored price goes through its string form, so DBNull (an empty string) or text
            // the current culture cannot parse throws FormatException and stops rendering.
            // "0.00##" always shows two decimals and at most four: 12.5 becomes "12.50" and
            // 3.14159 becomes "3.1416".
            __w.Write(decimal.Parse(Dtresults.Rows[0]["PricePerServer"].ToString()).ToString("0.00##"));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68840, 2, true });
            // Closes the value quote and leaves the input's attribute list open for the optional
            // disabled attribute.
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68842, 115, false });
            
            // Same type test as the row's class above. Under HTML form rules a disabled input is
            // not submitted, so for types other than "4" and "1" the post carries no
            // PriceperlicenseSQL value.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "4") && (Dtresults.Rows[0]["LicenseType"].ToString() != "1")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68957, 19, true });
                __w.Write("disabled=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68976, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68981, 3, true });
            // Closes the input and adds a space before the currency symbol that follows it.
            __w.Write("/> ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 68984, 19, false });
            
            // The currency symbol is HTML-encoded so that any markup characters in it appear as
            // text beside the price box.
            __w.Write(System.Web.HttpUtility.HtmlEncode(currentsymbol));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69003, 217, true });
            // Closes the price row and opens the LicenseTypeSQL select. Its options are appended
            // by the loop below.
            __w.Write("</td>\n                </tr>\n                <tr>\n                    <td>Lic" +
                    "ense type: </td>\n                    <td>\n                        <se" +
                    "lect id=\"LicenseTypeSQL\" name=\"LicenseTypeSQL\">\n                        ");
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69220, 46, false });
            
            // Adds one option per Licensetypes row, in table order. If Licensetypes is empty, the
            // select is rendered with no options.
            foreach (System.Data.DataRow row in Licensetypes.Rows) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69266, 63, true });
                __w.Write("\n                            <option class=\"typeOption\" value=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69329, 56, false });
                
                // The option value is URL-encoded first and then HTML-encoded, so the browser
                // posts the URL-encoded text. A code such as "4" is unchanged, but a space would
                // be posted as "+", and code reading LicenseTypeSQL has to allow for that.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["LicenseType"].ToString())));
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69385, 35, true });
                // Ends the value attribute but keeps the option tag open for the optional selected
                // attribute.
                __w.Write("\" \n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69420, 83, false });
                
                // Marks the option whose code equals the record's type as an exact string match.
                // If no option matches, nothing is marked selected and the browser falls back to
                // the first option.
                if ((Dtresults.Rows[0]["LicenseType"].ToString() == row["LicenseType"].ToString())) {
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69503, 19, true });
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69522, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69529, 34, true });
                __w.Write(">\n                                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69563, 25, false });
                
                // The display name is HTML-encoded as an object, so a DBNull name produces empty
                // option text.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["LicenseTypeName"]));
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69588, 34, true });
                // Closes the option. The loop then continues with the next Licensetypes row.
                __w.Write("</option>\n                        ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69622, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69628, 327, true });
            // Writes a stored block of markup of the given length instead of an inline literal.
            // The next write is followed by "</textarea>", so this block must end inside an open
            // textarea that receives the license-type comments.
            base.WriteUTF8ResourceString(__w, 23777, 327, true);
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 69955, 46, false });
            
            // Fills that textarea with the encoded LicenseTypeComments text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseTypeComments"]));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70001, 75, true });
            // Closes the comments row and leaves the next "<tr " open for the CAL-sharing row's
            // class.
            __w.Write("</textarea></td>\n               \n                </tr>\n                <tr" +
                    " ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70076, 61, false });
            
            // The "Servers share CALs" row is greyed out for every type except "4".
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "4")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70137, 16, true });
                __w.Write("class=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70153, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70159, 133, true });
            // Starts the SharedCALs checkbox and leaves its attribute list open for the checked
            // and disabled attributes written next.
            __w.Write(">\n                    <td>Servers share CALs: </td>\n                    <t" +
                    "d><input type=\"checkbox\" id=\"SharedCALs\" name=\"SharedCALs\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70292, 66, false });
            
            // bool.Parse accepts "True" or "False" in any letter case. A DBNull value (an empty
            // string) or any other text throws FormatException.
            if (bool.Parse(Dtresults.Rows[0]["SharedCAL"].ToString())) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70358, 19, true });
                // The spaces around the attribute keep it apart from a disabled attribute that may
                // follow directly.
                __w.Write(" checked=\"checked\" ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70377, 69, false });
            }
            // Disables the checkbox for every type except "4". A disabled checkbox is not posted,
            // so the server gets no SharedCALs value even when it is rendered checked.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "4")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70446, 19, true });
                __w.Write("disabled=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70465, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70471, 50, true });
            // Closes the checkbox row and opens the term-count row, again leaving "<tr " open.
            __w.Write("/></td>\n                </tr>\n                <tr ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70521, 115, false });
            
            // The term-count row is greyed out only for types "1" and "5". The input below uses
            // the same test to disable itself.
            if (((Dtresults.Rows[0]["LicenseType"].ToString() == "1") || (Dtresults.Rows[0]["LicenseType"].ToString() == "5"))) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70636, 16, true });
                __w.Write("class=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70652, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70658, 81, true });
            // Opens the lblNrOfTerms label cell. Its text depends on the license type and is
            // chosen by the switch below.
            __w.Write(">\n                    <td width=\"120\" id=\"lblNrOfTerms\">\n                " +
                    "        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70739, 126, false });
            
            // Picks the label for the count. "2" shows processors, "3" cores, "5" months, and "4"
            // splits on SharedCAL. Any other code, including "1", falls to "# Developers:".
            switch (Dtresults.Rows[0]["LicenseType"].ToString()) {
                case "2":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70865, 22, true });
                    __w.Write("Processors per server:");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70887, 84, false });
                    
                    break;
                    
                case "3":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70971, 17, true });
                    __w.Write("Cores per server:");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 70988, 178, false });
                    
                    break;
                    
                case "4":
                    
                    // For type "4", SharedCAL is parsed again, with the same FormatException risk
                    // as the checkbox. For example, True gives "# CALs:" and False gives "CALs per
                    // server:".
                    if (bool.Parse(Dtresults.Rows[0]["SharedCAL"].ToString())) {
                        
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71166, 7, true });
                        __w.Write("# CALs:");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71173, 44, false });
                        
                    }
                    else {
                        
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71217, 16, true });
                        __w.Write("CALs per server:");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71233, 84, false });
                        
                    }
                    break;
                    
                case "5":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71317, 9, true });
                    __w.Write("# Months:");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71326, 83, false });
                    
                    break;
                    
                default:
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71409, 13, true });
                    __w.Write("# Developers:");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71422, 75, false });
                    
                    break;
                    
            }
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71497, 159, true });
            // Closes the label cell and starts the NrOfTerms input, ending inside its value
            // attribute.
            __w.Write("\n                    </td>\n                  <td><input type=\"te" +
                    "xt\" id=\"NrOfTerms\" class=\"required number stylish\" name=\"NrOfTerms\" style=\"" +
                    "width:60px\"  value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71656, 36, false });
            
            // Writes the raw column value through its string form, without decimal formatting. A
            // DBNull count therefore leaves the value attribute empty, and the page's "required
            // number" class marks the field as required.
            __w.Write(Dtresults.Rows[0]["NrOfTerms"]);
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71692, 2, true });
            // Closes the value quote and keeps the input open for the optional disabled attribute.
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71694, 115, false });
            
            // Same "1" or "5" test as the row's class, so a greyed-out count box is also disabled
            // and left out of the post.
            if (((Dtresults.Rows[0]["LicenseType"].ToString() == "1") || (Dtresults.Rows[0]["LicenseType"].ToString() == "5"))) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71809, 19, true });
                __w.Write("disabled=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71828, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71833, 64, true });
            // Closes the term-count row and opens the price-per-term row with "<tr " left open.
            __w.Write("/></td>\n             \n                </tr>\n                <tr" +
                    " ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71897, 61, false });
            
            // Only type "1" greys out the price-per-term row, so type "5" keeps this price
            // editable while its count is disabled.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() == "1")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71958, 16, true });
                __w.Write("class=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71974, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 71980, 92, true });
            // Opens the lblPricePerTerm cell with the literal "Price / ". The unit word is
            // appended by the switch below.
            __w.Write(">\n                    <td width=\"120\" id=\"lblPricePerTerm\">\n              " +
                    "          Price / ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72072, 139, false });
            
            // Completes the label with the unit matching the count above. For example, type "3"
            // reads "Price / Core:" and type "5" reads "Price / Month:". Any unlisted code,
            // including "1", reads "Price / Server:".
            switch (Dtresults.Rows[0]["LicenseType"].ToString()) {
                case "2":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72211, 9, true });
                    __w.Write("Processor");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72220, 100, false });
                    
                    break;
                    
                case "3":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72320, 4, true });
                    __w.Write("Core");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72324, 100, false });
                    
                    break;
                    
                case "4":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72424, 3, true });
                    __w.Write("CAL");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72427, 100, false });
                    
                    break;
                    
                case "5":
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72527, 5, true });
                    __w.Write("Month");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72532, 99, false });
                    
                    break;
                    
                default:
                    
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72631, 6, true });
                    __w.Write("Server");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72637, 88, false });
                    
                    break;
                    
            }
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72725, 166, true });
            // Writes the colon, closes the label cell and starts the PricePerTerm input, ending
            // inside its value attribute.
            __w.Write(":\n                    </td>\n                  <td><input type=\"te" +
                    "xt\" id=\"PricePerTerm\" class=\"required number stylish\" name=\"PricePerTerm\" " +
                    "style=\"width:60px\"  value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72891, 83, false });
            
            // Same parsing and "0.00##" formatting as the per-server price. For example, 100
            // becomes "100.00", and an empty or DBNull value throws FormatException.
            __w.Write(decimal.Parse(Dtresults.Rows[0]["PricePerTerm"].ToString()).ToString("0.00##"));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72974, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 72976, 61, false });
            
            // Disables the per-term price only for type "1", matching that row's class test.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() == "1")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73037, 19, true });
                __w.Write("disabled=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73056, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73062, 3, true });
            // Closes the input and leaves a space before the encoded currency symbol.
            __w.Write("/> ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73065, 19, false });
            
            __w.Write(System.Web.HttpUtility.HtmlEncode(currentsymbol));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73084, 62, true });
            // Closes the price-per-term row and leaves the expiration row's "<tr " open.
            __w.Write("</td>\n             \n                </tr>\n                <tr" +
                    " ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73146, 61, false });
            
            // The expiration row is active only for type "5". Every other type greys it out.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "5")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73207, 16, true });
                __w.Write("class=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73223, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73229, 164, true });
            // Starts the datepicker input LicenseExpirationSQL and ends inside its value
            // attribute, before the formatted date.
            __w.Write(">\n                    <td>License expiration: </td>\n                    <" +
                    "td><input class=\"datepicker required stylish\" type=\"text\" id=\"LicenseExpir" +
                    "ationSQL\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73393, 111, false });
            
            // Any exception from reading or formatting the expiration date is swallowed, so a bad
            // or missing date leaves the value attribute empty and the rest of the form still
            // renders.
            try {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73504, 93, false });
                // The expiration value is passed as its string form, so DBNull arrives as an empty
                // string. Whatever FormatDateTime returns is written as-is between the value
                // quotes.
                __w.Write(LS.CF.LicenseActions.FormatDateTime(Dtresults.Rows[0]["LicenseExpiration"].ToString()));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73597, 329, false });
                
            }
            catch (System.Exception) {
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73926, 30, true });
            // Closes the value and adds the field's name attribute. The input stays open for the
            // optional disabled attribute.
            __w.Write("\" name=\"LicenseExpirationSQL\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 73956, 61, false });
            
            // Disables the date for every type except "5", so only that type posts
            // LicenseExpirationSQL.
            if ((Dtresults.Rows[0]["LicenseType"].ToString() != "5")) {
                
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74017, 19, true });
                __w.Write("disabled=\"disabled\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74036, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74042, 192, true });
            // Closes the expiration row and starts the contact row. The input has id Text5 but
            // posts under the name LicenseContact.
            __w.Write("/></td>\n                \n                </tr>\n                <tr>\n                    <td>License contact: </td>\n                    <td><input type=\"text\" id=\"Text5\" class=\"stylish\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74234, 41, false });
            
            // The contact text is HTML-encoded so quotes and angle brackets in it stay inside the
            // value attribute.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseContact"]));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74275, 224, true });
            // Closes the contact input and row, then starts the owner row. The input has id Text6
            // and posts under the name LicenseOwner.
            __w.Write("\" name=\"LicenseContact\" /></td>\n               \n                </tr> " +
                    "          \n                <tr>\n                    <td>License owne" +
                    "r: </td>\n                    <td><input type=\"text\" id=\"Text6\" class=\"st" +
                    "ylish\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74499, 39, false });
            
            // Owner text is encoded the same way as the contact text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseOwner"]));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74538, 242, true });
            // Closes the owner row and opens the Comments textarea, which the next write fills.
            __w.Write("\" name=\"LicenseOwner\" /></td>\n            \n                </tr>\n                <tr>\n                  <td>Comments: </td>\n                  <td><textarea name=\"Comments\" cols=\"30\" class=\"stylish\" rows=\"4\" id=\"Textarea2\" style=\"width:320px\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74780, 35, false });
            
            // The record's comments are HTML-encoded, so text such as "</textarea>" cannot end the
            // element early.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["Comments"]));
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 74815, 373, true });
            // Writes the second stored markup block, which must close the Comments textarea and
            // continue the form after it. The trailing Begin call leaves a tracing segment open
            // for the caller to end.
            base.WriteUTF8ResourceString(__w, 24104, 373, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 75188, 7, false });
        }
    }
}
