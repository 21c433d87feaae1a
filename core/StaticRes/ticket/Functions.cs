using System;
using System.Globalization;
using System.Text;

namespace StaticRes.ticket
{
    /// <summary>Dates as the ticket pages write them.</summary>
    public static class Functions
    {
        private static readonly string[,] tokens = { { "MON", "MMM" }, { "DD", "dd" }, { "yy", "yyyy" }, { "mm", "MM" }, { "dd", "dd" }, { "MM", "MMMM" }, { "M", "MMM" }, { "m", "M" }, { "d", "d" }, { "y", "yy" } };

        /// <summary>
        /// A date in a date picker's format (yy four-digit year, mm and dd two-digit month and day, M and
        /// MM short and long month name) or a "DD MON" one (day and short month name).
        /// </summary>
        public static string techdate(DateTime date, string format)
        {
            StringBuilder f = new StringBuilder();
            for (int i = 0; i < format.Length; )
            {
                int t = 0;
                while (t < tokens.GetLength(0) && string.CompareOrdinal(format, i, tokens[t, 0], 0, tokens[t, 0].Length) != 0) t++;
                if (t < tokens.GetLength(0))
                {
                    f.Append(tokens[t, 1]);
                    i += tokens[t, 0].Length;
                }
                else
                {
                    f.Append('\\').Append(format[i]);
                    i++;
                }
            }
            return date.ToString(f.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>The same for a date written month/day/year.</summary>
        public static string techdate(string date, string format)
        {
            return techdate(DateTime.Parse(date, CultureInfo.GetCultureInfo("en-US")), format);
        }
    }
}
