/*
 * Declares part of the Cancer class: twenty-six string auto-properties for colonoscopy findings
 * and colorectal biopsy results, each tagged with six Edi attributes. Every tag pairs a date
 * string, from 20200101 to 20250101, with two numbers. For any one property, all six tags carry
 * the same two numbers, so its metadata is identical for every listed date. The third number runs
 * from 240 to 265 without gaps in declaration order. The second number is 1 everywhere except the
 * two Recording properties, where it is 20.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// Edi can be applied six times to one property only because its attribute usage allows
        /// multiple instances. Adding a date key means adding one more line here. To keep the
        /// pattern the other properties follow, that line reuses 1 and 240.
        /// </summary>
        [Edi("20200101", 1,   240)]
        [Edi("20210101", 1,   240)]
        [Edi("20220101", 1,   240)]
        [Edi("20230101", 1,   240)]
        [Edi("20240101", 1,   240)]
        [Edi("20250101", 1,   240)]
        public string CsColonicSubmucosalTumor { get; set; }

        [Edi("20200101", 1,   241)]
        [Edi("20210101", 1,   241)]
        [Edi("20220101", 1,   241)]
        [Edi("20230101", 1,   241)]
        [Edi("20240101", 1,   241)]
        [Edi("20250101", 1,   241)]
        public string CsColoniclymphoidHyperplasia { get; set; }

        [Edi("20200101", 1,   242)]
        [Edi("20210101", 1,   242)]
        [Edi("20220101", 1,   242)]
        [Edi("20230101", 1,   242)]
        [Edi("20240101", 1,   242)]
        [Edi("20250101", 1,   242)]
        public string ColonoscopyOpinionEtc { get; set; }

        /// <summary>
        /// The second argument is 20 here instead of 1. The third argument, 243, directly follows
        /// ColonoscopyOpinionEtc at 242, keeping the free-text value adjacent to that property in
        /// the numbering.
        /// </summary>
        [Edi("20200101", 20,   243)]
        [Edi("20210101", 20,   243)]
        [Edi("20220101", 20,   243)]
        [Edi("20230101", 20,   243)]
        [Edi("20240101", 20,   243)]
        [Edi("20250101", 20,   243)]
        public string ColonoscopyOpinionEtcRecording { get; set; }

        /// <summary>
        /// From here, 244 to 246 cover the biopsy need, forceps and result properties in that order
        /// before the Cb group begins.
        /// </summary>
        [Edi("20200101", 1,   244)]
        [Edi("20210101", 1,   244)]
        [Edi("20220101", 1,   244)]
        [Edi("20230101", 1,   244)]
        [Edi("20240101", 1,   244)]
        [Edi("20250101", 1,   244)]
        public string ColonBiospyNeed { get; set; }

        [Edi("20200101", 1,    245)]
        [Edi("20210101", 1,    245)]
        [Edi("20220101", 1,    245)]
        [Edi("20230101", 1,    245)]
        [Edi("20240101", 1,    245)]
        [Edi("20250101", 1,    245)]
        public string ColonForceps { get; set; }

        [Edi("20200101", 1,   246)]
        [Edi("20210101", 1,   246)]
        [Edi("20220101", 1,   246)]
        [Edi("20230101", 1,   246)]
        [Edi("20240101", 1,   246)]
        [Edi("20250101", 1,   246)]
        public string ColonBiospyResult { get; set; }

        /// <summary>
        /// The Cb properties from here through CbNeuroendocrineTumor take 247 to 258, one number
        /// each. Inserting a property inside this run would mean shifting every later number, up to
        /// 265, to keep the sequence gapless.
        /// </summary>
        [Edi("20200101", 1,   247)]
        [Edi("20210101", 1,   247)]
        [Edi("20220101", 1,   247)]
        [Edi("20230101", 1,   247)]
        [Edi("20240101", 1,   247)]
        [Edi("20250101", 1,   247)]
        public string CbAdenocarcinomaWell { get; set; }

        [Edi("20200101", 1,   248)]
        [Edi("20210101", 1,   248)]
        [Edi("20220101", 1,   248)]
        [Edi("20230101", 1,   248)]
        [Edi("20240101", 1,   248)]
        [Edi("20250101", 1,   248)]
        public string CbAdenocarcinomaModerately { get; set; }

        [Edi("20200101", 1,    249)]
        [Edi("20210101", 1,    249)]
        [Edi("20220101", 1,    249)]
        [Edi("20230101", 1,    249)]
        [Edi("20240101", 1,    249)]
        [Edi("20250101", 1,    249)]
        public string CbAdenocarcinomaPoorly { get; set; }

        [Edi("20200101", 1,    250)]
        [Edi("20210101", 1,    250)]
        [Edi("20220101", 1,    250)]
        [Edi("20230101", 1,    250)]
        [Edi("20240101", 1,    250)]
        [Edi("20250101", 1,    250)]
        public string CbMucinousCarcinoma { get; set; }

        [Edi("20200101", 1,    251)]
        [Edi("20210101", 1,    251)]
        [Edi("20220101", 1,    251)]
        [Edi("20230101", 1,    251)]
        [Edi("20240101", 1,    251)]
        [Edi("20250101", 1,    251)]
        public string CbSignetRingCellCarcinoma { get; set; }

        [Edi("20200101", 1,    252)]
        [Edi("20210101", 1,    252)]
        [Edi("20220101", 1,    252)]
        [Edi("20230101", 1,    252)]
        [Edi("20240101", 1,    252)]
        [Edi("20250101", 1,    252)]
        public string CbAdenosquamousCarcinoma { get; set; }

        [Edi("20200101", 1,    253)]
        [Edi("20210101", 1,    253)]
        [Edi("20220101", 1,    253)]
        [Edi("20230101", 1,    253)]
        [Edi("20240101", 1,    253)]
        [Edi("20250101", 1,    253)]
        public string CbSquamousCarcinoma { get; set; }

        [Edi("20200101", 1,    254)]
        [Edi("20210101", 1,    254)]
        [Edi("20220101", 1,    254)]
        [Edi("20230101", 1,    254)]
        [Edi("20240101", 1,    254)]
        [Edi("20250101", 1,    254)]
        public string CbSmallCellCarcinoma { get; set; }

        [Edi("20200101", 1,    255)]
        [Edi("20210101", 1,    255)]
        [Edi("20220101", 1,    255)]
        [Edi("20230101", 1,    255)]
        [Edi("20240101", 1,    255)]
        [Edi("20250101", 1,    255)]
        public string CbLargeCellCarcinoma { get; set; }

        [Edi("20200101", 1,    256)]
        [Edi("20210101", 1,    256)]
        [Edi("20220101", 1,    256)]
        [Edi("20230101", 1,    256)]
        [Edi("20240101", 1,    256)]
        [Edi("20250101", 1,    256)]
        public string CbUndifferentiatedCarcinoma { get; set; }

        /// <summary>
        /// This property keeps the number 257 between CbUndifferentiatedCarcinoma at 256 and
        /// CbNeuroendocrineTumor at 258, and its name is used as declared.
        /// </summary>
        [Edi("20200101", 1,    257)]
        [Edi("20210101", 1,    257)]
        [Edi("20220101", 1,    257)]
        [Edi("20230101", 1,    257)]
        [Edi("20240101", 1,    257)]
        [Edi("20250101", 1,    257)]
        public string CbMlignantLymphoma { get; set; }

        [Edi("20200101", 1,    258)]
        [Edi("20210101", 1,    258)]
        [Edi("20220101", 1,    258)]
        [Edi("20230101", 1,    258)]
        [Edi("20240101", 1,    258)]
        [Edi("20250101", 1,    258)]
        public string CbNeuroendocrineTumor { get; set; }

        /// <summary>
        /// This property at 259 closes the first biopsy group, and the 20-wide Recording property
        /// at 260 follows it. This is the same pairing as ColonoscopyOpinionEtc at 242 and its
        /// Recording property at 243.
        /// </summary>
        [Edi("20200101", 1,    259)]
        [Edi("20210101", 1,    259)]
        [Edi("20220101", 1,    259)]
        [Edi("20230101", 1,    259)]
        [Edi("20240101", 1,    259)]
        [Edi("20250101", 1,    259)]
        public string ColonBiospyCancerEtc { get; set; }

        /// <summary>
        /// As with ColonoscopyOpinionEtcRecording, this is one of exactly two properties whose
        /// second argument is 20. Every other property in the file uses 1.
        /// </summary>
        [Edi("20200101", 20,    260)]
        [Edi("20210101", 20,    260)]
        [Edi("20220101", 20,    260)]
        [Edi("20230101", 20,    260)]
        [Edi("20240101", 20,    260)]
        [Edi("20250101", 20,    260)]
        public string ColonBiospyCancerRecording { get; set; }

        /// <summary>
        /// The CbEtc properties take 261 to 264, one number each, in declaration order.
        /// </summary>
        [Edi("20200101", 1,    261)]
        [Edi("20210101", 1,    261)]
        [Edi("20220101", 1,    261)]
        [Edi("20230101", 1,    261)]
        [Edi("20240101", 1,    261)]
        [Edi("20250101", 1,    261)]
        public string CbEtcNeuroendocrineTumor { get; set; }

        [Edi("20200101", 1,    262)]
        [Edi("20210101", 1,    262)]
        [Edi("20220101", 1,    262)]
        [Edi("20230101", 1,    262)]
        [Edi("20240101", 1,    262)]
        [Edi("20250101", 1,    262)]
        public string CbEtcNonEpithelialTumor { get; set; }

        [Edi("20200101", 1,    263)]
        [Edi("20210101", 1,    263)]
        [Edi("20220101", 1,    263)]
        [Edi("20230101", 1,    263)]
        [Edi("20240101", 1,    263)]
        [Edi("20250101", 1,    263)]
        public string CbEtcAnalCancer { get; set; }

        [Edi("20200101", 1,    264)]
        [Edi("20210101", 1,    264)]
        [Edi("20220101", 1,    264)]
        [Edi("20230101", 1,    264)]
        [Edi("20240101", 1,    264)]
        [Edi("20250101", 1,    264)]
        public string CbEtcTerminalIleumCancer { get; set; }

        /// <summary>
        /// At 265, this is the last number in the run that started at 240. A property added after
        /// it would continue the sequence at 266 under the same six dates.
        /// </summary>
        [Edi("20200101", 1,    265)]
        [Edi("20210101", 1,    265)]
        [Edi("20220101", 1,    265)]
        [Edi("20230101", 1,    265)]
        [Edi("20240101", 1,    265)]
        [Edi("20250101", 1,    265)]
        public string ColonBiospyEtc { get; set; }
    }
}
