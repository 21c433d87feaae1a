/*
 * Sets up the kiosk software updates widget's source picker on load, in the same way as the SMTP
 * activity widget but with ten source kinds. On the first request it sets AssetsLink to a mapped
 * path and shows the picker for the selected source. On every request it attaches the client
 * onchange script that rewrites AssetsLink's content in the browser. The two public user fields
 * start as empty strings.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LS;

public partial class Widgets_KioskSoftwareUpdates : LS.BaseControl
{

    #region users

    /// <summary>
    /// Both public fields start as empty strings rather than null.
    /// </summary>
    public string clinuser = "";
    public string cdomain = "";

    #endregion
    
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        if (!IsPostBack)
        {
            if (SourceType.SelectedIndex == 0)
            {
                // The relative path "AssetTable.aspx" is mapped against the current request's
                // directory into a physical server path.
                AssetsLink.Text = Server.MapPath("AssetTable.aspx");
            }
            else
            {
                AssetsLink.Text = Server.MapPath("AssetTable.aspx");
            }
        }

        // Re-added on every load, including postbacks. ClientID gives the element id as rendered,
        // which the script needs to find AssetsLink in the browser.
        SourceType.Attributes.Add("onchange", "document.getElementById('" + AssetsLink.ClientID + "').innerHTML=(eval(this.options[this.selectedIndex].value))");

        if (!IsPostBack)
        {
            SetSourceSelect();
        }
    }

    /// <summary>
    /// Indices map as follows: 0 Site, 1 Client, 2 Group, 3 OU, 4 CSV File, 5 Asset, 6 Printer, 7
    /// Print Server, 8 AD domain computers, 9 subnet computers. For example, index 7 shows only
    /// printServerSelect and sets the label to "Print Server". Index 10 or -1 leaves all ten
    /// pickers hidden and lblSource unchanged.
    /// </summary>
    private void SetSourceSelect()
    {
        // All ten pickers are reset to hidden before one is chosen, so at most one is shown.
        siteSelect.Visible = false;
        clientSelect.Visible = false;
        groupSelect.Visible = false;
        ouSelect.Visible = false;
        assetSelect.Visible = false;
        csvFileinput.Visible = false;
        localDomains.Visible = false;
        printerSelect.Visible = false;
        printServerSelect.Visible = false;
        subnetSelect.Visible = false;

       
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
            // ouSelect is already hidden by the reset above; this assignment repeats that state.
            ouSelect.Visible = false;
            csvFileinput.Visible = true;
        }
        else if (SourceType.SelectedIndex == 5)
        {
            lblSource.Text = LS.Tr.Do("Asset", new object[0]);
            assetSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 6)
        {
            lblSource.Text = LS.Tr.Do("Printer", new object[0]);
            printerSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 7)
        {
            lblSource.Text = LS.Tr.Do("Print Server", new object[0]);
            printServerSelect.Visible = true;
        }
        else if (SourceType.SelectedIndex == 8)
        {
            // Index 8 shows localDomains, the picker for computers in an AD domain.
            lblSource.Text = LS.Tr.Do("Computers in AD Domain", new object[0]);
            localDomains.Visible = true;
        }
        else if (SourceType.SelectedIndex == 9)
        {
            lblSource.Text = LS.Tr.Do("Computers in Subnet", new object[0]);
            subnetSelect.Visible = true;
        }
    }
}
