/*
 * Code-behind for a single-report widget: Page_Load runs a role check for viewing workstations,
 * hands every field and control by reference to Widgets.OneReport.Load, then sets the save
 * button's translated caption.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

public class Controls_onereport : LS.BaseControl
{
    public int count;
    public DataTable dschanges;

    public string errormessage = "";
    public bool hasassetid;
    public bool hasthestate;
    public string height;
    public DataTable result;
    public string title;
    public int top;

    protected DropDownList report;
    protected TextBox txtheight;
    protected TextBox txtTop;
    protected Button save;
    protected HtmlForm WidgetForm;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ViewWorkstations);

        // These are passed by ref so the shared loader can assign the public fields that the page
        // can then read.
        Widgets.OneReport.Load(sender, e, ref WidgetForm, ref count, ref dschanges, ref errormessage, ref hasassetid, ref hasthestate, ref height, ref result, ref title, ref report, ref txtheight, ref txtTop, ref top);

        save.Text = Tr.Do("Save Settings");
    }
}
