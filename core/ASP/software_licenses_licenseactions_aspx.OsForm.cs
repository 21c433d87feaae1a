/*
 * Renders and builds parts of a license-actions page. The render method writes a form fragment for
 * one license record, alternating fixed markup with values taken from the first row of Dtresults,
 * and brackets each write in a pair of page-inspector begin/end tracing calls. Two builder methods
 * create HtmlForm controls: Form5 gets a literal child holding a group-name input table, while
 * Form6 gets no children and draws itself through the __RenderForm6 delegate. Each builder stores
 * its form in a page field before configuring it and returns the same instance.
 */
namespace ASP {
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class software_licenses_licenseactions_aspx : global::configuration_LicenseTracking_LicenseActions, System.Web.IHttpHandler {
        /// <summary>
        /// Writes the price, currency symbol, contact, owner and comments parts of the license
        /// form. Every value comes from Dtresults.Rows[0], so the table must hold at least one row
        /// or the indexer throws before anything past the static prefix is written.
        /// </summary>
        private void __Renderfrmos(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The method opens by ending a trace section, so a matching begin call must already be
            // open when it is entered; every later begin is closed by the next end call.
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    49348,
                    415,
                    true});
WriteUTF8ResourceString(__w, 23011, 415, true);
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    49763,
                    87,
                    false});
 // Parses the stored price text as a decimal and re-formats it with at least two and at most four
 // decimals, for example 12.5 becomes 12.50 and 3.14159 rounds to 3.1416; a null, empty or
 // non-numeric cell makes decimal.Parse throw.
 __w.Write(decimal.Parse(Dtresults.Rows[0]["Priceperlicense"].ToString()).ToString("0.00##"));
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    49850,
                    5,
                    true});
// Closes the attribute and tag that the price was written into, so the price must stay between the
// preceding resource string and this write.
__w.Write("\" /> ");
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    49855,
                    19,
                    false});
 // The currency symbol is HTML-encoded because it is written as text right after the price input.
 __w.Write(System.Web.HttpUtility.HtmlEncode(currentsymbol)); 
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    49874,
                    180,
                    true});
// Ends the price row and opens the value attribute of the LicenseContact input, which the next
// write fills.
__w.Write("</td>\n             \n            </tr>\n            <tr>\n                <td>License contact: </td>\n                <td><input type=\"text\" class=\"stylish\" id=\"LicenseContact\" value=\"");
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50054,
                    41,
                    false});
 // The contact value is HTML-encoded because it lands inside a double-quoted attribute; an
 // unencoded quote would end the attribute early.
 __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseContact"])); 
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50095,
                    215,
                    true});
__w.Write("\" name=\"LicenseContact\" /></td>\n               \n            </tr>           \n            <tr>\n                <td>License owner: </td>\n                <td><input type=\"text\" class=\"stylish\" id=\"LicenseOwner\" value=\"");
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50310,
                    39,
                    false});
 // Encoded for the same reason as the contact, since it fills the LicenseOwner value attribute
 // opened just before.
 __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseOwner"])); 
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50349,
                    225,
                    true});
// Opens the Comments textarea, whose body is the next write, so the comments appear as the
// textarea's initial text.
__w.Write("\" name=\"LicenseOwner\" /></td>\n            \n            </tr>\n            <tr>\n              <td>Comments: </td>\n              <td><textarea name=\"Comments\" cols=\"30\" class=\"stylish\" rows=\"4\" id=\"Comments\" style=\"width:300px\">");
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50574,
                    35,
                    false});
 // Encoding here keeps comment text from closing the textarea or adding markup.
 __w.Write(System.Web.HttpUtility.HtmlEncode(Dtresults.Rows[0]["Comments"])); 
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50609,
                    351,
                    true});
WriteUTF8ResourceString(__w, 23426, 351, true);
__PageInspector_EndRenderTracing(new object[] {
                    __w});
            // This last tracing section is opened but not ended within the method, so whatever
            // runs next must close it.
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Software/licenses/LicenseActions.aspx",
                    50960,
                    7,
                    false});
}
        /// <summary>
        /// Creates the literal markup placed inside Form5: a small wrapped table with one required
        /// text input whose id is Text4 and whose posted name is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            #line 2 "..\..\LicenseActions.aspx"
    
__ctrl = new System.Web.UI.LiteralControl("\n    <div id=\"tblsqlwrap\" style=\"height: 25px; width: 250px;\">\n        <table id=\"addsqllicensetable\" style=\"margin: 10px;\">\n            <tr>\n                <td style=\"white-space: nowrap;\"><label>Group name: </label></td>\n                <td> <input class=\"required\" type=\"text\" id=\"Text4\" name=\"selected\"/></td>\n            </tr>\n        </table> \n    </div>\n");
__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    63084,
                    362,
                    true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Form5 and assigns it to the page's Form5 field before setting its ID, so the
        /// field refers to the same instance that is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm5() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 1 "..\..\LicenseActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden

            #line 1 "..\..\LicenseActions.aspx"
            this.Form5 = @__ctrl;
            #line default
            #line hidden
            
            #line 1 "..\..\LicenseActions.aspx"
            this.Form5.ID = "Form5";
            #line default
            #line hidden
System.Web.UI.LiteralControl __ctrl1;
#line 1 "..\..\LicenseActions.aspx"
// The literal is built separately and then added through the parser interface, which is how it
// becomes the form's only child.
__ctrl1 = this.__BuildControl__control4();

#line default
#line hidden
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
__parser.AddParsedSubObject(__ctrl1);
__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    63052,
                    401,
                    false});

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Form6 with the tabform class; unlike Form5 it gets no parsed children, and its
        /// contents come from the render delegate instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm6() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 2 "..\..\LicenseActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden

            #line 2 "..\..\LicenseActions.aspx"
            this.Form6 = @__ctrl;
            #line default
            #line hidden
            
            #line 2 "..\..\LicenseActions.aspx"
            this.Form6.ID = "Form6";
            #line default
            #line hidden
            
            #line 2 "..\..\LicenseActions.aspx"
            ((System.Web.UI.IAttributeAccessor)(this.Form6)).SetAttribute("class", "tabform");
            
            #line default
            #line hidden
            
            #line 2 "..\..\LicenseActions.aspx"
            // Registering __RenderForm6 means the form's inner markup is produced by that method
            // at render time, so content has to be changed there rather than by adding child
            // controls here.
            this.Form6.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm6));
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68138,
                    48,
                    false});

            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
