using System;

namespace LS
{
    public static class Utils
    {
        /// <summary>
        /// A database value as T: default(T) when it is null or DBNull (for DateTime that is
        /// DateTime.MinValue, the "no date" that the pages compare with), else the value converted.
        /// </summary>
        public static T FixDbNull<T>(object value)
        {
            if (value == null || value == DBNull.Value) return default(T);
            if (value is T) return (T)value;
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
