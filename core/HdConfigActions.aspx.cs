/*
 * Checks the caller's permissions, then hands loading to a shared loader that fills the page's
 * public language data and column list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

public partial class hdconfig_HdConfigActions : LS.NoViewStatePage
{
    protected System.Web.UI.HtmlControls.HtmlForm alteritemlanguagesfrm;
    protected System.Web.UI.HtmlControls.HtmlForm altertextlanguagesfrm;
    public Dictionary<int, string[]> langdata;
    public List<string> cols;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // A "template" request passes with either listed permission; any other request needs
        // tab_CMDBConfig alone.
        if (Request["type"] == "template") User.Current().CheckOrRolesRedirect(new Permission[] { Permission.tab_CMDBConfig, Permission.perm_UseLogonUI });
        else             User.Current().CheckRoleRedirect(Permission.tab_CMDBConfig);
        // Passed by ref so the loader can assign both fields, which stay null until then.
        LS.CF.HdConfigActions.Load(sender, e, ref langdata, ref cols);
    }
}
