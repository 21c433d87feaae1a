/*
 * Renders the edit form for the client who opened a helpdesk ticket. The tid request value selects
 * one joined user-and-ticket row, and a second query looks for an Active Directory entry with that
 * user's username and domain. Whether that entry exists decides several things together: the
 * required markers on name and e-mail, which picture URL and picture file path are used, and
 * whether a second column of AD values is drawn beside the editable one. Editable fields are
 * pre-filled from the joined row, and each lockable field gets a checkbox checked from its
 * matching Lock column. Hidden inputs at the end carry the user id, the ticket id and a
 * delete-image flag, and all output is written straight to the HtmlTextWriter in page order.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the whole form through __w in one forward pass; parameterContainer is never read
        /// in the body. The only state is the two DataTables loaded at the top. table must yield a
        /// row, because its Rows[0] is read with no guard all through the method, while ad may be
        /// empty and its row count picks the branches. Tracing calls come as End/Begin pairs. Each
        /// Begin names the page path, a start offset, a length and a flag, and its offset is the
        /// previous Begin's offset plus length: 117804 + 1 = 117805, then 117805 + 442 = 118247.
        /// </summary>
        private void __Renderfrmedittickclient(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 117804 "..\helpdesk\HelpdeskActions.aspx"
            
#line default
#line hidden
            // The body opens with an End and ends with a Begin, so inside the method every Begin
            // is matched by the End just after the next write.
            __PageInspector_EndRenderTracing(__w);
            // The last argument is true for spans written as literal markup and false for spans
            // holding code or expressions, as the pairs below bear out. The length 1 here matches
            // the single newline written next.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 117804, 1, true);
            // This newline is the only output written before the two queries run, so a failure in
            // either query leaves only it behind.
            __w.Write("\n");
            __PageInspector_EndRenderTracing(__w);
            // Opens a 442-long code span that covers both queries. The next literal span starts at
            // 117805 + 442 = 118247.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 117805, 442, false);

            #line 117805 "..\helpdesk\HelpdeskActions.aspx"
            

    // Loads the ticket's sender by joining htblticket.fromuserid to htblusers.userid and filtering
    // on the tid value, which goes to the query as parameter @p1. Request["tid"] uses the combined
    // indexer, which searches the query string, form, cookies and server variables in that order.
    // Only Rows[0] is used later, so any extra joined rows are ignored. With no matching ticket,
    // the Rows[0] read on the next line throws IndexOutOfRangeException.
    System.Data.DataTable table = LS.DB.ExecuteDataset("SELECT * FROM htblusers INNER JOIN htblticket ON htblticket.fromuserid = htblusers.userid WHERE htblticket.ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["tid"]));

    // Looks for an AD entry whose Username and Userdomain equal the ticket user's. It has to run
    // after the first query because both parameters come from that query's first row. ad is never
    // changed afterwards, so every branch below that tests its row count gets the same answer: one
    // or more rows means the user is treated as AD-backed, zero means local only. Only ad.Rows[0]
    // is ever read.
    System.Data.DataTable ad = LS.DB.ExecuteDataset("SELECT * FROM tblADusers WHERE Username=@p1 AND Userdomain=@p2", LS.DB.NewDBParameter("@p1", table.Rows[0]["username"]), LS.DB.NewDBParameter("@p2", table.Rows[0]["userdomain"]));


#line default
#line hidden
            // Closes the code span before any markup is written for the editable column.
            __PageInspector_EndRenderTracing(__w);
            // This literal span is 32 long and starts at 118247, which is 117805 + 442, the end of
            // the query span.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118247, 32, true);
            // Opens the left-floated container for the editable column. It is closed by the
            // literal written after the Info textarea, before the optional AD column is drawn as a
            // second float beside it.
            __w.Write("\n<div style=\"float: left;\">\n    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118279, 40, false);

            #line 117810 "..\helpdesk\HelpdeskActions.aspx"
            // The Helpdesk info heading is drawn only when an AD row exists. Only then is there a
            // second column, headed Active directory info, to tell this one apart from. With no AD
            // row, the editable table starts with no heading.
            if (ad.Rows.Count > 0)
            {

#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118319, 74, true);
            // The heading box has a fixed 250px by 30px size. The AD column's heading uses the
            // same size, so the two tables start at the same height when both are shown.
            __w.Write("\n    <div style=\"font-weight: bold; width: 250px; height: 30px;\">\n        ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118393, 29, false);
            // Labels pass through LS.Tr.Do and then HtmlEncode, so a translated string containing
            // < or & shows as text rather than being parsed as markup.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Helpdesk info") 

#line 117814 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                         ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118422, 27, true);
            // Closes the heading div and adds a line break. It sits inside the AD-only branch, so
            // the break appears only when the heading does.
            __w.Write("\n    </div>\n    <br />\n    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118449, 7, false);

            #line 117817 "..\helpdesk\HelpdeskActions.aspx"
            }
            
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118456, 155, true);
            // Opens the editable table. The Arial 12px font set here applies to every label and
            // cell of this column, but not to the AD column, which has its own table.
            __w.Write("\n    <table cellpadding=\"2\" style=\"font-family: Arial, Helvetica, sans-serif; font-size: 12px\">\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118611, 20, false);
            // Each row starts with a top-aligned label cell followed by a colon, then a value
            // cell, then for lockable fields a third cell with the lock checkbox.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Name") 

#line 117824 "..\helpdesk\HelpdeskActions.aspx"
                                                     ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118631, 79, true);
            // Opens the name input's value attribute. It is closed by the quote written after the
            // encoded value, and HtmlEncode turns quotes in the name into &quot; so they cannot
            // end the attribute early.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118710, 33, false);
            // The column value is turned into a string before encoding, so a DBNull name shows as
            // an empty box.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["name"] 

#line 117826 "..\helpdesk\HelpdeskActions.aspx"
                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118743, 2, true);
            // Closes the value attribute and leaves a space, so the optional class and style
            // attributes, or else the id, begin as a new attribute.
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118745, 34, false);

            #line 117826 "..\helpdesk\HelpdeskActions.aspx"
                                                   
                    // With no AD row the name field is marked required and given a fixed 240px
                    // width. With an AD row neither attribute is written, so the input keeps the
                    // browser's default width. Example: ad empty gives value="…" class="required"
                    // style="width: 240px;" id="displayname"; ad with one row gives value="…"
                    // id="displayname".
                    if (ad.Rows.Count == 0)
                    {
                    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118779, 59, true);
            // This literal holds both the required class and the width style, so the two are
            // always added or left out together.
            __w.Write("class=\"required\" style=\"width: 240px;\"\n                    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118838, 5, false);

            #line 117829 "..\helpdesk\HelpdeskActions.aspx"
                    }
                
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 118843, 225, true);
            // The name field posts under the key displayname, not the column name name, so code
            // reading the form must use that key. Its namelock checkbox has no value attribute.
            // Like any HTML checkbox, it is sent only when checked, and then with the value on.
            __w.Write(" id=\"displayname\" name=\"displayname\" />\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"namelock\" id=\"namelock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119068, 51, false);

            #line 117833 "..\helpdesk\HelpdeskActions.aspx"
                         // The lock state comes from the nameLock column by a direct bool cast. A
                         // DBNull or non-bool value makes the cast throw InvalidCastException, and
                         // a missing column makes the indexer throw ArgumentException. The catch
                         // swallows either, so the box stays unchecked. The cast runs before the
                         // checked attribute is written, so a failure never leaves half an
                         // attribute in the output.
                         try { if ((bool)table.Rows[0]["nameLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119119, 19, true);
            // Written only when the cast above yields true. The spaces on both sides keep it apart
            // from the style attribute before it and the closing slash after it.
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119138, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119163, 35, true);
            // Closes the checkbox and starts the lock icon. The icon URL is PathPrefix() with
            // images/lockedit.png appended directly, with no separator added here.
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119198, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117834 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119223, 28, true);
            // The icon's title attribute holds the translated Lock against scanning text, shown by
            // browsers as a hover tooltip.
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119251, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117834 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119288, 163, true);
            // Ends the name row and opens the e-mail row. From here each lockable field repeats
            // the same pattern: a label cell, a value cell, and a 50px lock cell with a checkbox
            // and a 16 by 16 icon.
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119451, 22, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("E-mail") 

#line 117840 "..\helpdesk\HelpdeskActions.aspx"
                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119473, 79, true);
            // Opens the e-mail input's value attribute, closed after the encoded address.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119552, 34, false);
            // The address comes from the joined row's email column and is HTML-encoded, so a quote
            // in a stored value cannot end the attribute.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["email"] 

#line 117842 "..\helpdesk\HelpdeskActions.aspx"
                                                  ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119586, 9, true);
            // The class attribute is built in pieces: this literal opens it, the branch below may
            // add required, and the next literal always adds email.
            __w.Write("\" class=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119595, 34, false);

            #line 117842 "..\helpdesk\HelpdeskActions.aspx"
                                           
                    // Example: with ad empty the output is class="required email"; with one AD row
                    // it is class="email". Unlike the name field, the 240px width is written in
                    // both cases because it sits in the literal after the class.
                    if (ad.Rows.Count == 0)
                    {
                    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119629, 9, true);
            // The trailing space separates required from email inside the one class value.
            __w.Write("required ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119638, 5, false);

            #line 117845 "..\helpdesk\HelpdeskActions.aspx"
                    }
                
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119643, 243, true);
            // The field posts as email, and its checkbox as emaillock.
            __w.Write("email\" style=\"width: 240px;\" id=\"email\" name=\"email\" />\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"emaillock\" id=\"emaillock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119886, 52, false);

            #line 117849 "..\helpdesk\HelpdeskActions.aspx"
                         // The same guarded cast as the name lock, reading emailLock. A missing,
                         // null or non-bool value leaves the box unchecked.
                         try { if ((bool)table.Rows[0]["emailLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119938, 19, true);
            // Written only when emailLock casts to true.
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119957, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 119982, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120017, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117850 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120042, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120070, 37, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117850 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   );
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120107, 146, true);
            // Ends the e-mail row and opens the username row, which has no lock cell.
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120253, 24, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Username") 

#line 117856 "..\helpdesk\HelpdeskActions.aspx"
                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120277, 69, true);
            // The username box is disabled, and browsers leave disabled controls out of a form
            // post, so this row is display-only. The id hidden field at the end is what carries
            // the user's identity back.
            __w.Write(":</td>\n            <td><input type=\"text\" disabled=\"disabled\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120346, 39, false);
            // The domain comes first; its encoded value is followed by a single backslash, then
            // the username.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 117857 "..\helpdesk\HelpdeskActions.aspx"
                                                          ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120385, 1, true);
            __w.Write("\\");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120386, 37, false);
            // The username is encoded separately from the domain, so special characters in either
            // part are escaped before they reach the attribute.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 117857 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                              ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120423, 83, true);
            // Ends the username row and opens the picture row.
            __w.Write("\" /></td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120506, 23, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Picture") 

#line 117861 "..\helpdesk\HelpdeskActions.aspx"
                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120529, 114, true);
            // Opens a 255px floated box. It holds the picture and, beside it, a small table with a
            // notice and the image actions.
            __w.Write(":\n            </td>\n            <td>\n                <div style=\"width: 255px; float: left;\">\n                    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120643, 54, false);

            #line 117866 "..\helpdesk\HelpdeskActions.aspx"
                    // Both branches write an img with id picture, 100 by 100 and class picbox. In
                    // both, data-oldsrc asks Thumbnail.aspx for the user and domain with
                    // adforce=1. They differ only in src: with an AD row it carries user, domain
                    // and size; with no AD row it also passes the user's name and userid.
                    if (ad.Rows.Count > 0)
                    {
                    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120697, 102, true);
            // data-oldsrc is written before src and holds the adforce=1 URL, which differs from
            // the src built below.
            __w.Write("\n                        <img id=\"picture\" style=\"float: left;\" width=\"100\" height=\"100\" data-oldsrc=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120799, 25, false);
            // Every Thumbnail.aspx URL in this method starts with PathPrefix(), so the picture
            // requests resolve from the same base as the icon images.
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                              ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120824, 30, true);
            // adforce=1 appears only in data-oldsrc here, never in this branch's src.
            __w.Write("Thumbnail.aspx?adforce=1&user=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120854, 37, false);
            // Each query value is HTML-encoded for the attribute. The &amp; separators written
            // between values decode to plain & in the attribute value.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120891, 12, true);
            // The separator before domain is written as &amp;, matching the one before size.
            __w.Write("&amp;domain=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120903, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                               ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120942, 13, true);
            // size=100 matches the img's 100 by 100 width and height.
            __w.Write("&amp;size=100");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 120955, 171, false);
            // The result of GetUserImageVersion is written directly after size=100, with no
            // separator added here, so whatever it returns becomes part of the same query string.
            // It is called with the userid, userdomain and username from the ticket user's row.
            __w.Write(

#line default
#line hidden
             LS.WS.HelpdeskActions.GetUserImageVersion(table.Rows[0]["userid"].ToString(), table.Rows[0]["userdomain"].ToString(), table.Rows[0]["username"].ToString()) 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121126, 29, true);
            // Closes data-oldsrc and writes class and an empty alt before opening src.
            __w.Write("\" class=\"picbox\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121155, 25, false);
            // src repeats the PathPrefix and Thumbnail.aspx stem but drops adforce=1.
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                                                                                                                                    );
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121180, 20, true);
            // The AD-branch src starts with user= right after the question mark.
            __w.Write("Thumbnail.aspx?user=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121200, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                    ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121237, 12, true);
            __w.Write("&amp;domain=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121249, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                                                        ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121288, 13, true);
            __w.Write("&amp;size=100");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121301, 171, false);
            // The version method is called a second time with the same three arguments, and its
            // result is appended after size=100 in src.
            __w.Write(

#line default
#line hidden
             LS.WS.HelpdeskActions.GetUserImageVersion(table.Rows[0]["userid"].ToString(), table.Rows[0]["userdomain"].ToString(), table.Rows[0]["username"].ToString()) 

#line 117870 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                                                                                                    );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121472, 24, true);
            // Closes the img for the AD case. The else branch that follows writes the no-AD
            // version.
            __w.Write("\"/>\n                    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121496, 34, false);
 } else {
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121530, 102, true);
            // No-AD branch: data-oldsrc is built exactly as in the AD branch, so the two branches
            // differ only in src.
            __w.Write("\n                        <img id=\"picture\" style=\"float: left;\" width=\"100\" height=\"100\" data-oldsrc=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121632, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                              ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121657, 30, true);
            // adforce=1 again appears only in data-oldsrc.
            __w.Write("Thumbnail.aspx?adforce=1&user=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121687, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121724, 12, true);
            __w.Write("&amp;domain=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121736, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                               ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121775, 13, true);
            __w.Write("&amp;size=100");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121788, 171, false);
            // Same version call as in the AD branch, appended after size=100.
            __w.Write(

#line default
#line hidden
             LS.WS.HelpdeskActions.GetUserImageVersion(table.Rows[0]["userid"].ToString(), table.Rows[0]["userdomain"].ToString(), table.Rows[0]["username"].ToString()) 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121959, 29, true);
            // The no-AD src is built next, with more query values than the AD src.
            __w.Write("\" class=\"picbox\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 121988, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                                                                                                                                    );
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122013, 20, true);
            // This src uses a plain & before each later parameter, while data-oldsrc above uses
            // &amp;.
            __w.Write("Thumbnail.aspx?user=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122033, 83, false);
            // For src in this branch, every # and " is removed from the username before encoding.
            // Example: the username a#b"c becomes abc. src can then name a different string than
            // data-oldsrc, which keeps the username unchanged.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"].ToString().Replace("#", "").Replace("\"", "") 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                        ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122116, 8, true);
            // This branch writes a raw "&" between query parts, while the data-oldsrc above uses
            // "&amp;". Both reach the browser as "&" in the attribute value.
            __w.Write("&domain=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122124, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                    ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122163, 6, true);
            // The display name is added with the same removal of # and quote characters.
            __w.Write("&name=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122169, 79, false);
            // Example: the name A "B" #1 loses the # to give A "B" 1, then the quotes to give A B
            // 1. HtmlEncode then has no quotes left to escape.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["name"].ToString().Replace("#", "").Replace("\"", "") 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122248, 14, true);
            // size=100 is followed by uid. This branch's src is the only picture URL in the method
            // that carries uid and name.
            __w.Write("&size=100&uid=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122262, 35, false);
            // uid is the userid from the joined row, the same value later written into the id
            // hidden field.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userid"] 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                           ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122297, 171, false);
            // The version string is appended right after the uid value with no separator written
            // here. For userid 42, the output so far ends in &size=100&uid=42, followed by
            // whatever the call returns.
            __w.Write(

#line default
#line hidden
             LS.WS.HelpdeskActions.GetUserImageVersion(table.Rows[0]["userid"].ToString(), table.Rows[0]["userdomain"].ToString(), table.Rows[0]["username"].ToString()) 

#line 117875 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                                                                                                                                                                                                                                                    );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122468, 24, true);
            // Closes the no-AD img. Both branches end with the same literal, so the markup after
            // this point is shared.
            __w.Write("\"/>\n                    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122492, 7, false);

            #line 117876 "..\helpdesk\HelpdeskActions.aspx"
                    }
                    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122499, 181, true);
            // A text input hidden by style, with an empty value. Its id is pictureHidden, so it
            // does not clash with the img whose id is picture, while it posts under the name
            // picture. Together with delimg near the end, it is one of the picture-related values
            // the form sends, and this page writes no value into either beyond empty and 0.
            __w.Write("\n                    <input type=\"text\" id=\"pictureHidden\" name=\"picture\" value=\"\" style=\"display: none;\"/>\n                    <table style=\"float: left;\">\n                        ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122680, 212, false);

            #line 117879 "..\helpdesk\HelpdeskActions.aspx"
                        string path = ad.Rows.Count <= 0 ? @"helpdesk\pictures\" + table.Rows[0]["userid"] : "userpictures\\" + ad.Rows[0]["userdomain"] + "\\" + ad.Rows[0]["username"];
                        // .jpg is the only extension tried, so a picture stored under any other
                        // extension is not found by the check below.
                        string fullpath = path + ".jpg";
                    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122892, 91, true);
            // Opens the notice row. Its warning icon and the fixed text say the image shown here
            // is the one used on the website.
            __w.Write("\n                        <tr>\n                            <td align=\"top\"><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 122983, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117883 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                            ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123008, 228, true);
            // Ends the notice row and opens the imgInfo row. Its tag is left open so the check
            // below can add a display: none style before the closing > is written.
            __w.Write("images/evwarning.png\"/>&nbsp;</td>\n                            <td align=\"top\"><div style=\"width: 120px;\">This image will be used on the website.</div></td>\n                        </tr>\n                        <tr id=\"imgInfo\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123236, 64, false);

            #line 117886 "..\helpdesk\HelpdeskActions.aspx"
                        // Server.MapPath resolves ..\ against the folder of the current request,
                        // /helpdesk/, so the path is taken from the folder above it. For example,
                        // helpdesk\pictures\42.jpg is looked up as the physical file under the
                        // site root. When the file is missing, the imgInfo row, which holds the
                        // imgDel delete link, is hidden; when it exists, the row is shown.
                        // File.Exists returns false, not an exception, for paths it cannot check.
                        if (!File.Exists(Server.MapPath(@"..\" + fullpath)))
                        {
                        
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123300, 22, true);
            // Written only when the picture file is absent. The row is still present in the page,
            // only hidden.
            __w.Write("style=\"display: none;\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123322, 7, false);

            #line 117889 "..\helpdesk\HelpdeskActions.aspx"
                        }
                        
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123329, 93, true);
            // The delete link's href is #, so clicking it does not leave the page. Its icon URL
            // starts with PathPrefix() like the other images.
            __w.Write(">\n                            <td align=\"top\"><a id=\"imgDel\" href=\"#\"><img alt=\"delete\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123422, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117890 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                            ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123447, 375, true);
            // Writes a stored block of static markup at offset 27697 with length 375, the same
            // length as the tracing span just opened. The stored blocks used in this method follow
            // one another: 27697 + 375 = 28072, 28072 + 273 = 28345, and 28345 + 3015 = 31360.
            // Offsets are absolute, so each call always writes the same block wherever it sits.
            this.WriteUTF8ResourceString(__w, 27697, 375, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123822, 25, false);
            // The 375-long block ends just before a URL, so PathPrefix() is written between it and
            // the next stored block.
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117891 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                    ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 123847, 273, true);
            // Second stored block, 273 long at offset 28072. It leads into the Description label
            // and ends the picture row's markup.
            this.WriteUTF8ResourceString(__w, 28072, 273, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124120, 27, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Description") 

#line 117900 "..\helpdesk\HelpdeskActions.aspx"
                                                             );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124147, 118, true);
            // The description textarea posts as description and is 3 rows by 40 columns.
            __w.Write(":\n            </td>\n            <td>\n                <textarea id=\"description\" name=\"description\" rows=\"3\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124265, 40, false);
            // The value sits between the textarea tags, where HtmlEncode keeps a stored
            // </textarea> from ending the element early.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["description"] 

#line 117903 "..\helpdesk\HelpdeskActions.aspx"
                                                            ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124305, 211, true);
            // The descriptionlock checkbox follows the same pattern as namelock and emaillock.
            __w.Write("</textarea>\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"descriptionlock\" id=\"descriptionlock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124516, 58, false);

            #line 117906 "..\helpdesk\HelpdeskActions.aspx"
                         // Reads descriptionLock with the same guarded bool cast; any failure
                         // leaves the box unchecked.
                         try { if ((bool)table.Rows[0]["descriptionLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124574, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124593, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124618, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124653, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117907 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124678, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124706, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117907 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124743, 163, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124906, 23, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Address") 

#line 117913 "..\helpdesk\HelpdeskActions.aspx"
                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 124929, 110, true);
            // The address textarea posts as address and has the same 3-by-40 size as the
            // description.
            __w.Write(":\n            </td>\n            <td>\n                <textarea id=\"address\" name=\"address\" rows=\"3\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125039, 35, false);
            // The address is one column in the joined row, while the AD column below builds its
            // address from three separate columns.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["address"] 

#line 117916 "..\helpdesk\HelpdeskActions.aspx"
                                                          ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125074, 203, true);
            // Opens the addresslock checkbox in the third cell.
            __w.Write("</textarea>\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"addresslock\" id=\"addresslock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125277, 54, false);

            #line 117919 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of addressLock, as for the other locks.
                         try { if ((bool)table.Rows[0]["addressLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125331, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125350, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125375, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125410, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117920 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125435, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125463, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117920 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125500, 150, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125650, 25, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Telephone") 

#line 117926 "..\helpdesk\HelpdeskActions.aspx"
                                                       ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125675, 111, true);
            // The telephone input posts as telephone. Like mobile and fax, it gets no width style
            // and no required marker in either branch.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" id=\"telephone\" name=\"telephone\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125786, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["telephone"] 

#line 117929 "..\helpdesk\HelpdeskActions.aspx"
                                                                    ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 125823, 200, true);
            // Opens the telephonelock checkbox.
            __w.Write("\" />\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"telephonelock\" id=\"telephonelock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126023, 56, false);

            #line 117932 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of telephoneLock. A null value is common for a lock that
                         // was never set, and it simply leaves the box unchecked.
                         try { if ((bool)table.Rows[0]["telephoneLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126079, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126098, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126123, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126158, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117933 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126183, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126211, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117933 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126248, 150, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126398, 22, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Mobile") 

#line 117939 "..\helpdesk\HelpdeskActions.aspx"
                                                      ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126420, 105, true);
            // The mobile input posts as mobile.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" id=\"mobile\" name=\"mobile\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126525, 34, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["mobile"] 

#line 117942 "..\helpdesk\HelpdeskActions.aspx"
                                                         ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126559, 194, true);
            // Opens the mobilelock checkbox.
            __w.Write("\" />\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"mobilelock\" id=\"mobilelock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126753, 53, false);

            #line 117945 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of mobileLock.
                         try { if ((bool)table.Rows[0]["mobileLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126806, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126825, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126850, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126885, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117946 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126910, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126938, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117946 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 126975, 150, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127125, 19, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Fax") 

#line 117952 "..\helpdesk\HelpdeskActions.aspx"
                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127144, 99, true);
            // The fax input posts as fax.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" id=\"fax\" name=\"fax\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127243, 31, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["fax"] 

#line 117955 "..\helpdesk\HelpdeskActions.aspx"
                                                     ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127274, 188, true);
            // Opens the faxlock checkbox.
            __w.Write("\" />\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"faxlock\" id=\"faxlock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127462, 50, false);

            #line 117958 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of faxLock.
                         try { if ((bool)table.Rows[0]["faxLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127512, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127531, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127556, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127591, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117959 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127616, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127644, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117959 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127681, 150, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127831, 23, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Company") 

#line 117965 "..\helpdesk\HelpdeskActions.aspx"
                                                       ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127854, 107, true);
            // The company input posts as company. It always gets the 240px width, set in the
            // literal after its value.
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" id=\"company\" name=\"company\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127961, 35, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["company"] 

#line 117968 "..\helpdesk\HelpdeskActions.aspx"
                                                               ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 127996, 217, true);
            // The width style here is written whatever ad contains, unlike the name field's width.
            __w.Write("\" style=\"width: 240px;\"/>\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"companylock\" id=\"companylock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128213, 54, false);

            #line 117971 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of companyLock.
                         try { if ((bool)table.Rows[0]["companyLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128267, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128286, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128311, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128346, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117972 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128371, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128399, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117972 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128436, 163, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128599, 26, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Department") 

#line 117978 "..\helpdesk\HelpdeskActions.aspx"
                                                       ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128625, 116, true);
            // The department textarea posts as department and is 2 rows high, one less than
            // description and address.
            __w.Write(":\n            </td>\n            <td>\n                <textarea id=\"department\" name=\"department\" rows=\"2\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128741, 38, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["department"] 

#line 117981 "..\helpdesk\HelpdeskActions.aspx"
                                                            ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128779, 209, true);
            // Opens the departmentlock checkbox. Nine fields in this column get a lock checkbox:
            // name, e-mail, description, address, telephone, mobile, fax, company and department.
            __w.Write("</textarea>\n            </td>\n            <td valign=\"top\">\n                <div style=\"width: 50px;\">\n                    <input name=\"departmentlock\" id=\"departmentlock\" type=\"checkbox\" style=\"float: left;\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 128988, 57, false);

            #line 117984 "..\helpdesk\HelpdeskActions.aspx"
                         // Guarded cast of departmentLock, the last of the lock checks.
                         try { if ((bool)table.Rows[0]["departmentLock"]) { 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129045, 19, true);
            __w.Write(" checked=\"checked\" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129064, 25, false);
 } } catch (Exception) {} 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129089, 35, true);
            __w.Write("  />\n                    <img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129124, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 117985 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129149, 28, true);
            __w.Write("images/lockedit.png\" title=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129177, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Lock against scanning") 

#line 117985 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129214, 163, true);
            __w.Write("\" width=\"16\" height=\"16\" style=\"float: left;\" />\n                </div>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129377, 20, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             LS.Tr.Do("Info") 

#line 117991 "..\helpdesk\HelpdeskActions.aspx"
                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129397, 104, true);
            // Info is the only editable field with no lock cell and no Lock column read. Its
            // textarea posts as info and is 4 rows high.
            __w.Write(":\n            </td>\n            <td>\n                <textarea id=\"info\" name=\"info\" rows=\"4\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129501, 32, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["info"] 

#line 117994 "..\helpdesk\HelpdeskActions.aspx"
                                                       ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129533, 64, true);
            // Closes the editable table and its float container. Everything written after this
            // belongs to the optional AD column or the trailing hidden fields.
            __w.Write("</textarea>\n            </td>\n        </tr>\n    </table>\n</div>\n");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129597, 42, false);

            #line 117998 "..\helpdesk\HelpdeskActions.aspx"
    // The AD column is drawn only when an AD row exists. Its inputs and textareas have no name
    // attribute, and browsers post only named controls, so the values shown here are never
    // submitted with the form.
    if (ad.Rows.Count > 0)
    {
    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129639, 180, true);
            // The addata container floats beside the editable column, with a 5px margin and a
            // dashed left border between them.
            __w.Write("\n<div style=\"float: left; margin-left: 5px; padding-left: 5px; border-left: dashed 1px #ccc;\" id=\"addata\">\n    <div style=\"font-weight: bold; width: 250px; height: 30px;\">\n        ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129819, 37, false);
            // The heading is written from LS.Tr.Do as the translation returns it.
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Active directory info") 

#line 118003 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                            );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 129856, 3015, true);
            // The longest stored block, 3015 long at offset 28345. Its length matches the tracing
            // span above, and the next block starts at 28345 + 3015 = 31360.
            this.WriteUTF8ResourceString(__w, 28345, 3015, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 132871, 20, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Name") 

#line 118027 "..\helpdesk\HelpdeskActions.aspx"
                                                     );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 132891, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 132970, 36, false);
            // The AD display name comes from ad's Displayname column, while the editable column
            // uses name from table, so the two boxes can show different text for the same user.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Displayname"] 

#line 118029 "..\helpdesk\HelpdeskActions.aspx"
                                                           ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133006, 96, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133102, 22, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("E-mail") 

#line 118034 "..\helpdesk\HelpdeskActions.aspx"
                                                      );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133124, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133203, 30, false);
            // The AD e-mail comes from ad's email column, not from table.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["email"] 

#line 118036 "..\helpdesk\HelpdeskActions.aspx"
                                                     ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133233, 79, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133312, 24, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Username") 

#line 118040 "..\helpdesk\HelpdeskActions.aspx"
                                                      );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133336, 69, true);
            // This username row shows the domain and username from table, not from ad, and it is
            // disabled like its twin in the editable column.
            __w.Write(":</td>\n            <td><input type=\"text\" disabled=\"disabled\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133405, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 118041 "..\helpdesk\HelpdeskActions.aspx"
                                                          ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133444, 1, true);
            __w.Write("\\");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133445, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 118041 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                              ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133482, 83, true);
            __w.Write("\" /></td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133565, 23, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Picture") 

#line 118045 "..\helpdesk\HelpdeskActions.aspx"
                                                      );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133588, 110, true);
            // The AD picture img has no id and no data-oldsrc, so it is told apart from the
            // editable picture by position only.
            __w.Write(":\n            </td>\n            <td>\n                <img width=\"100\" height=\"100\" class=\"picbox\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133698, 25, false);
            __w.Write(

#line default
#line hidden
             LS.General.PathPrefix()

#line 118047 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                     ); 
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133723, 30, true);
            // This src always asks for adforce=1 with the user and domain from table.
            __w.Write("Thumbnail.aspx?adforce=1&user=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133753, 37, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["username"] 

#line 118047 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133790, 8, true);
            __w.Write("&domain=");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133798, 39, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userdomain"] 

#line 118047 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                               ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133837, 9, true);
            __w.Write("&size=100");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133846, 140, false);
            // This version call passes an empty string where every other call passes table's
            // userid; the domain and username arguments are the same.
            __w.Write(

#line default
#line hidden
             LS.WS.HelpdeskActions.GetUserImageVersion("", table.Rows[0]["userdomain"].ToString(), table.Rows[0]["username"].ToString()) 

#line 118047 "..\helpdesk\HelpdeskActions.aspx"
                                                                                                                                                                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 133986, 273, true);
            // Stored block at offset 31360, length 273. It leads into the AD Description label.
            this.WriteUTF8ResourceString(__w, 31360, 273, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134259, 27, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Description") 

#line 118054 "..\helpdesk\HelpdeskActions.aspx"
                                                             );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134286, 82, true);
            // The AD textareas use the same sizes as their editable twins but have no id or name.
            __w.Write(":\n            </td>\n            <td>\n                <textarea rows=\"3\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134368, 36, false);
            // AD description comes from ad's Description column.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Description"] 

#line 118056 "..\helpdesk\HelpdeskActions.aspx"
                                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134404, 103, true);
            __w.Write("</textarea>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134507, 23, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Address") 

#line 118060 "..\helpdesk\HelpdeskActions.aspx"
                                                      );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134530, 82, true);
            // Opens the AD address textarea, which is filled from three columns.
            __w.Write(":\n            </td>\n            <td>\n                <textarea rows=\"3\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134612, 30, false);
            // The AD address is built as Street, Zip and City joined by single spaces. Example:
            // Street Main St 1, Zip 1000 and City Town give Main St 1 1000 Town. An empty Zip
            // leaves two spaces between the street and the city.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Street"] 

#line 118062 "..\helpdesk\HelpdeskActions.aspx"
                                                            ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134642, 1, true);
            __w.Write(" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134643, 27, false);
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Zip"] 

#line 118062 "..\helpdesk\HelpdeskActions.aspx"
                                                                     ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134670, 1, true);
            __w.Write(" ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134671, 28, false);
            // City is the last part. A missing City leaves a trailing space before the closing
            // tag.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["City"] 

#line 118062 "..\helpdesk\HelpdeskActions.aspx"
                                                                                ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134699, 90, true);
            __w.Write("</textarea>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134789, 25, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Telephone") 

#line 118066 "..\helpdesk\HelpdeskActions.aspx"
                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134814, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134893, 33, false);
            // Each remaining AD field reads a capitalised ad column (Telephone, Mobile, Fax,
            // Company, Department) into a plain box with no lock cell.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Telephone"] 

#line 118068 "..\helpdesk\HelpdeskActions.aspx"
                                                         ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 134926, 83, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135009, 22, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Mobile") 

#line 118073 "..\helpdesk\HelpdeskActions.aspx"
                                                      );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135031, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135110, 30, false);
            // AD mobile comes from ad's Mobile column.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Mobile"] 

#line 118075 "..\helpdesk\HelpdeskActions.aspx"
                                                     ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135140, 83, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135223, 19, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Fax") 

#line 118079 "..\helpdesk\HelpdeskActions.aspx"
                                                   );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135242, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135321, 27, false);
            // AD fax comes from ad's Fax column.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Fax"] 

#line 118081 "..\helpdesk\HelpdeskActions.aspx"
                                                 ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135348, 83, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td>\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135431, 23, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Company") 

#line 118086 "..\helpdesk\HelpdeskActions.aspx"
                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135454, 79, true);
            __w.Write(":\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135533, 31, false);
            // AD company comes from ad's Company column. Unlike the editable company box, it has
            // no width style.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Company"] 

#line 118088 "..\helpdesk\HelpdeskActions.aspx"
                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135564, 96, true);
            __w.Write("\" />\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135660, 26, false);
            __w.Write(

#line default
#line hidden
             LS.Tr.Do("Department") 

#line 118092 "..\helpdesk\HelpdeskActions.aspx"
                                                       );
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135686, 82, true);
            __w.Write(":\n            </td>\n            <td>\n                <textarea rows=\"2\" cols=\"40\">");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135768, 34, false);
            // AD department comes from ad's Department column, in a 2-row textarea matching the
            // editable one.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             ad.Rows[0]["Department"] 

#line 118094 "..\helpdesk\HelpdeskActions.aspx"
                                                              ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135802, 64, true);
            // Closes the AD table and the addata container.
            __w.Write("</textarea>\n            </td>\n        </tr>\n    </table>\n</div>\n");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135866, 6, false);

            #line 118097 "..\helpdesk\HelpdeskActions.aspx"
    }
    
#line default
#line hidden
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135872, 47, true);
            // The hidden id field sits outside both columns, so it is written whether or not an AD
            // row exists.
            __w.Write("\n<input type=\"hidden\" id=\"id\" name=\"id\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135919, 34, false);
            // id carries the userid from the joined row, so a post names the user record even
            // though the username box is disabled and not sent.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             table.Rows[0]["userid"] 

#line 118099 "..\helpdesk\HelpdeskActions.aspx"
                                                   ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 135953, 53, true);
            // Starts the hidden tid field right after the id field's closing quote.
            __w.Write("\" />\n<input type=\"hidden\" id=\"tid\" name=\"tid\" value=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 136006, 21, false);
            // tid echoes the request's tid value, HTML-encoded, so a post carries the same ticket
            // id that selected the row. It is the request value as given, not the ticketid column
            // read back from the database.
            __w.Write(HttpUtility.HtmlEncode(

#line default
#line hidden
             Request["tid"] 

#line 118100 "..\helpdesk\HelpdeskActions.aspx"
                                                  ));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 136027, 64, true);
            // delimg always starts at 0, and this method never writes any other value for it.
            __w.Write("\" />\n<input type=\"hidden\" id=\"delimg\" name=\"delimg\" value=\"0\"/>\n");
            __PageInspector_EndRenderTracing(__w);
            // Opens the final tracing span. No End follows inside this method.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/HelpdeskActions.aspx", 136091, 7, false);

            #line 118101 "..\helpdesk\HelpdeskActions.aspx"
            
#line default
#line hidden
        }
    }
}
