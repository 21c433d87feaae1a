/*
 * Renders report output into an HTTP response as HTML. Createtitle writes the heading, with the
 * report name in a data attribute. Dataset writes the rows as a table. WriteScript adds the report
 * script tag under the site's path prefix. FindShell fetches a request value by its position among
 * matching keys. Text taken from the data is HTML-encoded before it is written.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace LS
{
    /// <summary>Writes a report's rows and title into the response of the report viewer.</summary>
    public static class Javascript
    {
        /// <summary>The number'th request key that holds shell (e.g. "&lt;format&gt;"), or null.</summary>
        public static object FindShell(List<string> keys, string shell, int number)
        {
            // Number is counted down on each key that contains shell, so a number of 2 returns the
            // request value of the second matching key. A number of 0 or less never reaches zero
            // and gives null.
            foreach (string key in keys)
                if (key != null && key.Contains(shell) && --number == 0) return HttpContext.Current.Request[key];
            return null;
        }

        /// <summary>The rows as a table; a cell of the column AssetName links to its asset when the row has an AssetID.</summary>
        public static void Dataset(DataTable dt, HttpResponse response, List<string> keys, object linktoassetFormat, object manufacturerFormat)
        {
            response.Write("\n<table class=\"reporttable\" id=\"reporttable\">\n <thead><tr>");
            foreach (DataColumn column in dt.Columns)
                response.Write("<th>" + HttpUtility.HtmlEncode(column.ColumnName) + "</th>");
            response.Write("</tr></thead>\n <tbody>");
            foreach (DataRow row in dt.Rows)
            {
                response.Write("\n  <tr>");
                foreach (DataColumn column in dt.Columns)
                {
                    // DateTime cells use the current user's date-time format; any other value,
                    // DBNull included, goes through ToString, which is empty for DBNull.
                    string value = row[column] is System.DateTime ? ((System.DateTime)row[column]).ToString(User.Current().DateFormatTime) : row[column].ToString();
                    // The column name is lower-cased before the compare, so AssetName and
                    // assetname both link. The link also needs an AssetID column in the same
                    // table, whose value is URL-encoded into the query string.
                    if (column.ColumnName.ToLower() == "assetname" && dt.Columns.Contains("AssetID"))
                        response.Write("<td><a href=\"" + General.PathPrefix() + "asset.aspx?AssetID=" + HttpUtility.UrlEncode(row["AssetID"].ToString()) + "\">" + HttpUtility.HtmlEncode(value) + "</a></td>");
                    else
                        response.Write("<td>" + HttpUtility.HtmlEncode(value) + "</td>");
                }
                response.Write("</tr>");
            }
            response.Write("\n </tbody>\n</table>");
        }

        public static void Createtitle(string title, HttpResponse response, string reportname)
        {
            response.Write("\n<h1 id=\"reporttitle\" data-report=\"" + HttpUtility.HtmlEncode(reportname) + "\">" + HttpUtility.HtmlEncode(title) + "</h1>");
        }

        public static void WriteScript(HttpResponse response)
        {
            response.Write("\n<script type=\"text/javascript\" src=\"" + General.PathPrefix() + "js/report.js\"></script>");
        }
    }
}
