/*
 * Code-behind for a follow-up widget whose page load runs the current user's agent-redirect check,
 * hands its form and display fields to a shared loader, then sets the translated save-button text.
 */
using LS;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Widgets_FollowUp : LS.BaseControl
{
    protected Button save;
    protected HtmlForm WidgetForm;
    public DataTable tickets = null;
    public string title = "Follow ups";
    public string options;
    public int height = 0;
    public int report = 1;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        // Passing by ref lets the loader assign title, options, tickets, height and report
        // directly on this instance.
        Widgets.FollowUp.Load(sender, e, ref WidgetForm, ref title, ref options, ref tickets, ref height, ref report);
        save.Text = Tr.Do("Save Settings");
    }
}
