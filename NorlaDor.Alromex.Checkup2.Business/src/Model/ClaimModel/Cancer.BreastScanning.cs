using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// 간암 검진일자
        /// </summary>
        [Edi("20200101", 8, 396, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 8, 396, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 8, 396, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 8, 396, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 8, 396, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 8, 396, ClaimFormatTypes.AN, false)]
        public string LiverCancerCheckupDateSecondHalf { get; set; }

        /// <summary>
        /// 간암 종합소견
        /// </summary>
        [Edi("20200101", 1, 397, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 397, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 397, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 397, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 397, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 397, ClaimFormatTypes.AN, false)]
        public string LiverCancerEntireResultSecondHalf { get; set; }

        /// <summary>
        /// 간암상병자여부
        /// </summary>
        [Edi("20200101", 1, 398, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 398, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 398, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 398, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 398, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 398, ClaimFormatTypes.AN, false)]
        public string AlreadyLiverCancerPatientSecondHalf { get; set; }

        /// <summary>
        /// 간암소견기타
        /// </summary>
        [Edi("20200101", 20, 399, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 20, 399, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 20, 399, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 20, 399, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 20, 399, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 20, 399, ClaimFormatTypes.AN, false)]
        public string LiverCancerEntireResultEtcSecondHalf { get; set; }

        /// <summary>
        /// 간암소견
        /// </summary>
        [Edi("20200101", 600, 400, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 600, 400, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 600, 400, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 600, 400, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 600, 400, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 600, 400, ClaimFormatTypes.AN, false)]
        public string LiverCancerAdviceSecondHalf { get; set; }

        /// <summary>
        /// 간암판독일자
        /// </summary>
        [Edi("20200101", 8, 401, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 8, 401, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 8, 401, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 8, 401, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 8, 401, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 8, 401, ClaimFormatTypes.AN, false)]
        public string LiverCancerJudgmentDateSecondHalf { get; set; }

        /// <summary>
        /// 간암판독의사면허번호
        /// </summary>
        [Edi("20200101", 10, 402, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 10, 402, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 10, 402, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 10, 402, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 10, 402, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 10, 402, ClaimFormatTypes.AN, false)]
        public string LiverCancerLicenseNumberSecondHalf { get; set; }

        /// <summary>
        /// 간암판독의사성명
        /// </summary>
        [Edi("20200101", 12, 403, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 12, 403, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 12, 403, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 12, 403, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 12, 403, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 12, 403, ClaimFormatTypes.AN, false)]
        public string LiverCancerDoctorNameSecondHalf { get; set; }

        /// <summary>
        /// 간암판독의주민등록번호
        /// </summary>
        [Edi("20200101", 13, 404, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 13, 404, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 13, 404, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 13, 404, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 13, 404, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 13, 404, ClaimFormatTypes.AN, false)]
        public string LiverCancerDoctorRRNSecondHalf { get; set; }

        /// <summary>
        /// 간암판독료포함여부
        /// </summary>
        [Edi("20200101", 1, 405, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 405, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 405, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 405, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 405, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 405, ClaimFormatTypes.AN, false)]
        public string LiverCancerFeeIncludedSecondHalf { get; set; }

        /// <summary>
        /// 간암검사의사자격번호
        /// </summary>
        [Edi("20200101", 10, 406, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 10, 406, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 10, 406, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 10, 406, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 10, 406, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 10, 406, ClaimFormatTypes.AN, false)]
        public string LiverCancerExamDoctorLicenseNumberSecondHalf { get; set; }

        /// <summary>
        /// 간암검사의사성명
        /// </summary>
        [Edi("20200101", 12, 407, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 12, 407, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 12, 407, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 12, 407, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 12, 407, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 12, 407, ClaimFormatTypes.AN, false)]
        public string LiverCancerExamDoctorNameSecondHalf { get; set; }

        /// <summary>
        /// 간암장애인수검여부
        /// </summary>
        [Edi("20200101", 1, 408, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 408, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 408, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 408, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 408, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 408, ClaimFormatTypes.AN, false)]
        public string LiverCancerDisabledPersonFeeSecondHalf { get; set; }

        /// <summary>
        /// 유방암주사위치분포실질
        /// </summary>
        [Edi("20200101", 1, 409, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 409, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 409, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 409, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 409, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 409, ClaimFormatTypes.AN, false)]
        public string ParenchymaDistribution { get; set; }

        /// <summary>
        /// 유방암스캔위치형태
        /// </summary>
        [Edi("20200101", 1, 410, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 410, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 410, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 410, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 410, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 410, ClaimFormatTypes.AN, false)]
        public string BreastCancerScanningSiteType { get; set; }

        /// <summary>
        /// 유방암스캔방법
        /// </summary>
        [Edi("20200101", 1, 411, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 411, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 411, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 411, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 411, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 411, ClaimFormatTypes.AN, false)]
        public string BreastScanningMethod { get; set; }

        /// <summary>
        /// 유방암스캔소견1
        /// </summary>
        [Edi("20200101", 2, 412, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 2, 412, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 2, 412, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 2, 412, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 2, 412, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 2, 412, ClaimFormatTypes.AN, false)]
        public string ScanningOpinion1 { get; set; }

        /// <summary>
        /// 유방암우상분획병소1
        /// </summary>
        [Edi("20200101", 1, 413, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 413, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 413, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 413, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 413, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 413, ClaimFormatTypes.AN, false)]
        public string RightSuperolateralLesion1 { get; set; }

        /// <summary>
        /// 유방암우내상분획병소1
        /// </summary>
        [Edi("20200101", 1, 414, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 414, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 414, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 414, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 414, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 414, ClaimFormatTypes.AN, false)]
        public string RightSuperomedialLesion1 { get; set; }

        /// <summary>
        /// 유방암우외하분획병소1
        /// </summary>
        [Edi("20200101", 1, 415, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 415, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 415, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 415, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 415, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 415, ClaimFormatTypes.AN, false)]
        public string RightInferolateralLesion1 { get; set; }

        /// <summary>
        /// 유방암우내하분획병소1
        /// </summary>
        [Edi("20200101", 1, 416, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 416, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 416, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 416, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 416, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 416, ClaimFormatTypes.AN, false)]
        public string RightInferomedialLesion1 { get; set; }

        /// <summary>
        /// 유방암우유두아래병소1
        /// </summary>
        [Edi("20200101", 1, 417, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 417, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 417, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 417, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 417, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 417, ClaimFormatTypes.AN, false)]
        public string RightUnderMammillaLesion1 { get; set; }

        /// <summary>
        /// 유방암우액와병소1
        /// </summary>
        [Edi("20200101", 1, 418, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 418, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 418, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 418, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 418, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 418, ClaimFormatTypes.AN, false)]
        public string RightAxillaLesion1 { get; set; }

        /// <summary>
        /// 유방암우기타병소1
        /// </summary>
        [Edi("20200101", 1, 419, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 419, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 419, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 419, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 419, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 419, ClaimFormatTypes.AN, false)]
        public string RightEtcLesion1 { get; set; }

        /// <summary>
        /// 유방암우기타병소기재1
        /// </summary>
        [Edi("20200101", 20, 420, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 20, 420, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 20, 420, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 20, 420, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 20, 420, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 20, 420, ClaimFormatTypes.AN, false)]
        public string RightEtcLesionWrite1 { get; set; }

        /// <summary>
        /// 유방암좌상외분획병소1
        /// </summary>
        [Edi("20200101", 1, 421, ClaimFormatTypes.AN, false)]
        [Edi("20210101", 1, 421, ClaimFormatTypes.AN, false)]
        [Edi("20220101", 1, 421, ClaimFormatTypes.AN, false)]
        [Edi("20230101", 1, 421, ClaimFormatTypes.AN, false)]
        [Edi("20240101", 1, 421, ClaimFormatTypes.AN, false)]
        [Edi("20250101", 1, 421, ClaimFormatTypes.AN, false)]
        public string LeftSuperolateralLesion1 { get; set; }
    }
}
