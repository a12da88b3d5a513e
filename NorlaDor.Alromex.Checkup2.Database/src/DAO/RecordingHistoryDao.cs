/*
 * Builds and runs SQL that gathers a patient's past records for the 증상, 병명 and 처방 groups from
 * per-year tables. Each table name joins a prefix, the string from GetAlromexPatientClassString
 * and the year. GetRecordingHistory combines one SELECT per year and group with UNION into a
 * derived table, then filters it by patient number and date range. Each group's SELECT pairs a
 * column list (GetSelectQueryByGroup on top of GetCommonSelectQuery) with a FROM/JOIN clause
 * (GetFromQueryByGroup on top of GetCommonFromQuery). GetDoctorUid reads doctor ids from the
 * yearly JSO tables, either for one visit or in batches grouped by year.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;

using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Common.Util.AlromexUtil;
using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class RecordingHistoryDao : IRecordingHistoryDao
    {
        /// <summary>
        /// 환자구분에 따른 기록이력을 가져옵니다.
        /// </summary>
        /// <param name="patientClass"></param>
        /// <param name="patientNumber"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IEnumerable<RecordingHistory> GetRecordingHistory(환자구분 patientClass, string patientNumber, bool useCheckUp, DateTime begin, DateTime end)
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT * FROM (");
            // One block of group SELECTs is added for each year from begin.Year to end.Year
            // inclusive. For example, begin in 2019 and end in 2021 reads the 2019, 2020 and 2021
            // tables. Rows from the partial first and last years are trimmed later by the JSDATE
            // filter.
            for (int year = begin.Year; year <= end.Year; year++)
            {
                // Enum.GetValues returns the members sorted by value, and the UNION placement
                // below depends on that order.
                foreach (과거기록구분 group in Enum.GetValues(typeof(과거기록구분)))
                {
                    // 소견 is skipped here. Any other group that has no case in both builders yields
                    // empty text and is skipped by the check below.
                    if (group == 과거기록구분.소견) continue;

                    string selectQuery = GetSelectQueryByGroup(group, patientClass, year);
                    selectQuery += GetFromQueryByGroup(group, patientClass, year);

                    // A group is skipped only when both its select part and its from part are
                    // empty.
                    if (selectQuery == string.Empty)
                    {
                        continue;
                    }

                    query.Append(selectQuery);

                    // UNION follows each group valued below 처방 but not 처방 itself; the check after
                    // this loop supplies the UNION between years. Each SELECT starts and each FROM
                    // clause ends with a newline, so the keyword needs no spaces around it.
                    if (group < 과거기록구분.처방)
                    {
                        query.Append("UNION");
                    }
                }

                // No UNION goes after the final year, so the derived table closes directly with ")
                // AS A".
                if (year != end.Year)
                {
                    query.Append("UNION");
                }
            }

            // The filter runs on the combined rows. CNO is inlined through QuotedString, while the
            // dates are sent as the @begin and @dayAfterEnd parameters. The upper bound is
            // midnight after end's date and is exclusive, so a record at 23:59 on the end day is
            // still included even if end carries an earlier time.
            query.Append($@"
) AS A
WHERE CNO = {QuotedString(patientNumber)}
  AND JSDATE >= @begin
  AND JSDATE < @dayAfterEnd
");

            return QueryFactory.Get<RecordingHistory>(query.ToString(), new { begin = begin.Date, dayAfterEnd = end.Date.AddDays(1) });
        }

        /// <summary>
        /// The year becomes part of the table name JSO{year}, so only non-empty strings of the
        /// digits 0–9 are accepted; anything else throws ArgumentException. Several rows for one
        /// visit are sorted by JSDATE descending so the latest one wins. When no row exists, the
        /// method returns an empty string instead of null.
        /// </summary>
        public string GetDoctorUid(string year, string visitNumber, string patientNumber)
        {
            if (string.IsNullOrEmpty(year) || !year.All(c => c >= '0' && c <= '9'))
            {
                throw new ArgumentException("Invalid Parameter year : " + year);
            }

            return QueryFactory.Get<string>(
                $@"
SELECT DOCTORUID 
  FROM JSO{year}
 WHERE WNO = {QuotedString(visitNumber)}
   AND CNO = {QuotedString(patientNumber)}
 ORDER BY JSDATE DESC"
            )
            .FirstOrDefault() ?? "";
        }

        /// <summary>
        /// Runs one query per distinct Year among the encounters. Each query lists that year's Wno
        /// values, unquoted, in an IN clause and selects the year as a constant column so each
        /// returned row carries it. For example, encounters from 2020 (wno 5, 7) and 2021 (wno 9)
        /// produce two queries. The results are new objects built from the database, not the
        /// inputs, and empty input gives an empty list.
        /// </summary>
        public IEnumerable<Encounter> GetDoctorUid(IEnumerable<Encounter> encounters)
        {
            IEnumerable<IGrouping<int, Encounter>> groupedEncounter = encounters
                .GroupBy(x => x.Year);

            List<Encounter> res = new List<Encounter>();

            foreach (var encounterGroup in groupedEncounter)
            {
                string query = $@"
SELECT {encounterGroup.Key} AS year, wno, doctorUid
FROM JSO{encounterGroup.Key}
WHERE WNO IN({string.Join(",", encounterGroup.Select(x=> x.Wno))})
";

                res.AddRange(QueryFactory.Get<Encounter>(query));
            }

            return res;
        }

        /// <summary>
        /// Only 증상, 병명 and 처방 get a column list. Every other group returns an empty string, which
        /// makes GetRecordingHistory skip it.
        /// </summary>
        private static string GetSelectQueryByGroup(과거기록구분 group, 환자구분 patientClass, int year)
        {
            switch (group)
            {
                case 과거기록구분.증상:  
                    return GetPhenomSelectQuery(group, patientClass, year);
                case 과거기록구분.병명:
                    return GetDiseaseSelectQuery(group, patientClass, year);
                case 과거기록구분.처방:
                    return GetTreatmentSelectQuery(group, patientClass, year);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Produces the leading columns shared by every group SELECT and ends with a trailing comma
        /// that the group-specific columns continue. For 처방, the group number is worked out per
        /// row: ITEM from '0901' to '1103' (compared as strings) gives 검사, CDGUBUN 9 gives 시술, and
        /// anything else gives 처방. Other groups use their own enum value as a constant. Any class
        /// other than 외래 is reported as 입원 with ADMNO 0. DOCTORUID becomes the name followed by the
        /// id, so UNAME 'A' and id 'D01' give 'A(D01)'.
        /// </summary>
        private static string GetCommonSelectQuery(과거기록구분 group, 환자구분 patientClass, int year)
        {
            string historyGroup = group != 과거기록구분.처방 
                ? $@"{(int)group} AS RecordingHistoryGroup" 
                : $@"CASE WHEN ((TR.ITEM >= '0901') AND (TR.ITEM <= '1103')) THEN {(int)과거기록구분.검사} 
                          WHEN (TR.CDGUBUN = 9) THEN {(int)과거기록구분.시술} ELSE {(int)과거기록구분.처방} END AS RecordingHistoryGroup";

            string selectQuery = $@"	
    JS.CNO,
	{year} AS Year,
	{((patientClass == 환자구분.외래) ? (int)환자구분.외래 : (int)환자구분.입원)} AS PatientClass,
    JS.WNO,
    {((patientClass == 환자구분.외래) ? "JS.ADMNO" : "0")} AS ADMNO,
	JS.JSDATE,
    JS.JINTIME,
	UI.UNAME||'('||JS.DOCTORUID||')' AS DOCTORUID,
	{ historyGroup },
";
            return selectQuery;
        }

        /// <summary>
        /// Every group SELECT lists the same columns in the same order, with '' or 0 filling the
        /// columns a group lacks, because UNION needs matching columns.
        /// </summary>
        private static string GetPhenomSelectQuery(과거기록구분 group, 환자구분 patientClass, int year)
        {
            return $@"
SELECT 
    {GetCommonSelectQuery(group, patientClass, year)}
    JS.PHENOM AS CODE,
    JS.PHENOMRTF AS KEYCODE,
	'' AS NAME,
	'' AS TRDOSE,
	'' AS TRDAY,
	'' AS TRCNT,
    0 AS ONO
";
        }

        private static string GetDiseaseSelectQuery(과거기록구분 group, 환자구분 patientClass, int year)
        {
            string query = $@"
SELECT 
    {GetCommonSelectQuery(group, patientClass, year)}
    DIS.DISCODE AS CODE,
    DIS.SCODE AS KEYCODE,
	DIS.KNAME AS NAME,	
    '' AS TRDOSE,
	'' AS TRDAY,
	'' AS TRCNT,
    DIS.ONO AS ONO
";
            return query;
        }

        /// <summary>
        /// From 2016 onward, CODE comes from TR.FACECODE; earlier years use TR.TRCODE, the same
        /// value as KEYCODE. Dose, day and count are cast to VARCHAR(5) to line up with the ''
        /// placeholders in the other groups. ONO takes the TRVIEWIDX order and falls back to TR.ONO
        /// when the outer join finds no row.
        /// </summary>
        private static string GetTreatmentSelectQuery(과거기록구분 group, 환자구분 patientClass, int year)
        {
            return $@"
SELECT 
    {GetCommonSelectQuery(group, patientClass, year)}
    {((year >= 2016) ? "TR.FACECODE" : "TR.TRCODE")} AS CODE,
    TR.TRCODE AS KEYCODE,
	TR.KNAME AS NAME,
    CAST(TR.TRDOSE AS VARCHAR(5)) AS TRDOSE,
    CAST(TR.TRDAY AS VARCHAR(5)) AS TRDAY,
    CAST(ST.TRCNT AS VARCHAR(5)) AS TRCNT,
    CASE WHEN TV.VIEWIDX IS NULL THEN TR.ONO 
         ELSE TV.VIEWIDX END AS ONO
";
        }

        /// <summary>
        /// 증상 rows need only the JS table, limited to a non-empty PHENOM. 병명 and 처방 add inner
        /// joins, so a visit without diagnosis or treatment rows adds nothing to those groups. The
        /// 병명 join key depends on the class: 외래 links JS.ADMNO to DIS.WNO, and any other class
        /// links JS.WNO.
        /// </summary>
        private static string GetFromQueryByGroup(과거기록구분 group, 환자구분 patientClass, int year)
        {
            switch (group)
            {
                case 과거기록구분.증상: 
                    return $@"
{GetCommonFromQuery(patientClass, year)} 
WHERE JS.PHENOM <> ''
";
                case 과거기록구분.병명:                    
                    return $@"
{GetCommonFromQuery(patientClass, year)} 
INNER JOIN DIS{GetAlromexPatientClassString(patientClass)}{year} DIS
    ON {((patientClass == 환자구분.외래) ? "JS.ADMNO = DIS.WNO" : "JS.WNO = DIS.WNO" )}    
";
                case 과거기록구분.처방:                    
                    return $@"
{GetCommonFromQuery(patientClass, year)}
INNER JOIN TR{GetAlromexPatientClassString(patientClass)}{year} TR
	ON JS.WNO = TR.WNO
INNER JOIN TRETC{GetAlromexPatientClassString(patientClass)}{year} ETC
	ON TR.WNO = ETC.WNO AND TR.ONO = ETC.ONO
INNER JOIN SUTAKCODE{GetAlromexPatientClassString(patientClass)}{year} ST
	ON TR.WNO = ST.WNO AND TR.ONO = ST.ONO
LEFT OUTER JOIN TRVIEWIDX{GetAlromexPatientClassString(patientClass)}{year} TV
    ON TR.WNO = TV.WNO AND TR.ONO = TV.ONO
";
                case 과거기록구분.검사:
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// USERINFO is inner joined, so a JS row whose DOCTORUID matches no user is dropped from
        /// every group.
        /// </summary>
        private static string GetCommonFromQuery(환자구분 patientClass, int year)
        {
            string query = $@"	
FROM JS{GetAlromexPatientClassString(patientClass)}{year} JS 
INNER JOIN USERINFO UI
    ON JS.DOCTORUID = UI.USERID
LEFT OUTER JOIN TSUNAB{GetAlromexPatientClassString(patientClass)}{year} TSN
    ON {((patientClass == 환자구분.외래) ? "JS.ADMNO = TSN.ADMNO" : "JS.WNO = TSN.WNO")}    
";

            return query;
        }
    }
}
