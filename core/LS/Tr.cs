using System.Web;

namespace LS
{
    /// <summary>
    /// Translates a text of the web console into the user's language. The texts are written in
    /// the default language (English), which is the only one this installation holds, so a text
    /// stands as it is. Arguments fill {0}, {1} ... when given; forJavascript escapes the result
    /// for a quoted JavaScript string.
    /// </summary>
    public static class Tr
    {
        public static string Do(string text)
        {
            return text ?? "";
        }

        /// <summary>A text of the web console by its resource key.</summary>
        public static string GetResourceString(string key)
        {
            return Lang.Lookup("resources", key);
        }

        public static string Do(string text, params object[] args)
        {
            return args == null || args.Length == 0 ? Do(text) : string.Format(Do(text), args);
        }

        public static string Do(string text, bool forJavascript)
        {
            return forJavascript ? HttpUtility.JavaScriptStringEncode(Do(text)) : Do(text);
        }

        public static string Do(string text, bool forJavascript, params object[] args)
        {
            string result = Do(text, args);
            return forJavascript ? HttpUtility.JavaScriptStringEncode(result) : result;
        }
    }
}
