using System;
using System.Data;
using LS;

/// <summary>
/// The ticket meter widget: the open tickets (state other than 1, closed) without an agent
/// (unassigned) and with one (assigned), and the SLA tickets still due (intime) or past due
/// (overtime); each needle turns from 0 to 180 degrees by the share of unassigned and of overtime
/// tickets. The gauges shown are saved as "widget&lt;id&gt;|&lt;gauge ids&gt;" by the widget's form.
/// </summary>
public partial class Widgets_Gauge
{
    private const string GaugeStyleAndScriptHead = "\n    {\n    }\n    .chart\n    {\n        display: none;\n        position: relative;\n        float: left;\n        width: 160px;\n        text-align: center;\n    }\n    .chart img#coa, .chart img#coaChartTwo\n    {\n        position: absolute;\n        left: 0;\n        top: 20px;\n    }\n</style>\n\n<script type=\"text/javascript\">\n    function rotate(img, angle) {\n        img.css('transform', 'rotate(' + angle + 'deg)');\n    }\n\n    $(document).ready(function () {\n        $('#WTitle";
    private const string TaskCompletedScript = "helpdesk/HelpdeskActions2.aspx?action=clearevent', { eid: dit.attr('data-id') });\n        dit.closest('tr').remove();\n    });\n\n    $(document).on('change', '#";

    public int unassigned;
    public int assigned;
    public int intime;
    public int overtime;
    public int angle;
    public int angleChartTwo;

    protected void Page_Load(object sender, EventArgs e)
    {
        WidgetForm.Action = FormAction;
        if (IsSaveState()) SaveParameters("gauge", "gauges", widgetId.Value + "|" + hfShowGauges.Value);
        hfShowGauges.Value = sv(LoadParameters("gauge"), "gauges", "showAll");
        save.Text = Tr.Do("Save Settings");

        DataTable counts = DB.ExecuteDataset("SELECT SUM(CASE WHEN agentid IS NULL OR agentid = 0 THEN 1 ELSE 0 END) AS unassigned, SUM(CASE WHEN agentid > 0 THEN 1 ELSE 0 END) AS assigned, " +
            "SUM(CASE WHEN (resolvecalc = 0 AND slainitial >= @p1) OR (resolvecalc = 1 AND slaresolved >= @p1) THEN 1 ELSE 0 END) AS intime, " +
            "SUM(CASE WHEN (resolvecalc = 0 AND slainitial < @p1) OR (resolvecalc = 1 AND slaresolved < @p1) THEN 1 ELSE 0 END) AS overtime " +
            "FROM htblticket WHERE ticketstateid IS NULL OR ticketstateid <> 1", DB.NewDBParameter("@p1", DateTime.Now));
        DataRow row = counts.Rows[0];
        unassigned = row["unassigned"] == DBNull.Value ? 0 : Convert.ToInt32(row["unassigned"]);
        assigned = row["assigned"] == DBNull.Value ? 0 : Convert.ToInt32(row["assigned"]);
        intime = row["intime"] == DBNull.Value ? 0 : Convert.ToInt32(row["intime"]);
        overtime = row["overtime"] == DBNull.Value ? 0 : Convert.ToInt32(row["overtime"]);
        angle = unassigned + assigned == 0 ? 0 : 180 * unassigned / (unassigned + assigned);
        angleChartTwo = intime + overtime == 0 ? 0 : 180 * overtime / (intime + overtime);
    }
}
