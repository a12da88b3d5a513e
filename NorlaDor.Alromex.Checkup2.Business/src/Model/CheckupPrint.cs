namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// Print and list row. Every value is already a string formatted for display, so no further
    /// date or number formatting is applied here.
    /// </summary>
    public class CheckupPrint
    {
        /// <summary>
        /// 검사ID
        /// </summary>
        public int CheckupId { get; set; }

        /// <summary>
        /// 접수번호
        /// </summary>
        public int VisitNumber { get; set; }

        /// <summary>
        /// 수진번호
        /// </summary>
        public string PatientNumber { get; set; }

        /// <summary>
        /// 검진일자
        /// </summary>
        public string CheckupDate { get; set; }

        /// <summary>
        /// 수진자명
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 주민번호
        /// </summary>
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// 일반검진 1차 판정
        /// </summary>
        public string GeneralFirst { get; set; }

        /// <summary>
        /// 일반검진 2차 판정
        /// </summary>
        public string GeneralSecond { get; set; }

        /// <summary>
        /// 위암검진
        /// </summary>
        public string StomachCancer { get; set; }

        /// <summary>
        /// 분변잠혈검사
        /// </summary>
        public string OccultBlood { get; set; }

        /// <summary>
        /// 대장내시경
        /// </summary>
        public string Colonoscopy { get; set; }

        /// <summary>
        /// 간암검진 1차 판정
        /// </summary>
        public string LiverCancerFirst { get; set; }

        /// <summary>
        /// 간암검진 2차 판정
        /// </summary>
        public string LiverCancerSecond { get; set; }

        /// <summary>
        /// 유방암검진
        /// </summary>
        public string BreastCancer { get; set; }

        /// <summary>
        /// 자궁경부암검진
        /// </summary>
        public string CervicalCancer { get; set; }

        /// <summary>
        /// 통보일시
        /// </summary>
        public string NotificationDate { get; set; }

        /// <summary>
        /// 상태
        /// </summary>
        public string StatusType { get; set; }

        /// <summary>
        /// 공개 구분
        /// </summary>
        public string ReceptionType { get; set; }

        /// <summary>
        /// Empty or null when the result was not sent by email.
        /// </summary>
        public string EmailAddress { get; set; }
        public string SentEmailAt { get; set; }
        public string PrintedAt { get; set; }
        public string AvocadoPrintedAt { get; set; }

        /// <summary>
        /// 접수상태
        /// </summary>
        public string InspectionStatus { get; set; }

        /// <summary>
        /// 검진처리일시
        /// </summary>
        public string InspectionAt { get; set; }
    }
}
