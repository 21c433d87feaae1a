public partial class helpdesk_HelpdeskActions2 : LS.NoViewStatePage
{
}
