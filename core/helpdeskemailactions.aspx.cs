using System.Net.Mail;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LS;
using LS.Models;
public partial class configuration_HelpdeskEmail_HelpdeskEmailActions : LS.NoViewStatePage {
}
