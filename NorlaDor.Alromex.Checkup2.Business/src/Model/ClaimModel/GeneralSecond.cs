/*
 * Declares a record made only of string auto-properties, with no logic of its own, so each
 * property's layout information sits entirely in its Edi attributes. Every property carries six
 * attributes that differ only in their eight-digit key string. Apart from that key, each attribute
 * holds two integers and ClaimFormatTypes.None. The third integer runs from 0 to 25 in declaration
 * order across the 26 properties. The second integer varies (1, 4, 13, 11, then mostly 1, with one
 * 3) and totals 53 over all properties.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        /// <summary>
        /// Six attributes with the same two integers follow, one per key string, so changing this
        /// field's arguments means editing all six rows to keep the keys identical. Here the second
        /// argument is 1 and the third is 0, the lowest position in the sequence.
        /// </summary>
        [Attribute.Edi("20200101", 1, 0, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 0, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 0, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 0, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 0, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 0, ClaimFormatTypes.None)]
        /// <summary>
        /// 청구파일 종별코드
        /// </summary>
        public string ClaimFileType { get; set; }

        /// <summary>
        /// The second argument is 4 and the third is 1. The second arguments of the property above
        /// add up to 1, so this one covers the running total from 1 to 5.
        /// </summary>
        [Attribute.Edi("20200101", 4, 1, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 4, 1, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 4, 1, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 4, 1, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 4, 1, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 4, 1, ClaimFormatTypes.None)]
        /// <summary>
        /// 사업년도
        /// </summary>
        public string BusinessYear { get; set; }
        
        /// <summary>
        /// The second argument is 13, the largest in the record, and the third is 2. The preceding
        /// second arguments add up to 5 (1 + 4), giving a running total of 18 after this field.
        /// </summary>
        [Attribute.Edi("20200101", 13, 2, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 13, 2, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 13, 2, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 13, 2, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 13, 2, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 13, 2, ClaimFormatTypes.None)]
        /// <summary>
        /// 주민번호
        /// </summary>
        public string ResidentRegistrationNumber { get; set; }

        /// <summary>
        /// The second argument is 11 and the third is 3. The preceding second arguments add up to
        /// 18 (1 + 4 + 13), and the running total reaches 29 after this field.
        /// </summary>
        [Attribute.Edi("20200101", 11, 3, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 11, 3, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 11, 3, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 11, 3, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 11, 3, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 11, 3, ClaimFormatTypes.None)]
        /// <summary>
        /// 가입자번호
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// This starts a run of eleven properties whose second argument is 1, with third arguments
        /// 4 through 14. For this one the preceding second arguments add up to 29.
        /// </summary>
        [Attribute.Edi("20200101", 1, 4, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 4, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 4, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 4, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 4, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 4, ClaimFormatTypes.None)]
        /// <summary>
        /// 금연계획 문항
        /// </summary>
        public string NoSmokingPlan { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 5. The preceding second arguments add up to
        /// 30, so reordering properties without renumbering the third argument would break its
        /// match with declaration order.
        /// </summary>
        [Attribute.Edi("20200101", 1, 5, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 5, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 5, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 5, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 5, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 5, ClaimFormatTypes.None)]
        /// <summary>
        /// 금연대인식 문항
        /// </summary>
        public string AssureNoSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 6. The preceding second arguments add up to
        /// 31.
        /// </summary>
        [Attribute.Edi("20200101", 1, 6, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 6, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 6, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 6, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 6, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 6, ClaimFormatTypes.None)]
        /// <summary>
        /// 최초흡연 문항
        /// </summary>
        public string FirstMorningSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 7. The preceding second arguments add up to
        /// 32.
        /// </summary>
        [Attribute.Edi("20200101", 1, 7, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 7, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 7, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 7, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 7, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 7, ClaimFormatTypes.None)]
        /// <summary>
        /// 금단증상 문항
        /// </summary>
        public string UnbearableNoSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 8. The preceding second arguments add up to
        /// 33.
        /// </summary>
        [Attribute.Edi("20200101", 1, 8, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 8, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 8, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 8, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 8, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 8, ClaimFormatTypes.None)]
        /// <summary>
        /// 선호흡연 문항
        /// </summary>
        public string FavoriteSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 9. The preceding second arguments add up to
        /// 34, although the property is typed string like every other one here.
        /// </summary>
        [Attribute.Edi("20200101", 1, 9, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 9, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 9, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 9, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 9, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 9, ClaimFormatTypes.None)]
        /// <summary>
        /// 흡연갯수 문항
        /// </summary>
        public string SmokingCount { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 10. The preceding second arguments add up to
        /// 35.
        /// </summary>
        [Attribute.Edi("20200101", 1, 10, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 10, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 10, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 10, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 10, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 10, ClaimFormatTypes.None)]
        /// <summary>
        /// 흡연린농도 문항
        /// </summary>
        public string ConcentrateSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 11. The preceding second arguments add up to
        /// 36.
        /// </summary>
        [Attribute.Edi("20200101", 1, 11, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 11, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 11, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 11, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 11, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 11, ClaimFormatTypes.None)]
        /// <summary>
        /// 질병흡연 문항
        /// </summary>
        public string SickSmoking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 12. The preceding second arguments add up to
        /// 37.
        /// </summary>
        [Attribute.Edi("20200101", 1, 12, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 12, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 12, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 12, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 12, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 12, ClaimFormatTypes.None)]
        /// <summary>
        /// 흡연판정 문항
        /// </summary>
        public string SmokingEvaluation { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 13. The preceding second arguments add up to
        /// 38.
        /// </summary>
        [Attribute.Edi("20200101", 1, 13, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 13, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 13, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 13, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 13, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 13, ClaimFormatTypes.None)]
        /// <summary>
        /// 니코틴치환요법사용 문항
        /// </summary>
        public string SmokingNicotine { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 14, ending the run of single-unit entries that
        /// began at position 4. The preceding second arguments add up to 39.
        /// </summary>
        [Attribute.Edi("20200101", 1, 14, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 14, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 14, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 14, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 14, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 14, ClaimFormatTypes.None)]
        /// <summary>
        /// 금연보조제 문항
        /// </summary>
        public string SmokingTreat { get; set; }

        /// <summary>
        /// The second argument is 3, the only value other than 1 after position 3, and the third is
        /// 15. The preceding second arguments add up to 40, and the running total reaches 43 after
        /// this field.
        /// </summary>
        [Attribute.Edi("20200101", 3, 15, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 3, 15, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 3, 15, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 3, 15, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 3, 15, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 3, 15, ClaimFormatTypes.None)]
        /// <summary>
        /// 흡연문진 점수
        /// </summary>
        public string SmokingScore { get; set; }

        /// <summary>
        /// This starts the final run of ten properties whose second argument is 1, with third
        /// arguments 16 through 25. For this one the preceding second arguments add up to 43.
        /// </summary>
        [Attribute.Edi("20200101", 1, 16, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 16, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 16, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 16, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 16, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 16, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주빈도
        /// </summary>
        public string DrinkingTimes { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 17. The preceding second arguments add up to
        /// 44.
        /// </summary>
        [Attribute.Edi("20200101", 1, 17, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 17, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 17, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 17, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 17, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 17, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주량 소주
        /// </summary>
        public string DrinkingSojuQuantity { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 18. The preceding second arguments add up to
        /// 45.
        /// </summary>
        [Attribute.Edi("20200101", 1, 18, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 18, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 18, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 18, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 18, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 18, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주량 기타술
        /// </summary>
        public string DrinkingEtcQuantity { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 19. The preceding second arguments add up to
        /// 46.
        /// </summary>
        [Attribute.Edi("20200101", 1, 19, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 19, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 19, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 19, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 19, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 19, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주6잔이상 문항
        /// </summary>
        public string DrinkingTimesOver6Glasses { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 20. The preceding second arguments add up to
        /// 47.
        /// </summary>
        [Attribute.Edi("20200101", 1, 20, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 20, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 20, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 20, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 20, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 20, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주조절 문항
        /// </summary>
        public string UncontrolledDrinking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 21. The preceding second arguments add up to
        /// 48.
        /// </summary>
        [Attribute.Edi("20200101", 1, 21, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 21, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 21, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 21, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 21, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 21, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주지장 문항
        /// </summary>
        public string DrinkingAffectLiving { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 22. The preceding second arguments add up to
        /// 49.
        /// </summary>
        [Attribute.Edi("20200101", 1, 22, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 22, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 22, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 22, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 22, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 22, ClaimFormatTypes.None)]
        /// <summary>
        /// 아침음주 문항
        /// </summary>
        public string MorningDrinking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 23. The preceding second arguments add up to
        /// 50.
        /// </summary>
        [Attribute.Edi("20200101", 1, 23, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 23, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 23, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 23, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 23, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 23, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주후회 문항
        /// </summary>
        public string RegretDrinking { get; set; }

        /// <summary>
        /// The second argument is 1 and the third is 24. The preceding second arguments add up to
        /// 51.
        /// </summary>
        [Attribute.Edi("20200101", 1, 24, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 24, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 24, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 24, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 24, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 24, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주기억 문항
        /// </summary>
        public string DisRememberDrinking { get; set; }

        /// <summary>
        /// This is the last property, with second argument 1 and third argument 25, the highest
        /// position. The preceding second arguments add up to 52, so the second arguments total 53
        /// across all 26 properties. A property appended after it would take third argument 26 to
        /// continue the sequence.
        /// </summary>
        [Attribute.Edi("20200101", 1, 25, ClaimFormatTypes.None)]
        [Attribute.Edi("20210101", 1, 25, ClaimFormatTypes.None)]
        [Attribute.Edi("20220101", 1, 25, ClaimFormatTypes.None)]
        [Attribute.Edi("20230101", 1, 25, ClaimFormatTypes.None)]
        [Attribute.Edi("20240101", 1, 25, ClaimFormatTypes.None)]
        [Attribute.Edi("20250101", 1, 25, ClaimFormatTypes.None)]
        /// <summary>
        /// 음주손상 문항
        /// </summary>
        public string HurtDrinking { get; set; }
    }
}
