namespace LS.Enums
{
    /// <summary>
    /// The lists that LS.Controllers.CacheController keeps in the application cache. The pages
    /// name some lists in more than one way; those names have the value of the list they mean.
    /// </summary>
    public enum CacheItem
    {
        Teams = 1,
        TicketTypes = 2,
        States = 3,
        Priorities = 4,
        Agents = 5,
        Clients = 6,
        KBCategories = 7,
        KBArticles = 8,
        Languages = 9,
        HDSources = 10,
        HDCustomFields = 11,
        EventTypes = 12,
        News = 13,
        HDShortcuts = 14,
        Templates = 15,
        TemplateCategories = 16,
        WebRoles = 17,
        WebUsers = 18,
        helpdesksettings = 19,

        TicketType = TicketTypes,
        Tickettype = TicketTypes,
        htbltickettypes = TicketTypes,
        TicketTypeColor = TicketTypes,
        TicketTypeDetails = TicketTypes,
        TicketStates = States,
        Prio = Priorities,
        ServiceLevel = TicketTypes,
    }
}
