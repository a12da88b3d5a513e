/*
 * Declares part of the Cancer claim model: string properties for claim fields numbered 604 onward,
 * each tagged with one Edi attribute per format it belongs to. The attribute's first argument
 * names the format, its third gives the field's number in that format, and its second differs per
 * field (1, 8, 13 or 80). A property with no attribute for a format is absent from that format,
 * and every field added to a format pushes later numbers in that format up. Within this file each
 * format's numbers run without gaps or repeats: 604 to 612 for 2020 and 2021, to 630 for 2022 and
 * 2023, to 637 for 2024, and to 645 for 2025.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// 암검진 청구정보 조회정보
    /// </summary>
    public partial class Cancer
    {
        /// <summary>
        /// Fields 604 to 610 keep the same number in all six formats, so a change here touches
        /// every version; this field alone takes 13 as its second argument.
        /// </summary>
        [Edi("20200101", 13, 604)]
        [Edi("20210101", 13, 604)]
        [Edi("20220101", 13, 604)]
        [Edi("20230101", 13, 604)]
        [Edi("20240101", 13, 604)]
        [Edi("20250101", 13, 604)]
        public string LungCancer92 { get; set; }

        [Edi("20200101", 1, 605)]
        [Edi("20210101", 1, 605)]
        [Edi("20220101", 1, 605)]
        [Edi("20230101", 1, 605)]
        [Edi("20240101", 1, 605)]
        [Edi("20250101", 1, 605)]
        public string ResultNotificationType { get; set; }

        [Edi("20200101", 8, 606)]
        [Edi("20210101", 8, 606)]
        [Edi("20220101", 8, 606)]
        [Edi("20230101", 8, 606)]
        [Edi("20240101", 8, 606)]
        [Edi("20250101", 8, 606)]
        public string ResultNotificationDate { get; set; }

        [Edi("20200101", 1, 607)]
        [Edi("20210101", 1, 607)]
        [Edi("20220101", 1, 607)]
        [Edi("20230101", 1, 607)]
        [Edi("20240101", 1, 607)]
        [Edi("20250101", 1, 607)]
        public string ResultUseAgreement { get; set; }

        [Edi("20200101", 8, 608)]
        [Edi("20210101", 8, 608)]
        [Edi("20220101", 8, 608)]
        [Edi("20230101", 8, 608)]
        [Edi("20240101", 8, 608)]
        [Edi("20250101", 8, 608)]
        public string ResultUseAgreementDate { get; set; }

        [Edi("20200101", 1, 609)]
        [Edi("20210101", 1, 609)]
        [Edi("20220101", 1, 609)]
        [Edi("20230101", 1, 609)]
        [Edi("20240101", 1, 609)]
        [Edi("20250101", 1, 609)]
        public string ColonBiospySeparateCharge { get; set; }

        [Edi("20200101", 1, 610)]
        [Edi("20210101", 1, 610)]
        [Edi("20220101", 1, 610)]
        [Edi("20230101", 1, 610)]
        [Edi("20240101", 1, 610)]
        [Edi("20250101", 1, 610)]
        public string LungCancer93 { get; set; }

        /// <summary>
        /// LungCancer94 through LungCancer111 are 18 fields, 611 to 628, that exist only from the
        /// 2022 format on, which is why Space2 and End1 carry different numbers before and after
        /// 2022.
        /// </summary>
        [Edi("20220101", 1, 611)]
        [Edi("20230101", 1, 611)]
        [Edi("20240101", 1, 611)]
        [Edi("20250101", 1, 611)]
        public string LungCancer94 { get; set; }

        [Edi("20220101", 1, 612)]
        [Edi("20230101", 1, 612)]
        [Edi("20240101", 1, 612)]
        [Edi("20250101", 1, 612)]
        public string LungCancer95 { get; set; }

        [Edi("20220101", 1, 613)]
        [Edi("20230101", 1, 613)]
        [Edi("20240101", 1, 613)]
        [Edi("20250101", 1, 613)]
        public string LungCancer96 { get; set; }


        [Edi("20220101", 1, 614)]
        [Edi("20230101", 1, 614)]
        [Edi("20240101", 1, 614)]
        [Edi("20250101", 1, 614)]
        public string LungCancer97 { get; set; }

        [Edi("20220101", 1, 615)]
        [Edi("20230101", 1, 615)]
        [Edi("20240101", 1, 615)]
        [Edi("20250101", 1, 615)]
        public string LungCancer98 { get; set; }

        [Edi("20220101", 1, 616)]
        [Edi("20230101", 1, 616)]
        [Edi("20240101", 1, 616)]
        [Edi("20250101", 1, 616)]
        public string LungCancer99 { get; set; }

        [Edi("20220101", 1, 617)]
        [Edi("20230101", 1, 617)]
        [Edi("20240101", 1, 617)]
        [Edi("20250101", 1, 617)]
        public string LungCancer100 { get; set; }

        [Edi("20220101", 1, 618)]
        [Edi("20230101", 1, 618)]
        [Edi("20240101", 1, 618)]
        [Edi("20250101", 1, 618)]
        public string LungCancer101 { get; set; }

        /// <summary>
        /// This field and LungCancer111 at 628 take 80 as their second argument, while every other
        /// field from 611 to 628 takes 1.
        /// </summary>
        [Edi("20220101", 80, 619)]
        [Edi("20230101", 80, 619)]
        [Edi("20240101", 80, 619)]
        [Edi("20250101", 80, 619)]
        public string LungCancer102 { get; set; }

        [Edi("20220101", 1, 620)]
        [Edi("20230101", 1, 620)]
        [Edi("20240101", 1, 620)]
        [Edi("20250101", 1, 620)]
        public string LungCancer103 { get; set; }

        [Edi("20220101", 1, 621)]
        [Edi("20230101", 1, 621)]
        [Edi("20240101", 1, 621)]
        [Edi("20250101", 1, 621)]
        public string LungCancer104 { get; set; }

        [Edi("20220101", 1, 622)]
        [Edi("20230101", 1, 622)]
        [Edi("20240101", 1, 622)]
        [Edi("20250101", 1, 622)]
        public string LungCancer105 { get; set; }

        [Edi("20220101", 1, 623)]
        [Edi("20230101", 1, 623)]
        [Edi("20240101", 1, 623)]
        [Edi("20250101", 1, 623)]
        public string LungCancer106 { get; set; }

        [Edi("20220101", 1, 624)]
        [Edi("20230101", 1, 624)]
        [Edi("20240101", 1, 624)]
        [Edi("20250101", 1, 624)]
        public string LungCancer107 { get; set; }

        [Edi("20220101", 1, 625)]
        [Edi("20230101", 1, 625)]
        [Edi("20240101", 1, 625)]
        [Edi("20250101", 1, 625)]
        public string LungCancer108 { get; set; }

        [Edi("20220101", 1, 626)]
        [Edi("20230101", 1, 626)]
        [Edi("20240101", 1, 626)]
        [Edi("20250101", 1, 626)]
        public string LungCancer109 { get; set; }

        [Edi("20220101", 1, 627)]
        [Edi("20230101", 1, 627)]
        [Edi("20240101", 1, 627)]
        [Edi("20250101", 1, 627)]
        public string LungCancer110 { get; set; }

        [Edi("20220101", 80, 628)]
        [Edi("20230101", 80, 628)]
        [Edi("20240101", 80, 628)]
        [Edi("20250101", 80, 628)]
        public string LungCancer111 { get; set; }
		
		/// <summary>
		/// In 2020 and 2021 Space2 follows LungCancer93 directly at 611; from 2022 the 18 inserted
		/// fields give 611 + 18 = 629. It is declared after LungCancer111 yet numbered before it in
		/// the older formats, so declaration order here does not match field order for every
		/// format.
		/// </summary>
		[Edi("20200101", 1, 611)]
		[Edi("20210101", 1, 611)]
		[Edi("20220101", 1, 629)]
        [Edi("20230101", 1, 629)]
        [Edi("20240101", 1, 629)]
        [Edi("20250101", 1, 629)]
		public string Space2 { get; set; }

		/// <summary>
		/// End1 closes the 2020 to 2023 formats at 612 or 630 and has no attribute for 2024 or
		/// 2025, where End2 closes the record instead.
		/// </summary>
		[Edi("20200101", 1, 612)]
		[Edi("20210101", 1, 612)]
		[Edi("20220101", 1, 630)]
        [Edi("20230101", 1, 630)]        
        public string End1 { get; set; }
        
        /// <summary>
        /// From 2024 this field takes 630, the number End1 holds in 2022 and 2023, so End1 and this
        /// field never share a format.
        /// </summary>
        [Edi("20240101", 1, 630)]
        [Edi("20250101", 1, 630)]
        public string BreastScanningRequest { get; set; }

        /// <summary>
        /// Fields 631 to 635 exist from the 2024 format on; from StomachBiospySeparateCharge to
        /// LungCancer119, fields 636 to 643 exist only in the 2025 format.
        /// </summary>
        [Edi("20240101", 1, 631)]
        [Edi("20250101", 1, 631)]
        public string SmokeEmpty1 { get; set; }

        [Edi("20240101", 1, 632)]
        [Edi("20250101", 1, 632)]
        public string SmokeEmpty2 { get; set; }

        [Edi("20240101", 1, 633)]
        [Edi("20250101", 1, 633)]
        public string SmokeEmpty3 { get; set; }

        [Edi("20240101", 1, 634)]
        [Edi("20250101", 1, 634)]
        public string LungCancer115 { get; set; }

        [Edi("20240101", 1, 635)]
        [Edi("20250101", 1, 635)]
        public string LungCancer116 { get; set; }

        /// <summary>
        /// These eight 2025-only fields fill 636 to 643; adding or removing one changes that count
        /// and means Space3 and End2 must be renumbered for 2025 to keep the sequence unbroken.
        /// </summary>
        [Edi("20250101", 1, 636)]
        public string StomachBiospySeparateCharge { get; set; }

        [Edi("20250101", 1, 637)]
        public string Atropine { get; set; }

        [Edi("20250101", 1, 638)]
        public string Buscopan { get; set; }

        [Edi("20250101", 1, 639)]
        public string Butylbromide { get; set; }

        [Edi("20250101", 1, 640)]
        public string Cimetropium { get; set; }

        [Edi("20250101", 1, 641)]
        public string LungCancer117 { get; set; }

        [Edi("20250101", 1, 642)]
        public string LungCancer118 { get; set; }

        /// <summary>
        /// As the last 2025-only field at 643, this one sets Space3's 2025 number: 643 + 1 = 644.
        /// </summary>
        [Edi("20250101", 1, 643)]
        public string LungCancer119 { get; set; }

        /// <summary>
        /// Space3 and End2 sit at 636 and 637 in the 2024 format and at 644 and 645 in 2025,
        /// because the 2025 items take 636 to 643. The two versions must keep separate attributes
        /// rather than share one.
        /// </summary>
        [Edi("20240101", 1, 636)]
        [Edi("20250101", 1, 644)]
        public string Space3 { get; set; }

        /// <summary>
        /// End2 is the final field in both formats that carry it: 636 + 1 = 637 in 2024 and 644 + 1
        /// = 645 in 2025.
        /// </summary>
        [Edi("20240101", 1, 637)]
        [Edi("20250101", 1, 645)]
        public string End2 { get; set; }

    }
}
