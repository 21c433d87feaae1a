public partial class helpdesk_HelpdeskActions2 : System.Web.UI.Page
{
}
