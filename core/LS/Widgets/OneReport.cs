using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The one-report widget (Controls_onereport): the first rows (top) of a saved report (tsysreports,
        /// setting "report", widget type "onereport") and the number of rows it lists (count). The report
        /// list (dschanges) fills the settings' choice; hasassetid / hasthestate: the report has an AssetID /
        /// State column (the rows link to their asset / show their state). A report that can't be opened
        /// leaves errormessage.
        /// </summary>
        public static class OneReport
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref int count, ref DataTable dschanges, ref string errormessage, ref bool hasassetid, ref bool hasthestate,
                ref string height, ref DataTable result, ref string title, ref DropDownList report, ref TextBox txtheight, ref TextBox txtTop, ref int top)
            {
                BaseControl widget = (BaseControl)sender;
                WidgetForm.Action = widget.FormAction;
                int number;
                if (widget.IsPostBack)
                    widget.SaveParameters("onereport", "report", widget.Request.Form[report.UniqueID] ?? "",
                        "height", int.TryParse(txtheight.Text, out number) && number > 0 ? number.ToString() : "300", "top", int.TryParse(txtTop.Text, out number) && number > 0 ? number.ToString() : "10");
                DataTable parameters = widget.LoadParameters("onereport");
                height = widget.sv(parameters, "height", "300");
                top = int.Parse(widget.sv(parameters, "top", "10"));
                txtheight.Text = height;
                txtTop.Text = top.ToString();

                dschanges = DB.ExecuteDataset("SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle");
                report.DataSource = dschanges;
                report.DataValueField = "Reportquery";
                report.DataTextField = "Reporttitle";
                report.DataBind();
                string name = widget.sv(parameters, "report", "");
                title = Tr.Do("Report");
                if (name == "") return;
                report.SelectedValue = name;
                Report saved = Report.Find(name);
                if (saved == null)
                {
                    errormessage = Tr.Do("Cannot open report");
                    return;
                }
                title = saved.Name;
                try
                {
                    result = DB.ExecuteDataset(string.IsNullOrEmpty(saved.SQLString) ? "SELECT * FROM " + name : saved.SQLString);
                }
                catch (Exception)
                {
                    errormessage = Tr.Do("Cannot open report");
                    return;
                }
                count = result.Rows.Count;
                hasassetid = result.Columns.Contains("AssetID");
                hasthestate = result.Columns.Contains("State");
                while (result.Rows.Count > top) result.Rows.RemoveAt(result.Rows.Count - 1);
            }
        }
    }
}
