using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Configuration_DatabaseServer_Default : LS.NoViewStatePage
{
}
