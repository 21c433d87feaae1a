/*
 * Numbers the helpdesk custom field kinds as stored and gives each a display label. GetDescription
 * returns "Undefined" for any number outside 1..6.
 */
namespace LS.Enums
{
    /// <summary>The kinds of helpdesk custom fields (htblcustomfields.type).</summary>
    public enum CustomFieldType
    {
        Textbox = 1,
        Textarea = 2,
        Combobox = 3,
        Checkbox = 4,
        Date = 5,
        Number = 6,
    }

    public static class CustomFieldTypeMethods
    {
        public static string GetDescription(CustomFieldType type)
        {
            switch (type)
            {
                case CustomFieldType.Textbox: return "Text box";
                case CustomFieldType.Textarea: return "Text area";
                case CustomFieldType.Combobox: return "Combo box";
                case CustomFieldType.Checkbox: return "Checkbox";
                case CustomFieldType.Date: return "Date";
                case CustomFieldType.Number: return "Number";
                // A stored value without a case here, such as 0 or 7 read from the table, gets
                // this label.
                default: return "Undefined";
            }
        }
    }
}
