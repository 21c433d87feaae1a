/*
 * Writes the HTML for the form that adds an SLA to a caller-supplied writer. Static markup blocks
 * alternate with inline loops that fill number drop-downs and with three database queries. The
 * drop-downs are two days/hours/minutes sets, named with suffixes 1 and 2. The queries list ticket
 * types, priorities and sources, each shown as a column of labelled checkboxes. Output order is
 * fixed by the order of the writes: each literal block opens or closes elements that the
 * neighbouring loop fills. Moving a write therefore breaks the nesting of the HTML.
 */
namespace ASP {
    using System.Data;
    using System.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using LS;
    using LS.Controllers;
    using LS.Enums;
    
    
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : global::configuration_HelpdeskSetup_HelpdeskSetupActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Renders the form section straight into the writer `__w` as one pass, top to bottom,
        /// without building controls. `parameterContainer` is not read here. Each query runs during
        /// rendering, so every render hits the database three times.
        /// </summary>
        private void __Renderaddslafrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 130 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes a fixed block of markup held in the page's resource data, given by offset and
            // length. The day options from the next loop land after this block. The `</select>`
            // that closes them is written after the loop.
            this.WriteUTF8ResourceString(__w, 59792, 733, true);
            
            #line default
            #line hidden
            
            #line 133 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Fills the first days list with 1 through 30: the bound `i < 31` gives 30 options. No
            // option here is marked selected.
            for (int i = 1; i < 31; i++) {
                
                #line default
                #line hidden
                
                #line 134 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The leading newline and indent only format the output source. Browsers ignore
                // that whitespace between options.
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 135 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The option's value and its visible text are both `i`. Whatever number the user
                // sees is exactly what the form posts.
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 135 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\">");
                
                #line default
                #line hidden
                
                #line 135 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 135 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 136 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 137 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes the days list, then opens `hours1`. The hours loop must follow directly, or
            // its options would fall outside the select.
            __w.Write("\n                </select>\n                <span style=\"float: left;\">days </sp" +
                    "an>\n                <select id=\"hours1\" name=\"hours1\">\n                    ");
            
            #line default
            #line hidden
            
            #line 140 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Hours run 0 through 23, 24 options, so a full day is chosen with the days list, not
            // with 24 hours.
            for (int i = 0; i < 24; i++) {
                
                #line default
                #line hidden
                
                #line 141 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" ");
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Only the option whose value is 1 gets `selected`, so `hours1` starts at 1. For
                // example, on the pass where `i` is 1 the tag reads `<option value="1"
                // selected="selected">`. Every other pass writes just `<option value="i" >`.
                if ((i == 1)) {
                    
                    #line default
                    #line hidden
                    
                    #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                    __w.Write("selected=\"selected\"");
                    
                    #line default
                    #line hidden
                    
                    #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                }
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Closes the option's start tag on both branches. With or without the selected
                // attribute the tag stays well formed.
                __w.Write(">");
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 142 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 143 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 144 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes `hours1` and opens `minutes1`. Nothing sits between the opening tag and the
            // loop below, so with no selected option the first option, 0, is what the browser
            // shows.
            __w.Write("\n                </select>\n                <span style=\"float: left;\">hours" +
                    " </span>\n                <select id=\"minutes1\" name=\"minutes1\">\n                " +
                    "    ");
            
            #line default
            #line hidden
            
            #line 147 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Minutes run 0 through 59, 60 options, mirroring the hours list. No option is
            // preselected, so `minutes1` starts at 0.
            for (int i = 0; i < 60; i++) {
                
                #line default
                #line hidden
                
                #line 148 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 149 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // As with the other lists, the value equals the displayed number. The posted
                // minutes are the raw integer with no padding.
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 149 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\">");
                
                #line default
                #line hidden
                
                #line 149 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(i);
                
                #line default
                #line hidden
                
                #line 149 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 150 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 151 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the next fixed block of markup, which comes between the first time set and
            // the second days list. The second days options are written right after it.
            this.WriteUTF8ResourceString(__w, 60525, 389, true);
            
            #line default
            #line hidden
            
            #line 160 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // The second days list starts at 2, not 1: `j` runs 2 through 30, giving 29 options.
            // No option is marked selected in this loop.
            for (int j = 2; j < 31; j++) {
                
                #line default
                #line hidden
                
                #line 161 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 162 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Value and text are again the same number. For example, `j` = 2 produces `<option
                // value="2">2</option>`.
                __w.Write(j);
                
                #line default
                #line hidden
                
                #line 162 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\">");
                
                #line default
                #line hidden
                
                #line 162 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(j);
                
                #line default
                #line hidden
                
                #line 162 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 163 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 164 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes the second days list and opens `hours2`. The ids and names use suffix 2, so
            // they never collide with the first set's `hours1` and `minutes1`.
            __w.Write("\n                </select>\n                <span style=\"float: left;\">days </sp" +
                    "an>\n                <select id=\"hours2\" name=\"hours2\">\n                    ");
            
            #line default
            #line hidden
            
            #line 167 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Hours 0 through 23 again, but unlike `hours1` no option carries `selected`. `hours2`
            // therefore starts on its first option, 0.
            for (int k = 0; k < 24; k++) {
                
                #line default
                #line hidden
                
                #line 168 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 169 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Writes the hour as both value and label, as in every other number list here.
                __w.Write(k);
                
                #line default
                #line hidden
                
                #line 169 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\">");
                
                #line default
                #line hidden
                
                #line 169 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(k);
                
                #line default
                #line hidden
                
                #line 169 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 170 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 171 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes `hours2` and opens `minutes2`. The loop below must come next so its options
            // sit inside this select.
            __w.Write("\n                </select>\n                <span style=\"float: left;\">hours" +
                    " </span>\n                <select id=\"minutes2\" name=\"minutes2\">\n            " +
                    "        ");
            
            #line default
            #line hidden
            
            #line 174 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Minutes 0 through 59, with none preselected, so `minutes2` starts at 0.
            for (int l = 0; l < 60; l++) {
                
                #line default
                #line hidden
                
                #line 175 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                        <option value=\"");
                
                #line default
                #line hidden
                
                #line 176 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The value written is the integer `l` itself. The posted minute equals the shown
                // label.
                __w.Write(l);
                
                #line default
                #line hidden
                
                #line 176 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\">");
                
                #line default
                #line hidden
                
                #line 176 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(l);
                
                #line default
                #line hidden
                
                #line 176 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</option>\n                    ");
                
                #line default
                #line hidden
                
                #line 177 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 178 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block after the second time set. The ticket type table is written
            // after the query below.
            this.WriteUTF8ResourceString(__w, 60914, 445, true);
            
            #line default
            #line hidden
            
            #line 185 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            
            // Loads every ticket type's id, name and icon, sorted by name, so the checkboxes
            // appear alphabetically. The query takes no parameters and depends on no form input.
            DataTable dt = LS.DB.ExecuteDataset("SELECT tickettypeid, typename, icon FROM htbltickettypes ORDER BY typename");
            
            
            #line default
            #line hidden
            
            #line 186 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block that comes before the ticket type rows. The loop's `<tr>`
            // rows are added after it.
            this.WriteUTF8ResourceString(__w, 61359, 510, true);
            
            #line default
            #line hidden
            
            #line 194 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // One table row per ticket type. If the table has no rows, nothing is written here,
            // and only the surrounding markup and the closing `</table>` appear.
            foreach (System.Data.DataRow row in dt.Rows) {
                
                #line default
                #line hidden
                
                #line 195 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Every checkbox id is the prefix `slatype` followed by the type id. For example,
                // type 4 yields `id="slatype4"`, which the label's `for` attribute below must
                // match exactly.
                __w.Write("\n                                <tr>\n                                    <td><input type" +
                        "=\"checkbox\" id=\"slatype");
                
                #line default
                #line hidden
                
                #line 197 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The id is written twice: once inside the element id with its prefix, and once
                // bare in `data-id`. That lets script read the plain id without removing the
                // prefix. The shared `slatype` class marks all boxes in this group.
                __w.Write(row["tickettypeid"]);
                
                #line default
                #line hidden
                
                #line 197 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" class=\"slatype\" data-id=\"");
                
                #line default
                #line hidden
                
                #line 197 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(row["tickettypeid"]);
                
                #line default
                #line hidden
                
                #line 197 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\"/></td>\n                                    <td><label title=\"");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The type name is HTML-encoded before going into the `title` attribute. Quotes or
                // angle brackets in a name therefore cannot end the attribute.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["typename"]));
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" for=\"slatype");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // This builds the label's `for` from the same id as the checkbox. Clicking the
                // label toggles the box, because `slatype` plus the id matches the checkbox id
                // written above.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["tickettypeid"]));
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" style=\"color: ");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The label's text colour is read through `CacheController.GetItemFromCache`,
                // keyed by the ticket type id converted to a string. The result is HTML-encoded
                // before it goes into the inline style.
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketTypeColor, LS.Enums.TranslationAttribute.Color, row["tickettypeid"].ToString())));
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("; margin-top: 2px;\"><img alt=\"\" src=\"");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // `PathPrefix()` is written before the fixed `helpdesk/icons/` folder. The icon
                // file name from the row is appended after them.
                __w.Write(LS.General.PathPrefix());
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("helpdesk/icons/");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The icon file name comes from the row and is encoded, so the `src` attribute
                // stays intact whatever characters the stored name has.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["icon"]));
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" width=\"16\" height=\"16\" align=\"absbottom\"/> ");
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Writes the encoded type name a second time, this time as visible label text
                // after the icon. The earlier copy only fills the tooltip.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["typename"]));
                
                #line default
                #line hidden
                
                #line 198 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</label></td>\n                                </tr>   \n                            ");
                
                #line default
                #line hidden
                
                #line 200 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 201 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes the ticket type table and its list, then opens the next `dl`, which the
            // priority section fills.
            __w.Write("\n                        </table>\n                    </dd>\n                <" +
                    "/dl>\n                <dl style=\"*width: 100%;\">\n                    ");
            
            #line default
            #line hidden
            
            #line 205 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            
            // Loads priorities sorted by `sortorder`, not by name. The checkboxes follow the
            // configured priority order instead of alphabetical order.
            DataTable priorityTable = LS.DB.ExecuteDataset("SELECT priority, name, color FROM htblpriorities ORDER BY sortorder");
            
            
            #line default
            #line hidden
            
            #line 206 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block that comes before the priority rows.
            this.WriteUTF8ResourceString(__w, 61869, 527, true);
            
            #line default
            #line hidden
            
            #line 218 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // One row per priority. If the table is empty, the section renders with no checkboxes.
            foreach (System.Data.DataRow row in priorityTable.Rows) {
                
                #line default
                #line hidden
                
                #line 219 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                                <tr>\n                                    <td><inp" +
                        "ut type=\"checkbox\" id=\"slaprio");
                
                #line default
                #line hidden
                
                #line 221 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // This uses the same pattern as the ticket types, with the `slaprio` prefix.
                // Priority 2, for example, gives `id="slaprio2"`, `data-id="2"`, and a label
                // `for="slaprio2"`.
                __w.Write(row["priority"]);
                
                #line default
                #line hidden
                
                #line 221 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" class=\"slaprio\" data-id=\"");
                
                #line default
                #line hidden
                
                #line 221 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(row["priority"]);
                
                #line default
                #line hidden
                
                #line 221 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\"/></td>\n                                    <td><label for=\"slaprio");
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(row["priority"]);
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" style=\"color: ");
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The colour comes straight from the priority row, not from the cache as with
                // ticket types. It is encoded before going into the style attribute.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["color"]));
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("; margin-top: 2px;\">");
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Shows the encoded priority name as the label text. Priority labels have no icon
                // and no title attribute.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                
                #line default
                #line hidden
                
                #line 222 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</label></td>\n                                </tr>   \n                            " +
                        "");
                
                #line default
                #line hidden
                
                #line 224 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 225 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Closes the priority table and opens the `dl` for the source list.
            __w.Write("\n                        </table>\n                    </dd>\n                <" +
                    "/dl>\n                <dl style=\"width: 100%;\">\n                    ");
            
            #line default
            #line hidden
            
            #line 229 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            
            // Loads all sources sorted by name, with the same id, name and icon shape the ticket
            // type query uses.
            DataTable sourceTable = LS.DB.ExecuteDataset("SELECT sourceid, name, icon FROM htblsource ORDER BY name");
            
            
            #line default
            #line hidden
            
            #line 230 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block that comes before the source rows.
            this.WriteUTF8ResourceString(__w, 62396, 514, true);
            
            #line default
            #line hidden
            
            #line 244 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // One row per source. A source table with no rows leaves the list empty.
            foreach (System.Data.DataRow row in sourceTable.Rows) {
                
                #line default
                #line hidden
                
                #line 245 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\n                                <tr>\n                                    <td><inp" +
                        "ut type=\"checkbox\" id=\"slasource");
                
                #line default
                #line hidden
                
                #line 247 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // The `slasource` prefix plus the source id forms the checkbox id. The label's
                // `for` below uses the same id, and `data-id` carries the bare id.
                __w.Write(row["sourceid"]);
                
                #line default
                #line hidden
                
                #line 247 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" class=\"slasource\" data-id=\"");
                
                #line default
                #line hidden
                
                #line 247 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(row["sourceid"]);
                
                #line default
                #line hidden
                
                #line 247 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\"/></td>\n                                    <td><label for=\"slasource");
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(row["sourceid"]);
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("\" style=\"margin-top: 2px;\"><img align=\"absbottom\" alt=\"\" src=\"");
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Source icons resolve under the same `PathPrefix()` plus `helpdesk/icons/` path
                // as the ticket type icons.
                __w.Write(LS.General.PathPrefix());
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("helpdesk/icons/");
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Encodes the icon file name from the row before writing it into `src`.
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["icon"]));
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                // Puts a non-breaking space between icon and name so the two never wrap apart.
                // Ticket type labels use an ordinary space instead.
                __w.Write("\" width=\"16\" height=\"16\"/>&nbsp;");
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write(System.Web.HttpUtility.HtmlEncode(row["name"]));
                
                #line default
                #line hidden
                
                #line 248 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
                __w.Write("</label></td>\n                                </tr>   \n                            " +
                        "");
                
                #line default
                #line hidden
                
                #line 250 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            }
            
            #line default
            #line hidden
            
            #line 251 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block after the source table. It is followed by the first of three
            // inserts of `PathPrefix()`.
            this.WriteUTF8ResourceString(__w, 62910, 397, true);
            
            #line default
            #line hidden
            
            #line 258 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Inserts the application path prefix into the surrounding fixed markup, so any path
            // the markup continues from resolves from the right root.
            __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 258 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the next fixed block. Its end is followed by the second path prefix insert.
            this.WriteUTF8ResourceString(__w, 63307, 585, true);
            
            #line default
            #line hidden
            
            #line 272 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Inserts the path prefix a second time, between two fixed blocks.
            __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 272 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the fixed block that leads up to the third path prefix insert.
            this.WriteUTF8ResourceString(__w, 63892, 588, true);
            
            #line default
            #line hidden
            
            #line 286 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Inserts the path prefix a third and last time, between two fixed blocks.
            __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 286 "..\..\configuration\HelpdeskSetup\HelpdeskSetupActions.aspx"
            // Writes the closing fixed block, the last output of this section, after which the
            // method returns. Later markup must be written by the caller, not by this method.
            this.WriteUTF8ResourceString(__w, 64480, 979, true);
            
            #line default
            #line hidden
        }
    }
}
