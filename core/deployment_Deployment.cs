using System.Web.UI.WebControls;

/// <summary>The placeholders of ~/deployment/Deployment.master that its compiled class sets.</summary>
public partial class deployment_Deployment
{
    protected ContentPlaceHolder HeadContent;
    protected ContentPlaceHolder MainContent;
}
