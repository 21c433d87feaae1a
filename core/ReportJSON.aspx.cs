/*
 * Serves report JSON through Reportaspx.JSON_Load only to users with Ticket_List_View or agent
 * rights; everyone else is redirected to noaccess.aspx.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using LS;
using LS.Enums;

using LS.WS;

public partial class Reportjson : NoViewStatePage, IReadOnlySessionState, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!LS.User.Current().IsInRole(Permission.Ticket_List_View) && !LS.User.Current().IsAgent())
        {
            // The query string carries the permission's description plus an agent alternative, for
            // display on the denial page.
            Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + LS.WebUser.GetPermissionDescription(LS.Enums.Permission.Ticket_List_View) + "%20or%20Agent%20Permissions");
        }
        else
        {
            Reportaspx.JSON_Load(sender, e);
        }

    }
}
