/*
 * Renders a dashboard gauge widget: a hidden edit panel of gauge checkboxes inside a server form,
 * followed by two meter charts whose arrows are rotated by client script. FrameworkInitialize
 * builds the form with two hidden fields and a save button, then hooks RenderWidgetForm to the
 * form and RenderPage to the control, so all markup comes from these two delegates. RenderPage
 * writes styles and jQuery code keyed by TabControlID, then renders the form in place. The script
 * keeps the gauge selection in the hfShowGauges field and reads it back on load to tick boxes and
 * show charts.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


public partial class Widgets_Gauge : LS.BaseControl
{
    /// <summary>
    /// Each name becomes a checkbox ID and data-id in RenderWidgetForm and a translation key for
    /// its label; the script lower-cases a name to find its chart div, so Unassigned_tickets maps
    /// to unassigned_tickets.
    /// </summary>
    List<string> allGauges = new List<string>(new string[] { "Unassigned_tickets", "SLA_violated", "Age_of_tickets", "Average_ticket_age" });

    protected HtmlForm WidgetForm;
    protected HiddenField hfShowGauges;
    protected HiddenField widgetId;
    protected Button save;

    protected override void FrameworkInitialize()
    {
        // Base initialization runs first; both render delegates later index child controls by
        // position, so the order of the Controls.Add calls below matters.
        base.FrameworkInitialize();
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;

        hfShowGauges = new HiddenField();
        hfShowGauges.ID = "hfShowGauges";

        widgetId = new HiddenField();
        widgetId.ID = "widgetId";

        save = new Button();
        // Applies the page's stylesheet theme skin for Button before the CSS class is set.
        save.ApplyStyleSheetSkin(this);
        save.CssClass = "widgetssavebutton";
        save.ID = "save";

        WidgetForm = new HtmlForm();
        WidgetForm.Attributes["class"] = "frmwidget";
        WidgetForm.ID = "WidgetForm";
        // Target makes the form submit into the window or frame named frmwidget rather than the
        // current page.
        WidgetForm.Target = "frmwidget";
        // Added in this order so RenderWidgetForm can render them as Controls[0], [1] and [2]: the
        // two hidden fields inside the showGauges div and the button after it.
        WidgetForm.Controls.Add(hfShowGauges);
        WidgetForm.Controls.Add(widgetId);
        WidgetForm.Controls.Add(save);
        WidgetForm.SetRenderMethodDelegate(RenderWidgetForm);

        Controls.Add(WidgetForm);
        // Replaces normal child rendering: RenderPage now writes the whole output and must render
        // WidgetForm itself.
        SetRenderMethodDelegate(RenderPage);
    }

    private void RenderPage(HtmlTextWriter writer, Control container)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1; 

        // Style and script selectors are suffixed with TabControlID so several copies of the
        // widget on one page do not act on each other's elements.
        writer.Write("\n\n<style type=\"text/css\">\n\n    #taskstbl");
        writer.Write(TabControlID);
        writer.Write("\n    {\n        width: 100%;   \n    }\n    #taskstbl");
        writer.Write(TabControlID);
        writer.Write(" a > span:first-child\n    {\n        padding-top: 5px;\n        padding-bottom: 10px;\n        width: 140px;\n    }\n    #taskstbl");
        writer.Write(TabControlID);
        writer.Write(" tbody tr td:first-child img\n    {\n        margin-right: 6px;\n    }\n    #taskstbl");
        writer.Write(TabControlID);
        writer.Write(" a:hover\n    {\n        text-decoration: none;\n        -webkit-user-select: none;\n        -khtml-user-select: none;\n        -moz-user-select: none;\n        -o-user-select: none;\n        user-select: none;\n    }\n    #taskstbl");
        writer.Write(TabControlID);
        writer.Write(GaugeStyleAndScriptHead);
        writer.Write(TabControlID);
        writer.Write("', window.top.document).text('");
        writer.Write(LS.Tr.Do("Ticket meter info", true));
        writer.Write("');\n        rotate($(\".coaClass\"), '");
        // angle and angleChartTwo are written into quoted script literals and passed to rotate for
        // the arrow images of the first and second chart.
        writer.Write(angle);
        writer.Write("');\n        rotate($(\".coaChartTwoClass\"), '");
        writer.Write(angleChartTwo);
        writer.Write("');\n        $('#");
        writer.Write(TabControlID);
        writer.Write("showGauges #widgetId').val(\"widget");
        writer.Write(TabControlID);
        writer.Write("\");\n\n        var i = $('#");
        writer.Write(TabControlID);
        // The hidden value is either showAll, or an element id and a comma-joined gauge list
        // separated by a pipe; for example widget5|Unassigned_tickets,SLA_violated ticks both
        // boxes and shows #widget5 #unassigned_tickets and #widget5 #sla_violated. With no pipe or
        // an empty list, a translated no-gauges span is appended instead.
        writer.Write("showGauges input').val().split(\"|\");\n\n        if ($('#");
        writer.Write(TabControlID);
        writer.Write("showGauges input').val() == \"showAll\") {\n            $(\"#widget");
        writer.Write(TabControlID);
        writer.Write(" .cbGauges\").prop(\"checked\", true);\n            $(\"#widget");
        writer.Write(TabControlID);
        writer.Write(" .chart\").show();\n        }\n        else {\n            if (i.length > 1 && i[1].length > 0) {\n                var j = i[1].split(\",\");\n                for (var d = 0; d < j.length; d++) {\n                    $(\"#");
        writer.Write(TabControlID);
        // JavaScript string replace swaps only the first "-" for "_", and the chart is located
        // inside the element named before the "|" by its lower-case id.
        writer.Write("selectGauges input#\" + j[d]).prop(\"checked\", true);\n                    $(\"#\" + i[0] + \" #\" + j[d].replace(\"-\", \"_\").toLowerCase()).show();\n\n                    rotate($(\"#coa\"), '");
        writer.Write(angle);
        writer.Write("');\n                    rotate($(\"#coaChartTwo\"), '");
        writer.Write(angleChartTwo);
        writer.Write("');\n                }\n            } else {\n                $(\"<span class='noGauge'>");
        writer.Write(LS.Tr.Do("No gauges to display", true));
        writer.Write("</span>\").appendTo($('#widget");
        writer.Write(TabControlID);
        // Each label's first hyphen is turned into a space after translation, then setToShow
        // rewrites the hidden field from the boxes that were just ticked.
        writer.Write("'));\n            }\n        }\n\n        $(\".gaugeName\").each(function () {\n            $(this).text($(this).text().replace(\"-\", \" \"));\n        });\n\n        setToShow();\n    });\n\n    $(document).on('click', '#taskstbl");
        writer.Write(TabControlID);
        writer.Write(" .taskcompleted', function (e) {\n        e.stopPropagation();\n        e.preventDefault();\n        var dit = $(this);\n        $.post('");
        writer.Write(LS.General.PathPrefix());
        writer.Write(TaskCompletedScript);
        writer.Write(TabControlID);
        writer.Write("selectGauges input', function () {\n        setToShow();\n    });\n    \n    function setToShow() {\n        var exclst = '';\n        $('#");
        writer.Write(TabControlID);
        // setToShow joins the data-id of every checked box with commas, e.g.
        // Unassigned_tickets,SLA_violated; the input selector sets every input in the showGauges
        // div, including widgetId, so the next statement must restore widgetId to widget plus
        // TabControlID.
        writer.Write("selectGauges input:checked').each(function () {\n            if (exclst != '') exclst += ',';\n            exclst += $(this).attr('data-id');\n        });\n        $('#");
        writer.Write(TabControlID);
        writer.Write("showGauges input').val(exclst);\n        $('#");
        writer.Write(TabControlID);
        writer.Write("showGauges #widgetId').val(\"widget");
        writer.Write(TabControlID);
        writer.Write("\");\n    }\n</script>\n\n<div class=\"dragbox-content\" id=\"widget");
        writer.Write(TabControlID);
        writer.Write("\">\n    ");
        // Controls[0] is the first child, WidgetForm when nothing else was added before it, so the
        // edit panel is emitted at the top of the widget div.
        container.Controls[0].RenderControl(writer);
        writer.Write("\n    <br />  \n    <div id=\"charts");
        writer.Write(TabControlID);
        writer.Write("\">\n        <div class=\"chart\" id=\"unassigned_tickets\">\n            <span id=\"firstNumberChartOne\">0</span>\n\n            <img id=\"com\" src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("css/images/gaugeMeter.png\" alt=\"gauge\" />\n            <img id=\"coa\" class=\"coaClass\" src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("css/images/gaugeArrow.png\" alt=\"arrow\" />\n\n            <span id=\"finalNumberChartOne\">");
        // Counts are HTML-encoded before output, while translated labels from LS.Tr.Do are written
        // as returned.
        writer.Write(HttpUtility.HtmlEncode(unassigned + assigned));
        writer.Write("</span>\n            \n            <div>\n                <span class=\"info1\">");
        writer.Write(LS.Tr.Do("Assigned"));
        writer.Write(": ");
        writer.Write(HttpUtility.HtmlEncode(assigned));
        writer.Write("</span>\n                <span class=\"info2\">");
        writer.Write(LS.Tr.Do("Open"));
        writer.Write(": ");
        writer.Write(HttpUtility.HtmlEncode(unassigned));
        writer.Write("</span>\n            </div>\n        </div>\n\n        <div class=\"chart\" id=\"sla_violated\">\n            <span id=\"firstNumberChartTwo\">0</span>\n\n            <img id=\"comChartTwo\" src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("css/images/gaugeMeter.png\" alt=\"gauge\" />\n            <img id=\"coaChartTwo\" class=\"coaChartTwoClass\" src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("css/images/gaugeArrow.png\" alt=\"arrow\" />\n\n            <span id=\"finalNumberChartTwo\">");
        // The second chart's final number is built from intime and overtime, and only overtime is
        // shown as the SLA violated figure.
        writer.Write(HttpUtility.HtmlEncode(intime + overtime));
        writer.Write("</span>\n\n            <div>\n                <center><span class=\"info3\">");
        writer.Write(LS.Tr.Do("SLA violated"));
        writer.Write(": ");
        writer.Write(HttpUtility.HtmlEncode(overtime));
        writer.Write("</span></center>\n            </div>\n        </div>\n    </div>\n\n    ");
        // Markup returned by AutoRefresh(50) is placed at the end of the widget div.
        writer.Write(AutoRefresh(50));
        writer.Write("\n</div>");
    }

    private void RenderWidgetForm(HtmlTextWriter writer, Control container)
    {
        // The edit panel starts hidden through an inline display:none style.
        writer.Write("\n        <div class=\"editpanel\" style=\"display:none\">\n            <span id=\"gTitle\">");
        writer.Write(LS.Tr.Do("Show gauges"));
        writer.Write("</span>\n            <div id=\"");
        writer.Write(TabControlID);
        writer.Write("selectGauges\">\n                        ");
        // One checkbox per allGauges entry, in list order; ID and data-id both hold the raw name,
        // which the load script uses as the selector and setToShow stores in the hidden field.
        foreach (string gauge in allGauges)
        {
            writer.Write("\n                                <label><input type=\"checkbox\" ID=\"");
            writer.Write(gauge);
            writer.Write("\" class=\"cbGauges\" data-id=\"");
            writer.Write(gauge);
            writer.Write("\" /> <span class=\"gaugeName\">");
            writer.Write(LS.Tr.Do(gauge));
            writer.Write("</span></label>\n                                <br />\n                          ");
        }
        writer.Write("\n            </div>\n            <br />\n            <div id=\"");
        writer.Write(TabControlID);
        writer.Write("showGauges\">\n                ");
        // Positions match the Add order in FrameworkInitialize; hfShowGauges must come before
        // widgetId, since the script reads the showGauges input value with .val(), which returns
        // the first matched input.
        container.Controls[0].RenderControl(writer);
        writer.Write("\n                ");
        container.Controls[1].RenderControl(writer);
        writer.Write("\n           </div>\n            ");
        // Rendered outside the showGauges div, so the script's showGauges input selectors never
        // match or overwrite this submit button's value.
        container.Controls[2].RenderControl(writer);
        writer.Write("\n        </div>\n    ");
    }
}
