/*
 * Holds one general first-checkup claim record as a flat set of string properties. Each property
 * carries Edi attributes, one per format year from 2020 to 2025, giving a width-like value, a
 * sequence number and, on most properties, ClaimFormatTypes.NUM_ZIFF. The class has no logic, so
 * every value stays null until assigned and nothing here pads, formats or checks it. For each
 * year, the sequence numbers of the properties carrying that year run unbroken from 0. Declaration
 * order does not always follow that count: End1 is declared late but numbered 140 for 2020. So the
 * numbers, not the order of properties, place each field.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// 일반 일차검진
    /// </summary>
    public class GeneralFirst
    {
        /// <summary>
        /// 문서파일유형 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 0, ClaimFormatTypes.NUM_ZIFF)]
        public string ClaimFileType { get; set; }

        /// <summary>
        /// 사업연도 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 1, ClaimFormatTypes.NUM_ZIFF)]
        public string BusinessYear { get; set; }

        /// <summary>
        /// 주민등록번호
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 13, 2, ClaimFormatTypes.NUM_ZIFF)]
        public string ResidentRegistrationNumber { get; set; }

        /// <summary>
        /// 증번호 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 11, 3, ClaimFormatTypes.NUM_ZIFF)]
        public string CardNumber { get; set; }

        /// <summary>
        /// 신장 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3.1, 4)]
        [Edi(Defines.START_VERSION_2021, 3.1, 4)]
        [Edi(Defines.START_VERSION_2022, 3.1, 4)]
        [Edi(Defines.START_VERSION_2023, 3.1, 4)]
        [Edi(Defines.START_VERSION_2024, 3.1, 4)]
        [Edi(Defines.START_VERSION_2025, 3.1, 4)]
        public string PhysicalHeight { get; set; }

        /// <summary>
        /// 체중 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3.1, 5)]
        [Edi(Defines.START_VERSION_2021, 3.1, 5)]
        [Edi(Defines.START_VERSION_2022, 3.1, 5)]
        [Edi(Defines.START_VERSION_2023, 3.1, 5)]
        [Edi(Defines.START_VERSION_2024, 3.1, 5)]
        [Edi(Defines.START_VERSION_2025, 3.1, 5)]
        public string PhysicalWeight { get; set; }

        /// <summary>
        /// 시력_좌
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 2, 6, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalLeftSight { get; set; }

        /// <summary>
        /// 시력_우
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 2, 7, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalRightSight { get; set; }

        /// <summary>
        /// 청력_좌
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 8, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalLeftHearing { get; set; }

        /// <summary>
        /// 청력_우
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 9, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalRightHearing { get; set; }

        /// <summary>
        /// 허리둘레
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3.1, 10)]
        [Edi(Defines.START_VERSION_2021, 3.1, 10)]
        [Edi(Defines.START_VERSION_2022, 3.1, 10)]
        [Edi(Defines.START_VERSION_2023, 3.1, 10)]
        [Edi(Defines.START_VERSION_2024, 3.1, 10)]
        [Edi(Defines.START_VERSION_2025, 3.1, 10)]
        public string PhysicalWaist { get; set; }

        /// <summary>
        /// 체질량지수
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2.1, 11)]
        [Edi(Defines.START_VERSION_2021, 2.1, 11)]
        [Edi(Defines.START_VERSION_2022, 2.1, 11)]
        [Edi(Defines.START_VERSION_2023, 2.1, 11)]
        [Edi(Defines.START_VERSION_2024, 2.1, 11)]
        [Edi(Defines.START_VERSION_2025, 2.1, 11)]
        public string PhysicalBMI { get; set; }

        /// <summary>
        /// 혈압_수축기혈압
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 12, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalMaxBloodPressure { get; set; }

        /// <summary>
        /// 혈압_이완기혈압
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 13, ClaimFormatTypes.NUM_ZIFF)]
        public string PhysicalMinBloodPressure { get; set; }

        /// <summary>
        /// 요단백 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 14, ClaimFormatTypes.NUM_ZIFF)]
        public string Uroscopy { get; set; }

        /// <summary>
        /// 혈색소(Hb)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 15, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodHemoglobin { get; set; }

        /// <summary>
        /// 공복혈당
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 16, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodFastingBloodSugar { get; set; }

        /// <summary>
        /// 총 콜레스테롤
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 17, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodTotalCholesterol { get; set; }

        /// <summary>
        /// 트리글리세라이드
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 18, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodTriglycerides { get; set; }

        /// <summary>
        /// HDL 콜레스테롤
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 19, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodHDLCholesterol { get; set; }

        /// <summary>
        /// LDL 콜레스테롤(계산)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 20, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodLDLCholesterol { get; set; }

        /// <summary>
        /// LDL 콜레스테롤(실측치)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 21, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodLDLCholesterolMeasureValue { get; set; }

        /// <summary>
        /// 혈청크레아티닌
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 22)]
        [Edi(Defines.START_VERSION_2021, 4, 22)]
        [Edi(Defines.START_VERSION_2022, 4, 22)]
        [Edi(Defines.START_VERSION_2023, 4, 22)]
        [Edi(Defines.START_VERSION_2024, 4, 22)]
        [Edi(Defines.START_VERSION_2025, 4, 22)]
        public string BloodSerumCreatinine { get; set; }

        /// <summary>
        /// AST(SGOT)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 23, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodAST { get; set; }

        /// <summary>
        /// ALT(SGPT)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 24, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodALT { get; set; }

        /// <summary>
        /// 감마지티피(γ-GTP)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 25, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodGTP { get; set; }

        /// <summary>
        /// 상세_계산법
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 26, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodEGFRCaculationMethod { get; set; }

        /// <summary>
        /// 사구체여과율(eGFR)
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 27, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 27, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 27, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 27, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 27, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 27, ClaimFormatTypes.NUM_ZIFF)]
        public string BloodEGFR { get; set; }

        /// <summary>
        /// 상세_유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 28, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntigenType { get; set; }

        /// <summary>
        /// 상세_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 29, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntigenResult { get; set; }

        /// <summary>
        /// 상세_결과_수치
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 6, 30, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntigenResultNumeric { get; set; }

        /// <summary>
        /// 상세_기준비율
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 6, 31, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntigenStandard { get; set; }

        /// <summary>
        /// 상세_유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 32, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntibodyType { get; set; }

        /// <summary>
        /// 상세_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 33, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntibodyResult { get; set; }

        /// <summary>
        /// 상세_결과_수치
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 6, 34, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntibodyResultNumeric { get; set; }

        /// <summary>
        /// 상세_기준비율
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 6, 35, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeAntibodyStandard { get; set; }

        /// <summary>
        /// 상세_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 36, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisBTypeExamResult { get; set; }

        /// <summary>
        /// Entry two wide at sequence 37, the same in all six years. Its position did not move when
        /// the 2023-and-later entries added BoneDensityRegion and BoneDensityTScore at 47 and 48,
        /// since those only push Space47 and every later entry up by two. With the next three
        /// properties it fills the run 37 to 40, between HepatitisBTypeExamResult at 36 and
        /// ChestRadiationScanType at 41. Inserting or removing any of these four therefore means
        /// renumbering every later entry in every year that carries it.
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 2, 37, ClaimFormatTypes.NUM_ZIFF)]
        public string OldManBodyLegExam { get; set; }

        /// <summary>
        /// Sequence 38 in every year, directly after OldManBodyLegExam. Its second argument is 1,
        /// where its neighbour has 2. This property and the other three in the 37 to 40 run have no
        /// XML summary, unlike the rest of the class. The attributes are therefore the only record
        /// of where they sit and how wide their entries are.
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 38, ClaimFormatTypes.NUM_ZIFF)]
        public string OldManBodyLegWalk { get; set; }

        /// <summary>
        /// Sequence 39 in every year, with a second argument of 1. Across the 37 to 40 run the
        /// second arguments are 2, 1, 1 and 2, a total of 6 for the block in each year. Changing
        /// any one of them alters that total for all six years at once, because each attribute on
        /// this property repeats the same pair of values.
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 39, ClaimFormatTypes.NUM_ZIFF)]
        public string OldManBodyBalanceMethod { get; set; }

        /// <summary>
        /// Sequence 40, second argument 2, identical for 2020 through 2025; this property closes
        /// the four-entry run. In every year the next number, 41, belongs to
        /// ChestRadiationScanType, so the run is contiguous with what follows. Before 2023 that
        /// next entry is again 41, because the two bone-density entries added for 2023 and later
        /// come after it and do not affect this part of the layout.
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 2, 40, ClaimFormatTypes.NUM_ZIFF)]
        public string OldManBodyBalanceResult { get; set; }

        /// <summary>
        /// 상세 유형_검사 방법
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 41, ClaimFormatTypes.NUM_ZIFF)]
        public string ChestRadiationScanType { get; set; }

        /// <summary>
        /// 상세 결과_검사 결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 2, 42, ClaimFormatTypes.NUM_ZIFF)]
        public string ChestRadiationResult { get; set; }

        /// <summary>
        /// 위탁_유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 43, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityConsignment { get; set; }

        /// <summary>
        /// 위탁_의료기관_기관ID
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 8, 44, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityConsignmentID { get; set; }

        /// <summary>
        /// 상세_측정방법
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 45, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityMethod { get; set; }

        /// <summary>
        /// 상세_결과_유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 46, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityResultType { get; set; }

        /// <summary>
        /// 상세_측정_부위
        /// </summary>
        [Edi(Defines.START_VERSION_2023, 1, 47, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 47, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 47, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityRegion { get; set; }

        /// <summary>
        /// 상세_T-Score
        /// </summary>
        [Edi(Defines.START_VERSION_2023, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        public string BoneDensityTScore { get; set; }


        /// <summary>
        /// 공백 {-- 공백 ~ 공백 --}
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 4, 47, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 4, 47, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 4, 47, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 4, 49, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 4, 49, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 4, 49, ClaimFormatTypes.NUM_ZIFF)]
        public string Space47 { get; set; }

        /// <summary>
        /// 질환의심소견
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 48, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationProblem { get; set; }

        /// <summary>
        /// 지도_약물복용상담필요여부 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 49, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 49, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 49, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationMedication { get; set; }

        /// <summary>
        /// 지도_흡연상담필요여부 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 50, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationSmoking { get; set; }

        /// <summary>
        /// 지도_음주상담필요여부 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 51, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationDrinking { get; set; }

        /// <summary>
        /// 지도_신체활동상담필요여부 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 52, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationActivity { get; set; }

        /// <summary>
        /// 지도_신체활동실천상담필요여부 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 53, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        public string ConsultationExercise { get; set; }

        /// <summary>
        /// 공백 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 54, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        public string Space54 { get; set; }

        /// <summary>
        /// 공백 
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 55, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        public string Space55 { get; set; }

        /// <summary>
        /// 흥미부족_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 56, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        public string UnInteresting { get; set; }

        /// <summary>
        /// 우울감_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 57, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        public string Melancholy { get; set; }

        /// <summary>
        /// 불면_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 58, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        public string Insomnia { get; set; }

        /// <summary>
        /// 피로도_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 59, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        public string Tired { get; set; }

        /// <summary>
        /// 식욕저하_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 60, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        public string Appetite { get; set; }

        /// <summary>
        /// 자책감_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 61, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        public string BadMan { get; set; }

        /// <summary>
        /// 집중력저하_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 62, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        public string BusyBrain { get; set; }

        /// <summary>
        /// 안절부절_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 63, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        public string Restlessness { get; set; }

        /// <summary>
        /// 자살생각_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 64, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 66, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 66, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 66, ClaimFormatTypes.NUM_ZIFF)]
        public string SelfInjurys { get; set; }

        /// <summary>
        /// 우울종합결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 65, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalPHQ9 { get; set; }

        /// <summary>
        /// 우울척도_점수
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 66, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 66, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 66, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 68, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 68, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 68, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalScore { get; set; }

        /// <summary>
        /// 자살생각결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 67, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        public string SelfInjury { get; set; }

        /// <summary>
        /// 우울결과_지침
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 68, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 68, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 68, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalGuide { get; set; }

        /// <summary>
        /// 날짜모름_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 69, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        public string DontKnowDate { get; set; }

        /// <summary>
        /// 물건찾지못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 70, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        public string CantFindThings { get; set; }

        /// <summary>
        /// 동일질문반복_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 71, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        public string QuestionRepetition { get; set; }

        /// <summary>
        /// 약속기억못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 72, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        public string ForgetAnAppointment { get; set; }

        /// <summary>
        /// 일을안끝냄_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 73, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        public string DontBringAboutSomething { get; set; }

        /// <summary>
        /// 기억력이름등못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 74, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        public string BadWithNames { get; set; }

        /// <summary>
        /// 질문후이해부족_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 75, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        public string QuestionRepetitionDoneUnderstand { get; set; }

        /// <summary>
        /// 길찾기어려움_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 76, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        public string LoseYourWay { get; set; }

        /// <summary>
        /// 계산력지남력이해_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 77, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        public string LowCalculation { get; set; }

        /// <summary>
        /// 성격이전과비교_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 78, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        public string ChangePersonality { get; set; }

        /// <summary>
        /// 도구서툼_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 79, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        public string PoorAtTool { get; set; }

        /// <summary>
        /// 일을잘조직하지못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 80, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        public string BadAtOrganization { get; set; }

        /// <summary>
        /// 복장갖추지못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 81, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        public string GetDressedProperly { get; set; }

        /// <summary>
        /// 대중교통사용못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 82, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        public string UsePublicTransportation { get; set; }

        /// <summary>
        /// 더러운옷갈아입지못함_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 83, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 85, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 85, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 85, ClaimFormatTypes.NUM_ZIFF)]
        public string ChangeDirtyClothes { get; set; }

        /// <summary>
        /// 정신건강_KDSQC_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 84, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalKDSQC { get; set; }

        /// <summary>
        /// 정신건강_KDSQC_점수
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 3, 85, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 3, 85, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 3, 85, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 3, 87, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 3, 87, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 3, 87, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalKDSQCScore { get; set; }

        /// <summary>
        /// 종합결과_유형_A
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 86, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        public string SyntheticResultAType { get; set; }

        /// <summary>
        /// 종합결과_유형_B
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 87, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 87, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 87, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        public string SyntheticResultBType { get; set; }

        /// <summary>
        /// 종합결과_유형_R1
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 88, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        public string SyntheticResultR1Type { get; set; }

        /// <summary>
        /// 종합결과_유형_R2
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 89, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        public string SyntheticResultR2Type { get; set; }

        /// <summary>
        /// 종합결과_유형_D
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 90, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        public string SyntheticResultDType { get; set; }

        /// <summary>
        /// B유형_비만
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 91, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeObesity { get; set; }

        /// <summary>
        /// B유형_고혈압
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 92, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeHypertension { get; set; }

        /// <summary>
        /// B유형_이상지질혈증
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 93, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeDyslipidemia { get; set; }

        /// <summary>
        /// B유형_간장질환
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 94, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeLiver { get; set; }

        /// <summary>
        /// B유형_당뇨의심
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 95, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeDiabetic { get; set; }

        /// <summary>
        /// B유형_신장질환의심
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 96, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeKidney { get; set; }

        /// <summary>
        /// B유형_빈혈
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 97, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeAnemia { get; set; }

        /// <summary>
        /// B유형_골다공증
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 98, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeOsteoporosis { get; set; }

        /// <summary>
        /// B유형_만성폐쇄성폐질환
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 99, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeInactivePhthisis { get; set; }

        /// <summary>
        /// B유형_기타의심
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 100, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeOther { get; set; }

        /// <summary>
        /// B유형_기타내용
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 101, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        public string BTypeOtherDetail { get; set; }

        /// <summary>
        /// R1유형_폐결핵
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 102, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypePhthisis { get; set; }

        /// <summary>
        /// R1유형_흉부질환
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 103, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeChest { get; set; }

        /// <summary>
        /// R1유형_이상지질혈증
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 104, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeDyslipidemia { get; set; }

        /// <summary>
        /// R1유형_간장질환
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 105, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeLiver { get; set; }

        /// <summary>
        /// R1유형_신장질환
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeKidney { get; set; }

        /// <summary>
        /// R1유형_빈혈
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 107, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeAnemia { get; set; }

        /// <summary>
        /// R1유형_골다공증
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 108, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeOsteoporosis { get; set; }

        /// <summary>
        /// R1유형_노인성난청
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 109, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeBradyacusia { get; set; }

        /// <summary>
        /// R1유형_비만
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 110, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 112, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 112, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 112, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeObesity { get; set; }

        /// <summary>
        /// R1유형_기타
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 111, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeOther { get; set; }

        /// <summary>
        /// R1유형_기타내용
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 40, 112, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 40, 112, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 40, 112, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 40, 114, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 40, 114, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 40, 114, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeOtherDetail { get; set; }

        /// <summary>
        /// R2유형_고혈압
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 113, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        public string R2TypeHypertensive { get; set; }

        /// <summary>
        /// R2유형_당뇨
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 114, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 114, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 114, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        public string R2TypeDiabetic { get; set; }

        /// <summary>
        /// R2유형_이상지질혈증
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 106, ClaimFormatTypes.NUM_ZIFF)]
        public string R2TypeDyslipidemia { get; set; }

        /// <summary>
        /// 고혈압유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 115, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeHypertensive { get; set; }

        /// <summary>
        /// 당뇨유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 116, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeDiabetes { get; set; }

        /// <summary>
        /// 이상지질혈증
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 117, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 119, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 119, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 119, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeDyslipidemia { get; set; }

        /// <summary>
        /// 폐결핵
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 118, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 120, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 120, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 120, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypePhthisis { get; set; }

        /// <summary>
        /// 판정_진단종합의견_R1유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 500, 119, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 500, 119, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 500, 119, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        public string GeneralFirstOpinionR1 { get; set; }

        /// <summary>
        /// 판정_진단종합의견_D유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 500, 120, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 500, 120, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 500, 120, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        public string GeneralFirstOpinionD { get; set; }

        /// <summary>
        /// 판정_진단종합의견_생활
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 500, 121, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 500, 123, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 500, 123, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 500, 123, ClaimFormatTypes.NUM_ZIFF)]
        public string GeneralFirstOpinionLifeStyle { get; set; }

        /// <summary>
        /// 판정_진단종합의견_기타
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 500, 122, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 500, 124, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 500, 124, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 500, 124, ClaimFormatTypes.NUM_ZIFF)]
        public string GeneralFirstOpinionEtc { get; set; }

        /// <summary>
        /// 검진_실시일자
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 8, 123, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 8, 123, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 8, 123, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 8, 125, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 8, 125, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 8, 125, ClaimFormatTypes.NUM_ZIFF)]
        public string CheckupDate { get; set; }

        /// <summary>
        /// 판정_판정일자
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 8, 124, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 8, 124, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 8, 124, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 8, 126, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 8, 126, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 8, 126, ClaimFormatTypes.NUM_ZIFF)]
        public string JudgmentDate { get; set; }

        /// <summary>
        /// 검진_실시장소유형
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 125, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 125, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 125, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 127, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 127, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 127, ClaimFormatTypes.NUM_ZIFF)]
        public string CheckupLocationType { get; set; }

        /// <summary>
        /// 통지_결과통보종류
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 126, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 126, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 126, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 128, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 128, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 128, ClaimFormatTypes.NUM_ZIFF)]
        public string ResultNotificationType { get; set; }

        /// <summary>
        /// 통지_결과통보일자
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 8, 127, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 8, 127, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 8, 127, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 8, 129, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 8, 129, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 8, 129, ClaimFormatTypes.NUM_ZIFF)]
        public string ResultNotificationDate { get; set; }

        /// <summary>
        /// 담당의사_면허번호
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 10, 128, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 10, 128, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 10, 128, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 10, 130, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 10, 130, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 10, 130, ClaimFormatTypes.NUM_ZIFF)]
        public string DoctorLicenseNumber { get; set; }

        /// <summary>
        /// 담당의사_명
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 12, 129, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 12, 129, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 12, 129, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 12, 131, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 12, 131, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 12, 131, ClaimFormatTypes.NUM_ZIFF)]
        public string DoctorName { get; set; }

        /// <summary>
        /// 담당의사_주민등록번호
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 13, 130, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 13, 130, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 13, 130, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 13, 132, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 13, 132, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 13, 132, ClaimFormatTypes.NUM_ZIFF)]
        public string DoctorRrn { get; set; }

        /// <summary>
        /// 문진의사_면허번호
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 10, 131, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 10, 131, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 10, 131, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 10, 133, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 10, 133, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 10, 133, ClaimFormatTypes.NUM_ZIFF)]
        public string QuestionnaireDoctorLicenseNumber { get; set; }

        /// <summary>
        /// 문진의사_명
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 12, 132, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 12, 132, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 12, 132, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 12, 134, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 12, 134, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 12, 134, ClaimFormatTypes.NUM_ZIFF)]
        public string QuestionnaireDoctorName { get; set; }

        /// <summary>
        /// 문진의사_주민등록번호
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 13, 133, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 13, 133, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 13, 133, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 13, 135, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 13, 135, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 13, 135, ClaimFormatTypes.NUM_ZIFF)]
        public string QuestionnaireDoctorRrn { get; set; }

        /// <summary>
        /// 결과활용_동의여부
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 134, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 134, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 134, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        public string ResultUseAgreement { get; set; }

        /// <summary>
        /// 결과활용_동의일자
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 8, 135, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 8, 135, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 8, 135, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 8, 137, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 8, 137, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 8, 137, ClaimFormatTypes.NUM_ZIFF)]
        public string ResultUseAgreementDate { get; set; }

        /// <summary>
        /// 교정시력_실시여부
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 136, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        public string CorrectedEyesight { get; set; }

        /// <summary>
        /// 교정청력_측정여부
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 137, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 137, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 137, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 139, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 139, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 139, ClaimFormatTypes.NUM_ZIFF)]
        public string CorrectedHearing { get; set; }

        /// <summary>
        /// 장애인_의료비_면제가능여부
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 138, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2024, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        public string GeneralFirstDisabledPersonFee { get; set; }

        /// <summary>
        /// 공백 ~ 공백
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 122, 139, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 122, 139, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 122, 139, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 122, 141, ClaimFormatTypes.NUM_ZIFF)]
        public string Space1 { get; set; }

        /// <summary>
        /// 검진_흉부방사선검사의뢰여부
        /// </summary>
        [Edi(Defines.START_VERSION_2024, 1, 141, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 141, ClaimFormatTypes.NUM_ZIFF)]
        public string ChestRadiationRequest { get; set; }

        /// <summary>
        /// 검진_C형간염_항체_상세_유형
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 142, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisCTypeAntibodyType { get; set; }

        /// <summary>
        /// 검진_C형간염_항체_상세_결과
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 143, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisCTypeAntibodyResult { get; set; }

        /// <summary>
        /// 검진_C형간염_항체_상세_결과_수치
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 144, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisCTypeAntibodyResultNumeric { get; set; }

        /// <summary>
        /// 검진_C형간염_항체_상세_기준비율
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 145, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisCTypeAntibodyStandard { get; set; }

        /// <summary>
        /// 검진_C형간염_항체_상세_검사결과
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 146, ClaimFormatTypes.NUM_ZIFF)]
        public string HepatitisCTypeExamResult { get; set; }

        /// <summary>
        /// 판정_진단종합의견_시력측정불가
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 147, ClaimFormatTypes.NUM_ZIFF)]
        public string SightUnavailable { get; set; }

        /// <summary>
        /// 정신건강_EPS_실제내용있다생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 148, ClaimFormatTypes.NUM_ZIFF)]
        public string HasHiddenMeaningFeelingFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_속인다생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 149, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsPeopleAreDeceptiveFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_괴롭힌다생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 150, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsBulliedFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_음모에참여생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 151, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsSurroundedByConspiracyFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_품행판단생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 152, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsJudgedByAppearanceFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_전자적영향생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 153, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsInfluencedByElectronicsFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각탈취생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 154, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsThoughtsAreStolenFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각삽입생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 155, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsThoughtsAreNotOwnFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_타인의생각들리는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 156, ClaimFormatTypes.NUM_ZIFF)]
        public string FearsOthersCanHearThoughtsFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각반향생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 157, ClaimFormatTypes.NUM_ZIFF)]
        public string ExperiencesEchoedThoughtsFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_외부힘당하는생각빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 158, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsControlledByForceFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_도플갱어생각드는빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 159, ClaimFormatTypes.NUM_ZIFF)]
        public string PerceivesDoppelgangersFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_혼자있을때목소리들림빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 160, ClaimFormatTypes.NUM_ZIFF)]
        public string HearsVoicesWhenAloneFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_혼자있을때대화하듯들림빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 161, ClaimFormatTypes.NUM_ZIFF)]
        public string HearsConversationsWhenAloneFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_보이지않는대상보임빈도
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 162, ClaimFormatTypes.NUM_ZIFF)]
        public string SeesUnseenEntitiesFrequency { get; set; }

        /// <summary>
        /// 정신건강_EPS_실제내용있다생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 163, ClaimFormatTypes.NUM_ZIFF)]
        public string HasHiddenMeaningFeelingPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_속인다생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 164, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsPeopleAreDeceptivePain { get; set; }

        /// <summary>
        /// 정신건강_EPS_괴롭힌다생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 165, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsBulliedPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_음모에참여생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 166, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsSurroundedByConspiracyPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_품행판단생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 167, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsJudgedByAppearancePain { get; set; }

        /// <summary>
        /// 정신건강_EPS_전자적영향생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 168, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsInfluencedByElectronicsPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각탈취생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 169, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsThoughtsAreStolenPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각삽입생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 170, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsThoughtsAreNotOwnPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_타인의생각들리는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 171, ClaimFormatTypes.NUM_ZIFF)]
        public string FearsOthersCanHearThoughtsPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_생각반향생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 172, ClaimFormatTypes.NUM_ZIFF)]
        public string ExperiencesEchoedThoughtsPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_외부힘당하는생각고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 173, ClaimFormatTypes.NUM_ZIFF)]
        public string FeelsControlledByForcePain { get; set; }

        /// <summary>
        /// 정신건강_EPS_도플갱어생각드는고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 174, ClaimFormatTypes.NUM_ZIFF)]
        public string PerceivesDoppelgangersPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_혼자있을때목소리들림고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 175, ClaimFormatTypes.NUM_ZIFF)]
        public string HearsVoicesWhenAlonePain { get; set; }

        /// <summary>
        /// 정신건강_EPS_혼자있을때대화하듯들림고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 176, ClaimFormatTypes.NUM_ZIFF)]
        public string HearsConversationsWhenAlonePain { get; set; }

        /// <summary>
        /// 정신건강_EPS_보이지않는대상보임고통
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 177, ClaimFormatTypes.NUM_ZIFF)]
        public string SeesUnseenEntitiesPain { get; set; }

        /// <summary>
        /// 정신건강_EPS_빈도척도점수
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 178, ClaimFormatTypes.NUM_ZIFF)]
        public string EarlyPsychosisFrequencyScore { get; set; }

        /// <summary>
        /// 정신건강_EPS_고통척도점수
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 179, ClaimFormatTypes.NUM_ZIFF)]
        public string EarlyPsychosisPainScore { get; set; }

        /// <summary>
        /// 정신건강_EPS_초발정신증평가종합결과
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 180, ClaimFormatTypes.NUM_ZIFF)]
        public string EarlyPsychosisEvaluation { get; set; }

        /// <summary>
        /// 정신건강_EPS_초발정신증평가안내지침
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 181, ClaimFormatTypes.NUM_ZIFF)]
        public string EarlyPsychosisGuide { get; set; }

        /// <summary>
        /// R1종합의견진단명_유형_우울
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 182, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeDepression { get; set; }

        /// <summary>
        /// R1종합의견진단명_유형_정신건강_초발정신증 
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 183, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeEarlyPsychosis { get; set; }

        /// <summary>
        /// R1종합의견진단명_유형_C형간염
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 184, ClaimFormatTypes.NUM_ZIFF)]
        public string R1TypeHepatitisC { get; set; }

        /// <summary>
        /// D종합의견진단명_유형_우울
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 185, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeDepression { get; set; }

        /// <summary>
        /// D종합의견진단명_유형_정신건강_초발정신증 
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 186, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeEarlyPsychosis { get; set; }

        /// <summary>
        /// D종합의견진단명_유형_C형간염
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 187, ClaimFormatTypes.NUM_ZIFF)]
        public string DTypeHepatitisC { get; set; }

        /// <summary>
        /// 판정_결과활용_동의여부
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 1, 188, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalCheckupResultUseAgreement { get; set; }

        /// <summary>
        /// 판정_결과활용_동의일자
        /// </summary>
        [Edi(Defines.START_VERSION_2025, 8, 189, ClaimFormatTypes.NUM_ZIFF)]
        public string MentalCheckupResultUseAgreementDate { get; set; }

        /// <summary>
        /// 공백 ~ 공백
        /// </summary>
        [Edi(Defines.START_VERSION_2020, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2021, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2022, 1, 140, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2023, 1, 142, ClaimFormatTypes.NUM_ZIFF)]
        public string End1 { get; set; }

        /// <summary>
        /// 공백 ~ 공백
        /// </summary>
        [Edi(Defines.START_VERSION_2024, 1, 142, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 190, ClaimFormatTypes.NUM_ZIFF)]
        public string Space2 { get; set; }

        /// <summary>
        /// 공백 ~ 공백 (종료)
        /// </summary>
        [Edi(Defines.START_VERSION_2024, 1, 143, ClaimFormatTypes.NUM_ZIFF)]
        [Edi(Defines.START_VERSION_2025, 1, 191, ClaimFormatTypes.NUM_ZIFF)]
        public string End2
        {
            // End2 is the final entry only for 2024, at 143, and for 2025, at 191. It has no entry
            // for 2020 to 2023, where End1 at 140 or 142 closes the layout instead, so each year
            // ends with exactly one of the two. Tracing 2025 from 141: 141 is
            // ChestRadiationRequest, 142 to 146 the five hepatitis C fields, 147 SightUnavailable,
            // 148 to 162 fifteen frequency answers, and 163 to 177 fifteen pain answers. After
            // those come 178 to 181 for two scores, evaluation and guide, 182 to 187 for six R1
            // and D types, 188 and 189 for agreement, 190 for Space2 and 191 for End2.
            get;
            // The setter is public like every other property here, and End2 has no initializer, so
            // it reads as null until assigned, the same as End1, Space1 and Space2. Which
            // properties belong to a year depends only on the attributes they carry. For 2025,
            // sequence 106 is held by R2TypeDyslipidemia while R1TypeDyslipidemia has no 2025
            // entry. Space1 and End1 stop at 2023, and the Edi entries for ChestRadiationRequest,
            // Space2 and End2 start at 2024.
            set;
        }
    }
}
