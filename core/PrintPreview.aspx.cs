/*
 * Builds the data for a printable view of a location asset. After the user's access check, a
 * request with type "location" loads up to 500 child assets linked to the given AssetID by
 * relation type 14. Each child row then gets a nested table of its other related users. Last, the
 * location's own name, description and last-seen value are loaded. The public tables are filled
 * only on that path, so for any other request type they stay empty with no columns.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class PrintPreview : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Initialized empty so the page still has a table to read when the request type is not
    /// "location".
    /// </summary>
    public DataTable childassets = new DataTable();
    public DataTable assetdata = new DataTable();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public string relationoffset = "0;0";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before any query, so access is checked before any data is read.
        LS.User.Current().CheckUserWebsiteAccess();

        if (Request["type"] == "location")
        {
            // The Displayname column falls back to the domain and username joined by backslash
            // characters when the directory display name is null or empty.
            childassets = LS.DB.ExecuteDataset("SELECT TOP 500 tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 AS Icon, tblAssetRelations.posX, tblAssetRelations.posY, \n                                                tblAssetRelations.RelationID, tblAssets.Username, tblAssets.Userdomain, CASE WHEN tblAdusers.Displayname IS NULL OR tblAdusers.Displayname = '' THEN tblAssets.Userdomain + '\\\\' + tblAssets.Username ELSE tblAdusers.Displayname END AS Displayname\n                                                FROM tblAssetRelations INNER JOIN\n                                                      tblAssets AS tblAssets_1 ON tblAssetRelations.ParentAssetID = tblAssets_1.AssetID INNER JOIN\n                                                      tblAssets ON tblAssetRelations.ChildAssetID = tblAssets.AssetID INNER JOIN\n                                                      tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType LEFT OUTER JOIN\n                                                      tblADusers ON tblADusers.Username = tblAssets.Username AND tblADusers.Userdomain = tblAssets.Userdomain\n                                                WHERE (tblAssetRelations.Type = 14) AND (tblAssets_1.AssetID = @assetid)",
                                        LS.DB.NewDBParameter("@assetid", Request["AssetID"]));

            // A DataTable-typed column lets each child row carry its own nested result table.
            childassets.Columns.Add("relations", typeof(System.Data.DataTable));

            foreach (DataRow r in childassets.Rows)
            {
                // Runs one query per child row, up to 500. It lists type 12 user relations,
                // excluding the asset's own user by comparing concatenated domain plus username.
                // For example, domain "D" and user "u" give "Du".
                r["relations"] = LS.DB.ExecuteDataset(
                "SELECT DISTINCT tblAssetUserRelations.Userdomain, tblAssetUserRelations.Username, CASE WHEN tblAdusers.Displayname IS NULL OR tblAdusers.Displayname = '' THEN tblAdusers.Userdomain + '\\\\' + tblAdusers.Username ELSE tblAdusers.Displayname END AS Displayname\n                                                        FROM tblAssetUserRelations INNER JOIN tblADusers ON tblAssetUserRelations.Userdomain = tblAdusers.Userdomain AND tblAssetUserRelations.Username = tblADusers.Username\n                                                        WHERE tblAssetUserRelations.AssetID = @p1 AND tblAssetUserRelations.Type = 12 AND tblAdusers.Userdomain + tblAdusers.Username <> @userdomname", true,            
                    LS.DB.NewDBParameter("@p1", r["AssetID"]), 
                    LS.DB.NewDBParameter("@userdomname", r["Userdomain"].ToString()+r["Username"].ToString()));
            }

            // Reuses the request's AssetID, so an unknown id yields zero rows.
            assetdata = LS.DB.ExecuteDataset("SELECT tblAssets.AssetName, tblAssets.Description, LastSeen FROM tblAssets WHERE (tblAssets.AssetID = @id)",
                                LS.DB.NewDBParameter("@id", Request["AssetID"]));
        }
    }
}
