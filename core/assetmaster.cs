using System;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/asset.master (ASP.asset_master): the asset of Request["AssetID"] that
/// the asset pages show, its location, and the placeholders the compiled class sets.
/// </summary>
public class assetmaster : LS.MasterPage
{
    protected ContentPlaceHolder assethead;
    protected ContentPlaceHolder assetdetail;

    /// <summary>The asset: Assetid, assettype, AssetName, AssetTypeIcon16.</summary>
    public DataTable DsAsset;
    /// <summary>The location the asset is in (its type-14 relation), a location (type 66) being its own: AssetID, AssetName (no row when it has none).</summary>
    public DataTable location;
    /// <summary>A location's placed assets (asset.aspx fills it): posX, posY, RelationID, AssetID, AssetName, Icon, userdomain, username, Displayname, relations.</summary>
    public DataTable coordinates = new DataTable();
    protected string assetimage = "";
    protected bool Editing;
    protected string Currentpage;
    protected int licensedAssets;

    /// <summary>Loaded at Init, so the content page finds the asset when it loads and renders.</summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        DsAsset = LS.DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.Assettype, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 FROM tblAssets LEFT JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssets.AssetID = @assetid", true, LS.DB.NewDBParameter("@assetid", Request["AssetID"]));
        location = LS.DB.ExecuteDataset("SELECT loc.AssetID, loc.AssetName FROM tblAssets loc WHERE loc.AssetID = @assetid AND loc.Assettype = 66 UNION ALL SELECT loc.AssetID, loc.AssetName FROM tblAssetRelations INNER JOIN tblAssets loc ON tblAssetRelations.ParentAssetID = loc.AssetID WHERE tblAssetRelations.Type = 14 AND tblAssetRelations.ChildAssetID = @assetid", true, LS.DB.NewDBParameter("@assetid", Request["AssetID"]));
        if (DsAsset.Rows.Count > 0) assetimage = DsAsset.Rows[0]["AssetTypeIcon16"].ToString();
        Currentpage = Page.GetType().FullName.ToLowerInvariant();
        Editing = Currentpage == "asp.editasset_aspx";
        licensedAssets = Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssets"));
    }
}
