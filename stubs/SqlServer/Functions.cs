// A stand-in for SQL Server running on SQLite: T-SQL functions SQLite lacks, registered on every SQLite
// connection under tsql_* names, and the value conversions (dates as 'yyyy-MM-dd HH:mm:ss.fff' text) they share.
using System;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Registers T-SQL scalar functions on SQLite by finding every nested SqliteFunction class
    /// through reflection; ToDate reads their date arguments and Fmt writes their date results.
    /// Dates come back as text with three-digit milliseconds, not as a datetime value, and they are
    /// not rounded to SQL Server's 1/300-second steps.
    /// </summary>
    internal static class Functions
    {
        private static bool registered;
        internal static readonly DateTime Zero = new DateTime(1900, 1, 1);
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] IsoFormats = {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };

        internal static void Register()
        {
            lock (Inv)
            {
                if (registered) return;
                foreach (var t in typeof(Functions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
                    if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
                registered = true;
            }
        }

        internal static string Fmt(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); }

        // A value as SQLite holds it (or as a .NET value) to a DateTime; numbers count days from 1900-01-01 as in T-SQL.
        internal static DateTime? ToDate(object v, int style = 0)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime dt) return dt;
            if (v is long || v is int || v is double || v is decimal) return Zero.AddDays(Convert.ToDouble(v, Inv));
            var s = Convert.ToString(v, Inv).Trim();
            if (s.Length == 0) return Zero;
            DateTime r;
            if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
            if (style == 103 || style == 3 || style == 104 || style == 4 || style == 105 || style == 5 || style == 106)
                if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.AllowWhiteSpaces, out r)) return r;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out r)) return r;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
            throw new StandInException("Conversion failed when converting date and/or time from character string: '" + s + "'.");
        }

        // CONVERT(varchar, date, style) as T-SQL writes it.
        internal static string DateStr(DateTime d, int style)
        {
            string ampm = d.ToString("tt", Inv);
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 6: return d.ToString("dd MMM yy", Inv);
                case 106: return d.ToString("dd MMM yyyy", Inv);
                case 7: return d.ToString("MMM dd, yy", Inv);
                case 107: return d.ToString("MMM dd, yyyy", Inv);
                case 8: case 108: case 24: return d.ToString("HH:mm:ss", Inv);
                case 9: case 109: return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.ToString("yyyy h:mm:ss:fff", Inv).Replace(" ", "  ").Replace("  ", " ") + ampm;
                case 10: return d.ToString("MM-dd-yy", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 13: case 113: return d.ToString("dd MMM yyyy HH:mm:ss:fff", Inv);
                case 14: case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126: case 127: return d.ToString(d.Millisecond == 0 ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-ddTHH:mm:ss.fff", Inv);
                // An unknown style falls back to the default format here, whereas SQL Server
                // rejects a style that is not valid for datetime with an error.
                default: return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mm", Inv).PadLeft(5) + ampm;
            }
        }

        internal static string Part(object p)
        {
            switch (Convert.ToString(p, Inv).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                case "dayfrac": return "dayfrac";
                // Microsecond, nanosecond and iso_week are reported as unknown here, although SQL
                // Server accepts them; dayfrac is accepted here but is not a SQL Server date part.
                default: throw new StandInException("Unknown date part: " + p);
            }
        }

        internal static bool Null(object[] a) { foreach (var v in a) if (v == null || v is DBNull) return true; return false; }

        [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var d = ToDate(a[2]).Value; var n = Convert.ToDouble(a[1], Inv); var i = (int)Math.Truncate(n);
                switch (Part(a[0]))
                {
                    case "year": d = d.AddYears(i); break;
                    case "quarter": d = d.AddMonths(3 * i); break;
                    case "month": d = d.AddMonths(i); break;
                    case "dayofyear": case "day": case "weekday": d = d.AddDays(i); break;
                    case "dayfrac": d = d.AddDays(n); break;
                    case "week": d = d.AddDays(7 * i); break;
                    case "hour": d = d.AddHours(i); break;
                    case "minute": d = d.AddMinutes(i); break;
                    case "second": d = d.AddSeconds(i); break;
                    default: d = d.AddMilliseconds(i); break;
                }
                return Fmt(d);
            }
        }

        [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var x = ToDate(a[1]).Value; var y = ToDate(a[2]).Value;
                // Results are long, so a large millisecond or second span never overflows here,
                // whereas SQL Server's DATEDIFF returns int and fails with an overflow error.
                switch (Part(a[0]))
                {
                    case "year": return (long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "month": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "week": return (long)Math.Floor(((y.Date - Zero).TotalDays + 1) / 7) - (long)Math.Floor(((x.Date - Zero).TotalDays + 1) / 7);
                    case "hour": return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours);
                    case "minute": return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes);
                    case "second": return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": return (long)(y - x).TotalMilliseconds;
                    default: return (long)(y.Date - x.Date).TotalDays;
                }
            }
            private static DateTime Trunc(DateTime d, long ticks) { return new DateTime(d.Ticks - d.Ticks % ticks); }
        }

        [SqliteFunction(Name = "tsql_datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var d = ToDate(a[1]).Value;
                switch (Part(a[0]))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)((d.Month - 1) / 3 + 1);
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    case "day": return (long)d.Day;
                    case "week": return (long)CultureInfo.GetCultureInfo("en-US").Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    // Sunday is always 1 here, whatever SET DATEFIRST holds; SQL Server numbers
                    // weekdays from the DATEFIRST setting.
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    default: return (long)d.Millisecond;
                }
            }
        }

        [SqliteFunction(Name = "tsql_datename", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DateName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var d = ToDate(a[1]).Value; var p = Part(a[0]);
                // Month and weekday names are always English here, whereas SQL Server's DATENAME
                // follows the session language.
                if (p == "month") return d.ToString("MMMM", Inv);
                if (p == "weekday") return d.ToString("dddd", Inv);
                return Convert.ToString(new DatePart().Invoke(a), Inv);
            }
        }

        [SqliteFunction(Name = "tsql_todate", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class ToDateF : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] == null || a[0] is DBNull) return DBNull.Value;
                var d = ToDate(a[0], a[1] is DBNull || a[1] == null ? 0 : Convert.ToInt32(a[1], Inv)).Value;
                if (Convert.ToString(a[2], Inv) == "date") d = d.Date;
                // This drops the seconds, while SQL Server rounds smalldatetime to the nearest
                // minute: 10:15:45 gives 10:16 there but 10:15 here.
                if (Convert.ToString(a[2], Inv) == "smalldatetime") d = new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerMinute);
                return Fmt(d);
            }
        }

        [SqliteFunction(Name = "tsql_datestr", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DateStrF : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] == null || a[0] is DBNull) return DBNull.Value;
                return DateStr(ToDate(a[0]).Value, a[1] is DBNull || a[1] == null ? 0 : Convert.ToInt32(a[1], Inv));
            }
        }

        // datetime - datetime: the difference as a datetime counted from 1900-01-01.
        [SqliteFunction(Name = "tsql_dtsub", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DtSub : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                return Fmt(Zero + (ToDate(a[0]).Value - ToDate(a[1]).Value));
            }
        }

        // a + b whose operand types are known only at run time: text joins text, numbers add.
        [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Add : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                bool s0 = a[0] is string, s1 = a[1] is string;
                if (s0 && s1) return (string)a[0] + (string)a[1];
                double x, y;
                if (!double.TryParse(Convert.ToString(a[0], Inv), NumberStyles.Float, Inv, out x) || !double.TryParse(Convert.ToString(a[1], Inv), NumberStyles.Float, Inv, out y))
                    return Convert.ToString(a[0], Inv) + Convert.ToString(a[1], Inv);
                if (a[0] is double || a[1] is double || (s0 && ((string)a[0]).Contains(".")) || (s1 && ((string)a[1]).Contains("."))) return x + y;
                return (long)x + (long)y;
            }
        }

        [SqliteFunction(Name = "tsql_charindex", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var f = Convert.ToString(a[0], Inv); var s = Convert.ToString(a[1], Inv); var st = Math.Max(1, Convert.ToInt32(a[2], Inv));
                if (st > s.Length) return 0L;
                // The search always ignores case, using ordinal comparison; SQL Server's CHARINDEX
                // follows the collation instead.
                return (long)(s.IndexOf(f, st - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                // A negative length gives an empty string here, whereas SQL Server's RIGHT raises
                // an invalid length error.
                var s = Convert.ToString(a[0], Inv); var n = Math.Max(0, Convert.ToInt32(a[1], Inv));
                return n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "tsql_stuff", Arguments = 4, FuncType = FunctionType.Scalar)]
        private sealed class Stuff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] == null || a[0] is DBNull || Null(new[] { a[1], a[2] })) return DBNull.Value;
                var s = Convert.ToString(a[0], Inv); int st = Convert.ToInt32(a[1], Inv), n = Convert.ToInt32(a[2], Inv);
                if (st < 1 || st > s.Length || n < 0) return DBNull.Value;
                var r = a[3] is DBNull || a[3] == null ? "" : Convert.ToString(a[3], Inv);
                return s.Substring(0, st - 1) + r + (st - 1 + n < s.Length ? s.Substring(st - 1 + n) : "");
            }
        }

        [SqliteFunction(Name = "tsql_replicate", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Replicate : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var sb = new StringBuilder(); var s = Convert.ToString(a[0], Inv);
                // A negative count gives an empty string here, whereas SQL Server's REPLICATE
                // returns NULL.
                for (int i = Convert.ToInt32(a[1], Inv); i > 0; i--) sb.Append(s);
                return sb.ToString();
            }
        }

        [SqliteFunction(Name = "tsql_newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] a) { return Guid.NewGuid().ToString("D").ToUpperInvariant(); }
        }

        [SqliteFunction(Name = "tsql_bit", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Bit : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var s = Convert.ToString(a[0], Inv).Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                double d;
                if (!double.TryParse(s, NumberStyles.Float, Inv, out d)) throw new StandInException("Conversion failed when converting the value '" + s + "' to data type bit.");
                return d != 0 ? 1L : 0L;
            }
        }

        [SqliteFunction(Name = "tsql_isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return 0L;
                if (!(a[0] is string)) return 1L;
                double d;
                return double.TryParse((string)a[0], NumberStyles.Any, Inv, out d) ? 1L : 0L;
            }
        }

        // T-SQL REPLACE follows the (case-insensitive) collation.
        [SqliteFunction(Name = "tsql_replace", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class Replace : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a)) return DBNull.Value;
                var s = Convert.ToString(a[0], Inv); var f = Convert.ToString(a[1], Inv); var r = Convert.ToString(a[2], Inv);
                if (f.Length == 0) return s;
                var sb = new StringBuilder(); int i = 0, j;
                while ((j = s.IndexOf(f, i, StringComparison.OrdinalIgnoreCase)) >= 0) { sb.Append(s, i, j - i).Append(r); i = j + f.Length; }
                return sb.Append(s, i, s.Length - i).ToString();
            }
        }
    }
}
