using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

/// <summary>
/// Code-behind of ~/editasset.aspx (ASP.editasset_aspx): the edit form of the asset of
/// Request["AssetID"] (the master's DsAsset), or of a new asset with ?new=1. Its post saves the
/// asset's fields (tblAssets) and custom fields (tblAssetCustom) and goes to the asset's page.
/// </summary>
public class editasset : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>The scanning servers (Servername); the form hides their row when there is one.</summary>
    public DataTable DsScanservers = new DataTable();
    /// <summary>The manufacturers and models already entered, offered as suggestions.</summary>
    public IEnumerable<string> DsManufacturers = new string[0];
    public IEnumerable<string> DsModels = new string[0];
    /// <summary>The asset's fields (no row for a new asset), its possible types and states.</summary>
    public DataTable DsEdit = new DataTable();
    public DataTable DsAssettypes = new DataTable();
    public DataTable DsStates = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        bool isNew = Request["new"] == "1";
        if (Request.HttpMethod == "POST" && Request.Form["assetname"] != null)
        {
            int assetid = isNew ? 0 : Convert.ToInt32(((global::assetmaster)Master).DsAsset.Rows[0]["AssetID"]);
            Save(ref assetid);
            Response.Redirect(LS.General.PathPrefix() + "asset.aspx?AssetID=" + assetid);
        }
        DsScanservers = LS.DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
        DsManufacturers = LS.DB.ExecuteDataset("SELECT DISTINCT Manufacturer FROM tblAssetCustom WHERE Manufacturer <> '' ORDER BY Manufacturer").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        DsModels = LS.DB.ExecuteDataset("SELECT DISTINCT Model FROM tblAssetCustom WHERE Model <> '' ORDER BY Model").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        DsAssettypes = LS.DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes ORDER BY AssetTypename");
        DsStates = LS.DB.ExecuteDataset("SELECT State, Statename FROM tblState ORDER BY State");
        DsEdit = LS.DB.ExecuteDataset(@"SELECT tblAssets.AssetName, tblAssets.Assettype, tblAssets.Domain, tblAssets.IPAddress, tblAssets.Description, tblAssets.FQDN, tblAssets.Scanserver,
            tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssetCustom.Serialnumber, tblAssetCustom.State
            FROM tblAssets LEFT JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE tblAssets.AssetID = @p1", LS.DB.NewDBParameter("@p1", isNew ? -1 : Convert.ToInt32(((global::assetmaster)Master).DsAsset.Rows[0]["AssetID"])));
    }

    /// <summary>The value of a field of the asset for the form ("" for a new asset).</summary>
    public string Field(string name)
    {
        return DsEdit.Rows.Count == 0 ? "" : DsEdit.Rows[0][name].ToString();
    }

    /// <summary>Writes the posted fields; a new asset is inserted first and assetid set to its id.</summary>
    private void Save(ref int assetid)
    {
        if (assetid == 0)
        {
            assetid = Convert.ToInt32(LS.DB.ExecuteScalar("INSERT INTO tblAssets (AssetName, Assettype, Firstseen, Lastseen) VALUES (@p1, @p2, GETDATE(), GETDATE()); SELECT SCOPE_IDENTITY()",
                LS.DB.NewDBParameter("@p1", Request.Form["assetname"]), LS.DB.NewDBParameter("@p2", int.Parse(Request.Form["assettype"]))));
        }
        LS.DB.ExecuteNonQuery("UPDATE tblAssets SET AssetName = @p1, Assettype = @p2, Domain = @p3, IPAddress = @p4, Description = @p5, FQDN = @p6, Scanserver = @p7 WHERE AssetID = @p8",
            LS.DB.NewDBParameter("@p1", Request.Form["assetname"]), LS.DB.NewDBParameter("@p2", int.Parse(Request.Form["assettype"])), LS.DB.NewDBParameter("@p3", Request.Form["domain"] ?? ""),
            LS.DB.NewDBParameter("@p4", Request.Form["ipaddress"] ?? ""), LS.DB.NewDBParameter("@p5", Request.Form["description"] ?? ""), LS.DB.NewDBParameter("@p6", Request.Form["fqdn"] ?? ""),
            LS.DB.NewDBParameter("@p7", Request.Form["scanserver"] ?? ""), LS.DB.NewDBParameter("@p8", assetid));
        if (LS.DB.ExecuteDataset("SELECT AssetID FROM tblAssetCustom WHERE AssetID = @p1", LS.DB.NewDBParameter("@p1", assetid)).Rows.Count == 0)
            LS.DB.ExecuteNonQuery("INSERT INTO tblAssetCustom (AssetID, State) VALUES (@p1, 1)", LS.DB.NewDBParameter("@p1", assetid));
        LS.DB.ExecuteNonQuery("UPDATE tblAssetCustom SET Manufacturer = @p1, Model = @p2, Serialnumber = @p3, State = @p4 WHERE AssetID = @p5",
            LS.DB.NewDBParameter("@p1", Request.Form["manufacturer"] ?? ""), LS.DB.NewDBParameter("@p2", Request.Form["model"] ?? ""), LS.DB.NewDBParameter("@p3", Request.Form["serialnumber"] ?? ""),
            LS.DB.NewDBParameter("@p4", int.Parse(Request.Form["state"] ?? "1")), LS.DB.NewDBParameter("@p5", assetid));
    }
}
