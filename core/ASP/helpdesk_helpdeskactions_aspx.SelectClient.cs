/*
 * Builds and renders the three popup forms of the helpdesk actions page: the client picker, the
 * list for removing CC'd clients, and the subscriber picker. Each __BuildControl method creates an
 * HtmlForm, stores it in the page field of the same name, sets its ID and CSS class, and hands its
 * rendering to a render method. Those render methods write markup straight to the HtmlTextWriter.
 * They choose which blocks to emit from Request["action"] and read ticket data from the database
 * using Request["tid"].
 */
#pragma warning disable 1591

namespace ASP {
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the client-selection form and stores it in selectclientfrm, so page code can
        /// reach the form through that field once this method has run. The form gets a fixed 500px
        /// width and hidden horizontal overflow, on top of the frmConfigPopup class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlselectclientfrm() {
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
              
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
            this.selectclientfrm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
            @__ctrl.ID = "selectclientfrm";
            
            #line default
            #line hidden
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
            #line default
            #line hidden
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 500px; overflow-x: hidden;");
            
            #line default
            #line hidden
            
            #line 213 "..\..\helpdesk\HelpdeskActions.aspx"
            // With a render delegate set, the form's body comes from __Renderselectclientfrm
            // instead of from child controls, so its content depends on the request at render
            // time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderselectclientfrm));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the body of the client picker. It emits a notice banner for the "mergewithaduser"
        /// or "transferfromuser" actions, then the Previous/Next navigation, the empty list
        /// container and, under some conditions, an "Add user" button. For "addccclient" it also
        /// writes a list of suggested users. It ends with hidden inputs that carry the chosen ids
        /// and the ticket id.
        /// </summary>
        private void __Renderselectclientfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 230 "..\..\helpdesk\HelpdeskActions.aspx"
            __w.Write("\n    ");
            
            #line default
            #line hidden
            
            #line 214 "..\..\helpdesk\HelpdeskActions.aspx"
 // Request["action"] is matched by exact string equality, so a different case or a missing value
 // (null) skips this banner.
 if(Request["action"] == "mergewithaduser") { 
            
            #line default
            #line hidden
            __w.Write("\n        <table style=\"background: #ffffd5; padding: 3px; color: #262626; line-" +
                    "height: 20px; border-radius: 3px; margin: 0px 0px 5px 5px;\">\n            <" +
                    "tr>\n                <td valign=\"top\"><img alt=\"\" src=\"");
            
            #line 217 "..\..\helpdesk\HelpdeskActions.aspx"
                                                              __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 217 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                          // Writes the markup that follows the path prefix
                                                                                          // from a stored UTF-8 block, selected by offset and
                                                                                          // length.
                                                                                          WriteUTF8ResourceString(__w, 40818, 532, true);
            
            #line default
            #line hidden
            
            #line 217 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                         }   
            
            #line default
            #line hidden
            
            #line 220 "..\..\helpdesk\HelpdeskActions.aspx"
 // This check is separate from the merge check above, but one action value can match only one of
 // them, so at most one banner is written.
 if(Request["action"] == "transferfromuser") { 
            
            #line default
            #line hidden
            __w.Write("\n        <table style=\"background: #ffffd5; padding: 3px; color: #262626; line-" +
                    "height: 20px; border-radius: 3px; margin: 0px 0px 5px 5px;\">\n            <" +
                    "tr>\n                <td valign=\"top\"><img alt=\"\" src=\"");
            
            #line 223 "..\..\helpdesk\HelpdeskActions.aspx"
                                                              __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 223 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                          WriteUTF8ResourceString(__w, 41350, 333, true);
            
            #line default
            #line hidden
            
            #line 223 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                         }
            
            #line default
            #line hidden
            
            #line 226 "..\..\helpdesk\HelpdeskActions.aspx"
// Written for every action, after whichever banner was chosen and before the navigation links.
WriteUTF8ResourceString(__w, 41683, 338, true);
            
            #line default
            #line hidden
            
            #line 228 "..\..\helpdesk\HelpdeskActions.aspx"
                                                 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            // The image path uses backslashes inside the URL and is written exactly as given.
            __w.Write("css\\images\\back_enabled.png\"/>&nbsp;");
            
            #line 228 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                           __w.Write(LS.Tr.Do("Previous"));
            
            #line default
            #line hidden
            // The Next link carries id "nextpa" and class "nextbtn" and points only to "#", so
            // clicking it does not navigate.
            __w.Write("</a>\n            <a href=\"#\" id=\"nextpa\" class=\"nextbtn\" style=\"float: rig" +
                    "ht; margin-top: 0px; margin-right: 15px;\">\n                ");
            
            #line 231 "..\..\helpdesk\HelpdeskActions.aspx"
__w.Write(LS.Tr.Do("Next"));
            
            #line default
            #line hidden
            __w.Write("&nbsp;<img width=\"12\" height=\"12\" align=\"middle\" style=\"margin-right: -1px;" +
                    " margin-left: 5px;\" src=\"");
            
            #line 231 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                              __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            // The selectthclient definition list is written with no entries, inside a fixed-height
            // box of 365px that scrolls vertically.
            __w.Write("css\\images\\forward_enabled.png\"/></a>\n    </div>\n    <dl id=\"selectthclient\" style=\"height: 365px; margin: 0" +
                    "; overflow-x: hidden;overflow-y: auto; border-top: 1px solid #E7E7E7;\">\n    " +
                    "</dl>\n    ");
            
            #line 234 "..\..\helpdesk\HelpdeskActions.aspx"
 // The Add user button is shown only outside the merge and transfer flows, and only when the
 // current user has the AddClients permission. If either condition fails, nothing is written
 // between this point and the closing div.
 if(Request["action"] != "mergewithaduser" && Request["action"] != "transferfromuser" && LS.User.Current().IsInRole(LS.Enums.Permission.AddClients)) { 
            
            #line default
            #line hidden
            __w.Write("\n    <div style=\"margin-top: 5px; width: 485px;\">\n        <a id=\"addclient" +
                    "\" href=\"");
            
            #line 236 "..\..\helpdesk\HelpdeskActions.aspx"
                                           __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            __w.Write("configuration/helpdeskusers/HelpdeskUsersActions.aspx?action=addclient\" class=\"btn\" title=\"");
            
            #line 236 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                  // The translated label is HTML-encoded because it
                                                                                                                  // goes inside the title attribute, where an
                                                                                                                  // unescaped quote would end the attribute.
                                                                                                                  __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Add user")));
            
            #line default
            #line hidden
            __w.Write("\">\n            <img src=\"");
            
            #line 237 "..\..\helpdesk\HelpdeskActions.aspx"
                  __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top: 2px\" />&nbsp;");
            
            #line 237 "..\..\helpdesk\HelpdeskActions.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Add user")));
            
            #line default
            #line hidden
            __w.Write("</a> \n    </div>\n    ");
            
            #line 239 "..\..\helpdesk\HelpdeskActions.aspx"
}
            
            #line default
            #line hidden
            // Closes a div that is opened in the stored markup block written before the navigation
            // links.
            __w.Write("\n</div>\n");
            
            #line 241 "..\..\helpdesk\HelpdeskActions.aspx"
             // The suggestions block runs only for "addccclient". It offers users who have written
             // notes on the ticket and are not yet linked to it.
             if(Request["action"] == "addccclient") { 
            
            #line default
            #line hidden
            
            #line 242 "..\..\helpdesk\HelpdeskActions.aspx"
   
            // Selects every user with at least one note on the ticket. The GROUP BY over userid,
            // name and email gives one row per user even when that user wrote several notes.
            string query = "SELECT userid, htblusers.name AS uname, htblusers.email uemail\n                                                    FROM htblusers \n                                                    WHERE htblusers.userid IN (SELECT userid FROM htblnotes WHERE ticketid = @p1)\n                                                    GROUP BY htblusers.userid, htblusers.name, htblusers.email";
            // The ticket id from the request is passed as parameter @p1, not joined into the SQL
            // text.
            DataTable userDataTable = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@p1", Request["tid"]));

            // Collects the ids to exclude: users already linked to the ticket, the ticket's sender
            // (fromuserid), and every row of htblagents. UNION removes duplicates, and the result
            // column takes the name userid from the first SELECT, which the Field<int>("userid")
            // read below depends on.
            string query2 = "SELECT userid FROM htblticketuserrelation WHERE ticketid = @p1 UNION SEL" +
                "ECT fromuserid FROM htblticket WHERE ticketid = @p1 UNION SELECT userid FROM htblag" +
                "ents";
            DataTable userTickerRelationDataTable = LS.DB.ExecuteDataset(query2, LS.DB.NewDBParameter("@p1", Request["tid"]));
            
            // Maps each user id to its row, so the loop below can get name and email for an id in
            // one lookup.
            System.Collections.Generic.Dictionary<int, DataRow> dictCollectionForUsersTable = new Dictionary<int, DataRow>();
            foreach (DataRow row in userDataTable.Rows)
            {
                // Dictionary.Add throws on a repeated key. The grouped query normally returns each
                // userid once, so no key repeats.
                dictCollectionForUsersTable.Add(int.Parse(row["userid"].ToString()), row);
            }

            // Field<int> needs userid to be a non-null integer column, and both queries must
            // satisfy this.
            var usersObjectIds = userDataTable.AsEnumerable().Select(c=>c.Field<int>("userid"));
            var userTickerRelationObjectIds = userTickerRelationDataTable.AsEnumerable().Select(c=>c.Field<int>("userid"));

            // Except gives the ids with notes that are not in the exclusion set, in first-seen
            // order and without duplicates. Example: note authors {5, 7, 9} and exclusions {7, 12}
            // give {5, 9}. The sequence is lazy and is evaluated again each time it is enumerated.
            var result = usersObjectIds.Except(userTickerRelationObjectIds);
            
            // Count() enumerates the difference once. If every note author is already excluded, no
            // suggestions heading or list is written.
            if (result.Count() > 0)
            { 
            
            #line default
            #line hidden
            
            #line 273 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                     // Writes the stored markup that opens the
                                                                     // suggestions section, ahead of the translated
                                                                     // "Suggested" label.
                                                                     WriteUTF8ResourceString(__w, 42021, 1575, true);
            
            #line default
            #line hidden
            
            #line 273 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                          __w.Write(LS.Tr.Do("Suggested"));
            
            #line default
            #line hidden
            __w.Write(":</b></p>\n            <ul style=\"list-style: none; width: 400px; paddi" +
                    "ng-left: 10px;\" id=\"selectulclient\">\n                ");
            
            #line 276 "..\..\helpdesk\HelpdeskActions.aspx"
                                              
                // Enumerates the difference a second time. Each id came from userDataTable, so the
                // dictionary lookups below always find a row.
                foreach (int element in result)
                {
            
            #line default
            #line hidden
            __w.Write("\n                <li data-cid=\"");
            
            #line 278 "..\..\helpdesk\HelpdeskActions.aspx"
                                         // The user id goes into data-cid, and again into the rel
                                         // value after the "hdu||" prefix. It is an integer and is
                                         // written without encoding.
                                         __w.Write(dictCollectionForUsersTable[element]["userid"]);
            
            #line default
            #line hidden
            __w.Write("\" class=\"popup\" rel=\"hdu||");
            
            #line 278 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                                     __w.Write(dictCollectionForUsersTable[element]["userid"]);
            
            #line default
            #line hidden
            __w.Write("\" style=\"width: 400px;\">\n                    <span style=\"margin-top: 15px;\">" +
                    "\n                        ");
            
            #line 280 "..\..\helpdesk\HelpdeskActions.aspx"
                   // Name and email come from the database and are HTML-encoded before being
                   // written as element text.
                   __w.Write(System.Web.HttpUtility.HtmlEncode(dictCollectionForUsersTable[element]["uname"]));
            
            #line default
            #line hidden
            __w.Write("</span> \n                    <br />\n                    <span class=\"sele" +
                    "ctclientemail\">\n                        ");
            
            #line 283 "..\..\helpdesk\HelpdeskActions.aspx"
                   __w.Write(System.Web.HttpUtility.HtmlEncode(dictCollectionForUsersTable[element]["uemail"]));
            
            #line default
            #line hidden
            __w.Write("</span> </li>\n                ");
            
            #line 285 "..\..\helpdesk\HelpdeskActions.aspx"
                }
            
            #line default
            #line hidden
            __w.Write("\n            </ul>\n        </div>\n    ");
            
            #line 288 "..\..\helpdesk\HelpdeskActions.aspx"
}
            
            #line default
            #line hidden
            
            #line 288 "..\..\helpdesk\HelpdeskActions.aspx"
     }
            
            #line default
            #line hidden
            // clientid and adclientid are written empty, as hidden form fields. ticketid carries
            // the ticket from the request so it is posted back with the form.
            __w.Write("\n<input type=\"hidden\" id=\"clientid\" name=\"clientid\" />\n<input type=\"hidden" +
                    "\" id=\"adclientid\" name=\"adclientid\" />\n<input type=\"hidden\" id=\"ticketid" +
                    "\" name=\"ticketid\" value=\"");
            
            #line 292 "..\..\helpdesk\HelpdeskActions.aspx"
                                                       // The request's tid is HTML-encoded here because it
                                                       // is echoed into an attribute value.
                                                       __w.Write(System.Web.HttpUtility.HtmlEncode(Request["tid"]));
            
            #line default
            #line hidden
            __w.Write("\" />\n");
        }
        
        /// <summary>
        /// Creates the form for removing CC'd clients and stores it in removeccclientfrm. Unlike
        /// the client picker, it gets only the popup class and no inline width or overflow style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlremoveccclientfrm() {
            
            #line 297 "..\..\helpdesk\HelpdeskActions.aspx"
              
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 297 "..\..\helpdesk\HelpdeskActions.aspx"
            this.removeccclientfrm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 297 "..\..\helpdesk\HelpdeskActions.aspx"
            @__ctrl.ID = "removeccclientfrm";
            
            #line default
            #line hidden
            
            #line 297 "..\..\helpdesk\HelpdeskActions.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
            #line default
            #line hidden
            
            #line 297 "..\..\helpdesk\HelpdeskActions.aspx"
            // Rendering goes to __Renderremoveccclientfrm, so the list is built from the database
            // each time the form renders.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderremoveccclientfrm));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Lists each user linked to the ticket in htblticketuserrelation, with name, optional
        /// domain and email. It ends with an empty hidden "clients" field.
        /// </summary>
        private void __Renderremoveccclientfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\n");
            
            #line 299 "..\..\helpdesk\HelpdeskActions.aspx"
  
    // The inner join keeps only relation rows that have a matching user, and filters them by the
    // request's ticket id, passed as @p1.
    DataTable ticketUserRelations = LS.DB.ExecuteDataset("SELECT htblusers.userid, htblusers.email, htblusers.name, htblusers.userdo" +
        "main FROM htblticketuserrelation INNER JOIN \n                                               " +
        " htblusers ON htblticketuserrelation.userid = htblusers.userid WHERE htblticketuserrelati" +
        "on.ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["tid"]));

            
            #line default
            #line hidden
            __w.Write("\n<ul>\n    ");
            
            #line 304 "..\..\helpdesk\HelpdeskActions.aspx"
     // If the ticket has no linked users, the loop writes nothing and an empty ul is sent.
     foreach (DataRow ticketUserRelation in ticketUserRelations.Rows) { 
            
            #line default
            #line hidden
            __w.Write("\n    <li class=\"popup\" rel=\"hdu||");
            
            #line 305 "..\..\helpdesk\HelpdeskActions.aspx"
                           // The user id is written twice, HTML-encoded both times: into rel after
                           // the "hdu||" prefix, and into data-id.
                           __w.Write(System.Web.HttpUtility.HtmlEncode(ticketUserRelation["userid"]));
            
            #line default
            #line hidden
            __w.Write("\" data-id=\"");
            
            #line 305 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                                                             __w.Write(System.Web.HttpUtility.HtmlEncode(ticketUserRelation["userid"]));
            
            #line default
            #line hidden
            __w.Write("\"><span\n        style=\"margin-top: 15px;\">\n        ");
            
            #line 307 "..\..\helpdesk\HelpdeskActions.aspx"
   __w.Write(System.Web.HttpUtility.HtmlEncode(ticketUserRelation["name"]));
            
            #line default
            #line hidden
            __w.Write("&nbsp;");
            
            #line 307 "..\..\helpdesk\HelpdeskActions.aspx"
                                                                  // An empty domain writes nothing. DBNull.ToString()
                                                                  // returns an empty string, so a NULL domain also
                                                                  // writes nothing. Any other domain appears
                                                                  // HTML-encoded in parentheses inside a smaller span,
                                                                  // for example "(CORP)".
                                                                  __w.Write(ticketUserRelation["userdomain"].ToString() == "" ? "" : "<span style=\"font-size: 11px;\">(" + System.Web.HttpUtility.HtmlEncode(ticketUserRelation["userdomain"]) + ")</span>");
            
            #line default
            #line hidden
            __w.Write("</span><br />\n        <span class=\"clientemail\">\n            ");
            
            #line 309 "..\..\helpdesk\HelpdeskActions.aspx"
       __w.Write(System.Web.HttpUtility.HtmlEncode(ticketUserRelation["email"]));
            
            #line default
            #line hidden
            __w.Write("</span> </li>\n    ");
            
            #line 310 "..\..\helpdesk\HelpdeskActions.aspx"
     } 
            
            #line default
            #line hidden
            // The hidden "clients" input is written with no value.
            __w.Write("\n</ul>\n<input type=\"hidden\" id=\"clients\" name=\"clients\" />\n");
        }
        
        /// <summary>
        /// Creates the subscriber-selection form and stores it in frmSelectSubscriber, with the
        /// same popup class and ID pattern as the other two forms.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmSelectSubscriber() {
            
            #line 359 "..\..\helpdesk\HelpdeskActions.aspx"
              
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 359 "..\..\helpdesk\HelpdeskActions.aspx"
            this.frmSelectSubscriber = @__ctrl;
            
            #line default
            #line hidden
            
            #line 359 "..\..\helpdesk\HelpdeskActions.aspx"
            @__ctrl.ID = "frmSelectSubscriber";
            
            #line default
            #line hidden
            
            #line 359 "..\..\helpdesk\HelpdeskActions.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            
            #line default
            #line hidden
            
            #line 359 "..\..\helpdesk\HelpdeskActions.aspx"
            // The form's content comes entirely from __RenderfrmSelectSubscriber, through the
            // render delegate.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmSelectSubscriber));
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
