/*
 * Writes a print page that calls window.print on load. It first shows a heading from the first
 * assetdata row, then places each child asset with a non-negative posX on a map, then lists every
 * child asset in a table with its user and related users. The data comes from the inherited
 * assetdata, childassets and relationoffset members. Values from the rows are HTML-encoded;
 * translated labels are not.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// ~/PrintPreview.aspx?type=location&amp;AssetID=: the location (name, description, last seen)
    /// with its assets placed at their positions on the map (shifted by relationoffset), each with
    /// its icon, user and related users, and the same assets as a list to print.
    /// </summary>
    public class printpreview_aspx : global::PrintPreview {
        
        public printpreview_aspx() {
            this.AppRelativeVirtualPath = "~/PrintPreview.aspx";
        }
        
        protected override void Render(HtmlTextWriter writer) {
            writer.Write("<!DOCTYPE html>\n<html>\n<head><title>");
            writer.Write(LS.Tr.Do("Print preview"));
            writer.Write("</title></head>\n<body onload=\"window.print();\">\n");
            // When assetdata is empty, the heading block is left out, but the map and table are
            // still written.
            if (assetdata.Rows.Count > 0) {
                writer.Write("<h1>");
                writer.Write(HttpUtility.HtmlEncode(assetdata.Rows[0]["AssetName"]));
                writer.Write("</h1>\n<p>");
                writer.Write(HttpUtility.HtmlEncode(assetdata.Rows[0]["Description"]));
                writer.Write("</p>\n<p>");
                writer.Write(LS.Tr.Do("Last seen"));
                writer.Write(": ");
                // A null LastSeen leaves the text after the colon blank; otherwise the date is
                // formatted with the current user's DateFormatTime pattern.
                if (assetdata.Rows[0]["LastSeen"] != System.DBNull.Value) writer.Write(HttpUtility.HtmlEncode(((System.DateTime)assetdata.Rows[0]["LastSeen"]).ToString(LS.User.Current().DateFormatTime)));
                writer.Write("</p>\n");
            }
            // relationoffset must hold two integers joined by ';', or int.Parse or the index below
            // throws. With "10;-5", an asset at posX 100 and posY 50 lands at left 110px, top
            // 45px.
            string[] offset = relationoffset.Split(';');
            writer.Write("<div id=\"locationmap\" style=\"position: relative;\">\n");
            foreach (DataRow row in childassets.Rows) {
                // Assets with no position or a negative posX are left off the map but still listed
                // in the table below.
                if (row["posX"] == System.DBNull.Value || (int)row["posX"] < 0) continue;
                writer.Write("<div class=\"positionedasset\" style=\"position: absolute; left: ");
                writer.Write((int)row["posX"] + int.Parse(offset[0]));
                writer.Write("px; top: ");
                writer.Write((int)row["posY"] + int.Parse(offset[1]));
                writer.Write("px;\"><img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/");
                writer.Write(HttpUtility.HtmlEncode(row["Icon"]));
                writer.Write("\" width=\"16\" height=\"16\" alt=\"\"/> ");
                writer.Write(HttpUtility.HtmlEncode(row["AssetName"]));
                writer.Write("</div>\n");
            }
            writer.Write("</div>\n<table class=\"printtable\">\n<tr><th>");
            writer.Write(LS.Tr.Do("Asset"));
            writer.Write("</th><th>");
            writer.Write(LS.Tr.Do("User"));
            writer.Write("</th><th>");
            writer.Write(LS.Tr.Do("Related users"));
            writer.Write("</th></tr>\n");
            foreach (DataRow row in childassets.Rows) {
                writer.Write("<tr><td><img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/");
                writer.Write(HttpUtility.HtmlEncode(row["Icon"]));
                writer.Write("\" width=\"16\" height=\"16\" alt=\"\"/> ");
                writer.Write(HttpUtility.HtmlEncode(row["AssetName"]));
                writer.Write("</td><td>");
                // A null Username converts to an empty string, so only rows with a user name show
                // the display name.
                if (row["Username"].ToString() != "") writer.Write(HttpUtility.HtmlEncode(row["Displayname"]));
                writer.Write("</td><td>");
                // Each row's relations column holds a DataTable, and each related user's display
                // name goes on its own line.
                foreach (DataRow relation in ((DataTable)row["relations"]).Rows) {
                    writer.Write(HttpUtility.HtmlEncode(relation["Displayname"]));
                    writer.Write("<br/>");
                }
                writer.Write("</td></tr>\n");
            }
            writer.Write("</table>\n</body>\n</html>\n");
        }
    }
}
