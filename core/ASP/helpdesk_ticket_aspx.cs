namespace ASP {
    
    
    /// <summary>
    /// ~/helpdesk/Ticket.aspx: only named by the page factory in core/ASP/helpdesk_tickets_aspx.Framework.cs; its
    /// page is in no first-commit file, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class helpdesk_ticket_aspx : global::LS.NoViewStatePage {
    }
}
