namespace ASP {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// ~/hdconfig/HdConfigActions.aspx: the translation form of a text item (altertextlanguagesfrm:
    /// a language picker and, per language in langdata, one field per column of cols, posted as
    /// langN for the first and langNx for the second).
    /// </summary>
    public class hdconfig_hdconfigactions_aspx : global::hdconfig_HdConfigActions {
        
        public hdconfig_hdconfigactions_aspx() {
            this.AppRelativeVirtualPath = "~/hdconfig/HdConfigActions.aspx";
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            altertextlanguagesfrm = new HtmlForm();
            altertextlanguagesfrm.ID = "altertextlanguagesfrm";
            altertextlanguagesfrm.Method = "post";
            altertextlanguagesfrm.Attributes["class"] = "frmConfigPopup";
            altertextlanguagesfrm.SetRenderMethodDelegate(RenderTextLanguages);
            Controls.Add(altertextlanguagesfrm);
        }
        
        private void RenderTextLanguages(HtmlTextWriter writer, Control container) {
            writer.Write("\n<select id=\"languages\">");
            foreach (KeyValuePair<int, LS.Models.LanguageModel> language in (Dictionary<int, LS.Models.LanguageModel>)LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.Languages)) {
                if (!language.Value.Enabled) continue;
                writer.Write("<option value=\"");
                writer.Write(language.Key);
                writer.Write("\">");
                writer.Write(HttpUtility.HtmlEncode(language.Value.Name));
                writer.Write("</option>");
            }
            writer.Write("</select>\n");
            foreach (KeyValuePair<int, string[]> language in langdata) {
                writer.Write("<table id=\"item");
                writer.Write(language.Key);
                writer.Write("\" class=\"difflangtables\">\n<tr><td><label>");
                writer.Write(HttpUtility.HtmlEncode(LS.Tr.Do(cols[0])));
                writer.Write(":</label></td><td><input type=\"text\" name=\"lang");
                writer.Write(language.Key);
                writer.Write("\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(language.Value[0]));
                writer.Write("\"/></td></tr>\n<tr><td><label>");
                writer.Write(HttpUtility.HtmlEncode(LS.Tr.Do(cols[1])));
                writer.Write(":</label></td><td><textarea name=\"lang");
                writer.Write(language.Key);
                writer.Write("x\">");
                writer.Write(HttpUtility.HtmlEncode(language.Value[1]));
                writer.Write("</textarea></td></tr>\n</table>\n");
            }
            writer.Write("<input type=\"hidden\" name=\"id\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(Request["id"]));
            writer.Write("\"/>\n<input type=\"hidden\" name=\"type\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(Request["type"]));
            writer.Write("\"/>\n");
        }
    }
}
