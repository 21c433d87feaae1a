using System;
using System.Data;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// The members the helpdesk report widget calls: its state as this widget reads it (the user's language and
/// his settings of the widget, kept in tsysWidgetSettings), the rows shown (top, txtTop's figure), the report's
/// title and the table's height, and the request values kept through the save (FormParam).
/// </summary>
public partial class Widgets_HelpdeskReport
{
    protected new HelpdeskReportState State;
    protected object top = "";
    protected string title = "";
    protected string height = "300";

    /// <summary>
    /// The widget saves its settings in OnInit, before ASP.NET reads the posted values into its controls,
    /// so the report choice is filled and the posted values read into the controls here, first.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        State = new HelpdeskReportState(this);
        if (!IsPostBack) return;
        Reports.FillReportLst(report, "HD", State.Language);
        if (report.Items.FindByValue(Request.Form[report.UniqueID] ?? "") != null) report.SelectedValue = Request.Form[report.UniqueID];
        txtheight.Text = Request.Form[txtheight.UniqueID] ?? "";
        txtTop.Text = Request.Form[txtTop.UniqueID] ?? "";
    }

    /// <summary>The rows shown (top, 0: all) are read back with the other settings; the title is the report's.</summary>
    protected override void OnLoadComplete(EventArgs e)
    {
        base.OnLoadComplete(e);
        top = MySetting("top", "0");
        txtTop.Text = top.ToString();
        height = MySetting("Height", "300");
        txtheight.Text = height;
        if (report.SelectedItem != null && report.SelectedValue != "0") title = report.SelectedItem.Text;
        WidgetForm.Action = FormAction;
    }

    /// <summary>Keeps a request value (query or form) in the widget's form, so that its save posts it again.</summary>
    protected void FormParam(string name)
    {
        ClientScript.RegisterHiddenField(name, Request[name] ?? "");
    }

    /// <summary>The widget's setting of that name (WidgetHelpdesk_&lt;TabControlID&gt;_&lt;name&gt;).</summary>
    protected string MySetting(string name, string defaultValue)
    {
        return State.User.GetSetting("WidgetHelpdesk_" + TabControlID + "_" + name, defaultValue);
    }
}

/// <summary>The helpdesk report widget's state: the user's language and settings.</summary>
public class HelpdeskReportState
{
    public int Language;
    public HelpdeskReportSettings User;

    public HelpdeskReportState(BaseControl widget)
    {
        Language = LS.User.Current().Lang;
        User = new HelpdeskReportSettings(widget);
    }
}

/// <summary>A user's widget settings by name (tsysWidgetSettings, widget type "helpdeskreport").</summary>
public class HelpdeskReportSettings
{
    private readonly BaseControl widget;

    public HelpdeskReportSettings(BaseControl widget)
    {
        this.widget = widget;
    }

    public string GetSetting(string name, string defaultValue)
    {
        return widget.sv(widget.LoadParameters("helpdeskreport"), name, defaultValue);
    }

    public void SaveSetting(string name, string value)
    {
        widget.SaveParameters("helpdeskreport", name, value);
    }
}

/// <summary>The report lists of the widgets.</summary>
public static class Reports
{
    /// <summary>Fills a report choice with the saved reports (tsysreports); kind "HD": the helpdesk's, which the report list does not tell apart, so all.</summary>
    public static void FillReportLst(DropDownList list, string kind, int language)
    {
        list.Items.Clear();
        list.Items.Add(new ListItem(Tr.Do("Choose a report"), "0"));
        foreach (DataRow r in DB.ExecuteDataset("SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle").Rows)
            list.Items.Add(new ListItem(r["Reporttitle"].ToString(), r["Reportquery"].ToString()));
    }
}
