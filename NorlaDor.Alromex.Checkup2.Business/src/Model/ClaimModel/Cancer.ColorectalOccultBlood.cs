using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// 위암_병리판독의 면허번호
        /// </summary>  
        [Edi("20200101", 10, 136)]
        [Edi("20210101", 10, 136)]
        [Edi("20220101", 10, 136)]
        [Edi("20230101", 10, 136)]
        [Edi("20240101", 10, 136)]
        [Edi("20250101", 10, 136)]
        public string StomachCancerPathologyDoctorLicenseNumber { get; set; }
        /// <summary>
        /// 위암_병리판독의 성명
        /// </summary>  
        [Edi("20200101", 12, 137)]
        [Edi("20210101", 12, 137)]
        [Edi("20220101", 12, 137)]
        [Edi("20230101", 12, 137)]
        [Edi("20240101", 12, 137)]
        [Edi("20250101", 12, 137)]
        public string StomachCancerPathologyDoctorName { get; set; }

        // 위암 상복부 초음파
        [Edi("20200101", 1, 138)]
        [Edi("20210101", 1, 138)]
        [Edi("20220101", 1, 138)]
        [Edi("20230101", 1, 138)]
        [Edi("20240101", 1, 138)]
        [Edi("20250101", 1, 138)]
        public string StomachCancerUgDisabledPersonFee { get; set; }

        // 위암 위내시경
        [Edi("20200101", 1, 139)]
        [Edi("20210101", 1, 139)]
        [Edi("20220101", 1, 139)]
        [Edi("20230101", 1, 139)]
        [Edi("20240101", 1, 139)]
        [Edi("20250101", 1, 139)]
        public string StomachCancerGsDisabledPersonFee { get; set; }

        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 검사방법
        /// </summary>
        [Edi("20200101", 1, 140)]
        [Edi("20210101", 1, 140)]
        [Edi("20220101", 1, 140)]
        [Edi("20230101", 1, 140)]
        [Edi("20240101", 1, 140)]
        [Edi("20250101", 1, 140)]
        public string OccultBloodExamMethod { get; set; }

        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 결과판정
        /// </summary>
        [Edi("20200101", 1, 141)]
        [Edi("20210101", 1, 141)]
        [Edi("20220101", 1, 141)]
        [Edi("20230101", 1, 141)]
        [Edi("20240101", 1, 141)]
        [Edi("20250101", 1, 141)]
        public string OccultBloodExamResult { get; set; }
        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 기준치
        /// </summary>
        [Edi("20200101", 6, 142)]
        [Edi("20210101", 6, 142)]
        [Edi("20220101", 6, 142)]
        [Edi("20230101", 6, 142)]
        [Edi("20240101", 6, 142)]
        [Edi("20250101", 6, 142)]
        public string OccultBloodStandard { get; set; }
        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 검사결과
        /// </summary>
        [Edi("20200101", 6, 143)]
        [Edi("20210101", 6, 143)]
        [Edi("20220101", 6, 143)]
        [Edi("20230101", 6, 143)]
        [Edi("20240101", 6, 143)]
        [Edi("20250101", 6, 143)]
        public string OccultBloodValue { get; set; }

        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 검사장소
        /// </summary>
        [Edi("20200101", 1, 144)]
        [Edi("20210101", 1, 144)]
        [Edi("20220101", 1, 144)]
        [Edi("20230101", 1, 144)]
        [Edi("20240101", 1, 144)]
        [Edi("20250101", 1, 144)]
        public string OccultBloodExamPlace { get; set; }
        /// <summary>
        /// 대장암_분변잠혈검사(면역학적) 검사일자
        /// </summary>
        [Edi("20200101", 8, 145)]
        [Edi("20210101", 8, 145)]
        [Edi("20220101", 8, 145)]
        [Edi("20230101", 8, 145)]
        [Edi("20240101", 8, 145)]
        [Edi("20250101", 8, 145)]
        public string OccultBloodExamDate { get; set; }


        // 대장암 대장내시경 이중조영 검사방법
        [Edi("20200101", 1, 146)]
        [Edi("20210101", 1, 146)]
        [Edi("20220101", 1, 146)]
        [Edi("20230101", 1, 146)]
        [Edi("20240101", 1, 146)]
        [Edi("20250101", 1, 146)]
        public string DoubleContrastExamMethod { get; set; }
        // 대장암 대장내시경 이중조영 소견1
        [Edi("20200101", 1, 147)]
        [Edi("20210101", 1, 147)]
        [Edi("20220101", 1, 147)]
        [Edi("20230101", 1, 147)]
        [Edi("20240101", 1, 147)]
        [Edi("20250101", 1, 147)]
        public string DoubleContrastOpinion1 { get; set; }
        // 대장암 대장내시경 이중조영 회맹부
        [Edi("20200101", 1, 148)]
        [Edi("20210101", 1, 148)]
        [Edi("20220101", 1, 148)]
        [Edi("20230101", 1, 148)]
        [Edi("20240101", 1, 148)]
        [Edi("20250101", 1, 148)]
        public string DcTerminalIleal1 { get; set; }
        // 대장암 대장내시경 이중조영 맹장
        [Edi("20200101", 1, 149)]
        [Edi("20210101", 1, 149)]
        [Edi("20220101", 1, 149)]
        [Edi("20230101", 1, 149)]
        [Edi("20240101", 1, 149)]
        [Edi("20250101", 1, 149)]
        public string DcAppendix1 { get; set; }
        // 대장암 대장내시경 이중조영 상행결장
        [Edi("20200101", 1, 150)]
        [Edi("20210101", 1, 150)]
        [Edi("20220101", 1, 150)]
        [Edi("20230101", 1, 150)]
        [Edi("20240101", 1, 150)]
        [Edi("20250101", 1, 150)]
        public string DcColonAscendens1 { get; set; }
        // 대장암 대장내시경 이중조영 간만곡부
        [Edi("20200101", 1, 151)]
        [Edi("20210101", 1, 151)]
        [Edi("20220101", 1, 151)]
        [Edi("20230101", 1, 151)]
        [Edi("20240101", 1, 151)]
        [Edi("20250101", 1, 151)]
        public string DcHepaticFlexure1 { get; set; }
        // 대장암 대장내시경 이중조영 횡행결장
        [Edi("20200101", 1, 152)]
        [Edi("20210101", 1, 152)]
        [Edi("20220101", 1, 152)]
        [Edi("20230101", 1, 152)]
        [Edi("20240101", 1, 152)]
        [Edi("20250101", 1, 152)]
        public string DcTransverseColon1 { get; set; }
        // 대장암 대장내시경 이중조영 비장만곡부
        [Edi("20200101", 1, 153)]
        [Edi("20210101", 1, 153)]
        [Edi("20220101", 1, 153)]
        [Edi("20230101", 1, 153)]
        [Edi("20240101", 1, 153)]
        [Edi("20250101", 1, 153)]
        public string DcSplenicFlexure1 { get; set; }
        // 대장암 대장내시경 이중조영 하행결장
        [Edi("20200101", 1, 154)]
        [Edi("20210101", 1, 154)]
        [Edi("20220101", 1, 154)]
        [Edi("20230101", 1, 154)]
        [Edi("20240101", 1, 154)]
        [Edi("20250101", 1, 154)]
        public string DcColonDescendens1 { get; set; }
        // 대장암 대장내시경 이중조영 에스결장
        [Edi("20200101", 1, 155)]
        [Edi("20210101", 1, 155)]
        [Edi("20220101", 1, 155)]
        [Edi("20230101", 1, 155)]
        [Edi("20240101", 1, 155)]
        [Edi("20250101", 1, 155)]
        public string DcSigmoidColon1 { get; set; }
        // 대장암 대장내시경 이중조영 직장
        [Edi("20200101", 1, 156)]
        [Edi("20210101", 1, 156)]
        [Edi("20220101", 1, 156)]
        [Edi("20230101", 1, 156)]
        [Edi("20240101", 1, 156)]
        [Edi("20250101", 1, 156)]
        public string DcRectum1 { get; set; }
        // 대장암 대장내시경 이중조영 항문
        [Edi("20200101", 1, 157)]
        [Edi("20210101", 1, 157)]
        [Edi("20220101", 1, 157)]
        [Edi("20230101", 1, 157)]
        [Edi("20240101", 1, 157)]
        [Edi("20250101", 1, 157)]
        public string DcAnus1 { get; set; }

        // 대장암 대장내시경 이중조영 소견2
        [Edi("20200101", 1, 158)]
        [Edi("20210101", 1, 158)]
        [Edi("20220101", 1, 158)]
        [Edi("20230101", 1, 158)]
        [Edi("20240101", 1, 158)]
        [Edi("20250101", 1, 158)]
        public string DoubleContrastOpinion2 { get; set; }
        // 대장암 대장내시경 이중조영 회맹부
        [Edi("20200101", 1, 159)]
        [Edi("20210101", 1, 159)]
        [Edi("20220101", 1, 159)]
        [Edi("20230101", 1, 159)]
        [Edi("20240101", 1, 159)]
        [Edi("20250101", 1, 159)]
        public string DcTerminalIleal2 { get; set; }
        // 대장암 대장내시경 이중조영 맹장
        [Edi("20200101", 1, 160)]
        [Edi("20210101", 1, 160)]
        [Edi("20220101", 1, 160)]
        [Edi("20230101", 1, 160)]
        [Edi("20240101", 1, 160)]
        [Edi("20250101", 1, 160)]
        public string DcAppendix2 { get; set; }
        // 대장암 대장내시경 이중조영 상행결장
        [Edi("20200101", 1, 161)]
        [Edi("20210101", 1, 161)]
        [Edi("20220101", 1, 161)]
        [Edi("20230101", 1, 161)]
        [Edi("20240101", 1, 161)]
        [Edi("20250101", 1, 161)]
        public string DcColonAscendens2 { get; set; }
    }
}
