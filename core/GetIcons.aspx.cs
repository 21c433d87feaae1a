/*
 * On page load, runs the current user's website access check, then calls LS.CF.GetIcons.Load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LS;

public partial class Configuration_GetIcons : NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This check comes first, so if it throws, Load is never reached.
        User.Current().CheckUserWebsiteAccess();
        LS.CF.GetIcons.Load();
    }
}
