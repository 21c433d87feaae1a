/*
 * Sets up the SMTP activity widget's source picker on load. On the first request it sets
 * AssetsLink to a mapped server path for the asset table page and shows the picker that matches
 * the selected source. On every request it attaches a client-side onchange script to SourceType,
 * which rewrites AssetsLink's content in the browser.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Widgets_SmtpActivity : LS.BaseControl
{

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (!IsPostBack)
        {
            if (SourceType.SelectedIndex == 0)
            {
                // Server.MapPath resolves the relative virtual path against the current request
                // into a physical path on the server.
                AssetsLink.Text = Server.MapPath("../Plugins/emAudit_Smtp/WidgetSmtpActivity_AssetTable.aspx");
            }
            else
            {
                AssetsLink.Text = Server.MapPath("../Plugins/emAudit_Smtp/WidgetSmtpActivity_AssetTable.aspx");
            }
        }

        // The script uses AssetsLink.ClientID because the rendered element id can differ from the
        // server ID inside naming containers. It evaluates the chosen option's value and puts the
        // result into that element.
        SourceType.Attributes.Add("onchange", "document.getElementById('" + AssetsLink.ClientID + "').innerHTML=(eval(this.options[this.selectedIndex].value))");

        if (!IsPostBack)
        {
            SetSourceSelect();
        }
    }

    /// <summary>
    /// The source picker mapping follows SourceType.SelectedIndex: 0 Site, 1 Client, 2 Group, 3 OU,
    /// 4 CSV File, 5 Asset. Any other index, including -1 when nothing is selected, leaves every
    /// picker hidden and lblSource unchanged.
    /// </summary>
    private void SetSourceSelect()
    {
        // Every picker is hidden first, so at most one is visible afterward.
        siteSelect.Visible = false;
        clientSelect.Visible = false;
        groupSelect.Visible = false;
        ouSelect.Visible = false;
        assetSelect.Visible = false;
        csvFileinput.Visible = false;
        if (SourceType.SelectedIndex == 0)
        {
            lblSource.Text = LS.Tr.Do("Site", new object[0]);
            siteSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 1)
        {
            lblSource.Text = LS.Tr.Do("Client", new object[0]);
            clientSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 2)
        {
            lblSource.Text = LS.Tr.Do("Group", new object[0]);
            groupSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 3)
        {
            lblSource.Text = LS.Tr.Do("OU", new object[0]);
            ouSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 4)
        {
            lblSource.Text = LS.Tr.Do("CSV File", new object[0]);
            // ouSelect is already hidden by the reset above; this line repeats that state.
            ouSelect.Visible = false;
            csvFileinput.Visible = true;
        }
        else if (SourceType.SelectedIndex == 5)
        {
            lblSource.Text = LS.Tr.Do("Asset", new object[0]);
            assetSelect.Visible = true;
        }
    }
}
