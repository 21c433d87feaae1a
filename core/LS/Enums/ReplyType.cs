/*
 * Numbers the kinds of e-mail template reply and gives each a display label.
 */
namespace LS.Enums
{
    /// <summary>What an e-mail template answers (htblemailtemplates.replytype).</summary>
    public enum ReplyType
    {
        Undefined = 0,
        NewTicket = 1,
        NoteAdded = 2,
        TicketClosed = 3,
    }

    public static class ReplyTypeMethods
    {
        public static string GetDescription(ReplyType type)
        {
            switch (type)
            {
                case ReplyType.NewTicket: return "New ticket";
                case ReplyType.NoteAdded: return "Note added";
                case ReplyType.TicketClosed: return "Ticket closed";
                // Undefined (0) and any unknown number share this label, so the text alone does
                // not tell them apart.
                default: return "Undefined";
            }
        }
    }
}
