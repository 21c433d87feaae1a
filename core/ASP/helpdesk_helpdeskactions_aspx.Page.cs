/*
 * Builds and renders the popup forms of the helpdesk actions page. Each form is made by
 * __NewPopupForm with the same post method, multipart encoding and class, plus its own render
 * delegate that writes the body. The footer form reads the current agent's footer from the
 * database and rewrites its inline image references into links. The template form lists the cached
 * categories and templates, with edit controls for permitted users. The constructor fills the
 * shared string resource and file dependencies once per type, guarded by a static flag.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using LS;
    using LS.Enums;
    using LS.Models;
    
    
    /// <summary>
    /// The members of ~/helpdesk/HelpdeskActions.aspx that none of its files holds: the constructor,
    /// the page's render (the forms in order; the code-behind leaves only the requested one
    /// visible), the four forms whose builder is lost, the footer and template forms (from the
    /// markup excerpt) and the tracing calls in their direct-argument form.
    /// </summary>
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance that is constructed; later instances skip reading the string
        /// resource and file dependencies.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_helpdeskactions_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/helpdesk/HelpdeskActions.aspx";
            if ((global::ASP.helpdesk_helpdeskactions_aspx.@__initialized == false)) {
                global::ASP.helpdesk_helpdeskactions_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/helpdesk/HelpdeskActions.aspx";
                global::ASP.helpdesk_helpdeskactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.helpdesk_helpdeskactions_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Renders each child in order and adds no markup of its own, so the output is the
        /// children's output joined together.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            for (int i = 0; i < parameterContainer.Controls.Count; i++) {
                parameterContainer.Controls[i].RenderControl(@__w);
            }
        }
        
        /// <summary>
        /// The four form builders share this helper, so their forms differ only in ID and render
        /// method; multipart encoding lets the forms post file fields.
        /// </summary>
        private HtmlForm @__NewPopupForm(string id, System.Web.UI.RenderMethod render) {
            HtmlForm @__ctrl = new HtmlForm();
            @__ctrl.ID = id;
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(render);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControlfrmAssignTicket() {
            // The form is stored in the field and also returned, so the field and the control tree
            // hold the same instance.
            this.frmAssignTicket = this.@__NewPopupForm("frmAssignTicket", new System.Web.UI.RenderMethod(this.@__RenderfrmAssignTicket));
            return this.frmAssignTicket;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControledittickfrm() {
            this.edittickfrm = this.@__NewPopupForm("edittickfrm", new System.Web.UI.RenderMethod(this.@__Renderedittickfrm));
            return this.edittickfrm;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControlfrmAddSubscription() {
            this.frmAddSubscription = this.@__NewPopupForm("frmAddSubscription", new System.Web.UI.RenderMethod(this.@__RenderfrmAddSubscription));
            return this.frmAddSubscription;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControlchangefooterfrm() {
            this.changefooterfrm = this.@__NewPopupForm("changefooterfrm", new System.Web.UI.RenderMethod(this.@__Renderchangefooterfrm));
            return this.changefooterfrm;
        }
        
        /// <summary>
        /// Writes the agent's footer into a textarea after replacing each src="cid:..." image
        /// reference with a link to the getfooterattachement action for the matching stored file.
        /// </summary>
        private void @__Renderchangefooterfrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n    ");
            // The footer is looked up by the current user's agent ID, and the scalar result is
            // turned straight into a string.
            string footer = LS.DB.ExecuteScalar("SELECT footer FROM htblagents WHERE agentid = @p1", LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID)).ToString();
            string newfooter = "";
            string uid = "";
            int i = 0;
            int location;
            // Searches from index i onward; the offset found is relative to that substring, so the
            // next line shifts it back into the whole footer. Example: in ab src="cid:x1"> with i
            // = 0, the match is at 3.
            while ((location = footer.Substring(i, footer.Length - i).IndexOf("src=\"cid:")) > -1)
            {
                location = location + i;
                // Adding 9 skips the nine characters of src="cid:, so end is the quote that closes
                // the content ID and end2 is the first > after it. Continuing the example: the ID
                // starts at 12, and the quote after x1 makes end = 14.
                int end = footer.Substring(location + 9).IndexOf('\"') + location + 9;
                int end2 = footer.Substring(location + 9).IndexOf('>') + location + 9;
                // Takes the last alt=" that starts before the tag ends; with no alt, or an empty
                // alt value, the name falls back to the content ID itself.
                int alttag = footer.Substring(0, end2).LastIndexOf("alt=\"");
                string filename = alttag == -1 ? "" : footer.Substring(alttag + 5, footer.Substring(alttag + 5).IndexOf('\"'));
                if (filename == ""){
                    filename = footer.Substring(location + 9, end - location - 9);
                }
                uid = "";
                try
                {
                    // The content ID is matched against the current user's footer attachments;
                    // when no row matches, Rows[0] throws and the catch leaves uid empty, so the
                    // link is still written with an empty fileuid.
                    uid = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblfooterattachements on htblfooterattachements.fileid = htblfiles.fileid where htblfooterattachements.contentid = @p1 AND htblfooterattachements.userid = @p2", LS.DB.NewDBParameter("@p1", footer.Substring(location + 9, end - location - 9)), LS.DB.NewDBParameter("@p2", LS.User.Current().UserID)).Rows[0][0].ToString();
                }
                catch {
                    // Possibly no uid found
                }
                // Copies the text from i through src=" (location + 5 keeps those five characters),
                // then writes the action URL and a closing quote in place of cid:ID. Setting i to
                // end + 1 skips the original quote; in the example this copies ab src=" and
                // resumes at index 15.
                newfooter = newfooter + footer.Substring(i, location + 5 - i) + LS.General.PathPrefix() + "helpdesk/HelpdeskActions.aspx?action=getfooterattachement&fileuid=" + uid + "\"";
                i = end + 1;
            }
            // Appends whatever follows the last replaced reference, or the whole footer when there
            // was none.
            newfooter = newfooter + footer.Substring(i, footer.Length - i);
            @__w.Write("\n    <textarea id=\"footertext\" name=\"footertext\" cols=\"110\" rows=\"10\">");
            // The rewritten footer is HTML; encoding it keeps it as plain text inside the
            // textarea, where the browser shows it decoded for editing.
            @__w.Write(HttpUtility.HtmlEncode(newfooter));
            @__w.Write("</textarea>\n");
        }
        
        /// <summary>
        /// Writes the template picker: a category select, a filter box, one hidden list item per
        /// template and, for permitted users, edit and add controls.
        /// </summary>
        private void @__Renderselecttemplatefrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n<div>\n    ");
            // Categories are ordered by name before they are copied into the new dictionary that
            // the option loop below enumerates.
            Dictionary<int, TemplateCategory> cats = LS.Controllers.TemplateCategoryController.GetClonedCachedTemplateCategories()
                    .OrderBy(key => key.Value.Name)
                    .ToDictionary(key => key.Key, key => key.Value);

            Dictionary<int, Template> temps = new Dictionary<int, Template>(LS.Controllers.TemplateController.GetCachedTemplates()).OrderBy(key => key.Value.GetNameTranslation()).ToDictionary(key => key.Key, key => key.Value);
            @__w.Write("\n    <table style=\"width: 98%; border-bottom: 1px solid #ccc;\">\n        <tr>\n            <td valign=\"top\">\n                <label for=\"templatecategoryselect\">\n                    ");
            @__w.Write(Tr.Do("Category"));
            @__w.Write(":</label>\n            </td>\n            <td valign=\"top\">\n                <select id=\"templatecategoryselect\">\n                    ");
            // With no category stored in the session, "0" is compared, so no option is preselected
            // unless a category has ID 0.
            string templatescategory = Session["hdtemplatescategory"]==null ? "0" : Session["hdtemplatescategory"].ToString();
            foreach (var cat in cats)
            {
                @__w.Write("\n                    <option data-content=\"<div><img alt='' src='");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/card-export.png' align='absbottom'/>&nbsp;");
                // The name sits inside data-content, whose value is itself markup, so it is
                // encoded twice: after the attribute is read back as HTML, the name is still
                // encoded once. The visible option text below is encoded once.
                @__w.Write(HttpUtility.HtmlEncode(HttpUtility.HtmlEncode(cat.Value.Name)));
                @__w.Write("</div>\"\n                        value=\"");
                @__w.Write(cat.Value.TemplateCatergoryID);
                @__w.Write("\" ");
                if(cat.Value.TemplateCatergoryID.ToString() == templatescategory) {
                    @__w.Write("selected=\"selected\"");
                }
                @__w.Write(">\n                        ");
                @__w.Write(HttpUtility.HtmlEncode(cat.Value.Name));
                @__w.Write("\n                    </option>\n                    ");
            }
            @__w.Write("\n                </select>\n            </td>\n        </tr>\n        <tr>\n            <td valign=\"top\">\n                <label for=\"templatefilter\">\n                    ");
            @__w.Write(Tr.Do("Search"));
            @__w.Write(":</label>\n            </td>\n            <td valign=\"top\">\n                <input type=\"text\" id=\"templatefilter\" style=\"width: 500px;\" onfocus=\"$(this).data('placeholder', $(this).attr('placeholder')).attr('placeholder','')\" onblur=\"$(this).attr('placeholder', $(this).data('placeholder'))\" placeholder=\"");
            @__w.Write(HttpUtility.HtmlEncode(Tr.Do("Type to filter templates...")));
            @__w.Write("\" />\n            </td>\n        </tr>\n    </table>\n</div>\n\n<ul id=\"selecttemplatelist\">\n    ");
            // Sorts by the translation for the current user's language when there is one, else by
            // the base Name; for example, a template with no entry for the user's language sorts
            // by its Name.
            foreach (var template in temps.OrderBy(x => x.Value.NameTranslations.ContainsKey(LS.User.Current().Lang) ? x.Value.NameTranslations[LS.User.Current().Lang] : x.Value.Name))
            {
                // Each item starts hidden; the class selectatemplate plus the category ID lets
                // client script pick the items of one category.
                @__w.Write("\n    <li style=\"display: none;\" data-templateid=\"");
                @__w.Write(template.Value.TemplateID);
                @__w.Write("\" class=\"selectatemplate");
                @__w.Write(template.Value.Category.TemplateCatergoryID);
                @__w.Write("\">\n        <span style=\"width: 175px; text-overflow: ellipsis; overflow: hidden;\">");
                @__w.Write(HttpUtility.HtmlEncode(template.Value.GetNameTranslation(LS.User.Current().Lang)));
                @__w.Write("</span>\n        ");
                // Agents with the helpdesk template permission, and any user with the admin
                // template permission, get delete, translate and edit links. The same test further
                // down gates the Add new button.
                if ((LS.User.Current().IsAgent() && LS.User.Current().IsInRole(Permission.HelpdeskConfigurationTemplates)) || LS.User.Current().IsInRole(Permission.AdminTemplates))
                {
                    @__w.Write("\n            <a style=\"float: right;\" class=\"deletetemplate\" data-id=\"");
                    @__w.Write(template.Value.TemplateID);
                    @__w.Write("\" href=\"#\">\n                <img width=\"16\" height=\"16\" src=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("images/delete16.png\">\n            </a>\n            <a style=\"float: right; margin-right: 5px;\" class=\"altertextlanguages\" data-id=\"");
                    @__w.Write(template.Value.TemplateID);
                    @__w.Write("\" data-type=\"template\" href=\"#\">\n                <img width=\"16\" height=\"16\" src=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("images/translate.png\" alt=\"lang\">\n            </a>\n            <a style=\"float: right; margin-right: 5px;\" class=\"edittemplate\" data-id=\"");
                    @__w.Write(template.Value.TemplateID);
                    @__w.Write("\">\n                <img alt=\"\" width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("images/edit.png\" />\n            </a>\n        ");
                }
                @__w.Write("\n    </li>\n    ");
            }
            @__w.Write("\n</ul>\n");
            if ((LS.User.Current().IsAgent() && LS.User.Current().IsInRole(Permission.HelpdeskConfigurationTemplates)) || LS.User.Current().IsInRole(Permission.AdminTemplates))
            {
                @__w.Write("\n    <div style=\"margin-left: 20px; margin-top: 10px; float: left;\">\n        <a href=\"#\" class=\"btn\" id=\"newticktemplate\">\n            <img src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top: 2px\" />&nbsp;");
                @__w.Write(HttpUtility.HtmlEncode(Tr.Do("Add new")));
                @__w.Write("</a>\n    </div>\n");
            }
            @__w.Write("\n<input type=\"hidden\" name=\"templateid\" id=\"templateid\" value=\"\" />\n<input type=\"hidden\" value=\"");
            // Echoes the request's clientid, HTML-encoded, so it is posted again with the form;
            // when it is missing the value is empty.
            @__w.Write(HttpUtility.HtmlEncode(Request["clientid"] ?? ""));
            @__w.Write("\" name=\"clientid\"/>\n");
        }
        
        /// <summary>
        /// Packs the direct arguments into one object array and passes them on to the array
        /// overload; the end wrapper below does the same with its single writer.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(System.Web.UI.HtmlTextWriter @__w, string virtualPath, int offset, int length, bool isLiteral) {
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, virtualPath, offset, length, isLiteral });
        }
        
        private void @__PageInspector_EndRenderTracing(System.Web.UI.HtmlTextWriter @__w) {
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        }
    }
}
