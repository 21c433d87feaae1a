/*
 * Everything is read from the first row of dsuser and from the editing and existsInDatabase flags.
 * editing switches each detail between text and a named input, swaps Edit for Save/Cancel and adds
 * per-row relation inputs and the add-relation form. dsrelations drives the relation rows, while
 * dsassets and dsrelationtypes are only read to fill the add form's two selects. One URL query
 * built from the user's name and domain serves both the Edit and Cancel links.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    
    
    /// <summary>
    /// The MainContent body of ~/user.aspx (the render method the compiled class's
    /// __BuildControlContent2 names): the user's picture and details, the Edit/Save/Delete links
    /// that the head script handles and the table of the assets related to the user. In edit mode
    /// the details are inputs of the master's form and each relation row carries relAssetID,
    /// relType, relDate and relComment, which the script posts to UserActions.aspx?action=saveuser.
    /// </summary>
    public partial class user_aspx {
        
        /// <summary>
        /// The names set the row order, the labels' translation keys and the input names. Each must
        /// be a column of dsuser, since u[f] reads it. The picture cell's rowspan is derived from
        /// their count.
        /// </summary>
        private static readonly string[] userFields = new string[] {
                "Displayname", "Description", "email", "Telephone", "Mobile", "Fax", "Company", "Department", "Street", "Zip", "City"};
        
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Only the first row is read; an empty dsuser makes Rows[0] throw, so a user row is a
            // precondition of this render.
            DataRow u = dsuser.Rows[0];
            // Both parts are URL-encoded once and reused by the Edit and Cancel links, e.g. a
            // username "sales team" becomes username=sales+team.
            string query = "username=" + HttpUtility.UrlEncode(u["username"].ToString()) + "&userdomain=" + HttpUtility.UrlEncode(u["userdomain"].ToString());
            @__w.Write("\n    <div class=\"configbar\">");
            @__w.Write(HttpUtility.HtmlEncode(u["Displayname"].ToString() != "" ? u["Displayname"].ToString() : u["userdomain"] + "\\" + u["username"]));
            @__w.Write("</div>\n    <table id=\"userDetails\" border=\"0\" cellpadding=\"2\" cellspacing=\"0\">\n        <tr>\n            <td valign=\"top\" rowspan=\"");
            // 11 fields + 2 (the User row and the links row) = 13, so the picture cell spans the
            // whole details table.
            @__w.Write(userFields.Length + 2);
            @__w.Write("\"><img id=\"userPicture\" width=\"100\" height=\"100\" src=\"Thumbnail.aspx?user=");
            @__w.Write(HttpUtility.UrlEncode(u["username"].ToString()));
            @__w.Write("&amp;domain=");
            @__w.Write(HttpUtility.UrlEncode(u["userdomain"].ToString()));
            @__w.Write("&amp;size=100\" alt=\"\"/>");
            if (editing) {
                @__w.Write("<br/><a href=\"#\" id=\"previewPicture\">");
                @__w.Write(LS.Tr.Do("Preview"));
                @__w.Write("</a> <a href=\"#\" id=\"restorePicture\" class=\"customdefaultimg\">");
                @__w.Write(LS.Tr.Do("Restore"));
                @__w.Write("</a>");
            }
            @__w.Write("</td>\n            <td class=\"lef\">");
            @__w.Write(LS.Tr.Do("User"));
            @__w.Write(":</td><td>");
            @__w.Write(HttpUtility.HtmlEncode(u["userdomain"] + "\\" + u["username"]));
            @__w.Write("</td>\n        </tr>\n");
            foreach (string f in userFields) {
                @__w.Write("        <tr><td class=\"lef\">");
                @__w.Write(LS.Tr.Do(f));
                @__w.Write(":</td><td>");
                if (editing) {
                    @__w.Write("<input type=\"text\" name=\"");
                    // Input names equal the dsuser column names, so the posted values come back
                    // under the same names the page reads them from.
                    @__w.Write(f);
                    @__w.Write("\" value=\"");
                    @__w.Write(HttpUtility.HtmlEncode(u[f].ToString()));
                    @__w.Write("\"/>");
                }
                else {
                    @__w.Write(HttpUtility.HtmlEncode(u[f].ToString()));
                }
                @__w.Write("</td></tr>\n");
            }
            @__w.Write("        <tr><td colspan=\"2\">");
            if (editing) {
                @__w.Write("<a class=\"btn\" href=\"#\" id=\"saveuser\">");
                @__w.Write(LS.Tr.Do("Save"));
                @__w.Write("</a> <a class=\"btn\" href=\"user.aspx?");
                // HtmlAttributeEncode turns the query's & into &amp; inside the href; the browser
                // decodes it back when following the link.
                @__w.Write(HttpUtility.HtmlAttributeEncode(query));
                @__w.Write("\">");
                @__w.Write(LS.Tr.Do("Cancel"));
                @__w.Write("</a>");
            }
            else {
                @__w.Write("<a class=\"btn\" href=\"user.aspx?");
                @__w.Write(HttpUtility.HtmlAttributeEncode(query));
                @__w.Write("&amp;edit=1\" id=\"edituser\">");
                @__w.Write(LS.Tr.Do("Edit"));
                @__w.Write("</a>");
            }
            // Delete appears in both modes, but only when existsInDatabase is true.
            if (existsInDatabase) {
                @__w.Write(" <a class=\"btn\" href=\"#\" id=\"deleteuser\">");
                @__w.Write(LS.Tr.Do("Delete"));
                @__w.Write("</a>");
            }
            @__w.Write("</td></tr>\n    </table>\n    <div class=\"configbar\">");
            @__w.Write(LS.Tr.Do("Asset relations"));
            @__w.Write("</div>\n    <table id=\"assetUserRelations\" border=\"0\" cellpadding=\"2\" cellspacing=\"0\">\n        <thead><tr><th></th><th>");
            @__w.Write(LS.Tr.Do("Asset"));
            @__w.Write("</th><th>");
            @__w.Write(LS.Tr.Do("Relation"));
            @__w.Write("</th><th>");
            @__w.Write(LS.Tr.Do("Date"));
            @__w.Write("</th><th>");
            @__w.Write(LS.Tr.Do("Comment"));
            @__w.Write("</th>");
            // The extra header cell matches the Delete-link cell that each row gets only in edit
            // mode, so header and rows keep the same column count.
            if (editing) {
                @__w.Write("<th></th>");
            }
            @__w.Write("</tr></thead>\n        <tbody>\n");
            foreach (DataRow r in dsrelations.Rows) {
                // A null StartDate gives an empty string; otherwise the date uses the current
                // user's DateFormat. The same text fills both the read-only cell and the edit
                // input.
                string date = r["StartDate"] == DBNull.Value ? "" : ((DateTime)r["StartDate"]).ToString(LS.User.Current().DateFormat);
                @__w.Write("        <tr><td><img src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/");
                @__w.Write(HttpUtility.HtmlAttributeEncode(r["icon"].ToString()));
                @__w.Write("\"/></td><td class=\"lef\"><a class=\"popup\" rel=\"");
                @__w.Write(r["AssetID"]);
                @__w.Write("\" href=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("asset.aspx?assetid=");
                @__w.Write(r["AssetID"]);
                @__w.Write("\">");
                @__w.Write(HttpUtility.HtmlEncode(r["AssetName"].ToString()));
                @__w.Write("</a>");
                if (editing) {
                    // Each row in edit mode writes exactly one relAssetID, relType, relDate and
                    // relComment, so the four posted lists line up by row position.
                    @__w.Write("<input type=\"hidden\" name=\"relAssetID\" value=\"");
                    @__w.Write(r["AssetID"]);
                    @__w.Write("\"/><input type=\"hidden\" name=\"relType\" value=\"");
                    @__w.Write(r["Type"]);
                    @__w.Write("\"/>");
                }
                @__w.Write("</td><td>");
                @__w.Write(HttpUtility.HtmlEncode(r["ReverseName"].ToString()));
                if (editing) {
                    // The visible reldate input holds the formatted date. The datepicker input
                    // beside it has no name, so the browser does not post it.
                    @__w.Write("</td><td class=\"reldatecell\"><input type=\"text\" class=\"reldate\" name=\"relDate\" value=\"");
                    @__w.Write(HttpUtility.HtmlAttributeEncode(date));
                    @__w.Write("\"/><input type=\"text\" class=\"datepicker\" style=\"display: none;\"/></td><td><input type=\"text\" class=\"changeComment\" name=\"relComment\" value=\"");
                    @__w.Write(HttpUtility.HtmlAttributeEncode(r["Comments"].ToString()));
                    @__w.Write("\"/></td><td><a href=\"#\" class=\"deleterelation\">");
                    @__w.Write(LS.Tr.Do("Delete"));
                    @__w.Write("</a>");
                }
                else {
                    @__w.Write("</td><td>");
                    @__w.Write(HttpUtility.HtmlEncode(date));
                    @__w.Write("</td><td>");
                    @__w.Write(HttpUtility.HtmlEncode(r["Comments"].ToString()));
                }
                @__w.Write("</td></tr>\n");
            }
            @__w.Write("        </tbody>\n    </table>\n");
            if (editing) {
                // The form is written only in edit mode; its first option has an empty value, so
                // no asset is preselected.
                @__w.Write("    <div id=\"addUserRelationForm\"><select id=\"addUserRelationAssetSelect\"><option value=\"\"></option>");
                foreach (DataRow a in dsassets.Rows) {
                    @__w.Write("<option value=\"");
                    @__w.Write(a["AssetID"]);
                    @__w.Write("\" data-icon=\"");
                    // Each option carries its asset's icon as data-icon, next to the AssetID that
                    // is the option value.
                    @__w.Write(HttpUtility.HtmlAttributeEncode(a["icon"].ToString()));
                    @__w.Write("\">");
                    @__w.Write(HttpUtility.HtmlEncode(a["AssetName"].ToString()));
                    @__w.Write("</option>");
                }
                @__w.Write("</select> <select id=\"addUserRelationType\">");
                foreach (DataRow t in dsrelationtypes.Rows) {
                    @__w.Write("<option value=\"");
                    // The relation type's id is the value and its ReverseName the text, the same
                    // name the relation table's Relation column shows.
                    @__w.Write(t["RelationTypeID"]);
                    @__w.Write("\">");
                    @__w.Write(HttpUtility.HtmlEncode(t["ReverseName"].ToString()));
                    @__w.Write("</option>");
                }
                @__w.Write("</select><input type=\"hidden\" id=\"addUserRelationHiddenAssetIcon\" value=\"\"/> <a class=\"btn\" href=\"#\" id=\"addUserRelation\">");
                @__w.Write(LS.Tr.Do("Add relation"));
                @__w.Write("</a></div>\n");
            }
        }
    }
}
