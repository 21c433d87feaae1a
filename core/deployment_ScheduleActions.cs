/*
 * Serves the deployment schedule and configuration screens. Page_Load checks the install-software
 * permission, runs Save on a POST, and then, keyed on the same action, fills the public tables and
 * dictionaries that the markup renders. The loadTags action writes list items straight to the
 * response and ends it. The loadPackages action writes the compiled page's parameter form, which
 * may already have been rendered and stored in Context.Items earlier in the same request. Weekdays
 * and month days are stored as bitmasks: Positions and the weekday-box fold build them on save,
 * and bitIntToNumbers, WeekIntToString and MonthIntToString turn them back into text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using LS;

/// <summary>
/// Code-behind of ~/deployment/ScheduleActions.aspx (its markup is served, the compiled
/// page answers only loadPackages): the deployment schedules (tsysDeploySchedules) and
/// configurations (tsysDeployConfigs) that the markup lists and edits, the lists of the
/// configuration dialog, the asset picker's assets, and the posts of the schedule form (add/edit),
/// the configuration form (add/edit) and the schedule delete (action=delSchedule by ScheduleID).
/// </summary>
public class deployment_ScheduleActions : LS.NoViewStatePage
{
    public DataTable Schedules;
    public DataTable Packages;
    public DataTable AssetGroups;
    public DataTable Reports;
    public DataTable SelectedAsset;
    public DataTable Configs;
    public DataTable ScanningServers;
    public DataTable Tags;
    public DataRow CurrentSchedule;
    public DataRow CurrentConfig;
    public DataRow Settings;
    /// <summary>
    /// Maps each listed ConfigID to the names of its linked assets, ordered by name, filled only by
    /// loadConfigs.
    /// </summary>
    public Dictionary<int, List<string>> SelectedAssets;
    /// <summary>
    /// Maps ConfigID, as text, to its latest run. DateTime.MinValue stands for a configuration with
    /// no row in tsysDeployExecutions.
    /// </summary>
    public Dictionary<string, DateTime> Execution;
    /// <summary>
    /// Maps each scanning server name to its last run of one configuration, with DateTime.MinValue
    /// when it has none.
    /// </summary>
    public Dictionary<string, DateTime> Executions;
    /// <summary>
    /// For addAssets this starts as an empty list, so the picker opens with nothing ticked.
    /// </summary>
    public IEnumerable<string> selectedTags;

    protected HtmlForm Form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The deployment section's check (Deployment.master, DeploymentActions.aspx).
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.InstallSoftware);
        // Both values default to "", so the switch and Save never see null, and a missing action
        // matches no case.
        string action = Request["action"] ?? "";
        string id = Request["id"] ?? "";
        // Save runs before the switch, so a POST of editSchedule or editConfig then reloads the
        // row it just wrote, and the markup shows the stored result.
        if (Request.HttpMethod == "POST") Save(action, id);

        switch (action)
        {
            case "loadSchedules":
                Schedules = DB.ExecuteDataset("SELECT * FROM tsysDeploySchedules ORDER BY ScheduleName");
                break;
            case "editSchedule":
                // Row gives null when no schedule has this id, which is what the markup sees for a
                // new schedule.
                CurrentSchedule = Row(DB.ExecuteDataset("SELECT * FROM tsysDeploySchedules WHERE ScheduleID = @id", DB.NewDBParameter("@id", id)));
                break;
            case "loadPackages":
            case "addConfig":
            case "editConfig":
                Packages = DB.ExecuteDataset("SELECT PackageID, PackageName, RunMode FROM tsysPackages ORDER BY PackageName");
                CurrentConfig = Row(DB.ExecuteDataset("SELECT * FROM tsysDeployConfigs WHERE ConfigID = @id", DB.NewDBParameter("@id", id)));
                // The compiled page class derives from this one. Only its own instance loads the
                // dialog's lists here, and the markup's instance takes the branches below.
                if (this is ASP.deployment_scheduleactions_aspx)
                {
                    Schedules = DB.ExecuteDataset("SELECT ScheduleID, ScheduleName FROM tsysDeploySchedules ORDER BY ScheduleName");
                    AssetGroups = DB.ExecuteDataset("SELECT AssetGroupID, AssetGroup FROM tblAssetGroups ORDER BY AssetGroup");
                    Reports = DB.ExecuteDataset("SELECT Reportquery, Reporttitle AS ReportName FROM tsysreports ORDER BY Reporttitle");
                    SelectedAsset = DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName FROM tsysDeployConfigAssets INNER JOIN tblAssets ON tblAssets.AssetID = tsysDeployConfigAssets.AssetID WHERE tsysDeployConfigAssets.ConfigID = @id ORDER BY tblAssets.AssetName", DB.NewDBParameter("@id", id));
                    // This is null when tblGlobals has no DeploymentRunMode row.
                    Settings = Row(DB.ExecuteDataset("SELECT value AS DeploymentRunMode FROM tblGlobals WHERE config = @p1", DB.NewDBParameter("@p1", "DeploymentRunMode")));
                }
                // The markup has no loadPackages branch: the compiled page's parameter form (__control2) answers it.
                // Its code reads the dialog's own action and source, which the markup's Server.Execute of
                // loadPackages (action and id only) does not carry, so the dialog's request renders it first.
                else if (action == "loadPackages")
                    Response.Write(Context.Items["loadPackages"] as string ?? ParameterForm());
                else if (Request.HttpMethod != "POST")
                    Context.Items["loadPackages"] = ParameterForm();
                break;
            case "loadConfigs":
                Configs = DB.ExecuteDataset(@"SELECT tsysDeployConfigs.*, tsysPackages.PackageName, tsysreports.Reporttitle, tblAssetGroups.AssetGroup, tsysDeploySchedules.ScheduleName
                    FROM tsysDeployConfigs INNER JOIN tsysPackages ON tsysPackages.PackageID = tsysDeployConfigs.PackageID
                    LEFT JOIN tsysreports ON tsysreports.Reportquery = tsysDeployConfigs.Reportquery
                    LEFT JOIN tblAssetGroups ON tblAssetGroups.AssetGroupID = tsysDeployConfigs.AssetGroupID
                    LEFT JOIN tsysDeploySchedules ON tsysDeploySchedules.ScheduleID = tsysDeployConfigs.ScheduleID
                    ORDER BY tsysPackages.PackageName");
                ScanningServers = DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
                SelectedAssets = new Dictionary<int, List<string>>();
                Execution = new Dictionary<string, DateTime>();
                foreach (DataRow config in Configs.Rows)
                {
                    // Every listed configuration gets an empty asset list and a MinValue run
                    // first, so the markup can index both without a key check.
                    SelectedAssets[(int)config["ConfigID"]] = new List<string>();
                    Execution[config["ConfigID"].ToString()] = DateTime.MinValue;
                }
                // Assets of configurations that are absent from Configs are skipped. The inner
                // join to tsysPackages drops configurations whose package no longer exists.
                foreach (DataRow asset in DB.ExecuteDataset("SELECT tsysDeployConfigAssets.ConfigID, tblAssets.AssetName FROM tsysDeployConfigAssets INNER JOIN tblAssets ON tblAssets.AssetID = tsysDeployConfigAssets.AssetID ORDER BY tblAssets.AssetName").Rows)
                    if (SelectedAssets.ContainsKey((int)asset["ConfigID"])) SelectedAssets[(int)asset["ConfigID"]].Add(asset["AssetName"].ToString());
                // There is no ContainsKey check here, so a ConfigID with runs but no listed row
                // still gets an Execution entry.
                foreach (DataRow run in DB.ExecuteDataset("SELECT ConfigID, MAX(LastExecuted) AS LastExecuted FROM tsysDeployExecutions GROUP BY ConfigID").Rows)
                    Execution[run["ConfigID"].ToString()] = (DateTime)run["LastExecuted"];
                break;
            case "showLastExecuted":
                Executions = new Dictionary<string, DateTime>();
                // Servers are seeded first so that each one appears even when it never ran this
                // configuration. A server that has runs but has left tsysASServers is still added
                // by the next loop.
                foreach (DataRow server in DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername").Rows)
                    Executions[server["Servername"].ToString()] = DateTime.MinValue;
                foreach (DataRow run in DB.ExecuteDataset("SELECT Servername, LastExecuted FROM tsysDeployExecutions WHERE ConfigID = @id", DB.NewDBParameter("@id", id)).Rows)
                    Executions[run["Servername"].ToString()] = (DateTime)run["LastExecuted"];
                break;
            case "addAssets":
                Tags = DB.ExecuteDataset("SELECT AssetID AS AssetKey, AssetName AS Value FROM tblAssets ORDER BY AssetName");
                selectedTags = new List<string>();
                break;
            case "loadTags":
                // The asset picker's search: the assets whose name holds the typed text, as the picker's list items.
                foreach (DataRow asset in DB.ExecuteDataset("SELECT AssetID, AssetName FROM tblAssets WHERE AssetName LIKE @match ORDER BY AssetName", DB.NewDBParameter("@match", "%" + Request["inputValue"] + "%")).Rows)
                    Response.Write("<li value=\"" + HttpUtility.HtmlAttributeEncode(asset["AssetID"].ToString()) + "\"><input type=\"checkbox\"/> " + HttpUtility.HtmlEncode(asset["AssetName"]) + "</li>");
                // Response.End stops the request here, so the markup never renders after the list
                // items, and the break below is not reached.
                Response.End();
                break;
        }
    }

    /// <summary>The compiled page's output: its one control is the parameter form.</summary>
    private string ParameterForm()
    {
        System.IO.StringWriter form = new System.IO.StringWriter();
        // The final true preserves Form and QueryString, so the executed compiled page reads this
        // request's action, id and other fields.
        Server.Execute(new ASP.deployment_scheduleactions_aspx(), form, true);
        return form.ToString();
    }

    private static DataRow Row(DataTable table)
    {
        // Only the first row is used, and an empty result gives null rather than an exception.
        return table.Rows.Count > 0 ? table.Rows[0] : null;
    }

    /// <summary>The posts: the schedule form, the configuration form and the schedule delete.</summary>
    private void Save(string action, string id)
    {
        switch (action)
        {
            case "addSchedule":
            case "editSchedule":
                // interval: once, or every N hours (DayInterval/WeekInterval/MonthInterval) each day, week or month;
                // weekDaysHdn and daysHdn: the chosen weekdays (1 = Sunday) and days of the month as bit positions;
                // the ticked weekday boxes (1, 2, 4 ... 64 for Monday ... Sunday) stand for weekDaysHdn when posted.
                string interval = Request["interval"] ?? "once";
                // Each hidden field holds 1-based positions. For example, weekDaysHdn "1,7" gives
                // 1 | 64 = 65, which is Sunday and Saturday.
                int weekDays = Positions(Request["weekDaysHdn"]), monthDays = Positions(Request["daysHdn"]);
                if (Request.Form.GetValues("weekday") != null)
                    weekDays = Request.Form.GetValues("weekday").Select(int.Parse).Aggregate(0, (bits, day) => bits | (day == 64 ? 1 : day << 1));
                // A once schedule that has chosen days is still stored as Weekly or Monthly.
                // Weekdays win over month days when both are set, and Once remains only when
                // neither is set.
                string mode = interval == "day" ? "Daily" : interval == "week" || (interval == "once" && weekDays != 0) ? "Weekly" : interval == "month" || (interval == "once" && monthDays != 0) ? "Monthly" : "Once";
                // Once stores an interval of 0 hours. For the others, int.Parse below throws when
                // the matching interval field is missing or is not a number.
                string hours = interval == "day" ? Request["DayInterval"] : interval == "week" ? Request["WeekInterval"] : interval == "month" ? Request["MonthInterval"] : "0";
                IDbDataParameter[] schedule = {
                    DB.NewDBParameter("@name", Request["name"]),
                    DB.NewDBParameter("@start", DateTime.ParseExact(Request["datepicker"], LS.User.Current().DateFormatTime, CultureInfo.InvariantCulture)),
                    DB.NewDBParameter("@mode", mode), DB.NewDBParameter("@interval", TimeSpan.FromHours(int.Parse(hours)).Ticks),
                    DB.NewDBParameter("@weekdays", weekDays), DB.NewDBParameter("@monthdays", monthDays), DB.NewDBParameter("@id", id) };
                if (action == "addSchedule")
                    DB.ExecuteNonQuery("INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode, Interval, WeekDays, MonthDays) VALUES (@name, @start, @mode, @interval, @weekdays, @monthdays)", schedule);
                else
                    DB.ExecuteNonQuery("UPDATE tsysDeploySchedules SET ScheduleName = @name, StartTime = @start, ExecutionMode = @mode, Interval = @interval, WeekDays = @weekdays, MonthDays = @monthdays WHERE ScheduleID = @id", schedule);
                break;
            case "delSchedule":
                DB.ExecuteNonQuery("DELETE FROM tsysDeploySchedules WHERE ScheduleID = @id", DB.NewDBParameter("@id", Request["ScheduleID"]));
                break;
            case "addConfig":
            case "editConfig":
                // The parameter form (loadPackages): a field the form's source leaves out keeps its stored value.
                string config = action == "editConfig" ? id : Request["config"];
                // The presence of WakeOnLan alone switches it on, whatever its value. Retry is on
                // only for the value "1".
                bool wol = Request["WakeOnLan"] != null, retry = Request["retry"] == "1";
                IDbDataParameter[] values = {
                    DB.NewDBParameter("@package", Request["package"]),
                    DB.NewDBParameter("@afterscan", Request["executionPlan"] == null ? null : (object)(Request["executionPlan"] == "1")),
                    DB.NewDBParameter("@schedule", Request["executionPlan"] == "1" ? null : Request["schedule"]),
                    DB.NewDBParameter("@linktype", Request["assetType"]),
                    DB.NewDBParameter("@report", Request["assetType"] == "0" ? Request["report"] : null),
                    DB.NewDBParameter("@group", Request["assetType"] == "1" ? Request["assetGroup"] : null),
                    DB.NewDBParameter("@wol", wol), DB.NewDBParameter("@woltime", wol ? Request["WOLTime"] : null),
                    DB.NewDBParameter("@retrydate", retry ? (object)DateTime.Now.AddHours(int.Parse(Request["retryTime"])) : null),
                    DB.NewDBParameter("@retrytime", retry ? Request["retryTime"] : null),
                    DB.NewDBParameter("@runmode", Request["runMode"]), DB.NewDBParameter("@user", LS.User.Current().UserName), DB.NewDBParameter("@id", config) };
                if (string.IsNullOrEmpty(config))
                {
                    // Fields the form leaves out take the insert defaults: DeployAfterScan 0,
                    // LinkType 1 and RunMode 1.
                    DB.ExecuteNonQuery(@"INSERT INTO tsysDeployConfigs (PackageID, DeployAfterScan, ScheduleID, LinkType, Reportquery, AssetGroupID, WOL, WOLTime, RetryDate, RetryTime, RunMode, Creator, CreationDate)
                        VALUES (@package, ISNULL(@afterscan, 0), @schedule, ISNULL(@linktype, 1), @report, @group, @wol, @woltime, @retrydate, @retrytime, ISNULL(@runmode, 1), @user, GETDATE())", values);
                    // The new row's id is read as the highest ConfigID, so that the asset links
                    // below attach to it.
                    config = DB.ExecuteScalar("SELECT MAX(ConfigID) FROM tsysDeployConfigs").ToString();
                }
                else
                    DB.ExecuteNonQuery(@"UPDATE tsysDeployConfigs SET PackageID = ISNULL(@package, PackageID), DeployAfterScan = ISNULL(@afterscan, DeployAfterScan), ScheduleID = ISNULL(@schedule, ScheduleID),
                        LinkType = ISNULL(@linktype, LinkType), Reportquery = ISNULL(@report, Reportquery), AssetGroupID = ISNULL(@group, AssetGroupID), WOL = @wol, WOLTime = @woltime,
                        RetryDate = @retrydate, RetryTime = @retrytime, RunMode = ISNULL(@runmode, RunMode), Modifier = @user, ModificationDate = GETDATE() WHERE ConfigID = @id", values);
                // The links are replaced only for a specific-asset list (assetType 2) that was
                // actually posted. The old links are deleted and each id is inserted, so "5,,7"
                // links 5 and 7.
                if (Request["assetType"] == "2" && Request["assets"] != null)
                {
                    DB.ExecuteNonQuery("DELETE FROM tsysDeployConfigAssets WHERE ConfigID = @id", DB.NewDBParameter("@id", config));
                    foreach (string asset in Request["assets"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        DB.ExecuteNonQuery("INSERT INTO tsysDeployConfigAssets (ConfigID, AssetID) VALUES (@id, @asset)", DB.NewDBParameter("@id", config), DB.NewDBParameter("@asset", int.Parse(asset)));
                }
                break;
        }
    }

    /// <summary>The bitmask of a list of 1-based bit positions ("2 ,3" gives 6), as setWeekdays/setCalendarDays write them.</summary>
    private static int Positions(string list)
    {
        int bits = 0;
        foreach (string position in (list ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            if (position.Trim() != "") bits |= 1 << (int.Parse(position) - 1);
        return bits;
    }

    // The helpers the markup calls (the compiled page, scheduleactions.aspx.cs, calls them too).

    protected System.Collections.Generic.List<int> bitIntToNumbers(int bits)
    {
        // The binary text is most significant bit first, so the scan runs from its end. For
        // example, 6 gives "110", and the loop yields positions 2 and 3. A value of 0 gives "0"
        // and an empty list.
        char[] bitArray = Convert.ToString(bits, 2).ToCharArray();
        System.Collections.Generic.List<int> bitValues = new System.Collections.Generic.List<int>();

        for (int i = bitArray.Length - 1; i >= 0; i--)
        {
            if (bitArray[i].CompareTo('1') == 0)
                bitValues.Add(bitArray.Length - i);
        }
        return bitValues;
    }
    
    protected string WeekIntToString(int bits)
    {
        System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
        // en-US abbreviated day names start at Sunday, so position 1 maps to "Sun". For example,
        // bits 3 gives "Sun, Mon".
        string[] daysOfTheWeek = cultureInfo.DateTimeFormat.AbbreviatedDayNames;
        System.Collections.Generic.List<int> weekDaysCodes = bitIntToNumbers(bits);
        System.Collections.Generic.List<string> weekDaysNames = new System.Collections.Generic.List<string>();

        foreach (int dayCode in weekDaysCodes)
        {
            weekDaysNames.Add(daysOfTheWeek[dayCode - 1]);
        }
        return String.Join(", ", weekDaysNames.ToArray());
    }

    protected string MonthIntToString(int bits)
    {
        // This uses the same right-to-left scan as bitIntToNumbers, giving 1-based day positions.
        // For example, 5 gives days 1 and 3.
        char[] monthAsBitArray = Convert.ToString(bits, 2).ToCharArray();
        System.Collections.ArrayList monthIndexes = new System.Collections.ArrayList();

        for (int i = monthAsBitArray.Length - 1; i >= 0; i--)
        {
            if (monthAsBitArray[i].CompareTo('1') == 0)
                monthIndexes.Add(monthAsBitArray.Length - i);
        }

        System.Collections.ArrayList monthIndexesWithTh = new System.Collections.ArrayList();

        foreach (int value in monthIndexes)
        {
            String lastDigit = value.ToString().Substring(value.ToString().Length - 1, 1);
            // The values 11 to 13 take "th" despite their last digit. So 12 becomes "12th", while
            // 21 becomes "21st" and 3 becomes "3rd".
            bool isTeen = (value % 100 >= 11 && value % 100 <= 13);
            String th = (isTeen
                    ? "th"
                    : ((lastDigit == "1")
                        ? "st"
                        : ((lastDigit == "2") ? "nd" : ((lastDigit == "3") ? "rd" : "th"))));
            monthIndexesWithTh.Add(value + th);
        }
        return String.Join(", ", monthIndexesWithTh.ToArray());
    }

    protected string IntervalTicksToString(long ticks)
    {
        // Only the day, hour and minute parts are shown, and seconds are dropped. For example,
        // TimeSpan.FromHours(26).Ticks from Save gives "1d, 2h, 0m".
        System.TimeSpan timeSpan = new System.TimeSpan(ticks);
        double days = timeSpan.Days;
        double hours = timeSpan.Hours;
        double minutes = timeSpan.Minutes;
        return (days + "d, " + hours + "h, " + minutes + "m");
    }
}
