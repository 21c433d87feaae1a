/*
 * Base page for ping.aspx, with read-only session access and typed Profile and application
 * accessors.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LS;
using LS;
using LS.Enums;

public class ping : NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// All load-time work is delegated to LS.WS.Ping.Load; the derived page's render only adds
    /// no-cache headers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LS.WS.Ping.Load(sender, e);
    }
}
