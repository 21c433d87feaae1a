using System.Data;

namespace LS
{
    /// <summary>A saved report (tsysreports): its id (Reportquery, the det= of its links), title and SQL.</summary>
    public class Report
    {
        public string Name = "";
        public string SQLString = "";

        /// <summary>A new, empty report: the asset table.</summary>
        public Report(string name)
        {
            Name = name;
            SQLString = DataProvider.Misc.Report.Undefined();
        }

        private Report() { }

        /// <summary>The report named reportquery, or "det=" + reportquery; null when there is none.</summary>
        public static Report Find(string reportquery)
        {
            if (reportquery.StartsWith("det=")) reportquery = reportquery.Substring(4);
            DataTable dt = DB.ExecuteDataset("SELECT Reporttitle, Querytext FROM tsysreports WHERE Reportquery = @p1", DB.NewDBParameter("@p1", reportquery));
            if (dt.Rows.Count == 0) return null;
            return new Report { Name = dt.Rows[0]["Reporttitle"].ToString(), SQLString = dt.Rows[0]["Querytext"].ToString() };
        }
    }
}
