/*
 * Handles the helpdesk setup actions page. It checks the user's role and then passes the load to
 * LS.CF.HelpdeskSetupActions.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LS;

public partial class configuration_HelpdeskSetup_HelpdeskSetupActions : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // The role check runs before the actions load below.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Roles);

        LS.CF.HelpdeskSetupActions.Load(sender, e);
    }
}
