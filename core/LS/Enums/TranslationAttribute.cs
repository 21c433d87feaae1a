namespace LS.Enums
{
    /// <summary>Which value of a cached item CacheController.GetItemFromCache gives.</summary>
    public enum TranslationAttribute
    {
        Name = 1,
        Color = 2,
        Icon = 3,
        Description = 4,

        Translation = Name,
        TeamName = Name,
        HTMLColour = Color,
    }
}
