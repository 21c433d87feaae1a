/*
 * Renders an HTML widget that lists IP locations with a count of active assets (state 1) that have
 * an IP address. Render first sends no-cache headers and checks the BasicReports permission. It
 * then runs two grouped queries: one for named locations, and one for locations whose ID is -1 or
 * whose name is empty. The undefined rows appear in their own table above the named ones. Nothing
 * at all is written when there are no named locations, even if undefined rows exist.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class widgets_iplocations_aspx : System.Web.UI.Page
{
    /// <summary>
    /// Opening markup for an undefined-location row; the href stays open so the caller can append
    /// the URL-encoded location value and close it. The onclick target is fixed text.
    /// </summary>
    private const string SubnetRowStart = "\n                <tr onclick=\"window.location='/assets.aspx?@state=1&@switches=on&@iplocation=&@iplocation='\"\n                    class=\"subnetrow\">\n                    <td>\n                        <a href=\"/assets.aspx?@state=1&@switches=on&@iplocation=";

    /// <summary>
    /// Same opening markup as the subnet row, for named locations; Render completes its href with
    /// the location value written twice.
    /// </summary>
    private const string LocationRowStart = "\n                <tr onclick=\"window.location='/assets.aspx?@state=1&@switches=on&@iplocation=&@iplocation='\" class=\"subnetrow\">\n                    <td>\n                        <a href=\"/assets.aspx?@state=1&@switches=on&@iplocation=";

    public widgets_iplocations_aspx()
    {
        // Render writes every tag itself and never calls base.Render, so no server-control markup
        // or view state is emitted.
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected override void OnPreInit(EventArgs e)
    {
        // Both values are set before base.OnPreInit runs.
        ContentType = "text/html";
        ResponseEncoding = "utf-8";
        base.OnPreInit(e);
    }

    protected override void Render(HtmlTextWriter writer)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        // An Expires value of -1 marks the response as already expired, alongside the no-cache
        // headers above.
        Response.Expires = -1;

        // The permission check happens before either query is executed.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.BasicReports);

        System.Data.DataTable locdata = LS.DB.ExecuteDataset(@"SELECT tsysIPLocations.IPLocation, COUNT(tblAssets.AssetID) AS Total FROM tblAssets JOIN
                                                tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID JOIN
                                                tsysIPLocations ON tblAssets.LocationID = tsysIPLocations.LocationID
                                                WHERE (tblAssetCustom.State = 1) AND (tblAssets.IPAddress <> '') AND (tblAssets.IPAddress IS NOT NULL) AND tsysIPLocations.LocationID <> -1 AND tsysIPLocations.IPLocation <> ''
                                                GROUP BY tsysIPLocations.IPLocation
                                                ORDER BY tsysIPLocations.IPLocation", new System.Data.IDbDataParameter[0]);

        // This query is the complement of the one above: it groups assets whose location is -1 or
        // has an empty name, so each asset appears in at most one of the two tables.
        System.Data.DataTable subnetdata = LS.DB.ExecuteDataset(@"SELECT tsysIPLocations.IPLocation, COUNT(tblAssets.AssetID) AS Total FROM tblAssets JOIN
                                                tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID JOIN
                                                tsysIPLocations ON tblAssets.LocationID = tsysIPLocations.LocationID
                                                WHERE (tblAssetCustom.State = 1) AND (tblAssets.IPAddress <> '') AND (tblAssets.IPAddress IS NOT NULL) AND (tsysIPLocations.LocationID = -1 OR tsysIPLocations.IPLocation = '')
                                                GROUP BY tsysIPLocations.IPLocation
                                                ORDER BY tsysIPLocations.IPLocation", new System.Data.IDbDataParameter[0]);

        // Only locdata gates the output, so the undefined table and the config link depend on at
        // least one named location existing.
        if (locdata.Rows.Count > 0)
        {
            writer.Write("\n    <div class=\"dragbox-content\">\n        ");
            if (subnetdata.Rows.Count > 0)
            {
                writer.Write("\n            <table class=\"iploctable\" width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\" >\n            ");
                foreach (System.Data.DataRow row in subnetdata.Rows)
                {
                    writer.Write(SubnetRowStart);
                    // HttpUtility.UrlEncode turns spaces into plus signs, so a location "Main
                    // Office" ends the href as "Main+Office".
                    writer.Write(System.Web.HttpUtility.UrlEncode(row["iplocation"].ToString()));
                    writer.Write("\">Undefined</a>\n                    </td>\n                    <td align=\"right\" width=\"50\" >");
                    writer.Write(System.Web.HttpUtility.HtmlEncode(row["Total"]));
                    writer.Write(" </td>\n                </tr> \n            ");
                }
                writer.Write("\n            </table>\n            <div class=\"lijntje\" style=\"margin: 5px 0px;\"></div>\n        ");
            }
            writer.Write("\n        <table class=\"iploctable\" width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\" >\n            \n            ");
            foreach (System.Data.DataRow row in locdata.Rows)
            {
                writer.Write(LocationRowStart);
                writer.Write(System.Web.HttpUtility.UrlEncode(row["iplocation"].ToString()));
                // The ampersand is HTML-escaped because it sits inside an attribute value, and the
                // same encoded name follows it again.
                writer.Write("&amp;@iplocation=");
                writer.Write(System.Web.HttpUtility.UrlEncode(row["iplocation"].ToString()));
                writer.Write("\">");
                // The link text is HTML-encoded, while the href above uses URL encoding.
                writer.Write(System.Web.HttpUtility.HtmlEncode(row["iplocation"]));
                writer.Write("</a>\n                    </td>\n                    <td align=\"right\" width=\"50\" >");
                writer.Write(System.Web.HttpUtility.HtmlEncode(row["Total"]));
                writer.Write(" </td>\n                </tr>\n            ");
            }
            writer.Write("\n        </table>\n       ");
            // The config link is added only for users in the Configuration role.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.Configuration))
            {
                writer.Write("<div style=\"float:right\"><a href=\"");
                // PathPrefix is written before the relative path so the link resolves from the
                // site's base path.
                writer.Write(LS.General.PathPrefix());
                writer.Write("configuration/AssetGroups/\" class=\"sml\">config</a></div>");
            }
            writer.Write("\n    </div>\n");
        }
    }
}
