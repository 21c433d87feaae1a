/*
 * Renders an uncached HTML table of operating system descriptions with their totals, as returned
 * by the web50OSOverview query object, each linked to an asset report filtered on that operating
 * system, for users holding the widget view permission.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using LS;
using System.Web.UI.WebControls;

public partial class widgets_osoverview : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    public widgets_osoverview()
    {
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected void Page_Load(object sender, EventArgs e)
    {










        // Disable caching so each widget load shows current counts.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;





        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.WizardsAndWidgets_View);


        
        DataTable dt = LS.DB.ExecuteObject("web50OSOverview",true);
        
        //OS start
        Response.Write("\n<div class=\"dragbox-content\">\n    <table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\">\n        ");

        foreach (DataRow dr in dt.Rows)
        {
            Response.Write("\n            <tr>\n              <td style=\"white-space:nowrap;\" class=\"stippel\"><a href=\"report.aspx?det=web50assets2&amp;title=");
            // The link title and visible text pass the description through RemoveJunk, but the @OS
            // filter gets the description as stored.
            Response.Write(System.Web.HttpUtility.UrlEncode(LS.General.RemoveJunk(dr["Description"].ToString())));
            Response.Write("&amp;@OS=");
            Response.Write(System.Web.HttpUtility.UrlEncode(dr["Description"].ToString()));
            Response.Write("\">\n                  ");
            Response.Write(System.Web.HttpUtility.HtmlEncode(LS.General.RemoveJunk(dr["Description"].ToString())));
            Response.Write("\n                </a></td>\n              <td align=\"right\" valign=\"top\" class=\"stippel\">");


            // The total is HTML-encoded because it is written as cell text.
            Response.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
            Response.Write("</td>\n            </tr>\n        ");

        }
        Response.Write("\n    </table>\n</div>");



        
    }
}
