/*
 * Data holders for checkup dates, doctors, questionnaires and reports. CheckupDoctorInfo lays out
 * per-category checkup and judgement dates with doctor user IDs as flat fields. CheckupNoticeDate
 * holds a list of DateCheck entries, each keyed by a CheckupResultCategoryDetailTypes value.
 * CheckupQuestionnaire and CheckupReport keep their content as single strings.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// Dates here are strings and doctors are user ID strings; the four bools are false unless set.
    /// </summary>
    public class CheckupDoctorInfo
    {
        public int CheckupId { get; set; }
        public string NoticeDate { get; set; }
        /// <summary>
        /// This is a list of plain strings, not the CheckupResultCategoryDetailTypes values that
        /// DateCheck uses, and it is null until assigned.
        /// </summary>
        public List<string> CategoryDetailTypes { get; set; }
        public string GeneralFirstCheckupDate { get; set; }
        public string GeneralFirstJudgementDate { get; set; }
        public string QuestionnaireDoctorUserID { get; set; }
        public string DoctorUserID { get; set; }
        public string GeneralSecondCheckupDate { get; set; }
        public string GeneralSecondJudgementDate { get; set; }
        public string LifeStyleDoctorUserID { get; set; }
        public string LifeStyleMainDoctorUserID { get; set; }
        public bool IsStomachBiospyNeed { get; set; }
        public string StomachCancerCheckupDate { get; set; }
        public string StomachCancerJudgementDate { get; set; }
        public string StomachCancerExamDoctorUserID { get; set; }
        public string StomachCancerPathologyDoctorUserID { get; set; }
        public string StomachCancerGsDoctorUserID { get; set; }
        public bool IsOccultBloodExam { get; set; }
        /// <summary>
        /// Colorectal has two date pairs, the BloodExam pair and the plain pair, whereas DateCheck
        /// has a single pair plus a ColorectalType field.
        /// </summary>
        public string ColorectalCancerBloodExamCheckupDate { get; set; }
        public string ColorectalCancerBloodExamJudgementDate { get; set; }
        public string ColorectalCancerObDoctorUserID { get; set; }
        public bool IsColonoscopy { get; set; }
        public bool IsColonBiospyNeed { get; set; }
        public string ColorectalCancerCheckupDate { get; set; }
        public string ColorectalCancerJudgementDate { get; set; }
        public string ColorectalCancerExamDoctorUserID { get; set; }
        public string ColorectalCancerPathologyDoctorUserID { get; set; }
        public string ColorectalCancerCsDoctorUserID { get; set; }
        /// <summary>
        /// Liver has separate First and Second sets of dates and doctor IDs.
        /// </summary>
        public string LiverCancerFirstCheckupDate { get; set; }
        public string LiverCancerFirstJudgementDate { get; set; }
        public string LiverCancerFirstExamDoctorUserID { get; set; }
        public string LiverCancerFirstCheckupDoctorUserID { get; set; }
        public string LiverCancerSecondCheckupDate { get; set; }
        public string LiverCancerSecondJudgementDate { get; set; }
        public string LiverCancerSecondExamDoctorUserID { get; set; }
        public string LiverCancerSecondCheckupDoctorUserID { get; set; }
        public string BreastCancerCheckupDate { get; set; }
        public string BreastCancerJudgementDate { get; set; }
        public string BreastCancerReadingDoctorUserID { get; set; }
        public string BreastCancerCheckupDoctorUserID { get; set; }
        public string CervicalCancerCheckupDate { get; set; }
        public string CervicalCancerJudgementDate { get; set; }
        public string CervicalCancerExamDoctorUserID { get; set; }
        public string CervicalCancerPathologyDoctorUserID { get; set; }
        public string CervicalCancerCheckupDoctorUserID { get; set; }
    }

    public class CheckupNoticeDate
    {
        public int CheckupId { get; set; }
        public string NoticeDate { get; set; }
        public List<DateCheck> DateChecks { get; set; }
    }

    /// <summary>
    /// Holds one date pair for one category; both dates are strings, and IsEdited is false unless
    /// set.
    /// </summary>
    public class DateCheck
    {

        public CheckupResultCategoryDetailTypes CategoryDetailType { get; set; }

        public string JudgementDate { get; set; }

        public string CheckupDate { get; set; }

        /// <summary>
        /// Every entry carries this enum, so entries for non-colorectal categories still hold its
        /// default value.
        /// </summary>
        public ColorectalTypes ColorectalType { get; set; }

        public bool IsEdited { get; set; }

    }

    public class CheckupQuestionnaire
    {

        public int ID { get; set; }
        public string PatientNumber { get; set; }
        public int CheckupID { get; set; }
        /// <summary>
        /// CheckupYear is stored alongside CheckupDate rather than derived from it, so the two can
        /// disagree if set separately.
        /// </summary>
        public int CheckupYear { get; set; }
        public DateTime CheckupDate { get; set; }
        public bool IsCompleted { get; set; }
        public QuestionnaireType QuestionnaireType { get; set; }
        /// <summary>
        /// The whole questionnaire is one string, so this class does not describe the structure of
        /// its answers.
        /// </summary>
        public string Questionnaire { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }


    }

    /// <summary>
    /// A list row: identifiers, the checkup date as a string, name and registration number.
    /// </summary>
    public class CheckupNoticeDateList
    {
        public int CheckupId { get; set; }
        public string PatientNumber { get; set; }
        public string CheckupDate { get; set; }
        public string Name { get; set; }
        public string RegistrationNumber { get; set; }
    }

    public class CheckupReport
    {
        public int ID { get; set; }
        public int CheckupID { get; set; }
        public string PatientNumber { get; set; }
        public int EncounterYear { get; set; }
        public int VisitNumber { get; set; }
        /// <summary>
        /// CheckupDate, CreateDate and UpdateDate are non-nullable and default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CheckupDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public CheckupReportType ReportType { get; set; }
        /// <summary>
        /// Holds the whole report markup as one string for the given ReportType.
        /// </summary>
        public string HtmlData { get; set; }
    }
}
