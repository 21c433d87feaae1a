using System.Collections.Generic;
using System.Reflection;

namespace LS
{
    /// <summary>
    /// The texts of the web console by section and key, in the user's language (through LS.Tr).
    /// A key without a text here stands as the key in plain words ("my_reports" -> "My reports").
    /// math.substitute fills {name} in a text with the named values of an object.
    /// </summary>
    public static class Lang
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "configuration/reportsettings/report_title", "{det}" },
            // GlobalActions.aspx?action=shortcutinfo: the text above the table, whose title it opens in bold
            { "resources/msg_keyboardshortcutinfo", "<p>Keyboard shortcuts take you around the helpdesk without the mouse: press the key of an action while no text field has the focus.</p><b>" },
        };

        public static string Lookup(string section, string key)
        {
            string text;
            if (!texts.TryGetValue(section + "/" + key, out text)) text = Strings.UCaseFirst((key ?? "").Replace('_', ' '));
            return Tr.Do(text);
        }

        public static class math
        {
            public static string substitute(string text, object values)
            {
                text = text ?? "";
                if (values == null) return text;
                foreach (PropertyInfo p in values.GetType().GetProperties())
                    text = text.Replace("{" + p.Name + "}", (p.GetValue(values, null) ?? "").ToString());
                return text;
            }
        }
    }
}
