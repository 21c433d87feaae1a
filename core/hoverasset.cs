using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// Code-behind of ~/hoverasset.aspx, the hover card of an asset, AD user, helpdesk user, ticket or
/// calendar event (Request["comp"]). LS.WS.HoverAsset.Load fills the fields; the compiled page
/// (ASP.hoverasset_aspx) writes the card for the type it set.
/// </summary>
public class hoverasset : NoViewStatePage
{
    protected DataTable dsAsset;
    protected int children;
    protected int type;
    protected DataTable lastlogon;
    protected int assetid;
    protected DataTable dsAssetRelations = new DataTable();
    protected int tasks;
    protected int notes;
    protected int agentnotes;
    protected string[] metroimgs = new string[0];
    protected string lastnote;
    protected DataTable subscribers;
    protected int subtype;
    protected HtmlTableRow assetrelationsdiv;
    protected HtmlTableRow userrelationsdiv;
    protected Repeater relationsrepeateruser;
    protected int comments;
    protected int docs;
    protected int deploym;
    protected bool showpriority;
    protected bool inlocation;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.WS.HoverAsset.Load(sender, e, ref dsAsset, ref children, ref type, ref lastlogon, ref assetid, ref dsAssetRelations, ref tasks, ref notes, ref agentnotes, ref metroimgs, ref lastnote, ref subscribers, ref subtype, ref assetrelationsdiv, ref userrelationsdiv, ref relationsrepeateruser, ref comments, ref docs, ref deploym, ref showpriority, ref inlocation);
    }
}
