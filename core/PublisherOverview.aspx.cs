/*
 * Renders an HTML fragment that lists software publishers with their totals, one row per record
 * returned by the `web50publisheroverview` call. Each row links to a software report filtered by
 * that publisher. `Render` sends no-cache headers and checks the Reports role before writing any
 * markup.
 */
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using LS;

public class widgets_publisheroverview_aspx : System.Web.UI.Page
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        ContentType = "text/html";
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected override void Render(HtmlTextWriter writer)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;

        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Reports);
        // The data is fetched directly on every render, with no cache call.
        DataTable dt = DB.ExecuteObject("web50publisheroverview", true);

        writer.Write("\n<div class=\"dragbox-content\">\n    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n        ");
        foreach (DataRow dr in dt.Rows)
        {
            writer.Write("\n        <tr>\n            <td class=\"stippel\"><a href=\"");
            writer.Write(General.PathPrefix());
            writer.Write("SoftwareReport/Detail/?filter=");
            // `UrlEncode` makes the publisher usable as the filter query value, so "Foo Bar"
            // becomes Foo+Bar. The same encoded text is appended again to the title value.
            writer.Write(HttpUtility.UrlEncode(dr["Softwarepublisher"].ToString()));
            writer.Write("&title=Software by publisher ");
            writer.Write(HttpUtility.UrlEncode(dr["Softwarepublisher"].ToString()));
            writer.Write("\">");
            // A DBNull publisher also gives an empty string from `ToString`, so both cases display
            // as Unknown, while the link above is still written.
            if (dr["Softwarepublisher"].ToString() != "")
            {
                writer.Write(HttpUtility.HtmlEncode(dr["Softwarepublisher"]));
            }
            else
            {
                writer.Write("Unknown");
            }
            writer.Write("\n                </a></td>\n                <td align=\"right\" class=\"stippel\">");
            writer.Write(HttpUtility.HtmlEncode(dr["Total"]));
            writer.Write("</td>\n      </tr>\n        ");
        }
        writer.Write("\n    </table>\n</div>");
    }
}
