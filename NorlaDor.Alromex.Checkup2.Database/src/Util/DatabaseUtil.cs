/*
 * Builds SQL literal text from values: it quotes strings, dates and times, and returns
 * Literals.NullString for null or minimum values.
 */
using System;

using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Database.Util
{
    public static class DatabaseUtil
    {
        /// <summary>
        /// Doubles each single quote and wraps the text in quotes, so O'Neil becomes 'O''Neil'; a
        /// null value gives Literals.NullString.
        /// </summary>
        public static string QuotedString(object value)
        {
            var text = Convert.ToString(value).Replace(@"'", @"''");

            return (value != null) ? $"'{text}'" : Literals.NullString;
        }

        /// <summary>
        /// Like QuotedString, but also turns each backslash followed by n into two backslashes
        /// followed by n.
        /// </summary>
        public static string QuotedStringRtf(object value)
        {
            var text = Convert.ToString(value).Replace(@"'", @"''").Replace(@"\n", @"\\n");

            return (value != null) ? $"'{text}'" : Literals.NullString;
        }

        /// <summary>
        /// Writes the date part only, or adds time to milliseconds when isTimeIncluded is true;
        /// DateTime.MinValue gives the null literal.
        /// </summary>
        public static string QuotedString(DateTime datetime, bool isTimeIncluded = false)
        {
            var text = isTimeIncluded == false ? datetime.ToString("yyyy-MM-dd") : datetime.ToString("yyyy-MM-dd HH:mm:ss.fff");

            return (datetime > DateTime.MinValue) ? $"'{text}'" : Literals.NullString;
        }

        /// <summary>
        /// The hh field holds only the hours part, so a span of 1.02:03:04 is written as
        /// '02:03:04'.
        /// </summary>
        public static string QuotedString(TimeSpan timeSpan)
        {
            var text = timeSpan.ToString(@"hh\:mm\:ss");

            return (timeSpan > TimeSpan.MinValue) ? $"'{text}'" : Literals.NullString;
        }

        /// <summary>
        /// Returns the null literal for null; otherwise passes the value to the DateTime overload.
        /// </summary>
        public static string QuotedString(DateTime? datetime, bool isTimeIncluded = false)
        {
            return datetime != null ? QuotedString((DateTime)datetime, isTimeIncluded) : Literals.NullString;
        }
    }
}
