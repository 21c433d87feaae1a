using System;
using System.Data;

/// <summary>
/// Code-behind of ~/Assets.aspx (ASP.assets_aspx): the lists the asset grid and its mass
/// edit read (custom field headers, states, asset types, scan servers) and the asset count for the
/// licence limit.
/// </summary>
public class Assets : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected int licensedAssets;
    protected bool showMassEditInfo;
    protected bool multipleScanservers;
    protected DataTable states;
    protected DataTable assettypes;
    protected DataTable scanservers;
    /// <summary>The 20 custom fields: Customname, Type, Displayname, Values.</summary>
    protected DataTable CustomTypesTable;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        licensedAssets = Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssets"));
        showMassEditInfo = Convert.ToBoolean(LS.DB.ExecuteScalar("SELECT masseditinfo FROM htblusers WHERE userid = @p1", LS.DB.NewDBParameter("@p1", LS.User.Current().UserID)) ?? true);
        states = LS.DB.ExecuteDataset("SELECT State, Statename FROM tblState ORDER BY Statename");
        assettypes = LS.DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes ORDER BY AssetTypename");
        scanservers = LS.DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
        multipleScanservers = scanservers.Rows.Count > 1;
        CustomTypesTable = LS.DB.ExecuteDataset("SELECT Customname, Type, Displayname, [Values] FROM tsysCustomNames ORDER BY LEN(Customname), Customname");
    }
}
