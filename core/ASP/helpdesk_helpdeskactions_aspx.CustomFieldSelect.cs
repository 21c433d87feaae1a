/*
 * Builds two popup forms for the helpdesk actions page and renders the contents of one of them.
 * Each build method creates an HtmlForm, stores it in a page field, sets it to post as
 * multipart/form-data with the frmConfigPopup class, and points its rendering at a page method.
 * The custom field form queries every custom field not yet attached to the ticket named by the
 * "tid" request value. It writes one <dd> entry per field inside a <dl>, after an empty hidden
 * "fieldid" input. Tracing begin/end calls surround each written chunk and must stay paired.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Net.Mail;
    using LS;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Data;
    
    
    public partial class helpdesk_helpdeskactions_aspx : helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the customfieldselect form and sets its ID, method, class and encoding before it
        /// is returned. The form's body is not made of child controls: the render delegate writes
        /// all of it at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlcustomfieldselect() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
        #line 62 "/helpdesk/helpdeskactions.aspx"
            
        #line default
        #line hidden
            // Storing the control in the page field lets other page code reach the form by name
            // once this method has run.
            this.customfieldselect = @__ctrl;
            
        #line default
        #line hidden
            @__ctrl.ID = "customfieldselect";
            
        #line default
        #line hidden
            @__ctrl.Method = "post";
            
        #line default
        #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
        #line default
        #line hidden
            // Multipart encoding matters only if the form posts files, but it is set the same way
            // on both popup forms here.
            @__ctrl.Enctype = "multipart/form-data";
            
        #line default
        #line hidden
            // With a render delegate set, the form calls __Rendercustomfieldselect to write its
            // inner markup, so the field list is queried during rendering and not at build time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendercustomfieldselect));
            
        #line default
        #line hidden
            object[] __timing;
            // The form and these values go to the tracing helper unchanged; the numbers are fixed
            // and are not computed from the form.
            __timing = new object[] {
                @__ctrl, null, 160595, 111, false};
            this.__PageInspector_SetTraceData(__timing);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the hidden input, queries the unattached custom fields and emits one &lt;dd&gt;
        /// per row. Every literal or value write is placed between an end-tracing and a
        /// begin-tracing call, so new output must keep that pairing.
        /// </summary>
        private void __Rendercustomfieldselect(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
        #line default
        #line hidden
            
        #line 63 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
        #line default
        #line hidden
            
        #line 64 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 160706, 53, true);
            
        #line default
        #line hidden
            // The hidden fieldid input is written with no value, so any field choice has to be
            // filled in after the page renders before the form posts.
            __w.Write("\n<input type=\"hidden\" id=\"fieldid\" name=\"fieldid\" />\n");
            
        #line 67 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
        #line default
        #line hidden
            
        #line 68 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 160759, 248, false);
            
        #line default
        #line hidden
             
                // Int32.Parse throws when "tid" is missing or not an integer, which stops
                // rendering before any field is listed. The NOT IN subquery leaves out fields the
                // ticket already has: if the ticket has fields 1 and 3 and the table holds 1, 2
                // and 3, only field 2 is listed. The ticket id travels as the @tid parameter and
                // is never put into the SQL text.
                var dbtable = LS.DB.ExecuteDataset("SELECT fieldid,name,type,labeltext FROM htblcustomfields WHERE fieldid NOT IN (SELECT fieldid FROM htblticketcustomfield WHERE ticketid=@tid)", LS.DB.NewDBParameter("@tid", Int32.Parse(Request["tid"])));
            
        #line default
        #line hidden
            
        #line 69 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
        #line default
        #line hidden
            
        #line 70 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161007, 10, true);
            
        #line default
        #line hidden
            // The <dl> opens whether or not rows came back; an empty result renders just an empty
            // list.
            __w.Write("\n<dl>\n    ");
            
        #line 71 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
        #line default
        #line hidden
            
        #line 72 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161017, 47, false);
            
        #line default
        #line hidden
             // Each row adds one entry in the order the database returns rows, since the query has
             // no ORDER BY.
             foreach (System.Data.DataRow dbrow in dbtable.Rows)
            { 
                
            #line default
            #line hidden
            
            #line 72 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 74 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161064, 19, true);
            
            #line default
            #line hidden
            // The data-aid attribute carries the row's fieldid, so client code can tell which
            // field an entry is for.
            __w.Write("\n    <dd data-aid=\"");
            
            #line 74 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 75 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161083, 18, false);
            
            #line default
            #line hidden
            // HtmlEncode keeps any quote in the id from ending the attribute early.
            // Convert.ToString turns a DBNull value into an empty string, so a null column writes
            // nothing.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dbrow["fieldid"])));
            
            #line default
            #line hidden
            
            #line 75 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 76 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161101, 11, true);
            
            #line default
            #line hidden
            __w.Write("\">\n        ");
            
            #line 77 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 78 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161112, 14, false);
            
            #line default
            #line hidden
            // The field name is encoded as well, so markup held in the name shows as text. For
            // fieldid 5, name "Priority" and labeltext "Level", the entry reads <dd
            // data-aid="5">Priority (Level)</dd> with line breaks around the text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dbrow["name"])));
            
            #line default
            #line hidden
            
            #line 78 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 79 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161126, 10, true);
            
            #line default
            #line hidden
            __w.Write("\n        (");
            
            #line 80 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 81 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161136, 19, false);
            
            #line default
            #line hidden
            // The label text goes inside the parentheses written before and after it. An empty or
            // null labeltext leaves "()" after the name.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dbrow["labeltext"])));
            
            #line default
            #line hidden
            
            #line 82 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 83 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161155, 11, true);
            
            #line default
            #line hidden
            // This literal closes the parentheses and the <dd>, with trailing spaces that indent
            // the next entry.
            __w.Write(")</dd>\n    ");
            
            #line 84 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 85 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161166, 8, false);
            
            #line default
            #line hidden
            }
            
            #line default
            #line hidden
            
            #line 85 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 86 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161174, 7, true);
            
            #line default
            #line hidden
            // The list closes after the loop, so it is closed the same way whether the result had
            // zero rows or many.
            __w.Write("\n</dl>\n");
            
            #line 87 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_EndRenderTracing(__w);
            
            #line default
            #line hidden
            
            #line 88 "/helpdesk/helpdeskactions.aspx"
            this.__PageInspector_BeginRenderTracing(__w, @"/helpdesk/HelpdeskActions.aspx", 161181, 7, false);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the duplicateticketfrm form with the same settings as customfieldselect but its
        /// own ID, field and render method. Both forms therefore post to the page the same way and
        /// differ only in what they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlduplicateticketfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
        #line 132 "/helpdesk/helpdeskactions.aspx"
            
        #line default
        #line hidden
            this.duplicateticketfrm = @__ctrl;
            
        #line default
        #line hidden
            @__ctrl.ID = "duplicateticketfrm";
            
        #line default
        #line hidden
            @__ctrl.Method = "post";
            
        #line default
        #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
        #line default
        #line hidden
            @__ctrl.Enctype = "multipart/form-data";
            
        #line default
        #line hidden
            // The markup inside this form comes from __Renderduplicateticketfrm, not from child
            // controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderduplicateticketfrm));
            
        #line default
        #line hidden

            object[] __timing;
            __timing = new object[] {
                @__ctrl, null, 165822, 112, false};
            this.__PageInspector_SetTraceData(__timing);
            // The caller gets the same instance that was stored in the duplicateticketfrm field.
            return @__ctrl;
        }
    }
}
