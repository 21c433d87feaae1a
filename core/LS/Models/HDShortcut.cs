namespace LS.Models
{
    /// <summary>A helpdesk keyboard shortcut (htblshortcuts): its key, key code and what it does.</summary>
    public class HDShortcut
    {
        public int ShortcutID;
        public string Key = "";
        public int Code;
        public string Effect = "";

        public string GetEffectTranslation(int? lang = null)
        {
            return Tr.Do(Effect);
        }

        public HDShortcut Clone()
        {
            return (HDShortcut)MemberwiseClone();
        }
    }
}
