/*
 * Maps notification report records between the database entity and the CheckupReport model in both
 * directions. The entity's short column names map to descriptive ones: Cno to PatientNumber, Year
 * to EncounterYear and Wno to VisitNumber. ReportType is an int in the entity and a
 * CheckupReportType enum in the model.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 건강검진결과통보서 Factory
    /// </summary>
    public static class CheckupReportFactory
    {
        /// <summary>
        /// Data Entity로 Biz Model 생성
        /// [Data Entity] - [Biz Model]
        /// </summary>
        /// <param name="checkupReport">건강검진결과통보서 data entity</param>
        /// <returns>건강검진결과통보서 biz model</returns>
        public static CheckupReport GetBizModel(Database.Model.CheckupReport checkupReport)
        {
            if (checkupReport == null)
            {
                return null;
            }

            // The enum cast does not check the range, so an unknown stored ReportType is kept as
            // an undefined enum value.
            return new CheckupReport
            {
                ID = checkupReport.ID,
                CheckupID = checkupReport.CheckupID,
                PatientNumber = checkupReport.Cno,
                EncounterYear = checkupReport.Year,
                VisitNumber = checkupReport.Wno,
                CheckupDate = checkupReport.CheckupDate,
                CreateDate = checkupReport.CreateDate,
                UpdateDate = checkupReport.UpdateDate,
                ReportType = (CheckupReportType)checkupReport.ReportType,
                HtmlData = checkupReport.HtmlData
            };
        }

        /// <summary>
        /// Biz Entity로 Data Model 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupReport">건강검진결과통보서 biz model</param>
        /// <returns>건강검진결과통보서 data entity</returns>
        public static Database.Model.CheckupReport GetDataModel(CheckupReport checkupReport)
        {
            if (checkupReport == null)
            {
                return null;
            }

            // All ten fields, including CreateDate, UpdateDate and HtmlData, come from the model
            // unchanged. Nothing is stamped here, so the caller must set the dates.
            return new Database.Model.CheckupReport
            {
                ID = checkupReport.ID,
                CheckupID = checkupReport.CheckupID,
                Cno = checkupReport.PatientNumber,
                Year = checkupReport.EncounterYear,
                Wno = checkupReport.VisitNumber,
                CheckupDate = checkupReport.CheckupDate,
                CreateDate = checkupReport.CreateDate,
                UpdateDate = checkupReport.UpdateDate,
                ReportType = (int)checkupReport.ReportType,
                HtmlData = checkupReport.HtmlData
            };
        }
    }
}
