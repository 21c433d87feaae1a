/*
 * Page-facing string helpers over .NET string calls, each taking a null text as empty. InStr and
 * InStrRev search ignoring case, while Replace and ReplaceFirst match case exactly; Left and Mid
 * clamp positions and lengths instead of throwing.
 */
using System;

namespace LS
{
    /// <summary>String helpers in the pages' terms. Positions are 0-based; InStr gives -1 when absent.</summary>
    public static class Strings
    {
        public static int InStr(string text, string find)
        {
            // A null or empty find matches at 0, so a caller testing >= 0 counts it as found;
            // InStr("Hello", "LL") gives 2.
            return (text ?? "").IndexOf(find ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public static int InStrRev(string text, string find)
        {
            return (text ?? "").LastIndexOf(find ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public static string Left(string text, int length)
        {
            text = text ?? "";
            // Left("abc", 5) gives "abc" and Left("abc", -1) gives "".
            return length <= 0 ? "" : length >= text.Length ? text : text.Substring(0, length);
        }

        public static string Mid(string text, int start)
        {
            text = text ?? "";
            // Mid("abcdef", 2) gives "cdef"; a negative start counts as 0, and a start past the
            // end gives "".
            return start >= text.Length ? "" : text.Substring(Math.Max(start, 0));
        }

        public static string Mid(string text, int start, int length)
        {
            // Mid("abcdef", 2, 3): Mid gives "cdef", then Left keeps "cde".
            return Left(Mid(text, start), length);
        }

        public static string Replace(string text, string find, string replacement)
        {
            // The guard keeps an empty find away from string.Replace, which does not accept one.
            return string.IsNullOrEmpty(text) || string.IsNullOrEmpty(find) ? text ?? "" : text.Replace(find, replacement);
        }

        public static string ReplaceFirst(string text, string find, string replacement)
        {
            int pos = (text ?? "").IndexOf(find ?? "", StringComparison.Ordinal);
            // ReplaceFirst("a-b-c", "-", "+") finds pos 1 and gives "a+b-c".
            return pos < 0 || string.IsNullOrEmpty(find) ? text ?? "" : text.Substring(0, pos) + replacement + text.Substring(pos + find.Length);
        }

        public static string Trim(string text)
        {
            return (text ?? "").Trim();
        }

        public static string UCase(string text)
        {
            return (text ?? "").ToUpper();
        }

        public static string UCaseFirst(string text)
        {
            return string.IsNullOrEmpty(text) ? "" : char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>Each word with a capital first letter.</summary>
        public static string CamelCase(string text)
        {
            string[] words = (text ?? "").Split(' ');
            // Splitting on single spaces leaves empty words for repeated spaces, and UCaseFirst
            // keeps them empty, so the spacing survives; only first letters change.
            for (int i = 0; i < words.Length; i++) words[i] = UCaseFirst(words[i]);
            return string.Join(" ", words);
        }
    }
}
