using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Helpers shared by the business and view layers: dates and ages, phone numbers, drinking
    /// sums, version picking, local addresses, JSON keys and the tracing proxy.
    /// </summary>
    public static class GlobalUtil
    {
        #region Dates and ages

        /// <summary>
        /// Writes a yyyyMMdd (or yyyy-MM-dd) date as "yyyy년 MM월 dd일"; blank or unreadable text
        /// gives an empty string.
        /// </summary>
        public static string GetYearMonthDate(this string yyyymmdd)
        {
            if (string.IsNullOrWhiteSpace(yyyymmdd) || !yyyymmdd.ToDateExact(out var date))
            {
                return string.Empty;
            }

            return date.ToString("yyyy년 MM월 dd일", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The age in whole years on the given day (만 나이): it goes up on the birthday itself.
        /// </summary>
        public static int GetAgeOnly(DateTime birthday, DateTime at)
        {
            var years = at.Year - birthday.Year;

            return at.Date < birthday.Date.AddYears(years) ? years - 1 : years;
        }

        /// <summary>
        /// The age on the given day in whole years, months past the last birthday and days past
        /// the last month day.
        /// </summary>
        public static Age GetAge(DateTime birthday, DateTime at)
        {
            var years = GetAgeOnly(birthday, at);
            var lastBirthday = birthday.Date.AddYears(years);

            var months = 0;
            while (lastBirthday.AddMonths(months + 1) <= at.Date)
            {
                months++;
            }

            return new Age
            {
                Years = years,
                Months = months,
                Days = (at.Date - lastBirthday.AddMonths(months)).Days,
            };
        }

        /// <summary>
        /// The age counted by calendar years (연 나이): the year of the day less the birth year.
        /// </summary>
        public static int GetAgeYear(DateTime birthday, DateTime at)
        {
            return at.Year - birthday.Year;
        }

        /// <summary>
        /// Drinking occasions per week from the questionnaire's unit code (1 week, 2 month,
        /// 3 year; 4 and anything else mean no drinking) and the number of occasions in it.
        /// </summary>
        public static double GetDaysByPeriod(string unit, string count)
        {
            double.TryParse(count, NumberStyles.Float, CultureInfo.InvariantCulture, out var times);

            switch (unit)
            {
                case "1":
                    return times;
                case "2":
                    return times * 12 / 52;
                case "3":
                    return times / 52;
                default:
                    return 0;
            }
        }

        #endregion

        #region Numbers and versions

        public static double GetSumValue(params double[] values)
        {
            return values.Sum();
        }

        /// <summary>
        /// The newest version that is not after the year (versions are years), or 0 when there is
        /// none.
        /// </summary>
        public static int GetLatestVersion(int[] versions, int year)
        {
            return versions?.Where(x => x <= year).DefaultIfEmpty(0).Max() ?? 0;
        }

        #endregion

        #region Phone numbers and e-mail

        /// <summary>
        /// Part 1 to 3 (area code, exchange, line) of a telephone number, with or without dashes;
        /// Seoul's area code 02 has two digits. A missing part is an empty string.
        /// </summary>
        public static string GetSplitTelephone(string telephone, int part)
        {
            return GetPhoneNumberPart(telephone, part, telephone?.StartsWith("02") == true ? 2 : 3);
        }

        /// <summary>
        /// Part 1 to 3 (prefix, exchange, line) of a mobile number, with or without dashes.
        /// </summary>
        public static string GetSplitMobile(string mobile, int part)
        {
            return GetPhoneNumberPart(mobile, part, 3);
        }

        /// <summary>
        /// A mobile number written as digits only, such as 01012345678.
        /// </summary>
        public static bool IsValidPhone(string phone)
        {
            return phone != null && Regex.IsMatch(phone, @"^01[016789]\d{7,8}$");
        }

        public static bool IsValidEmail(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        private static string GetPhoneNumberPart(string number, int part, int prefixLength)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                return string.Empty;
            }

            string[] parts;
            if (number.Contains(Constants.Symbols.Dash))
            {
                parts = number.Split(new[] { Constants.Symbols.Dash }, StringSplitOptions.None);
            }
            else
            {
                var digits = number.RemoveNonDigit();
                parts = digits.Length > prefixLength + 4
                    ? new[] { digits.Substring(0, prefixLength), digits.Substring(prefixLength, digits.Length - prefixLength - 4), digits.Substring(digits.Length - 4) }
                    : new[] { digits };
            }

            return part >= 1 && part <= parts.Length ? parts[part - 1].Trim() : string.Empty;
        }

        #endregion

        #region Network

        /// <summary>
        /// The IPv4 addresses of the network interfaces of the given kinds that are up.
        /// </summary>
        public static IEnumerable<string> GetAllLocalIpV4List(params NetworkInterfaceType[] interfaceTypes)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.OperationalStatus == OperationalStatus.Up && interfaceTypes.Contains(x.NetworkInterfaceType))
                .SelectMany(x => x.GetIPProperties().UnicastAddresses)
                .Where(x => x.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(x => x.Address.ToString())
                .ToList();
        }

        #endregion

        #region JSON and objects

        /// <summary>
        /// True when the object holds at least one of the keys.
        /// </summary>
        public static bool JObjectContainKeys(JObject jObject, params string[] keys)
        {
            return jObject != null && keys.Any(x => jObject[x] != null);
        }

        /// <summary>
        /// A JSON copy of the object without the given keys.
        /// </summary>
        public static object RemoveKey(object value, List<string> keys)
        {
            if (value == null)
            {
                return null;
            }

            var jObject = JObject.FromObject(value);
            keys.ForEach(x => jObject.Remove(x));

            return jObject;
        }

        /// <summary>
        /// Wraps the target in a TraceProxy, which calls it through reflection; T is an interface.
        /// </summary>
        public static T CreateProxyObject<T>(T target) where T : class
        {
            return (T)new TraceProxy<T>(target).GetTransparentProxy();
        }

        #endregion
    }
}
