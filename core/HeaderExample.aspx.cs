using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class configuration_HelpdeskLook_HeaderExample : LS.NoViewStatePage
{
}
