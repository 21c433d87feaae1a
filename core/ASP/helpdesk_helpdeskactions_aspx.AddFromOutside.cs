/*
 * Builds two popup forms for a helpdesk ticket page and renders the contents of one of them. The
 * addfromoutsidefrm builder creates a multipart POST form, stores it in the page field and
 * attaches __Renderaddfromoutsidefrm as its render delegate, so that method's database queries run
 * only when the form is rendered. The renderer loads two sets of note authors for the ticket whose
 * id is the request's "id" value. Authors who are the ticket's sender or are listed in
 * htblticketuserrelation become a plain list. The remaining non-agent authors become a table of
 * pre-checked checkboxes, followed by an empty hidden cctoadd field. The addassetnewticketfrm
 * builder sets up a second form the same way with its own render delegate.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {

        /// <summary>
        /// Assigns the new form to the addfromoutsidefrm field before configuring it, so the field
        /// and the returned control are the same object. It is set to post as multipart/form-data
        /// with the shared frmConfigPopup class and a 500px width cap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdfromoutsidefrm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.addfromoutsidefrm = @__ctrl;
            this.addfromoutsidefrm.ID = "addfromoutsidefrm";
            this.addfromoutsidefrm.Method = "post";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            this.addfromoutsidefrm.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(this.addfromoutsidefrm)).SetAttribute("style", "max-width: 500px;");
            // With a render delegate set, the form's inner markup comes from
            // __Renderaddfromoutsidefrm at render time rather than from child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddfromoutsidefrm));
            // Registers trace data for the form; the array values are passed through unchanged.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180424, 137, false });
            return @__ctrl;
        }

        /// <summary>
        /// Writes markup in fixed chunks. Each chunk is bracketed by an End call that closes the
        /// previous trace span and a Begin call that opens the next, so these calls must stay
        /// paired around every write.
        /// </summary>
        private void __Renderaddfromoutsidefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            System.Data.DataTable ccList;
            System.Data.DataTable inactiveccList;
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 180561, 1, true });
            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 180562, 1452, false });
            
            // Returns one row per note author on ticket @p1 who is either the ticket's fromuserid
            // or related to the ticket through htblticketuserrelation. DISTINCT collapses several
            // notes by one author into a single row. Both @p1 uses bind to the same request id,
            // and an id with no notes gives zero rows and an empty list.
            ccList = LS.DB.ExecuteDataset(@"SELECT DISTINCT htblnotes.userid, htblusers.name, htblusers.email FROM htblnotes INNER JOIN 
                                                        htblusers ON htblusers.userid = htblnotes.userid INNER JOIN htblticket ON htblticket.ticketid = htblnotes.ticketid 
                                                        WHERE htblnotes.ticketid = @p1 AND (htblticket.fromuserid = htblnotes.userid OR htblusers.userid IN (SELECT userid FROM htblticketuserrelation WHERE ticketid = @p1))", LS.DB.NewDBParameter("@p1", Request["id"]));
        
            // Returns the note authors excluded by the first query: not the sender, not related to
            // the ticket, and not present in htblagents. Only this query filters out agents, so an
            // agent who wrote a note but is neither sender nor related appears in neither list.
            inactiveccList = LS.DB.ExecuteDataset(@"SELECT DISTINCT htblnotes.userid, htblusers.name, htblusers.email
                                                        FROM htblnotes INNER JOIN htblticket ON htblticket.ticketid = htblnotes.ticketid INNER JOIN 
                                                        htblusers ON htblusers.userid = htblnotes.userid 
                                                        WHERE htblticket.ticketid = @p1 AND htblticket.fromuserid <> htblnotes.userid AND htblnotes.userid NOT IN 
                                                        (SELECT userid FROM htblticketuserrelation WHERE ticketid = @p1)
                                                        AND htblnotes.userid NOT IN (SELECT userid FROM htblagents)", LS.DB.NewDBParameter("@p1", Request["id"]));
        
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182014, 21, true });
            __w.Write("\n<p>\n    <b>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182035, 28, false });
            // The heading text passes through LS.Tr.Do before it is written, unencoded.
            __w.Write(LS.Tr.Do("Current users"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182063, 40, true });
            __w.Write(":</b></p>\n<ul style=\"margin: 0px;\">\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182103, 55, false });
            
     // Each current user becomes an li whose rel is "hdu||" followed by the raw userid. Name and
     // email are HTML-encoded. For example, userid 42 gives rel="hdu||42".
     foreach (System.Data.DataRow dr in ccList.Rows)
    { 
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182158, 63, true });
            __w.Write("\n        <li style=\"padding-top: 3px;\" class=\"popup\" rel=\"hdu||");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182221, 19, false });
            __w.Write(dr["userid"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182240, 21, true });
            __w.Write("\">\n            <span>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182261, 17, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["name"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182278, 66, true });
            __w.Write("</span>\n            <br />\n            <span style=\"color: #888;\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182344, 17, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["email"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182361, 26, true });
            __w.Write("</span>\n        </li>\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182387, 7, false });
            
    } 
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182394, 34, true });
            __w.Write("\n</ul>\n<br />\n<p>\n    <b>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182428, 139, false });
            // Counts above 1 choose the plural wording. A count of 1, and also a count of 0,
            // chooses the singular, so the heading still shows when there are no unrecognized
            // users.
            __w.Write(inactiveccList.Rows.Count > 1 ? LS.Tr.Do("Add these unrecognized users to the ticket") : LS.Tr.Do("Add this unrecognized user to the ticket"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182567, 79, true });
            __w.Write("?</b></p>\n<table style=\"margin-left: 20px; width: 480px;\">\n    <tbody>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182646, 60, false });
            
         // Each unrecognized user becomes a table row whose checkbox starts checked. The
         // checkbox's id and the label's for attribute both use "outsideuser" plus the userid, so
         // clicking the name toggles the box, and data-uid holds the bare id. With userid 42 this
         // gives id="outsideuser42", data-uid="42" and rel="hdu||42".
         foreach (System.Data.DataRow dr in inactiveccList.Rows)
        { 
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182706, 37, true });
            __w.Write("\n        <tr class=\"popup\" rel=\"hdu||");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182743, 19, false });
            __w.Write(dr["userid"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182762, 105, true });
            __w.Write("\">\n            <td valign=\"top\">\n                <input checked=\"checked\" type=\"checkbox\" id=\"outsideuser");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182867, 19, false });
            __w.Write(dr["userid"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182886, 12, true });
            __w.Write("\" data-uid=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182898, 19, false });
            __w.Write(dr["userid"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 182917, 92, true });
            __w.Write("\" />\n            </td>\n            <td valign=\"top\">\n                <label for=\"outsideuser");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183009, 19, false });
            __w.Write(dr["userid"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183028, 29, true });
            __w.Write("\">\n                    <span>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183057, 17, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["name"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183074, 82, true });
            __w.Write("</span>\n                    <br />\n                    <span style=\"color: #888;\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183156, 17, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["email"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183173, 73, true });
            __w.Write("</span>\n                </label>\n            </td>\n        </tr>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183246, 7, false });
            
        } 
            
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183253, 75, true });
            // The hidden cctoadd input is written with no value and has a name, so it posts with
            // the form. Nothing in this method copies the checkbox states into it; any value it
            // carries on submit must be set in the browser.
            __w.Write("\n    </tbody>\n</table>\n<input type=\"hidden\" id=\"cctoadd\" name=\"cctoadd\" />\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 183328, 7, false });
        }
        
        /// <summary>
        /// Follows the same pattern as the first builder: the field is assigned first, then the
        /// class and a fixed size style are set. Method and Enctype are not set here, so HtmlForm's
        /// defaults apply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdassetnewticketfrm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.addassetnewticketfrm = @__ctrl;
            this.addassetnewticketfrm.ID = "addassetnewticketfrm";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((System.Web.UI.IAttributeAccessor)(this.addassetnewticketfrm)).SetAttribute("style", "min-height: 350px; *height: 350px; width: 440px;");
            // The form's contents come from __Renderaddassetnewticketfrm when it renders, not from
            // child controls added here.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddassetnewticketfrm));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 193142, 127, false });
            return @__ctrl;
        }
    }
}
