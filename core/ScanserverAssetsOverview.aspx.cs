/*
 * Renders a no-cache HTML table listing each scan server with its number of assets whose custom
 * State is 1, each server linked to a report filtered on that server. Access is checked by
 * permission before the query runs, and the markup is written straight to the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LS;

    public partial class widgets_scanserverassetsoverview : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// View state and event validation are off since the page writes raw HTML and posts nothing
        /// back.
        /// </summary>
        public widgets_scanserverassetsoverview()
        {
            EnableViewState = false;
            EnableEventValidation = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // These three headers stop browsers and proxies from caching the counts.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;




            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.WizardsAndWidgets_View);






            // Assets are grouped by server and State, and HAVING keeps only State 1, so each
            // server yields one row counting its State 1 assets; a server with none is left out.
            string sql = "SELECT tblAssets.Scanserver, COUNT(tblAssets.AssetID) AS Total FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID GROUP BY tblAssets.Scanserver, tblAssetCustom.State HAVING (tblAssetCustom.State = 1)";

            DataTable dt = LS.DB.ExecuteDataset(sql);

            Response.Write("\n<div class=\"dragbox-content\">\n    <table class=\"serverstable\" width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\" >\n        ");




            foreach (DataRow dr in dt.Rows)
            {
                Response.Write("\n            <tr>\n                <td align=\"left\" >");

                // A blank server name gets a row and opening cell but no link or count.
                if (dr["Scanserver"].ToString() != "")
                {
                    Response.Write("\n                        <a href=\"");





                    Response.Write(LS.General.PathPrefix());
                    // The server name goes into both the report title and the @scanserver filter,
                    // URL-encoded in each place; the literal ampersands are written as &amp;
                    // because the link sits inside an HTML attribute.
                    Response.Write("report.aspx?det=web50serverassets&amp;title=Assets linked to Scanserver ");
                    Response.Write(System.Web.HttpUtility.UrlEncode(dr["Scanserver"].ToString()));
                    Response.Write("&amp;@scanserver=");
                    Response.Write(System.Web.HttpUtility.UrlEncode(dr["Scanserver"].ToString()));
                    Response.Write("\">");
                    // The visible name and the total are HTML-encoded, not URL-encoded, because
                    // they are element text.
                    Response.Write(System.Web.HttpUtility.HtmlEncode(dr["Scanserver"]));
                    Response.Write("</a>\n                </td>\n                <td align=\"right\" width=\"50\" >");


                    Response.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
                    Response.Write(" </td>\n                ");

                }
                Response.Write("\n            </tr>\n        ");

            }
            Response.Write("\n    </table>\n</div>");


        }
    }
