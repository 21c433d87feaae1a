/*
 * Render branches on Request["action"]. For savetemplate it parses tabID and template as integers,
 * passes them to LS.Dashboard.SaveTemplate and writes nothing. Any other request renders a
 * four-row table of the base page's user name, date format, language and first weekday.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// ~/usersettings.aspx: saves the layout template the user chose for a dashboard tab (tblDashboardTabs)
    /// (?action=savetemplate&amp;tabID=&amp;template=, posted by the dashboard); otherwise shows the
    /// settings that the code-behind reads.
    /// </summary>
    public class usersettings_aspx : global::usersettings {
        
        public usersettings_aspx() {
            this.AppRelativeVirtualPath = "~/usersettings.aspx";
        }
        
        protected override void Render(HtmlTextWriter writer) {
            if (Request["action"] == "savetemplate") {
                // int.Parse throws on a missing or non-numeric tabID or template, so the save only
                // runs when both are integers.
                LS.Dashboard.SaveTemplate(int.Parse(Request["tabID"]), int.Parse(Request["template"]));
                // Returning here leaves the response body empty for the savetemplate call.
                return;
            }
            writer.Write("<table class=\"configtable\">\n<tr><td>");
            writer.Write(LS.Tr.Do("User"));
            writer.Write(":</td><td>");
            writer.Write(HttpUtility.HtmlEncode(webusername));
            writer.Write("</td></tr>\n<tr><td>");
            writer.Write(LS.Tr.Do("Date format"));
            writer.Write(":</td><td>");
            writer.Write(HttpUtility.HtmlEncode(dateformat));
            writer.Write("</td></tr>\n<tr><td>");
            writer.Write(LS.Tr.Do("Language"));
            writer.Write(":</td><td>");
            writer.Write(language);
            writer.Write("</td></tr>\n<tr><td>");
            writer.Write(LS.Tr.Do("First day of the week"));
            writer.Write(":</td><td>");
            // % 7 keeps the index within DayNames' 0..6, e.g. 7 gives Sunday and 8 Monday. The
            // names come from the invariant culture, so they are English whatever the user's
            // language.
            writer.Write(System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.DayNames[firstdayofweek % 7]);
            writer.Write("</td></tr>\n</table>\n");
        }
    }
}
