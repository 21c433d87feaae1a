/*
 * Renders an HTML fragment that lists asset types, with one table row per record from the cached
 * `web50assetoverview` data call. Each row holds an icon, a link to a per-type report and a total.
 * `FrameworkInitialize` sets the output settings before `Render` runs. `Render` then sends
 * no-cache headers, checks the Reports role, writes the rows, and adds a config link only for
 * users who may manage asset mapping.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using LS;

public class widgets_assetoverview_aspx : System.Web.UI.Page
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        ContentType = "text/html";
        ResponseEncoding = "utf-8";
        // View state and event validation are turned off because `Render` writes raw markup and
        // has no server controls whose state would need tracking.
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected override void Render(HtmlTextWriter writer)
    {
        // These three headers together ask browsers and proxies not to reuse the fragment, so the
        // totals are fetched again on each load.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
        // The role check runs before anything is written to `writer`.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Reports);
        DataTable dt = DB.GetDataFromCache(true, 30, "web50assetoverview", "web50assetoverview");

        writer.Write("\n<div class=\"dragbox-content\">\n    <table  class=\"widget2table\"  width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n        ");
        foreach (DataRow dr in dt.Rows)
        {
            writer.Write("\n            <tr>\n                <td width=\"15\" align=\"left\" ><img src=\"");
            writer.Write(General.PathPrefix());
            writer.Write("images/");
            writer.Write(HttpUtility.HtmlEncode(dr["Assettypeicon10"]));
            writer.Write("\" width=\"10\" height=\"10\" hspace=\"2\" /></td>\n                <td align=\"left\" ><a href=\"report.aspx?det=Web50getdevicebytype&amp;title=All+");
            // Spaces become '+' to form the title query value, and `HtmlEncode` then escapes it
            // for the attribute. For example, "Desktop PC" yields title=All+Desktop+PC+items.
            writer.Write(HttpUtility.HtmlEncode(dr["AssetTypename"].ToString().Replace(' ', '+')));
            writer.Write("+items&amp;@devicetype=");
            writer.Write(HttpUtility.HtmlEncode(dr["AssetType"]));
            writer.Write("\">");
            writer.Write(HttpUtility.HtmlEncode(dr["AssetTypename"]));
            writer.Write("</a></td>\n                <td align=\"right\" width=\"50\" >");
            writer.Write(HttpUtility.HtmlEncode(dr["Total"]));
            writer.Write("</td>\n            </tr>\n        ");
        }
        writer.Write("\n    </table>\n    ");
        if (LS.User.Current().IsInRole(LS.Enums.Permission.ManageAssetMapping))
        {
            writer.Write("<div style=\"float:right\"><a href=\"");
            writer.Write(General.PathPrefix());
            writer.Write("Configuration/AssetMapping/\" class=\"sml\">config</a></div>");
        }
        writer.Write("\n</div>");
    }
}
