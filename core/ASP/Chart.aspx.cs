/*
 * Builds and renders a chart widget page: a settings form inside a hidden edit panel, and either
 * an error message or a chart container with a jqPlot setup script and an optional data grid. The
 * constructor loads the shared string resource, and FrameworkInitialize then builds the control
 * tree and registers RenderPage as the page's render delegate. Rendering reads fields set on the
 * Controls_chart base (error, charttypeselected, height, showdata, chartdata and others) and
 * writes literal HTML around them. The form and page renderers find their child controls by
 * position, so they depend on the order in which the Build methods add those controls.
 */
using System;
using System.Web;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;

namespace ASP
{
    public class widgets_chart_aspx : Controls_chart
    {
        /// <summary>
        /// Static, so every instance of the page shares it. It is loaded once by the first
        /// constructor that finds it null and then reused by WriteResource through
        /// SetStringResourcePointer.
        /// </summary>
        private static object stringResource;

        public widgets_chart_aspx()
        {
            AppRelativeVirtualPath = "~/Widgets/Chart.aspx";
            if (stringResource == null)
                stringResource = ReadStringResource();
             Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must run before rendering, because every WriteResource call reads from the
            // pointer set here. Request.ValidateInput comes after the tree is built, so request
            // validation applies when the form, query string and cookies are read later.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            ResponseEncoding = "utf-8";
            EnableViewState = false;
            EnableEventValidation = false;
            InitializeCulture();

            // Children are added through IParserAccessor so they enter Controls in call order: the
            // form at index 0 and the data grid at index 1. RenderPage looks them up by those
            // indexes.
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildWidgetForm());
            parser.AddParsedSubObject(BuildTableData());
            // With a render delegate set, normal child rendering is replaced, so only what
            // RenderPage writes reaches the output, including where each child appears.
            SetRenderMethodDelegate(RenderPage);
        }

        private HtmlForm BuildWidgetForm()
        {
            HtmlForm form = new HtmlForm();
            WidgetForm = form;
            form.Attributes["class"] = "frmwidget";
            form.ID = "WidgetForm";
            form.Target = "frmwidget";

            // The add order fixes the indexes that RenderWidgetForm uses: 0 chart type, 1 report,
            // 2 show-top box, 3 height box, 4 data-table check, 5 legend check, 6 legend position,
            // 7 save button. Inserting or moving a control here shifts every later index there.
            IParserAccessor parser = form;
            parser.AddParsedSubObject(BuildChartType());
            parser.AddParsedSubObject(BuildReport());
            parser.AddParsedSubObject(BuildShowTop());
            parser.AddParsedSubObject(BuildHeight());
            parser.AddParsedSubObject(BuildDataTableCheck());
            parser.AddParsedSubObject(BuildShowLegendCheck());
            parser.AddParsedSubObject(BuildLegendPosition());
            parser.AddParsedSubObject(BuildSave());

            form.SetRenderMethodDelegate(RenderWidgetForm);
            return form;
        }

        private RadioButtonList BuildChartType()
        {
            RadioButtonList list = new RadioButtonList();
            charttype = list;
            // Each builder stores the new control in its base-class field before setting it up, so
            // code outside these builders reaches it through that field rather than through
            // Controls.
            list.ApplyStyleSheetSkin(this);
            list.ID = "charttype";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.Width = new Unit(300d, UnitType.Pixel);
            list.RepeatColumns = 4;
            return list;
        }

        private DropDownList BuildReport()
        {
            DropDownList list = new DropDownList();
            report = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "report";
            return list;
        }

        private TextBox BuildShowTop()
        {
            TextBox box = new TextBox();
            txtshowtop = box;
            box.ApplyStyleSheetSkin(this);
            box.Width = new Unit(100d, UnitType.Percentage);
            box.ID = "txtshowtop";
            box.Attributes["style"] = "width:40px;";
            // The "number required" classes go only on the show-top box. The height box below gets
            // the same width settings but no such classes.
            box.Attributes["Class"] = "number required";
            return box;
        }

        private TextBox BuildHeight()
        {
            TextBox box = new TextBox();
            txtheight = box;
            box.ApplyStyleSheetSkin(this);
            box.Width = new Unit(100d, UnitType.Percentage);
            box.ID = "txtheight";
            box.Attributes["style"] = "width:40px;";
            return box;
        }

        private CheckBox BuildDataTableCheck()
        {
            CheckBox check = new CheckBox();
            chkdatatable = check;
            check.ApplyStyleSheetSkin(this);
            check.Text = "Show data table";
            check.ID = "chkdatatable";
            return check;
        }

        private CheckBox BuildShowLegendCheck()
        {
            CheckBox check = new CheckBox();
            chkShowlegend = check;
            check.ApplyStyleSheetSkin(this);
            check.Text = "Show legend";
            check.ID = "chkShowlegend";
            return check;
        }

        private DropDownList BuildLegendPosition()
        {
            DropDownList list = new DropDownList();
            drplegendposition = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drplegendposition";
            // Eight compass-code values from "nw" clockwise to "w". With no other selection, a
            // DropDownList treats the first item, "nw", as selected.
            list.Items.Add(new ListItem { Value = "nw", Text = "Top-Left" });
            list.Items.Add(new ListItem { Value = "n", Text = "Top" });
            list.Items.Add(new ListItem { Value = "ne", Text = "Top-Right" });
            list.Items.Add(new ListItem { Value = "e", Text = "Right" });
            list.Items.Add(new ListItem { Value = "se", Text = "Bottom-Right" });
            list.Items.Add(new ListItem { Value = "s", Text = "Bottom" });
            list.Items.Add(new ListItem { Value = "sw", Text = "Bottom-Left" });
            list.Items.Add(new ListItem { Value = "w", Text = "Left" });
            return list;
        }

        private Button BuildSave()
        {
            Button button = new Button();
            save = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "widgetssavebutton chartSubmit";
            button.ID = "save";
            return button;
        }

        /// <summary>
        /// The grid is always added to the page, but RenderPage only outputs it when showdata is
        /// true and there is no error.
        /// </summary>
        private DataGrid BuildTableData()
        {
            DataGrid grid = new DataGrid();
            tabledata = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "tabledata";
            grid.CssClass = "configtable";
            grid.Width = new Unit(100d, UnitType.Percentage);
            return grid;
        }

        /// <summary>
        /// HTML-encodes whatever LS.Tr.Do returns for the text, passing no format arguments, so the
        /// result can be written straight into markup.
        /// </summary>
        private static string Translate(string text)
        {
            return HttpUtility.HtmlEncode(LS.Tr.Do(text, new object[0]));
        }

        /// <summary>
        /// Copies a slice of the shared string resource, given by offset and size, to the output as
        /// UTF-8.
        /// </summary>
        private void WriteResource(HtmlTextWriter writer, int offset, int size)
        {
            WriteUTF8ResourceString(writer, offset, size, true);
        }

        /// <summary>
        /// Writes the edit panel as a two-column table of labels and controls. The panel starts
        /// hidden with display: none. Labels pass through Translate, and each control is taken from
        /// container.Controls by the index fixed in BuildWidgetForm. The legend check box and the
        /// legend position list share one cell, and the save button is placed after the table.
        /// </summary>
        private void RenderWidgetForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n    <div class=\"editpanel\" style=\"display: none\">\n      <table width=\"100%\">\n        <tr>\n          <td width=\"68\"> ");
            writer.Write(Translate("Chart"));
            writer.Write(":</td>\n          <td>");
            container.Controls[0].RenderControl(writer);
            writer.Write("\n            </td>\n        </tr>\n        <tr>\n          <td>");
            writer.Write(Translate("Report"));
            writer.Write(":</td>\n          <td>");
            container.Controls[1].RenderControl(writer);
            writer.Write("</td>\n        </tr>\n        <tr>\n          <td>");
            writer.Write(Translate("Show top"));
            writer.Write(":</td>\n          <td>");
            container.Controls[2].RenderControl(writer);
            writer.Write("</td>\n        </tr>\n        <tr>\n          <td>");
            writer.Write(Translate("Height"));
            writer.Write(":</td>\n          <td>");
            container.Controls[3].RenderControl(writer);
            writer.Write("&nbsp;(");
            writer.Write(Translate("auto/px"));
            writer.Write(")</td>\n        </tr>\n        <tr>\n          <td colspan=\"2\">");
            container.Controls[4].RenderControl(writer);
            writer.Write("</td>\n        </tr>\n        <tr>\n          <td colspan=\"2\">");
            container.Controls[5].RenderControl(writer);
            writer.Write("\n          ");
            container.Controls[6].RenderControl(writer);
            writer.Write("\n          </td>\n        </tr>\n      </table>\n     \n      \n      ");
            container.Controls[7].RenderControl(writer);
            writer.Write("\n      \n      \n\n      </div>\n      ");
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            // The no-cache headers are set before any output is written. Expires = -1 marks the
            // response as already expired.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            WriteResource(writer, 23563, 328);

            // An empty error string is the success case. Only then is the chart script emitted.
            // With any error text, no script is written and the span below is written instead.
            if (error == "")
            {
                RenderScript(writer);
            }

            writer.Write("\n\n<div class=\"dragbox-content\" id=\"widget");
            writer.Write(TabControlID);
            writer.Write("\">\n  ");
            // Index 0 is the widget form added first in BuildControlTree, and it is rendered in
            // both the error and the success case.
            container.Controls[0].RenderControl(writer);
            writer.Write("\n\n  ");

            if (error != "")
            {
                writer.Write("\n  <span class=\"rred\">");
                writer.Write(HttpUtility.HtmlEncode(error));
                writer.Write("</span>\n  ");
            }
            else
            {
                writer.Write("\n  <div id=\"chart");
                writer.Write(TabControlID);
                writer.Write("\" style=\"width:100%; height:");
                // height is written unencoded as the pixel height of the chart div. The min-height
                // of 200px still applies when the value is small.
                writer.Write(height);
                writer.Write("px; min-height: 200px;\"> </div>\n  <div id=\"dataTable");
                writer.Write(TabControlID);
                writer.Write("\">\n    ");
                if (showdata)
                {
                    // Index 1 is the DataGrid from BuildTableData.
                    container.Controls[1].RenderControl(writer);
                    writer.Write("\n    ");
                }
                writer.Write("\n  </div>\n  ");
            }

            writer.Write("\n\n</div>\n");
        }

        private void RenderScript(HtmlTextWriter writer)
        {
            // The chart type is compared in lower case, so "Pie" and "pie" take the same branches.
            // For example, "Bar" becomes "bar", which gets the horizontal barDirection and the
            // resource slice at 27487. "line" falls into the non-pie, non-bar branch with the
            // slice at 26683.
            string type = charttypeselected.ToLower();

            writer.Write("\n<script type=\"text/javascript\">    \n   \n    $(document).ready(function() {\n        $('#WTitle");
            writer.Write(TabControlID);
            writer.Write("', window.top.document).text(\" ");
            // The translated label is HTML-encoded, while title is passed through
            // JavaScriptStringEncode because it sits inside a double-quoted script string.
            writer.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Chart", true, new object[0])));
            writer.Write(": ");
            writer.Write(HttpUtility.JavaScriptStringEncode(title));
            writer.Write("\");\n\n        //CHECK height > window\n        var winhei = $(window).height() - 70;\n        if ($('#chart");
            writer.Write(TabControlID);
            writer.Write("').height() >= winhei) $('#chart");
            writer.Write(TabControlID);
            writer.Write("').height(winhei);\n\n        //if window is not too small -> show legend in east. otherwise show in south\n        var showlegend = \"");
            writer.Write(HttpUtility.HtmlEncode(legendposition));
            writer.Write("\";\n        // if($('#chart");
            writer.Write(TabControlID);
            WriteResource(writer, 23891, 1578);
            // Only the first element of chartdata is written. LINQ First throws on an empty
            // sequence, so rendering fails if chartdata has no items.
            writer.Write(chartdata.First());
            writer.Write("]; \n        ");

            // Pie charts get no ticks or legend variables. The legend block below also omits
            // "labels: legend" for pie, which keeps the script from referring to variables it
            // never declared.
            if (type != "pie")
            {
                writer.Write("\n        var ticks = ");
                writer.Write(ticks);
                writer.Write(";\n        var legend = ");
                writer.Write(legend);
                writer.Write(";\n        ");
            }

            writer.Write("\n\n            var plot");
            writer.Write(TabControlID);
            writer.Write(" = jQuery.jqplot('chart");
            writer.Write(TabControlID);
            writer.Write("',\n                data,\n                {\n                    ");

            if (type == "pie")
            {
                writer.Write("\n                    gridPadding: { top: 0, right: 0, bottom: 0, left: 0 },\n                    ");
            }

            WriteResource(writer, 25469, 570);
            // Picks the literal "n" for every non-pie type and "s" for pie.
            writer.Write(type != "pie" ? "\"n\"" : "\"s\"");
            writer.Write(",\n                        bringSeriesToFront: false,\n                        showMarker: false,\n                        textColor: \"#000000\"\n                        ");

            if (type == "pie")
            {
                writer.Write("\n                        ,\n                        useAxesFormatters: false,\n                        formatString: '%s : <b>%P</b> '\n                        ");
            }

            WriteResource(writer, 26039, 359);

            if (type == "bar")
            {
                writer.Write("\n                            barDirection: 'horizontal'\n                            ");
            }

            writer.Write("\n                        },\n                        pointLabels: { show: true }\n                        ");
            // chartoptions is inserted as raw script text inside the renderer options object,
            // after pointLabels.
            writer.Write(chartoptions);
            writer.Write("\n                        ");

            if (type == "pie")
            {
                WriteResource(writer, 26398, 285);
            }

            writer.Write("\n                    },\n                    ");

            // Exactly one axis-related resource slice is chosen. "bar" gets the slice at 27487,
            // any other non-pie type gets the slice at 26683, and pie gets neither.
            if (type != "pie" && type != "bar")
            {
                WriteResource(writer, 26683, 804);
            }
            else if (type == "bar")
            {
                WriteResource(writer, 27487, 368);
            }

            writer.Write("\n                    legend: {\n                        show: ");
            // Writes a JavaScript boolean from the showlegend field. The location that follows
            // refers to the script variable showlegend, which was assigned the encoded
            // legendposition earlier.
            writer.Write(showlegend ? "true" : "false");
            writer.Write(",\n                        placement: \"insideGrid\",\n                        location: showlegend \n                        ");

            if (type != "pie")
            {
                writer.Write("\n                        ,\n                        labels: legend\n                        ");
            }

            writer.Write("\n                    }\n            });\n\n                 \n\n\n        //Capture mouse position for highlighter\n        $(\"#chart");
            writer.Write(TabControlID);
            // Any earlier mousemove handler is unbound before the resource slice that follows, so
            // rendering the widget again does not stack duplicate handlers.
            writer.Write("\").off(\"mousemove\");\n        $(\"#chart");
            writer.Write(TabControlID);
            WriteResource(writer, 27855, 335);
            writer.Write(TabControlID);
            WriteResource(writer, 28190, 485);
            writer.Write(TabControlID);
            // The plot is redrawn with its axes reset whenever the enclosing .drbox element is
            // resized.
            writer.Write("\").closest('.drbox').resize(function(event) {\n            plot");
            writer.Write(TabControlID);
            writer.Write(".replot({ resetAxes: true });\n        });\n\n\n       \n        \n        /* handle too big legend (ie9... still propblem) */\n        var legendTable = $('#chart");
            writer.Write(TabControlID);
            WriteResource(writer, 28675, 486);
            writer.Write(TabControlID);
            // The label's for attribute is removed, and clicks on labels under this widget are
            // forwarded to the element just before the label. The handler is delegated from
            // document, so it also covers labels rendered later.
            writer.Write(" label').removeAttr('for');\n        $(document).on('click', '#widget");
            writer.Write(TabControlID);
            writer.Write(" label', function() {\n            $(this).prev().trigger('click');\n            $(this).prev().trigger('focus');\n        });        \n\n    });\n</script>\n");
        }
    }
}
