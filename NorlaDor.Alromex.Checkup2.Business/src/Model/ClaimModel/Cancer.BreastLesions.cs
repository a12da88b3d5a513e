using System;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        //2.1	좌측 유방외측상한부 - 유  No data
        [Edi("20200101", 1, 422, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 422, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 422, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 422, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 422, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 422, ClaimFormatTypes.Decimal)]
        public string LeftSuperomedialLesion1 { get; set; }

        //2.2 좌측 유방외측하한부 - 유  No data
        [Edi("20200101", 1, 423, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 423, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 423, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 423, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 423, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 423, ClaimFormatTypes.Decimal)]
        public string LeftInferolateralLesion1 { get; set; }

        //2.3 좌측 유방내측하한부 - 유  No data
        [Edi("20200101", 1, 424, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 424, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 424, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 424, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 424, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 424, ClaimFormatTypes.Decimal)]
        public string LeftInferomedialLesion1 { get; set; }

        //2.4 좌측 유두하부 종괴병변 - 유  No data
        [Edi("20200101", 1, 425, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 425, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 425, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 425, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 425, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 425, ClaimFormatTypes.Decimal)]
        public string LeftUnderMammillaLesion1 { get; set; }

        //2.5	좌측 액와부 종괴병변 - 유  No data
        [Edi("20200101", 1, 426, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 426, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 426, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 426, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 426, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 426, ClaimFormatTypes.Decimal)]
        public string LeftAxillaLesion1 { get; set; }

        //2.6	좌측 상기 외 부위의 종괴병변 - 유  No data
        [Edi("20200101", 1, 427, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 427, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 427, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 427, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 427, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 427, ClaimFormatTypes.Decimal)]
        public string LeftEtcLesion1 { get; set; }

        //2.7	좌측 상기 외 종괴병변 기재 - 유  No data
        [Edi("20200101", 20, 428, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 20, 428, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 20, 428, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 20, 428, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 20, 428, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 20, 428, ClaimFormatTypes.Decimal)]
        public string LeftEtcLesionWrite1 { get; set; }

        //2.8 판독소견  No data
        [Edi("20200101", 2, 429, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 2, 429, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 2, 429, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 2, 429, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 2, 429, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 2, 429, ClaimFormatTypes.Decimal)]
        public string ScanningOpinion2 { get; set; }

        //3.1	우측 유방외측상한부 - 유  No data
        [Edi("20200101", 1, 430, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 430, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 430, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 430, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 430, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 430, ClaimFormatTypes.Decimal)]
        public string RightSuperolateralLesion2 { get; set; }

        //3.2	우측 유방외측하한부 - 유  No data
        [Edi("20200101", 1, 431, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 431, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 431, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 431, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 431, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 431, ClaimFormatTypes.Decimal)]
        public string RightSuperomedialLesion2 { get; set; }

        //3.3	우측 유방내측하한부 - 유  No data
        [Edi("20200101", 1, 432, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 432, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 432, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 432, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 432, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 432, ClaimFormatTypes.Decimal)]
        public string RightInferolateralLesion2 { get; set; }

        //3.4	우측 유두하부 종괴병변 - 유  No data
        [Edi("20200101", 1, 433, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 433, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 433, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 433, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 433, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 433, ClaimFormatTypes.Decimal)]
        public string RightInferomedialLesion2 { get; set; }

        //3.5	우측 액와부 종괴병변 - 유  No data
        [Edi("20200101", 1, 434, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 434, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 434, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 434, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 434, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 434, ClaimFormatTypes.Decimal)]
        public string RightUnderMammillaLesion2 { get; set; }

        //3.6	우측 상기 외 부위의 종괴병변 - 유  No data
        [Edi("20200101", 1, 435, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 435, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 435, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 435, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 435, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 435, ClaimFormatTypes.Decimal)]
        public string RightAxillaLesion2 { get; set; }

        //3.7	우측 상기 외 종괴병변 기재 - 유  No data
        [Edi("20200101", 1, 436, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 436, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 436, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 436, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 436, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 436, ClaimFormatTypes.Decimal)]
        public string RightEtcLesion2 { get; set; }

        //3.8 판독소견 No data
        [Edi("20200101", 20, 437, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 20, 437, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 20, 437, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 20, 437, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 20, 437, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 20, 437, ClaimFormatTypes.Decimal)]
        public string RightEtcLesionWrite2 { get; set; }

        //2.1	좌측 유방외측상한부 - 유 No data
        [Edi("20200101", 1, 438, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 438, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 438, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 438, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 438, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 438, ClaimFormatTypes.Decimal)]
        public string LeftSuperolateralLesion2 { get; set; }

        //2.2 좌측 유방외측하한부 - 유 No data
        [Edi("20200101", 1, 439, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 439, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 439, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 439, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 439, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 439, ClaimFormatTypes.Decimal)]
        public string LeftSuperomedialLesion2 { get; set; }

        //2.3 좌측 유방내측하한부 - 유 No data
        [Edi("20200101", 1, 440, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 440, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 440, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 440, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 440, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 440, ClaimFormatTypes.Decimal)]
        public string LeftInferolateralLesion2 { get; set; }

        //2.4 좌측 유두하부 종괴병변 - 유 No data
        [Edi("20200101", 1, 441, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 441, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 441, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 441, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 441, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 441, ClaimFormatTypes.Decimal)]
        public string LeftInferomedialLesion2 { get; set; }

        //2.5 좌측 액와부 종괴병변 - 유 No data
        [Edi("20200101", 1, 442, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 442, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 442, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 442, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 442, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 442, ClaimFormatTypes.Decimal)]
        public string LeftUnderMammillaLesion2 { get; set; }

        //2.6 좌측 상기 외 부위의 종괴병변 - 유 No data
        [Edi("20200101", 1, 443, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 443, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 443, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 443, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 443, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 443, ClaimFormatTypes.Decimal)]
        public string LeftAxillaLesion2 { get; set; }

        //2.7 좌측 상기 외 종괴병변 기재 - 유 No data
        [Edi("20200101", 1, 444, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 444, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 444, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 444, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 444, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 444, ClaimFormatTypes.Decimal)]
        public string LeftEtcLesion2 { get; set; }
        //2.7 좌측 상기 외 종괴병변 기재 - 유 No data
        [Edi("20200101", 20, 445, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 20, 445, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 20, 445, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 20, 445, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 20, 445, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 20, 445, ClaimFormatTypes.Decimal)]
        public string LeftEtcLesionWrite2 { get; set; }

        //2.8 판독소견 No data
        [Edi("20200101", 2, 446, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 2, 446, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 2, 446, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 2, 446, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 2, 446, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 2, 446, ClaimFormatTypes.Decimal)]        
        public string ScanningOpinion3 { get; set; }

        //2.1	우측 유방외측상한부 - 유 No data
        [Edi("20200101", 1, 447, ClaimFormatTypes.Decimal)]
        [Edi("20210101", 1, 447, ClaimFormatTypes.Decimal)]
        [Edi("20220101", 1, 447, ClaimFormatTypes.Decimal)]
        [Edi("20230101", 1, 447, ClaimFormatTypes.Decimal)]
        [Edi("20240101", 1, 447, ClaimFormatTypes.Decimal)]
        [Edi("20250101", 1, 447, ClaimFormatTypes.Decimal)]
        public string RightSuperolateralLesion3 { get; set; }
    }
}
