/*
 * Builds the markup for three helpdesk action popups: a priority picker that lists the cached
 * priorities and marks the ticket's current one, a dialog for renaming a saved ticket filter, and
 * the form for adding an asset. The rename and asset popups are HtmlForm objects. Each is created
 * by a builder method that stores it in a page field and attaches a render delegate, so its HTML
 * is written only when ASP.NET renders that form. The render methods read request values (tid,
 * fid), query the database through LS.DB, read the current user through LS.User.Current(), and
 * pass visible text through LS.Tr.Do. Submitted choices come back through named inputs such as
 * priority, recalculatesla, nowdate and newtitle.
 */
namespace ASP
{
    #line 3 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
    
    
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using LS;
    using LS.Models;
    
    #line 15 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        #line 3 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
        /// <summary>
        /// Writes the body of the priority-change popup directly to the writer. The order of steps
        /// matters. The team query runs first because its result decides whether the SLA options
        /// table is hidden and whether its checkboxes start checked. The ticket lookup must finish
        /// before the list is written so the current priority can be marked.
        /// </summary>
        private void __Renderfrmchangepriorities(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
            
            #line 35719 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n");
            
            #line default
            #line hidden
            
			#line 17 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// Returns rows only when the current agent belongs to a team with webroleid 2. Only
			// the row count is used below, so the query works as an existence check. For example,
			// no matching team gives 0 rows, which hides the SLA table and leaves both boxes
			// unchecked.
			DataTable ds = LS.DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE webroleid = 2 AND agentid = @p1", LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID));
            
            #line default
            #line hidden
            
            #line 35894 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n<p style=\"margin-top: -10px; margin-bottom: 5px; font-weight: bold;\">");
            
            #line default
            #line hidden
            
            #line 35964 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(LS.Tr.Do("Select new ticket priority"));
            
            #line default
            #line hidden
            
            #line 36005 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(":</p>\n");
            
            #line default
            #line hidden
            
			#line 21 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// A value of 0 means no current priority is known. It stays 0 when tid is absent or
			// when the lookup below fails.
			int ptid = 0;
            
			#line default
			#line hidden
			#line 21 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 
            
			#line default
			#line hidden
			#line 23 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 if (Request["tid"] != null)
            {
                try
                {
                    // The tid value is passed as a query parameter. Any exception from the query,
                    // the ToString call or int.Parse is swallowed by the empty catch, so the
                    // picker still renders with no entry preselected.
                    ptid = int.Parse(LS.DB.ExecuteScalar("SELECT priority FROM htblticket WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["tid"])).ToString());
                }
                catch
                {
                }
            }
			
			#line default
			#line hidden
			#line 36234 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The list is capped at 310px with vertical scrolling, so a long set of priorities
			// does not stretch the popup.
			__w.Write("\n<dl id=\"ttype\" style=\"overflow-y: auto; max-height: 310px;\">\n    ");
			#line default
			#line hidden
			
			#line 36300 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// Each cached priority produces one dd entry, in the enumeration order of the Values
			// collection. Its data-tid attribute holds that priority's id.
			foreach (var t in LS.Controllers.PriorityController.GetClonedCachedPriorities().Values)
            {
			#line default
			#line hidden
			#line 36396 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("\n        <dd data-tid=\"");
			#line default
			#line hidden
			
			#line 36419 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The priority id is HTML-encoded before it goes into the data-tid attribute.
			__w.Write(System.Web.HttpUtility.HtmlEncode(t.PriorityID));
			#line default
			#line hidden
			
			#line 36445 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("\" style=\"margin-bottom: 4px; cursor: pointer; color: ");
			#line default
			#line hidden
			
			#line 36498 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The priority's Color value is written into the inline color style, so each entry is
			// shown in its own configured color.
			__w.Write(t.Color);
			#line default
			#line hidden
			
			#line 36519 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(";\" ");
			#line default
			#line hidden
			
			#line 36522 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 // Adds the selectedteam class to the ticket's current priority. For example, a tid
			 // whose ticket has priority 3 marks only the dd with data-tid 3. When ptid is 0, no
			 // entry is marked unless some priority has id 0.
			 if (ptid == t.PriorityID)
                    {
			#line default
			#line hidden
			#line 36560 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("class=\"selectedteam\"");
			#line default
			#line hidden
			
			#line 36580 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
						}
			
			#line default
			#line hidden
			#line 36586 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(">\n            <span>");
			#line default
			#line hidden
			
			#line 36606 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The priority name is translated into the current user's Lang and then HTML-encoded.
			__w.Write(System.Web.HttpUtility.HtmlEncode(t.GetNameTranslation(LS.User.Current().Lang)));
			#line default
			#line hidden
			
			#line 36663 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("</span>\n        </dd>\n    ");
			#line default
			#line hidden
			
			#line 36689 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			}
			
			#line default
			#line hidden
			#line 36696 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The table's style attribute is left open here so the next block can append display:
			// none before the closing quote.
			__w.Write("\n</dl>\n<br />\n<table style=\"margin-top: -15px; ");
			#line default
			#line hidden
			
			#line 36743 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 // An agent with no matching team row (count 0) gets the SLA options hidden. Any count
			 // above 0 leaves them visible.
			 if (ds.Rows.Count == 0)
            {
			#line default
			#line hidden
			#line 36776 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("display: none;");
			#line default
			#line hidden
			#line 36790 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
						}
			
			#line default
			#line hidden
			#line 36795 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("\">\n    <tr>\n        <td>\n            <input type=\"checkbox\" ");
			#line default
			#line hidden
			
			#line 36855 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 // The Recalculate SLA box uses the opposite test from the hiding rule. Whenever the
			 // table is visible, this box starts checked.
			 if (ds.Rows.Count > 0)
            {
			#line default
			#line hidden
			#line 36887 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(" checked=\"checked\" ");
			#line default
			#line hidden
			#line 36906 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			} 
			
			#line default
			#line hidden
			#line 36911 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(" id=\"recalculatesla\"\n                name=\"recalculatesla\" />\n        </td>\n        <td>\n            <label for=\"recalculatesla\">\n                ");
			#line default
			#line hidden
			
			#line 37057 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(LS.Tr.Do("Recalculate SLA"));
			#line default
			#line hidden
			
			#line 37091 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("</label>\n        </td>\n    </tr>\n    <tr>\n        <td>\n            <input type=\"checkbox\" ");
			#line default
			#line hidden
			
			#line 37181 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			 // The Use now as start date box follows the same rule, so both boxes always start in
			 // the same state.
			 if (ds.Rows.Count > 0)
            {
			#line default
			#line hidden
			#line 37213 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write("checked=\"checked\" ");
			#line default
			#line hidden
			#line 37231 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			} 
			
			#line default
			#line hidden
			#line 37236 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(" id=\"nowdate\"\n                name=\"nowdate\" />\n        </td>\n        <td>\n            <label for=\"nowdate\">\n                ");
			#line default
			#line hidden
			
			#line 37361 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			__w.Write(LS.Tr.Do("Use now as start date"));
			#line default
			#line hidden
			
			#line 37400 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
			// The hidden priority input is the field named priority that is posted with the form.
			// It is written empty here.
			__w.Write("</label>\n        </td>\n    </tr>\n</table>\n<input type=\"hidden\" id=\"priority\" name=\"priority\" />\n");
			#line default
			#line hidden
		}
        
        #line 1 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
        /// <summary>
        /// Creates the rename-filter form and sets it to post as multipart/form-data with the
        /// frmConfigPopup class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmrenamefilter() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 1 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // Storing the instance in the frmrenamefilter field lets other page code reach this
            // form after it is built.
            this.frmrenamefilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37808 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            @__ctrl.ID = "frmrenamefilter";
            
            #line default
            #line hidden
            
            #line 37808 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            @__ctrl.Method = "post";
            
            #line default
            #line hidden
            
            #line 37808 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            @__ctrl.Enctype = "multipart/form-data";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
            #line 37808 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // No child controls are added to this form. The delegate makes the form call
            // __Renderfrmrenamefilter when it renders, so that method's database read happens at
            // render time, not at build time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmrenamefilter));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 37928 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
        /// <summary>
        /// Renders a prompt asking whether to rename an existing filter, shows the filter's current
        /// title, and offers an empty newtitle input.
        /// </summary>
        private void __Renderfrmrenamefilter(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
            
            #line 37917 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n<p>\n    ");
            
            #line default
            #line hidden
            
            #line 37926 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(LS.Tr.Do("This appears to be already a filter. Do you want to rename it?"));
            
            #line default
            #line hidden
            
            #line 38003 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("</p>\n");
            
            #line default
            #line hidden
            
            #line 31 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
             // The fid value from the request is passed as a query parameter. Only the title
             // column of the matching filter is selected.
             DataTable ds = LS.DB.ExecuteDataset("SELECT title FROM htblcustomticketfilters WHERE filterid = @p1", LS.DB.NewDBParameter("@p1", Request["fid"])); 
            
            #line default
            #line hidden
            
            #line 38160 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n<table>\n    <tr>\n        <td>\n            <label>\n                ");
            
            #line default
            #line hidden
            
            #line 38227 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(LS.Tr.Do("Old title"));
            
            #line default
            #line hidden
            
            #line 38252 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(":</label>\n        </td>\n        <td>\n            ");
            
            #line default
            #line hidden
            
            #line 38301 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // The first row is read unconditionally. If fid matches no filter, Rows[0] throws
            // instead of rendering an empty title. The stored title is HTML-encoded before output.
            __w.Write(System.Web.HttpUtility.HtmlEncode(ds.Rows[0][0]));
            
            #line default
            #line hidden
            
            #line 38325 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n        </td>\n    </tr>\n    <tr>\n        <td>\n            <label for=\"newtitle\">\n                ");
            
            #line default
            #line hidden
            
            #line 38423 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            __w.Write(LS.Tr.Do("New title"));
            
            #line default
            #line hidden
            
            #line 38448 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // The newtitle input starts empty and carries the required class. The old title
            // appears only as plain text in the row above.
            __w.Write(":</label>\n        </td>\n        <td>\n            <input id=\"newtitle\" name=\"newtitle\" style=\"width: 309px;\" class=\"required\"/>\n        </td>\n    </tr>\n</table>\n");
            
            #line default
            #line hidden
        }
        
        #line 1 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
        /// <summary>
        /// Builds the add-asset popup form. Unlike the rename form, it sets no Method or Enctype
        /// here. It sets only the ID, the frmConfigPopup class and a fixed 440px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControladdassetfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 1 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // Storing the instance in the addassetfrm field lets other page code reach the form
            // once it exists.
            this.addassetfrm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48815 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            @__ctrl.ID = "addassetfrm";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 440px;");
            
            #line 48815 "c:\dev\ralvorix\ralvorix\Website\helpdesk\HelpdeskActions.aspx"
            // As with the rename form, the content comes from the __Renderaddassetfrm delegate
            // when the form renders, not from child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddassetfrm));
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
