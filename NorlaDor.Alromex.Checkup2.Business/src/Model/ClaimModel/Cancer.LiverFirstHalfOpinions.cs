using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        // 대장암 판독의 면허번호
        [Edi("20200101", 10, 292, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 10, 292, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 10, 292, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 10, 292, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 10, 292, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 10, 292, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerReadingDoctorLicenseNumber { get; set; }

        // 대장암 판독의 성명
        [Edi("20200101", 12, 293, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 12, 293, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 12, 293, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 12, 293, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 12, 293, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 12, 293, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerReadingDoctorName { get; set; }

        // 대장암 검사의사 식별번호
        [Edi("20200101", 10, 294, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 10, 294, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 10, 294, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 10, 294, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 10, 294, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 10, 294, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerExamDoctorLicenseNumber { get; set; }

        // 대장암 검사 의사 성명
        [Edi("20200101", 12, 295, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 12, 295, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 12, 295, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 12, 295, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 12, 295, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 12, 295, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerExamDoctorName { get; set; }

        // 대장암 조직검사판독의사 식별번호
        [Edi("20200101", 10, 296, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 10, 296, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 10, 296, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 10, 296, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 10, 296, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 10, 296, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerPathologyDoctorLicenseNumber { get; set; }

        // 대장암 조직검사 판독 의사 성명
        [Edi("20200101", 12, 297, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 12, 297, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 12, 297, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 12, 297, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 12, 297, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 12, 297, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerPathologyDoctorName { get; set; }

        // 대장암 OB 정신지체자 진찰료
        [Edi("20200101", 1, 298, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 298, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 298, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 298, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 298, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 298, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerObDisabledPersonFee { get; set; }

        // 대장암 DC 정신지체자 진찰료
        [Edi("20200101", 1, 299, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 299, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 299, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 299, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 299, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 299, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerDcDisabledPersonFee { get; set; }

        // 대장암 CS 정신지체자 진찰료
        [Edi("20200101", 1, 300, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 300, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 300, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 300, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 300, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 300, ClaimFormatTypes.IssueSign)]
        public string ColorectalCancerCsDisabledPersonFee { get; set; }


        // 간암 소견 할수 1020
        [Edi("20200101", 1, 301, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 301, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 301, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 301, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 301, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 301, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion1FirstHalf { get; set; }
        // 간암 소견 할수 1021
        [Edi("20200101", 1, 302, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 302, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 302, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 302, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 302, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 302, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion2FirstHalf { get; set; }
        // 간암 소견 할수 1022
        [Edi("20200101", 1, 303, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 303, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 303, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 303, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 303, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 303, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion3FirstHalf { get; set; }
        // 간암 소견 할수 1023
        [Edi("20200101", 1, 304, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 304, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 304, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 304, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 304, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 304, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion4FirstHalf { get; set; }
        // 간암 소견 할수 1024
        [Edi("20200101", 1, 305, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 305, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 305, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 305, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 305, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 305, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion5FirstHalf { get; set; }

        // 간암 소견 할수 1025
        [Edi("20200101", 1, 306, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 306, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 306, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 306, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 306, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 306, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion6FirstHalf { get; set; }

        // 간암 소견 할수 1026
        [Edi("20200101", 1, 307, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 307, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 307, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 307, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 307, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 307, ClaimFormatTypes.IssueSign)]
        public string LiverCancerOpinion7FirstHalf { get; set; }

        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 308, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 308, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 308, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 308, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 308, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 308, ClaimFormatTypes.IssueSign)]
        public string LesionLocation1FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 309, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 309, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 309, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 309, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 309, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 309, ClaimFormatTypes.IssueSign)]
        public string LesionLocation2FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 310, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 310, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 310, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 310, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 310, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 310, ClaimFormatTypes.IssueSign)]
        public string LesionLocation3FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 311, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 311, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 311, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 311, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 311, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 311, ClaimFormatTypes.IssueSign)]
        public string LesionLocation4FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 312, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 312, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 312, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 312, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 312, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 312, ClaimFormatTypes.IssueSign)]
        public string LesionLocation5FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 313, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 313, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 313, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 313, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 313, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 313, ClaimFormatTypes.IssueSign)]
        public string LesionLocation6FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 314, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 314, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 314, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 314, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 314, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 314, ClaimFormatTypes.IssueSign)]
        public string LesionLocation7FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location
        [Edi("20200101", 1, 315, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 315, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 315, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 315, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 315, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 315, ClaimFormatTypes.IssueSign)]
        public string LesionLocation8FirstHalf { get; set; }


        /// 병소부위
        /// Lesion location - 병소 1 번 위치 이후 건수
        [Edi("20200101", 1, 316, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 316, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 316, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 316, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 316, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 316, ClaimFormatTypes.IssueSign)]
        public string LesionLocationOver1FirstHalf { get; set; }
        /// 병소부위
        /// Lesion location - 병소 2 번 위치 이후 건수
        [Edi("20200101", 1, 317, ClaimFormatTypes.IssueSign)]
        [Edi("20210101", 1, 317, ClaimFormatTypes.IssueSign)]
        [Edi("20220101", 1, 317, ClaimFormatTypes.IssueSign)]
        [Edi("20230101", 1, 317, ClaimFormatTypes.IssueSign)]
        [Edi("20240101", 1, 317, ClaimFormatTypes.IssueSign)]
        [Edi("20250101", 1, 317, ClaimFormatTypes.IssueSign)]
        public string LesionLocationOver2FirstHalf { get; set; }
    }
}
