/*
 * Builds and renders a page for editing one license record. The constructor sets the page's path
 * and caches its string resource and file dependencies in statics the first time it runs, then
 * sets the request's script timeout. Three builders create the forms frmlicense, Form1 and Form2
 * and store each in a page field. frmlicense and Form2 draw their content through render
 * delegates, while Form1 renders a literal hidden input as its child. __Renderfrmlicense writes
 * the license form from the first row of Dtresults, the Licensetypes table and currentsymbol, and
 * brackets each write with optional tracing calls that do nothing when the cached helper method is
 * null.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LS.CF;

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class software_licenses_licenseactions_aspx : global::configuration_LicenseTracking_LicenseActions, global::System.Web.IHttpHandler
    {

        /// <summary>
        /// Shared by every instance of the page. Once it is true, constructors skip the block that
        /// reads the string resource and builds the dependency list, and reuse the two statics
        /// below.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds what ReadStringResource returned on the first construction, and is reused by all
        /// later instances.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped form of the two virtual paths listed in the constructor: the markup
        /// file and its code file.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public software_licenses_licenseactions_aspx()
        {
            // Set on every instance before the static block runs. The "~/" prefix makes the path
            // relative to the application root.
            this.AppRelativeVirtualPath = "~/Software/licenses/LicenseActions.aspx";
            // Only the first construction, or any that runs before the flag is raised, reads the
            // resource and builds the dependencies. Later instances go straight to the timeout
            // line.
            if ((global::ASP.software_licenses_licenseactions_aspx.@__initialized == false))
            {
                global::ASP.software_licenses_licenseactions_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Software/licenses/LicenseActions.aspx";
                dependencies[1] = "~/Software/licenses/LicenseActions.aspx.cs";
                // GetWrappedFileDependencies turns the plain virtual-path array into the object
                // the page framework keeps for these dependencies. The result is stored once and
                // shared.
                global::ASP.software_licenses_licenseactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised after both statics are assigned, so a constructor that sees the flag set
                // skips a block whose results are already stored.
                global::ASP.software_licenses_licenseactions_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the one-time block, so each request served by a
            // new instance gets this limit. ScriptTimeout is measured in seconds and applies to
            // the current request.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the frmlicense form, stores it in the page's frmlicense field, gives it its ID
        /// and a "class" attribute, and hooks __Renderfrmlicense as its render method. It then
        /// passes the control to the tracing helper and returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmlicense()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;





            #line 93 "LicenseActions.aspx"




            // @__ctrl and @__ctrl1 both refer to this one HtmlForm instance. The first is returned
            // and traced, and the second is configured.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            #line default




            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = @__ctrl;



            #line 95 "LicenseActions.aspx"
            // Assigning the field lets code in the inherited page class reach the same form object
            // that is being built here.
            this.frmlicense = @__ctrl1;

            #line default
            #line 95 "LicenseActions.aspx"
            // The server ID must match the field name the page class uses, so renaming one without
            // the other breaks lookups by ID.
            @__ctrl1.ID = "frmlicense";

            #line default
            #line 95 "LicenseActions.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("class", "tabform");

            #line default
            #line 95 "LicenseActions.aspx"
            // With a render delegate set, the form writes its body by calling __Renderfrmlicense
            // instead of rendering child controls. That is why this builder adds no children.
            @__ctrl1.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderfrmlicense));

            #line default
#line hidden

            // The argument array is handed as-is to the tracing helper. When the helper method
            // could not be resolved, the call below does nothing with it.
            object[] parameters = new object[] {
                        @__ctrl,
                        null,
                        3733,
                        53,
                        false};
            this.@__PageInspector_SetTraceData(parameters);
            // The caller receives the configured form. It must be placed in the control tree for
            // the render delegate to ever run.
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form body in one fixed sequence of static markup blocks and data values,
        /// taken from the first row of Dtresults. Dtresults needs at least one row, Priceperlicense
        /// must parse as a decimal, and LicenseContract must parse as a bool. Otherwise the
        /// exception leaves this method and the rest of the form is not written. Only the
        /// expiration value is guarded by its own try/catch.
        /// </summary>
        private void @__Renderfrmlicense(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
#line 95 "LicenseActions.aspx"
          
            // Each segment follows the same pattern: end tracing for the previous segment, begin
            // tracing for the next one, then write. Keeping this pairing intact makes every Begin
            // call get a matching End.
            object[] previousParameters = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters);
            object[] parameters = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        3786,
                        416,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters);
            // WriteUTF8ResourceString copies a block of static markup from the page's string
            // resource, given an offset and a size, and the final true marks that block as
            // ASCII-only. The block ends just where the price value has to be inserted.
            this.WriteUTF8ResourceString(@__w, 20868, 416, true);
#line default
#line hidden
            object[] previousParameters1 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters1);
            object[] parameters1 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4202,
                        87,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters1);
            // The price round-trips through a string: ToString, then decimal.Parse with the
            // current culture, then formatting with two fixed and two optional decimals. For
            // example, 12.5 gives "12.50", 3.14159 gives "3.1416" and 7 gives "7.00". A DBNull
            // price becomes "" and decimal.Parse throws a FormatException.
            @__w.Write(decimal.Parse(Dtresults.Rows[0]["Priceperlicense"].ToString()).ToString("0.00##"));

#line 109 "LicenseActions.aspx"
            object[] previousParameters2 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters2);
            object[] parameters2 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4289,
                        19,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters2);
            // The leading quote closes the attribute value the price was just written into, so the
            // price must be emitted between this literal and the static block before it.
            @__w.Write("\" />\n              ");

#line default
#line hidden
            object[] previousParameters3 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters3);
            object[] parameters3 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4308,
                        19,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters3);
            // The currency symbol is HTML-encoded and placed after the price input, inside the
            // same table cell.
            @__w.Write(HttpUtility.HtmlEncode(currentsymbol));

#line 110 "LicenseActions.aspx"
            object[] previousParameters4 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters4);
            object[] parameters4 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4327,
                        201,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters4);
            // Opens the select named LicenseType, so the selected option's value is posted under
            // that name.
            @__w.Write("</td>\n             \n            </tr>\n            <tr>\n                <td>License type: </td>\n                <td>\n                    <select id=\"LicenseType\" name=\"LicenseType\">\n                    ");

#line default
#line hidden

#line 122 "LicenseActions.aspx"
            object[] previousParameters5 = new object[] {
                    @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters5);
            object[] parameters5 = new object[] {
                    @__w,
                    "/Software/licenses/LicenseActions.aspx",
                    4528,
                    46,
                    false};
            this.@__PageInspector_BeginRenderTracing(parameters5);

            // Emits one option per row of Licensetypes, in table order. An empty table leaves the
            // select with no options.
            foreach (DataRow row in Licensetypes.Rows)
            {
		    
#line default
#line hidden

#line 124 "LicenseActions.aspx"
                object[] previousParameters6 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters6);
                object[] parameters6 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4574,
                        40,
                        true};
                this.@__PageInspector_BeginRenderTracing(parameters6);
                @__w.Write("\n                        <option value=\"");
#line default
#line hidden
                object[] previousParameters7 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters7);
                object[] parameters7 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4614,
                        22,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters7);
                // The option value is HTML-encoded, so quotes in the type value cannot end the
                // value attribute early.
                @__w.Write(HttpUtility.HtmlEncode(row["LicenseType"]));

#line 124 "LicenseActions.aspx"
                object[] previousParameters8 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters8);
                object[] parameters8 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4636,
                        31,
                        true};
                this.@__PageInspector_BeginRenderTracing(parameters8);
                // Ends the value attribute and leaves the option tag open, so the selected
                // attribute can be added before it is closed.
                @__w.Write("\" \n                            ");
#line default
#line hidden
                object[] previousParameters9 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters9);
                object[] parameters9 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4667,
                        83,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters9);

#line 125 "LicenseActions.aspx"
                // The current license's type and the row's type are compared as strings with
                // ordinal, case-sensitive equality. For example, "2" matches "2", but "Site" does
                // not match "site". A DBNull on both sides gives "" == "" and matches. Each
                // matching row gets the selected attribute, so duplicate type values each get it.
                // When nothing matches, no option is marked.
                if (Dtresults.Rows[0]["LicenseType"].ToString() == row["LicenseType"].ToString())
                {
                    // The earlier tracing array variables are reused here, which ends the segment
                    // begun just before the if and starts one for the selected attribute.
                    previousParameters9 = new object[] {
                            @__w};
                    this.@__PageInspector_EndRenderTracing(previousParameters9);
                    parameters9 = new object[] {
                            @__w,
                            "/Software/licenses/LicenseActions.aspx",
                            4750,
                            19,
                            true};
                    this.@__PageInspector_BeginRenderTracing(parameters9);
                    @__w.Write("selected=\"selected\"");

#line default
#line hidden
                    // This extra Begin call runs only when the option was marked, so the End call
                    // below closes whichever segment is open on either path.
                    object[] previousParameters10 = new object[] {
                            @__w};
                    this.@__PageInspector_EndRenderTracing(previousParameters10);
                    object[] parameters10 = new object[] {
                            @__w,
                            "/Software/licenses/LicenseActions.aspx",
                            4769,
                            7,
                            false};
                    this.@__PageInspector_BeginRenderTracing(parameters10);
                }

#line 125 "LicenseActions.aspx"
                object[] previousParameters11 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters11);
                object[] parameters11 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4776,
                        30,
                        true};
                this.@__PageInspector_BeginRenderTracing(parameters11);
                // Closes the opening option tag, whether or not the selected attribute was
                // written.
                @__w.Write(">\n                            ");
#line default
#line hidden
                object[] previousParameters12 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters12);
                object[] parameters12 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4806,
                        25,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters12);
                // The visible text comes from LicenseTypeName, while the posted value comes from
                // LicenseType, so the two columns can differ.
                @__w.Write(HttpUtility.HtmlEncode(row["LicenseTypeName"]));

#line 125 "LicenseActions.aspx"
                object[] previousParameters13 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters13);
                object[] parameters13 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4831,
                        33,
                        true};
                this.@__PageInspector_BeginRenderTracing(parameters13);
                @__w.Write("</option>\n  \n                    ");
#line default
#line hidden
                object[] previousParameters14 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters14);
                object[] parameters14 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4864,
                        6,
                        false};
                // This segment stays open at the end of each pass. The next pass's first End call,
                // or the one after the loop, closes it.
                this.@__PageInspector_BeginRenderTracing(parameters14);
            }

#line default
#line hidden
            object[] previousParameters15 = new object[] {
                        @__w};
            // Closes the last open loop segment, or the one begun before the loop when
            // Licensetypes is empty.
            this.@__PageInspector_EndRenderTracing(previousParameters15);
            object[] parameters15 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        4870,
                        302,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters15);

#line 129 "LicenseActions.aspx"
            // A second static block from the resource. It ends inside an open textarea, which the
            // next write fills and the following literal closes.
            this.WriteUTF8ResourceString(@__w, 21284, 302, true);

#line default
#line hidden
            object[] previousParameters16 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters16);
            object[] parameters16 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5172,
                        46,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters16);
            // Encoding the comments keeps text such as "</textarea>" in the data from closing the
            // element early. DBNull renders as an empty textarea.
            @__w.Write(HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseTypeComments"]));

#line 143 "LicenseActions.aspx"
            object[] previousParameters17 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters17);
            object[] parameters17 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5218,
                        236,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters17);
            // Leaves the checkbox tag open so that the checked attribute can be added before the
            // tag closes.
            @__w.Write("</textarea></td>\n               \n            </tr>\n            <tr>\n                <td><label for=\"LicenseContract\">License contract: </label></td>\n                <td><input type=\"checkbox\" id=\"LicenseContract\" name=\"LicenseContract\" ");
#line default
#line hidden
            object[] previousParameters18 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters18);
            object[] parameters18 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5454,
                        72,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters18);

#line 148 "LicenseActions.aspx"
            // LicenseContract goes through ToString and then bool.Parse. A bit column holding true
            // gives "True", which parses and marks the box. bool.Parse ignores case and
            // surrounding whitespace, but a DBNull gives "" and throws a FormatException, which
            // stops the rendering.
            if (bool.Parse(Dtresults.Rows[0]["LicenseContract"].ToString()))
            {
		    
#line default
#line hidden
                object[] previousParameters19 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters19);
                object[] parameters19 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5526,
                        19,
                        true};
                this.@__PageInspector_BeginRenderTracing(parameters19);
                // The spaces on both sides keep this attribute apart from the id and name before
                // it and from the "/>" written after it.
                @__w.Write(" checked=\"checked\" ");
#line default
#line hidden
                object[] previousParameters20 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters20);
                object[] parameters20 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5545,
                        7,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters20);
            }

#line default
#line hidden
            object[] previousParameters21 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters21);
            object[] parameters21 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5552,
                        202,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters21);
            // Opens the value attribute of the expiration input, whose name is written only after
            // the date. The datepicker class is left for client-side script to use.
            @__w.Write(" /></td>\n              \n            </tr>\n            <tr>\n                <td>License expiration: </td>\n                <td><input class=\"datepicker stylish\"  type=\"text\" id=\"LicenseExpiration\" value=\"");
#line default
#line hidden
            object[] previousParameters22 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters22);
            object[] parameters22 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5754,
                        9,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters22);

#line 157 "LicenseActions.aspx"
            // Any exception while reading or formatting the expiration is caught and discarded.
            // The value attribute then holds whatever was written before the failure, usually
            // nothing, and the rest of the form still renders.
            try
            {
                object[] previousParameters23 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters23);
                object[] parameters23 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5763,
                        93,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters23);
                // The raw column text is handed to LicenseActions.FormatDateTime, and its result
                // is written into the open value attribute.
                @__w.Write(LicenseActions.FormatDateTime(Dtresults.Rows[0]["LicenseExpiration"].ToString()));

#line 158 "LicenseActions.aspx"
                object[] previousParameters24 = new object[] {
                        @__w};
                this.@__PageInspector_EndRenderTracing(previousParameters24);
                object[] parameters24 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5856,
                        25,
                        false};
                this.@__PageInspector_BeginRenderTracing(parameters24);
#line default
#line hidden
            }
            catch (Exception)
            {
            }

#line 159 "LicenseActions.aspx"
            // Runs whether or not the try block finished, so it closes whichever tracing segment
            // was begun last inside the try.
            object[] parameters28 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(parameters28);
            object[] parameters29 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        5881,
                        208,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters29);
            // Closes the expiration value and adds the name attribute, then opens the contact
            // input's value attribute.
            @__w.Write("\" name=\"LicenseExpiration\" /></td>\n                \n            </tr>\n            <tr>\n              <td>License contact: </td>\n              <td><input type=\"text\" id=\"LicenseContact\" class=\"stylish\" value=\"");
#line default
#line hidden
            object[] previousParameters30 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters30);
            object[] parameters30 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6089,
                        41,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters30);
            // The contact value is HTML-encoded, so a quote in the data cannot close the value
            // attribute.
            @__w.Write(HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseContact"]));

#line 164 "LicenseActions.aspx"
            object[] previousParameters31 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters31);
            object[] parameters31 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6130,
                        199,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters31);
            // Closes the contact input with its name and opens the owner input's value attribute.
            @__w.Write("\" name=\"LicenseContact\" /></td>\n            </tr>           \n            <tr>\n                <td>License owner: </td>\n                <td><input type=\"text\" id=\"LicenseOwner\" class=\"stylish\" value=\"");
#line default
#line hidden
            object[] previousParameters32 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters32);
            object[] parameters32 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6329,
                        39,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters32);
            // The owner value is HTML-encoded for the same reason as the contact.
            @__w.Write(HttpUtility.HtmlEncode(Dtresults.Rows[0]["LicenseOwner"]));

#line 168 "LicenseActions.aspx"
            object[] previousParameters33 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters33);
            object[] parameters33 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6368,
                        228,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters33);
            // Closes the owner input and opens the Comments textarea, whose content follows
            // directly.
            @__w.Write("\" name=\"LicenseOwner\" /></td>\n               \n            </tr>\n            <tr>\n              <td>Comments: </td>\n              <td><textarea name=\"Comments\" cols=\"30\" class=\"stylish\" rows=\"4\" id=\"Comments\" style=\"width:320px\">");
#line default
#line hidden
            object[] previousParameters34 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters34);
            object[] parameters34 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6596,
                        35,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters34);
            // Encoded so that the stored comments cannot end the textarea early.
            @__w.Write(HttpUtility.HtmlEncode(Dtresults.Rows[0]["Comments"]));

#line 172 "LicenseActions.aspx"
            object[] previousParameters35 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters35);
            object[] parameters35 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        6631,
                        401,
                        true};
            this.@__PageInspector_BeginRenderTracing(parameters35);
            // The final static block from the resource closes the comments field and the rest of
            // the form body.
            this.WriteUTF8ResourceString(@__w, 21586, 401, true);

#line default
#line hidden
            object[] previousParameters36 = new object[] {
                        @__w};
            this.@__PageInspector_EndRenderTracing(previousParameters36);
            // This last Begin call has no End call in this method. Any closing End comes from
            // whatever renders after the form.
            object[] parameters36 = new object[] {
                        @__w,
                        "/Software/licenses/LicenseActions.aspx",
                        7032,
                        7,
                        false};
            this.@__PageInspector_BeginRenderTracing(parameters36);
        }

        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name. With throwOnError
        /// false, a missing assembly or type gives null instead of an exception, and null is then
        /// returned. Otherwise GetMethod returns the public method with that name, or null if there
        /// is none.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName)
        {
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null))
            {
                return type.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Uses the cached static MethodInfo, and when it is null the trace data is dropped without
        /// error. Invoke with a null target calls a static method, and the array's elements become
        /// its arguments in order.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters)
        {
            if ((global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_SetTraceDataMethod != null))
            {
                global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same null-guarded pattern as SetTraceData. Each call passes the writer, the page path,
        /// two numbers and a flag, taken straight from the caller's array.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters)
        {
            if ((global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_BeginRenderTracingMethod != null))
            {
                global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Takes only the writer. Calls here are paired with the Begin calls in the render method,
        /// and each one closes the segment that was opened before it.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters)
        {
            if ((global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_EndRenderTracingMethod != null))
            {
                global::ASP.software_licenses_licenseactions_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the literal markup placed inside Form1: a hidden input named "selected", which
        /// starts with no value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 182 "LicenseActions.aspx"
            // The newlines and indentation in the literal are rendered as they are. Only the
            // hidden input has meaning to a posted form.
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    <input type=\"hidden\" name=\"selected\" id=\"selected\" />\n");

#line default
#line hidden
            // The literal is passed to the tracing helper like the forms are, and is returned for
            // the caller to add.
            object[] parameters = new object[] {
                        @__ctrl,
                        null,
                        28711,
                        59,
                        true};
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds Form1, stores it in the Form1 field, and adds the hidden-input literal as its
        /// only child. Unlike the other two forms, it sets no render delegate, so it renders its
        /// child controls the usual way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;




            #line 182 "LicenseActions.aspx"

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

#line default




            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = @__ctrl;



            #line 182 "LicenseActions.aspx"
            // Stored before the child is added, so the field refers to the same instance that
            // later holds the literal.
            this.Form1 = @__ctrl1;

            #line default
            #line 182 "LicenseActions.aspx"
            @__ctrl1.ID = "Form1";

            #line default
            global::System.Web.UI.LiteralControl @__ctrl3;

            #line 183 "LicenseActions.aspx"
            // The literal is built by its own method and attached below. Without that step, Form1
            // renders with no hidden input.
            @__ctrl3 = this.@__BuildControl__control2();

            #line default



            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl1));
            #line 183 "LicenseActions.aspx"
            // AddParsedSubObject adds the literal to the form's child controls, which is how it
            // reaches the output.
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default



#line hidden

            object[] parameters = new object[] {
                        @__ctrl,
                        null,
                        28679,
                        98,
                        false};
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds Form2, stores it in the Form2 field, gives it the "frmConfigPopup" class, and
        /// hands its rendering to __RenderForm2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm2()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;




            #line 183 "LicenseActions.aspx"

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

#line default




            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = @__ctrl;



            #line 183 "LicenseActions.aspx"
            // Gives the page class access to this form instance through the Form2 field.
            this.Form2 = @__ctrl1;

            #line default
            #line 183 "LicenseActions.aspx"
            // The server ID matches the field name, like the IDs of the other forms.
            @__ctrl1.ID = "Form2";

            #line default
            #line 183 "LicenseActions.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("class", "frmConfigPopup");

            #line default
            #line 183 "LicenseActions.aspx"
            // With this delegate set, Form2 adds no child controls here, and its whole body comes
            // from __RenderForm2.
            @__ctrl1.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderForm2));

            #line default
#line hidden

            object[] parameters = new object[] {
                        @__ctrl,
                        null,
                        30907,
                        56,
                        false};
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
