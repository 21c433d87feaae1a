/*
 * User control that sends users with neither read permission nor agent status to the no-access
 * page, and otherwise sets three public string fields: an encoded feed address, an item count and
 * a layout value.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using LS;

public partial class Controls_lansweepernews : LS.BaseControl
{
    public string MyCount;
    public string MyUrl;
    public string llayout;
    protected void Page_Load(object sender, EventArgs e)
    {
        General.CheckWebsiteAccess();
        // A single-argument Response.Redirect ends the response, so ShowWidget never runs for
        // rejected users.
        if (!LS.User.Current().IsInRole(LS.Enums.Permission.Read) && !LS.User.Current().IsAgent())
        {
            Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + WebUser.GetPermissionDescription(LS.Enums.Permission.Read) + "%20or%20Agent%20Permissions");
        }

        // Additional widget specific code here
        WidgetForm.Action = FormAction;
        ShowWidget();
    }

    private void ShowWidget()
    {
        // UrlEncode turns ':' into %3a and '/' into %2f, so MyUrl holds the escaped form rather
        // than a directly usable address.
        MyUrl = System.Web.HttpUtility.UrlEncode("http://www.lansweeper.com/blog-rss.aspx");

        MyCount = "5";
        llayout = "2";
    }

}
