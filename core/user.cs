/*
 * Page_Load fills the protected tables the markup reads. It takes the user's name and domain from
 * the request, with missing values becoming empty strings, looks the user up, and then loads the
 * asset relations for that same pair. Only when the request carries a non-empty edit value does it
 * also load every relation type and the asset list.
 */
using System;
using System.Data;
using LS;

/// <summary>
/// Code-behind of ~/user.aspx (ASP.user_aspx): the AD user named by ?username=&amp;userdomain=
/// (tblADusers; a user not in the table gets a row of its name only, existsInDatabase false), the
/// assets related to the user (tblAssetUserRelations) and, with ?edit=, the page in edit mode.
/// </summary>
public class user : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable dsuser;
    protected DataTable dsrelations;
    protected DataTable dsrelationtypes;
    protected DataTable dsassets;
    protected bool editing;
    protected bool existsInDatabase;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        string username = Request["username"] ?? "";
        string userdomain = Request["userdomain"] ?? "";
        // Only emptiness is tested, so any non-empty value turns on edit mode, edit=0 included.
        editing = !string.IsNullOrEmpty(Request["edit"]);
        dsuser = DB.ExecuteDataset("SELECT Username, Userdomain, Displayname, Description, email, Telephone, Mobile, Fax, Company, Department, Street, Zip, City, OU, Picture FROM tblADusers WHERE Username = @p1 AND Userdomain = @p2",
            DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
        existsInDatabase = dsuser.Rows.Count > 0;
        if (!existsInDatabase)
        {
            // The placeholder row gets only name and domain; every other column stays DBNull, so
            // the page still has one row to draw.
            DataRow r = dsuser.NewRow();
            r["Username"] = username;
            r["Userdomain"] = userdomain;
            dsuser.Rows.Add(r);
        }
        // The inner joins drop relations whose asset or asset type row is missing. The left join
        // keeps relations whose Type has no entry in tsysAssetRelationTypes, and those come back
        // with a null ReverseName.
        dsrelations = DB.ExecuteDataset("SELECT tblAssetUserRelations.RelationID, tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon, tblAssetUserRelations.Type, tsysAssetRelationTypes.ReverseName, tblAssetUserRelations.StartDate, tblAssetUserRelations.Comments"
            + " FROM tblAssetUserRelations INNER JOIN tblAssets ON tblAssets.AssetID = tblAssetUserRelations.AssetID INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype"
            + " LEFT OUTER JOIN tsysAssetRelationTypes ON tsysAssetRelationTypes.RelationTypeID = tblAssetUserRelations.Type"
            + " WHERE tblAssetUserRelations.Username = @p1 AND tblAssetUserRelations.Userdomain = @p2 ORDER BY tblAssets.AssetName",
            DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
        // Outside edit mode, dsrelationtypes and dsassets are left null.
        if (!editing) return;
        dsrelationtypes = DB.ExecuteDataset("SELECT RelationTypeID, ReverseName FROM tsysAssetRelationTypes ORDER BY ReverseName");
        // Only the first 500 assets by name are loaded; assets after them in that order are not in
        // this list.
        dsassets = DB.ExecuteDataset("SELECT TOP 500 tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon FROM tblAssets INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype ORDER BY tblAssets.AssetName");
    }
}
