/*
 * For a location asset, loads the assets placed on its map into the master page's coordinates
 * table, together with the users related to each placed asset. The master has already loaded the
 * asset at Init. A page for a missing asset, or for any asset that is not a location (type 66),
 * returns without touching coordinates.
 */
using System.Data;

/// <summary>
/// Code-behind of ~/asset.aspx (ASP.asset_aspx), the asset summary inside ~/asset.master.
/// For a location (asset type 66) it loads the assets placed on its map into the master's
/// coordinates, each with the users related to it, as the location print preview does.
/// </summary>
public class asset : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        global::assetmaster master = (global::assetmaster)Master;
        if (master.DsAsset.Rows.Count == 0 || master.DsAsset.Rows[0]["assettype"].ToString() != "66") return;
        master.coordinates = LS.DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 AS Icon, tblAssetRelations.posX, tblAssetRelations.posY, tblAssetRelations.RelationID, tblAssets.Username, tblAssets.Userdomain, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblAssets.Userdomain + '\\' + tblAssets.Username ELSE tblADusers.Displayname END AS Displayname"
            + " FROM tblAssetRelations INNER JOIN tblAssets ON tblAssetRelations.ChildAssetID = tblAssets.AssetID INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType"
            + " LEFT OUTER JOIN tblADusers ON tblADusers.Username = tblAssets.Username AND tblADusers.Userdomain = tblAssets.Userdomain"
            + " WHERE tblAssetRelations.Type = 14 AND tblAssetRelations.ParentAssetID = @assetid", LS.DB.NewDBParameter("@assetid", Request["AssetID"]));
        // Each placed asset's row carries its own table of related users in this added column.
        master.coordinates.Columns.Add("relations", typeof(DataTable));
        // Runs one query per placed asset. It returns the type-12 user relations and drops the
        // asset's own user by comparing the concatenated domain and username.
        foreach (DataRow r in master.coordinates.Rows)
            r["relations"] = LS.DB.ExecuteDataset("SELECT DISTINCT tblAssetUserRelations.Userdomain, tblAssetUserRelations.Username, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblADusers.Userdomain + '\\' + tblADusers.Username ELSE tblADusers.Displayname END AS Displayname"
                + " FROM tblAssetUserRelations INNER JOIN tblADusers ON tblAssetUserRelations.Userdomain = tblADusers.Userdomain AND tblAssetUserRelations.Username = tblADusers.Username"
                + " WHERE tblAssetUserRelations.AssetID = @p1 AND tblAssetUserRelations.Type = 12 AND tblADusers.Userdomain + tblADusers.Username <> @userdomname",
                LS.DB.NewDBParameter("@p1", r["AssetID"]), LS.DB.NewDBParameter("@userdomname", r["Userdomain"].ToString() + r["Username"].ToString()));
    }
}
