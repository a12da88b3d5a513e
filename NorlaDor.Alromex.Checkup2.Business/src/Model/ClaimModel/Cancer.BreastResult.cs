/*
 * Declares part of the Cancer claim model as plain string auto-properties. They cover
 * breast-examination results by breast region, free-text lesion notes, and the examination's
 * place, dates, judgment, advice, examining doctor and a fee flag. Every property carries the same
 * six Edi entries, one for each date string from 20200101 through 20250101. Within a property, the
 * six entries differ only in that first argument, so each property keeps one width and one number
 * for all six years. The third argument rises by one per property in declaration order, from 448
 * to 473, across all 26 properties here. The second argument agrees with the widths the Korean
 * summaries state: 20 where a summary says at most 20 characters, and 8 for the date its summary
 * marks with 8. The properties hold no logic, and each stays null until something assigns it.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// Result for the right superomedial region, declared with width 1 at number 448. It opens
        /// the right-side block in this file: six width-1 region results at 448 to 453, then a
        /// width-20 free-text note at 454. The left side follows at 455 to 462 in the same region
        /// order, with one extra leading field, superolateral, at 455. That block ends with its own
        /// width-20 note at 462. A single breast-wide width-20 note comes after both sides at 463.
        /// None of these properties checks what is assigned to it, so the width exists only as an
        /// attribute argument.
        /// </summary>
        [Edi("20200101", 1, 448, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 448, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 448, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 448, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 448, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 448, ClaimFormatTypes.XML, false),
        ]
        public string RightSuperomedialLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 하외측 결과판정
        /// </summary>
        [Edi("20200101", 1, 449, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 449, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 449, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 449, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 449, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 449, ClaimFormatTypes.XML, false),
        ]
        public string RightInferolateralLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 하내측 결과판정
        /// </summary>
        [Edi("20200101", 1, 450, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 450, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 450, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 450, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 450, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 450, ClaimFormatTypes.XML, false),
        ]
        public string RightInferomedialLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 유두하 결과판정
        /// </summary>
        [Edi("20200101", 1, 451, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 451, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 451, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 451, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 451, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 451, ClaimFormatTypes.XML, false),
        ]
        public string RightUnderMammillaLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 액와 결과판정
        /// </summary>
        [Edi("20200101", 1, 452, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 452, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 452, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 452, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 452, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 452, ClaimFormatTypes.XML, false),
        ]
        public string RightAxillaLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 기타 결과판정
        /// </summary>
        [Edi("20200101", 1, 453, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 453, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 453, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 453, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 453, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 453, ClaimFormatTypes.XML, false),
        ]
        public string RightEtcLesion3 { get; set; }

        /// <summary>
        /// 오른쪽 기타병변 결과판정(최대 20자)
        /// </summary>
        [Edi("20200101", 20, 454, ClaimFormatTypes.XML, false),
        Edi("20210101", 20, 454, ClaimFormatTypes.XML, false),
        Edi("20220101", 20, 454, ClaimFormatTypes.XML, false),
        Edi("20230101", 20, 454, ClaimFormatTypes.XML, false),
        Edi("20240101", 20, 454, ClaimFormatTypes.XML, false),
        Edi("20250101", 20, 454, ClaimFormatTypes.XML, false),
        ]
        public string RightEtcLesionWrite3 { get; set; }

        /// <summary>
        /// 왼쪽 상외측 결과판정
        /// </summary>
        [Edi("20200101", 1, 455, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 455, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 455, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 455, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 455, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 455, ClaimFormatTypes.XML, false),
        ]
        public string LeftSuperolateralLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 상내측 결과판정
        /// </summary>
        [Edi("20200101", 1, 456, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 456, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 456, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 456, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 456, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 456, ClaimFormatTypes.XML, false),
        ]
        public string LeftSuperomedialLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 하외측 결과판정
        /// </summary>
        [Edi("20200101", 1, 457, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 457, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 457, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 457, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 457, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 457, ClaimFormatTypes.XML, false),
        ]
        public string LeftInferolateralLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 하내측 결과판정
        /// </summary>
        [Edi("20200101", 1, 458, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 458, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 458, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 458, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 458, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 458, ClaimFormatTypes.XML, false),
        ]
        public string LeftInferomedialLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 유두하 결과판정
        /// </summary>
        [Edi("20200101", 1, 459, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 459, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 459, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 459, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 459, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 459, ClaimFormatTypes.XML, false),
        ]
        public string LeftUnderMammillaLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 액와 결과판정
        /// </summary>
        [Edi("20200101", 1, 460, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 460, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 460, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 460, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 460, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 460, ClaimFormatTypes.XML, false),
        ]
        public string LeftAxillaLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 기타 결과판정
        /// </summary>
        [Edi("20200101", 1, 461, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 461, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 461, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 461, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 461, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 461, ClaimFormatTypes.XML, false),
        ]
        public string LeftEtcLesion3 { get; set; }

        /// <summary>
        /// 왼쪽 기타병변 결과판정(최대 20자)
        /// </summary>
        [Edi("20200101", 20, 462, ClaimFormatTypes.XML, false),
        Edi("20210101", 20, 462, ClaimFormatTypes.XML, false),
        Edi("20220101", 20, 462, ClaimFormatTypes.XML, false),
        Edi("20230101", 20, 462, ClaimFormatTypes.XML, false),
        Edi("20240101", 20, 462, ClaimFormatTypes.XML, false),
        Edi("20250101", 20, 462, ClaimFormatTypes.XML, false),
        ]
        public string LeftEtcLesionWrite3 { get; set; }

        /// <summary>
        /// 유방암 기타병변 결과판정(최대 20자)
        /// </summary>
        [Edi("20200101", 20, 463, ClaimFormatTypes.XML, false),
        Edi("20210101", 20, 463, ClaimFormatTypes.XML, false),
        Edi("20220101", 20, 463, ClaimFormatTypes.XML, false),
        Edi("20230101", 20, 463, ClaimFormatTypes.XML, false),
        Edi("20240101", 20, 463, ClaimFormatTypes.XML, false),
        Edi("20250101", 20, 463, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerEtcLesionWrite { get; set; }

        /// <summary>
        /// 유방암 검진장소
        /// </summary>
        [Edi("20200101", 1, 464, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 464, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 464, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 464, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 464, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 464, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerCheckupLocation { get; set; }

        /// <summary>
        /// 유방암 검진일자 8
        /// </summary>
        [Edi("20200101", 8, 465, ClaimFormatTypes.XML, false),
        Edi("20210101", 8, 465, ClaimFormatTypes.XML, false),
        Edi("20220101", 8, 465, ClaimFormatTypes.XML, false),
        Edi("20230101", 8, 465, ClaimFormatTypes.XML, false),
        Edi("20240101", 8, 465, ClaimFormatTypes.XML, false),
        Edi("20250101", 8, 465, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerCheckupDate { get; set; }

        /// <summary>
        /// Overall breast-cancer judgment, declared with width 1 at number 466. It comes directly
        /// after the examination place (464) and the examination date (465). It is a separate
        /// property from the per-region results at 448 to 462, so setting it does not read or
        /// change any of them. It also has its own date, BreastCancerJudgementDate at 469, which is
        /// distinct from the examination date. That name spells the word differently from this
        /// property's name, so code that finds either property by its name must use the exact
        /// spelling.
        /// </summary>
        [Edi("20200101", 1, 466, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 466, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 466, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 466, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 466, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 466, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerJudgment { get; set; }

        /// <summary>
        /// Flag whose name marks the examinee as already a breast cancer patient, declared with
        /// width 1 at number 467. Like the other width-1 fields, it is a string rather than a bool
        /// or char. Whatever text is assigned passes through unchanged, including null, an empty
        /// string or more than one character. Its position between the overall judgment (466) and
        /// the advice text (468) follows the same strictly rising numbering as every other property
        /// here. This matters when reading the numbers against declaration order.
        /// </summary>
        [Edi("20200101", 1, 467, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 467, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 467, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 467, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 467, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 467, ClaimFormatTypes.XML, false),
        ]
        public string AlreadyBreastCancerPatient { get; set; }

        /// <summary>
        /// Free-text advice, declared with width 600 at number 468. That is by far the widest field
        /// in this file; the next widest are the width-20 notes at 454, 462 and 463. The
        /// auto-property setter has no length check, so a string longer than 600 is stored as
        /// given. Any limit applies only where the Edi width is acted on. As with every property
        /// here, the same width and number repeat for all six date strings.
        /// </summary>
        [Edi("20200101", 600, 468, ClaimFormatTypes.XML, false),
        Edi("20210101", 600, 468, ClaimFormatTypes.XML, false),
        Edi("20220101", 600, 468, ClaimFormatTypes.XML, false),
        Edi("20230101", 600, 468, ClaimFormatTypes.XML, false),
        Edi("20240101", 600, 468, ClaimFormatTypes.XML, false),
        Edi("20250101", 600, 468, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerAdvice { get; set; }

        /// <summary>
        /// Date of the judgment, held as a string with width 8 at number 469. This matches the
        /// width of BreastCancerCheckupDate, whose summary gives 8. Because the type is string
        /// rather than DateTime, no parsing or validation happens on assignment. The stored text is
        /// exactly what the caller supplies, in whatever layout it uses. The Edi date strings on
        /// every property use the same eight-digit year-month-day shape, which fits that width.
        /// </summary>
        [Edi("20200101", 8, 469, ClaimFormatTypes.XML, false),
        Edi("20210101", 8, 469, ClaimFormatTypes.XML, false),
        Edi("20220101", 8, 469, ClaimFormatTypes.XML, false),
        Edi("20230101", 8, 469, ClaimFormatTypes.XML, false),
        Edi("20240101", 8, 469, ClaimFormatTypes.XML, false),
        Edi("20250101", 8, 469, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerJudgementDate { get; set; }

        /// <summary>
        /// 검사의사면허번호
        /// </summary>
        [Edi("20200101", 10, 470, ClaimFormatTypes.XML, false),
        Edi("20210101", 10, 470, ClaimFormatTypes.XML, false),
        Edi("20220101", 10, 470, ClaimFormatTypes.XML, false),
        Edi("20230101", 10, 470, ClaimFormatTypes.XML, false),
        Edi("20240101", 10, 470, ClaimFormatTypes.XML, false),
        Edi("20250101", 10, 470, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerCheckupDoctorLicenseNumber { get; set; }

        /// <summary>
        /// 검사의사명
        /// </summary>
        [Edi("20200101", 12, 471, ClaimFormatTypes.XML, false),
        Edi("20210101", 12, 471, ClaimFormatTypes.XML, false),
        Edi("20220101", 12, 471, ClaimFormatTypes.XML, false),
        Edi("20230101", 12, 471, ClaimFormatTypes.XML, false),
        Edi("20240101", 12, 471, ClaimFormatTypes.XML, false),
        Edi("20250101", 12, 471, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerCheckupDoctorName { get; set; }

        /// <summary>
        /// 검사의사주민등록번호
        /// </summary>
        [Edi("20200101", 13, 472, ClaimFormatTypes.XML, false),
        Edi("20210101", 13, 472, ClaimFormatTypes.XML, false),
        Edi("20220101", 13, 472, ClaimFormatTypes.XML, false),
        Edi("20230101", 13, 472, ClaimFormatTypes.XML, false),
        Edi("20240101", 13, 472, ClaimFormatTypes.XML, false),
        Edi("20250101", 13, 472, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerCheckupDoctorRRN { get; set; }

        /// <summary>
        /// Flag whose name says whether the fee is included, declared with width 1 at number 473.
        /// It is the last property in this file and closes the run of numbers that began at 448.
        /// Just before it come the examining doctor's fields: license number, name and resident
        /// registration number. They sit at 470, 471 and 472 with widths 10, 12 and 13. Those
        /// identifiers are ordinary string properties like the rest, so this part of the class does
        /// not mask, format or restrict them.
        /// </summary>
        [Edi("20200101", 1, 473, ClaimFormatTypes.XML, false),
        Edi("20210101", 1, 473, ClaimFormatTypes.XML, false),
        Edi("20220101", 1, 473, ClaimFormatTypes.XML, false),
        Edi("20230101", 1, 473, ClaimFormatTypes.XML, false),
        Edi("20240101", 1, 473, ClaimFormatTypes.XML, false),
        Edi("20250101", 1, 473, ClaimFormatTypes.XML, false),
        ]
        public string BreastCancerFeeIncluded { get; set; }
        
    }
}
