/*
 * Builds the HTML fragments for the knowledgebase popups and the knowledgebase menu, and handles a
 * few request actions before rendering. Page_Load runs first: it stores a search string in session
 * and ends the response, hands "getkbfile" to SendKbFile, or hands any other POST to SaveAction.
 * Render then picks a fragment by the "action" query value, and each case writes nothing on
 * postback. The four post forms are created in FrameworkInitialize, and each one writes its fields
 * through a render delegate. The category lists read the session map "kbcategories" and lock the
 * cached category collection while they enumerate a cloned copy.
 */
using LS;
using LS.Controllers;
using LS.Enums;
using LS.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class Knowledgebase_KnowledgebasePageActions : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Forms created in FrameworkInitialize. Each one is output only when the Render case for its
    /// action calls RenderControl on it.
    /// </summary>
    protected HtmlForm addkbfrm;
    protected HtmlForm addkbfrm2;
    protected HtmlForm altertextlanguagesfrm;
    protected HtmlForm addkbtickfrm;

    /// <summary>
    /// Maps category id to a flag, read from session under "kbcategories". The forms offer only ids
    /// whose flag is true, while the menu also shows an agent any id that is present. The cast
    /// gives null when the session holds no such entry, so Count and ContainsKey here need the map
    /// to have been stored earlier.
    /// </summary>
    private Dictionary<int, bool> SessionKbCategories
    {
        get { return (Dictionary<int, bool>)Session["kbcategories"]; }
    }

    public Knowledgebase_KnowledgebasePageActions()
    {
        // Sets the app-relative path that the page instance reports for itself.
        AppRelativeVirtualPath = "~/Knowledgebase/KnowledgebasePageActions.aspx";
    }

    /// <summary>
    /// Runs before the page events, so the forms and the string resource exist by the time
    /// Page_Load and Render run. View state is off for the whole page, and the fields are written
    /// as literal HTML rather than as server controls.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Registers the page's string resource so that each WriteUTF8ResourceString call can write
        // a slice of it, given as an offset and a length. The pairs used below must stay in step
        // with that resource.
        SetStringResourcePointer(ReadStringResource(), 0);
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        // With event validation off, posted values are not compared against controls that were
        // rendered. The posted names come from the hand-written inputs.
        EnableEventValidation = false;

        addkbfrm = CreateForm("addkbfrm", RenderAddArticleForm);
        addkbfrm2 = CreateForm("addkbfrm2", RenderEditArticleForm);
        altertextlanguagesfrm = CreateForm("altertextlanguagesfrm", RenderLanguagesForm);
        addkbtickfrm = CreateForm("addkbtickfrm", RenderTicketArticleForm);
    }

    /// <summary>
    /// Creates a POST form with multipart encoding so that file inputs can upload, and gives it the
    /// popup CSS class. Adding the form to Controls places it in the page tree, but because Render
    /// never calls base.Render, the form appears only where a case renders it explicitly.
    /// </summary>
    private HtmlForm CreateForm(string id, RenderMethod renderMethod)
    {
        HtmlForm form = new HtmlForm();
        form.ID = id;
        form.Method = "post";
        form.Attributes["class"] = "frmConfigPopup";
        form.Enctype = "multipart/form-data";
        // The delegate replaces the rendering of child controls, so the form's content is exactly
        // what the given method writes.
        form.SetRenderMethodDelegate(renderMethod);
        Controls.Add(form);
        return form;
    }

    /// <summary>
    /// Filters the cached language map down to enabled entries, keyed by language id. The cache is
    /// read once per call, and the Where clause filters again on each enumeration of the result.
    /// </summary>
    private static IEnumerable<KeyValuePair<int, LanguageModel>> EnabledLanguages()
    {
        return ((Dictionary<int, LanguageModel>)CacheController.GetFromCache(CacheItem.Languages)).Where(x => x.Value.Enabled);
    }

    /// <summary>
    /// Order matters here: "setkbsearch" ends the request, "getkbfile" is checked before the POST
    /// test, and any other POST goes to SaveAction. A GET with any other action does nothing here
    /// and falls through to Render.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Output is buffered, marked no-cache and given an expiry in the past, so a browser
        // fetches each fragment again instead of reusing a stored copy.
        Response.BufferOutput = true;
        Response.CacheControl = "no-cache";
        Response.Expires = -1;
        if (Request["action"] == "setkbsearch")
        {
            // The raw search text is kept in session under "kbsrch". Response.End then stops the
            // request, so no Render output follows.
            Session["kbsrch"] = Request["search"];
            Response.End();
        }
        else if (Request["action"] == "getkbfile")
            SendKbFile();
        else if (Request.HttpMethod == "POST")
            SaveAction();
    }

    /// <summary>
    /// Writes the fragment for the requested action by hand. base.Render is never called, so a
    /// missing or unknown action produces an empty body.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        switch (Request["action"])
        {
            case "addknowledge":
                #region Add new article

                // On a postback this case writes nothing. The same guard sits in every case below.
                if (Page.IsPostBack)
                    break;
                // Static markup comes from the resource slice at offset 1250 with length 2338,
                // followed by the form.
                WriteUTF8ResourceString(writer, 1250, 2338, true);
                addkbfrm.RenderControl(writer);
                writer.Write("\n");
                #endregion
                break;
            case "editkbarticle":
                #region Editing article
                if (Page.IsPostBack)
                    break;
                WriteUTF8ResourceString(writer, 3588, 1496, true);
                // The kbid from the query string is echoed between two resource slices, so it is
                // HTML-encoded.
                writer.Write(HttpUtility.HtmlEncode(Request["kbid"]));
                WriteUTF8ResourceString(writer, 5084, 2122, true);
                addkbfrm2.RenderControl(writer);
                writer.Write("\n");
                #endregion
                break;
            case "editkblang":
                #region Editing article
                if (Page.IsPostBack)
                    break;
                WriteUTF8ResourceString(writer, 7206, 570, true);
                // For each enabled language except id 1, writes a jQuery selector "#item{id}"
                // followed by a fixed slice. For example, language 3 gives "#item3", which matches
                // the table id that RenderLanguagesForm writes for that language.
                foreach (KeyValuePair<int, LanguageModel> language in EnabledLanguages())
                {
                    if (language.Key != 1)
                    {
                        writer.Write("\n                    $('#item");
                        writer.Write(language.Key);
                        WriteUTF8ResourceString(writer, 7776, 753, true);
                    }
                }
                WriteUTF8ResourceString(writer, 8529, 2606, true);
                altertextlanguagesfrm.RenderControl(writer);
                writer.Write(" \n");
                #endregion
                break;

            case "addknowledgebytick":
                #region Add new article populated with ticket content
                if (Page.IsPostBack)
                    break;
                WriteUTF8ResourceString(writer, 11135, 2295, true);
                addkbtickfrm.RenderControl(writer);
                writer.Write("\n");
                #endregion
                break;
            case "kbmenuli":
                #region Article Menu
                if (Page.IsPostBack)
                    break;

                // Reads the first row of the setup table held in application state under
                // "hdsetup".
                DataRow setuprow = ((DataTable)Application["hdsetup"]).Rows[0];
                // The && binds tighter than ?:, so the test is kbenabled && (!kbagentonly ||
                // agent). For example, with kbenabled and kbagentonly both true, an agent gets 1
                // and any other user gets 0.
                var kbIsEnabled = (bool)setuprow["kbenabled"] && (!(bool)setuprow["kbagentonly"] || LS.User.Current().IsAgent()) ? 1 : 0; //0: not available, 1: available
                bool kbAvailable = kbIsEnabled != 0;

                writer.Write("\n<script type=\"text/javascript\">\n    $(document).ready(function() {\n        ");
                // The menu item is hidden only when the knowledgebase is unavailable and the user
                // also lacks ManageKnowledgebase. A manager still sees the item.
                if (!kbAvailable && !LS.User.Current().IsInRole(Permission.ManageKnowledgebase))
                    writer.Write("\n            $('#kbmenuli').hide();\n        ");
                else
                    writer.Write("\n            $('#kbmenuli').show();\n        ");
                writer.Write("\n});\n</script>\n    <a href=\"");
                writer.Write(General.PathPrefix());
                writer.Write("Knowledgebase/");
                // When the knowledgebase is available and the session map has at least one entry,
                // the link goes to the Knowledgebase folder root. Otherwise it goes to
                // KnowledgebaseOptions.
                writer.Write(kbAvailable && (SessionKbCategories.Count > 0 || LS.User.Current().IsAgent() && SessionKbCategories.Count > 0 && SessionKbCategories.ContainsValue(true)) ? "" : "KnowledgebaseOptions");
                writer.Write("\"><span class=\"wspan\"><img src=\"");
                writer.Write(General.PathPrefix());
                writer.Write("images/wh-kb.png\" width=\"12\" height=\"12\" border=\"0\" style=\"margin-right:4px;vertical-align: middle;\"/>");
                writer.Write(Tr.Do("Knowledgebase"));
                writer.Write("</span></a>\n    <div class=\"menubox\" style=\"display:none;\">\n         \n    <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\" style=\"background-color:#fff\">\n        <tr>\n        <td valign=\"top\">    \n        ");

                // The search box needs both availability and at least one session category.
                if (kbAvailable && SessionKbCategories.Count > 0)
                {
                    writer.Write("\n        <div class=\"menutopbox\" style=\"border-top:1px solid #CCCCCC;\">");
                    writer.Write(Tr.Do("Knowledgebase Search"));
                    WriteUTF8ResourceString(writer, 13430, 518, true);
                    writer.Write(General.PathPrefix());
                    WriteUTF8ResourceString(writer, 13948, 294, true);
                    writer.Write(Tr.Do("Too short"));
                    writer.Write("!</label>\n                        <div id=\"kbsearchpreviewinmenu\" style=\"display: none;\"></div>\n                    </td>\n                </tr>\n            </table>\n        </div>\n        ");
                }

                if (kbAvailable)
                {
                    // The Knowledgebase section is written for managers, or when the session map
                    // is non-empty. The inner tests then decide which rows it gets.
                    if (LS.User.Current().IsInRole(Permission.ManageKnowledgebase) || SessionKbCategories.Count > 0 || LS.User.Current().IsAgent() && SessionKbCategories.Count > 0 && SessionKbCategories.ContainsValue(true))
                    {
                        writer.Write("\n            <div class=\"menutopbox\" style=\"border-top:1px solid #CCCCCC;\">");
                        writer.Write(Tr.Do("Knowledgebase"));
                        writer.Write("</div>\n                <div style=\"padding:4px;\">\n                <table width=\"100%\" border=\"0\" cellpadding=\"2\" cellspacing=\"0\">\n            ");
                        // The Knowledgebase home row appears for managers even when the
                        // knowledgebase is unavailable for them, but only if the outer test above
                        // has passed.
                        if (kbAvailable && SessionKbCategories.Count > 0 || LS.User.Current().IsInRole(Permission.ManageKnowledgebase))
                        {
                            writer.Write(" \n                <tr>\n                <td width=\"16\"><img src=\"");
                            writer.Write(General.PathPrefix());
                            writer.Write("images/cards-stack.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n                <td class=\"stippel\"><a href=\"");
                            writer.Write(General.PathPrefix());
                            writer.Write("Knowledgebase/Default.aspx\">");
                            writer.Write(Tr.Do("Knowledgebase"));
                            writer.Write("</a></td>\n                </tr>\n            ");
                        }
                        // "New Article" is shown to managers, or to an agent when the
                        // knowledgebase is available, at least one session category is flagged
                        // true, and the agent holds AddKnowledgebaseArticle.
                        if (LS.User.Current().IsInRole(Permission.ManageKnowledgebase) || LS.User.Current().IsAgent() && kbAvailable && SessionKbCategories.Count > 0 && SessionKbCategories.ContainsValue(true) && LS.User.Current().IsInRole(Permission.AddKnowledgebaseArticle))
                        {
                            writer.Write("\n                <tr>\n                <td><img src=\"");
                            writer.Write(General.PathPrefix());
                            writer.Write("images/card--plus.png\" align=\"absbottom\" width=\"16\" height=\"16\" alt=\"\"/></td>\n                <td class=\"stippel\"><a href=\"");
                            writer.Write(General.PathPrefix());
                            writer.Write("Knowledgebase/Default.aspx?new=1\">");
                            writer.Write(Tr.Do("New Article"));
                            writer.Write("</a></td>\n                </tr>\n            ");
                        }
                        writer.Write("\n                </table>\n            </div>   \n        ");
                    }
                }

                // The Options and Import links depend only on ManageKnowledgebase, not on
                // availability.
                if (LS.User.Current().IsInRole(Permission.ManageKnowledgebase))
                {
                    WriteUTF8ResourceString(writer, 14242, 325, true);
                    writer.Write(General.PathPrefix());
                    writer.Write("images/cards--pencil.png\"/></td>\n                        <td class=\"stippel\"><a href=\"");
                    writer.Write(General.PathPrefix());
                    writer.Write("Knowledgebase/KnowledgebaseOptions\" id=\"hdkb\">Knowledgebase Options</a></td>\n                    </tr>\n                    <tr>\n                        <td width=\"16\"><img src=\"");
                    writer.Write(General.PathPrefix());
                    writer.Write("images/card-import.png\" width=\"16\" height=\"16\" align=\"absbottom\" /></td>\n                        <td class=\"stippel\"><a href=\"");
                    writer.Write(General.PathPrefix());
                    writer.Write("Knowledgebase/KnowledgebaseOptions/ImportKnowledgebase.aspx\" id=\"kbimport\">Import Articles</a></td>\n                    </tr>\n                </table>\n            </div>\n        ");
                }

                writer.Write("\n                \n        </td>\n        ");

                // The category column uses the same condition as the search box, so both appear
                // together.
                if (kbAvailable && SessionKbCategories.Count > 0)
                {
                    writer.Write("\n        <td valign=\"top\" class=\"stipleft\"><div class=\"menutopbox\" style=\"border-top:1px solid #CCCCCC;\">");
                    writer.Write(Tr.Do("Article Categories"));
                    writer.Write("</div>\n            <div style=\"padding:4px;\">\n            <table width=\"100%\" border=\"0\" cellpadding=\"2\" cellspacing=\"0\" id=\"kbmenutbl\">\n                ");
                    // Holds the lock on the cached category object while enumerating. Each form's
                    // category list takes the same lock.
                    lock (CacheController.GetFromCache(CacheItem.KBCategories))
                    {
                        foreach (KBCategory category in KBCategoryController.GetClonedCachedKbCategories().Values)
                        {
                            // A category is listed when its UserAccess is set, or when the user is
                            // an agent and the session map has its id. The agent test looks only
                            // at key presence, not at the flag value.
                            if (category.UserAccess || LS.User.Current().IsAgent() && SessionKbCategories.ContainsKey(category.KBCatergoryID))
                            {
                                writer.Write("\n                                <tr>\n                                    <td>\n                                        <div style=\"position: relative;\">\n                                            <span class=\"kbmenudot\" style=\"background-color: ");
                                // The category colour is HTML-encoded and written as both the
                                // dot's background colour and its text colour.
                                writer.Write(HttpUtility.HtmlEncode(category.Color));
                                writer.Write("; color:  ");
                                writer.Write(HttpUtility.HtmlEncode(category.Color));
                                writer.Write(";\"></span>\n                                        </div>\n                                    </td>\n                                    <td class=\"stippel\">\n                                        <a href=\"");
                                writer.Write(General.PathPrefix());
                                writer.Write("Knowledgebase/Default.aspx?catid=");
                                writer.Write(category.KBCatergoryID);
                                writer.Write("\">\n                                            <span style=\"margin-left: 10px;\">");
                                writer.Write(HttpUtility.HtmlEncode(category.GetNameTranslation(null)));
                                writer.Write("</span>\n                                        </a>\n                                        &nbsp;<span class=\"lgr\">(");
                                // The article count is shown in brackets after the translated
                                // category name.
                                writer.Write(HttpUtility.HtmlEncode(category.ArticleCount));
                                writer.Write(")</span>&nbsp;\n                                    </td>\n                                </tr> \n                            ");
                            }
                        }
                    }
                    writer.Write("\n            </table>\n            </div></td>\n            ");
                }

                writer.Write("\n        </tr>\n    </table>\n    </div>\n");

                #endregion
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Writes the category select and the title input, then the Text and Files labels. The markup
    /// around them comes from two resource slices, so changes to this form have to respect the
    /// offsets of those slices.
    /// </summary>
    private void RenderAddArticleForm(HtmlTextWriter writer, Control container)
    {
        writer.Write("\n        <table id=\"addarticletbl\">\n            <tr>\n                <td><label for=\"category\">");
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Category")));
        writer.Write(":</label></td>\n                <td>\n                    <select id=\"category\" name=\"category\">\n                        ");
        lock (CacheController.GetFromCache(CacheItem.KBCategories))
        {
            foreach (KBCategory category in KBCategoryController.GetClonedCachedKbCategories().Values)
            {
                // Only categories that are present in the session map with the flag true are
                // offered. A key that is missing or false is skipped.
                if (SessionKbCategories.ContainsKey(category.KBCatergoryID) && SessionKbCategories[category.KBCatergoryID])
                {
                    writer.Write("\n                                    <option ");
                    // catid is compared as a string with the numeric id. For example, catid=7
                    // preselects category 7, while catid=07 preselects nothing.
                    if (Request["catid"] != null && Request["catid"] == category.KBCatergoryID.ToString())
                        writer.Write("selected=\"selected\"");
                    writer.Write(" value=\"");
                    writer.Write(HttpUtility.HtmlEncode(category.KBCatergoryID));
                    writer.Write("\">");
                    writer.Write(HttpUtility.HtmlEncode(category.GetNameTranslation(null)));
                    writer.Write("</option>\n                            ");
                }
            }
        }
        writer.Write("                        \n                    </select>\n                </td>\n            </tr>\n            <tr>\n                <td><label for=\"title\">");
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Title")));
        writer.Write(":</label></td>\n                <td><input name=\"title\" id=\"title\" type=\"text\" class=\"required\" style=\"width: 892px;\"/></td>\n            </tr>\n            <tr>\n                <td valign=\"top\"><label for=\"text\">");
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Text")));
        WriteUTF8ResourceString(writer, 0, 280, true);
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Files")));
        writer.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
        writer.Write(Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
        writer.Write(".\" class=\"btn infoIcon\" style=\"position: absolute; top: -2px; left: -6px; z-index: 2;\"><img alt=\"\" src=\"");
        writer.Write(General.PathPrefix());
        writer.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
        writer.Write(Tr.Do("Add attachment"));
        WriteUTF8ResourceString(writer, 280, 350, true);
    }

    /// <summary>
    /// Shows an existing article for editing: the current user's language, the title, creator and
    /// last-change lines, the text, the category, and the files already stored on disk. It ends
    /// with hidden fields that go back with the post.
    /// </summary>
    private void RenderEditArticleForm(HtmlTextWriter writer, Control container)
    {
        writer.Write("\n        <table id=\"addarticletbl\">\n            ");
        // kbid must be an integer string, because int.Parse throws otherwise and no later part of
        // the form is written.
        KBArticle article = KBArticleController.GetCachedArticle(int.Parse(Request["kbid"]));
        writer.Write("\n                <tr>\n                    <td><label>");
        writer.Write(HttpUtility.HtmlEncode(Strings.UCaseFirst(Tr.Do("Language"))));
        writer.Write(":</label></td>\n                    <td>");
        // Shows the name of the current user's language. That language id must be a key in the
        // cached map, or the indexer throws KeyNotFoundException.
        writer.Write(((Dictionary<int, LanguageModel>)CacheController.GetFromCache(CacheItem.Languages))[(int)LS.User.Current().Lang].Name);
        writer.Write("</td>\n                </tr>\n                <tr>\n                    <td><label for=\"title\">");
        writer.Write(Tr.Do("Title"));
        writer.Write(":</label></td>\n                    <td><input name=\"name\" id=\"name\" type=\"text\" class=\"required\" value=\"");
        writer.Write(HttpUtility.HtmlEncode(article.GetNameTranslation(null)));
        writer.Write("\" style=\"width: 892px;\"/></td>\n                </tr>\n                ");

        Client creator = ClientController.GetCachedClient(article.CreatedBy);
        // The Created row is written only when the creator is found in the client cache. Otherwise
        // the row is left out.
        if (creator != null)
        {
            writer.Write("\n                    <tr>\n                        <td><label>");
            writer.Write(Tr.Do("Created"));
            writer.Write(":</label></td>\n                        <td>\n                            ");
            writer.Write(creator.Name == "" ? "" : HttpUtility.HtmlEncode(creator.Name));
            writer.Write("&nbsp;(");
            writer.Write(article.Added.ToString(LS.User.Current().DateFormatTime));
            writer.Write(")\n                        </td>\n                    </tr>\n                ");
        }

        // Last changed appears only when Altered differs from Added and is not the value that
        // Utils.FixDbNull<DateTime> gives for null. For example, an article never edited after
        // creation, with Added equal to Altered, shows no such row.
        if (article.Added.CompareTo(article.Altered) != 0 && article.Altered != Utils.FixDbNull<DateTime>(null))
        {
            Client alterer = ClientController.GetCachedClient(article.AlteredBy);
            if (alterer != null)
            {
                writer.Write("\n                        <tr>\n                            <td><label>");
                writer.Write(HttpUtility.HtmlEncode(Strings.UCaseFirst(Tr.Do("Last changed"))));
                writer.Write(":</label></td>\n                            <td>\n                                ");
                writer.Write(alterer.Name == "" ? "" : HttpUtility.HtmlEncode(alterer.Name));
                writer.Write("&nbsp;(");
                writer.Write(article.Altered.ToString(LS.User.Current().DateFormatTime));
                writer.Write(")\n                            </td>\n                        </tr>  \n                    ");
            }
        }

        writer.Write("\n                <tr>\n                    <td valign=\"top\"><label for=\"text\">");
        writer.Write(Tr.Do("Text"));
        writer.Write(":</label></td>\n                    <td><textarea id=\"text\" name=\"text\" cols=\"110\" rows=\"10\">");
        writer.Write(HttpUtility.HtmlEncode(article.GetMessageTranslation(null)));
        writer.Write("</textarea></td>\n                </tr>\n                <tr>\n                    <td><label for=\"category\">");
        writer.Write(Tr.Do("Category"));
        writer.Write(":</label></td>\n                    <td>\n                        <select id=\"category\" name=\"category\">\n                            ");
        lock (CacheController.GetFromCache(CacheItem.KBCategories))
        {
            foreach (KBCategory category in KBCategoryController.GetClonedCachedKbCategories().Values)
            {
                if (SessionKbCategories.ContainsKey(category.KBCatergoryID) && SessionKbCategories[category.KBCatergoryID])
                {
                    writer.Write("\n                                        <option value=\"");
                    writer.Write(HttpUtility.HtmlEncode(category.KBCatergoryID));
                    writer.Write("\" ");
                    // Preselects the option whose id equals the article's current category. If
                    // that category is not flagged true in session, no option is preselected.
                    if (category.KBCatergoryID == article.Category.KBCatergoryID)
                        writer.Write("selected=\"selected\"");
                    writer.Write(">");
                    writer.Write(HttpUtility.HtmlEncode(category.GetNameTranslation(null)));
                    writer.Write("</option>\n                                ");
                }
            }
        }
        writer.Write("\n                        </select>\n                    </td>\n                </tr>\n        </table>\n\n        <table style=\"margin-top: 5px;\">\n            <tbody>\n                <tr>\n                    <td valign=\"top\"><label for=\"kbfiles\">");
        writer.Write(Tr.Do("Files"));
        writer.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
        writer.Write(Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
        writer.Write(".\" class=\"btn infoIcon\" style=\"position: absolute; top: -2px; left: 0px; z-index: 2;\"><img alt=\"\" src=\"");
        writer.Write(General.PathPrefix());
        writer.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
        writer.Write(Tr.Do("Add attachment"));
        WriteUTF8ResourceString(writer, 630, 315, true);
        writer.Write(Tr.Do("Previously uploaded"));
        writer.Write(":</label></td>\n                    <td valign=\"top\" id=\"alreadyUploaded\">&nbsp;</td>\n                    <td>&nbsp;</td>\n                </tr>\n            </tbody>\n        </table>\n\n        ");

        // Stored article files sit in Knowledgebase\kbfiles under the application root. Each name
        // starts with the kbid and an underscore, and the list is skipped when the folder does not
        // exist.
        string kbFilesPath = Server.MapPath("~") + "\\Knowledgebase\\kbfiles\\";
        if (Directory.Exists(kbFilesPath))
        {
            DirectoryInfo directory = new DirectoryInfo(kbFilesPath);
            // Matches files by the parsed kbid followed by an underscore. prefixLength is the raw
            // kbid text plus one. For example, kbid 42 and the file 42_report.pdf give
            // prefixLength 3 and the display name report.pdf.
            FileInfo[] files = directory.GetFiles(int.Parse(Request["kbid"]) + "_*");
            int prefixLength = Request["kbid"].Length + 1;
            writer.Write("\n            <ul id=\"currentfiles\" style=\"display: none;\">\n                ");
            foreach (FileInfo file in files)
            {
                string displayName = file.Name.Substring(prefixLength, file.Name.Length - prefixLength);
                writer.Write("\n                    <li><div class=\"MultiFile-label ExistingFile\" data-name=\"");
                // data-name carries the stored name with its prefix, while the title, the icon
                // choice and the bold label use the display name.
                writer.Write(HttpUtility.HtmlEncode(file.Name));
                writer.Write("\">\n                        <a href=\"#\">x</a>\n                        <span class=\"MultiFile-title\" title=\"File selected: ");
                writer.Write(HttpUtility.HtmlEncode(displayName));
                writer.Write("\">&nbsp;<img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
                writer.Write(General.PathPrefix());
                writer.Write("images/");
                writer.Write(General.GetIcon(displayName));
                writer.Write("\" alt=\"\"/><b>");
                writer.Write(HttpUtility.HtmlEncode(displayName));
                writer.Write("</b></span>\n                    </div></li>  \n                ");
            }
            writer.Write("\n            </ul>\n        ");
        }

        // The hidden field named catid carries the kbid value. filestodelete starts empty and
        // inlineattachments starts at 0.
        writer.Write("\n\n        <input type=\"hidden\" id=\"catid\" name=\"catid\" value=\"");
        writer.Write(HttpUtility.HtmlEncode(Request["kbid"]));
        writer.Write("\"/>\n        <input type=\"hidden\" id=\"filestodelete\" name=\"filestodelete\" value=\"\"/>\n        <input type=\"hidden\" id=\"inlineattachments\" name=\"inlineattachments\" value=\"0\"/>\n    ");
    }

    /// <summary>
    /// Writes a language select, then one hidden table per enabled language. Each table has a title
    /// input named lang{id} and a textarea named lang{id}x, both prefilled from stored text, and
    /// the form ends with hidden id and type fields taken from the request.
    /// </summary>
    private void RenderLanguagesForm(HtmlTextWriter writer, Control container)
    {
        writer.Write(" \n        <table style=\"margin-bottom: 7px; border-bottom: solid 2px #ccc;\">\n            <tr>\n                <td><label>");
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Language")));
        writer.Write(":</label></td>\n                <td>\n                     <select id=\"languages\">\n                        ");
        foreach (KeyValuePair<int, LanguageModel> language in EnabledLanguages())
        {
            writer.Write("\n                            <option value=\"");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("\">");
            writer.Write(HttpUtility.HtmlEncode(language.Value.Name));
            writer.Write("</option>\n                        ");
        }
        writer.Write("\n                    </select>\n                </td>\n            </tr>\n        </table>\n        ");

        // The base article row is labelled language 1 and unioned with its translation rows, then
        // mapped from language id to a pair of name and message. A translation row that is also
        // numbered 1 would repeat a key and make ToDictionary throw.
        Dictionary<int, string[]> texts = DB.ExecuteDataset("SELECT 1 AS [language], name, message FROM htblknowledgebase WHERE kbid = @p1 UNION ALL SELECT [language], name, message FROM htblknowledgebaseLang WHERE kbid = @p1 ORDER BY [language] ASC",
                new IDbDataParameter[] { DB.NewDBParameter("@p1", Request["id"]) })
            .AsEnumerable()
            .ToDictionary(row => row.Field<int>(0), row => new string[] { row.Field<string>(1), row.Field<string>(2) });

        foreach (KeyValuePair<int, LanguageModel> language in EnabledLanguages())
        {
            writer.Write("\n            <table cellpadding=\"1\" cellspacing=\"1\" id=\"item");
            writer.Write(language.Key);
            writer.Write("\" style=\"display: none;\" class=\"difflangtables\">\n                <tr>\n                    <td valign=\"top\"><label for=\"lang");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("\">");
            writer.Write(HttpUtility.HtmlEncode(Tr.Do("Title")));
            writer.Write(":</label></td>\n                    <td>\n                        <input style=\"width: 892px;\" type=\"text\" id=\"Text");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("\" name=\"lang");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("\" value=\"");
            // An empty stored title falls back to the language 1 title, and a language with no row
            // at all gets an empty field. For example, if language 2 is stored with an empty name,
            // it shows language 1's name, while language 3 with no row shows nothing.
            writer.Write(HttpUtility.HtmlEncode(texts.ContainsKey(language.Key) ? (texts[language.Key][0] == "" && language.Key != 1 ? texts[1][0] : texts[language.Key][0]) : ""));
            writer.Write("\"/>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\"><label>");
            writer.Write(Tr.Do("Text"));
            writer.Write(":</label></td>\n                    <td>\n                        <textarea rows=\"10\" cols=\"170\" style=\"resize: none;\" class=\"text\" id=\"lang");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("x\" name=\"lang");
            writer.Write(HttpUtility.HtmlEncode(language.Key));
            writer.Write("x\">");
            // Applies the same fallback to the message text, using the second element of each
            // stored pair.
            writer.Write(HttpUtility.HtmlEncode(texts.ContainsKey(language.Key) ? (texts[language.Key][1] == "" && language.Key != 1 ? texts[1][1] : texts[language.Key][1]) : ""));
            writer.Write("</textarea>\n                    </td>\n                </tr>\n            </table>\n        ");
        }

        // Echoes the request's id and type back as hidden fields so that they return with the
        // post.
        writer.Write("\n        <input type=\"hidden\" id=\"id\" name=\"id\" value=\"");
        writer.Write(HttpUtility.HtmlEncode(Request["id"]));
        writer.Write("\"/>\n        <input type=\"hidden\" id=\"Hidden2\" name=\"type\" value=\"");
        writer.Write(HttpUtility.HtmlEncode(Request["type"]));
        writer.Write("\"/>\n    ");
    }

    /// <summary>
    /// Prefills a new-article form from a ticket. It joins the ticket's notes in date order, and
    /// each inline cid image gets a link to its stored file instead. The files used that way are
    /// collected, the ticket's other attachments are listed, and the inline file ids are written
    /// into the hidden filestodelete field.
    /// </summary>
    private void RenderTicketArticleForm(HtmlTextWriter writer, Control container)
    {
        writer.Write("\n        <table id=\"addarticletbl\">\n            ");

        #region Get ticket data

        // Reads every note of the ticket with the ticket subject, oldest first. The subject of the
        // first row later fills the title.
        DataTable table = DB.ExecuteDataset(@"SELECT htblnotes.noteid, htblnotes.note, htblticket.subject 
                                                FROM htblnotes INNER JOIN htblticket 
                                                    ON htblticket.ticketid = htblnotes.ticketid 
                                                WHERE htblnotes.ticketid = @p1 
                                                ORDER BY htblnotes.date ASC",
            DB.NewDBParameter("@p1", Request["tick"]));

        string script = "";
        List<string> attachments = new List<string>();

        foreach (DataRow row in table.Rows)
        {

            // Puts a clearing break and an empty line between consecutive notes, but not before
            // the first note.
            if (script != "")
                script = script + "<br class=\"clear\"/><br/>";
            string myscript = row["note"].ToString();

            string nscript = ""; //replace image to article
            string puid = ""; //tmp current file uid

            int i = 0;

            // Scans each note for src="cid:, resuming after the last quote it handled, until no
            // marker is left. The 9 added below is the length of src="cid:.
            while (myscript.Substring(i, myscript.Length - i).IndexOf("src=\"cid:") > -1)
            {
                int ifrom = myscript.Substring(i, myscript.Length - i).IndexOf("src=\"cid:") + i;
                // ito is the index of the quote that closes the cid. For example, in <img
                // src="cid:ab"> ifrom is 5, the cid starts at 14, ito is 16, and the CID is "ab".
                int ito = myscript.Substring(ifrom + 9).IndexOf('"') + ifrom + 9;


                string note = "";
                // Looks up the file row for this content id within this note. When there is no
                // match, Rows[0] throws, the empty catch ends the lookup, and the link is still
                // written with note empty and whatever puid already holds.
                try
                {
                    String CID = myscript.Substring(ifrom + 9, ito - ifrom - 9);
                    DataTable image = DB.ExecuteDataset("select htblfiles.uid, htblfiles.fileid, htblattachements.noteid from htblfiles inner join htblattachements on htblattachements.fileid = htblfiles.fileid where htblattachements.contentid = @p1 AND htblattachements.noteid = @p2", DB.NewDBParameter("@p1", CID), DB.NewDBParameter("@p2", row["noteid"]));

                    puid = image.Rows[0]["uid"].ToString();
                    note = image.Rows[0]["noteid"].ToString();

                    // Each file used inline is recorded. These ids are left out of the attachment
                    // list and make up filestodelete.
                    attachments.Add(image.Rows[0]["fileid"].ToString());

                }
                catch
                {

                }
                string kbAttachmentLink = General.PathPrefix() + "helpdesk/HelpdeskActions.aspx?action=getattachement&fileuid="+ puid + "&nid=" + note;
                // Keeps the text up to and including src=" (ifrom + 5), then appends the link and
                // a closing quote. For the example above, this writes <img src="LINK", and i moves
                // to 17, so the tail > is added after the loop.
                nscript += myscript.Substring(i, ifrom + 5 - i) + kbAttachmentLink + "\"";

                i = ito + 1;
            }
            // Appends whatever follows the last marker, or the whole note when it has no marker.
            nscript += myscript.Substring(i, myscript.Length - i);

            script += nscript;
        }

        // Lists every attachment on any note of the ticket. This is compared below against the ids
        // already used inline.
        DataTable table1 = DB.ExecuteDataset(@"SELECT htblnotes.ticketid, 
                                                    htblfiles.fileid, 
                                                    htblfiles.uid, 
                                                    htblattachements.filename, 
                                                    htblfiles.bithash, 
                                                    htblattachements.noteid 
                                                FROM  htblnotes INNER JOIN htblattachements 
                                                ON htblnotes.noteid = htblattachements.noteid 
                                                INNER JOIN htblfiles ON htblattachements.fileid = htblfiles.fileid 
                                                WHERE htblnotes.ticketid = @tid",
            DB.NewDBParameter("@tid", Request["tick"]));
        #endregion

        #region Add new article populated with ticket content
        // Joins the inline file ids with a leading separator. For example, ids 10 and 12 give
        // "|||10|||12", and no inline files give an empty string.
        string deletedFiles = "";
        foreach (string att in attachments)
            deletedFiles = deletedFiles + "|||" + att;

        writer.Write("\n                <tr>\n                    <td><label for=\"title\">");
        writer.Write(HttpUtility.HtmlEncode(Tr.Do("Title")));
        writer.Write(":</label></td>\n                    <td><input name=\"title\" id=\"title\" class=\"required\" type=\"text\" value=\"");
        // Reads the subject from the first note row, so the ticket needs at least one note for
        // this form to render.
        writer.Write(HttpUtility.HtmlEncode(table.Rows[0]["subject"]));
        writer.Write("\" style=\"width: 892px;\"/></td>\n                </tr>\n                <tr>\n                    <td valign=\"top\"><label for=\"text\">");
        writer.Write(Tr.Do("Text"));
        writer.Write(":</label></td>\n                    <td><textarea id=\"text\" name=\"text\" cols=\"110\" rows=\"10\">");
        // The rebuilt note HTML is encoded so that it shows as the textarea's content.
        writer.Write(HttpUtility.HtmlEncode(script));
        writer.Write("</textarea></td>\n                </tr>\n                <tr>\n                    <td><label for=\"category\">");
        writer.Write(Tr.Do("Category"));
        writer.Write(":</label></td>\n                    <td>\n                        <select id=\"category\" name=\"category\">\n                            ");
        lock (CacheController.GetFromCache(CacheItem.KBCategories))
        {
            foreach (KBCategory category in KBCategoryController.GetClonedCachedKbCategories().Values)
            {
                if (SessionKbCategories.ContainsKey(category.KBCatergoryID) && SessionKbCategories[category.KBCatergoryID])
                {
                    writer.Write("\n                                        <option value=\"");
                    writer.Write(HttpUtility.HtmlEncode(category.KBCatergoryID));
                    writer.Write("\">");
                    writer.Write(HttpUtility.HtmlEncode(category.Name));
                    writer.Write("</option>\n                                ");
                }
            }
        }
        writer.Write("\n                        </select>\n                    </td>\n                </tr>\n        </table>\n\n        <table>\n            <tbody>\n                <tr>\n                    <td valign=\"top\"><label for=\"kbfiles\" style=\"width: 55px;\">");
        writer.Write(Tr.Do("Files"));
        writer.Write(":</label></td>\n                    <td>\n                        <div style=\"position: relative;\">\n                            <a id=\"ButtonBrowseOverlap\" title=\"");
        writer.Write(Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once"));
        writer.Write(".\" class=\"btn infoIcon\" style=\"position: absolute; top: -2px; left: -6px; z-index: 2;\"><img alt=\"\" src=\"");
        writer.Write(General.PathPrefix());
        writer.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
        writer.Write(Tr.Do("Add attachment"));
        WriteUTF8ResourceString(writer, 945, 305, true);
        writer.Write(Tr.Do("Ticket attachments"));
        writer.Write(":</label></td>\n                    <td valign=\"top\" id=\"alreadyUploaded\">&nbsp;</td>\n                    <td>&nbsp;</td>\n                </tr>\n            </tbody>\n        </table>\n\n        <ul id=\"currentfiles\" style=\"display: none;\">\n            ");
        // Lists only the attachments that were not used inline. Here data-name holds the file id,
        // whereas the edit form holds a file name.
        foreach (DataRow file in table1.Rows)
        {
            if (attachments.IndexOf(file["fileid"].ToString()) == -1)
            {
                writer.Write("    \n                    <li><div class=\"MultiFile-label ExistingFile\" data-name=\"");
                writer.Write(HttpUtility.HtmlEncode(file["fileid"]));
                writer.Write("\">\n                        <a href=\"#\">x</a>\n                        <span class=\"MultiFile-title\" title=\"File selected: ");
                writer.Write(HttpUtility.HtmlEncode(file["filename"]));
                writer.Write("\"><b>");
                writer.Write(HttpUtility.HtmlEncode(file["filename"]));
                writer.Write("</b></span>\n                    </div></li>  \n                ");
            }
        }
        writer.Write("\n        </ul>\n\n        <input type=\"hidden\" id=\"inlineattachments\" name=\"inlineattachments\" value=\"0\"/>\n        <input type=\"hidden\" id=\"filestodelete\" name=\"filestodelete\" value=\"");
        // Prefills filestodelete with the inline file ids, which are the same ids left out of the
        // list above.
        writer.Write(deletedFiles);
        writer.Write("\"/>\n    ");
        #endregion
    }
}
