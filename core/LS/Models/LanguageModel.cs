namespace LS.Models
{
    /// <summary>A language of the web console (htbllanguages).</summary>
    public class LanguageModel
    {
        public int Id;
        public string Code = "";
        public string Name = "";
        public bool Enabled;
    }
}
