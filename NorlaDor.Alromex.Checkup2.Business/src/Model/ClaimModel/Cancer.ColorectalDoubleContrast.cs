/*
 * Declares string properties on the partial class Cancer. Each property carries six Edi attributes
 * that share the same second and third arguments and differ only in the first string. The third
 * argument rises by one per property, in declaration order, from 162 to 187. The second argument
 * is 1 on every property except DoubleContractOpinionFungus, which uses 3. The properties are
 * plain auto-implemented getters and setters with no logic of their own.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        #region DCxx2
        /// <summary>
        /// DcHepaticFlexure2 opens the DCxx2 region at 162, and the region runs to 169 with one
        /// number per property. Every property in this file lists the same six first-argument
        /// strings, so a property left without one of them would carry no attribute for that
        /// string.
        /// </summary>
        [Edi("20200101", 1, 162)]
        [Edi("20210101", 1, 162)]
        [Edi("20220101", 1, 162)]
        [Edi("20230101", 1, 162)]
        [Edi("20240101", 1, 162)]
        [Edi("20250101", 1, 162)]
        public string DcHepaticFlexure2 { get; set; }

        /// <summary>
        /// The third argument goes up by exactly one from the property above, 162 to 163, as it
        /// does for every neighbouring pair in the file.
        /// </summary>
        [Edi("20200101", 1, 163)]
        [Edi("20210101", 1, 163)]
        [Edi("20220101", 1, 163)]
        [Edi("20230101", 1, 163)]
        [Edi("20240101", 1, 163)]
        [Edi("20250101", 1, 163)]
        public string DcTransverseColon2 { get; set; }

        [Edi("20200101", 1, 164)]
        [Edi("20210101", 1, 164)]
        [Edi("20220101", 1, 164)]
        [Edi("20230101", 1, 164)]
        [Edi("20240101", 1, 164)]
        [Edi("20250101", 1, 164)]
        public string DcSplenicFlexure2 { get; set; }

        [Edi("20200101", 1, 165)]
        [Edi("20210101", 1, 165)]
        [Edi("20220101", 1, 165)]
        [Edi("20230101", 1, 165)]
        [Edi("20240101", 1, 165)]
        [Edi("20250101", 1, 165)]
        public string DcColonDescendens2 { get; set; }

        [Edi("20200101", 1, 166)]
        [Edi("20210101", 1, 166)]
        [Edi("20220101", 1, 166)]
        [Edi("20230101", 1, 166)]
        [Edi("20240101", 1, 166)]
        [Edi("20250101", 1, 166)]
        public string DcSigmoidColon2 { get; set; }

        [Edi("20200101", 1, 167)]
        [Edi("20210101", 1, 167)]
        [Edi("20220101", 1, 167)]
        [Edi("20230101", 1, 167)]
        [Edi("20240101", 1, 167)]
        [Edi("20250101", 1, 167)]
        public string DcRectum2 { get; set; }

        [Edi("20200101", 1, 168)]
        [Edi("20210101", 1, 168)]
        [Edi("20220101", 1, 168)]
        [Edi("20230101", 1, 168)]
        [Edi("20240101", 1, 168)]
        [Edi("20250101", 1, 168)]
        public string DcAnus2 { get; set; }

        /// <summary>
        /// DoubleContrastOpinion3 takes 169 and still belongs to the DCxx2 region. DcTerminalIleal3
        /// follows at 170, so the numbering continues across the region boundary without a gap.
        /// </summary>
        [Edi("20200101", 1, 169)]
        [Edi("20210101", 1, 169)]
        [Edi("20220101", 1, 169)]
        [Edi("20230101", 1, 169)]
        [Edi("20240101", 1, 169)]
        [Edi("20250101", 1, 169)]
        public string DoubleContrastOpinion3 { get; set; }
        #endregion
        #region DCxx3
        /// <summary>
        /// The DCxx3 region lists ten sites from DcTerminalIleal3 to DcAnus3, numbered 170 to 179.
        /// Its last seven repeat the suffix-2 names in the same order, each eleven higher; for
        /// example, DcHepaticFlexure2 is 162 and DcHepaticFlexure3 is 173.
        /// </summary>
        [Edi("20200101", 1, 170)]
        [Edi("20210101", 1, 170)]
        [Edi("20220101", 1, 170)]
        [Edi("20230101", 1, 170)]
        [Edi("20240101", 1, 170)]
        [Edi("20250101", 1, 170)]
        public string DcTerminalIleal3 { get; set; }

        [Edi("20200101", 1, 171)]
        [Edi("20210101", 1, 171)]
        [Edi("20220101", 1, 171)]
        [Edi("20230101", 1, 171)]
        [Edi("20240101", 1, 171)]
        [Edi("20250101", 1, 171)]
        public string DcAppendix3 { get; set; }

        [Edi("20200101", 1, 172)]
        [Edi("20210101", 1, 172)]
        [Edi("20220101", 1, 172)]
        [Edi("20230101", 1, 172)]
        [Edi("20240101", 1, 172)]
        [Edi("20250101", 1, 172)]
        public string DcColonAscendens3 { get; set; }

        [Edi("20200101", 1, 173)]
        [Edi("20210101", 1, 173)]
        [Edi("20220101", 1, 173)]
        [Edi("20230101", 1, 173)]
        [Edi("20240101", 1, 173)]
        [Edi("20250101", 1, 173)]
        public string DcHepaticFlexure3 { get; set; }

        [Edi("20200101", 1, 174)]
        [Edi("20210101", 1, 174)]
        [Edi("20220101", 1, 174)]
        [Edi("20230101", 1, 174)]
        [Edi("20240101", 1, 174)]
        [Edi("20250101", 1, 174)]
        public string DcTransverseColon3 { get; set; }

        [Edi("20200101", 1, 175)]
        [Edi("20210101", 1, 175)]
        [Edi("20220101", 1, 175)]
        [Edi("20230101", 1, 175)]
        [Edi("20240101", 1, 175)]
        [Edi("20250101", 1, 175)]
        public string DcSplenicFlexure3 { get; set; }

        [Edi("20200101", 1, 176)]
        [Edi("20210101", 1, 176)]
        [Edi("20220101", 1, 176)]
        [Edi("20230101", 1, 176)]
        [Edi("20240101", 1, 176)]
        [Edi("20250101", 1, 176)]
        public string DcColonDescendens3 { get; set; }

        [Edi("20200101", 1, 177)]
        [Edi("20210101", 1, 177)]
        [Edi("20220101", 1, 177)]
        [Edi("20230101", 1, 177)]
        [Edi("20240101", 1, 177)]
        [Edi("20250101", 1, 177)]
        public string DcSigmoidColon3 { get; set; }

        [Edi("20200101", 1, 178)]
        [Edi("20210101", 1, 178)]
        [Edi("20220101", 1, 178)]
        [Edi("20230101", 1, 178)]
        [Edi("20240101", 1, 178)]
        [Edi("20250101", 1, 178)]
        public string DcRectum3 { get; set; }

        /// <summary>
        /// DcAnus3 at 179 ends the per-site list of this region, matching DcAnus2 at 168 plus
        /// eleven.
        /// </summary>
        [Edi("20200101", 1, 179)]
        [Edi("20210101", 1, 179)]
        [Edi("20220101", 1, 179)]
        [Edi("20230101", 1, 179)]
        [Edi("20240101", 1, 179)]
        [Edi("20250101", 1, 179)]
        public string DcAnus3 { get; set; }

        /// <summary>
        /// DoubleContractOpinionFungus is the only property here whose second argument is 3 rather
        /// than 1. Its third argument, 180, directly follows DcAnus3 at 179.
        /// </summary>
        [Edi("20200101", 3, 180)]
        [Edi("20210101", 3, 180)]
        [Edi("20220101", 3, 180)]
        [Edi("20230101", 3, 180)]
        [Edi("20240101", 3, 180)]
        [Edi("20250101", 3, 180)]
        public string DoubleContractOpinionFungus { get; set; }
        #endregion
        #region 其它大腸疾病DCxx
        /// <summary>
        /// This region holds findings for other bowel conditions, going by its region name and the
        /// property names. It is numbered 181 to 187, one per property, and continues straight on
        /// from 180.
        /// </summary>
        [Edi("20200101", 1, 181)]
        [Edi("20210101", 1, 181)]
        [Edi("20220101", 1, 181)]
        [Edi("20230101", 1, 181)]
        [Edi("20240101", 1, 181)]
        [Edi("20250101", 1, 181)]
        public string DcHemorrhoids { get; set; }

        [Edi("20200101", 1, 182)]
        [Edi("20210101", 1, 182)]
        [Edi("20220101", 1, 182)]
        [Edi("20230101", 1, 182)]
        [Edi("20240101", 1, 182)]
        [Edi("20250101", 1, 182)]
        public string DcNonSpecificColitis { get; set; }

        [Edi("20200101", 1, 183)]
        [Edi("20210101", 1, 183)]
        [Edi("20220101", 1, 183)]
        [Edi("20230101", 1, 183)]
        [Edi("20240101", 1, 183)]
        [Edi("20250101", 1, 183)]
        public string DcIschemicEnteritis { get; set; }

        [Edi("20200101", 1, 184)]
        [Edi("20210101", 1, 184)]
        [Edi("20220101", 1, 184)]
        [Edi("20230101", 1, 184)]
        [Edi("20240101", 1, 184)]
        [Edi("20250101", 1, 184)]
        public string DcUlcerativeColitis { get; set; }

        [Edi("20200101", 1, 185)]
        [Edi("20210101", 1, 185)]
        [Edi("20220101", 1, 185)]
        [Edi("20230101", 1, 185)]
        [Edi("20240101", 1, 185)]
        [Edi("20250101", 1, 185)]
        public string DcCrohnDisease { get; set; }

        [Edi("20200101", 1, 186)]
        [Edi("20210101", 1, 186)]
        [Edi("20220101", 1, 186)]
        [Edi("20230101", 1, 186)]
        [Edi("20240101", 1, 186)]
        [Edi("20250101", 1, 186)]
        public string DcIntestinalTuberculosis { get; set; }

        /// <summary>
        /// DcDiverticulosis at 187 has the highest third argument in the file. Every number from
        /// 162 through 187 appears on exactly one property: 8 in DCxx2, 10 in DCxx3 plus the one at
        /// 180, and 7 here, 26 in all.
        /// </summary>
        [Edi("20200101", 1, 187)]
        [Edi("20210101", 1, 187)]
        [Edi("20220101", 1, 187)]
        [Edi("20230101", 1, 187)]
        [Edi("20240101", 1, 187)]
        [Edi("20250101", 1, 187)]
        public string DcDiverticulosis { get; set; }
        #endregion
    }
}
