using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using LS;

public partial class Controls_eventsummary : LS.BaseControl
{

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
        InitializeCulture();
        ((IParserAccessor)this).AddParsedSubObject(BuildWidgetForm());
        SetRenderMethodDelegate(RenderPage);
        Request.ValidateInput();
    }

    private HtmlForm BuildWidgetForm()
    {
        WidgetForm = new HtmlForm();
        WidgetForm.ID = "WidgetForm";
        WidgetForm.Target = "frmwidget";
        IParserAccessor form = WidgetForm;

        form.AddParsedSubObject(new LiteralControl("\n\n    <div class=\"editpanel\" style=\"display: none\">\n        \n        <table width=\"100%\" cellpadding=\"2\">\n            <tr>\n                <td>Domain: </td>\n                <td>"));

        txtdomain = new TextBox();
        txtdomain.ApplyStyleSheetSkin(this);
        txtdomain.ID = "txtdomain";
        txtdomain.Width = Unit.Pixel(160);
        form.AddParsedSubObject(txtdomain);

        form.AddParsedSubObject(new LiteralControl("</td>\n            </tr>\n            <tr>\n                <td width=\"80\">Domain role: </td>\n              <td>"));

        domainrole = new DropDownList();
        domainrole.ApplyStyleSheetSkin(this);
        domainrole.Attributes["title"] = "Domainrole";
        domainrole.ID = "domainrole";
        domainrole.Width = Unit.Pixel(160);
        form.AddParsedSubObject(domainrole);

        form.AddParsedSubObject(new LiteralControl("</td>\n         </tr>\n            <tr>\n                <td>Last X days: </td>\n                <td>"));

        days = new TextBox();
        days.ApplyStyleSheetSkin(this);
        days.Width = Unit.Pixel(40);
        days.ID = "days";
        days.CssClass = "digits required";
        form.AddParsedSubObject(days);

        form.AddParsedSubObject(new LiteralControl("</td>\n            </tr>\n            <tr>\n              <td>&nbsp;</td>\n              <td>"));

        save = new Button();
        save.ApplyStyleSheetSkin(this);
        save.CssClass = "widgetssavebutton";
        save.ID = "save";
        form.AddParsedSubObject(save);

        form.AddParsedSubObject(new LiteralControl("</td>\n            </tr>\n        </table>\n       <div class='verror' style='float:left;width: 100%'></div>\n    </div>\n\n    "));

        return WidgetForm;
    }

    private void RenderPage(HtmlTextWriter writer, Control container)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
        container.Controls[0].RenderControl(writer);
        RenderResults();
    }

    public void RenderResults()
    {
        Response.Write(@"  
    <script type=""text/javascript"">
        $('#WTitle" + TabControlID + "', window.top.document).text(\" Event Summary " + HttpUtility.JavaScriptStringEncode(LS.Strings.Trim(displaydomainrole + " " + domain) + " (" + dayss + " days)") + @""");
    </script>
");

        if (result.Rows.Count != 0)
        {
            Response.Write(@"
      <script type=""text/javascript"">
        $(document).ready(function () {
            var eventNames = [");

            int index = 0;
            int count = result.Rows.Count;
            foreach (DataRow row in result.Rows)
            {
                Response.Write("\n            [\"" + HttpUtility.HtmlEncode(row["Sourcename"]) + "\", " + HttpUtility.HtmlEncode(row["Total"]) + "]");
                if (++index < count)
                {
                    Response.Write(",");
                }
            }

            Response.Write(@"
            ];




            var plot" + TabControlID + @" = jQuery.jqplot('echart" + TabControlID + @"', eventNames, {
               
                width: '100%',
                seriesDefaults: {
                    // Make this a pie chart.
                    renderer: jQuery.jqplot.PieRenderer,
                    rendererOptions: {
                        // Put data labels on the pie slices.
                        // By default, labels show the percentage of the slice.
                        showDataLabels: false
                    }
                },
                legend: { show: false, location: 'e' }
            });

           $(""#echart" + TabControlID + @""").closest('.drbox').resize(function(event) {
         
                plot" + TabControlID + @".replot( { resetAxes: true } );
            });
    //LEGEND COLORS
            var series = plot" + TabControlID + @".series;
            $(""#eventsummary" + TabControlID + @" .legend"")
                .each(function(i) { $(this).css(""background-color"", series[i].color); });
        });
      </script>
        <style type=""text/css"">
            #eventsummary" + TabControlID + @" table
        {
            margin: 0 auto;
            
        }
         #eventsummary" + TabControlID + @" table tr td
        {
             padding: 2px;
             text-align: left;
        }
        #eventsummary" + TabControlID + @" {
            text-align: center;
        }
        
        
    </style>

    <div id=""echart" + TabControlID + @""" style=""width: 100%; float: left; min-width: 260px;min-height: 200px;""></div>
        <div id=""eventsummary" + TabControlID + @""" style="" float: left; width: 100%;"">
        <table cellspacing=""0"" cellpadding=""0"" border=""0"" >
           <tbody>
           ");
            foreach (DataRow row in result.Rows)
            { 

            Response.Write(@"
       
            <tr>
                <td><div class=""legend""></div></td>
                <td width=""6""><img src=""images/" + HttpUtility.HtmlEncode(General.getEventIcon(row["Eventtype"])) + @""" /></td>
                <td>
				");
            switch (thedomainrole)
            {
                case 2:
                    Response.Write(@"<a style=""text-overflow: ellipsis; overflow: hidden; white-space: normal;"" href=""" + LS.General.PathPrefix() + @"report.aspx?det=Web50geteventsummaryServ&title=Event Summary&@lastdays=" + dayss + @"&@sourcenameid=" + HttpUtility.HtmlEncode(row["SourcenameID"]) + "\">" + HttpUtility.HtmlEncode(row["Sourcename"]) + "</a>");
                    break;

                case 3:
                    Response.Write(@"<a style=""text-overflow: ellipsis; overflow: hidden; white-space: normal;"" href=""" + LS.General.PathPrefix() + @"report.aspx?det=Web50geteventsummaryWork&title=Event Summary&@lastdays=" + dayss + @"&@sourcenameid=" + HttpUtility.HtmlEncode(row["SourcenameID"]) + "\">" + HttpUtility.HtmlEncode(row["Sourcename"]) + "</a>");
                    break;

                case 0:
                    Response.Write(@"<a style=""text-overflow: ellipsis; overflow: hidden; white-space: normal;"" href=""" + LS.General.PathPrefix() + @"report.aspx?det=Web50geteventsummaryAll&title=Event Summary&@lastdays=" + dayss + @"&@sourcenameid=" + HttpUtility.HtmlEncode(row["SourcenameID"]) + "\">" + HttpUtility.HtmlEncode(row["Sourcename"]) + "</a>");
                    break;

            }
            Response.Write(@"
                  </td>
                  <td align=""right"" style=""text-align:right"">" + HttpUtility.HtmlEncode(row["Total"]) + @"</td>
                </tr>
           ");
            }
            
              Response.Write(@"              
              </tbody></table>  
    </div>


");

        }
        else if (State == null)
        {
            Response.Write(@"
  <div class=""Widget_noresults"">
        <p></p>
    </div>

");
        }
        else
        {
            Response.Write(@"
    <div class=""Widget_noresults"">
        <p>No events found!!!</p>
    </div>
");
        }
    }

}
