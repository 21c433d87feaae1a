using System.Data;
using System.Web;

namespace LS
{
    /// <summary>The report viewer's export: ?export=csv, ?export=xml or ?export=xls (an Excel table) sends the report's rows as that file instead of the page.</summary>
    public static class ExportTables
    {
        public static void Export(HttpResponse response, DataTable dt)
        {
            string format = HttpContext.Current.Request["export"];
            if (format != "csv" && format != "xml" && format != "xls") return;
            response.Clear();
            response.AddHeader("Content-Disposition", "attachment; filename=" + (string.IsNullOrEmpty(dt.TableName) ? "report" : dt.TableName) + "." + format);
            if (format == "xml")
            {
                response.ContentType = "text/xml";
                dt.WriteXml(response.Output, XmlWriteMode.IgnoreSchema);
            }
            else if (format == "xls")
                Excel(response, dt, value => value.ToString());
            else
            {
                response.ContentType = "text/csv";
                for (int i = 0; i < dt.Columns.Count; i++) response.Write((i > 0 ? "," : "") + Csv(dt.Columns[i].ColumnName));
                foreach (DataRow row in dt.Rows)
                {
                    response.Write("\r\n");
                    for (int i = 0; i < dt.Columns.Count; i++) response.Write((i > 0 ? "," : "") + Csv(row[i].ToString()));
                }
            }
            response.End();
        }

        /// <summary>The rows as an Excel table (an HTML table that Excel opens): the column names, then a row each, its cells as text gives them.</summary>
        public static void Excel(HttpResponse response, DataTable dt, System.Func<object, string> text)
        {
            response.ContentType = "application/vnd.ms-excel";
            response.Write("<table>\n<tr>");
            foreach (DataColumn column in dt.Columns) response.Write("<th>" + HttpUtility.HtmlEncode(column.ColumnName) + "</th>");
            response.Write("</tr>");
            foreach (DataRow row in dt.Rows)
            {
                response.Write("\n<tr>");
                foreach (object value in row.ItemArray) response.Write("<td>" + HttpUtility.HtmlEncode(text(value)) + "</td>");
                response.Write("</tr>");
            }
            response.Write("\n</table>\n");
        }

        private static string Csv(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
