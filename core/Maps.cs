using System;
using System.Data;

/// <summary>
/// Code-behind of ~/Map.aspx (ASP.map_aspx, 042_ASP): the location of Request["AssetID"] and the
/// assets pinned on its map (location relations, type 14) with their related users.
/// </summary>
public class Maps : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>The location: Assetname, AssetTypeIcon48, Description (no row when new or not found).</summary>
    public DataTable assetdata;
    /// <summary>The pins: AssetID, AssetName, Icon, posX, posY, RelationID, username, userdomain, Displayname, relations.</summary>
    public DataTable childassets;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        assetdata = LS.DB.ExecuteDataset("SELECT tblAssets.AssetName AS Assetname, tsysAssetTypes.AssetTypeIcon48, tblAssets.Description FROM tblAssets INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssets.AssetID = @id",
            LS.DB.NewDBParameter("@id", Request["AssetID"] ?? ""));
        childassets = LS.DB.ExecuteDataset(@"SELECT TOP 500 tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 AS Icon, tblAssetRelations.posX, tblAssetRelations.posY,
            tblAssetRelations.RelationID, tblAssets.Username, tblAssets.Userdomain, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblAssets.Userdomain + '\' + tblAssets.Username ELSE tblADusers.Displayname END AS Displayname
            FROM tblAssetRelations INNER JOIN tblAssets ON tblAssetRelations.ChildAssetID = tblAssets.AssetID INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType
            LEFT OUTER JOIN tblADusers ON tblADusers.Username = tblAssets.Username AND tblADusers.Userdomain = tblAssets.Userdomain
            WHERE tblAssetRelations.Type = 14 AND tblAssetRelations.ParentAssetID = @id", LS.DB.NewDBParameter("@id", Request["AssetID"] ?? ""));
        childassets.Columns.Add("relations", typeof(DataTable));
        foreach (DataRow r in childassets.Rows)
        {
            r["relations"] = LS.DB.ExecuteDataset(@"SELECT DISTINCT tblAssetUserRelations.Userdomain, tblAssetUserRelations.Username, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblADusers.Userdomain + '\' + tblADusers.Username ELSE tblADusers.Displayname END AS Displayname
                FROM tblAssetUserRelations INNER JOIN tblADusers ON tblAssetUserRelations.Userdomain = tblADusers.Userdomain AND tblAssetUserRelations.Username = tblADusers.Username
                WHERE tblAssetUserRelations.AssetID = @p1 AND tblAssetUserRelations.Type = 12 AND tblADusers.Userdomain + tblADusers.Username <> @userdomname",
                LS.DB.NewDBParameter("@p1", r["AssetID"]), LS.DB.NewDBParameter("@userdomname", r["Userdomain"].ToString() + r["Username"].ToString()));
        }
    }
}
