namespace LS.Models
{
    /// <summary>A category of ticket note templates (htbltemplatecategories).</summary>
    public class TemplateCategory
    {
        public int TemplateCatergoryID;
        public string Name = "";

        public TemplateCategory Clone()
        {
            return (TemplateCategory)MemberwiseClone();
        }
    }
}
