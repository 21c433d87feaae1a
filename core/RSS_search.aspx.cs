/*
 * On postback, answers with JSON holding the posted selectedrss value after the login permission
 * check, flagging an error when that value is empty.
 */
using System;
using System.Web.UI;

public partial class Widgets_RSS_search : LS.NoViewStatePage
{

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Login);
        if (IsPostBack)
        {
            LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
            // The row is added before the empty check, so an empty selection still returns a row.
            jr.AddedRows.Add(new string[] { Request["selectedrss"].ToString() });
            if (Request["selectedrss"] == "")
                jr.Error = true;
            Response.Write(jr.GetJson());
        }
    }
}
