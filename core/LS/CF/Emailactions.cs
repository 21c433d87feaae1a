namespace LS.CF
{
    /// <summary>The e-mail alert editor's filter rows (configuration/emailalerts).</summary>
    public static class Emailactions
    {
        /// <summary>
        /// The text a filter shows for its value: an event type (compare 3) by name, any other
        /// compare field as it is stored.
        /// </summary>
        public static string Selectortext(string comparevalue, string compare)
        {
            if (compare != "3") return comparevalue;
            switch (comparevalue)
            {
                case "1": return "Error";
                case "2": return "Warning";
                case "4": return "Information";
                case "8": return "Audit Success";
                case "16": return "Audit Failure";
                default: return comparevalue;
            }
        }

        /// <summary>The attribute that selects an option whose value is the stored one.</summary>
        public static string CompareSelected(string selected, string value)
        {
            return selected == value ? "selected=\"selected\"" : "";
        }
    }
}
