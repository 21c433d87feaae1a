/*
 * Counts the rows of a saved report that fall into each hour, day, month or year of a chosen time
 * range and builds the chart series from those counts. OnLoad fills the option lists, saves the
 * form on a postback and restores the settings. It then runs the chosen report and buckets its
 * rows by the first DateTime column it finds. Data maps each bucket label to its series values
 * ("Totals" and/or "Average of Totals"). Error carries the message shown in place of the chart
 * when no report is chosen, its query fails or it has no date column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// Code-behind of the time chart widget (ASP.widgets_timechart_aspx): how many rows of a
/// saved report (tsysreports) fall in each hour, day, month or year of the chosen time range, by
/// the report's first date column ("Totals"), with their average ("Average of Totals"). Settings
/// (chart type, report, series, legend, range, height) are saved by the widget's form.
/// </summary>
public class Widgets_TimeChart : LS.BaseControl
{
    protected RadioButtonList charttype;
    protected DropDownList report;
    protected DropDownList drplegendposition;
    protected CheckBox chkAverages;
    protected CheckBox chkTotals;
    protected CheckBox chkShowlegend;
    protected TextBox txtheight;
    protected Button save;
    public LS.Widgets.TimeChart.TimeRange timeRange = LS.Widgets.TimeChart.TimeRange.Last7Days;
    /// <summary>
    /// DateTime.MinValue here means no custom date was given. The range switch then falls back to
    /// the last seven days.
    /// </summary>
    public DateTime startdate = DateTime.MinValue;
    public DateTime enddate = DateTime.MinValue;
    public string Error = "";
    public string Title = "";
    public string Legendposition = "ne";
    public string Chartoptions = "";
    public bool Showlegend;
    public string Height = "";
    /// <summary>
    /// Keyed by bucket label in the chosen label format, then by series name, in the order the
    /// buckets were added.
    /// </summary>
    public Dictionary<string, Dictionary<string, double>> Data = new Dictionary<string, Dictionary<string, double>>();

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        WidgetForm.Action = FormAction;
        foreach (string type in new[] { "Line", "Bar" }) charttype.Items.Add(new ListItem(Tr.Do(type), type));
        foreach (DataRow r in DB.ExecuteDataset("SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle").Rows)
            report.Items.Add(new ListItem(r["Reporttitle"].ToString(), r["Reportquery"].ToString()));
        foreach (string[] p in new[] { new[] { "nw", "Top-Left" }, new[] { "n", "Top" }, new[] { "ne", "Top-Right" }, new[] { "e", "Right" }, new[] { "se", "Bottom-Right" }, new[] { "s", "Bottom" }, new[] { "sw", "Bottom-Left" }, new[] { "w", "Left" } })
            drplegendposition.Items.Add(new ListItem(Tr.Do(p[1]), p[0]));
        if (IsPostBack)
            SaveParameters("timechart", "charttype", Request.Form["charttype"], "report", Request.Form["report"], "averages", Request.Form["chkAverages"] != null ? "1" : "0", "totals", Request.Form["chkTotals"] != null ? "1" : "0",
                "showlegend", Request.Form["chkShowlegend"] != null ? "1" : "0", "legendposition", Request.Form["drplegendposition"], "height", Request.Form["txtheight"],
                "range", Request.Form["rangeType"] == "custom" ? "0" : Request.Form["standardTimeRange"], "startdate", Request.Form["startdate"], "enddate", Request.Form["enddate"]);
        DataTable parameters = LoadParameters("timechart");
        if (charttype.Items.FindByValue(sv(parameters, "charttype", "Line")) != null) charttype.SelectedValue = sv(parameters, "charttype", "Line");
        if (report.Items.FindByValue(sv(parameters, "report", "")) != null) report.SelectedValue = sv(parameters, "report", "");
        if (drplegendposition.Items.FindByValue(sv(parameters, "legendposition", "ne")) != null) drplegendposition.SelectedValue = sv(parameters, "legendposition", "ne");
        chkAverages.Checked = sv(parameters, "averages", "0") == "1";
        // Totals defaults on and averages off, so a widget with no saved settings charts plain
        // counts.
        chkTotals.Checked = sv(parameters, "totals", "1") == "1";
        chkShowlegend.Checked = sv(parameters, "showlegend", "1") == "1";
        chkAverages.Text = Tr.Do("Show averages");
        chkTotals.Text = Tr.Do("Show totals");
        chkShowlegend.Text = Tr.Do("Show legend");
        txtheight.Text = sv(parameters, "height", "auto");
        save.Text = Tr.Do("Save Settings");
        Legendposition = drplegendposition.SelectedValue;
        Showlegend = chkShowlegend.Checked;
        int px;
        // Only a whole number becomes the height. The default "auto" or any other text leaves
        // Height empty.
        Height = int.TryParse(txtheight.Text, out px) ? px.ToString() : "";
        int range;
        // A saved range that is not an integer or is not a defined TimeRange value falls back to
        // Last7Days.
        timeRange = int.TryParse(sv(parameters, "range", "5"), out range) && Enum.IsDefined(typeof(LS.Widgets.TimeChart.TimeRange), range) ? (LS.Widgets.TimeChart.TimeRange)range : LS.Widgets.TimeChart.TimeRange.Last7Days;
        if (timeRange == LS.Widgets.TimeChart.TimeRange.None)
        {
            // The custom dates are parsed with the user's date format. A failed parse leaves
            // MinValue, which the range switch treats as no date.
            DateTime.TryParseExact(sv(parameters, "startdate", ""), LS.User.Current().DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out startdate);
            DateTime.TryParseExact(sv(parameters, "enddate", ""), LS.User.Current().DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out enddate);
        }
        if (charttype.SelectedValue == "Bar") Chartoptions = ",\n                renderer: $.jqplot.BarRenderer";

        // The list item's value is the report's query text, and Report.Find looks the report up by
        // it. No selection or no match stops here with an error and leaves Data empty.
        LS.Report chosen = report.SelectedItem == null ? null : LS.Report.Find(report.SelectedValue);
        if (chosen == null)
        {
            Error = Tr.Do("Please select a report.");
            return;
        }
        Title = chosen.Name;
        DataTable result;
        try
        {
            result = DB.ExecuteDataset(chosen.SQLString);
        }
        catch (Exception ex)
        {
            // The database message is HTML-encoded because Error is written into the page.
            Error = System.Web.HttpUtility.HtmlEncode(ex.Message);
            return;
        }
        // The first DateTime column in the result is the one bucketed; other date columns are
        // ignored.
        DataColumn datecolumn = result.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(DateTime));
        if (datecolumn == null)
        {
            Error = Tr.Do("The report has no date column.");
            return;
        }

        // The range's first bucket, its end, and the bucket size (hour, day, month or year).
        DateTime now = DateTime.Now, from, to;
        string unit;
        switch (timeRange)
        {
            // Includes the current hour: at 14:35 from is yesterday 15:00 and to is today 15:00,
            // which gives 24 hourly buckets.
            case LS.Widgets.TimeChart.TimeRange.Last24Hours: from = now.Date.AddHours(now.Hour - 23); to = from.AddHours(24); unit = "h"; break;
            case LS.Widgets.TimeChart.TimeRange.Today: from = now.Date; to = from.AddDays(1); unit = "h"; break;
            case LS.Widgets.TimeChart.TimeRange.Yesterday: from = now.Date.AddDays(-1); to = now.Date; unit = "h"; break;
            // Goes back to the user's first day of the week, compared in DayOfWeek's numbering;
            // the +7 keeps the modulo non-negative. Example: on a Wednesday (3) with
            // Firstdayofweek 1, it goes back 2 days.
            case LS.Widgets.TimeChart.TimeRange.ThisWeek: from = now.Date.AddDays(-(((int)now.DayOfWeek - LS.User.Current().Firstdayofweek + 7) % 7)); to = from.AddDays(7); unit = "d"; break;
            case LS.Widgets.TimeChart.TimeRange.ThisMonth: from = new DateTime(now.Year, now.Month, 1); to = from.AddMonths(1); unit = "d"; break;
            // Thirty daily buckets ending with today: from is 29 days back and to is tomorrow's
            // midnight.
            case LS.Widgets.TimeChart.TimeRange.Last30Days: from = now.Date.AddDays(-29); to = now.Date.AddDays(1); unit = "d"; break;
            case LS.Widgets.TimeChart.TimeRange.ThisYear: from = new DateTime(now.Year, 1, 1); to = from.AddYears(1); unit = "m"; break;
            case LS.Widgets.TimeChart.TimeRange.Last12Months: from = new DateTime(now.Year, now.Month, 1).AddMonths(-11); to = from.AddMonths(12); unit = "m"; break;
            case LS.Widgets.TimeChart.TimeRange.PreviousYear: from = new DateTime(now.Year - 1, 1, 1); to = from.AddYears(1); unit = "m"; break;
            case LS.Widgets.TimeChart.TimeRange.Last5Years: from = new DateTime(now.Year - 4, 1, 1); to = from.AddYears(5); unit = "y"; break;
            case LS.Widgets.TimeChart.TimeRange.None:
                from = startdate == DateTime.MinValue ? now.Date.AddDays(-6) : startdate;
                // The end date is inclusive, so to is the day after it. With no dates the range is
                // the last seven days.
                to = (enddate == DateTime.MinValue ? now.Date : enddate).AddDays(1);
                // A range of more than 62 days is bucketed by month, starting on the first of the
                // start month. Example: 15 Jan to 10 Apr is 86 days, so the buckets are Jan, Feb,
                // Mar and Apr, and the April bucket still covers the whole month.
                unit = (to - from).TotalDays > 62 ? "m" : "d";
                if (unit == "m") from = new DateTime(from.Year, from.Month, 1);
                break;
            default: from = now.Date.AddDays(-6); to = now.Date.AddDays(1); unit = "d"; break;
        }
        Func<DateTime, DateTime> next = d => unit == "h" ? d.AddHours(1) : unit == "d" ? d.AddDays(1) : unit == "m" ? d.AddMonths(1) : d.AddYears(1);
        string format = unit == "h" ? "HH:00" : unit == "d" ? LS.User.Current().DateFormat : unit == "m" ? "MMM yyyy" : "yyyy";
        // Rows with a NULL date are dropped before counting, so they fall in no bucket.
        List<DataRow> rows = result.Rows.Cast<DataRow>().Where(r => r[datecolumn] != DBNull.Value).ToList();
        List<KeyValuePair<string, double>> totals = new List<KeyValuePair<string, double>>();
        // Each bucket is half-open [start, end), so a row dated exactly on a boundary is counted
        // once, in the later bucket.
        for (DateTime d = from; d < to; d = next(d))
        {
            DateTime start = d, end = next(d);
            totals.Add(new KeyValuePair<string, double>(d.ToString(format), rows.Count(r => (DateTime)r[datecolumn] >= start && (DateTime)r[datecolumn] < end)));
        }
        // Empty buckets count in the average: counts 2, 0 and 4 give 2. The average is rounded to
        // two decimals, and with no buckets it is 0.
        double average = totals.Count == 0 ? 0 : Math.Round(totals.Average(t => t.Value), 2);
        foreach (KeyValuePair<string, double> total in totals)
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            // Totals is shown when ticked or when averages is off, so unticking both still charts
            // the totals.
            if (chkTotals.Checked || !chkAverages.Checked) values["Totals"] = total.Value;
            if (chkAverages.Checked) values["Average of Totals"] = average;
            Data[total.Key] = values;
        }
    }
}
