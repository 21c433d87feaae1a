using System.Web.UI.WebControls;

/// <summary>The placeholders of ~/deployment/Deployment.master that its compiled class sets (029_ASP).</summary>
public partial class deployment_Deployment
{
    protected ContentPlaceHolder HeadContent;
    protected ContentPlaceHolder MainContent;
}
