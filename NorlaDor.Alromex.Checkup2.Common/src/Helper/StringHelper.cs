using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    public static class StringHelper
    {
        public static readonly string StrDash = "-";
        public static readonly string StrPoint = ".";
        public static readonly char CharDash = '-';
        public static readonly char CharPoint = '.';
        
        // value between begin to end (begin <= value <= end)
        public static bool BetweenOrEqual(this string value, string begin, string end) =>
            BetweenOrEqual(value, Convert.ToDouble(begin.RemoveNonNumeric()), Convert.ToDouble(end.RemoveNonNumeric()));
        
        /// <summary>
        /// Example: "12.5 mg" is cleaned to "12.5", and BetweenOrEqual(10, 12.5) is true because
        /// both ends are included. A lone "-" survives cleaning but fails TryParse, so the result
        /// is false.
        /// </summary>
        public static bool BetweenOrEqual(this string value, double begin, double end)
        {
            var valueNonNumeric = value.RemoveNonNumeric();

            if (string.IsNullOrWhiteSpace(valueNonNumeric) || !double.TryParse(valueNonNumeric, out var valueToDouble))
            {
                return false;
            }

            return valueToDouble >= begin && valueToDouble <= end;
        }

        // value between begin to end (begin < value < end)
        public static bool Between(this string value, string begin, string end) =>
            Between(value, Convert.ToDouble(begin.RemoveNonNumeric()), Convert.ToDouble(end.RemoveNonNumeric()));

        public static bool Between(this string value, double begin, double end)
        {
            var valueToDouble = Convert.ToDouble(value.RemoveNonNumeric());

            return valueToDouble > begin && valueToDouble < end;
        }

        public static bool Under(this string value, string maxValue) =>
            Under(value, Convert.ToDouble(maxValue.RemoveNonNumeric()));

        public static bool Under(this string value, double maxValue) =>
            Convert.ToDouble(value.RemoveNonNumeric()) < maxValue;

        public static bool Above(this string value, string minValue) =>
            Above(value, Convert.ToDouble(minValue.RemoveNonNumeric()));

        public static bool Above(this string value, double minValue) =>
            Convert.ToDouble(value.RemoveNonNumeric()) > minValue;

        public static bool UnderOrEqual(this string value, string maxValue) =>
            UnderOrEqual(value, Convert.ToDouble(maxValue.RemoveNonNumeric()));

        public static bool UnderOrEqual(this string value, double maxValue) =>
            Convert.ToDouble(value.RemoveNonNumeric()) <= maxValue;

        public static bool AboveOrEqual(this string value, string minValue) =>
            AboveOrEqual(value, Convert.ToDouble(minValue.RemoveNonNumeric()));

        public static bool AboveOrEqual(this string value, double minValue)
        {
            var valueNonNumeric = value.RemoveNonNumeric();

            if (string.IsNullOrWhiteSpace(valueNonNumeric) || !double.TryParse(valueNonNumeric, out var valueToDouble))
            {
                return false;
            }

            return valueToDouble >= minValue;
        }

        /// <summary>
        /// This is an exact text match against the invariant form of number, so "5" equals 5 but
        /// "5.0" and "05" do not.
        /// </summary>
        public static bool Equal(this string value, double number) =>
            value.Equals(number.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// True when value matches any one element of values, using an ordinal, case-sensitive
        /// comparison.
        /// </summary>
        public static bool IsEqualToAllIn(this string value, params string[] values) =>
            values.Contains(value);

        /// <summary>
        /// Dashes are stripped before parsing, so "2021-03-05" and "20210305" give the same date.
        /// Null or empty input falls back to defaultValue, and any other unparsable text throws
        /// FormatException.
        /// </summary>
        public static DateTime ToDate(this string value, string defaultValue = "99981231") =>
             DateTime.ParseExact(string.IsNullOrEmpty(value)?defaultValue:value.Replace(StrDash, string.Empty), "yyyyMMdd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Parses yyyyMMdd or yyyy-MM-dd; null, empty or other text gives false.
        /// </summary>
        public static bool ToDateExact(this string value, out DateTime result) =>
            DateTime.TryParseExact(value?.Replace(StrDash, string.Empty), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        
        /// <summary>
        /// Empty input formats DateTime.MaxValue and parses it back, which gives 9999-12-31
        /// 23:59:59.999 with the sub-millisecond ticks dropped. Dashes are removed first, so
        /// "2021-03-05 10:00:00.000" is read as yyyyMMdd followed by the time.
        /// </summary>
        public static DateTime ToDateTime(this string value) =>
            DateTime.ParseExact(string.IsNullOrEmpty(value) ? DateTime.MaxValue.ToString("yyyyMMdd HH:mm:ss.fff") : value.Replace(StrDash, string.Empty), "yyyyMMdd HH:mm:ss.fff", null);

        /// <summary>
        /// Reformats a yyyyMMdd or dashed date, for example "20210305" to "2021-03-05". Unparsable
        /// text returns defaultValue, but null throws at Replace.
        /// </summary>
        public static string CheckDate(this string value, string format = "yyyy-MM-dd", string defaultValue = "-")
        {
            if (DateTime.TryParseExact(value.Replace(StrDash, string.Empty), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
            {
                return date.ToString(format);
            }
            
            return defaultValue;
        }

        /// <summary>
        /// Null or empty input gives an empty string, and an index outside 0..Length-1 returns the
        /// input unchanged instead of throwing.
        /// </summary>
        public static string ReplaceAt(this string value, int index, char newValue)
        {
            if (String.IsNullOrEmpty(value))
            {
                return String.Empty;
            }

            if (index < 0 || index > value.Length - 1)
            {
                return value;
            }

            var array = value.ToCharArray();
            array[index] = newValue;

            return new string(array);
        }

        public static string ReplaceAt(this string value, int index, string newValue)
        {
            return value.ReplaceAt(index, newValue[0]);
        }

        /// <summary>
        /// Uses the first character of the number's text, so 12 writes '1' and -3 writes '-'.
        /// </summary>
        public static string ReplaceAt(this string value, int index, int newValue)
        {
            return value.ReplaceAt(index, newValue.ToString()[0]);
        }

        /// <summary>
        /// Requires at least one digit and nothing else, so empty text gives false and null throws
        /// ArgumentNullException. In .NET, \d also accepts non-ASCII Unicode digits, and $ lets one
        /// trailing newline through.
        /// </summary>
        public static bool IsNumeric(this string value) => Regex.IsMatch(value, @"^\d+$");
        
        public static string RemoveNonDigit(this string value)
        {
            var regex = new Regex(@"\D");
            
            return regex.Replace(value, string.Empty);
        }

        /// <summary>
        /// Keeps an optional leading minus and the first decimal point, and drops every other
        /// character. Trace for "-12.3kg": filtering gives "-12.3", the dash is kept because it is
        /// at 0, and the point is found at 3. The digits-only "123" gets its dash back as "-123",
        /// and reinserting the point at 3 gives "-12.3". "1.2.3" becomes "1.23".
        /// </summary>
        public static string RemoveNonNumeric(this string value)
        {
            var result = value
                .Where(c => Regex.IsMatch(c.ToString(), @"[\d|\.|-]"))
                .Aggregate(string.Empty, (current, c) => $"{current}{c}");

            var idxDash = result.IndexOf(CharDash);

            // Non-leading dashes are removed here, before idxPoint is measured, so that "1-2.5"
            // yields "12.5" with the point still in place.
            if (idxDash > 0)
            {
                result = result.Replace(StrDash, string.Empty);
            }
            
            var idxPoint = result.IndexOf(CharPoint);

            result = result.RemoveNonDigit();

            // The leading dash was counted in idxPoint, so it has to be restored before the point
            // is reinserted.
            if (idxDash == 0)
            {
                result = $"{StrDash}{result}";
            }

            if (idxPoint >= 0)
            {
                result = result.Insert(idxPoint, StrPoint);
            }

            return result;
        }

        /// <summary>
        /// Removes only CR LF pairs, so a lone \r or \n stays. Null or whitespace-only input gives
        /// an empty string.
        /// </summary>
        public static string RemoveCRLF(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty; 
            }

            var regex = new Regex(@"\r\n");
            
            return regex.Replace(value, string.Empty);
        }

        public static string EmptyToZero(this string value) =>
            string.IsNullOrWhiteSpace(value) ? "0" : value;

        public static string EmptyToDefaultVal(this string value, string defaultVal) =>
            string.IsNullOrWhiteSpace(value) ? defaultVal : value;

        /// <summary>
        /// Inputs of 14 or more characters keep the first 8 and get six asterisks, so the result is
        /// always 14 long. Shorter or blank input is returned as is.
        /// </summary>
        public static string RegistrationNumberMasking(this string value) =>
            (string.IsNullOrWhiteSpace(value) || value.Length < 14) ? value : $"{value.Substring(0,8)}******";

        /// <summary>
        /// Parsing ignores case and also accepts numeric text. An unknown name throws
        /// ArgumentException, and blank input gives default(T).
        /// </summary>
        public static T StringToEnum<T>(this string str)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
                return (T)Enum.Parse(typeof(T), str, true);
            }

            return default(T);
        }

        /// <summary>
        /// Gives the same any-match result as IsEqualToAllIn, but Equals is called on each element,
        /// so a null entry reached before a match throws NullReferenceException.
        /// </summary>
        public static bool InEquals(this string origin, params string[] values) =>
            values.Any(value => value.Equals(origin));

        public static string BooleanToString(this string value) =>
            value.Replace("true","\"true\"").Replace("false","\"false\"");

        public static string StringToBoolean(this string value) =>
            value.Replace("\"true\"","true").Replace("\"false\"","false");
    }
}
