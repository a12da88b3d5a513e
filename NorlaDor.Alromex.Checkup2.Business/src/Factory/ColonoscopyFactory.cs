/*
 * Converts a colonoscopy record into the business Endoscopy model. The record's fields hold
 * several parts joined by the U+0001 control character. GetBizModel splits each field with
 * GetSplitResults and reads the exam date from the second part of TestDay. It matches parts of
 * InspectResult and Biopsy against the TypeValue name tables through GetTypeValue, and falls back
 * to fixed default codes when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;


namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class ColonoscopyFactory
    {
        /// <summary>
        /// スプリット区切りの値をリストへ変換する
        /// </summary>
        /// <param name="value">文字列</param>
        /// <returns>スプリットデータリスト</returns>
        private static List<string> GetSplitResults(string value)
        {
            // A value without the separator gives a one-element list holding the whole string. A
            // null value throws NullReferenceException.
            return value.Split('\u0001').ToList();
        }

        /// <summary>
        /// スプリット区切りデータのうち検査日を取得 
        /// </summary>
        /// <param name="value">スプリット区切りデータ</param>
        /// <returns>検査日</returns>
        private static DateTime GetExamDate(string value)
        {
            var result = GetSplitResults(value);
            // The date is the second part. With fewer than two parts the result is
            // default(DateTime), which is DateTime.MinValue. Convert.ToDateTime parses with the
            // current culture and throws on text it cannot read.
            return result != null && result.Count >= 2 ? Convert.ToDateTime(result[1]) : new DateTime();
        }

        /// <summary>
        /// テーブル値と検査結果の値の一致にて値を取得する
        /// </summary>
        /// <typeparam name="T">テーブル種別</typeparam>
        /// <param name="dictionary">テーブル値(所見、結果)</param>
        /// <param name="value">(所見、結果)</param>
        /// <param name="defaultResult">デフォルト値</param>
        /// <returns>選択値</returns>
        private static string GetTypeValue<T>(Dictionary<T, string> dictionary, string value, string defaultResult = "1")
        {
            var result = defaultResult;
            // An entry matches when either text contains the other, so partial wording counts in
            // both directions. Only the first match in the dictionary's enumeration order is used,
            // and its enum key is returned as its integer value in text form. For example, a key
            // with value 3 gives "3". With no match, the default is returned unchanged.
            var results = dictionary.Where(v => value.Contains(v.Value) || v.Value.Contains(value)).Select(v => v.Key);
            foreach (var v in results)
            {
                result = Convert.ToInt32(v).ToString();
                break;
            }

            return result;
        }

        /// <summary>
        /// コロファイバーの値を所見用(Observation)の値へ変換
        /// </summary>
        /// <param name="inspect">所見データ</param>
        /// <param name="idx">インデックス</param>
        /// <returns></returns>
        private static EndoscopyObservation GetColonofiberscope(string inspect, int idx)
        {
            var result = new EndoscopyObservation();
            var results = GetSplitResults(inspect);
            // The observation at idx needs at least two parts and a part at that index; otherwise
            // Opinion keeps its default. A part that matches no colonofiberscope name gives an
            // opinion of 5.
            if (results != null && results.Count >= 2 && results.Count > idx)
            {
                result.Opinion = Convert.ToInt32(GetTypeValue(TypeValue.ColonofiberscopeNames, results[idx], "5"));
            }

            return result;
        }

        /// <summary>
        /// 要精査データをsplitし、先頭の値が「1」の場合は要精査ありとする
        /// 2番目の値と一致する判定種別を要精査結果へセットする（一致しない場合は「2」）
        /// 判定種別が「1」以外の場合は、癌の部位に一致する設定値をセットする
        /// </summary>
        /// <param name="biopsy1">要精査データ</param>
        /// <returns></returns>
        private static Biopsy GetBiopsy(string biopsy1)
        {
            // The first part decides the need flag: exactly "1" gives BiopsyNeed "1", and anything
            // else gives "2".
            var results = GetSplitResults(biopsy1);
            var result = new Biopsy
            {
                BiopsyNeed =  (results != null && results[0].Equals("1")) ? "1" : "2" ,
            };

            // With no second part, only BiopsyNeed is set, and BiopsyResult and BiopsyCancers keep
            // their defaults.
            if (results == null || results.Count < 2)
                return result;

            result.BiopsyResult =
                Convert.ToInt32(GetTypeValue(TypeValue.ColonBiopsyNames, results[1], "2"));

            // Whenever the result is not 1, the same second part is matched again, this time
            // against the cancer site table. An unmatched site gives "2".
            if (result.BiopsyResult != 1)
            {
                result.BiopsyCancers =
                    new List<string>()
                    {
                        GetTypeValue(TypeValue.ColonBiopsyCancerNames, results[1], "2")
                    };
            }

            return result;
        }

        /// <summary>
        /// 大腸内視鏡データの所見値を業務データへ変換 
        /// </summary>
        /// <param name="intEndoscopy">大腸内視鏡データの所見値</param>
        /// <returns>大腸内視鏡の業務データ</returns>
        public static Endoscopy GetBizModel(Database.Model.IntEndoscopy intEndoscopy)
        {
            if (intEndoscopy == null)
                return null;

            // All three observations are read from the same InspectResult, at parts 0, 1 and 2. A
            // record with only two parts yields a third observation with a default Opinion.
            return new Endoscopy
            {
                PatientNumber = intEndoscopy.CNO,
                ExamDate = GetExamDate(intEndoscopy.TestDay),
                EndoscopeList = new List<EndoscopyObservation>()
                {
                    GetColonofiberscope(intEndoscopy.InspectResult, 0),
                    GetColonofiberscope(intEndoscopy.InspectResult, 1),
                    GetColonofiberscope(intEndoscopy.InspectResult, 2),
                },
                Biopsy = GetBiopsy(intEndoscopy.Biopsy),
                Recommendation = intEndoscopy.CommentAbout,
                DoctorName = intEndoscopy.Doctor,
            };
        }
    }
}
