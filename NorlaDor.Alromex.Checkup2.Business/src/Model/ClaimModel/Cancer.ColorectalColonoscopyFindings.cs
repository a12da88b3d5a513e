/*
 * Declares one slice of the partial class Cancer as plain string auto-properties. Each property
 * carries six Attribute.Edi entries that differ only in their first string argument. Within a
 * property the other arguments match: the format is always Common.ClaimFormatTypes.Edi837_5010 and
 * the final flag is always false. The integer third argument rises by exactly one per property in
 * declaration order, from 214 on CsSplenicFlexure2 to 239 on CsDiverticulosis. The double second
 * argument is 1 everywhere except on ColonoscopyOpinionFungus, where it is 3.
 */
using Newtonsoft.Json;
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        //항목
        [Attribute.Edi("20200101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 214, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsSplenicFlexure2 { get; set; }

        /// <summary>
        /// CsColonDescendens2 takes 215, one above CsSplenicFlexure2 at 214. All six entries here
        /// must carry 215; editing only one would leave this property's entries disagreeing,
        /// breaking the rule every property in this file keeps.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 215, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsColonDescendens2 { get; set; }

        /// <summary>
        /// CsSigmoidColon2 takes 216. The sequence from 214 to 239 has no gaps, so a property
        /// inserted between neighbours has no free integer unless every later one is renumbered.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 216, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsSigmoidColon2 { get; set; }

        /// <summary>
        /// CsRectum2 takes 217. Like every property here it has no initializer, so it reads as null
        /// until something assigns it.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 217, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsRectum2 { get; set; }

        /// <summary>
        /// CsAnus2 takes 218 and closes the run of names ending in 2. The integer then continues at
        /// 219 on ColonoscopyOpinion3 instead of resetting, so the suffix change does not restart
        /// the numbering.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 218, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsAnus2 { get; set; }

        /// <summary>
        /// ColonoscopyOpinion3 takes 219 and heads the eleven names ending in 3, which span 219 to
        /// 229. The last five of them repeat the five names ending in 2 shown above, in the same
        /// order.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 219, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string ColonoscopyOpinion3 { get; set; }

        /// <summary>
        /// CsTerminalIleal3 takes 220. The property does no parsing or checking, so any text, an
        /// empty string or null is stored exactly as assigned.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 220, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsTerminalIleal3 { get; set; }

        /// <summary>
        /// CsAppendix3 takes 221. Its six entries list the first-argument strings in ascending
        /// order, the same order and the same six strings used on every property in this file.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 221, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsAppendix3 { get; set; }

        /// <summary>
        /// CsColonAscendens3 takes 222. The first argument is a string literal rather than a typed
        /// value, so a mistyped entry still compiles and would only differ from its siblings in
        /// text.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 222, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsColonAscendens3 { get; set; }

        /// <summary>
        /// CsHepaticFlexure3 takes 223. Because Cancer is partial, every part shares one type, and
        /// a property name repeated in another part fails to compile.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 223, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsHepaticFlexure3 { get; set; }

        /// <summary>
        /// CsTransverseColon3 takes 224, the sixth of the eleven names ending in 3. It keeps the
        /// same 1d value and false flag as its neighbours.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 224, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsTransverseColon3 { get; set; }

        /// <summary>
        /// CsSplenicFlexure3 takes 225, which is 11 above CsSplenicFlexure2 at 214. There are ten
        /// properties between them, and that same offset of 11 links each repeated name in the two
        /// groups.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 225, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsSplenicFlexure3 { get; set; }

        /// <summary>
        /// CsColonDescendens3 takes 226, which is 215 plus 11, so it matches the offset shown on
        /// CsSplenicFlexure3. Reordering either group would break that pairing.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 226, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsColonDescendens3 { get; set; }

        /// <summary>
        /// CsSigmoidColon3 takes 227, which is 216 plus 11. The suffix 3 here pairs with
        /// CsSigmoidColon2 in the same way as the two names before it.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 227, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsSigmoidColon3 { get; set; }

        /// <summary>
        /// CsRectum3 takes 228, which is 217 plus 11. Its six entries stay identical apart from the
        /// first string, like every other property.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 228, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsRectum3 { get; set; }

        /// <summary>
        /// CsAnus3 takes 229, which is 218 plus 11, and closes the group ending in 3. The next
        /// property is the only one whose second argument changes.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 229, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsAnus3 { get; set; }

        /// <summary>
        /// ColonoscopyOpinionFungus is the sole property with 3d instead of 1d, on all six entries.
        /// The integer still rises by one, from 229 to 230 and then 231, so the double does not
        /// affect the spacing of the integers.
        /// </summary>
        [Attribute.Edi("20200101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 3d, 230, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string ColonoscopyOpinionFungus { get; set; }

        /// <summary>
        /// ColonoscopyFungusRemove takes 231 and returns to 1d. A change to the double on
        /// ColonoscopyOpinionFungus therefore needs no matching edit here.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 231, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string ColonoscopyFungusRemove { get; set; }

        /// <summary>
        /// PretreatmentMaterial takes 232. It is one of the properties with neither a Cs prefix nor
        /// a numeric suffix, yet its attributes follow the same pattern.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 232, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string PretreatmentMaterial { get; set; }

        /// <summary>
        /// CsHemorrhoids takes 233 and opens a run of seven Cs names without a numeric suffix,
        /// which ends at CsDiverticulosis on 239.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 233, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsHemorrhoids { get; set; }

        /// <summary>
        /// CsNonSpecificColitis takes 234. Its value starts as null and is set only by assignment,
        /// since the auto-property holds no default.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 234, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsNonSpecificColitis { get; set; }

        /// <summary>
        /// CsIschemicEnteritis takes 235. Its six entries reuse the same first-argument strings,
        /// and none of them is missing, as on every other property.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 235, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsIschemicEnteritis { get; set; }

        /// <summary>
        /// CsUlcerativeColitis takes 236, the fourth property of the unsuffixed Cs run. It keeps 1d
        /// and false like its neighbours.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 236, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsUlcerativeColitis { get; set; }

        /// <summary>
        /// CsCrohnDisease takes 237. Renaming it changes only the member name: its attributes and
        /// integer stay attached to whatever the property is called.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 237, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsCrohnDisease { get; set; }

        /// <summary>
        /// CsIntestinalTuberculosis takes 238, one below the final property. Its entries match each
        /// other except for the first string.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 238, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsIntestinalTuberculosis { get; set; }

        /// <summary>
        /// CsDiverticulosis takes 239, the highest integer in this slice of Cancer. A property
        /// appended after it would take 240 to continue the unbroken sequence that begins at 214.
        /// </summary>
        [Attribute.Edi("20200101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20210101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20220101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20230101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20240101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        [Attribute.Edi("20250101", 1d, 239, Common.ClaimFormatTypes.Edi837_5010, false)]
        public string CsDiverticulosis { get; set; }
    }
}
