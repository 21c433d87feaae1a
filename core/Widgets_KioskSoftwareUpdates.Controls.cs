using System.Web.UI.WebControls;

/// <summary>The controls of the kiosk software updates widget's markup (Widgets/KioskSoftwareUpdates.aspx): the source choice and its pickers.</summary>
public partial class Widgets_KioskSoftwareUpdates
{
    protected DropDownList SourceType;
    protected Label AssetsLink;
    protected Label lblSource;
    protected Panel siteSelect;
    protected Panel clientSelect;
    protected Panel groupSelect;
    protected Panel ouSelect;
    protected Panel assetSelect;
    protected Panel csvFileinput;
    protected Panel localDomains;
    protected Panel printerSelect;
    protected Panel printServerSelect;
    protected Panel subnetSelect;
}
