/*
 * Answers each request to the license actions page with one HTML fragment, chosen by the request's
 * action value: a license's info form, its software, document, order or server tables, or an add
 * form, for software, operating system and SQL licenses. The single render method sets no-cache
 * headers, runs at most one branch of an if/else chain on action, and writes literal markup,
 * stored text blocks, per-user date settings and HtmlEncoded database values to the writer. Table
 * branches read their rows from Dtresults, while the addos and getsqlorders branches also query
 * the database themselves using the id value. Forms come from children of parameterContainer,
 * taken by fixed index. Literal and expression output sits between BeginRenderTracing and
 * EndRenderTracing pairs, child controls render between pairs, and the pairs must stay balanced on
 * every path.
 */
#define DEBUG
#pragma warning disable 1591

namespace ASP {
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class software_licenses_licenseactions_aspx : configuration_LicenseTracking_LicenseActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the whole response body through __w. Control runs through the cache-header step,
        /// then at most one branch of the action chain, then the closing EndRenderTracing; if no
        /// branch matches, only the headers take effect and nothing is written. The tracing calls
        /// strictly alternate: each branch starts with an End that closes the segment opened before
        /// the chain, and ends with a Begin that the final End closes. Any new output therefore
        /// belongs inside a Begin/End pair, and a child control must render only between an End and
        /// the next Begin, as the existing RenderControl calls do.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            // Opens the tracing segment that spans the cache-header statements and all the action
            // tests. It is closed by the first EndRenderTracing of the branch that runs, or by the
            // final EndRenderTracing just before the method returns when no branch matches.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 339, 194, false });

        // The three cache settings run before any branch writes, because ASP.NET refuses header
        // changes once the response has been flushed to the client. Together they make browsers
        // and proxies fetch every fragment anew. Expires counts minutes, so -1 marks the response
        // as already expired. A table reloaded after an add or a delete, say ?action=getdocs&id=5,
        // then shows the current rows instead of a cached copy of the old ones.
        Response.CacheControl = "no-cache"; 
        Response.AddHeader("Pragma", "no-cache"); 
        Response.Expires = -1;

// Each test reads Request[...], which looks the key up in the query string, then in form fields,
// cookies and server variables, so action and id may come from a URL or from a posted form.
// Matching uses case-sensitive ordinal string ==, so action=GetInfo matches nothing, and the first
// true test wins. This branch skips post-backs and needs a non-empty id. An empty id writes
// nothing at all, because no later branch accepts getinfo. A missing id is null, passes the != ""
// test, and reaches int.Parse below.
if (Request["action"] == "getinfo" && !IsPostBack && Request["id"] != "") { 
// Closes the segment opened before the chain, so the literal script text that follows gets a
// segment of its own.
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 533, 115, true });
// The datepicker call only touches elements of class datepicker inside #frmlicense, so date fields
// elsewhere on the host page keep their own settings. The user's date format and first day of week
// are written unencoded between single quotes in the option object. These two per-user values
// therefore decide how the fields parse and show dates.
__w.Write("\n<script type=\"text/javascript\">\n\n    //set datepickers\n    $(\"#frmlicense .datepicker\").datepicker({ dateFormat: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 648, 36, false });
__w.Write(LS.User.Current().JDateFormat);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 684, 14, true });
__w.Write("', firstDay: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 698, 39, false });
__w.Write(LS.User.Current().Firstdayofweek);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 737, 2095, true });
// Writes a stored text block picked by its numeric arguments. The next writes are a path prefix
// and a relative page URL, so this block ends exactly where a URL value starts. Any change to the
// markup around that URL must keep that boundary intact.
WriteUTF8ResourceString(__w, 24477, 2095, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 2832, 26, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 2858, 56, true });
// The URL points back to this page with action=getinfo and the same id. Built with the path
// prefix, it resolves from the site root rather than from the host page's folder.
__w.Write("Software/licenses/LicenseActions.aspx?action=getinfo&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 2914, 30, false });
// int.Parse converts the id text before it is written, so only a plain integer reaches the URL.
// id=0042 is written as 42, id=abc throws FormatException, 2147483648 throws OverflowException,
// and a missing id throws ArgumentNullException. Each of these stops the render part way, after
// the headers and the earlier output have been written.
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 2944, 789, true });
WriteUTF8ResourceString(__w, 26572, 789, true);
__PageInspector_EndRenderTracing(new object[] { __w });
// Child control 0 of parameterContainer is the form this branch shows. The index must match that
// control's position among the container's children. Indices 0 to 8 are each used by exactly one
// branch in this method, so inserting or reordering a child shifts which form every later action
// shows.
parameterContainer.Controls[0].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 7039, 3, true });
__w.Write("\n\n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
// Opens a tracing segment that no code inside the branch closes. It stays open until the
// EndRenderTracing just before the method returns, because nothing else runs after a branch ends.
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 7042, 79, false });
}
else if (Request["action"] == "getsoftware" && Request["id"] != "") { 
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 7121, 1185, true });
WriteUTF8ResourceString(__w, 27361, 1185, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8306, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8331, 60, true });
// The add link calls this same page with action=addsoftware and the current id. The addsoftware
// branch then writes that id into its form, tying new software rows to the license whose table is
// shown.
__w.Write("Software/licenses/LicenseActions.aspx?action=addsoftware&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8391, 30, false });
// The id passes through int.Parse again here. It was already tested against "" but not checked as
// a number, so a non-numeric id throws here, after the stored block and the link start have been
// written.
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8421, 95, true });
__w.Write("\" title=\"Add software\" class=\"AddForm btn\" rel=\"editsoftware\"><img width=\"10\" height=\"10\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8516, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8541, 125, true });
__w.Write("images/plus.png\" style=\"padding-top:2px\"/>&nbsp;Add software</a>\n   <img class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8666, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 8691, 1006, true });
WriteUTF8ResourceString(__w, 28546, 1006, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9697, 43, false });
                 // Rows come from Dtresults, which this method reads but never fills, so it must
                 // already hold the software rows when this action renders. A null table throws
                 // NullReferenceException at this point. Each row yields one tr with the software
                 // name, its LicenseSubID and its version. With zero rows, only the surrounding
                 // markup and the trailing dummy row are written.
                 foreach (DataRow s in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9740, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9806, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9831, 95, true });
// Each cell's axis value repeats the Dtresults column it shows (softwareName, LicenseSubID,
// softwareVersion), so the markup names follow the data columns read below. Renaming a column
// means changing both the attribute and the indexer.
__w.Write("images/software.png\" width=\"16\" height=\"16\"/></td>\n                    <td axis=\"softwareName\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9926, 23, false });
// HtmlEncode turns markup characters in stored values into entities, so a name such as Tools <x64>
// shows as text instead of opening a tag. It does the same for LicenseSubID and softwareVersion
// below.
__w.Write(HttpUtility.HtmlEncode(s["softwareName"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 9949, 64, true });
__w.Write("</td>\n                    <td axis=\"LicenseSubID\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10013, 23, false });
// LicenseSubID goes into a cell of class dummy. It is the only place in the row where the record's
// id appears, because the delete link that follows carries none.
__w.Write(HttpUtility.HtmlEncode(s["LicenseSubID"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10036, 53, true });
__w.Write("</td>\n                    <td axis=\"softwareVersion\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10089, 26, false });
__w.Write(HttpUtility.HtmlEncode(s["softwareVersion"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10115, 131, true });
// The delete link has href="#" and rel="delsoftware" and holds no id or URL. Whatever acts on it
// can only identify the record through the row's cells, such as the LicenseSubID cell above.
__w.Write("</td>\n                     <td style=\"text-align: center;\"><a href=\"#\" rel=\"delsoftware\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10246, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10271, 73, true });
__w.Write("images/delete16.png\" /></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10344, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10350, 91, true });
// After the data rows, a single tr of class dummy follows with the same icon and delete-icon
// layout. It carries no Dtresults values and is written even when the loop wrote no rows.
__w.Write("\n                <tr class=\"dummy\">\n                    <td style=\"width: 16px;\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10441, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10466, 387, true });
// The stored block between the two path prefixes fills the dummy row's middle cells and opens its
// delete link. The next write finishes that link with the delete icon and closes the table body
// and table.
WriteUTF8ResourceString(__w, 29552, 387, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10853, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 10878, 124, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n\n            </tbody>\n        </table>\n\n     \n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 11002, 75, false });
}
else if (Request["action"] == "getdocs" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 11077, 3121, true });
WriteUTF8ResourceString(__w, 29939, 3121, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14198, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14223, 55, true });
// The add-document link targets action=adddoc with this id. Unlike the software and order add
// links, it has class btn without AddForm and carries its own element id, addocd.
__w.Write("Software/licenses/LicenseActions.aspx?action=adddoc&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14278, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14308, 68, true });
__w.Write("\" id=\"addocd\" title=\"add doc\" class=\"btn\" rel=\"docstable\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14376, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 14401, 619, true });
WriteUTF8ResourceString(__w, 33060, 619, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15020, 43, false });
                 foreach (DataRow doc in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15063, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15129, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15154, 121, true });
// The document link is relative (no path prefix). The browser resolves it against the URL of the
// page that holds this fragment, not the URL the fragment was fetched from. It reaches this page
// only when that host page sits in the same folder as LicenseActions.aspx.
__w.Write("images/file.png\" width=\"16\" height=\"16\"/></td>\n                    <td><a href=\"LicenseActions.aspx?action=getdocfile&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15275, 18, false });
// Doclink is the id passed to getdocfile. HtmlEncode suits the attribute: an & in the value is
// written as &amp;, which the browser decodes back before following the link.
__w.Write(HttpUtility.HtmlEncode(doc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15293, 2, true });
__w.Write("\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15295, 18, false });
// Docname is only the visible link text, so a document with an empty name gives an empty anchor
// that is hard to click, while its row still renders.
__w.Write(HttpUtility.HtmlEncode(doc["Docname"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15313, 71, true });
__w.Write("</a></td>\n                    <td axis=\"LicensesubdocID\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15384, 18, false });
// Doclink is written a second time, into the LicensesubdocID cell, so the row's record id and the
// download id are the same value.
__w.Write(HttpUtility.HtmlEncode(doc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15402, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15448, 19, false });
__w.Write(HttpUtility.HtmlEncode(doc["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15467, 125, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"deldoc\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15592, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15617, 93, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15710, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15716, 70, true });
__w.Write("\n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15786, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 15811, 310, true });
WriteUTF8ResourceString(__w, 33679, 310, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16121, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16146, 204, true });
// The frfileupload div with a non-scrolling iframe follows the table in this response. The OS and
// SQL document branches write their own holders, frfileuploados and frfileuploadsql, so the ids of
// the three holders differ.
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  \n\n            </tbody>\n        </table>\n\n<div id=\"frfileupload\">\n<iframe scrolling=\"no\"></iframe>\n</div>\n  \n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16350, 77, false });
}
else if (Request["action"] == "getorders" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16427, 176, true });
__w.Write("\n  <script type=\"text/javascript\">\n\n      window.tables[\"orderstable\"] = MakeConfigtablesArray(\"#orderstable\", \"LicenseActions.aspx\")[\"orderstable\"];\n\n  </script>\n\n   <a href=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16603, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16628, 57, true });
// The add-order link calls addorder with this id and no to value. The OS and SQL order tables
// reuse the same addorder action and add to=os or to=sql.
__w.Write("Software/licenses/LicenseActions.aspx?action=addorder&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16685, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16715, 68, true });
__w.Write("\" title=\"add order\" class=\"AddForm btn\" rel=\"orderstable\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16783, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 16808, 624, true });
WriteUTF8ResourceString(__w, 33989, 624, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17432, 19, false });
// The currentsymbol value is HtmlEncoded and written between two stored blocks. In the SQL orders
// branch, the same value is followed by )</th>, which places it in parentheses inside a column
// heading.
__w.Write(HttpUtility.HtmlEncode(currentsymbol));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17451, 282, true });
WriteUTF8ResourceString(__w, 34613, 282, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17733, 43, false });
                 // Each order row comes from Dtresults, which must already hold this license's
                 // orders. The order of the cells is fixed: icon, date, count, price, order
                 // number, comments, license key, the hidden-class id cell and the delete link.
                 foreach (DataRow order in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17776, 87, true });
__w.Write("          \n                <tr>\n                    \n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17863, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17888, 106, true });
__w.Write("images/page_edit.png\" width=\"16\" height=\"16\"/></td>\n                    <td axis=\"Orderdate\" class=\"date\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 17994, 67, false });
// Orderdate is converted with ToString before it is formatted, so a NULL date arrives as an empty
// string rather than as DBNull. The formatted result is written as is, without HtmlEncode.
__w.Write(LS.CF.LicenseActions.FormatDateTime(order["Orderdate"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18061, 63, true });
__w.Write("</td>\n                    <td axis=\"Nrlicenses\" class=\"digits\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18124, 21, false });
// Nrlicenses is written through Write(object), which prints the value's ToString form. A NULL
// count prints as an empty cell.
__w.Write(order["Nrlicenses"]);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18145, 68, true });
__w.Write("</td>\n                    <td axis=\"Priceperlicense\" class=\"number\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18213, 70, false });
__w.Write(decimal.Parse(order["Priceperlicense"].ToString()).ToString("0.00##"));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18283, 49, true });
__w.Write("</td>\n                    <td axis=\"Ordernumber\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18332, 22, false });
__w.Write(HttpUtility.HtmlEncode(order["Ordernumber"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18354, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18400, 19, false });
__w.Write(HttpUtility.HtmlEncode(order["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18419, 48, true });
__w.Write("</td>\n                    <td axis=\"Licensekey\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18467, 21, false });
// Licensekey is shown as plain text in its own cell, HtmlEncoded like the order number and
// comments around it.
__w.Write(HttpUtility.HtmlEncode(order["Licensekey"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18488, 69, true });
__w.Write("</td>\n                    <td class=\"dummy\" axis=\"LicensesuborderID\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18557, 28, false });
// LicensesuborderID sits in a cell of class dummy, as the row's record id. The delete link after
// it carries only rel="delorder".
__w.Write(HttpUtility.HtmlEncode(order["LicensesuborderID"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18585, 127, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delorder\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18712, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18737, 95, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18832, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18838, 90, true });
__w.Write("\n                  \n                <tr class=\"dummy\">\n                     <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18928, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 18953, 576, true });
WriteUTF8ResourceString(__w, 34895, 576, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 19529, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 19554, 137, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  \n\n            </tbody>\n        </table>\n\n ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 19691, 66, false });
}
else if (Request["action"] == "addsoftware" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 19757, 528, true });
WriteUTF8ResourceString(__w, 35471, 528, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 20285, 30, false });
// The parsed id is written between two stored blocks, so the license id is embedded in the markup
// that surrounds the form.
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 20315, 4123, true });
WriteUTF8ResourceString(__w, 35999, 4123, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 24438, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 24463, 4216, true });
WriteUTF8ResourceString(__w, 40122, 4216, true);
__PageInspector_EndRenderTracing(new object[] { __w });
// Child control 1 renders after three stored blocks and one path prefix, and a fourth stored block
// follows it, so the control lands inside the markup those blocks open and close.
parameterContainer.Controls[1].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 28777, 1015, true });
WriteUTF8ResourceString(__w, 44338, 1015, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 29792, 78, false });
}
else if (Request["action"] == "addnewsoftlicense" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 29870, 707, true });
WriteUTF8ResourceString(__w, 45353, 707, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30577, 69, false });
}
else if (Request["action"] == "addorder" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30646, 143, true });
__w.Write("    \n  \n  \n          <script type=\"text/javascript\">\n\n              //set datepickers\n              $(\".datepicker\").datepicker({ dateFormat: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30789, 36, false });
__w.Write(LS.User.Current().JDateFormat);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30825, 14, true });
__w.Write("', firstDay: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30839, 39, false });
__w.Write(LS.User.Current().Firstdayofweek);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 30878, 29, true });
__w.Write("' });\n\n          </script>\n  ");
__PageInspector_EndRenderTracing(new object[] { __w });
// Child control 2 renders right after the datepicker script. The script is in the output before
// the form's fields, so it only binds date fields already present in the document when it runs.
parameterContainer.Controls[2].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 34719, 9, true });
__w.Write("\n  \n     ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 34728, 67, false });
}
else if (Request["action"] == "adddoc" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[3].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 35931, 6, true });
__w.Write("\n \n\n  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 35937, 66, false });
}
else if (Request["action"] == "addos" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 36003, 4283, true });
WriteUTF8ResourceString(__w, 46060, 4283, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 40286, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 40311, 1731, true });
WriteUTF8ResourceString(__w, 50343, 1731, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 42042, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 42067, 1461, true });
WriteUTF8ResourceString(__w, 52074, 1461, true);
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[4].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 43626, 509, true });
WriteUTF8ResourceString(__w, 53535, 509, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 44135, 2261, false });
    // osResults holds the rows of whichever of the two queries below runs, each with an OS label
    // column and a Total count column.
    DataTable osResults;
    // The id is compared as text with "-1". Only exactly -1 takes the first query. Any other text
    // goes to the second query through int.Parse: -01 also parses to -1 but takes the second path,
    // and an empty or non-numeric id throws there.
    if (Request["id"] == "-1")
    {
        // The label is Caption and OtherTypeDescription joined by a space, with NULLs replaced by
        // '' and outer spaces trimmed: Caption 'Windows 10 Pro' with a NULL description becomes
        // 'Windows 10 Pro', and two NULLs become ''. The same expression is used in SELECT, WHERE
        // and GROUP BY, so grouping and exclusion compare identical strings. This variant drops
        // every label present in tblOsLicenses, and the largest Total comes first.
        osResults = LS.DB.ExecuteDataset("SELECT     RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE (tblOperatingsystem.OtherTypeDescription, ''))) AS OS, COUNT(tblOperatingsystem.OSID) AS Total FROM         tblOperatingsystem INNER JOIN tblAssets ON tblOperatingsystem.AssetID = tblAssets.AssetID INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE     (tblAssetCustom.State = 1) AND (RTRIM(LTRIM(COALESCE(Caption, '') + ' ' + COALESCE(OtherTypeDescription, ''))) NOT IN (SELECT OS FROM tblOsLicenses)) GROUP BY RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE (tblOperatingsystem.OtherTypeDescription, ''))) order by Total desc");
    }
    else
    {
        // This variant drops only the labels already recorded in tblOssubLicenses for this license
        // (OSLicenseidID = @id). An OS already linked to a different license can still be offered
        // for this one.
        string osQuery = "SELECT     RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE (tblOperatingsystem.OtherTypeDescription, ''))) AS OS, COUNT(tblOperatingsystem.OSID) AS Total FROM         tblOperatingsystem INNER JOIN tblAssets ON tblOperatingsystem.AssetID = tblAssets.AssetID INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE     (tblAssetCustom.State = 1) AND (RTRIM(LTRIM(COALESCE(Caption, '') + ' ' + COALESCE(OtherTypeDescription,''))) NOT IN (SELECT OS FROM tblOssubLicenses WHERE OSLicenseidID=@id)) GROUP BY RTRIM(LTRIM(COALESCE(tblOperatingsystem.Caption, '') + ' ' + COALESCE (tblOperatingsystem.OtherTypeDescription, ''))) order by Total desc";
        // The id reaches SQL as the @id parameter value rather than inside the query text.
        // int.Parse runs first, so a non-numeric id throws before any query is sent.
        osResults = LS.DB.ExecuteDataset(osQuery, LS.DB.NewDBParameter("@id", int.Parse(Request["id"])));
    }
    // Each OS row gets an unchecked checkbox of class chkos, the encoded label and its count,
    // right-aligned. A label of '' from two NULL columns still produces a row, with an empty name
    // cell. With zero rows, only the closing markup below is written.
    foreach (DataRow os in osResults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46396, 99, true });
__w.Write("\n           <tr>\n               <td><input type=\"checkbox\" class=\"chkos\"/></td>\n               <td>");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46495, 14, false });
__w.Write(HttpUtility.HtmlEncode(os["OS"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46509, 51, true });
__w.Write(" </td>\n               <td style=\"text-align:right\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46560, 17, false });
__w.Write(HttpUtility.HtmlEncode(os["Total"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46577, 52, true });
__w.Write("</td>\n              \n           </tr>\n  \n           ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46629, 7, false });
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46636, 228, true });
// After the list closes, a link with id customlicenses and the text Add Operating system to list
// follows, then a hidden input marked autofocus.
__w.Write("\n\n\n       </tbody>\n       </table>\n       \n       </div>\n       <div><a style=\"float: left\" id=\"customlicenses\" class=\"customlicense btn\" >Add Operating system to list</a></div>\n       <input type=\"hidden\" autofocus=\"true\" />\n  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46864, 69, false });
}
else if (Request["action"] == "addnewos" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 46933, 132, true });
__w.Write("\n    <form> Operating system  <input type=\"text\" style=\"width:300px;margin-left:20px;\" class=\"required\" name=\"addOS\"/></form>\n  \n\n  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 47065, 93, false });
}
else if (Request["action"] == "getosinfo" && !IsPostBack && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 47158, 1430, true });
WriteUTF8ResourceString(__w, 54044, 1430, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 48588, 26, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 48614, 58, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=getosinfo&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 48672, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 48702, 598, true });
WriteUTF8ResourceString(__w, 55474, 598, true);
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[5].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 50967, 7, true });
__w.Write("\n\n\n    ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 50974, 81, false });
}
else if (Request["action"] == "getossoftware" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 51055, 1058, true });
WriteUTF8ResourceString(__w, 56072, 1058, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52113, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52138, 54, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=addos&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52192, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52222, 96, true });
// The add link carries class AddForm and rel ossoftware, and uses the same plus icon with 10-pixel
// sizing as the software table's add link.
__w.Write("\" title=\"add software\" class=\"AddForm btn\" rel=\"ossoftware\">   <img width=\"10\" height=\"10\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52318, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52343, 574, true });
WriteUTF8ResourceString(__w, 57130, 574, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52917, 43, false });
                 // Each row shows the OS label and its OSLicensesubid in a dummy-class cell. The
                 // delete link carries rel="delossoftware" and no id, so the row's own id cell is
                 // where the record is named.
                 foreach (DataRow ossoft in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 52960, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53026, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53051, 79, true });
__w.Write("images/os.png\" width=\"16\" height=\"16\"/></td>\n                    <td axis=\"OS\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53130, 13, false });
__w.Write(HttpUtility.HtmlEncode(ossoft["OS"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53143, 66, true });
__w.Write("</td>\n                    <td axis=\"OSLicensesubid\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53209, 25, false });
__w.Write(HttpUtility.HtmlEncode(ossoft["OSLicensesubid"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53234, 133, true });
__w.Write("</td>\n                     <td style=\"text-align: center;\"><a href=\"#\" rel=\"delossoftware\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53367, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53392, 95, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53487, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53493, 70, true });
__w.Write("\n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53563, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53588, 292, true });
WriteUTF8ResourceString(__w, 57704, 292, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53880, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 53905, 116, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n\n            </tbody>\n        </table>\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54021, 79, false });
}
else if (Request["action"] == "getosorders" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54100, 182, true });
__w.Write("\n  <script type=\"text/javascript\">\n\n      window.tables[\"osorderstable\"] = MakeConfigtablesArray(\"#osorderstable\", \"LicenseActions.aspx\")[\"osorderstable\"];\n\n  </script>\n\n   <a href=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54282, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54307, 63, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=addorder&to=os&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54370, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54400, 70, true });
__w.Write("\" title=\"add order\" class=\"AddForm btn\" rel=\"osorderstable\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54470, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 54495, 631, true });
WriteUTF8ResourceString(__w, 57996, 631, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55126, 19, false });
__w.Write(HttpUtility.HtmlEncode(currentsymbol));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55145, 282, true });
WriteUTF8ResourceString(__w, 58627, 282, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55427, 43, false });
                 foreach (DataRow osorder in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55470, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55536, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55561, 105, true });
__w.Write("images/page_edit.png\" width=\"16\" height=\"16\"></td>\n                    <td axis=\"Orderdate\" class=\"date\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55666, 67, false });
// The OS order date is converted with ToString before formatting, so a NULL date arrives as an
// empty string, exactly as in the software orders table.
__w.Write(LS.CF.LicenseActions.FormatDateTime(osorder["Orderdate"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55733, 63, true });
__w.Write("</td>\n                    <td axis=\"Nrlicenses\" class=\"digits\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55796, 21, false });
__w.Write(osorder["Nrlicenses"]);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55817, 68, true });
__w.Write("</td>\n                    <td axis=\"Priceperlicense\" class=\"number\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55885, 70, false });
// The same text round-trip and 0.00## format as the software orders apply, so a NULL price throws
// FormatException here too.
__w.Write(decimal.Parse(osorder["Priceperlicense"].ToString()).ToString("0.00##"));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 55955, 49, true });
__w.Write("</td>\n                    <td axis=\"Ordernumber\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56004, 22, false });
__w.Write(HttpUtility.HtmlEncode(osorder["Ordernumber"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56026, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56072, 19, false });
__w.Write(HttpUtility.HtmlEncode(osorder["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56091, 48, true });
__w.Write("</td>\n                    <td axis=\"Licensekey\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56139, 21, false });
__w.Write(HttpUtility.HtmlEncode(osorder["Licensekey"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56160, 71, true });
__w.Write("</td>\n                    <td class=\"dummy\" axis=\"OSLicensesuborderid\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56231, 30, false });
__w.Write(HttpUtility.HtmlEncode(osorder["OSLicensesuborderid"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56261, 129, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delosorder\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56390, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56415, 95, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56510, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56516, 89, true });
__w.Write("\n                  \n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56605, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 56630, 579, true });
WriteUTF8ResourceString(__w, 58909, 579, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 57209, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 57234, 135, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  \n\n            </tbody>\n        </table>\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 57369, 77, false });
}
else if (Request["action"] == "getosdocs" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 57446, 3192, true });
WriteUTF8ResourceString(__w, 59488, 3192, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60638, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60663, 61, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=adddoc&to=os&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60724, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60754, 60, true });
__w.Write("\" id=\"addocdos\" title=\"add doc\" rel=\"docstableos\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60814, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 60839, 597, true });
WriteUTF8ResourceString(__w, 62680, 597, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61436, 43, false });
                 foreach (DataRow osdoc in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61479, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61545, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61570, 123, true });
// This link is relative as well, so it resolves against the host page's folder. Doclink doubles as
// the getosdocfile id and, below, as the row's id cell.
__w.Write("images/file.png\" width=\"16\" height=\"16\"/></td>\n                    <td><a href=\"LicenseActions.aspx?action=getosdocfile&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61693, 18, false });
__w.Write(HttpUtility.HtmlEncode(osdoc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61711, 2, true });
__w.Write("\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61713, 18, false });
__w.Write(HttpUtility.HtmlEncode(osdoc["Docname"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61731, 71, true });
__w.Write("</a></td>\n                    <td axis=\"LicensesubdocID\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61802, 17, false });
__w.Write(HttpUtility.HtmlEncode(osdoc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61819, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61865, 19, false });
__w.Write(HttpUtility.HtmlEncode(osdoc["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 61884, 127, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delosdoc\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62011, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62036, 93, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62129, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62135, 70, true });
__w.Write("\n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62205, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62230, 311, true });
WriteUTF8ResourceString(__w, 63277, 311, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62541, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62566, 169, true });
// This branch closes with the frfileuploados holder, whose iframe has no scrolling attribute,
// unlike the software documents holder.
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n            </tbody>\n        </table>\n\n<div id=\"frfileuploados\">\n<iframe ></iframe>\n</div>\n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62735, 81, false });
}
else if (Request["action"] == "addsqllicense" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 62816, 236, true });
__w.Write("\n  \n  <script type=\"text/javascript\">\n      //$(\".ui-dialog-buttonset\").children().first().find(\".ui-button-text\").html(\"Add\");\n  </script>\n  <style type=\"text/css\">\n      #DialogLoader {\n        padding: 0px;\n      }      \n  </style>\n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[6].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63453, 7, true });
__w.Write("\n  \n   ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63460, 94, false });
}
else if (Request["action"] == "getsqlinfo" && !IsPostBack && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63554, 85, true });
__w.Write("\n<script type=\"text/javascript\">\n    \n    $(\".datepicker\").datepicker({ dateFormat: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63639, 36, false });
__w.Write(LS.User.Current().JDateFormat);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63675, 14, true });
__w.Write("', firstDay: '");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63689, 39, false });
__w.Write(LS.User.Current().Firstdayofweek);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 63728, 1425, true });
// The stored block picked here continues the script opened above, since the segment before it ends
// inside the datepicker option object.
WriteUTF8ResourceString(__w, 63588, 1425, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 65153, 27, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 65180, 59, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=getsqlinfo&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 65239, 31, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 65270, 2868, true });
WriteUTF8ResourceString(__w, 65013, 2868, true);
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[7].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 75195, 7, true });
__w.Write("\n\n\n    ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 75202, 77, false });
}
else if (Request["action"] == "getsqldocs" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 75279, 3101, true });
WriteUTF8ResourceString(__w, 67881, 3101, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78380, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78405, 55, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=adddoc&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78460, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78490, 81, true });
__w.Write("&to=sql\" id=\"addsqldoc\" title=\"add doc\" class=\"btn\" rel=\"docstablesql\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78571, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 78596, 621, true });
WriteUTF8ResourceString(__w, 70982, 621, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79217, 43, false });
                 foreach (DataRow sqldoc in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79260, 66, true });
__w.Write("          \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79326, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79351, 124, true });
// The download link calls getsqldocfile with Doclink, which is also written into the LicensedocID
// cell.
__w.Write("images/file.png\" width=\"16\" height=\"16\"/></td>\n                    <td><a href=\"LicenseActions.aspx?action=getsqldocfile&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79475, 18, false });
__w.Write(HttpUtility.HtmlEncode(sqldoc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79493, 2, true });
__w.Write("\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79495, 18, false });
__w.Write(HttpUtility.HtmlEncode(sqldoc["Docname"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79513, 68, true });
__w.Write("</a></td>\n                    <td axis=\"LicensedocID\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79581, 18, false });
__w.Write(HttpUtility.HtmlEncode(sqldoc["Doclink"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79599, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79645, 19, false });
__w.Write(HttpUtility.HtmlEncode(sqldoc["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79664, 128, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delsqldoc\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79792, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79817, 93, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79910, 6, false });
                 }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79916, 70, true });
__w.Write("\n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 79986, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80011, 309, true });
WriteUTF8ResourceString(__w, 71603, 309, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80320, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80345, 192, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  \n\n            </tbody>\n        </table>\n\n<div id=\"frfileuploadsql\">\n<iframe></iframe>\n</div>\n  \n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80537, 78, false });
}
else if (Request["action"] == "getsqlorders" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80615, 318, true });
WriteUTF8ResourceString(__w, 71912, 318, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 80933, 262, false });
    // The id is passed to @id as the raw request text, not through int.Parse as elsewhere. With no
    // matching license, Rows[0] throws IndexOutOfRangeException after the first stored block has
    // been written. A NULL LicenseType becomes "".
    string typeQuery = "SELECT LicenseType FROM tblSqlLicenses WHERE LicenseID=@id";
    string licenseType = LS.DB.ExecuteDataset(typeQuery, LS.DB.NewDBParameter("@id", Request["id"])).Rows[0][0].ToString();
    // Types other than "1" get the plain add-order link. Together with the next test: "1" gets
    // only the server-order link, "4" gets both links, and "2", "3", "5" or "" get only the plain
    // link.
    if (licenseType != "1") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81195, 9, true });
__w.Write("<a href=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81204, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81229, 64, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=addorder&to=sql&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81293, 31, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81324, 98, true });
// The plain link sends to=sql without type=server to addorder, while the next link adds
// type=server. The rel values sqlorderstable and sqlserverorderstable differ between the two.
__w.Write("\"title=\"add order\" class=\"AddForm btn\" rel=\"sqlorderstable\" style=\"margin-right: 10px;\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81422, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81447, 84, true });
__w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add order</a>");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81531, 69, false });
    }
    // The server-order link appears only for types "1" and "4", so for every other type the page
    // offers no way to add server orders, even though server rows already in Dtresults are still
    // listed below.
    if (licenseType == "1" || licenseType == "4") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81600, 9, true });
__w.Write("<a href=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81609, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81634, 76, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=addorder&to=sql&type=server&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81710, 31, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81741, 77, true });
__w.Write("\" title=\"add order\" class=\"AddForm btn\" rel=\"sqlserverorderstable\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81818, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81843, 91, true });
__w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add server order</a>");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81934, 7, false });
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 81941, 576, true });
// This stored block opens the first table and its header. It ends just before the currentsymbol
// value and the ")</th>" that closes that header cell.
WriteUTF8ResourceString(__w, 72230, 576, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82517, 19, false });
__w.Write(HttpUtility.HtmlEncode(currentsymbol));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82536, 243, true });
__w.Write(")</th>\n                  <th>Order nr</th>\n                  <th>Comments</th>\n                  <th class=\"dummy\"></th>\n                  <th width=\"16\"></th>\n                    \n            </tr></thead>\n            <tbody>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82779, 113, false });
    // The first table shows only rows whose ServerOrder is true, and marks each with a dummy cell
    // holding 1. The second table loops over the same Dtresults again for the false rows and
    // writes 0 there, so every row lands in exactly one table.
    foreach (DataRow serverorder in Dtresults.Rows) {
        // bool.Parse accepts the True and False strings that a boolean column's ToString produces.
        // A NULL ServerOrder gives "", which throws FormatException and stops the render partway
        // through the table.
        if (bool.Parse(serverorder["ServerOrder"].ToString())) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82892, 65, true });
__w.Write("         \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82957, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 82982, 169, true });
// The fixed 1 in the serverorder cell marks the row as a server order in the markup, as the 0
// written in the second table marks the others.
__w.Write("images/page_edit.png\" width=\"16\" height=\"16\"></td>\n                    <td class=\"dummy\" axis=\"serverorder\">1</td>\n                    <td axis=\"Orderdate\" class=\"date\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83151, 67, false });
__w.Write(LS.CF.LicenseActions.FormatDateTime(serverorder["Orderdate"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83218, 63, true });
__w.Write("</td>\n                    <td axis=\"Nrlicenses\" class=\"digits\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83281, 21, false });
__w.Write(HttpUtility.HtmlEncode(serverorder["Nrlicenses"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83302, 68, true });
__w.Write("</td>\n                    <td axis=\"Priceperlicense\" class=\"number\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83370, 70, false });
// Server-order prices go through the same text round-trip and 0.00## format as the other order
// tables, for example 250 gives 250.00.
__w.Write(decimal.Parse(serverorder["Priceperlicense"].ToString()).ToString("0.00##"));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83440, 49, true });
__w.Write("</td>\n                    <td axis=\"Ordernumber\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83489, 22, false });
__w.Write(HttpUtility.HtmlEncode(serverorder["Ordernumber"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83511, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83557, 19, false });
__w.Write(HttpUtility.HtmlEncode(serverorder["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83576, 66, true });
__w.Write("</td>\n                    <td class=\"dummy\" axis=\"Licenseorderid\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83642, 25, false });
// Licenseorderid is the row's record id. Both SQL tables use this name and the same delsqlorder
// delete link, so only the serverorder cell tells the two kinds of row apart.
__w.Write(HttpUtility.HtmlEncode(serverorder["Licenseorderid"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83667, 130, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delsqlorder\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83797, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83822, 95, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83917, 29, false });
        }
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 83946, 72, true });
// After the server rows come a dummy row, then two stored blocks that close the first table and
// open the second. The switch that follows them fills in the text of the count column's title.
__w.Write("  \n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 84018, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 84043, 590, true });
WriteUTF8ResourceString(__w, 72806, 590, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 84633, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 84658, 665, true });
WriteUTF8ResourceString(__w, 73396, 665, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85323, 135, false });
    // The count column title follows the license type. For example, "2" gives #Processors, "3"
    // #Cores, "4" #CALs and "5" #Months. Every other value, including "1" and "", falls to
    // #Developers.
    switch (licenseType) {
        case "2":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85458, 11, true });
__w.Write("#Processors");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85469, 128, false });
            break;
        case "3":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85597, 6, true });
__w.Write("#Cores");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85603, 128, false });
            break;
        case "4":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85731, 5, true });
__w.Write("#CALs");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85736, 128, false });
            break;
        case "5":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85864, 7, true });
__w.Write("#Months");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85871, 128, false });
            break;
        default:
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 85999, 11, true });
__w.Write("#Developers");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86010, 80, false });
            break;
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86090, 53, true });
__w.Write("\n                  </th>\n                  <th>Price/");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86143, 134, false });
    // The price title uses the singular of the same unit: "2" gives Price/processor, "3"
    // Price/core, "4" Price/CAL, "5" Price/month, and the default Price/developer. The
    // currentsymbol value in parentheses follows.
    switch (licenseType) {
        case "2":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86277, 9, true });
__w.Write("processor");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86286, 128, false });
            break;
        case "3":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86414, 4, true });
__w.Write("core");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86418, 128, false });
            break;
        case "4":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86546, 3, true });
__w.Write("CAL");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86549, 128, false });
            break;
        case "5":
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86677, 5, true });
__w.Write("month");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86682, 128, false });
            break;
        default:
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86810, 9, true });
__w.Write("developer");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86819, 79, false });
            break;
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86898, 21, true });
__w.Write("\n                   (");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86919, 19, false });
__w.Write(HttpUtility.HtmlEncode(currentsymbol));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 86938, 243, true });
__w.Write(")</th>\n                  <th>Order nr</th>\n                  <th>Comments</th>\n                  <th class=\"dummy\"></th>\n                  <th width=\"16\"></th>\n                    \n            </tr></thead>\n            <tbody>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87181, 135, false });
    // This loop takes the rows the server table skipped, those whose ServerOrder parses as false.
    // The same bool.Parse rule applies, so a NULL value throws here as well.
    foreach (DataRow sqlorder in Dtresults.Rows) {
        if (!bool.Parse(sqlorder["ServerOrder"].ToString())) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87316, 62, true });
__w.Write("      \n                <tr>\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87378, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87403, 169, true });
__w.Write("images/page_edit.png\" width=\"16\" height=\"16\"></td>\n                    <td class=\"dummy\" axis=\"serverorder\">0</td>\n                    <td axis=\"Orderdate\" class=\"date\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87572, 69, false });
__w.Write(LS.CF.LicenseActions.FormatDateTime(sqlorder["Orderdate"].ToString()));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87641, 63, true });
__w.Write("</td>\n                    <td axis=\"Nrlicenses\" class=\"digits\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87704, 22, false });
__w.Write(HttpUtility.HtmlEncode(sqlorder["Nrlicenses"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87726, 68, true });
__w.Write("</td>\n                    <td axis=\"Priceperlicense\" class=\"number\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87794, 27, false });
// This price is written as the value's own ToString form, without the 0.00## format used in the
// server table. 12.5 may therefore show here with however many decimals the stored value carries.
__w.Write(sqlorder["Priceperlicense"]);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87821, 49, true });
__w.Write("</td>\n                    <td axis=\"Ordernumber\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87870, 23, false });
__w.Write(HttpUtility.HtmlEncode(sqlorder["Ordernumber"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87893, 46, true });
__w.Write("</td>\n                    <td axis=\"Comments\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87939, 20, false });
__w.Write(HttpUtility.HtmlEncode(sqlorder["Comments"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 87959, 66, true });
__w.Write("</td>\n                    <td class=\"dummy\" axis=\"Licenseorderid\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88025, 26, false });
__w.Write(HttpUtility.HtmlEncode(sqlorder["Licenseorderid"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88051, 130, true });
__w.Write("</td>\n                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delsqlorder\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88181, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88206, 93, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88299, 30, false });
        }
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88329, 89, true });
__w.Write("\n                  \n                <tr class=\"dummy\">\n                    <td><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88418, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 88443, 590, true });
WriteUTF8ResourceString(__w, 74061, 590, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89033, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89058, 136, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  \n\n            </tbody>\n        </table>\n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89194, 79, false });
}
else if (Request["action"] == "getsqlservers" && Request["id"] != "") {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89273, 297, true });
WriteUTF8ResourceString(__w, 74651, 297, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89570, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89595, 61, true });
__w.Write("Software/licenses/LicenseActions.aspx?action=addsqlserver&id=");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89656, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89686, 93, true });
__w.Write("\" title=\"add server\" class=\"AddForm btn\" rel=\"editsservers\"><img width=\"10\" height=\"10\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89779, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89804, 123, true });
__w.Write("images/plus.png\" style=\"padding-top:2px\"/>&nbsp;Add server</a>\n   <img class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89927, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 89952, 922, true });
WriteUTF8ResourceString(__w, 74948, 922, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 90874, 94, false });
    // The row-count test guards the loop. With zero rows, neither path writes a data row, so only
    // the dummy row and the table end follow.
    if (Dtresults.Rows.Count > 0) {
        foreach (DataRow server in Dtresults.Rows) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 90968, 87, true });
__w.Write("          \n                <tr>\n                    <td style=\"width: 16px;\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91055, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91080, 90, true });
__w.Write("images/sqlserver16.png\" width=\"16\" height=\"16\"/></td>\n                    <td axis=\"Name\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91170, 15, false });
// The three values are HtmlEncoded, so server and asset names that contain markup characters show
// as text.
__w.Write(HttpUtility.HtmlEncode(server["Name"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91185, 63, true });
__w.Write("</td>\n                    <td axis=\"SubServerID\" class=\"dummy\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91248, 22, false });
__w.Write(HttpUtility.HtmlEncode(server["SubServerID"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91270, 47, true });
__w.Write("</td>\n                    <td axis=\"AssetName\">");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91317, 20, false });
__w.Write(HttpUtility.HtmlEncode(server["AssetName"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91337, 143, true });
__w.Write("</td>\n                    <td style=\"text-align: center;width: 16px;\"><a href=\"#\" rel=\"delsqlserver\" class=\"table-action-deletelink\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91480, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91505, 95, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n                  ");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91600, 30, false });
        }
    }
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91630, 91, true });
__w.Write("\n                <tr class=\"dummy\">\n                    <td style=\"width: 16px;\"><img src=\"");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91721, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 91746, 379, true });
WriteUTF8ResourceString(__w, 75870, 379, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92125, 25, false });
__w.Write(LS.General.PathPrefix());
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92150, 124, true });
__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                </tr>\n\n            </tbody>\n        </table>\n\n     \n\n");
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92274, 77, false });
}
else if (Request["action"] == "addsqlserver" && !IsPostBack) {
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92351, 542, true });
WriteUTF8ResourceString(__w, 76249, 542, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92893, 30, false });
__w.Write(int.Parse(Request["id"]));
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 92923, 4042, true });
WriteUTF8ResourceString(__w, 76791, 4042, true);
__PageInspector_EndRenderTracing(new object[] { __w });
parameterContainer.Controls[8].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 97063, 869, true });
WriteUTF8ResourceString(__w, 80833, 869, true);
__PageInspector_EndRenderTracing(new object[] { __w });
__PageInspector_BeginRenderTracing(new object[] { __w, "/Software/licenses/LicenseActions.aspx", 97932, 6, false });
}
// Closes whichever tracing segment is still open: the one opened before the chain when no action
// matches, otherwise the one each branch opens as its last step.
__PageInspector_EndRenderTracing(new object[] { __w });
        }
    }
}
