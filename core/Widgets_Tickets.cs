/*
 * Code-behind for a tickets widget: it requires website access plus either the workstation-viewing
 * permission or agent status, then passes title, type and data to Widgets.Tickets.Load.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

public class Widgets_Tickets : LS.BaseControl
{
    protected Button save;
    protected HtmlForm WidgetForm;
    public DataTable data;

    /// <summary>
    /// These are defaults that reach the loader by reference.
    /// </summary>
    public string title = "My tickets";
    public string type = "1";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        General.CheckWebsiteAccess();

        if (!LS.User.Current().IsInRole(LS.Enums.Permission.ViewWorkstations) && !LS.User.Current().IsAgent())
        {
            // %20 encodes the spaces in the appended text. The one-argument Redirect ends the
            // response, so Load is not reached.
            Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + WebUser.GetPermissionDescription(LS.Enums.Permission.ViewWorkstations) + "%20or%20Agent%20Permissions");
        }

        Widgets.Tickets.Load(sender, e, ref WidgetForm, ref title, ref type, ref data);
        save.Text = Tr.Do("Save Settings");
    }
}
