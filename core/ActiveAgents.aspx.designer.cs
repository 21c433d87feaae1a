using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using LS;
using LS.WS;
using System.Net.Mail;

public partial class Widgets_ActiveAgents 
{
}
