/*
 * Partial page class deriving from LS.NoViewStatePage, with an empty load handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class configuration_HelpdeskSetup_HelpdeskSetupActions : LS.NoViewStatePage
{
    /// <summary>
    /// Does nothing on load, so this class runs no setup of its own.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
}
