using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Widgets_HelpdeskReport : LS.BaseControl
{
  protected override void OnInit(EventArgs e)
  {
      base.OnInit(e);
      
      FormParam("TabControlID");
      FormParam("TabPos");
      FormParam("reqid");
      FormParam("reqtitle");


      //set default width for drop down list
      report.Width = 800;

      // Without State, which supplies the user settings and language, nothing is filled or saved.
      if (State != null)
      {

          // The first request fills the report list and stored values, and any postback takes the
          // save path below.
          if (!IsPostBack)
          {
              int tmpint;
              if (top != "" && !Int32.TryParse(top.ToString(), out tmpint)) top = 0;

              Reports.FillReportLst(report, "HD", State.Language);
              // Setting keys include TabControlID, so each widget instance keeps its own report
              // choice, with "0" as the fallback when none is stored.
              report.SelectedValue = State.User.GetSetting("WidgetHelpdesk_" + TabControlID + "_report", "0");

              int height;
              if (Int32.TryParse(MySetting("Height", "300"), out height))
              {
                  txtheight.Text = height.ToString();
              }

              
          }
          else 
          {
              { //save 

                  string cancel = Request.Params["__EVENTTARGET"];
                  // Saving runs unless the postback's event target is exactly "save".
                  if (cancel != "save")
                  {

                  

                      int tmp;
                      // Top must parse and lie in 0–5000, so "7000" or "x" becomes "0" before it
                      // is stored.
                      if (!Int32.TryParse(txtTop.Text.Trim(), out tmp) || tmp > 5000 || tmp < 0) txtTop.Text = "0";

                      // A height that fails to parse or exceeds 9999 is reset to "300", so "12000"
                      // becomes "300".
                      if (!Int32.TryParse(txtheight.Text.Trim(), out tmp)|| tmp > 9999) txtheight.Text = "300";
                      
                      
                      State.User.SaveSetting("WidgetHelpdesk_" + TabControlID + "_top", txtTop.Text);
                      State.User.SaveSetting("WidgetHelpdesk_" + TabControlID + "_Height", txtheight.Text);
                      State.User.SaveSetting("WidgetHelpdesk_" + TabControlID + "_report", report.SelectedValue);

                      // The tab id is JavaScript-encoded because it sits inside a quoted script
                      // string sent to the top window.
                      Response.Write("<script type=\"text/javascript\">window.top.window.saveReportWidgetReturn('" + HttpUtility.JavaScriptStringEncode(TabControlID) + "');</script>");
                      
                  }
              }
          }
      }
  }

  protected override void OnLoad(EventArgs e)
  {
      base.OnLoad(e);
      // Runs on every load, after OnInit.
      save.Text = LS.Tr.Do(save.Text);
  }


}
