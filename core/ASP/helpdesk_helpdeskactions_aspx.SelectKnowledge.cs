/*
 * Builds and renders three popup forms of the helpdesk actions page. Each is posted as
 * multipart/form-data and given the class frmConfigPopup. Each __BuildControl method creates an
 * HtmlForm, stores it in the page field of the same name, sets its attributes and hands its
 * rendering to a delegate, so its markup comes from the matching __Render method. The knowledge
 * form shows a category select and one article list per category. It fills onlynonempty while
 * writing the options, and the article loop later reads that list. The note form writes a textarea
 * prefilled from strdata and echoes the request's id into a hidden field.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <summary>
    ///helpdesk_helpdeskactions_aspx 的类
    ///</summary>
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the knowledge-selection form. It returns the same instance it stores in
        /// selectknowledgefrm, so page code and the control tree refer to one object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlselectknowledgefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 704 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
            // The field is assigned before any property is set, so the property setters below also
            // change the object the page field points to.
            this.selectknowledgefrm = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "selectknowledgefrm";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            // Multipart encoding keeps this form consistent with the other popup forms here. Its
            // fields are only plain inputs.
            @__ctrl.Enctype = "multipart/form-data";
            // Written as a raw style attribute, so it is rendered exactly as given and fixes the
            // popup width at 550 pixels.
            @__ctrl.Attributes["style"] = "width: 550px;";
            // With a render delegate set, the form writes its body by calling
            // __Renderselectknowledgefrm, and its child controls do not supply that body.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderselectknowledgefrm));
            // Passes the new control, the page path, two integers and a flag to the page's
            // trace-data hook.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        @"\helpdesk\HelpdeskActions.aspx",
                        113159,
                        134,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inner markup of selectknowledgefrm: a category select, a search box, one
        /// article list per usable category and a hidden kbid field. Each literal or code block is
        /// wrapped in a BeginRenderTracing call and an EndRenderTracing call that receive the
        /// writer. The category pass must run before the article pass, because the article pass
        /// walks only the ids the category pass put into onlynonempty.
        /// </summary>
        private void __Renderselectknowledgefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113293,
                        13,
                        true});
            __w.Write("\n<table>\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113306, 43, false});
#line 709 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// Collects the ids of categories that passed the filter, in the order they were written as
// options. The article section later uses this order to decide which list starts visible.
List<int> onlynonempty = new List<int>();

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113349,
                        29,
                        true});
            __w.Write("\n    <tr>\n        <td><label>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113378, 24, false});

#line 712 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The label text from LS.Tr.Do is written without HTML encoding, unlike the category and article
// values below.
__w.Write(LS.Tr.Do("Category"));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113402,
                        82,
                        true});
            // The select has an id but no name, so its value is not one of the posted form fields.
            __w.Write(":</label></td>\n        <td>\n            <select id=\"selectkbcat\">\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113484, 300, false});
#line 715 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
                // Loads the category dictionary keyed by category id. The loop below only reads
                // it, building no new category data.
                Dictionary<int, LS.Models.KBCategory> Categories = LS.Controllers.KBCategoryController.GetClonedCachedKbCategories();
                foreach (KeyValuePair<int, LS.Models.KBCategory> catrow in Categories)
                { 
                    // A category is kept only if UserAccess is true and ArticleCount is above
                    // zero. For example, with id 3 (access, 5 articles), id 7 (no access) and id 9
                    // (access, 0 articles), only 3 is kept and only 3 gets an option.
                    if (catrow.Value.UserAccess == true && catrow.Value.ArticleCount > 0)
                    {
                        // Records the id before its option is written, so onlynonempty and the
                        // option list share the same order and the same members.
                        onlynonempty.Add(catrow.Key);

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113784,
                        36,
                        true});
            __w.Write("\n                    <option value=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113820, 14, false});

#line 721 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The int key goes through HtmlEncode's object overload, which encodes its string form. The option
// value is the category id as text.
__w.Write(System.Web.HttpUtility.HtmlEncode(catrow.Key));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113834,
                        2,
                        true});
            __w.Write("\">");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113836, 21, false});

#line 721 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The category name is HTML-encoded, so markup characters in a name show as text and do not break
// the option tag.
__w.Write(System.Web.HttpUtility.HtmlEncode(catrow.Value.Name));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113857,
                        26,
                        true});
            __w.Write("</option>\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113883, 7, false});
#line 722 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
                    }
                }

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113890,
                        76,
                        true});
            // Closes the select once every kept category has its option. If no category passed the
            // filter, the select is left with no options.
            __w.Write("\n\n            </select>\n        </td>\n    </tr>\n    <tr>\n        <td><label>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 113966, 22, false});

#line 730 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
__w.Write(LS.Tr.Do("Search"));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        113988,
                        241,
                        true});
            // Writes the search label's tail, the kbfilter text box and the start of the
            // allcatslist container. The container caps its height at 350 pixels and scrolls
            // vertically, so a long article list does not stretch the popup.
            __w.Write(":</label></td>\n        <td><input id=\"kbfilter\" type=\"text\" style=\"width: 252px; margin-bottom: 7px; float: left;\" /></td>\n    </tr>\n</table>\n<br />\n<div style=\"max-height: 350px; overflow-x: hidden; overflow-y: auto;\" id=\"allcatslist\">\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 114229, 304, false});
#line 735 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
        // Loads the cached article collection once and reuses it for every category. Its entries
        // are read as key/value pairs, with the key used as the article id.
        var art = LS.Controllers.KBArticleController.GetClonedCachedArticles();
        // Runs once per kept category, in option order. If onlynonempty is empty, no list is
        // written and allcatslist stays empty.
        foreach (int kbcat in onlynonempty)
        {
            // Keeps the articles whose Category.KBCatergoryID equals this category's id. Each
            // article must have a Category, or reading its id fails, and the filter rescans all
            // articles once per category.
            var matches = from row in art.AsEnumerable()
                    where row.Value.Category.KBCatergoryID == kbcat
                    select row;
            // ToDictionary throws on a repeated key, so the article keys coming from art must be
            // unique. A category counted as non-empty can still end up with no matching article,
            // and then an empty list is written.
            var allOperators = matches.ToDictionary(row => row.Key, row => row.Value);

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114533,
                        78,
                        true});
            // Starts the list's style attribute. The display rule just below is appended inside
            // the same attribute before the closing quote.
            __w.Write("\n        <ul style=\"float: left; width: 90%; max-width: 500px; *width: 500px; ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114611,
                        27,
                        false});
#line 750 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
 // Compares against the value of the first kept id. Ids come from dictionary keys, so they are
 // distinct and only the first list matches. With onlynonempty [3, 9], list 3 stays visible and
 // list 9 gets display: none, which matches the select, where a browser shows the first option (3)
 // by default.
 if (kbcat != onlynonempty[0])
 { 
	
#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114638,
                        14,
                        true});
            // Hides every list except the first. Only one category's articles show when the popup
            // opens.
            __w.Write("display: none;");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114652,
                        6,
                        false});
#line 751 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
}

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114658,
                        18,
                        true});
            // Tags the list with its category id. This value is the same text as that category's
            // option value, so a list can be matched to the selected option.
            __w.Write("\" data-catlistid=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114676,
                        8,
                        false});
#line 752 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// Written without encoding, since it is an int and its text holds only digits and possibly a minus
// sign.
__w.Write(kbcat);

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114684,
                        15,
                        true});
            __w.Write("\">\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114699,
                        58,
                        false});
#line 753 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
            // Writes one list item per matching article, in the order the dictionary built above
            // enumerates them.
            foreach (KeyValuePair<int, LS.Models.KBArticle> kbrow in allOperators)
            {

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114757,
                        32,
                        true});
            __w.Write("\n                <li data-kbid=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114789,
                        14,
                        false});
#line 755 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The article id goes into data-kbid, HTML-encoded through the object overload.
__w.Write(System.Web.HttpUtility.HtmlEncode(kbrow.Key));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114803,
                        2,
                        true});
            __w.Write("\">");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114805,
                        21,
                        false});
#line 755 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The article name is HTML-encoded, so names containing markup characters appear as plain text.
__w.Write(System.Web.HttpUtility.HtmlEncode(kbrow.Value.Name));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114826,
                        18,
                        true});
            __w.Write("</li>\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114844,
                        7,
                        false});
#line 756 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
            }

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114851,
                        19,
                        true});
            // Closes this category's list before the outer loop moves to the next kept id.
            __w.Write("\n        </ul>\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114870,
                        7,
                        false});
#line 758 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
        }

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        114877,
                        65,
                        true});
            // Closes the scroll container and writes the hidden kbid field with a starting value
            // of 0. kbid is the only named field this form posts, so nothing here puts an article
            // id into the post.
            __w.Write("\n</div>\n\n<input type=\"hidden\" name=\"kbid\" id=\"kbid\" value=\"0\" />\n");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 114942, 7, false});

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the note-editing form, stores it in editnotefrm and points its rendering at
        /// __Rendereditnotefrm. It is set up like the knowledge form but has no inline width style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControleditnotefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 986 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
            // Assigned before configuration, so editnotefrm and the returned control are the same
            // object.
            this.editnotefrm = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "editnotefrm";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Enctype = "multipart/form-data";
            // The form body comes from __Rendereditnotefrm, not from child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendereditnotefrm));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        @"\helpdesk\HelpdeskActions.aspx",
                        115646,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a labelled textarea named text, prefilled with strdata, followed by a hidden
        /// field named id holding the request's id value. Both are posted with the form.
        /// </summary>
        private void __Rendereditnotefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        115751,
                        91,
                        true});
            __w.Write("\n<table>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"text\">\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 115842, 19, false});

#line 988 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// The label text from LS.Tr.Do is written as returned, with no HTML encoding.
__w.Write(LS.Tr.Do("Text"));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        115861,
                        102,
                        true});
            // Opens the textarea. Its content is written directly between the tags, so the
            // prefilled value needs no attribute quoting but still needs HTML encoding.
            __w.Write(":</label>\n        </td>\n        <td>\n            <textarea id=\"text\" name=\"text\" cols=\"110\" rows=\"10\">");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 115963, 13, false});

#line 991 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// Encoding strdata keeps text such as a closing textarea tag from ending the element early. The
// user sees the literal characters and they post back unchanged.
__w.Write(System.Web.HttpUtility.HtmlEncode(strdata));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        115976,
                        91,
                        true});
            // Closes the table and starts the hidden id input. Its value attribute is filled in
            // next.
            __w.Write("</textarea>\n        </td>\n    </tr>\n</table>\n<input type=\"hidden\" id=\"id\" name=\"id\" value=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 116067, 20, false});

#line 994 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
// Request["id"] looks the key up across query string, form, cookies and server variables. The
// result is HTML-encoded so quotes cannot end the attribute. When no id is present, the value
// attribute is left empty.
__w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));

#line default
#line hidden
        this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/helpdesk/HelpdeskActions.aspx",
                        116087,
                        5,
                        true});
            __w.Write("\" />\n");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        this.__PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 116092, 7, false});

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the client-editing form for a ticket, stores it in frmedittickclient and sets
        /// its ID, post method, multipart encoding and popup class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmedittickclient() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 1236 "C:\Users\devuser\AppData\Local\VsWebSite5\wwwsiterootd8\9p3h7ir9\root\projects\Production\LansweeperWebsite\helpdesk\HelpdeskActions.aspx"
            this.frmedittickclient = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "frmedittickclient";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            // The form's body comes from __Renderfrmedittickclient through the render delegate,
            // like the other two forms.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmedittickclient));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        @"\helpdesk\HelpdeskActions.aspx",
                        117693,
                        111,
                        false});
            // Returns the configured form, which is the same object the field frmedittickclient
            // now holds.
            return @__ctrl;
        }
    }
}
