/*
 * Serves the knowledgebase admin popup for four actions, chosen by the action query value: a
 * category view with team permissions and an article list, an add-category form, an add-article
 * form and an edit-article form. The constructor loads a string resource once into static fields.
 * FrameworkInitialize points the page at that resource and builds a control tree of three forms
 * plus a page render delegate. RenderPage then writes the markup for one action only, mixing long
 * fixed fragments taken from the resource by offset and size with request values and cached model
 * data. The forms are rendered by their index in the page's control collection, so the order
 * BuildControlTree adds them in must match the indexes RenderPage uses. A postback, or an action
 * that matches none of the four branches, makes RenderPage write nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// Joins the markup to the code-behind base class: the Form1, addkbfrm and kbeditfrm members it
    /// inherits are assigned as the forms are built. Implementing IHttpHandler lets the page be
    /// served directly as a request handler.
    /// </summary>
    public class knowledgebase_knowledgebaseoptions_knowledgebaseactions_aspx : global::Knowledgebase_Knowledgebase_KnowledgebaseActions, IHttpHandler
    {
        /// <summary>
        /// Static and shared by every instance of the page. The first page constructed loads the
        /// resource, and later instances reuse it instead of reading it again on each request.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the value returned by ReadStringResource. Every offset and size pair passed to
        /// WriteResource indexes into this one resource.
        /// </summary>
        private static object stringResource;

        /// <summary>
        /// Runs for each request. Only the first run reads the resource; every run sets the virtual
        /// path and the script timeout.
        /// </summary>
        public knowledgebase_knowledgebaseoptions_knowledgebaseactions_aspx()
        {
            // Sets the app-relative path that this page reports for itself.
            AppRelativeVirtualPath = "~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
            // Raises the script timeout for every request that this page handles.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// The resource pointer has to be set before any WriteResource call can read from it.
        /// BuildControlTree then adds the three forms and installs the page's render delegate, all
        /// before the lifecycle events run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Registers the shared resource with the page so that WriteUTF8ResourceString can read
            // slices from it.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        /// <summary>
        /// Writes the slice of the shared UTF-8 resource that starts at offset and is size long.
        /// The calls in this class tile the resource with no gaps: RenderAddArticleForm takes 0–665
        /// and 666–1012, the edit form continues at 1013, and the final slice used in RenderPage
        /// ends at 19715.
        /// </summary>
        private void WriteResource(HtmlTextWriter writer, int offset, int size)
        {
            WriteUTF8ResourceString(writer, offset, size, true);
        }

        /// <summary>
        /// All three forms post with multipart encoding, so file inputs can upload, and all carry
        /// the frmConfigPopup class. Only the ID differs between them.
        /// </summary>
        private HtmlForm CreateForm(string id)
        {
            HtmlForm form = new HtmlForm();
            form.ID = id;
            form.Method = "post";
            ((IAttributeAccessor)form).SetAttribute("class", "frmConfigPopup");
            form.Enctype = "multipart/form-data";
            return form;
        }

        /// <summary>
        /// Builds the form for the add-category action: a required title input, plus a color swatch
        /// with a hidden color input whose value starts at #000000. Its content never changes, so
        /// it is added as a parsed literal rather than drawn by a render delegate.
        /// </summary>
        private HtmlForm BuildForm1()
        {
            HtmlForm form = CreateForm("Form1");
            // Exposes the form through the inherited Form1 member so the code-behind can reach it.
            Form1 = form;
            LiteralControl content = new LiteralControl("\n        <table width=\"100%\">\n                <tr>\n                    <td><label for=\"title\">Title:</label></td>\n                    <td><input name=\"title\" id=\"title\" class=\"required stylish\"/></td>\n                </tr>\n                <tr>\n                    <td>Color:</td>\n                    <td><input type=\"text\" id=\"colorSelect\" style=\"background-color: #000000; color: #000000; width: 50px; cursor: pointer;\"/></td>\n                </tr>\n        </table>\n        <input type=\"hidden\" id=\"color\" name=\"color\" value=\"#000000\"/>\n    ");
            ((IParserAccessor)form).AddParsedSubObject(content);
            return form;
        }

        /// <summary>
        /// Unlike Form1, the content of this form depends on the request and on LS calls, so
        /// RenderAddArticleForm produces it at render time.
        /// </summary>
        private HtmlForm BuildAddArticleForm()
        {
            HtmlForm form = CreateForm("addkbfrm");
            addkbfrm = form;
            form.SetRenderMethodDelegate(RenderAddArticleForm);
            return form;
        }

        /// <summary>
        /// Builds the edit form the same way as the add form. Its body comes from
        /// RenderEditArticleForm, which reads the article named by the request id.
        /// </summary>
        private HtmlForm BuildEditArticleForm()
        {
            HtmlForm form = CreateForm("kbeditfrm");
            kbeditfrm = form;
            form.SetRenderMethodDelegate(RenderEditArticleForm);
            return form;
        }

        /// <summary>
        /// View state and event validation are switched off, so posted values are not checked
        /// against what the page rendered. The three AddParsedSubObject calls below fix the indexes
        /// 0, 1 and 2 that RenderPage uses, so their order matters.
        /// </summary>
        private void BuildControlTree()
        {
            ResponseEncoding = "utf-8";
            EnableViewState = false;
            EnableEventValidation = false;
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildForm1());
            parser.AddParsedSubObject(BuildAddArticleForm());
            parser.AddParsedSubObject(BuildEditArticleForm());
            // Replaces the page's normal rendering of its children with RenderPage. As a result, a
            // form appears only when RenderPage renders it explicitly.
            SetRenderMethodDelegate(RenderPage);
        }

        #region Add Article
        /// <summary>
        /// Writes the body of the add-article form. It interleaves resource text with LS labels for
        /// the attachment button, then writes the request id into the attribute left open by the
        /// preceding slice, and ends with an inlineattachments hidden field that starts at 0.
        /// </summary>
        private void RenderAddArticleForm(HtmlTextWriter writer, Control container)
        {
            WriteResource(writer, 0, 666);
            writer.Write(LS.Tr.Do("Files"));
            writer.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
            writer.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
            writer.Write(".\" class=\"btn infoIcon\" style=\"position: absolute; top: -2px; left: 0px; z-index: 2; min-width: 105px;\"><img alt=\"\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
            writer.Write(LS.Tr.Do("Add attachment"));
            WriteResource(writer, 666, 347);
            // The id is HTML-encoded as a string and is not parsed as a number, unlike the
            // handling in the edit form.
            writer.Write(HttpUtility.HtmlEncode(Request["id"]));
            writer.Write("\"/>\n        <input type=\"hidden\" id=\"inlineattachments\" name=\"inlineattachments\" value=\"0\"/>\n    ");
        }
        #endregion

        #region Edit
        /// <summary>
        /// Writes the body of the edit form: the name, the creator line, the last-change line, the
        /// text, the category select, the attachment controls and a hidden list of files already
        /// stored for the article. The request id is parsed as an integer, so a missing or
        /// non-numeric id throws once the table opening has been written.
        /// </summary>
        private void RenderEditArticleForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n        <table>\n            <tbody>\n            ");
            // The article is used without a null check, so the id must name an article that is in
            // the cache.
            LS.Models.KBArticle row = LS.Controllers.KBArticleController.GetCachedArticle(int.Parse(Request["id"]));
            Dictionary<int, LS.Models.KBCategory> Categories = LS.Controllers.KBCategoryController.GetClonedCachedKbCategories();
            writer.Write("\n                <tr>\n                    <td><label>");
            writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Title"))));
            writer.Write(":</label></td>\n                    <td><input name=\"name\" id=\"name\" class=\"required\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(row.Name));
            writer.Write("\" style=\"width: 892px;\"/></td>\n                </tr>\n                ");
            // The Created row is left out when the creator is not found in the client cache.
            LS.Models.Client Owner = LS.Controllers.ClientController.GetCachedClient(row.CreatedBy);
            if (Owner != null)
            {
                writer.Write("\n                    <tr>\n                        <td><label>");
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Created"))));
                writer.Write(":</label></td>\n                        <td>\n                        \n                            ");
                writer.Write(HttpUtility.HtmlEncode(Owner.Name == "" ? "" : Owner.Name));
                writer.Write("&nbsp;(");
                // Dates follow the current user's DateFormatTime pattern, so the same article can
                // display differently for different users.
                writer.Write(row.Added.ToString(LS.User.Current().DateFormatTime));
                writer.Write(")\n                        </td>\n                    </tr>\n                ");
            }
            // The Last changed row appears only when Altered differs from Added and also differs
            // from what FixDbNull returns for null. For example, if Added equals Altered the
            // article has not been edited since it was created, and the row is skipped.
            if (row.Added.CompareTo(row.Altered) != 0 && row.Altered != LS.Utils.FixDbNull<DateTime>(null))
            {
                LS.Models.Client alteredBy = LS.Controllers.ClientController.GetCachedClient(row.AlteredBy);
                if (alteredBy != null)
                {
                    writer.Write("\n                        <tr>\n                            <td><label>");
                    writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Last changed"))));
                    writer.Write(":</label></td>\n                            <td>\n                                ");
                    writer.Write(HttpUtility.HtmlEncode(alteredBy.Name == "" ? "" : alteredBy.Name));
                    writer.Write("&nbsp;(");
                    writer.Write(row.Altered.ToString(LS.User.Current().DateFormatTime));
                    writer.Write(")\n                            </td>\n                        </tr>  \n                    ");
                }
            }
            writer.Write("\n                <tr>\n                    <td valign=\"top\"><label for=\"text\">");
            writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Text"))));
            writer.Write(":</label></td>\n                    <td><textarea id=\"kbtext\" name=\"kbtext\" cols=\"110\" rows=\"10\">");
            writer.Write(HttpUtility.HtmlEncode(row.Message));
            writer.Write("</textarea></td>\n                </tr>\n                <tr id=\"kbcattr\">\n                    <td><label for=\"category\">");
            writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Category"))));
            writer.Write(":</label></td>\n                    <td>\n                        <select id=\"category\" name=\"category\">\n                            ");
            // Every cached category becomes an option, and the one whose ID equals the article's
            // category is marked selected. If no option matches, the browser falls back to
            // selecting the first option.
            foreach (KeyValuePair<int, LS.Models.KBCategory> cat in Categories)
            {
                writer.Write("\n                                <option value=\"");
                writer.Write(HttpUtility.HtmlEncode((object)cat.Value.KBCatergoryID));
                writer.Write("\" ");
                if (cat.Value.KBCatergoryID == row.Category.KBCatergoryID)
                    writer.Write("selected=\"selected\"");
                writer.Write(">");
                writer.Write(HttpUtility.HtmlEncode(cat.Value.Name));
                writer.Write("</option>\n                            ");
            }
            // The attachment label text continues from the resource, running on from where the add
            // form's slices ended.
            WriteResource(writer, 1013, 282);
            writer.Write(LS.Tr.Do("Files"));
            writer.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
            writer.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
            writer.Write(".\" class=\"btn infoIcon\" style=\"position: absolute; top: -2px; left: 0px; z-index: 2; min-width: 105px;\"><img alt=\"\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
            writer.Write(LS.Tr.Do("Add attachment"));
            // The resource slice closes the attachment row and opens the label cell for the
            // previously uploaded files.
            WriteResource(writer, 1295, 335);
            writer.Write(LS.Tr.Do("Previously uploaded"));
            writer.Write(":</label></td>\n                    <td valign=\"top\" id=\"alreadyUploaded\">&nbsp;</td>\n                    <td>&nbsp;</td>\n                </tr>\n            </tbody>\n        </table>\n        <br class=\"clear\"/>\n        <br class=\"clear\"/>\n\n        ");
            // Stored attachments are looked up in Knowledgebase\kbfiles under the application
            // root. Their file names begin with the article id followed by an underscore. len is
            // the length of that prefix and is used to strip it for display: id "42" gives len 3,
            // so "42_report.pdf" is shown as "report.pdf".
            if (Directory.Exists(Server.MapPath("~") + "\\Knowledgebase\\kbfiles\\"))
            {
                DirectoryInfo dir = new DirectoryInfo(Server.MapPath("~") + "\\Knowledgebase\\kbfiles\\");
                FileInfo[] Files = dir.GetFiles(int.Parse(Request["id"]) + "_*");
                int len = Request["id"].Length + 1;
                // The list is written hidden. Each item's data-name keeps the full stored file
                // name, while the title, icon and label use the stripped name.
                writer.Write("\n            <ul id=\"currentfiles\" style=\"display: none;\">\n                ");
                foreach (FileInfo file in Files)
                {
                    writer.Write("\n                    <li><div class=\"MultiFile-label ExistingFile\" data-name=\"");
                    writer.Write(HttpUtility.HtmlEncode(file.Name));
                    writer.Write("\">\n                        <a href=\"#\">x</a>\n                        <span class=\"MultiFile-title\" title=\"File selected: ");
                    writer.Write(HttpUtility.HtmlEncode(file.Name.Substring(len, file.Name.Length - len)));
                    writer.Write("\">&nbsp;<img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/");
                    // The icon is chosen from the stripped file name and placed under images/
                    // after the path prefix.
                    writer.Write(HttpUtility.HtmlEncode(LS.General.GetIcon(file.Name.Substring(len, file.Name.Length - len))));
                    writer.Write("\" alt=\"\"/><b>");
                    writer.Write(HttpUtility.HtmlEncode(file.Name.Substring(len, file.Name.Length - len)));
                    writer.Write("</b></span>\n                    </div></li>  \n                ");
                }
                writer.Write("\n            </ul>\n        ");
            }
            // catid sends the request id back when the form is submitted. filestodelete starts
            // empty and inlineattachments starts at 0.
            writer.Write("\n\n        <input type=\"hidden\" id=\"catid\" name=\"catid\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(Request["id"]));
            writer.Write("\"/>\n        <input type=\"hidden\" id=\"filestodelete\" name=\"filestodelete\" value=\"\"/>\n        <input type=\"hidden\" id=\"inlineattachments\" name=\"inlineattachments\" value=\"0\"/>\n    ");
        }
        #endregion

        /// <summary>
        /// Chooses a branch by the action query value. Every branch requires a request that is not
        /// a postback, and only the first branch that matches is rendered. The getkbcategory branch
        /// writes a script block, a team-permissions table and an article table. Each of the other
        /// branches writes a resource slice and then renders one form from container.Controls.
        /// </summary>
        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            #region EDIT Category Permissions
            // A missing id still passes this check; the int.Parse and dictionary lookups further
            // down then throw.
            if (Request["action"] == "getkbcategory" && Request["id"] != "" && !IsPostBack)
            {
                WriteResource(writer, 1630, 406);
                writer.Write(LS.General.PathPrefix());
                writer.Write("img/ContextMenu/arrow_down.png\" width=\"16\" height=\"16\"/></a><a href=\"#\" class=\"up\" style=\"float: left;\"><img src=\"");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 2036, 349);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 2385, 330);
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/translate.png\"/></a>';\n                            }, \"aTargets\": [9]\n                        }\n                    ]\n            }, undefined, function() {\n                setTimeout(function () {\n                    $('#kbmenuli').load('");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 2715, 526);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 3241, 309);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 3550, 440);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 3990, 4772);
                writer.Write(LS.General.PathPrefix());
                // The script posts the permission choices back to this same page with
                // action=kbteampermissions. The id is JavaScript-encoded because it lands inside a
                // quoted script string.
                writer.Write("Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx?action=kbteampermissions', { id: '");
                writer.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                writer.Write("', teams: JSON.stringify(permissions) }, function (data) {\n                data = JSON.parse(data);\n                if (data.Error) CustomAlert(data.Emsg, 'Error', 'error');\n                else {\n                    $('#kbmenuli').load('");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 8762, 420);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 9182, 388);
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/tick.png\" align=\"absbottom\" width=\"16\" height=\"16\">&nbspSelect all');\n                $(this).attr('data-selected', '0');\n                $('#selectalleditpermissions').html('<img src=\"");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 9570, 661);
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/red_cross.png\" align=\"absbottom\" width=\"16\" height=\"16\">&nbspUnselect all');\n                $(this).attr('data-selected', '1');\n                $('#selectallteamaccess').html('<img src=\"");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 10231, 288);
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 10519, 343);
                // Looks up the category by its parsed id in the cloned cache; the indexer throws
                // if the id is not a cached category. The keys of Teams are the teams that have
                // access, and each value says whether that team may also edit.
                Dictionary<int, bool> Teams = LS.Controllers.KBCategoryController.GetClonedCachedKbCategories()[int.Parse(Request["id"])].Teams;
                Dictionary<int, LS.Models.Team> allTeams = LS.Controllers.TeamController.GetClonedCachedTeams();
                WriteResource(writer, 10862, 428);
                // Writes one row per cached team. Access is checked when the team is a key in
                // Teams. Edit is checked only when that key's value is true, and is disabled when
                // the team has no access. For example, with Teams {3: false}, team 3 has access
                // checked and edit unchecked but enabled, and every other team has edit disabled.
                foreach (KeyValuePair<int, LS.Models.Team> row in allTeams)
                {
                    writer.Write("\n                    <tr data-id=\"");
                    writer.Write(row.Value.TeamID);
                    writer.Write("\">\n                        <td><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/group.png\" align=\"absbottom\" width=\"16\" height=\"16\"></td>\n                        <td><span style=\"color: ");
                    writer.Write(HttpUtility.HtmlEncode(row.Value.Color));
                    writer.Write("\">");
                    writer.Write(HttpUtility.HtmlEncode(row.Value.Name));
                    writer.Write("</span></td>\n                        <td><input class=\"teamaccess\" type=\"checkbox\" ");
                    if (Teams.ContainsKey(row.Value.TeamID))
                        writer.Write("checked=\"checked\"");
                    writer.Write("/></td>\n                        <td><input class=\"teameditaccess\" type=\"checkbox\" ");
                    if (Teams.ContainsKey(row.Value.TeamID))
                    {
                        if (Teams[row.Value.TeamID])
                            writer.Write("checked=\"checked\"");
                    }
                    else
                    {
                        writer.Write("disabled=\"disabled\"");
                    }
                    writer.Write("/></td>\n                    </tr>\n                ");
                }
                WriteResource(writer, 11290, 263);
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/tick.png\" align=\"absbottom\" width=\"16\" height=\"16\">&nbspSelect all</a>\n            <a data-selected=\"0\" id=\"selectalleditpermissions\" class=\"btn\" href=\"#\" style=\"position: absolute; top: 10px; left: 200px;\"><img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/tick.png\" align=\"absbottom\" width=\"16\" height=\"16\">&nbsp;Select all</a>           \n        </div>\n    </div>\n    <br class=\"clear\"/>\n\n    <a style=\"margin-left: 10px; margin-top: 10px;\" href=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx?action=addkbarticle&id=");
                // Writing the parsed integer rather than the raw request string means only digits
                // reach this URL.
                writer.Write(int.Parse(Request["id"]));
                writer.Write("\" title=\"Add article\" class=\"AddForm btn\" rel=\"editarticles\"><img width=\"10\" height=\"10\" src=\"");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 11553, 299);
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Title"))));
                writer.Write("</th>\n                <th class=\"dummy\"></th>\n                <th>");
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Created By"))));
                writer.Write("</th>\n                <th>");
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Created"))));
                writer.Write("</th>\n                <th>");
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Last changed by"))));
                writer.Write("</th>\n                <th>");
                writer.Write(HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Last changed"))));
                writer.Write("</th>\n                <th width=\"34\" style=\"color: #eeeeee;\">...........</th>\n                <th width=\"16\"></th>\n                <th width=\"16\"></th>\n                <th width=\"16\"></th>\n            </tr>\n        </thead>\n        <tbody>\n            ");
                // Keeps only the cached articles whose category matches the id, parsing the id
                // again for each article. The cache's own keys are reused as the keys of the new
                // dictionary.
                Dictionary<int, LS.Models.KBArticle> articles = LS.Controllers.KBArticleController.GetClonedCachedArticles().AsEnumerable()
                    .Where(row => row.Value.Category.KBCatergoryID == int.Parse(Request["id"]))
                    .ToDictionary(row => row.Key, row => row.Value);
                foreach (KeyValuePair<int, LS.Models.KBArticle> article in articles)
                {
                    writer.Write("          \n            <tr>\n                <td><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/file.gif\" width=\"16\" height=\"16\"/></td>\n                <td axis=\"name\" class=\"lock\">");
                    writer.Write(HttpUtility.HtmlEncode(article.Value.Name));
                    writer.Write("</td>\n                <td axis=\"kbid\" class=\"dummy\">");
                    writer.Write(HttpUtility.HtmlEncode((object)article.Value.KBArticleID));
                    writer.Write("</td>\n                <td class=\"lock\">\n                    ");
                    // Falls back to the LS label for "Unknown" when the creator is not in the
                    // client cache.
                    LS.Models.Client creator = LS.Controllers.ClientController.GetCachedClient(article.Value.CreatedBy);
                    writer.Write(HttpUtility.HtmlEncode(creator != null ? creator.Name : LS.Strings.UCaseFirst(LS.Tr.Do("Unknown"))));
                    writer.Write("\n                </td>\n                <td class=\"lock\">");
                    writer.Write(article.Value.Added.ToString(LS.User.Current().DateFormatTime));
                    writer.Write("</td>\n                ");
                    // The last-changed name and date follow the same rule as the edit form. When
                    // the article is unchanged, both Last changed cells are left empty.
                    string alteredName = LS.Controllers.ClientController.GetCachedClient(article.Value.AlteredBy) != null ? LS.Controllers.ClientController.GetCachedClient(article.Value.AlteredBy).Name : LS.Strings.UCaseFirst(LS.Tr.Do("Unknown"));
                    bool changed = article.Value.Added.CompareTo(article.Value.Altered) != 0 && article.Value.Altered != LS.Utils.FixDbNull<DateTime>(null);
                    writer.Write("\n                <td class=\"lock\">");
                    writer.Write(HttpUtility.HtmlEncode(changed ? alteredName : ""));
                    writer.Write("</td>\n                <td class=\"lock\">");
                    writer.Write(HttpUtility.HtmlEncode(changed ? article.Value.Altered.ToString(LS.User.Current().DateFormatTime) : ""));
                    writer.Write("</td>\n                <td class=\"lock\">\n                    <a href=\"#\" class=\"down\" style=\"float: left;\"><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("img/ContextMenu/arrow_down.png\" width=\"16\" height=\"16\"/></a>\n                    <a href=\"#\" class=\"up\" style=\"float: left;\"><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("img/ContextMenu/arrow_up.png\" width=\"16\" height=\"16\"/></a>\n                </td>\n                <td><a href=\"#\" class=\"editarticle\" rel=\"");
                    writer.Write(HttpUtility.HtmlEncode((object)article.Value.KBArticleID));
                    writer.Write("\" title=\"edit\"><img alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/edit.png\" width=\"16\" height=\"16\"/></a></td>\n                <td class=\"lock\"><a href=\"#\" class=\"altertextlanguages\" data-type=\"kb\" data-id=\"");
                    writer.Write(HttpUtility.HtmlEncode((object)article.Value.KBArticleID));
                    writer.Write("\"><img alt=\"lang\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                <td style=\"text-align: center;\"><a href=\"#\" rel=\"delkbarticle\" class=\"table-action-deletelink\"><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n            </tr>\n                ");
                }
                // A trailing row with the dummy class goes after the article rows, just before the
                // table body closes.
                writer.Write("\n            <tr class=\"dummy\">\n                <td style=\"width: 16px;\"><img src=\"");
                writer.Write(LS.General.PathPrefix());
                WriteResource(writer, 11852, 544);
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n            </tr>\n\n        </tbody>\n    </table>\n  ");
            }
            #endregion
            #region Add category
            else if (Request["action"] == "addkbcategory" && !IsPostBack)
            {
                // Renders Controls[0], the Form1 category form, after its resource slice.
                WriteResource(writer, 12396, 813);
                container.Controls[0].RenderControl(writer);
                writer.Write("\n");
            }
            #endregion
            #region Add Article
            else if (Request["action"] == "addkbarticle" && !IsPostBack)
            {
                // Renders Controls[1], the addkbfrm form, whose delegate writes the request id
                // into a field.
                WriteResource(writer, 13209, 2931);
                container.Controls[1].RenderControl(writer);
                writer.Write("\n");
            }
            #endregion
            #region Edit
            else if (Request["action"] == "editkbarticle" && !IsPostBack)
            {
                // The HTML-encoded id is placed between two resource slices. After that comes
                // Controls[2], the kbeditfrm form, whose delegate parses the id and so throws if
                // it is not numeric.
                WriteResource(writer, 16140, 1461);
                writer.Write(HttpUtility.HtmlEncode(Request["id"]));
                WriteResource(writer, 17601, 2114);
                container.Controls[2].RenderControl(writer);
                writer.Write("\n");
            }
            #endregion
        }
    }
}
