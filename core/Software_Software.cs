using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/Software/Software.master (ASP.software_software_master): the
/// placeholders the compiled class sets.
/// </summary>
public class Software_Software : LS.MasterPage
{
    protected ContentPlaceHolder HeadContent;
    protected ContentPlaceHolder MainContent;
}
