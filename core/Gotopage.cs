/*
 * Page behind the goto address: it checks website access, then lets LS.WS.Goto.Load pick a target
 * and redirect, ending the response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LS;
using LS;
using LS.Enums;

public class Gotopage : NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The access check runs first, so the redirect is reached only if CheckUserWebsiteAccess
    /// returns normally.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        LS.WS.Goto.Load(sender, e);
    }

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
}
