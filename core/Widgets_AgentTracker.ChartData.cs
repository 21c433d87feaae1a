/*
 * Loads the data for an agent tracker widget when the selected report is "0". It sets a display
 * date range, calls a stored procedure for summary tables and, for each listed agent, a detail
 * procedure and a 365-day subscription query. Results go into public lists. Index i of data,
 * ticks, legend, chartdata and the response, SLA and work lists all come from the i-th table the
 * summary procedure returns. For each table, GetTicksData, GetLegendData and GetChartData are
 * called with the table's first two column names; the ticks and chart queries return one-row
 * "html" strings built in SQL from htblkeyvaluestore. LoadData calls LoadParams before reading any
 * other state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LS;
using System.Xml.XPath;
using LS;
using System.Data;
using System.Data.SqlClient;

public partial class Widgets_AgentTracker : LS.BaseControl
{
    /// <summary>
    /// LoadData sets this back to empty at the end of a report "0" load.
    /// </summary>
    public string error = "";

    /// <summary>
    /// Each of data, ticks, legend, chartdata and the metric lists below gains one entry per table
    /// returned by sp_wtrackerdata_agent, in table order, so one index means one table across all
    /// of them.
    /// </summary>
    public List<DataTable> legend = new List<DataTable>();
    public List<DataTable> data = new List<DataTable>();
    public List<DataTable> ticks = new List<DataTable>();
    /// <summary>
    /// Each inner list holds the html column of GetChartData's result for one table.
    /// </summary>
    public List<List<string>> chartdata = new List<List<string>>();
    /// <summary>
    /// agentdata and subscriptions gain one entry per id in agentslist, in that order.
    /// </summary>
    public List<DataTable> agentdata = new List<DataTable>();
    public List<DataTable> subscriptions = new List<DataTable>();
    public List<int> slapercentage = new List<int>();
    public List<int> avgresponse = new List<int>();
    /// <summary>
    /// Each tuple is (first two pipe fields joined by ", ", then fields 2 to 5 as two "label:
    /// value" pairs), or ("0, 0", "") when the source has seven or fewer fields; bestresponse is
    /// built from the avgfirstreply column.
    /// </summary>
    public List<Tuple<string, string>> bestresponse = new List<Tuple<string, string>>();
    public List<Tuple<string, string>> worstresponse = new List<Tuple<string, string>>();
    public List<int> avgresolution = new List<int>();
    /// <summary>
    /// -1 marks a missing or non-integer avgworked value, so it stays distinct from a real 0.
    /// </summary>
    public List<int> avgwork = new List<int>();
    public List<Tuple<string, string>> leastworkedon = new List<Tuple<string, string>>();
    public List<Tuple<string, string>> mostworkedon = new List<Tuple<string, string>>();
    public List<Tuple<string, string>> shiftsummary = new List<Tuple<string, string>>();

    /// <summary>
    /// Fills the lists above in three steps: a display range in startdate and enddate, per-table
    /// summaries from one procedure, then detail and subscription data for every agent in
    /// agentslist.
    /// </summary>
    public void LoadData(object sender, System.EventArgs e)
    {
        LoadParams();

        // Only report "0" is handled here; any other selection returns right after LoadParams.
        if (selectreport.SelectedValue == "0")
        {
            if (chkagentdata.Checked)
            {
                // Ids are appended to agentslist without clearing it; each one later gets its own
                // detail call and subscription query.
                DataRow[] agents = getAgentsList();

                foreach (DataRow agent in agents)
                {
                    agentslist.Add(agent["userid"].ToString());
                }
            }

            // Preset ranges: "5" is the last seven days, "6" this month, "7" last month, "8" this
            // quarter and "9" this calendar year.
            if (rangeTypeAT1.Checked)
            {
                switch (rangeselect.Value)
                {
                    case "5":
                        // Six days back through today makes seven days counting today.
                        startdate = StaticRes.ticket.Functions.techdate(DateTime.Now.AddDays(-6), "DD MON");
                        enddate = DateTime.Now.ToString("dd MMM");
                        break;

                    case "6":
                        // A JDateFormat starting with d or t is treated as day-first, so the day
                        // number goes before the month abbreviation; otherwise the month comes
                        // first.
                        if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                        {
                            startdate = "01 " + DateTime.Now.ToString("MMM");
                            // DaysInMonth gives the last day, e.g. 30 for a 30-day month, or 29
                            // for February in a leap year.
                            enddate = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) + " " + DateTime.Now.ToString("MMM");
                        }
                        else
                        {
                            startdate = " " + DateTime.Now.ToString("MMM") + " 01";
                            enddate = DateTime.Now.ToString("MMM") + " " + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                        }
                        break;

                    case "7":
                        if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                        {
                            startdate = "01 " + DateTime.Now.AddMonths(-1).ToString("MMM");
                            // Year and month both come from AddMonths(-1), so in January the range
                            // resolves to December of the prior year with its correct length.
                            enddate = DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month) + " " + DateTime.Now.AddMonths(-1).ToString("MMM");
                        }
                        else
                        {
                            startdate = DateTime.Now.AddMonths(-1).ToString("MMM") + " 01";
                            enddate = DateTime.Now.AddMonths(-1).ToString("MMM") + " " + DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month);
                        }
                        break;

                    case "8":
                        // Months 1-3 map to Jan-Mar, 4-6 to Apr-Jun, 7-9 to Jul-Sep and 10-12 to
                        // Oct-Dec; e.g. month 5 gives "01 Apr" to "30 Jun". Both format branches
                        // produce the same strings.
                        if (Convert.ToInt32(DateTime.Now.ToString("MM")) >= 1 && Convert.ToInt32(DateTime.Now.ToString("MM")) <= 3)
                        {
                            if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                            {
                                startdate = "01 Jan";
                                enddate = "31 Mar";
                            }
                            else
                            {
                                startdate = "01 Jan";
                                enddate = "31 Mar";
                            }
                        }
                        else if (Convert.ToInt32(DateTime.Now.ToString("MM")) >= 4 && Convert.ToInt32(DateTime.Now.ToString("MM")) <= 6)
                        {
                            if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                            {
                                startdate = "01 Apr";
                                enddate = "30 Jun";
                            }
                            else
                            {
                                startdate = "01 Apr";
                                enddate = "30 Jun";
                            }
                        }
                        else if (Convert.ToInt32(DateTime.Now.ToString("MM")) >= 7 && Convert.ToInt32(DateTime.Now.ToString("MM")) <= 9)
                        {
                            if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                            {
                                startdate = "01 Jul";
                                enddate = "30 Sep";
                            }
                            else
                            {
                                startdate = "01 Jul";
                                enddate = "30 Sep";
                            }
                        }
                        else if (Convert.ToInt32(DateTime.Now.ToString("MM")) >= 10 && Convert.ToInt32(DateTime.Now.ToString("MM")) <= 12)
                        {
                            if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                            {
                                startdate = "01 Oct";
                                enddate = "31 Dec";
                            }
                            else
                            {
                                startdate = "01 Oct";
                                enddate = "31 Dec";
                            }
                        }
                        break;

                    case "9":
                        if (LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "d" || LS.User.Current().JDateFormat.Substring(0, 1).ToLower() == "t")
                        {
                            startdate = "01 Jan";
                            enddate = "31 Dec";
                        }
                        else
                        {
                            startdate = "01 Jan";
                            enddate = "31 Dec";
                        }
                        break;
                }
            }
            else
            {
                DateTime start = DateTime.Now;
                string cdate = LS.User.Current().ConvertDBDateToUTC(techdatestart);
                // Reorders the UTC form of techdatestart: characters 3-4, then 6-7, then 0-1, then
                // the five characters from index 9, so "AA/BB/CC HH:MM" becomes "BB/CC/AA HH:MM".
                // The string needs at least 14 characters or Substring throws.
                cdate = cdate.Substring(3, 2) + "/" + cdate.Substring(6, 2) + "/" + cdate.Substring(0, 2) + " " + cdate.Substring(9, 5);
                start = LS.DB.S2DateUTC(cdate);

                // Subtracting start's own hour, minute and second gives midnight of that day,
                // formatted "dd MMM".
                startdate = LS.DB.U2Date(LS.DB.String2UTC(start.AddHours(-start.Hour).AddMinutes(-start.Minute).AddSeconds(-start.Second).ToString())).ToString("dd MMM");
                enddate = LS.DB.U2Date(LS.DB.String2UTC(start.ToString())).ToString("dd MMM");

                // These assignments replace the two above: the shown range runs from the reordered
                // start to the current UTC time, both in the user's JDateFormat.
                startdate = StaticRes.ticket.Functions.techdate(cdate, LS.User.Current().JDateFormat);
                enddate = StaticRes.ticket.Functions.techdate(LS.DB.GetUTCDateTime().ToString(), LS.User.Current().JDateFormat);
            }

            //Call the procedure to get the agentsdata and put it in the list
            LS.ProcedureParameter[] parameters = new LS.ProcedureParameter[4];
            parameters[0] = new LS.ProcedureParameter("@subfrom", techdatestart);
            parameters[1] = new LS.ProcedureParameter("@subto", techdateend);
            // 0 is sent when agent data is off, otherwise ticketuserid.
            parameters[2] = new LS.ProcedureParameter("@userid", (chkagentdata.Checked ? ticketuserid : 0).ToString());
            parameters[3] = new LS.ProcedureParameter("@widgettype", selectreport.SelectedValue.ToString());
            DataSet ds = LS.WS.HelpdeskActions.CallProcedure("sp_wtrackerdata_agent", parameters);

            if (ds != null)
            {
                int a;
                // Each table needs at least two columns and two rows: row 0 carries slapercentage
                // and avgresolvetime, row 1 the reply and work fields. Fewer rows or columns
                // throw.
                foreach (DataTable dtbl in ds.Tables)
                {
                    data.Add(dtbl);
                    // The first two column names drive this table's ticks, legend and chart
                    // queries.
                    ticks.Add(GetTicksData(dtbl.Columns[0].ColumnName, dtbl.Columns[1].ColumnName));
                    legend.Add(GetLegendData(dtbl.Columns[0].ColumnName, dtbl.Columns[1].ColumnName));
                    chartdata.Add(GetChartData(dtbl.Columns[0].ColumnName, dtbl.Columns[1].ColumnName).Rows.Cast<DataRow>().Select(r => r["html"].ToString()).ToList());

                    Tuple<string, string> responses = new Tuple<string, string>("0, 0", "");
                    Tuple<string, string> worstresponses = new Tuple<string, string>("0, 0", "");
                    Tuple<string, string> leastworkon = new Tuple<string, string>("0, 0", "");
                    Tuple<string, string> mostworkon = new Tuple<string, string>("0, 0", "");
                    // Pipe fields are used only when there are more than six; e.g. "a|b|c|d|e|f|g"
                    // gives ("a, b", "c: d, e: f"), while anything shorter keeps the ("0, 0", "")
                    // default.
                    var results = dtbl.Rows[1]["avgfirstreply"].ToString().Split('|');
                    if (results.Length > 6)
                        responses = new Tuple<string, string>(results[0] + ", " + results[1], results[2] + ": " + results[3] + ", " + results[4] + ": " + results[5]);
                    results = dtbl.Rows[1]["worstfirstreply"].ToString().Split('|');
                    if (results.Length > 6)
                        worstresponses = new Tuple<string, string>(results[0] + ", " + results[1], results[2] + ": " + results[3] + ", " + results[4] + ": " + results[5]);
                    results = dtbl.Rows[1]["leastworkedon"].ToString().Split('|');
                    if (results.Length > 6)
                        leastworkon = new Tuple<string, string>(results[0] + ", " + results[1], results[2] + ": " + results[3] + ", " + results[4] + ": " + results[5]);
                    results = dtbl.Rows[1]["mostworkedon"].ToString().Split('|');
                    if (results.Length > 6)
                        mostworkon = new Tuple<string, string>(results[0] + ", " + results[1], results[2] + ": " + results[3] + ", " + results[4] + ": " + results[5]);

                    bestresponse.Add(responses);
                    worstresponse.Add(worstresponses);
                    // An empty value becomes "00h", which has no pipes, so avgresponse records 0.
                    // Otherwise a fourth pipe field must be an integer or Convert.ToInt32 throws.
                    avgfirstreply = dtbl.Rows[1]["avgfirstreply"].ToString();
                    avgfirstreply = avgfirstreply == "" ? "00h" : avgfirstreply;

                    // Math.Round on a decimal with 0 digits rounds halves to even, so 72.5 becomes
                    // 72 and 73.5 becomes 74. An empty value gives 0.
                    slapercentage.Add(dtbl.Rows[0]["slapercentage"].ToString() != "" ? (int)Math.Round(Convert.ToDecimal(dtbl.Rows[0]["slapercentage"].ToString()), 0) : 0);
                    avgresponse.Add(avgfirstreply.Split('|').Length > 3 ? Convert.ToInt32(avgfirstreply.Split('|')[3]) : 0);
                    avgresolution.Add(dtbl.Rows[0]["avgresolvetime"] != DBNull.Value ? Convert.ToInt32(dtbl.Rows[0]["avgresolvetime"]) : 0);
                    // A is only a TryParse target; DBNull or a non-integer records -1.
                    avgwork.Add(dtbl.Rows[1]["avgworked"] != DBNull.Value && int.TryParse(dtbl.Rows[1]["avgworked"].ToString(), out a) ? a : -1);
                    leastworkedon.Add(leastworkon);
                    mostworkedon.Add(mostworkon);
                }
            }

            // Each agent adds exactly one entry to agentdata and one to subscriptions, keeping
            // both aligned with agentslist.
            foreach (string agentid in agentslist)
            {
                LS.ProcedureParameter[] agentsparameters = new LS.ProcedureParameter[3];
                agentsparameters[0] = new LS.ProcedureParameter("@subfrom", techdatestart);
                agentsparameters[1] = new LS.ProcedureParameter("@subto", techdateend);
                agentsparameters[2] = new LS.ProcedureParameter("@userid", agentid.ToString());
                DataSet agentds = LS.WS.HelpdeskActions.CallProcedure("sp_wtrackerdata_agentdetails", agentsparameters);

                // Only the first table of the detail result is kept.
                agentdata.Add(agentds.Tables[0]);

                // Builds one row for this agent. Type is 1, 2 or 3 from the first CASE test that
                // matches, or NULL if none matches, and cnt sums three subscription counts. Every
                // window covers subscriptions within 365 days of the converted current UTC time.
                string query3 = "SELECT CASE WHEN htblusers.userid IN ( ";
                query3 += "SELECT DISTINCT execid FROM htblsubs u ";
                query3 += "INNER JOIN htblmailbox p ON (u.tid = p.tid) ";
                // The date expression returned by ConvertUTCToDBDate is spliced into the SQL text;
                // the agent id goes in only through parameters.
                query3 += "WHERE datediff(d,u.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND execid != @execid1 AND ((touserid = @touserid1) ";
                query3 += "OR ((touserid = 0) ";
                query3 += "AND execid IN ( ";
                query3 += "SELECT execid FROM htblsubs s WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND s.tid = u.tid AND s.subtype = '2' AND subto = @subto1 )))) THEN 1 ";
                query3 += "WHEN htblusers.userid IN ( ";
                query3 += "SELECT DISTINCT touserid FROM htblsubs u ";
                query3 += "INNER JOIN htblmailbox p ON (u.tid = p.tid) ";
                query3 += "WHERE datediff(d,u.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND touserid != @touserid2 AND ((execid = @execid2) OR ((execid = 0) ";
                query3 += "AND touserid IN ( ";
                query3 += "SELECT touserid FROM htblsubs s WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND s.tid = u.tid AND s.subtype = '2' AND subto = @subto2 )))) THEN 2 ";
                query3 += "WHEN htblusers.userid IN ( ";
                query3 += "SELECT DISTINCT execid FROM htblsubs u INNER JOIN htblmailbox p ON (u.tid = p.tid) ";
                query3 += "WHERE datediff(d,u.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND execid IN ( ";
                query3 += "SELECT execid FROM htblsubs s WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND s.tid = u.tid AND s.subtype = '3' AND subto = @subto3 )) THEN 3 END AS type, ";
                // The first and third counts skip tickets whose htblmailbox status is 4; the
                // second counts regardless of status. UNION ALL keeps equal counts as separate
                // rows, so SUM adds all three.
                query3 += "(SELECT SUM(CAST(value AS int)) FROM ( ";
                query3 += "SELECT COUNT(htblsubs.subid) AS value FROM htblsubs ";
                query3 += "INNER JOIN htblmailbox ON htblmailbox.tid = htblsubs.tid WHERE htblmailbox.status != 4 ";
                query3 += "AND datediff(d,htblsubs.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND execid != @execid3 AND ((touserid = @touserid3) ";
                query3 += "OR ((touserid = 0) AND execid IN ( SELECT execid FROM htblsubs s ";
                query3 += "WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 AND s.tid = htblsubs.tid ";
                query3 += "AND s.subtype = '2' AND subto = @subto4 ))) ";
                query3 += "UNION  ALL SELECT COUNT(htblsubs.subid) AS value FROM htblsubs ";
                query3 += "INNER JOIN htblmailbox ON htblmailbox.tid = htblsubs.tid ";
                query3 += "WHERE datediff(d,htblsubs.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND touserid != @touserid4 AND ((execid = @execid4) OR ((execid = 0) ";
                query3 += "AND touserid IN ( SELECT touserid FROM htblsubs s WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND s.tid = htblsubs.tid AND s.subtype = '2' AND subto = @subto5 ))) ";
                query3 += "UNION ALL SELECT COUNT(htblsubs.subid) AS value FROM htblsubs ";
                query3 += "INNER JOIN htblmailbox ON htblmailbox.tid = htblsubs.tid WHERE htblmailbox.status != 4 ";
                query3 += "AND datediff(d,htblsubs.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND execid IN ( SELECT execid FROM htblsubs s WHERE datediff(d,s.subdate," + LS.User.Current().ConvertUTCToDBDate("GETUTCDATE()") + ") <= 365 ";
                query3 += "AND s.tid = htblsubs.tid AND s.subtype = '3' AND subto = @subto6 )) s) AS cnt ";
                query3 += "FROM htblusers WHERE htblusers.userid = @p1 ";
                // Fifteen parameter names, each used once in the SQL, all bound to the same agent
                // id.
                System.Data.IDbDataParameter[] parameters3 = new System.Data.IDbDataParameter[15];
                parameters3[0] = LS.DB.NewDBParameter("@execid1", agentid);
                parameters3[1] = LS.DB.NewDBParameter("@touserid1", agentid);
                parameters3[2] = LS.DB.NewDBParameter("@subto1", agentid);
                parameters3[3] = LS.DB.NewDBParameter("@touserid2", agentid);
                parameters3[4] = LS.DB.NewDBParameter("@execid2", agentid);
                parameters3[5] = LS.DB.NewDBParameter("@subto2", agentid);
                parameters3[6] = LS.DB.NewDBParameter("@subto3", agentid);
                parameters3[7] = LS.DB.NewDBParameter("@execid3", agentid);
                parameters3[8] = LS.DB.NewDBParameter("@touserid3", agentid);
                parameters3[9] = LS.DB.NewDBParameter("@subto4", agentid);
                parameters3[10] = LS.DB.NewDBParameter("@touserid4", agentid);
                parameters3[11] = LS.DB.NewDBParameter("@execid4", agentid);
                parameters3[12] = LS.DB.NewDBParameter("@subto5", agentid);
                parameters3[13] = LS.DB.NewDBParameter("@subto6", agentid);
                parameters3[14] = LS.DB.NewDBParameter("@p1", agentid);
                subscriptions.Add(LS.DB.ExecuteDataset(query3, parameters3));
            }

            error = "";
        }
    }

    /// <summary>
    /// Returns the two column names as the values of columns x and y, one row per htblmailbox row
    /// with tid 0, and no rows when there is none.
    /// </summary>
    public DataTable GetLegendData(string x, string y)
    {
        string query = "SELECT @x as x, @y as y FROM htblmailbox WHERE tid = 0";
        System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[2];
        parameters[0] = LS.DB.NewDBParameter("@x", x);
        parameters[1] = LS.DB.NewDBParameter("@y", y);
        return LS.DB.ExecuteDataset(query, parameters);
    }

    public DataTable GetTicksData(string x, string y)
    {
        // COUNT(*) without GROUP BY always yields one row. Its html is '[""]' when no header row
        // exists for @y; otherwise labels come from every row with that keyname, the header row
        // included. Each value loses its first seven characters. Values of 14 or more characters
        // also get a space and their first six characters, since SUBSTRING from position 0 for 7
        // returns six. For example, "ABCDEF-Longer label" becomes "Longer label ABCDEF". FOR XML
        // PATH('') joins the pieces, and STUFF drops the first two characters.
        string query = "SELECT CASE WHEN COUNT(*) <= 0 THEN '[\"\"]' ELSE '[\"' + ";
        query += "STUFF((SELECT '\",\"' + SUBSTRING(CONVERT (nvarchar(max), value), 8, (LEN(CONVERT (nvarchar(max), value)) - 7)) + ";
        query += "CASE WHEN LEN(CONVERT (nvarchar(max), value)) < 14 THEN '' ELSE ' ' END + ";
        query += "CASE WHEN LEN(CONVERT (nvarchar(max), value)) < 14 THEN '' ELSE ";
        query += "SUBSTRING(CONVERT (nvarchar(max), value), 0, 7) END + '\"' FROM htblkeyvaluestore ";
        query += "WHERE htblkeyvaluestore.keyname = @y FOR XML PATH('')) ,1,2,'') + '\"]' END  as html FROM htblkeyvaluestore ";
        query += "WHERE keyname = @y AND value = @value";
        System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[2];
        parameters[0] = LS.DB.NewDBParameter("@y", y);
        // A key's header row is stored as the key name, a comma and the translated word for Count.
        parameters[1] = LS.DB.NewDBParameter("@value", y + "," + LS.Tr.Do("Count"));
        return LS.DB.ExecuteDataset(query, parameters);
    }

    public DataTable GetChartData(string x, string y)
    {
        string query = "SELECT CASE WHEN COUNT(*) <= 0 THEN '[[]]' ELSE '[[' + STUFF((SELECT ',' +  SUBSTRING(CONVERT (nvarchar(max), value), ";
        query += "(CHARINDEX(',',CONVERT (nvarchar(max), value))+1), ";
        query += "LEN(CONVERT (nvarchar(max), value)) - CHARINDEX(',',CONVERT (nvarchar(max), value)))  FROM htblkeyvaluestore ";
        query += "WHERE keyname = @y FOR XML PATH('')) , 1, 1, '') + ']]' END AS html FROM htblkeyvaluestore ";
        query += "WHERE keyname = @y AND value != @value";
        System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[2];
        parameters[0] = LS.DB.NewDBParameter("@y", y);
        parameters[1] = LS.DB.NewDBParameter("@value", y + "," + LS.Tr.Do("Count"));
        return LS.DB.ExecuteDataset(query, parameters);
    }

    /// <summary>
    /// Filled by LoadData from getAgentsList when agent data is checked; each id drives one detail
    /// procedure call and one subscription query.
    /// </summary>
    public List<string> agentslist = new List<string>();
}
