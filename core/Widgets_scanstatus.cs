/*
 * Shows scan status to users with the Configure permission: after the role check, one library call
 * fills every public field through ref arguments, from server state and disk sizes to the scan
 * queue and warning flags.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Data.SqlClient;
using LS;
using LS.Enums;

public class Widgets_scanstatus : LS.BaseControl
{
    public Boolean AssetRecommedation;
    /// <summary>
    /// Initial colour, passed by ref to Load, which may overwrite it.
    /// </summary>
    public string Barcolor = "diskblue";
    public long Barsize;
    public DataTable DsScanqueue;
    public long Free;
    public bool Serverdown;
    public long Totalsize;
    public long Used;
    public bool ShowSizeWarning;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Configure);

        LS.Widgets.ScanStatus.Load(sender, e, ref Serverdown, ref Totalsize, ref Used, ref Free, ref Barsize,
                        ref Barcolor, ref DsScanqueue, ref AssetRecommedation, ref ShowSizeWarning);
    }
}
