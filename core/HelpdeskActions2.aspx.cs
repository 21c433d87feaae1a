/*
 * Code-behind for the helpdesk actions page. On load it checks the current user's website access
 * and then passes the same sender and event arguments to HelpdeskActions2.Load. The fields hold
 * the page's forms and controls, including mail server settings, SSL and authentication options,
 * credentials, and forms for first run, tasks, ticket filters and merges. Implementing
 * IRequiresSessionState gives the page read-write session state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LS.WS;

public partial class helpdesk_HelpdeskActions2 : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm customticketsfilterfrm;
    protected TextBox SMTPserver;
    protected TextBox SMTPport;
    protected TextBox mailserver;
    protected TextBox serverport;
    protected TextBox address;
    protected TextBox displayname;
    protected TextBox inboxfolders;
    protected TextBox archivefolder;
    protected TextBox ignoredfolder;
    protected CheckBox ssl;
    protected CheckBox authentication;
    protected TextBox username;
    protected TextBox password;
    protected HtmlForm hdfirstrunfrm;
    protected HtmlForm frmaddtask;
    protected HtmlForm frmmergetickets;
    protected HtmlForm mergefrm;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // The access check comes first, so no action is handled before the current user has been
        // checked.
        LS.User.Current().CheckUserWebsiteAccess();
        LS.WS.HelpdeskActions2.Load(sender, e);
        return;
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        // If profile properties will be accessed, a
        // Strongly-type Profile property is created for convenience:
        get
        {
            // The cast throws InvalidCastException if the context's profile is not a
            // DefaultProfile.
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        // If application variables or methods are used, a property
        // is created for convenience in easy reference:
        get
        {
            // The cast throws if the application instance is not global_asax.
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
}
