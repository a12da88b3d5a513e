/*
 * Turns claim models into JSON-style text by reflection. MakeStrings yields an
 * "ITEM<number>":"value" pair for each public property tagged with an EdiAttribute of the
 * requested version, in item-number order, and MakeValue shapes each value. GetClaimObject parses
 * these pairs with Json.NET. Convert gathers one brace-wrapped record per model, or per collection
 * element, of a claim set into a SamFileData. The delegates below map answers, dates and numbers
 * to claim codes.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class ClaimFactoryUtil
    {
        /// <summary>
        /// Returns the digits after the point as an integer, not as a count, after formatting the
        /// value to at most four decimals: a Length of 5.2 gives 2, and 8 gives 0.
        /// </summary>
        private static int GetDecimals(double n)
        {
            //이렇게 해야만 계산된 소수점이 112.120000004498 이런게 아닌 112.12 이런 상태가 된다.
            var s = n.ToString("#.####");

            if (s.IndexOf(Symbols.Point, StringComparison.Ordinal) < 0)
            {
                //"."이 안 나오면 0을 돌려준다. 
                return 0;
            }

            return int.Parse(s.Substring(s.IndexOf(Symbols.Point, StringComparison.Ordinal) + 1));
        }

        /// <summary>
        /// Blank values become empty and others are trimmed. For string-based fields whose Length
        /// has decimals, float.Parse rounds the value to that many places: Length 5.2 and "3.456"
        /// give "3.46", or "346" without IsIncludePoint. Non-numeric text makes float.Parse throw.
        /// </summary>
        private static string MakeValue(string value, EdiAttribute attribute)
        {
            if (attribute == null)
            {
                return string.Empty;
            }

            value = string.IsNullOrWhiteSpace(value) ? string.Empty : value.Trim();

            if (!string.IsNullOrEmpty(value) && attribute.ClaimFormatType.Equals(ClaimFormatTypes.StringBased) && GetDecimals(attribute.Length) > 0)
            {
                value = attribute.IsIncludePoint ? float.Parse(value).ToString($"F{GetDecimals(attribute.Length)}") : float.Parse(value).ToString($"F{GetDecimals(attribute.Length)}").Replace(Symbols.Point, string.Empty);
            }

            // Quotes are escaped because MakeStrings wraps the value in a JSON string literal.
            // Backslashes are escaped first so the quote escapes stay intact.
            value = value.Replace("\\", "\\\\");
            if (value.Contains(Symbols.DoubleQuotes))
            {
                value = value.Replace(Symbols.DoubleQuotes, "\\\"");
            }

            return value;
        }

        /// <summary>
        /// Wraps the MakeStrings pairs in braces and returns Json.NET's untyped parse of that text,
        /// which relies on the escaping done in MakeValue.
        /// </summary>
        public static object GetClaimObject(object claimObject, string claimVersion)
        {
            return JsonConvert.DeserializeObject($@"{Symbols.CurlyBracketOpen}{string.Join(Symbols.Comma, MakeStrings(claimObject, claimVersion))}{Symbols.CurlyBracketClose}");
        }

        public static IEnumerable<string> MakeStrings(object claimModel, string checkupVersion = null)
        {
            var claimVersion = string.IsNullOrWhiteSpace(checkupVersion) ? Meta.DefaultClaimVersion : checkupVersion;

            // A null or blank version falls back to Meta.DefaultClaimVersion. Properties without
            // an EdiAttribute for that version get a null attribute, sort first and are skipped
            // below.
            var query = claimModel.GetType().GetProperties().Select(x => new {
                Property = x,
                Attribute = (from t in (EdiAttribute[])x.GetCustomAttributes(typeof(EdiAttribute), true) where t.Version == claimVersion select t).FirstOrDefault()
            }).OrderBy(y => y.Attribute?.ItemNumber);

            // Because this is an iterator, it runs only when the caller enumerates it, as
            // string.Join does.
            foreach (var item in query)
            {
                if (item?.Attribute == null)
                {
                    continue;
                }

                // The cast makes a tagged property that is not a string throw
                // InvalidCastException; a null value becomes empty in MakeValue.
                var value = MakeValue((string)item.Property.GetValue(claimModel, null), item.Attribute);

                yield return $@"{Symbols.DoubleQuotes}ITEM{item.Attribute.ItemNumber}{Symbols.DoubleQuotes}:{Symbols.DoubleQuotes}{value}{Symbols.DoubleQuotes}";
            }
        }

        /// <summary>
        /// Any exception, including one raised while a model is formatted, is logged and yields
        /// null, so callers must check for null.
        /// </summary>
        public static SamFileData Convert(IClaimSet claimSet)
        {
            try
            {
                var claimItems = new List<string>();
                // Only properties whose type is not string, int, CheckupContentTypes or
                // IEnumerable<CheckupBill> are read. Excluding string also stops a string from
                // passing the IEnumerable check below as a sequence of characters.
                foreach (PropertyInfo property in (from property in claimSet.GetType().GetProperties()
                                                   where !property.PropertyType.In(
                                                       typeof(string),
                                                       typeof(int),
                                                       typeof(CheckupContentTypes),
                                                       typeof(IEnumerable<CheckupBill>)
                                                   )
                                                   select property).ToList())
                {
                    // Each element of a collection becomes its own record. AddRange enumerates at
                    // once, so formatting errors surface inside the try, and a null collection
                    // also ends in the catch.
                    if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                    {
                        claimItems.AddRange(((IEnumerable)property.GetValue(claimSet, null)).Cast<object>().Select(delegate (object item)
                        {
                            return $@"{Symbols.CurlyBracketOpen}{string.Join(Symbols.Comma, MakeStrings(item, claimSet.Version))}{Symbols.CurlyBracketClose}";
                        }));
                    }
                    else
                    {
                        claimItems.Add($@"{Symbols.CurlyBracketOpen}{string.Join(Symbols.Comma, MakeStrings(property.GetValue(claimSet, null), claimSet.Version))}{Symbols.CurlyBracketClose}");
                    }
                }

                return new SamFileData
                {
                    CheckupYear = claimSet.CheckupYear,
                    ContentType = claimSet.CheckupContentType,
                    CheckupType = ClaimFileDataUtil.GetSamContentsDataType(claimSet.GetType(), claimSet.CheckupContentType.Equals(CheckupContentTypes.Supplementary)),
                    DetailType = ClaimFileDataUtil.GetSamContentsDataDetailType(claimSet.GetType()),
                    Contents = claimItems,
                    CheckupBills = claimSet.CheckupBills
                };
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);

                return null;
            }
        }

        #region 문진 항목 Value값 Line(메서드) 줄여주기 위한 정의
        /// <summary>
        /// No gives "2" and yes gives "1"; anything else, empty included, passes through unchanged.
        /// </summary>
        public static Func<string, string> GetClaimValue =
            (userValue =>
                userValue.IsEqualToAllIn(YesOrNo.No) ? "2" :
                userValue.IsEqualToAllIn(YesOrNo.Yes) ? "1" :
                userValue);

        /// <summary>
        /// The reverse coding: no gives "1" and yes gives "2".
        /// </summary>
        public static Func<string, string> GetReverseClaimValue =
            (userValue =>
                userValue.IsEqualToAllIn(YesOrNo.No) ? "1" :
                userValue.IsEqualToAllIn(YesOrNo.Yes) ? "2" :
                userValue);

        /// <summary>
        /// Works like GetReverseClaimValue, except that empty also gives "1".
        /// </summary>
        public static Func<string, string> GetReverseClaimValueIncludeEmpty =
            (userValue =>
                userValue.IsEqualToAllIn(YesOrNo.No, string.Empty) ? "1" :
                userValue.IsEqualToAllIn(YesOrNo.Yes) ? "2" :
                userValue);

        /// <summary>
        /// A no (N, or the models' number form 2) or empty answer gives "0". Any other value,
        /// including unrecognised ones, gives "1".
        /// </summary>
        public static Func<string, string> GetClaimValueFor0Negative =
            (userValue =>
                userValue.IsEqualToAllIn(YesOrNo.No, YesOrNo.NoNumber, string.Empty) ? "0" : "1");

        /// <summary>
        /// No, its number form or empty gives "2"; anything else gives "1".
        /// </summary>
        public static Func<string, string> GetClaimValueFor2Negative =
            (userValue =>
                userValue.IsEqualToAllIn(YesOrNo.No, YesOrNo.NoNumber, string.Empty) ? "2" : "1");

        /// <summary>
        /// Keeps empty input as empty. Only a recognised no (N or 2) maps to "0", and everything else
        /// maps to "1".
        /// </summary>
        public static Func<string, string> GetClaimValueFor0NegativeExceptEmpty =
            (userValue =>
                string.IsNullOrEmpty(userValue) ? string.Empty :
                userValue.IsEqualToAllIn(YesOrNo.No, YesOrNo.NoNumber) ? "0" :
                "1");

        /// <summary>
        /// Null or empty stays empty, a recognised no gives "2", and anything else gives "1".
        /// </summary>
        public static Func<string, string> GetClaimValueFor2NegativeExceptEmpty =
            (userValue =>
                string.IsNullOrEmpty(userValue) ? string.Empty :
                userValue.IsEqualToAllIn(YesOrNo.No, YesOrNo.NoNumber) ? "2" :
                "1");

        public static Func<bool, string, string> GetClaimValueForNonEmpty =
            (isEmptyOrN,t2) => 
                isEmptyOrN ? string.Empty : t2;

        /// <summary>
        /// A true flag gives empty. Otherwise a no gives "0", other values give "1", and an empty
        /// value stays empty.
        /// </summary>
        public static Func<bool, string, string> GetClaimValueForLesionLocation =
            (isEmptyOrN, t2) =>
                isEmptyOrN ? string.Empty : GetClaimValueFor0NegativeExceptEmpty.Invoke(t2);

        /// <summary>
        /// Unlike the lesion variant, an empty value with a false flag gives "0".
        /// </summary>
        public static Func<bool, string, string> GetClaimValueFor0NegativeEmpty =
            (isEmptyOrN, t2) =>
                isEmptyOrN ? string.Empty : GetClaimValueFor0Negative.Invoke(t2);

        /// <summary>
        /// Only the exact text 99981231 becomes empty; other values, null included, pass through
        /// unchanged.
        /// </summary>
        public static Func<string, string> GetMaxDateValueToEmpty =
            userValue =>
                userValue == "99981231" ? string.Empty : userValue;

        /// <summary>
        /// The result is NotClaim when none of the given detail types is present or none is given.
        /// Otherwise Medicaid1 or Medicaid2 patients get MedicaidCancer, and other patients get
        /// Cancer or NationalCancer depending on whether HealthCenter is blank.
        /// </summary>
        public static string GetCancerClaimType(Checkup checkup, params CheckupDetailTypes[] checkupDetailTypes) =>
                !checkupDetailTypes.Any(checkupDetailType => checkup.CheckupDetails.Contains(checkupDetailType))
                    ? Literals.NotClaim //청구 없음 
                    : !checkup.Patient.UDept.In(보험구분.Medicaid1, 보험구분.Medicaid2)
                        ? string.IsNullOrWhiteSpace(checkup.HealthCenter)
                            ? Literals.Cancer //행정처리 없이 암 검진
                            : Literals.NationalCancer //행정처리 있는 암검진
                        : Literals.MedicaidCancer //의료급여 암검진
            ;

        /// <summary>
        /// Parses with the current culture and formats invariantly: "7" gives "7.0", and text that
        /// does not parse gives an empty string.
        /// </summary>
        public static Func<string, string> ConvertStringToDoubleWithDecimalOne =
            userValue =>
                double.TryParse(userValue, out double inputValue)
                ? inputValue.ToString("0.0", global::System.Globalization.CultureInfo.InvariantCulture) : "";

        public static Func<string, string> ConvertStringToDoubleWithDecimalTwo =
            userValue =>
                double.TryParse(userValue, out double inputValue)
                ? inputValue.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture) : "";

        /// <summary>
        /// The pattern keeps at least three integer digits: "7.5" gives "007.500" and "1234.5"
        /// gives "1234.500".
        /// </summary>
        public static Func<string, string> ConvertStringToDoubleWithDecimalThree =
            userValue =>
                double.TryParse(userValue, out double inputValue)
                ? inputValue.ToString("000.000", global::System.Globalization.CultureInfo.InvariantCulture) : "";
        #endregion
    }
}
