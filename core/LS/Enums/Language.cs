namespace LS.Enums
{
    /// <summary>The web console's languages, by their number (LS.User.Lang).</summary>
    public enum Language
    {
        English = 1,
    }
}
