/*
 * Renders the body of the form that edits an existing helpdesk template, and builds the page's
 * control tree. The render method reads one template row by the request's id and all template
 * categories. It writes the template name and then the template text, after rewriting inline image
 * references into URLs under helpdesk/templatefiles. It also writes a category dropdown with the
 * template's own category preselected, and a hidden list of attachment files found on disk for
 * that id. The control-tree builder sets page-wide options, adds the page's 33 forms in a fixed
 * order with this form last, and installs the page's render delegate.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the markup of the template editing form to __w. Each literal chunk and each
        /// expression is wrapped in an end/begin tracing pair, so the output goes out as many small
        /// writes rather than one block. parameterContainer is not read.
        /// </summary>
        private void __Renderfrmchangetemplatetext(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 351475, 10, true});
__w.Write(" \n        ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 351485, 241, false});
            
            // The template is looked up by Request["id"] through the bound parameter @p1. Later
            // code reads tickets.Rows[0] without a count check, so the id must match a template
            // row or the indexing throws. cat holds every category row, unfiltered and in the
            // order the database returns them.
            System.Data.DataTable tickets = LS.DB.ExecuteDataset("SELECT name, text, categoryid FROM htbltemplates WHERE templateid=@p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            System.Data.DataTable cat = LS.DB.ExecuteDataset("SELECT * FROM htbltemplatecategories");
            
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 351726, 245, true});
__w.Write("\n        <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-size:12px\">\n            <tbody>\n                <tr>\n                    <td>Name:</td>\n                    <td><input type=\"text\" id=\"name\" name=\"name\" value=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 351971, 25, false});
// The name goes inside a double-quoted value attribute, and HtmlEncode turns any quote in it into
// an entity so the attribute cannot be closed early.
__w.Write(System.Web.HttpUtility.HtmlEncode(tickets.Rows[0]["name"]));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 351996, 86, true});
__w.Write("\" style=\"width: 300px;\" class=\"required\"/></td>\n                </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 352082, 804, false});
        
            // Rebuilds the stored text into newText, replacing each src="cid:[draggedimg]@name"
            // reference with a URL to a file in helpdesk/templatefiles. Text between references is
            // copied unchanged.
            string text = tickets.Rows[0]["text"].ToString();
            string newText = "";
            int offset = 0;
            int found;
            // Each search runs on the remainder after offset, so IndexOf returns a position
            // relative to offset. The loop stops when no further marker exists.
            while ((found = text.Substring(offset).IndexOf("src=\"cid:[draggedimg]@")) > -1)
            {
                // Converts the relative hit into an absolute index in text.
                found += offset;
                // found + 15 lands inside the "[draggedimg]" part of the marker, past the opening
                // quote, so the first quote found is the one closing the src value. end is that
                // quote's absolute index. A marker with no closing quote makes IndexOf return -1,
                // which gives a negative length in the next Substring, and that throws.
                int end = text.Substring(found + 15).IndexOf('"') + found + 15;
                // Copies text up to and including src=" (found + 5). Writes the prefix path, then
                // _<id>_, then the name that starts at found + 22, the first character after the
                // 22-character marker. Example: with id 7, a path prefix of "/" and text <img
                // src="cid:[draggedimg]@pic.png">, found is 5 and end is 34. The result is <img
                // src="/helpdesk/templatefiles/_7_pic.png".
                newText += text.Substring(offset, found + 5 - offset) + LS.General.PathPrefix() + "helpdesk/templatefiles/_" + System.Web.HttpUtility.HtmlAttributeEncode(Request["id"]) + "_" + text.Substring(found + 22, end - (found + 22)) + '"';
                // Resumes after the closing quote, so a reference that has already been rewritten
                // is never scanned again.
                offset = end + 1;
            }
            // Appends the tail after the last reference. If the text has no references, newText
            // equals text.
            newText += text.Substring(offset);
        
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 352886, 194, true});
__w.Write("\n                <tr>\n                    <td valign=\"top\">Text:</td>\n                    <td><textarea rows=\"10\" cols=\"170\" style=\"resize: none;\" class=\"\" id=\"templatetext\" name=\"templatetext\">");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353080, 11, false});
// The rewritten text is HTML-encoded, so the template's own markup appears in the textarea as
// literal text, not as elements.
__w.Write(System.Web.HttpUtility.HtmlEncode(newText));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353091, 167, true});
__w.Write("</textarea></td>\n                </tr>\n                <tr><td></td><td id=\"pasteBtn\" style=\"text-align: center\"></td></tr>\n                <tr><td></td><td><img src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353258, 25, false});
// The path prefix is written raw, in front of whatever image path the following block supplies.
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353283, 362, true});
// Writes a fixed markup block held in the page's UTF-8 resource. The Category label that follows
// ends with :</label>, so this block is where that label tag opens.
WriteUTF8ResourceString(__w, 52934, 362, true);
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353645, 23, false});
// The translated label is written without encoding.
__w.Write(LS.Tr.Do("Category"));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353668, 147, true});
__w.Write(":</label></td>\n                    <td>\n                        <select id=\"templatecategory\" name=\"templatecategory\">\n                            ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353815, 71, false});
                // Writes one option per category row, with the category id as the value and the
                // category name as the text.
                foreach (System.Data.DataRow row in cat.Rows)
                { 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353886, 52, true});
__w.Write("\n                                    <option value=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353938, 23, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(row["categoryid"]));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353961, 2, true});
__w.Write("\" ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 353963, 77, false});
                                    // Both ids are compared as strings, so the types of the two
                                    // columns do not need to match. A null categoryid on the
                                    // template becomes an empty string through DBNull.ToString, so
                                    // no option is marked selected.
                                    if (row["categoryid"].ToString() == tickets.Rows[0]["categoryid"].ToString())
                                    { 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354040, 19, true});
__w.Write("selected=\"selected\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354059, 6, false});
                                    } 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354065, 1, true});
__w.Write(">");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354066, 17, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354083, 43, true});
__w.Write("</option> \n                                ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354126, 7, false});
                }
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354133, 168, true});
// Closes the dropdown and opens the Files row, whose label points at an element with id
// templatefiles.
__w.Write("\n                        </select>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\"><label for=\"templatefiles\">");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354301, 20, false});
__w.Write(LS.Tr.Do("Files"));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354321, 161, true});
__w.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354482, 96, false});
// The translated tooltip text is written raw into a double-quoted title attribute, followed by a
// literal period.
__w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354578, 102, true});
__w.Write(".\" class=\"btn infoIcon\" style=\"min-width: 105px;margin-left:0px;margin-bottom: 5px;\"><img alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354680, 25, false});
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354705, 75, true});
__w.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354780, 30, false});
__w.Write(LS.Tr.Do("Add attachment"));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 354810, 309, true});
// Writes a second fixed resource block, which continues the attachment button area before the file
// list.
WriteUTF8ResourceString(__w, 53296, 309, true);
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355119, 357, false});
                                             
                                                // The existing-file list is written only when the
                                                // templatefiles folder exists under the application
                                                // root. Without the folder, no currentfiles element
                                                // is written at all, not even an empty one.
                                                if (System.IO.Directory.Exists(Server.MapPath("~") + "\\helpdesk\\templatefiles\\"))
                                                {
                                                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Server.MapPath("~") + "\\helpdesk\\templatefiles\\");
                                                    // int.Parse throws when the id is not an integer.
                                                    // The pattern <id>_* picks up the files stored for
                                                    // this template. Inline images referenced through
                                                    // the _<id>_ URLs built above begin with an
                                                    // underscore, so they do not match this pattern.
                                                    System.IO.FileInfo[] files = di.GetFiles(int.Parse(Request["id"]) + "_*");
                                                    // length is the size of the <id>_ prefix, taken from
                                                    // the raw request string and not from the parsed
                                                    // number. Example: with id "7" and file
                                                    // 7_report.pdf, length is 2 and the shown name is
                                                    // report.pdf.
                                                    int length = Request["id"].Length + 1;
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355476, 75, true});
// The list is written with display: none, so it is present in the page but not shown.
__w.Write("\n            <ul id=\"currentfiles\" style=\"display: none;\">\n                ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355551, 42, false});
                                                foreach (System.IO.FileInfo file in files)
                                                    { 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355593, 78, true});
// data-name carries the full stored file name, prefix included, while the title and the bold text
// show the name with the prefix removed.
__w.Write("\n                    <li><div class=\"MultiFile-label ExistingFile\" data-name=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355671, 14, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(file.Name));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355685, 121, true});
__w.Write("\">\n                        <a href=\"#\">x</a>\n                        <span class=\"MultiFile-title\" title=\"File selected: ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355806, 67, false});
// Strips the <id>_ prefix using length and encodes the remainder for the title attribute.
__w.Write(System.Web.HttpUtility.HtmlEncode(file.Name.Substring(length, file.Name.Length - length)));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355873, 59, true});
__w.Write("\">&nbsp;<img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355932, 25, false});
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355957, 7, true});
__w.Write("images/");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 355964, 84, false});
// The icon file name is chosen from the stripped name's text and written unencoded after images/.
__w.Write(LS.General.GetIcon(file.Name.Substring(length, file.Name.Length - length)));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356048, 13, true});
__w.Write("\" alt=\"\"/><b>");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356061, 66, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(file.Name.Substring(length, file.Name.Length - length)));
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356127, 62, true});
__w.Write("</b></span>\n                    </div></li>  \n                ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356189, 7, false});
                                                    } 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356196, 27, true});
// Closes the list. The closing brace that follows ends the folder-exists branch.
__w.Write("\n            </ul>\n        ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356223, 7, false});
                                                } 
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356230, 178, true});
// The two hidden fields start as "0" and as an empty string, and are posted with the form under
// the names inlineattachmentste and filestodelete.
__w.Write("\n        <input type=\"hidden\" id=\"inlineattachmentste\" name=\"inlineattachmentste\" value=\"0\"/>\n        <input type=\"hidden\" id=\"filestodelete\" name=\"filestodelete\" value=\"\"/>\n    ");
__PageInspector_EndRenderTracing(new object[] {
__w});
__PageInspector_BeginRenderTracing(new object[] {
__w, "/helpdesk/HelpdeskActions.aspx", 356408, 7, false});
        }
        
        /// <summary>
        /// Builds the page's control tree. Response encoding is set to UTF-8, and view state and
        /// event validation are turned off, so postbacks from these forms carry no view state and
        /// skip ASP.NET event validation. Culture is initialized before any form is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(helpdesk_helpdeskactions_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Each builder returns an HtmlForm that is added as a child of the page. The order of
            // these calls is the order of the forms among the page's children.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlfrmAssignTicket();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlfrmchangetypes();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.__BuildControlfrmchangepriorities();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.__BuildControlfrmrenamefilter();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = this.__BuildControladdassetfrm();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl6 = this.__BuildControledittickfrm();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl7 = this.__BuildControlselectknowledgefrm();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl8 = this.__BuildControleditnotefrm();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl9 = this.__BuildControlfrmedittickclient();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl10 = this.__BuildControleditnotehistoryfrm();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl11 = this.__BuildControlchangeslafrm();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl12 = this.__BuildControlcustomslafrm();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl13 = this.__BuildControlcustomfieldselect();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl14 = this.__BuildControlduplicateticketfrm();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl15 = this.__BuildControladdfromoutsidefrm();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl16 = this.__BuildControladdassetnewticketfrm();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl17 = this.__BuildControlselectclientfrm();
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl18 = this.__BuildControlremoveccclientfrm();
            __parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl19 = this.__BuildControlfrmSelectSubscriber();
            __parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl20 = this.__BuildControlsubmitemailfrm();
            __parser.AddParsedSubObject(@__ctrl20);
            // This form's builder is named __BuildControl__control2; it is added twenty-first like
            // the others.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl21 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl22 = this.__BuildControlselecttemplatefrm();
            __parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl23 = this.__BuildControlchangefooterfrm();
            __parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl24 = this.__BuildControlfrmAddSubscription();
            __parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl25 = this.__BuildControlfrmAddCustomFollowup();
            __parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl26 = this.__BuildControladdtemplatefrm();
            __parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl27 = this.__BuildControladdclientfrm();
            __parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl28 = this.__BuildControlfrmChangeteams();
            __parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl29 = this.__BuildControlfrmEditDescription();
            __parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl30 = this.__BuildControleditsubjecthistoryfrm();
            __parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl31 = this.__BuildControlsettimeworkedfrm();
            __parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl32 = this.__BuildControlselectcustomfieldsfrm();
            __parser.AddParsedSubObject(@__ctrl32);
            // The template text editing form rendered above is the thirty-third and last child
            // added.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl33 = this.__BuildControlfrmchangetemplatetext();
            __parser.AddParsedSubObject(@__ctrl33);
            // Rendering of the page is handed to __Render__control1 through the render delegate,
            // set after all forms have been added.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
    }
}
