/*
 * Loads an iframe widget after a TicketAccess role check, handing its form and settings fields by
 * reference to a loader that may overwrite them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Widgets_Site : LS.BaseControl{
    public string url="";
    public int height = 300;
    public string title = "Iframe";
    protected Button save;
    protected HtmlForm WidgetForm;
    public string[] URLs = new string[7];
    public bool dailyURL = false;

    protected void Page_Load(object sender, EventArgs e) {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.TicketAccess);

        // The fields' initial values, such as height 300, hold only if the loader leaves them
        // unchanged.
        LS.Widgets.Iframe.Load(sender, e, ref WidgetForm, ref url, ref height, ref title, ref URLs, ref dailyURL);

        save.Text = LS.Tr.Do("Save Settings");
    }         
}
