/*
 * On load, sets the content panel's style. When the popup checkbox is checked, the panel gets the
 * "chartmodal" class and a fixed 595 by 325 size; otherwise it gets only "nochartmodal".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Widgets_AgentTracker : LS.BaseControl
{
    protected override void OnLoad(EventArgs e)
    {
        if (popup.Checked == true)
        {
            contentpanel.CssClass = "chartmodal";
            contentpanel.Height = 325;
            contentpanel.Width = 595;
        }
        else
        {
            contentpanel.CssClass = "nochartmodal";
        }
    }
}
