/*
 * Renders the HTML bodies of popup configuration forms for ticket templates and custom field
 * values. Each __BuildControl method creates a post, multipart HtmlForm, stores it in a page field
 * and attaches a render delegate, so the form's markup is written by the matching __Render method
 * rather than by child controls. The change-text and add-field renderers read the request's id,
 * query the database through LS.DB and write markup straight to the writer, mixing literal text,
 * translated labels from LS.Tr.Do and stored resource blocks. The change-text form also rewrites
 * inline image references into file URLs and lists the template's attachments found on disk.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.IO;
    using System.Resources;
    using System.Security.AccessControl;
    using System.Security.Principal;

    public partial class configuration_ticketcontent_ticketcontentactions_aspx : global::configuration_TicketContent_TicketContentActions, global::System.Web.IHttpHandler {

        /// <summary>
        /// Writes the edit form for one template: name, text with inline images resolved, category
        /// select and the list of existing attachment files.
        /// </summary>
        private void __Renderfrmchangetemplatetext(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __w.Write(" \n        ");

            // The id goes in as a parameter, and only the first row is read below, so an id with
            // no matching template throws when Rows[0] is accessed.
            System.Data.DataTable dt = LS.DB.ExecuteDataset("SELECT name, text, categoryid FROM htbltemplates WHERE templateid=@p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            System.Data.DataTable dt2 = LS.DB.ExecuteDataset("SELECT * FROM htbltemplatecategories");

            __w.Write("\n        <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-size:12px\">\n            <tbody>\n                <tr>\n                    <td>Name:</td>\n                    <td><input type=\"text\" id=\"name\" name=\"name\" value=\"");
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["name"]));
            __w.Write("\" style=\"width: 300px;\" class=\"required\"/></td>\n                </tr>\n                ");

            // Each inline image marker src="cid:[draggedimg]@name" is replaced by a URL to the
            // stored file. For example, with id 7, <img src="cid:[draggedimg]@a.png"> becomes <img
            // src="{prefix}helpdesk/templatefiles/_7_a.png">.
            string text = dt.Rows[0]["text"].ToString();
            string newtext = "";

            // currentPos marks how far text has been copied into newtext; each pass searches only
            // the part after it.
            int currentPos = 0;
            while (text.Substring(currentPos, text.Length - currentPos).IndexOf("src=\"cid:[draggedimg]@") > -1)
            {
                int i = text.Substring(currentPos, text.Length - currentPos).IndexOf("src=\"cid:[draggedimg]@")+currentPos;
                // The marker is 22 characters long and its opening quote sits at i+4, so searching
                // from i+15 finds the quote that closes the attribute. If that quote is missing,
                // IndexOf gives -1 and the Substring length below turns negative and throws.
                int j = text.Substring(i + 15).IndexOf('"')+i+15;
                // Copies text up to and including src=" (i+5), then the prefixed path, then the
                // file name taken from after the marker (i+22) up to j, and closes the quote.
                newtext = newtext + text.Substring(currentPos, i + 5 - currentPos) + LS.General.PathPrefix() + "helpdesk/templatefiles/_" + Request["id"] + "_" + text.Substring(i + 22, j- (i + 22)) + "\"";
                currentPos = j + 1;
            }

            // Appends the rest after the last marker; with no markers newtext is the whole
            // original text.
            newtext = newtext + text.Substring(currentPos, text.Length - currentPos);

            __w.Write("\n                <tr>\n                    <td valign=\"top\">Text:</td>\n                    <td><textarea rows=\"10\" cols=\"170\" style=\"resize: none;\" class=\"\" id=\"templatetext\" name=\"templatetext\">");
            // Encoded because the text is placed inside a textarea, where raw markup would end it
            // early.
            __w.Write(System.Web.HttpUtility.HtmlEncode(newtext));
            __w.Write("</textarea></td>\n                </tr>\n                <tr><td></td><td id=\"pasteBtn\" style=\"text-align: center\"></td></tr>\n                <tr><td></td><td><img src=\"");
            __w.Write(LS.General.PathPrefix());
            // Writes a stored block of literal markup, picked by offset and length, between the
            // dynamic parts.
            WriteUTF8ResourceString(__w, 67956, 362, true);
            __w.Write(LS.Tr.Do("Category"));
            __w.Write(":</label></td>\n                    <td>\n                        <select id=\"templatecategory\" name=\"templatecategory\">\n                            ");

            foreach(System.Data.DataRow dr in dt2.Rows){
                __w.Write("\n                                    <option value=\"");
                __w.Write(dr["categoryid"]);
                __w.Write("\" ");
                // Compared as strings so that the template's category is marked selected whatever
                // the column types.
                if(dr["categoryid"].ToString() == dt.Rows[0]["categoryid"].ToString()){
                    __w.Write("selected=\"selected\"");
                }
                __w.Write(">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["name"]));
                __w.Write("</option> \n                                ");
            }

            __w.Write("\n                        </select>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\"><label for=\"templatefiles\">");
            __w.Write(LS.Tr.Do("Files"));
            __w.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
            __w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
            __w.Write(".\" class=\"btn infoIcon\" style=\"min-width: 105px;margin-left:0px;margin-bottom: 5px;\"><img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Add attachment"));
            WriteUTF8ResourceString(__w, 68318, 309, true);

            // The attachment list is written only when the folder exists; otherwise no
            // currentfiles element is produced.
            if (Directory.Exists(Server.MapPath("~") + "\\helpdesk\\templatefiles\\")) {
                var d = new DirectoryInfo(Server.MapPath("~") + "\\helpdesk\\templatefiles\\");
                // int.Parse throws on a non-numeric id; for id 7 the pattern is "7_*".
                var files = d.GetFiles(int.Parse(Request["id"]) + "_*");
                // Length of the id plus its underscore, used to strip that prefix: id "7" gives
                // pos 2, so "7_report.pdf" shows as "report.pdf".
                var pos = Request["id"].Length + 1;

                __w.Write("\n            <ul id=\"currentfiles\" style=\"display: none;\">\n                ");
                foreach (var fi in files) {
                    __w.Write("\n                    <li><div class=\"MultiFile-label ExistingFile\" data-name=\"");
                    // data-name keeps the full stored name, while the title, icon lookup and label
                    // use the name with the id prefix removed.
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(fi.Name));
                    __w.Write("\">\n                        <a href=\"#\">x</a>\n                        <span class=\"MultiFile-title\" title=\"File selected: ");
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(fi.Name.Substring(pos, fi.Name.Length-pos)));
                    __w.Write("\">&nbsp;<img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/");
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(LS.General.GetIcon(fi.Name.Substring(pos, fi.Name.Length - pos))));
                    __w.Write("\" alt=\"\"/><b>");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(fi.Name.Substring(pos, fi.Name.Length-pos)));
                    __w.Write("</b></span>\n                    </div></li>  \n                ");
                }
                __w.Write("\n            </ul>\n        ");
            }

            // Hidden fields posted with the form, starting at 0 and empty.
            __w.Write("\n        <input type=\"hidden\" id=\"inlineattachments\" name=\"inlineattachments\" value=\"0\"/>\n        <input type=\"hidden\" id=\"filestodelete\" name=\"filestodelete\" value=\"\"/>\n    ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdtemplatefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addtemplatefrm = @__ctrl;
            @__ctrl.ID = "addtemplatefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            // With a render delegate set, the form's body is written by __Renderaddtemplatefrm.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddtemplatefrm));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the blank add-template form; unlike the edit form it reads no data, only the path
        /// prefix and translated labels.
        /// </summary>
        private void __Renderaddtemplatefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            WriteUTF8ResourceString(__w, 68627, 680, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 69307, 393, true);
            __w.Write(LS.Tr.Do("Files"));
            __w.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
            __w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
            __w.Write(".\" class=\"btn infoIcon\" style=\"min-width: 105px;margin-bottom: 5px\"><img alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Add attachment"));
            WriteUTF8ResourceString(__w, 69700, 438, true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdfieldtovaluefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addfieldtovaluefrm = @__ctrl;
            @__ctrl.ID = "addfieldtovaluefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddfieldtovaluefrm));
            return @__ctrl;
        }

        private void __Renderaddfieldtovaluefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(" \n        ");

            // Lists custom fields not yet tied to the value in the id: it excludes fields linked
            // through htblcustomfieldvaluelinks and the field that owns the value in
            // htblcustomfieldvalues. The same @p1 parameter serves both subqueries; results are
            // sorted by name.
            var otherFields = LS.DB.ExecuteDataset("SELECT fieldid, name FROM htblcustomfields WHERE fieldid NOT IN (SELECT fieldid FROM htblcustomfieldvaluelinks WHERE fieldvalueid = @p1) AND fieldid NOT IN (SELECT fieldid FROM htblcustomfieldvalues WHERE fieldvalueid = @p1) ORDER BY name", LS.DB.NewDBParameter("@p1", Request["id"]));

            __w.Write("\n        <ul style=\"width: 100%; margin: 0px; padding: 0px; overflow-y: auto;\">\n            ");
            foreach (System.Data.DataRow row in otherFields.Rows)
            {
                __w.Write("\n                <li data-fid=\"");
                // Each list item carries its field id in data-fid so a choice can be identified
                // apart from its shown name.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["fieldid"]));
                __w.Write("\">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                __w.Write("</li> \n            ");
            }
            // selectedfields starts empty and is posted with the form.
            __w.Write("\n        </ul>\n        <input type=\"hidden\" id=\"selectedfields\" name=\"selectedfields\"/>\n    ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdvaluefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addvaluefrm = @__ctrl;
            @__ctrl.ID = "addvaluefrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderaddvaluefrm));
            return @__ctrl;
        }
    }
}
