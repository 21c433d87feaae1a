using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using LS;

/// <summary>
/// The other half of the event summary widget (Controls_eventsummary,
/// core/eventsummary.aspx.cs, which builds the form and renders): its fields and their loading. The
/// widget counts the event log entries (tblNtlog) of the last X days per source, of the assets of
/// a domain (all when empty) and domain role (0 all, 2 servers, 3 workstations). Its settings
/// are the widget's State: &lt;state&gt;&lt;domain/&gt;&lt;domainrole/&gt;&lt;days/&gt;&lt;/state&gt;.
/// </summary>
public partial class Controls_eventsummary
{
    protected TextBox txtdomain;
    protected DropDownList domainrole;
    protected TextBox days;
    protected Button save;
    /// <summary>Sourcename, SourcenameID, Eventtype, Total: the sources with the most entries first.</summary>
    public DataTable result = new DataTable();
    public string displaydomainrole = "";
    public string domain = "";
    public string dayss = "7";
    public int thedomainrole;

    protected void Page_Load(object sender, EventArgs e)
    {
        WidgetForm.Action = FormAction;
        domainrole.Items.Add(new ListItem(Tr.Do("All"), "0"));
        domainrole.Items.Add(new ListItem(Tr.Do("Servers"), "2"));
        domainrole.Items.Add(new ListItem(Tr.Do("Workstations"), "3"));
        save.Text = Tr.Do("Save Settings");
        LoadState();
        if (IsSaveState())
        {
            int posted;
            State = new XElement("state", new XElement("domain", Request.Form["txtdomain"] ?? ""), new XElement("domainrole", Request.Form["domainrole"] ?? "0"),
                new XElement("days", int.TryParse(Request.Form["days"], out posted) && posted > 0 ? posted.ToString() : "7"));
            SaveState();
        }
        if (State == null) return;
        domain = (string)State.Element("domain") ?? "";
        dayss = (string)State.Element("days") ?? "7";
        if (domainrole.Items.FindByValue((string)State.Element("domainrole") ?? "0") != null) domainrole.SelectedValue = (string)State.Element("domainrole") ?? "0";
        thedomainrole = int.Parse(domainrole.SelectedValue);
        displaydomainrole = thedomainrole == 0 ? "" : domainrole.SelectedItem.Text;
        txtdomain.Text = domain;
        days.Text = dayss;
        result = DB.ExecuteDataset(@"SELECT tblNtlogSource.Sourcename, tblNtlog.SourcenameID, MAX(tblNtlog.Eventtype) AS Eventtype, COUNT(tblNtlog.EventlogID) AS Total
            FROM tblNtlog INNER JOIN tblNtlogSource ON tblNtlogSource.SourcenameID = tblNtlog.SourcenameID INNER JOIN tblAssets ON tblAssets.AssetID = tblNtlog.AssetID
            LEFT JOIN tblComputersystem ON tblComputersystem.AssetID = tblAssets.AssetID
            WHERE tblNtlog.TimeGenerated > DATEADD(day, -@days, GETDATE()) AND (@domain = '' OR tblAssets.Domain = @domain)
            AND (@role = 0 OR (@role = 2 AND tblComputersystem.Domainrole > 1) OR (@role = 3 AND tblComputersystem.Domainrole <= 1))
            GROUP BY tblNtlogSource.Sourcename, tblNtlog.SourcenameID ORDER BY Total DESC",
            DB.NewDBParameter("@days", int.Parse(dayss)), DB.NewDBParameter("@domain", domain), DB.NewDBParameter("@role", thedomainrole));
    }
}
