/*
 * Lists the reports of one dashboard page, grouped by priority with each report's row count. The
 * page choice is stored in the widget's State. A posted choice is saved first and then reloaded,
 * so the list follows it at once. With no stored choice, the first page in the list is used.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Xml.Linq;

/// <summary>
/// The alert-report widget (~/Widgets/DashBoard.aspx): the reports of the dashboard page
/// chosen in its settings (State &lt;SelectPage&gt;, saved by the widget's form) grouped by
/// priority, each with its row count.
/// </summary>
public partial class DashBoard
{
    protected DropDownList SelectPage;
    protected Button save;

    protected void Page_Load(object sender, EventArgs e)
    {
        TabControlID = base.TabControlID;
        WidgetForm.Action = FormAction;
        save.Text = LS.Tr.Do("Save");
        SelectPage.DataSource = LS.DB.ExecuteDataset("SELECT PageID AS pageid, Pagename AS pagename FROM tsysPages ORDER BY PageID");
        SelectPage.DataBind();
        if (IsSaveState())
        {
            // The value is read by the control's UniqueID because that is the name the drop-down
            // posts under.
            base.State = new XElement("state", new XElement("SelectPage", Request.Form[SelectPage.UniqueID]));
            SaveState();
        }
        LoadState();
        State = base.State;
        // This fallback exists only in memory and is not saved.
        if (State == null || State.Element("SelectPage") == null)
            State = new XElement("state", new XElement("SelectPage", SelectPage.Items.Count > 0 ? SelectPage.Items[0].Value : ""));
        ListItem selected = SelectPage.Items.FindByValue(State.Element("SelectPage").Value);
        if (selected != null) SelectPage.SelectedValue = selected.Value;
        dsreports = new DataTable();
        dsreports.Columns.Add("priority", typeof(int));
        dsreports.Columns.Add("HomepageQuery");
        dsreports.Columns.Add("HomepageTitle");
        dsreports.Columns.Add("showcolor", typeof(bool));
        dsreports.Columns.Add("Total", typeof(int));
        // Each report of the page adds one row, with its total from WidgetActions.ReportTotal on
        // the report's query.
        foreach (DataRow r in LS.Widgets.WidgetActions.Reports(State.Element("SelectPage").Value).Rows)
            dsreports.Rows.Add(r["Priority"], r["HomepageQuery"], r["Homepagetitle"], r["Showcolor"], LS.Widgets.WidgetActions.ReportTotal(r["HomepageQuery"].ToString()));
    }
}
