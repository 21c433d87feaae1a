/*
 * Draws a saved report as a chart widget and keeps the widget's settings. It fills the chart-type
 * and report lists, saves the posted settings on a postback and reads them back. It then runs the
 * chosen report and turns its first rows into JavaScript array text in ticks, legend and chartdata
 * for the page script. When no report is chosen, the query fails or no column holds numbers, it
 * sets error and stops before building any arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// Code-behind of the chart widget (ASP.widgets_chart_aspx): a saved report (tsysreports)
/// drawn by the page's jqPlot script. The report's first column gives the labels (ticks), each
/// numeric column after it a series (legend); showtop limits the rows. Settings (chart type,
/// report, top, height, data table, legend and its position) are saved by the widget's form.
/// </summary>
public class Controls_chart : LS.BaseControl
{
    protected RadioButtonList charttype;
    protected DropDownList report;
    protected DropDownList drplegendposition;
    protected TextBox txtshowtop;
    protected TextBox txtheight;
    protected CheckBox chkdatatable;
    protected CheckBox chkShowlegend;
    protected Button save;
    protected DataGrid tabledata;
    public string error = "";
    public string title = "";
    public string legendposition = "ne";
    public string charttypeselected = "Pie";
    public string ticks = "[]";
    public string legend = "[]";
    public string chartoptions = "";
    public string height = "";
    public IEnumerable<string> chartdata = new string[] { "" };
    public bool showlegend;
    public bool showdata;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        WidgetForm.Action = FormAction;
        foreach (string type in new[] { "Pie", "Bar", "Column", "Line" }) charttype.Items.Add(new ListItem(Tr.Do(type), type));
        foreach (DataRow r in DB.ExecuteDataset("SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle").Rows)
            report.Items.Add(new ListItem(r["Reporttitle"].ToString(), r["Reportquery"].ToString()));
        // The settings are saved before LoadParameters, so a post is shown at once with the values
        // just sent; an unchecked box is absent from the form and stored as "0".
        if (IsPostBack)
            SaveParameters("chart", "charttype", Request.Form["charttype"], "report", Request.Form["report"], "showtop", Request.Form["txtshowtop"], "height", Request.Form["txtheight"],
                "datatable", Request.Form["chkdatatable"] != null ? "1" : "0", "showlegend", Request.Form["chkShowlegend"] != null ? "1" : "0", "legendposition", Request.Form["drplegendposition"]);
        DataTable parameters = LoadParameters("chart");
        // A stored value is selected only when the list holds it, so an unknown value leaves the
        // list's default selection.
        if (charttype.Items.FindByValue(sv(parameters, "charttype", "Pie")) != null) charttype.SelectedValue = sv(parameters, "charttype", "Pie");
        if (report.Items.FindByValue(sv(parameters, "report", "")) != null) report.SelectedValue = sv(parameters, "report", "");
        if (drplegendposition.Items.FindByValue(sv(parameters, "legendposition", "ne")) != null) drplegendposition.SelectedValue = sv(parameters, "legendposition", "ne");
        txtshowtop.Text = sv(parameters, "showtop", "10");
        txtheight.Text = sv(parameters, "height", "auto");
        chkdatatable.Checked = sv(parameters, "datatable", "0") == "1";
        chkShowlegend.Checked = sv(parameters, "showlegend", "1") == "1";
        chkdatatable.Text = Tr.Do(chkdatatable.Text);
        chkShowlegend.Text = Tr.Do(chkShowlegend.Text);
        save.Text = Tr.Do("Save Settings");
        charttypeselected = charttype.SelectedValue;
        legendposition = drplegendposition.SelectedValue;
        showlegend = chkShowlegend.Checked;
        showdata = chkdatatable.Checked;
        int px;
        // Only a whole number survives: "300" gives "300", while "auto" or any other text gives an
        // empty string.
        height = int.TryParse(txtheight.Text, out px) ? px.ToString() : "";

        // Report.Find receives the selected Reportquery, and a null result leads to the "select a
        // report" error.
        LS.Report chosen = report.SelectedItem == null ? null : LS.Report.Find(report.SelectedValue);
        if (chosen == null)
        {
            error = Tr.Do("Please select a report.");
            return;
        }
        title = chosen.Name;
        DataTable result;
        try
        {
            result = DB.ExecuteDataset(chosen.SQLString);
        }
        catch (Exception ex)
        {
            // The query's exception message is shown as the widget's error instead of a chart.
            error = ex.Message;
            return;
        }
        int top;
        // Missing, non-numeric, zero or negative values all fall back to 10 rows.
        if (!int.TryParse(txtshowtop.Text, out top) || top <= 0) top = 10;
        List<DataRow> rows = result.Rows.Cast<DataRow>().Take(top).ToList();
        // A column after the first becomes a series only if every kept row holds a null or a
        // numeric type. With columns Name, Count (int) and Owner (string), only Count qualifies.
        // With no rows at all, every later column qualifies.
        List<DataColumn> series = result.Columns.Cast<DataColumn>().Skip(1).Where(c => rows.All(r => r[c] == DBNull.Value || IsNumber(r[c]))).ToList();
        if (result.Columns.Count < 2 || series.Count == 0)
        {
            error = Tr.Do("The report has no column of numbers to chart.");
            return;
        }
        // Nulls plot as 0, and the invariant culture keeps '.' as the decimal mark, so 2.5 becomes
        // "2.5" whatever the server culture.
        Func<object, string> number = v => v == DBNull.Value ? "0" : Convert.ToDouble(v).ToString(System.Globalization.CultureInfo.InvariantCulture);
        // Labels become single-quoted JavaScript strings with quotes and control characters
        // escaped.
        Func<object, string> text = v => "'" + HttpUtility.JavaScriptStringEncode(v.ToString()) + "'";
        // A pie uses only the first series, as label/value pairs: rows (A,3) and (B,5) give
        // [['A',3],['B',5]]. Other types give one bracketed array per series, comma-joined without
        // outer brackets, such as [3,5],[1,2].
        if (charttypeselected == "Pie")
            chartdata = new string[] { "[" + string.Join(",", rows.Select(r => "[" + text(r[0]) + "," + number(r[series[0]]) + "]")) + "]" };
        else
            chartdata = new string[] { string.Join(",", series.Select(c => "[" + string.Join(",", rows.Select(r => number(r[c]))) + "]")) };
        // The tick labels come from the first column of the same kept rows, so they line up with
        // the data points.
        ticks = "[" + string.Join(",", rows.Select(r => text(r[0]))) + "]";
        // The legend follows the order of series, using each column's header text from
        // ReportData.GetColumnHeader.
        legend = "[" + string.Join(",", series.Select(c => text(ReportData.GetColumnHeader(true, c.ColumnName)))) + "]";
        if (showdata)
        {
            // Clone copies only the schema, and importing the kept rows makes the grid show the
            // same rows as the chart.
            DataTable shown = result.Clone();
            foreach (DataRow r in rows) shown.ImportRow(r);
            tabledata.DataSource = shown;
            tabledata.DataBind();
        }
    }

    /// <summary>
    /// Only these CLR numeric types count, so a string column holding digits is not charted.
    /// </summary>
    private static bool IsNumber(object value)
    {
        return value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float;
    }
}
