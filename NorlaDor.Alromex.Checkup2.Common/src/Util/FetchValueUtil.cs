using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Reads the text of an EMR lab result fetched into the result-entry page. Results use the page
    /// codes "1" (음성, negative) and "2" (양성, positive); an unreadable text gives an empty string.
    /// </summary>
    public static class FetchValueUtil
    {
        #region Constants

        private const string NegativeResult = "1";
        private const string PositiveResult = "2";

        private static readonly string[] NegativeLiterals = { "음성", "NEGATIVE", "NEG", "(-)" };
        private static readonly string[] PositiveLiterals = { "양성", "POSITIVE", "POS", "(+)" };

        #endregion

        #region Methods

        /// <summary>
        /// True when the text names a negative result, e.g. "Negative" or "음성(-)".
        /// </summary>
        public static bool IsNegativeLiteralInclude(string value)
        {
            return IsLiteralInclude(value, NegativeLiterals);
        }

        /// <summary>
        /// True when the text names a positive result, e.g. "Positive" or "약양성".
        /// </summary>
        public static bool IsPositiveLiteralInclude(string value)
        {
            return IsLiteralInclude(value, PositiveLiterals);
        }

        /// <summary>
        /// Result code of a qualitative (일반) hepatitis test. As for the occult blood test, the
        /// positive check runs last, so a text naming both results counts as positive.
        /// </summary>
        public static string GetHepatitisTypeNormalResult(string value)
        {
            var result = string.Empty;

            if (IsNegativeLiteralInclude(value))
            {
                result = NegativeResult;
            }

            if (IsPositiveLiteralInclude(value))
            {
                result = PositiveResult;
            }

            return result;
        }

        /// <summary>
        /// Result code of a precise (정밀) or nuclear hepatitis test. numeric is the first number in
        /// the text, e.g. "12.5 mIU/mL" gives "12.5". A text naming no result is compared with the
        /// standard entered on the page: a value at or above the standard is positive.
        /// </summary>
        public static string GetHepatitisTypeResult(string value, string standard, out string numeric)
        {
            numeric = Regex.Match(value ?? string.Empty, "[0-9]*\\.*[0-9]+").Value;

            var result = GetHepatitisTypeNormalResult(value);
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }

            if (double.TryParse(standard, NumberStyles.Float, CultureInfo.InvariantCulture, out var standardValue)
                && double.TryParse(numeric, NumberStyles.Float, CultureInfo.InvariantCulture, out var measurement))
            {
                return measurement >= standardValue ? PositiveResult : NegativeResult;
            }

            return string.Empty;
        }

        private static bool IsLiteralInclude(string value, string[] literals)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            return literals.Any(x => value.IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        #endregion
    }
}
