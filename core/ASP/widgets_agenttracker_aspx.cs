/*
 * The constructor sets the virtual path, and FrameworkInitialize builds the control tree and then
 * marks the request for input validation. __BuildControlWidgetForm creates the settings controls
 * and stores each in a field. __Render__control1 reads those same fields, such as charttype, the
 * legend settings, the range boxes and the data-table box, when it writes the results. The results
 * loop over data by index i and read the parallel figure lists at the same i, then loop over
 * agentdata by index a alongside subscriptions. WriteFigure writes the encoded label/value rows of
 * each stats table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// ~/Widgets/AgentTracker.aspx: the members of the compiled class that core/ASP/widgets_agenttracker_aspx.WidgetForm.cs
    /// lacks: the widget form with the markup's controls (in the order __RenderWidgetForm renders them) and
    /// the page: the title script, the form, the range, per tracker table its figures, chart and data
    /// table, and per tracked agent his details and subscriptions.
    /// </summary>
    public partial class widgets_agenttracker_aspx
    {
        /// <summary>
        /// Sets the app-relative path the page reports for this class.
        /// </summary>
        public widgets_agenttracker_aspx()
        {
            AppRelativeVirtualPath = "~/Widgets/AgentTracker.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // ValidateInput only flags Form, QueryString and Cookies; the check runs when one of
            // them is next read, e.g. when the posted controls load their values.
            Request.ValidateInput();
        }

        private HtmlForm __BuildControlWidgetForm()
        {
            HtmlForm form = new HtmlForm();
            // The form is stored in WidgetForm before any child is added to it.
            WidgetForm = form;
            form.ID = "WidgetForm";
            // Target frmwidget makes the form's post load in that frame rather than in the current
            // window.
            form.Target = "frmwidget";
            form.Attributes["class"] = "frmwidget";
            selectteams = new DropDownList();
            selectteams.ID = "selectteams";
            selectagent = new DropDownList();
            selectagent.ID = "selectagent";
            selectagent2 = new DropDownList();
            selectagent2.ID = "selectagent2";
            selectreport = new DropDownList();
            selectreport.ID = "selectreport";
            // The report choices are fixed here, with values 0..2; 0 means None.
            selectreport.Items.Add(new ListItem("None", "0"));
            selectreport.Items.Add(new ListItem("Public notes before closed", "1"));
            selectreport.Items.Add(new ListItem("Ticket types solved", "2"));
            txtrange1 = new TextBox();
            txtrange1.ID = "txtrange1";
            txtrange1.CssClass = "required";
            // Both range boxes carry the required class; their text later becomes the chart's
            // y-axis min and max.
            txtrange1.Attributes["style"] = "width: 50px;margin-right: 5px";
            txtrange2 = new TextBox();
            txtrange2.ID = "txtrange2";
            txtrange2.CssClass = "required";
            txtrange2.Attributes["style"] = "width: 50px;margin-left: 5px";
            rangeTypeAT1 = new HtmlInputRadioButton();
            rangeTypeAT1.ID = "rangeTypeAT1";
            // Both radio buttons share the name rangeTypeAT, so only one can be checked; their
            // values 0 and 1 tell the two range modes apart.
            rangeTypeAT1.Name = "rangeTypeAT";
            rangeTypeAT1.Value = "0";
            rangeselect = new HtmlSelect();
            rangeselect.ID = "rangeselect";
            rangeTypeAT2 = new HtmlInputRadioButton();
            rangeTypeAT2.ID = "rangeTypeAT2";
            rangeTypeAT2.Name = "rangeTypeAT";
            rangeTypeAT2.Value = "1";
            charttype = new RadioButtonList();
            charttype.ID = "charttype";
            // Four items with RepeatColumns = 4 and horizontal direction lay out in a single row.
            charttype.Width = new Unit("300px");
            charttype.RepeatDirection = RepeatDirection.Horizontal;
            charttype.RepeatColumns = 4;
            // The item text holds raw img markup; the Value (Pie, Column, Bar, Line) is what the
            // chart script compares charttype against.
            charttype.Items.Add(new ListItem("<img src=\"images/chart_pie.png\" width=\"16\" height=\"16\" /> Pie", "Pie"));
            charttype.Items.Add(new ListItem("<img src=\"images/chart_column.png\" width=\"16\" height=\"16\" /> Column", "Column"));
            charttype.Items.Add(new ListItem("<img src=\"images/bar.png\" width=\"16\" height=\"16\" /> Bar", "Bar"));
            charttype.Items.Add(new ListItem("<img src=\"images/chart_line.png\" width=\"16\" height=\"16\" /> Line", "Line"));
            chkdatatable = new CheckBox();
            chkdatatable.ID = "chkdatatable";
            chkdatatable.Text = "Show data table";
            chkShowlegend = new CheckBox();
            chkShowlegend.ID = "chkShowlegend";
            chkShowlegend.Text = "Show legend";
            drplegendposition = new DropDownList();
            drplegendposition.ID = "drplegendposition";
            // Each pair is value then text: position[0] is the compass code later passed as the
            // legend's location, and position[1] is the label shown.
            foreach (string[] position in new string[][] { new[] { "nw", "Top-Left" }, new[] { "n", "Top" }, new[] { "ne", "Top-Right" }, new[] { "e", "Right" }, new[] { "se", "Bottom-Right" }, new[] { "s", "Bottom" }, new[] { "sw", "Bottom-Left" }, new[] { "w", "Left" } })
                drplegendposition.Items.Add(new ListItem(position[1], position[0]));
            chkagentdata = new CheckBox();
            chkagentdata.ID = "chkagentdata";
            chkagentdata.Text = "Show agent data";
            save = new Button();
            save.ID = "save";
            save.CssClass = "widgetssavebutton";
            // AddParsedSubObject appends to form.Controls, so anything that indexes the form's
            // children depends on this array's order; moving one control shifts every later index.
            IParserAccessor parser = form;
            foreach (Control control in new Control[] { selectteams, selectagent, selectagent2, selectreport, txtrange1, txtrange2, rangeTypeAT1, rangeselect, rangeTypeAT2, charttype, chkdatatable, chkShowlegend, drplegendposition, chkagentdata, save })
                parser.AddParsedSubObject(control);
            // With a render delegate set, the form calls __RenderWidgetForm in place of rendering
            // its children one by one.
            form.SetRenderMethodDelegate(new RenderMethod(__RenderWidgetForm));
            return form;
        }

        private void __Render__control1(HtmlTextWriter __w, Control parameterContainer)
        {
            // TabControlID suffixes every element id, so several widgets on one page keep distinct
            // ids, e.g. id 7 gives WTitle7 and agenttrackerchart7_0.
            string id = TabControlID;
            __w.Write("\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $('#WTitle" + id + "', window.top.document).text(\"");
            // JavaScript-string encoding is needed because the title lands inside a double-quoted
            // JS literal that sets the title element in window.top's document.
            __w.Write(HttpUtility.JavaScriptStringEncode(title));
            __w.Write("\");\n        $('#chktoday" + id + "').prop('checked', " + (usetoday ? "true" : "false") + ");\n    });\n</script>\n");
            // The container's first child is rendered between the title script and the results
            // div.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\n<div class=\"agenttracker\" style=\"padding: 5px 15px;\">\n");
            // The range line appears only for a non-empty startdate; start and end are joined with
            // " - " and encoded as one string.
            if (startdate != "")
                __w.Write("    <div class=\"agenttrackerrange\">" + HttpUtility.HtmlEncode(startdate + " - " + enddate) + "</div>\n");
            // data drives the loop. slapercentage, bestresponse, worstresponse, avgresolution,
            // avgwork, leastworkedon, mostworkedon, legend and chartdata are read at the same i,
            // so each needs at least data.Count entries.
            for (int i = 0; i < data.Count; i++)
            {
                __w.Write("    <table class=\"agenttrackerstats\" cellpadding=\"2\">\n");
                WriteFigure(__w, LS.Tr.Do("Within SLA"), slapercentage[i] + " %");
                // Average first response uses only Item2 of bestresponse; the slowest row shows
                // both items, as name then value in brackets.
                WriteFigure(__w, LS.Tr.Do("Average first response"), bestresponse[i].Item2);
                WriteFigure(__w, LS.Tr.Do("Slowest first response"), worstresponse[i].Item1 + " (" + worstresponse[i].Item2 + ")");
                WriteFigure(__w, LS.Tr.Do("Average resolution time"), avgresolution[i] + " h");
                // A negative avgwork shows as a dash; otherwise the value gets " min" appended.
                WriteFigure(__w, LS.Tr.Do("Average time worked"), avgwork[i] < 0 ? "-" : avgwork[i] + " min");
                WriteFigure(__w, LS.Tr.Do("Least worked on"), leastworkedon[i].Item1 + " (" + leastworkedon[i].Item2 + ")");
                WriteFigure(__w, LS.Tr.Do("Most worked on"), mostworkedon[i].Item1 + " (" + mostworkedon[i].Item2 + ")");
                // The chart div id ends in _i, so each tracker table has its own jqplot target.
                __w.Write("    </table>\n    <div id=\"agenttrackerchart" + id + "_" + i + "\" style=\"height: 200px;\"></div>\n");
                __w.Write("    <script type=\"text/javascript\">\n        $(document).ready(function () {\n            var charttype = '" + charttype.SelectedValue + "';\n            var labels = [");
                for (int l = 0; l < legend[i].Rows.Count; l++)
                    __w.Write((l > 0 ? ", " : "") + "\"" + HttpUtility.JavaScriptStringEncode(legend[i].Rows[l]["y"].ToString()) + "\"");
                // chartdata[i][0] is written unquoted as jqplot's data argument, so it must
                // already be a JavaScript array literal.
                __w.Write("];\n            $.jqplot('agenttrackerchart" + id + "_" + i + "', " + chartdata[i][0] + ", {\n");
                // The browser picks the renderer from charttype: Pie and Line by name, anything
                // else (Column, Bar) the bar renderer, which turns horizontal only for Bar.
                __w.Write("                seriesDefaults: { renderer: charttype == 'Pie' ? jQuery.jqplot.PieRenderer : (charttype == 'Line' ? jQuery.jqplot.LineRenderer : jQuery.jqplot.BarRenderer), rendererOptions: { barDirection: charttype == 'Bar' ? 'horizontal' : 'vertical' } },\n");
                __w.Write("                legend: { show: " + (chkShowlegend.Checked ? "true" : "false") + ", location: '" + drplegendposition.SelectedValue + "', labels: labels },\n");
                // The range boxes' text is passed as quoted strings for the y-axis min and max.
                __w.Write("                axes: { yaxis: { min: \"" + HttpUtility.JavaScriptStringEncode(txtrange1.Text) + "\", max: \"" + HttpUtility.JavaScriptStringEncode(txtrange2.Text) + "\" } }\n            });\n        });\n    </script>\n");
                if (chkdatatable.Checked)
                {
                    // Only the first two columns of data[i] are shown, headed by their column
                    // names.
                    __w.Write("    <table class=\"configtable agenttrackerdata\">\n        <tr><th>" + HttpUtility.HtmlEncode(data[i].Columns[0].ColumnName) + "</th><th>" + HttpUtility.HtmlEncode(data[i].Columns[1].ColumnName) + "</th></tr>\n");
                    foreach (DataRow row in data[i].Rows)
                        __w.Write("        <tr><td>" + HttpUtility.HtmlEncode(row[0]) + "</td><td>" + HttpUtility.HtmlEncode(row[1]) + "</td></tr>\n");
                    __w.Write("    </table>\n");
                }
            }
            // subscriptions is read at the same index a, so it needs at least agentdata.Count
            // tables.
            for (int a = 0; a < agentdata.Count; a++)
            {
                __w.Write("    <table class=\"configtable agenttrackeragent\">\n");
                // Each agent row becomes one table line per column, labelled with the translated
                // column name.
                foreach (DataRow agent in agentdata[a].Rows)
                    foreach (DataColumn column in agentdata[a].Columns)
                        __w.Write("        <tr><td>" + HttpUtility.HtmlEncode(LS.Tr.Do(column.ColumnName)) + ":</td><td>" + HttpUtility.HtmlEncode(agent[column]) + "</td></tr>\n");
                // Every subscription row adds a line labelled Subscriptions that shows its cnt
                // value.
                foreach (DataRow subscription in subscriptions[a].Rows)
                    __w.Write("        <tr><td>" + HttpUtility.HtmlEncode(LS.Tr.Do("Subscriptions")) + ":</td><td>" + HttpUtility.HtmlEncode(subscription["cnt"]) + "</td></tr>\n");
                __w.Write("    </table>\n");
            }
            __w.Write("</div>\n");
        }

        private static void WriteFigure(HtmlTextWriter __w, string label, string value)
        {
            // Both label and value are HTML-encoded here, so callers pass plain text.
            __w.Write("        <tr><td>" + HttpUtility.HtmlEncode(label) + ":</td><td>" + HttpUtility.HtmlEncode(value) + "</td></tr>\n");
        }
    }
}
