using System;
using System.Data;
using LS;

/// <summary>
/// Code-behind of ~/helpdesk/NewTicket.aspx (ASP.helpdesk_newticket_aspx, 040_ASP): the
/// new-ticket form in ~/helpdesk/helpdesk.master. It reads the look's custom header, the asset the
/// user was last seen on (the assets concerning) and the user the ticket is for (none is named by
/// the request, so the form shows the signed-in user).
/// </summary>
public class helpdesk_NewTicket : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected bool rendercustomheader;
    protected DataTable asset;
    protected DataTable foruser = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        helpdesk_helpdesk master = (helpdesk_helpdesk)Master;
        rendercustomheader = Convert.ToBoolean(master.hdlook["customheader"]);
        asset = DB.ExecuteDataset("SELECT tblAssets.AssetID, tsysAssetTypes.AssetTypeIcon10, tblAssets.Domain, tblAssets.AssetName FROM tblAssets JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.Assettype WHERE tblAssets.AssetName = @p1", DB.NewDBParameter("@p1", master.usercomputer));
    }
}
