using System;
using System.Data;
using System.Web;

namespace LS.WS
{
    /// <summary>
    /// ~/goto.aspx: sends the browser on to the page of what the address names, so that a link from
    /// outside the console needs only a name or a number:
    /// ?asset=&lt;asset name&gt; or ?assetid=n to asset.aspx,
    /// ?tid=n to helpdesk/Ticket.aspx; anything else (or a name no asset has) to the start page.
    /// </summary>
    public class Goto
    {
        public static void Load(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            string url = "Default.aspx";
            int id;

            if (int.TryParse(context.Request["assetid"], out id))
            {
                url = "asset.aspx?assetid=" + id;
            }
            else if (!String.IsNullOrWhiteSpace(context.Request["asset"]))
            {
                DataTable dt = DB.ExecuteDataset("SELECT AssetID FROM tblAssets WHERE AssetName = @p1 ORDER BY Lastseen DESC", true,
                    DB.NewDBParameter("@p1", context.Request["asset"].Trim()));
                if (dt.Rows.Count > 0) url = "asset.aspx?assetid=" + dt.Rows[0]["AssetID"];
            }
            else if (int.TryParse(context.Request["tid"], out id))
            {
                url = "helpdesk/Ticket.aspx?tid=" + id;
            }

            context.Response.Redirect(General.PathPrefix() + url, true);
        }
    }
}
