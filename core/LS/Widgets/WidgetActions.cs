using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// ~/Widgets/widgetactions.aspx: getreporttotal&amp;page=&lt;pageid&gt; answers the row count of each
        /// report of a dashboard page (tsysHomepage, titled in tsysreports) as {AddedRows:[{Reportname, Total}]}, Total -1
        /// when the report can't be opened; the alert-report widget (DashBoard.aspx) updates its counts.
        /// </summary>
        public static class WidgetActions
        {
            public static void Load()
            {
                HttpContext context = HttpContext.Current;
                if (context.Request["action"] != "getreporttotal") return;
                List<object> rows = new List<object>();
                foreach (DataRow r in Reports(context.Request["page"]).Rows)
                    rows.Add(new { Reportname = r["Homepagetitle"].ToString(), Total = ReportTotal(r["HomepageQuery"].ToString()) });
                context.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { AddedRows = rows }));
            }

            /// <summary>The reports of a dashboard page, by priority and sort order.</summary>
            public static DataTable Reports(string pageid)
            {
                return DB.ExecuteDataset("SELECT tsysHomepage.Reportquery AS HomepageQuery, tsysreports.Reporttitle AS Homepagetitle, tsysHomepage.Priority, tsysHomepage.Showcolor FROM tsysHomepage INNER JOIN tsysreports ON tsysreports.Reportquery = tsysHomepage.Reportquery WHERE tsysHomepage.PageID = @p1 ORDER BY tsysHomepage.Priority, tsysHomepage.Sortorder",
                    DB.NewDBParameter("@p1", pageid ?? ""));
            }

            /// <summary>
            /// The number of rows the report lists: a report saved in the report editor runs its SQL (tsysreports.Querytext),
            /// another is a view named by HomepageQuery; -1 when it can't be opened.
            /// </summary>
            public static int ReportTotal(string homepageQuery)
            {
                try
                {
                    Report report = Report.Find(homepageQuery);
                    if (report != null && !string.IsNullOrEmpty(report.SQLString)) return DB.ExecuteDataset(report.SQLString).Rows.Count;
                    return Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM " + homepageQuery));
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }
    }
}
