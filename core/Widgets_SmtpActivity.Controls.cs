using System.Web.UI.WebControls;

/// <summary>The controls of the SMTP activity widget's markup (Widgets/SmtpActivity.aspx): the source choice and its pickers.</summary>
public partial class Widgets_SmtpActivity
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
}
