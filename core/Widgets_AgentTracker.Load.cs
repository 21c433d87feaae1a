/*
 * Agent tracker widget: after the current user's agent check, LS.Widgets.AgentTracker.Load
 * receives WidgetForm and fills result and title by reference.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using LS;

public partial class Widgets_AgentTracker : LS.BaseControl
{
    public DataTable result;
    public string title = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        User.Current().CheckAgentRedirect();
        
        LS.Widgets.AgentTracker.Load(sender,e, ref WidgetForm, ref  result, ref title);
    }

}
