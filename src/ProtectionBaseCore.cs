/*
 * Conversion helpers that turn strings and objects into ints, dates and URI-escaped text,
 * returning a caller-supplied fallback instead of throwing on bad input.
 */
using System;

namespace ProtectionBase
{
    public static class IntegerExtensions
    {
        public static int ParseInt(this string value, int defaultIntValue = 0)
        {
            int num;

            // Null, empty, non-numeric or out-of-range text fails TryParse and yields the default.
            if (int.TryParse(value, out num))
            {
                return num;
            }
            return defaultIntValue;
        }
        public static int? ParseNullableInt(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            // Non-empty text that fails to parse gives 0, not null, so "abc" returns 0.
            return value.ParseInt(0);
        }
    }
    public static class StringExtensions
    {
        public static string GetString(this object o, string defaultString = "")
        {
            if (o == null)
            {
                return defaultString;
            }
            return o.ToString();
        }
        public static string UriEncode(this string value, string default_value = "")
        {
            try
            {
                // A null value makes the escape call throw, so the fallback is returned.
                return Uri.EscapeDataString(value);
            }
            catch
            {
                return default_value;
            }
        }
        public static string UriDecode(this string value, string default_value = "")
        {
            try
            {
                return Uri.UnescapeDataString(value);
            }
            catch
            {
                return default_value;
            }
        }
        public static DateTime? GetDateTime(this string value, string format = "yyyy/MM/dd", DateTime? defaultDateTime = null)
        {
            try
            {
                // A null provider means the current culture, whose date separator replaces each
                // "/" in the format.
                return DateTime.ParseExact(value, format, null);
            }
            catch
            {
                return defaultDateTime;
            }
        }
    }
}
