using System;
using System.Data;

/// <summary>
/// Code-behind of ~/location.aspx (ASP.location_aspx): the map of the location that the
/// asset of Request["AssetID"] is in (the master's location), with the assets pinned on it
/// (location relations, type 14) and their related users; the requested asset's pin is where the
/// page scrolls to.
/// </summary>
public class location : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>The location: AssetName.</summary>
    public DataTable assetdata = new DataTable();
    /// <summary>The pins: posX, posY, AssetID, RelationID, AssetName, Icon, username, userdomain, Displayname, relations.</summary>
    public DataTable childassets = new DataTable();
    /// <summary>"x;y" of the requested asset's pin, "0;0" when it has none.</summary>
    public string relationoffset = "0;0";

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        global::assetmaster master = (global::assetmaster)Master;
        object locationid = master.location.Rows.Count > 0 ? master.location.Rows[0]["AssetID"] : (object)(-1);
        assetdata = LS.DB.ExecuteDataset("SELECT AssetName FROM tblAssets WHERE AssetID = @id", LS.DB.NewDBParameter("@id", locationid));
        childassets = LS.DB.ExecuteDataset(@"SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 AS Icon, tblAssetRelations.posX, tblAssetRelations.posY,
            tblAssetRelations.RelationID, tblAssets.Username, tblAssets.Userdomain, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblAssets.Userdomain + '\' + tblAssets.Username ELSE tblADusers.Displayname END AS Displayname
            FROM tblAssetRelations INNER JOIN tblAssets ON tblAssetRelations.ChildAssetID = tblAssets.AssetID INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType
            LEFT OUTER JOIN tblADusers ON tblADusers.Username = tblAssets.Username AND tblADusers.Userdomain = tblAssets.Userdomain
            WHERE tblAssetRelations.Type = 14 AND tblAssetRelations.ParentAssetID = @id", LS.DB.NewDBParameter("@id", locationid));
        childassets.Columns.Add("relations", typeof(DataTable));
        foreach (DataRow r in childassets.Rows)
        {
            r["relations"] = LS.DB.ExecuteDataset(@"SELECT DISTINCT tblAssetUserRelations.Userdomain, tblAssetUserRelations.Username, CASE WHEN tblADusers.Displayname IS NULL OR tblADusers.Displayname = '' THEN tblADusers.Userdomain + '\' + tblADusers.Username ELSE tblADusers.Displayname END AS Displayname
                FROM tblAssetUserRelations INNER JOIN tblADusers ON tblAssetUserRelations.Userdomain = tblADusers.Userdomain AND tblAssetUserRelations.Username = tblADusers.Username
                WHERE tblAssetUserRelations.AssetID = @p1 AND tblAssetUserRelations.Type = 12 AND tblADusers.Userdomain + tblADusers.Username <> @userdomname",
                LS.DB.NewDBParameter("@p1", r["AssetID"]), LS.DB.NewDBParameter("@userdomname", r["Userdomain"].ToString() + r["Username"].ToString()));
            if (r["AssetID"].ToString() == Request["AssetID"]) relationoffset = r["posX"] + ";" + r["posY"];
        }
    }
}
