/*
 * Security advisory widget whose load only runs the current user's role check against the
 * AgentControlPanel permission; MyCount is a public string starting at "5".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Widgets_securityadvisory : LS.BaseControl
{
    public string MyCount = "5";

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AgentControlPanel);

    }
}
