using System;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    /// <summary>
    /// Date arithmetic for date ranges that must take in whole days.
    /// </summary>
    public static class DateTimeHelper
    {
        #region Methods

        /// <summary>
        /// The last second of the given day (23:59:59), so a range up to it takes in the whole day.
        /// </summary>
        public static DateTime EndDateTimeOfDay(DateTime dateTime)
        {
            return dateTime.Date.AddDays(1).AddSeconds(-1);
        }

        #endregion
    }
}
