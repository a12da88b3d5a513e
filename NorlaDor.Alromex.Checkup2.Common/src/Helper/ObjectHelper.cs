using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    /// <summary>
    /// Membership tests on any value: strings, enums, numbers and types alike.
    /// </summary>
    public static class ObjectHelper
    {
        #region Methods

        /// <summary>
        /// True when value equals one of values. Equals is used, so a value passed with object[]
        /// candidates still matches by content, and null matches only null.
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values != null && values.Any(x => Equals(value, x));
        }

        /// <summary>
        /// True when source holds at least one of values; a null source holds none.
        /// </summary>
        public static bool ContainsAny<T>(IEnumerable<T> source, params T[] values)
        {
            return source != null && source.Any(x => x.In(values));
        }

        #endregion
    }
}
