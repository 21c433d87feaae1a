using System;
using System.Data;

/// <summary>
/// Code-behind of ~/Map.aspx (ASP.map_aspx): the location of Request["AssetID"] and the
/// assets pinned on its map (location relations, type 14) with their related users; the post of
/// its Save map (name, description).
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
        if (Request.HttpMethod == "POST" && Request.Form["name"] != null)
        {
            Save();
            return;
        }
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

    /// <summary>
    /// Save map: the location's name and description; with new=1 a new location (type 66) is made.
    /// Answers the location's AssetID, which the page's script then saves the pins under.
    /// </summary>
    private void Save()
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
        if (Request.Form["name"].Trim() == "") { Response.Write(LS.Tr.Do("Please enter a name for the location.")); Response.End(); }
        int id;
        if (Request["new"] == "1")
            id = Convert.ToInt32(LS.DB.ExecuteScalar("INSERT INTO tblAssets (AssetName, Assettype, Description, Firstseen, Lastseen) VALUES (@p1, 66, @p2, GETDATE(), GETDATE()); SELECT SCOPE_IDENTITY()",
                LS.DB.NewDBParameter("@p1", Request.Form["name"].Trim()), LS.DB.NewDBParameter("@p2", Request.Form["description"] ?? "")));
        else
        {
            id = int.Parse(Request["AssetID"]);
            LS.DB.ExecuteNonQuery("UPDATE tblAssets SET AssetName = @p1, Description = @p2 WHERE AssetID = @p3 AND Assettype = 66",
                LS.DB.NewDBParameter("@p1", Request.Form["name"].Trim()), LS.DB.NewDBParameter("@p2", Request.Form["description"] ?? ""), LS.DB.NewDBParameter("@p3", id));
        }
        Response.Write(id);
        Response.End();
    }
}
