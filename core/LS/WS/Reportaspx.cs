using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LS.WS.Exclude;

namespace LS.WS
{
    /// <summary>
    /// ~/ReportJson.aspx: the rows of the report det (its '@' query items are its parameters) for the
    /// report grids of Software/report.aspx and Scanning/report.aspx, as the JSON they read: Columns,
    /// AddedRows (cells as HTML, no more rows than pagesize or top ask for), Emsg (the number of rows
    /// the report has), or Error with Emsg the message. det=all is the list of saved reports, the
    /// report's id in the second column (the list's edit, delete and total links read it there).
    /// The helpdesk report widget (hd=1) posts its filters, each a form field named after a column
    /// (only the rows whose cell holds the text, in any letter case, are answered and counted), and
    /// asks for sort (a column; the report's order when it has none of that name) and order (asc,
    /// desc), before top is taken. Written as text, as that widget parses the answer itself.
    /// </summary>
    public static class Reportaspx
    {
        public static void JSON_Load(object sender, EventArgs e)
        {
            HttpRequest Request = HttpContext.Current.Request;
            JsReturnObject ret = new JsReturnObject();
            try
            {
                bool all = Request["det"] == "all";
                DataTable dt;
                if (all) dt = DB.ExecuteDataset("SELECT Reporttitle AS Report, Reportquery AS ID FROM tsysreports ORDER BY Reporttitle");
                else
                {
                    //the report's SQL as the report viewer (report.aspx) finds and runs it
                    Report thisreport = Report.Find("det=" + Request["det"]);
                    dt = General.SelectFromDB(thisreport == null ? "" : thisreport.SQLString);
                }
                foreach (string key in Request.Form.AllKeys)
                    if (key != null && dt.Columns.Contains(key))
                        foreach (DataRow row in dt.Select())
                            if (Cell(row[key]).IndexOf(Request.Form[key], StringComparison.OrdinalIgnoreCase) < 0) row.Delete();
                if (dt.Columns.Contains(Request["sort"] ?? "")) dt.DefaultView.Sort = "[" + Request["sort"] + "]" + (Request["order"] == "desc" ? " DESC" : "");
                dt = dt.DefaultView.ToTable();
                int rows;
                if (!int.TryParse(Request["pagesize"] ?? Request["top"], out rows) || rows <= 0) rows = dt.Rows.Count;

                ret.Columns = new List<string>();
                foreach (DataColumn column in dt.Columns) ret.Columns.Add(HttpUtility.HtmlEncode(column.ColumnName));
                for (int j = 0; j < dt.Rows.Count && j < rows; j++)
                {
                    DataRow row = dt.Rows[j];
                    string[] cells = new string[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        cells[i] = HttpUtility.HtmlEncode(Cell(row[i]));
                        //a saved report's title and an asset's name link to them, as in the report viewer
                        if (all && i == 0) cells[i] = "<a href=\"report.aspx?det=" + HttpUtility.UrlEncode(row[1].ToString()) + "\">" + cells[i] + "</a>";
                        else if (!all && dt.Columns[i].ColumnName.ToLower() == "assetname" && dt.Columns.Contains("AssetID"))
                            cells[i] = "<a href=\"" + General.PathPrefix() + "asset.aspx?AssetID=" + HttpUtility.UrlEncode(row["AssetID"].ToString()) + "\">" + cells[i] + "</a>";
                    }
                    ret.AddedRows.Add(cells);
                }
                ret.Emsg = dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                ret.Error = true;
                ret.Emsg = ex.Message;
            }
            HttpContext.Current.Response.Write(JSONHelper.ToJSON(ret));
        }

        /// <summary>A cell's text as shown (a date in the user's format).</summary>
        private static string Cell(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString(User.Current().DateFormatTime) : value.ToString();
        }
    }
}
