using System;

namespace NorlaDor.Alromex.Checkup2.Database.Util
{
    /// <summary>
    /// The DatabaseUtil quoting written as extension methods, for SQL built as value.QuotedString().
    /// </summary>
    public static class QuotedStringExtensions
    {
        /// <summary>
        /// See <see cref="DatabaseUtil.QuotedString(object)"/>.
        /// </summary>
        public static string QuotedString(this object value)
        {
            return DatabaseUtil.QuotedString(value);
        }

        /// <summary>
        /// See <see cref="DatabaseUtil.QuotedString(DateTime, bool)"/>: with dateOnly the time of day is
        /// written too, without it only the date, as the callers pass it (true for stamps such as
        /// ModifiedDateTime and a range end, false for dates and a range start).
        /// </summary>
        public static string QuotedString(this DateTime value, bool dateOnly)
        {
            return DatabaseUtil.QuotedString(value, dateOnly);
        }
    }
}
