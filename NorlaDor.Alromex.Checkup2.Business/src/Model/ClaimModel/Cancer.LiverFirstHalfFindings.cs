using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {

        #region 2020년도, 2021년도, 2022년도, 2023년도, 2024년도, 2025년도
        /// <summary>
        /// 318. 3cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 318, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 318, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 318, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 318, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 318, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 318, ClaimFormatTypes.X, false)]
        public string LesionLocationOver3FirstHalf { get; set; }
        /// <summary>
        /// 319. 4cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 319, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 319, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 319, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 319, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 319, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 319, ClaimFormatTypes.X, false)]
        public string LesionLocationOver4FirstHalf { get; set; }
        /// <summary>
        /// 320. 5cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 320, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 320, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 320, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 320, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 320, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 320, ClaimFormatTypes.X, false)]
        public string LesionLocationOver5FirstHalf { get; set; }
        /// <summary>
        /// 321. 6cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 321, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 321, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 321, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 321, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 321, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 321, ClaimFormatTypes.X, false)]
        public string LesionLocationOver6FirstHalf { get; set; }
        /// <summary>
        /// 322. 7cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 322, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 322, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 322, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 322, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 322, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 322, ClaimFormatTypes.X, false)]
        public string LesionLocationOver7FirstHalf { get; set; }
        /// <summary>
        /// 323. 8cm이상 간암 병소 위치(1)
        /// </summary>
        [Edi("20200101", 1, 323, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 323, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 323, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 323, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 323, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 323, ClaimFormatTypes.X, false)]
        public string LesionLocationOver8FirstHalf { get; set; }
        /// <summary>
        /// 324. 간암 의심 병소1 길이(3)
        /// </summary>
        [Edi("20200101", 3, 324, ClaimFormatTypes.X, false)]
        [Edi("20210101", 3, 324, ClaimFormatTypes.X, false)]
        [Edi("20220101", 3, 324, ClaimFormatTypes.X, false)]
        [Edi("20230101", 3, 324, ClaimFormatTypes.X, false)]
        [Edi("20240101", 3, 324, ClaimFormatTypes.X, false)]
        [Edi("20250101", 3, 324, ClaimFormatTypes.X, false)]
        public string LiverCancerDoubtLength1FirstHalf { get; set; }
        /// <summary>
        /// 325. 간암 의심 병소2 길이(3)
        /// </summary>
        [Edi("20200101", 3, 325, ClaimFormatTypes.X, false)]
        [Edi("20210101", 3, 325, ClaimFormatTypes.X, false)]
        [Edi("20220101", 3, 325, ClaimFormatTypes.X, false)]
        [Edi("20230101", 3, 325, ClaimFormatTypes.X, false)]
        [Edi("20240101", 3, 325, ClaimFormatTypes.X, false)]
        [Edi("20250101", 3, 325, ClaimFormatTypes.X, false)]
        public string LiverCancerDoubtLength2FirstHalf { get; set; }
        /// <summary>
        /// 326. 간암 의심 병소3 길이(3)
        /// </summary>
        [Edi("20200101", 3, 326, ClaimFormatTypes.X, false)]
        [Edi("20210101", 3, 326, ClaimFormatTypes.X, false)]
        [Edi("20220101", 3, 326, ClaimFormatTypes.X, false)]
        [Edi("20230101", 3, 326, ClaimFormatTypes.X, false)]
        [Edi("20240101", 3, 326, ClaimFormatTypes.X, false)]
        [Edi("20250101", 3, 326, ClaimFormatTypes.X, false)]
        public string LiverCancerDoubtLength3FirstHalf { get; set; }
        /// <summary>
        /// 327. 담관확장(1)
        /// </summary>
        [Edi("20200101", 1, 327, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 327, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 327, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 327, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 327, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 327, ClaimFormatTypes.X, false)]
        public string CholangiectasisFirstHalf { get; set; }
        /// <summary>
        /// 328. 간내 석회화(1)
        /// </summary>
        [Edi("20200101", 1, 328, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 328, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 328, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 328, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 328, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 328, ClaimFormatTypes.X, false)]
        public string HepaticCalcificationFirstHalf { get; set; }
        /// <summary>
        /// 329. 복수(1)
        /// </summary>
        [Edi("20200101", 1, 329, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 329, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 329, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 329, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 329, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 329, ClaimFormatTypes.X, false)]
        public string AscitesFirstHalf { get; set; }
        /// <summary>
        /// 330. 비장 비대(1)
        /// </summary>
        [Edi("20200101", 1, 330, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 330, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 330, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 330, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 330, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 330, ClaimFormatTypes.X, false)]
        public string EnlargedSpleenFirstHalf { get; set; }
        /// <summary>
        /// 331. 간 문맥 정맥 혈전증(1)
        /// </summary>
        [Edi("20200101", 1, 331, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 331, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 331, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 331, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 331, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 331, ClaimFormatTypes.X, false)]
        public string HepaticPortalVeinFirstHalf { get; set; }
        /// <summary>
        /// 332. 담낭 이상(1)
        /// </summary>
        [Edi("20200101", 1, 332, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 332, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 332, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 332, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 332, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 332, ClaimFormatTypes.X, false)]
        public string GallBladderAbnormalFirstHalf { get; set; }
        /// <summary>
        /// 333. 간암 및 기타(1)
        /// </summary>
        [Edi("20200101", 1, 333, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 333, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 333, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 333, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 333, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 333, ClaimFormatTypes.X, false)]
        public string LiverCancerEtcFirstHalf { get; set; }
        /// <summary>
        /// 334. 담낭 이상 소견(20)
        /// </summary>
        [Edi("20200101", 20, 334, ClaimFormatTypes.X, false)]
        [Edi("20210101", 20, 334, ClaimFormatTypes.X, false)]
        [Edi("20220101", 20, 334, ClaimFormatTypes.X, false)]
        [Edi("20230101", 20, 334, ClaimFormatTypes.X, false)]
        [Edi("20240101", 20, 334, ClaimFormatTypes.X, false)]
        [Edi("20250101", 20, 334, ClaimFormatTypes.X, false)]

        public string GallBladderAbnormalWriteFirstHalf { get; set; }
        /// <summary>
        /// 335. 간암 및 기타 상세 소견(20)
        /// </summary>
        [Edi("20200101", 20, 335, ClaimFormatTypes.X, false)]
        [Edi("20210101", 20, 335, ClaimFormatTypes.X, false)]
        [Edi("20220101", 20, 335, ClaimFormatTypes.X, false)]
        [Edi("20230101", 20, 335, ClaimFormatTypes.X, false)]
        [Edi("20240101", 20, 335, ClaimFormatTypes.X, false)]
        [Edi("20250101", 20, 335, ClaimFormatTypes.X, false)]
        public string LiverCancerEtcWriteFirstHalf { get; set; }
        /// <summary>
        /// 336. 알파 태아 단백(1)
        /// </summary>
        [Edi("20200101", 1, 336, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 336, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 336, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 336, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 336, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 336, ClaimFormatTypes.X, false)]
        public string AlphaFetoproteinMethodFirstHalf { get; set; }
        /// <summary>
        /// 337. 알파태아단백(정성 결과)(1)
        /// </summary>
        [Edi("20200101", 1, 337, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 337, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 337, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 337, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 337, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 337, ClaimFormatTypes.X, false)]
        public string AlphaFetoproteinQualitativeResultFirstHalf { get; set; }
        /// <summary>
        /// 338. 알파 태아 단백 점수(6)
        /// </summary>
        [Edi("20200101", 6, 338, ClaimFormatTypes.X, false)]
        [Edi("20210101", 6, 338, ClaimFormatTypes.X, false)]
        [Edi("20220101", 6, 338, ClaimFormatTypes.X, false)]
        [Edi("20230101", 6, 338, ClaimFormatTypes.X, false)]
        [Edi("20240101", 6, 338, ClaimFormatTypes.X, false)]
        [Edi("20250101", 6, 338, ClaimFormatTypes.X, false)]
        public string AlphaFetoproteinScoreFirstHalf { get; set; }
        /// <summary>
        /// 339. 알파태아단백(정량 단위)(1)
        /// </summary>
        [Edi("20200101", 1, 339, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 339, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 339, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 339, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 339, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 339, ClaimFormatTypes.X, false)]
        public string AlphaFetoproteinQuantitativeUnitFirstHalf { get; set; }
        /// <summary>
        /// 340. 알파태아단백(정량 기준)(6)
        /// </summary>
        [Edi("20200101", 6, 340, ClaimFormatTypes.X, false)]
        [Edi("20210101", 6, 340, ClaimFormatTypes.X, false)]
        [Edi("20220101", 6, 340, ClaimFormatTypes.X, false)]
        [Edi("20230101", 6, 340, ClaimFormatTypes.X, false)]
        [Edi("20240101", 6, 340, ClaimFormatTypes.X, false)]
        [Edi("20250101", 6, 340, ClaimFormatTypes.X, false)]
        public string AlphaFetoproteinStandardFirstHalf { get; set; }
        /// <summary>
        /// 341. 간암 검진 장소(1)
        /// </summary>
        [Edi("20200101", 1, 341, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 341, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 341, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 341, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 341, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 341, ClaimFormatTypes.X, false)]
        public string LiveCancerCheckupLocationFirstHalf { get; set; }
        /// <summary>
        /// 342. 간암 검진 검사일자(8)
        /// </summary>
        [Edi("20200101", 8, 342, ClaimFormatTypes.X, false)]
        [Edi("20210101", 8, 342, ClaimFormatTypes.X, false)]
        [Edi("20220101", 8, 342, ClaimFormatTypes.X, false)]
        [Edi("20230101", 8, 342, ClaimFormatTypes.X, false)]
        [Edi("20240101", 8, 342, ClaimFormatTypes.X, false)]
        [Edi("20250101", 8, 342, ClaimFormatTypes.X, false)]
        public string LiverCancerCheckupDateFirstHalf { get; set; }
        /// <summary>
        /// 343. 간암검진 종합판정(1)
        /// </summary>
        [Edi("20200101", 1, 343, ClaimFormatTypes.X, false)]
        [Edi("20210101", 1, 343, ClaimFormatTypes.X, false)]
        [Edi("20220101", 1, 343, ClaimFormatTypes.X, false)]
        [Edi("20230101", 1, 343, ClaimFormatTypes.X, false)]
        [Edi("20240101", 1, 343, ClaimFormatTypes.X, false)]
        [Edi("20250101", 1, 343, ClaimFormatTypes.X, false)]
        public string LiverCancerEntireResultFirstHalf { get; set; }
        #endregion
    }
}
