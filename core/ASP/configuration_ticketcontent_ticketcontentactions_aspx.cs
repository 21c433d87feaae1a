/*
 * Builds parts of a ticket configuration page from database rows written out as HTML. One method
 * writes a custom field and, by calling itself, the fields linked under each of its values. Two
 * form builders create post forms whose inner markup comes from render callbacks: one lists ticket
 * types with checkboxes, the other offers agent, icon and team dropdowns. A further builder
 * returns fixed markup for a name, description, color and work-tracking form. Both the recursive
 * writer and the ticket type list read Request["id"], using it as a ticket type id in one place
 * and as a team id in the other. The constructor loads the page's static markup resource once per
 * application domain, the render callbacks later write slices of it, and every chunk of output is
 * bracketed by tracing calls that reach a helper through reflection and do nothing when that
 * helper is absent.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 1 "~/configuration/TicketContent/TicketContentActions.aspx"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_ticketcontent_ticketcontentactions_aspx : global::configuration_TicketContent_TicketContentActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the shared resource and dependency list.
        /// Because it is static, that setup runs once per application domain rather than once per
        /// request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds what ReadStringResource returned, shared by all instances; the
        /// WriteUTF8ResourceString calls in the render callbacks copy static markup out of this
        /// resource.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The page file and its code file, as wrapped by GetWrappedFileDependencies, kept for the
        /// life of the application domain.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request, since each request gets a new page instance, but only the first
        /// instance fills the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_ticketcontent_ticketcontentactions_aspx() {
            // Only used inside the one-time block below; later instances leave it unassigned.
            string[] dependencies;
            // Set on every instance, unlike the static fields below, because it is per-instance
            // page state.
            this.AppRelativeVirtualPath = "~/configuration/TicketContent/TicketContentActions.aspx";
            // Only the first instance in the application domain enters this block; later instances
            // find the flag set and go straight to the timeout setting.
            if ((global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__initialized == false)) {
                // Loaded here so that the render callbacks can later copy static markup out of it
                // without reading the resource again.
                global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__stringResource = this.ReadStringResource();
                // Names the page file and its code file, both given as application-relative paths.
                dependencies = new string [] {
                        "~/configuration/TicketContent/TicketContentActions.aspx",
                        "~/configuration/TicketContent/TicketContentActions.aspx.cs"};
                global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields hold values, so an instance that sees the
                // flag as true finds them already filled.
                global::ASP.configuration_ticketcontent_ticketcontentactions_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so this value lets a request run for a very
            // long time before the runtime stops it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line 129 "~/configuration/TicketContent/TicketContentActions.aspx"
        
        /// <summary>
        /// Writes one custom field as a draggable block: a title bar with its name and type, three
        /// checkboxes reflecting its flags, and a Values list. For each non-empty value it looks up
        /// the fields linked to that value for the ticket type in Request["id"], then calls itself
        /// on each one, so the output nests as deep as the links go. Example: a field "Category"
        /// with values "Hardware" and "Software", where "Hardware" links to field "Model", writes
        /// Category, then a Hardware box holding a full Model block, then a Software box with only
        /// its title. It writes straight to Response rather than to a writer argument.
        /// </summary>
        private void renderCustomField(DataRow customField)
        {
            // Fetches every value row of this field, joined to the field definition and sorted by
            // the visible column. The field id goes in as a parameter rather than being pasted
            // into the SQL text.
            DataTable customFieldValues = LS.DB.ExecuteDataset("SELECT * FROM htblcustomfieldvalues JOIN htblcustomfields ON htblcustomfields.fieldid = htblcustomfieldvalues.fieldid " +
                                                               "WHERE htblcustomfields.fieldid=@fieldid ORDER BY visible", LS.DB.NewDBParameter("@fieldid", customField["fieldid"]));

            // Each flag becomes either the checked attribute or an empty string, so the checkbox
            // markup below needs no branching. The casts require the columns to hold booleans; a
            // DBNull there would throw.
            var agentsOnly = (bool)customField["agentOnly"] ? "checked" : "";
            var req = (bool)customField["requiredOnCreation"] ? "checked" : "";
            var reqc = (bool)customField["requiredOnClosing"] ? "checked" : "";
                
            // The data-id value "custom_" plus the field id tags the block with its field. The
            // block starts with the selected class and zero offsets.
            Response.Write("<div class=\"draggable drag ui-draggable ui-draggable-handle selected\" data-id=custom_" + customField["fieldid"] + 
                           " style=\"position: relative; z-index: auto; left: 0px; top: 0px;margin: 7px 0px 7px 25px;\">");
                // The title bar holds the drag image, the encoded name, the type description and
                // the close and minimize images, in that order.
                Response.Write("<div class=\"titleBar\">");
                    Response.Write("<img src=\""+ LS.General.PathPrefix() +"images/drag.png\" width=\"13\" height=\"13\" class=\"moveImg\" title=\"Drag me\" style=\"margin-right: 5px;\">");
                    // The name comes from the database, so it is HTML-encoded; for example "A<B"
                    // is written as "A&lt;B".
                    Response.Write(HttpUtility.HtmlEncode(customField["name"]));
                    // Shows the field type's description in small grey text. The type column is
                    // cast to the CustomFieldType enum first; a number outside the enum's named
                    // values still casts and is passed to GetDescription as it is.
                    Response.Write("<span style='font-size: 10px;color: rgb(168, 168, 168);margin-left:5px;'>(" +
                    HttpUtility.HtmlEncode(LS.Enums.CustomFieldTypeMethods.GetDescription((LS.Enums.CustomFieldType)customField["type"])) + ")</span>");

                    Response.Write("<img src=\""+ LS.General.PathPrefix() +"images/close.png\" class=\"close\">");
                    Response.Write("<img src=\""+ LS.General.PathPrefix() +"images/minus2.png\" class=\"minimize\">");                 
                Response.Write("</div>");

                // The field content holds the flag checkboxes, then the Values heading, then one
                // box per non-empty value.
                Response.Write("<div class=\"fieldContent\">");   
                    Response.Write("<div class=\"checkBoxContainer\" style=\"border: 1px solid rgb(206, 206, 206); border-radius: 3px; padding: 3px; margin: 10px 0px 10px 25px; box-shadow: rgb(198, 198, 198) 1px 1px 3px; color: rgb(0, 0, 0); font-weight: normal; background: white;\">");
                        Response.Write("<div>");
                            // These checkboxes carry class names but no name attribute, so a form
                            // post would not include them as they stand; their starting state
                            // comes from the flags read above.
                            Response.Write("<input type=\"checkbox\" class=\"agentsOnly\" "+ agentsOnly +"><span>Agents Only</span>");
                        Response.Write("</div>");     
                        Response.Write("<div>");
                            Response.Write("<input type=\"checkbox\" class=\"req\" "+ req +"><span>Required</span>");
                        Response.Write("</div>");  
                        Response.Write("<div>");
                            Response.Write("<input type=\"checkbox\" class=\"requiredOnClosing\" "+ reqc +"><span>Required for Closing</span>");
                        Response.Write("</div>");                   
                    Response.Write("</div>"); 
                   
                    Response.Write("<div>");
                    // The heading is written even when the field has no values, leaving an empty
                    // Values section.
                    Response.Write("<p class='valueTitle'>Values</p>");
                    Response.Write("</div>");

                    // Values come in the order of the visible column from the query above.
                    foreach (DataRow customFieldDefaultValue in customFieldValues.Rows)
                    {
                        // Empty values are skipped entirely, with neither a box nor linked fields
                        // written for them. The cast requires the column to hold a string, so a
                        // DBNull there would throw rather than be skipped.
                        if (!String.IsNullOrEmpty((string)customFieldDefaultValue["value"]))
                        {
                            // Finds the fields linked to this value, limited to the ticket type
                            // read from Request["id"] and sorted by orderindex. The join to
                            // htblcustomfields gives each row the field columns that this method
                            // reads, which is what lets those rows be passed back in below.
                            DataTable customFieldLinkValues = LS.DB.ExecuteDataset(@"SELECT * FROM htbltickettypecustomfield 
                JOIN htblcustomfieldvaluelinks ON htblcustomfieldvaluelinks.fieldid = htbltickettypecustomfield.tickettypecustomfieldid
                JOIN htblcustomfields ON htblcustomfields.fieldid = htbltickettypecustomfield.fieldid
                WHERE fieldvalueid = @fieldvalueid AND htbltickettypecustomfield.tickettypeid = @ticketType
                ORDER BY orderindex", LS.DB.NewDBParameter("@fieldvalueid", customFieldDefaultValue["fieldvalueid"]), LS.DB.NewDBParameter("@ticketType", Request["id"]));

                            // A fixed style appended to the value box; HtmlEncode leaves it
                            // unchanged because it contains no characters that need escaping.
                            string style = "background: white;";
                            // This wrapper div holds the angle image and the value box together,
                            // and is closed after the box.
                            Response.Write("<div>");

                            Response.Write("<img style='float: left;margin-left:3px;  margin-top: 5px;' alt='' src='/images/angle.png' valign='absbottom' width='16' height='16'>");
                            // The box id is "fieldValue_" plus the value id, so each value box
                            // gets its own id as long as value ids are unique on the page.
                            Response.Write("<div class=\"droppable fieldValue ui-droppable\" id=\"fieldValue_" + customFieldDefaultValue["fieldvalueid"] + "\" style=\"padding: 3px 10px; border-radius: 4px; border: 1px solid rgb(211, 211, 211); color: rgb(255, 152, 62); font-weight: bold; margin:3px 0px 3px 25px;" + HttpUtility.HtmlEncode(style) + "\">");
                            Response.Write("<div class='titlebar noSort' style=\"margin-bottom: 5px;\">");
                            // Checkbox fields store their values as "1" and "0", which are shown
                            // as On and Off. Any other value, or any value of another type, is
                            // shown HTML-encoded. For example, a Checkbox value "1" gives "On", a
                            // Checkbox value "yes" gives "yes", and a text value "x&y" gives
                            // "x&amp;y".
                            Response.Write("<span class=\"titleSpan\">" + ((int)customFieldDefaultValue["type"] == (int)LS.Enums.CustomFieldType.Checkbox && (string)customFieldDefaultValue["value"] == "1" ? "On" : ((int)customFieldDefaultValue["type"] == (int)LS.Enums.CustomFieldType.Checkbox && (string)customFieldDefaultValue["value"] == "0" ? "Off" : HttpUtility.HtmlEncode(customFieldDefaultValue["value"]))) + "</span><img src=\"" + LS.General.PathPrefix() + "images/small_plus.png\" class=\"dropImg\" style=\"float: right;\">");
                            Response.Write("</div>");                                                                                                                            
                            
                            // Each linked field is written inside this value's box before the box
                            // is closed, which is what nests children under their parent value. An
                            // empty result leaves the box with only its title bar.
                            foreach (DataRow valueCustom in customFieldLinkValues.Rows)
                            {
                                // The recursion goes as deep as the value links do, and each level
                                // runs one query per field plus one per non-empty value.
                                renderCustomField(valueCustom);
                            }

                            // Closes the value box first, then the wrapper div that was opened
                            // before the angle image.
                            Response.Write("</div>");
                            Response.Write("</div>");
                        }
                    }
                // Closes fieldContent and then the outer draggable block, matching the two divs
                // opened at the start.
                Response.Write("</div>");
            Response.Write("</div>");
        }
        
        #line default
        #line hidden
        
        #line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
        
        /// <summary>
        /// Creates the ticket type selection form and stores it in the frmchangetypes field. The
        /// form posts as multipart/form-data and carries the frmConfigPopup class. It has no child
        /// controls of its own, because the render delegate set here writes all of its inner
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmchangetypes() {
    System.Web.UI.HtmlControls.HtmlForm @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    // Stores the form in the page's frmchangetypes field; the settings below change that same
    // object.
    this.frmchangetypes = @__ctrl;
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.ID = "frmchangetypes";
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.Method = "post";
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.Enctype = "multipart/form-data";
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
    
#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    // When the form renders, its content comes from __Renderfrmchangetypes instead of from a list
    // of child controls.
    @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderfrmchangetypes));

#line default
#line hidden
    
#line 2423 "~/configuration/TicketContent/TicketContentActions.aspx"
    // Registers the form with the tracing helper; this does nothing when the helper method was not
    // found.
    this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1293, 108, false});

    
#line default
#line hidden
    
#line 2658 "~/configuration/TicketContent/TicketContentActions.aspx"
    return @__ctrl;
}

/// <summary>
/// Writes the inner markup of the ticket type form: a prompt, then a scrollable table with one
/// checkbox row per ticket type, then an empty hidden typeids field. Output goes to __w, and
/// parameterContainer is not used. A checkbox starts checked when its type is linked to the team
/// given in Request["id"].
/// </summary>
private void @__Renderfrmchangetypes(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

    
#line default
#line hidden
            // The End and Begin tracing pairs wrap each chunk of output so that the helper
            // receives each chunk separately. With no helper they do nothing, and the markup
            // written is the same.
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       1401,       10,       true});
            
            __w.Write(" \r\n        ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       1411,       1012,       false});
            
#line 2410 "~/configuration/TicketContent/TicketContentActions.aspx"
// Lists ticket types for the team in Request["id"]. Types with no team links come with checked =
// 0, types linked to this team come with checked = 1, and types linked only to other teams do not
// appear at all. Example: type A is linked to teams 5 and 7, and type B has no links; for id 5
// both appear with A checked, while for id 9 only B appears, unchecked. UNION also drops duplicate
// rows, and the result is sorted by typename.
DataTable ticketTypes = LS.DB.ExecuteDataset(@"SELECT tickettypeid, typename, icon, checked FROM 
                                                (SELECT tickettypeid, typename, icon, 0 AS checked
                                                FROM htbltickettypes WHERE (tickettypeid NOT IN (SELECT tickettypeid FROM htbltickettypeteams))
                                                UNION
                                                SELECT htbltickettypes_1.tickettypeid, htbltickettypes_1.typename, htbltickettypes_1.icon, 1 AS checked
                                                FROM htbltickettypes AS htbltickettypes_1 INNER JOIN
                                                htbltickettypeteams AS htbltickettypeteams_1 ON htbltickettypes_1.tickettypeid = htbltickettypeteams_1.tickettypeid
                                                WHERE     (htbltickettypeteams_1.teamid = @p1)) AS P
                                            ORDER BY typename", LS.DB.NewDBParameter("@p1", Request["id"]));
        
#line default
#line hidden
            // After the query, the fixed prompt and the opening of the table are written as one
            // traced chunk.
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2423,       178,       true});
            __w.Write(" \r\n        ");
            __w.Write("<p>Select ticket types:</p>");
            __w.Write("\r\n        ");
            // The table is pulled up and shifted right to sit beside the prompt, and it scrolls
            // once it grows taller than 250px.
            __w.Write("<table id=\"ttypes\" style=\"display: block; margin-left: 120px; max-height: 250px; overflow-y: auto;" +
" margin-top: -32px;\">\r\n            ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2601,       51,       false});
            
            #line default
            #line hidden
            
            #line 2437 "~/configuration/TicketContent/TicketContentActions.aspx"
 // One row per ticket type; an empty result leaves the table with no rows.
 foreach (DataRow type in ticketTypes.Rows)
                   { 
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2652,       69,       true});
            __w.Write("\r\n                <tr>\r\n                    <td><input type=\"checkbox\" ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2721,       42,       false});
            
            #line default
            #line hidden
            
            #line 2441 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                 // The flag is compared as text, so it matches
                                                                 // whenever the value's string form is "1", whatever
                                                                 // numeric type the database returns.
                                                                 if (type["checked"].ToString() == "1")
                                                                 { 
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2763,       17,       true});
            // The checked attribute is written only for types linked to this team, so the boxes
            // for all other types start cleared.
            __w.Write("checked=\"checked\"");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2780,       6,       false});
            
            #line default
            #line hidden
            
            #line 2443 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                 } 
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2786,       9,       true});
            // The checkbox id is "type" plus the ticket type id, and data-tid carries the bare id.
            // The label below uses the same "type" id in its for attribute, so clicking the label
            // toggles the box. Example: id 12 gives id="type12", data-tid="12" and for="type12".
            __w.Write(" id=\"type");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2795,       25,       false});
            
            #line default
            #line hidden
            
            #line 2444 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                       // The id is HTML-encoded before it goes into the
                                                                                                                       // attribute, so a quote or angle bracket in the
                                                                                                                       // value cannot end the attribute early.
                                                                                                                       __w.Write(HttpUtility.HtmlEncode(type["tickettypeid"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2820,       12,       true});
            __w.Write("\" data-tid=\"");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2832,       25,       false});
            
            #line default
            #line hidden
            
            #line 2444 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                                                     __w.Write(HttpUtility.HtmlEncode(type["tickettypeid"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2857,       49,       true});
            __w.Write("\"/></td>\r\n                    <td><label for=\"type");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2906,       25,       false});
            
            #line default
            #line hidden
            
            #line 2445 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                        __w.Write(HttpUtility.HtmlEncode(type["tickettypeid"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2931,       19,       true});
            __w.Write("\"><img alt=\"\" src=\"");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2950,       25,       false});
            
            #line default
            #line hidden
            
            #line 2445 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                             __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2975,       15,       true});
            __w.Write("helpdesk/icons/");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       2990,       51,       false});
            
            #line default
            #line hidden
            
            #line 2445 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                                                                                            // The icon path is the site prefix, then
                                                                                                                                                                                                                                            // helpdesk/icons/, then the icon name URL-encoded.
                                                                                                                                                                                                                                            // For example, an icon named "my icon.png" is
                                                                                                                                                                                                                                            // written as "my+icon.png", because
                                                                                                                                                                                                                                            // HttpUtility.UrlEncode turns spaces into plus
                                                                                                                                                                                                                                            // signs.
                                                                                                                                                                                                                                            __w.Write(HttpUtility.UrlEncode(type["icon"].ToString()));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3041,       56,       true});
            __w.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;<span>");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3097,       21,       false});
            
            #line default
            #line hidden
            
            #line 2445 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                                                                                                                                                           // The type name is HTML-encoded and placed in a span
                                                                                                                                                                                                                                                                                                           // inside the label, after the icon.
                                                                                                                                                                                                                                                                                                           __w.Write(HttpUtility.HtmlEncode(type["typename"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3118,       57,       true});
            // Closes the label cell and the row for this ticket type.
            __w.Write("</span></label></td>\r\n                </tr>  \r\n            ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3175,       7,       false});
            
            #line default
            #line hidden
            
            #line 2448 "~/configuration/TicketContent/TicketContentActions.aspx"
 }
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3182,       81,       true});
            // Closes the table and adds a hidden typeids field that starts with no value and is
            // posted along with the form.
            __w.Write("\r\n        </table>\r\n        <input type=\"hidden\" id=\"typeids\" name=\"typeids\"/>\r\n   " +
" ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       3263,       7,       false});
        
        #line default
#line hidden
    
#line 2456 "~/configuration/TicketContent/TicketContentActions.aspx"
}

        
        #line default
        #line hidden
        
        #line 2463 "~/configuration/TicketContent/TicketContentActions.aspx"
        
        #pragma warning disable 1591

        /// <summary>
        /// Looks up a tracing helper type by its assembly-qualified name and returns the public
        /// method named helperName on it. The two false arguments make Type.GetType return null
        /// instead of throwing when the type or its assembly cannot be found, and keep the name
        /// match case-sensitive. In that case, or when no method has that name, the result is null,
        /// which the three wrappers below treat as tracing being off. GetMethod throws if the name
        /// matches more than one overload.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // When the type cannot be loaded, every lookup through this method yields null and
            // tracing stays off.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards a control and its trace data to the helper's SetTraceData, and does nothing
        /// when that method reference is null. Invoke gets null as its target because the helper
        /// method is called as a static method, and the params array becomes the argument list, so
        /// the five values the builders pass arrive as five arguments.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Starts a traced chunk. The writer, the page path, two numbers and a flag are passed on
        /// unchanged, and the call does nothing when the method reference is null.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Closes the chunk opened by the previous Begin call, and callers pass only the writer.
        /// The render callbacks call this before each Begin, so each chunk is closed before the
        /// next one opens.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        #pragma warning restore 1591

        #line default
        #line hidden
        
        #line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
        /// <summary>
        /// Creates the add ticket type form and stores it in the addtickettype field. It is set up
        /// like the selection form: post method, multipart/form-data, the frmConfigPopup class and
        /// a render delegate that supplies all of its inner markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControladdtickettype() {
    System.Web.UI.HtmlControls.HtmlForm @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    this.addtickettype = @__ctrl;
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.ID = "addtickettype";
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.Method = "post";
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.Enctype = "multipart/form-data";
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
    
#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderaddtickettype));

#line default
#line hidden
    
#line 3496 "~/configuration/TicketContent/TicketContentActions.aspx"
    // Registers this form with the tracing helper, the same way as the selection form; it does
    // nothing without a helper.
    this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4901, 107, false});

    
#line default
#line hidden
    
#line 3602 "~/configuration/TicketContent/TicketContentActions.aspx"
    return @__ctrl;
}

/// <summary>
/// Writes the inner markup of the add ticket type form: a static block from the string resource, a
/// default agent dropdown, an icon dropdown built from icons, a default team dropdown and a final
/// static block. Two queries run each time it renders, one for agents and one for teams.
/// parameterContainer is not used.
/// </summary>
private void @__Renderaddtickettype(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

    
#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       5008,       348,       true});
            
#line default
#line hidden
            // Copies a block of static form markup out of the string resource loaded in the
            // constructor, instead of holding that markup as a literal here.
            this.WriteUTF8ResourceString(__w, 63552, 348, true);
            
#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       5356,       405,       false});
            
            
            #line default
            #line hidden
            
            #line 3484 "~/configuration/TicketContent/TicketContentActions.aspx"
                    // Selects only active agents whose linked user id is above zero, sorted by
                    // user name; the query takes no parameters.
                    DataTable agents = LS.DB.ExecuteDataset(@"SELECT htblagents.agentid, htblusers.name 
                                                            FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid 
                                                            WHERE (htblagents.active = 1) AND htblusers.userid > 0
                                            ORDER BY name ASC");
            
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       5761,       173,       true});
            __w.Write("\r\n                ");
            // The first option has value 0, so a post without a chosen agent sends defagent=0.
            __w.Write("<select name=\"defagent\" title=\"defagent\" id=\"defagent\" class=\"selectp\">\r\n          " +
"          <option value=\"0\">None selected...</option>\r\n                    ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       5934,       42,       false});
            
            #line default
            #line hidden
            
            #line 3492 "~/configuration/TicketContent/TicketContentActions.aspx"
                    // One option per agent: the value is the encoded agent id and the text is the
                    // encoded user name.
                    foreach (DataRow agent in agents.Rows)
                    {
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       5976,       40,       true});
            __w.Write("\r\n                        <option value=\"");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6016,       20,       false});
            
            #line default
            #line hidden
            
            #line 3494 "~/configuration/TicketContent/TicketContentActions.aspx"
                                              __w.Write(HttpUtility.HtmlEncode(agent["agentid"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6036,       2,       true});
            __w.Write("\">");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6038,       17,       false});
            
            #line default
            #line hidden
            
            #line 3494 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                       __w.Write(HttpUtility.HtmlEncode(agent["name"]));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6055,       30,       true});
            __w.Write("</option>\r\n                    ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6085,       6,       false});
            
            #line default
            #line hidden
            
            #line 3495 "~/configuration/TicketContent/TicketContentActions.aspx"
                    }
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6091,       212,       true});
            // Closes the agent dropdown and its row, then opens the icon dropdown in the next
            // table row.
            __w.Write("\r\n                </select>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n  " +
"          <td>Icon:</td>\r\n            <td>\r\n                <select name=\"ic" +
"on\" title=\"icon\" id=\"icon\" class=\"selectp\">\r\n                    ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6303,       36,       false});
            
            
            #line default
            #line hidden
            
            #line 3500 "~/configuration/TicketContent/TicketContentActions.aspx"
                    // Each icon name yields an option whose value and shown text are the encoded
                    // name, and whose data-content holds img markup pointing at helpdesk/icons
                    // under the site prefix. The options follow the order in which icons yields
                    // its names, and none is marked as selected here.
                    foreach (string iconChoice in icons)
                    {
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6339,       117,       true});
            // The img markup inside data-content uses single quotes so that it can sit inside the
            // double-quoted attribute.
            __w.Write("\r\n                        <option data-content=\"<img align=\'absbottom\' style=\'float:none" +
"\' width=\'16\' height=\'16\' src=\'");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6456,       25,       false});
            
            #line default
            #line hidden
            
            #line 3502 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                             __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6481,       15,       true});
            __w.Write("helpdesk/icons/");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6496,       11,       false});
            
            #line default
            #line hidden
            
            #line 3502 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                             __w.Write(iconChoice);
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6507,       7,       true});
            __w.Write("\'>&nbsp");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6514,       9,       false});
            
            #line default
            #line hidden
            
            #line 3502 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                           __w.Write(HttpUtility.HtmlEncode(iconChoice));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6523,       9,       true});
            __w.Write("\" value=\"");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6532,       9,       false});
            
            #line default
            #line hidden
            
            #line 3502 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                                                                          __w.Write(HttpUtility.HtmlEncode(iconChoice));
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6541,       32,       true});
            __w.Write("\"></option>\r\n                    ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6573,       6,       false});
            
            #line default
            #line hidden
            
            #line 3503 "~/configuration/TicketContent/TicketContentActions.aspx"
             }
            
            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6579,       138,       true});
            __w.Write("\r\n                </select>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n  " +
"          <td>Agent team:</td>\r\n            <td>\r\n                ");
            
            this.__PageInspector_EndRenderTracing(new object[] {      __w});
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       6717,       114,       false});
            {
                
                #line default
                #line hidden
                
#line 3509 "~/configuration/TicketContent/TicketContentActions.aspx"
             // Loads all teams sorted by name; the braces around this block keep teams scoped to
             // it.
             DataTable teams = LS.DB.ExecuteDataset("SELECT teamid, teamname, color FROM htblteams ORDER BY teamname");
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           6831,           90,           true});
                __w.Write("\r\n                ");
                // Unlike the agent dropdown, this one has no "none" option, so a browser selects
                // the first team in name order by default.
                __w.Write("<select id=\"defteam\" name=\"defteam\" class=\"selectp\">\r\n                    ");
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           6921,           66,           false});
                
                #line default
                #line hidden
                
#line 3511 "~/configuration/TicketContent/TicketContentActions.aspx"
                 // One option per team, in teamname order; an empty team table leaves the dropdown
                 // with no options.
                 foreach (DataRow team in teams.Rows)
                {
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           6987,           66,           true});
                __w.Write("\r\n                        <option data-content=\"<div style=\'color: ");
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7053,           18,           false});
                
                #line default
                #line hidden
                
#line 3513 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                    // The team color is encoded and placed as the color
                                                                                    // of a div inside data-content.
                                                                                    __w.Write(HttpUtility.HtmlEncode(team["color"]));
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7071,           2,           true});
                __w.Write("\'>");
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7073,           45,           false});
                
                #line default
                #line hidden
                
#line 3513 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                    // The team name is encoded twice because it ends up
                                                                                                                                    // inside the data-content attribute, whose value is
                                                                                                                                    // HTML that gets rendered again. For example, "R&D"
                                                                                                                                    // is written as "R&amp;amp;D". The attribute value
                                                                                                                                    // then reads "R&amp;D", which displays as "R&D".
                                                                                                                                    __w.Write(HttpUtility.HtmlEncode(HttpUtility.HtmlEncode(team["teamname"])));
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7118,           15,           true});
                __w.Write("</div>\" value=\"");
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7133,           19,           false});
                
                #line default
                #line hidden
                
#line 3513 "~/configuration/TicketContent/TicketContentActions.aspx"
                                                                                                                                                                                                 // The option value is the encoded team id, which is
                                                                                                                                                                                                 // what a form post sends as defteam.
                                                                                                                                                                                                 __w.Write(HttpUtility.HtmlEncode(team["teamid"]));
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7152,           32,           true});
                __w.Write("\"></option>\r\n                    ");
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7184,           7,           false});
                
                #line default
                #line hidden
                
#line 3514 "~/configuration/TicketContent/TicketContentActions.aspx"
                }
                
                #line default
                #line hidden
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                this.__PageInspector_BeginRenderTracing(new object[] {          __w,           "/configuration/TicketContent/TicketContentActions.aspx",           7191,           1940,           true});
                
                // Writes the rest of the form's static markup from the string resource, inside the
                // same traced chunk.
                this.WriteUTF8ResourceString(__w, 63900, 1940, true);
                
                this.__PageInspector_EndRenderTracing(new object[] {          __w});
                
#line 3537 "~/configuration/TicketContent/TicketContentActions.aspx"
                 
            }
            
            #line default
            #line hidden
            // Opens a final traced chunk after the static block; nothing else is written to __w in
            // this callback.
            this.__PageInspector_BeginRenderTracing(new object[] {      __w,       "/configuration/TicketContent/TicketContentActions.aspx",       9131,       7,       false});
        
        #line default
#line hidden
    
#line 2466 "~/configuration/TicketContent/TicketContentActions.aspx"
}

        
        #line default
        #line hidden
        
        #line 4341 "~/configuration/TicketContent/TicketContentActions.aspx"
         /// <summary>
         /// Returns a literal control holding fixed markup for a state form: a required name field,
         /// a description field, a color swatch input and a trackaswork checkbox, plus a hidden
         /// color field preset to #000000.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
         private System.Web.UI.LiteralControl @__BuildControl__control2() {
    System.Web.UI.LiteralControl @__ctrl;
    // The visible colorSelect2 input has no name attribute, so browsers do not post it, and the
    // color reaches the server only through the hidden color field. That field starts at #000000,
    // matching the swatch's initial background. A post therefore carries statename, description,
    // color, and trackaswork only when the box is checked.
    @__ctrl = new System.Web.UI.LiteralControl(" \r\n    <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;f" +
"ont-size:12px\">\r\n        <tr>\r\n            <td>Name:</td>\r\n            <td>" +
"<input type=\"text\" id=\"statename\" name=\"statename\" class=\"required\"/>" +
"</td>\r\n        </tr>\r\n        <tr>\r\n            <td>Description:</td>\r\n  " +
"          <td><input type=\"text\" id=\"description\" name=\"description\"/></" +
"td>\r\n        </tr>\r\n        <tr>\r\n            <td>Color:</td>\r\n        " +
"    <td><input type=\"text\" id=\"colorSelect2\" style=\"background-color: #000" +
"000; color: #000000; width: 50px; cursor: pointer;\"/></td>\r\n        </tr>\r" +
"\n        <tr>\r\n            <td><label for=\"trackaswork\">Track as work:</label" +
"></td>\r\n            <td><input type=\"checkbox\" id=\"trackaswork\" name=\"trac" +
"kaswork\"/></td>\r\n        </tr>\r\n    </table>\r\n    <input type=\"hidden\" id=" +
"\"color\" name=\"color\" value=\"#000000\"/>\r\n");
    
#line default
#line hidden
    
#line 4341 "~/configuration/TicketContent/TicketContentActions.aspx"
    // Registers the literal with the tracing helper, like the two forms; it does nothing without a
    // helper.
    this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10277, 832, true});

    
#line default
#line hidden
    
#line 4363 "~/configuration/TicketContent/TicketContentActions.aspx"
    return @__ctrl;
}
    }
}
#pragma warning restore 1591
