namespace ASP {
    
    
    /// <summary>
    /// ~/helpdesk/Ticket.aspx: only named by the page factory of 016_ASP (App_Web_iybgqclz.cs); its page
    /// is in no part, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class helpdesk_ticket_aspx : global::LS.NoViewStatePage {
    }
}
