using LS;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class Scanning_CustomScanning_Default : System.Web.UI.Page
{
}
