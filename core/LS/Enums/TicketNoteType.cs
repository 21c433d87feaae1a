/*
 * Stored note kinds: 1 is a public agent note, 2 an internal one.
 */
namespace LS.Enums
{
    /// <summary>htblnotes.notetype.</summary>
    public enum TicketNoteType
    {
        PublicAgentNote = 1,
        InternalAgentNote = 2,
    }
}
