/*
 * Sorts every asset into members of the asset group named by GID and non-members, and also lists
 * the assets that are in no static group. A dynamic group's members come from the query its
 * filters build; other groups read the link table. Free assets are those with no row in
 * tblAssetGroupLink at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using LS;

/// <summary>
/// Code-behind of ~/configuration/Assetgroups/GetGroupCurrent.aspx?GID=: the assets in
/// the asset group (tblAssetGroupLink, or for a dynamic group those its filters select), the
/// assets missing from it, and the free assets (in no group), each with the columns it shows.
/// </summary>
public partial class configuration_Assetgroups_GetGroupCurrent : System.Web.UI.Page
{
    protected HtmlGenericControl grouptitle;
    protected DataTable result;
    protected DataTable excluded;
    protected DataTable freeAssets;

    protected void Page_Load(object sender, EventArgs e)
    {
        IDbDataParameter groupid = DB.NewDBParameter("@groupid", Request["GID"]);
        DataTable group = DB.ExecuteDataset("SELECT AssetGroup, Dynamic FROM tblAssetGroups WHERE AssetGroupID = @groupid", groupid);
        // A missing group counts as not dynamic, and its title is left as in the markup.
        bool dynamic = group.Rows.Count > 0 && Utils.FixDbNull<bool>(group.Rows[0]["Dynamic"]);
        if (group.Rows.Count > 0) grouptitle.InnerText = group.Rows[0]["AssetGroup"].ToString();

        HashSet<int> members = new HashSet<int>((dynamic ? LS.DynamicGroup.Querybuilder(Request["GID"]) : DB.ExecuteDataset("SELECT AssetID FROM tblAssetGroupLink WHERE AssetGroupID = @groupid", DB.NewDBParameter("@groupid", Request["GID"]))).Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["AssetID"])));
        // Assets linked to any group. A dynamic group's members are not in this table, so they can
        // still appear as free.
        HashSet<int> grouped = new HashSet<int>(DB.ExecuteDataset("SELECT DISTINCT AssetID FROM tblAssetGroupLink").Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["AssetID"])));

        DataTable assets = DB.ExecuteDataset("SELECT tblAssets.AssetID, tsysAssetTypes.AssetTypeIcon10 AS icon, tblAssets.AssetName, tsysAssetTypes.AssetTypename AS Type, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets LEFT OUTER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype ORDER BY tblAssets.AssetName");
        // Clone copies only the columns, so the three tables share the asset query's schema and
        // start empty.
        result = assets.Clone();
        excluded = assets.Clone();
        freeAssets = assets.Clone();
        foreach (DataRow row in assets.Rows)
        {
            // Each asset goes into exactly one of result and excluded, and it may also be in
            // freeAssets. All three keep the AssetName order.
            int id = Convert.ToInt32(row["AssetID"]);
            (members.Contains(id) ? result : excluded).ImportRow(row);
            if (!grouped.Contains(id)) freeAssets.ImportRow(row);
        }
    }
}
