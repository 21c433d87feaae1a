namespace LS.Enums
{
    /// <summary>The kinds of helpdesk news items (LS.Models.News.Type).</summary>
    public enum News
    {
        Information = 1,
        Maintenance = 2,
    }
}
