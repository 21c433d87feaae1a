using LS;
using LS.CF;
using System;

public partial class Configuration_UserPages_UserpagesActions : LS.NoViewStatePage
{
    /// <summary>
    /// Checks the manage-other-users permission before any form-handling code runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Check Role and redirect if needed
        LS.User user = LS.User.Current();
        // Must precede UserpagesActions.Load so unauthorized users never reach the action forms.
        user.CheckRoleRedirect(LS.Enums.Permission.PermManageOtherUsers);

        // Run code behind class
        LS.CF.UserpagesActions.Load(sender, e);
    }
}
