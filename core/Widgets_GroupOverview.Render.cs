/*
 * Builds the asset group overview widget as an HTML fragment with caching turned off. With no
 * Action parameter, it lists static groups with their totals, then dynamic groups with a loading
 * image in place of a count. A config link appears for permitted users, followed by a script. That
 * script requests each dynamic group's count from this same page and puts it into the row.
 */
using System;
using System.Web;
using LS;
using LS.Enums;
using System.Data;
using System.Web.Services;

public partial class Widgets_GroupOverview
{
    public Widgets_GroupOverview()
    {
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected void RenderWidget(object sender, EventArgs e)
    {
        // The headers stop browsers and proxies from caching the response, so the counts are
        // rebuilt on every request.
        ResponseEncoding = "utf-8";
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;

        // ASP.NET matches query keys without regard to case, so the script's
        // action=getdynamicgroupcount request skips this branch.
        if (Request["Action"] == null) //render the complete widget
        {
            DataTable dt = LS.DB.GetDataFromCache(true, 30, "web50assetgroupoverview", "web50assetgroupoverview");
            // Dynamic groups are read without counts; the script below fetches each one later.
            DataTable dtDynGroups = LS.DB.ExecuteDataset("SELECT AssetGroup, AssetGroupID FROM tblAssetGroups WHERE Dynamic = 1 ORDER BY AssetGroup");
            
            Response.Write(@"
<div class=""dragbox-content"">
    <span class=""grr"">Static</span>
    <div class=""lijntje""></div>
  <table  class=""widget2table""  width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"">
    ");
                foreach (DataRow dr in dt.Rows)
                {
                    // The group name is URL-encoded for the title parameter and HTML-encoded for
                    // the link text.
                    Response.Write(@"
    <tr>
      <td width=""15"" align=""left"" ><img src=""" + General.PathPrefix() + @"images/assetgroup.png"" width=""10"" height=""10"" hspace=""2"" /></td>
      <td align=""left"" ><a href=""report.aspx?det=web50getassetgroups&amp;@assetgroupid=" + HttpUtility.HtmlEncode(dr["AssetGroupid"]) + "&amp;title=Assets+in+group+" + HttpUtility.UrlEncode(dr["AssetGroup"].ToString()) + "\">" + HttpUtility.HtmlEncode(dr["AssetGroup"]) + "</a></td>\n      <td align=\"right\" width=\"50\" >" + HttpUtility.HtmlEncode(dr["Total"]) + @"</td>
    </tr>
    ");


                }

                Response.Write(@"
  </table>
  <span class=""grr"">Dynamic</span>
  <div class=""lijntje""></div>
  <table  class=""widget2table""  width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"">
    ");


                foreach (DataRow dr in dtDynGroups.Rows)
                {
                    // The row id carries the group id, and the script reads the part after the
                    // underscore, so dynGroup_7 gives 7.
                    Response.Write(@"
    <tr class=""dynGroup"" id=""dynGroup_" + dr["AssetGroupid"].ToString() + @""">
      <td width=""15"" align=""left"" ><img src=""" + General.PathPrefix() + @"images/assetgroup.png"" width=""10"" height=""10"" hspace=""2"" /></td>
      <td align=""left"" ><a href=""" + General.PathPrefix() + "report.aspx?&det=dynamicGroup&@assetgroupid=" + dr["AssetGroupid"].ToString() + "&title=" + HttpUtility.UrlEncode(dr["AssetGroup"].ToString()) + "\">" + HttpUtility.HtmlEncode(dr["AssetGroup"]) + @"</a></td>
      <td class=""assetCount"" align=""right"" width=""50""><img height=""10px"" src=""" + General.PathPrefix() + @"images/loading.gif""/></td>
    </tr>
    ");
                }

                Response.Write(@"
  </table>
  ");


                // The config link is written only for users who hold the dynamic group modify
                // permission.
                if (User.Current().IsInRole(Permission.DynamicAssetGroups_Modify))
                    Response.Write(@"<div style=""float:right""><a href=""" + General.PathPrefix() + @"configuration/AssetGroups/"" class=""sml"">config</a></div>");

                // Each reply body replaces the loading image in that row's assetCount cell.
                Response.Write(@"
</div>

<script>
    $("".dynGroup"").each(function(parameters) {
        var dit = $(this);
        var groupId = dit.attr(""id"").split('_')[1];
        $.get(""" + General.PathPrefix() + @"Widgets/GroupOverview.aspx?action=getdynamicgroupcount&dynamicGroupId=""+groupId, function (data) {
            var count = data;
            dit.find("".assetCount"").html(count);
            
        });
        
    });
</script>

");
        }
    }

}
