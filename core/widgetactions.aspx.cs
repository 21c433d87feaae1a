/*
 * Serves this page by running a Read permission check for the current user, then handing the
 * request to Widgets.WidgetActions.Load.
 */
using System;
using System.Web;
using System.Web.UI;
using LS;
using System.Web.SessionState;

public partial class Widgets_widgetactions : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The check comes before Load, so action processing only starts after the user has been
        // checked for the Read permission.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Read);
        Widgets.WidgetActions.Load();
    }
}
