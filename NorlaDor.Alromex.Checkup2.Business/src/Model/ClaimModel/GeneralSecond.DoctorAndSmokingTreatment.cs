/*
 * Declares one part of the partial class GeneralSecond: string auto-properties for two doctor
 * names and an identifier, many smoking-treatment items, and two drinking-treatment items, each
 * tagged with six Edi attributes. For every property, the second and third Edi arguments are the
 * same in all six attributes, so they differ only in the first string. The third arguments run
 * from 104 to 129 in declaration order, with no gaps or repeats. This part has no logic: each
 * property starts as null, holds whatever string is assigned, and nothing here checks a value
 * against its attribute arguments.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        /// <summary>
        /// DoctorName and MainDoctorName share second argument 12, while DoctorRrn between them
        /// uses 13. The third arguments 104, 105 and 106 follow declaration order rather than
        /// keeping the two name fields together.
        /// </summary>
        [Attribute.Edi("20200101", 12, 104)]
        [Attribute.Edi("20210101", 12, 104)]
        [Attribute.Edi("20220101", 12, 104)]
        [Attribute.Edi("20230101", 12, 104)]
        [Attribute.Edi("20240101", 12, 104)]
        [Attribute.Edi("20250101", 12, 104)]
        public String DoctorName { get; set; }
        /// <summary>
        /// DoctorRrn is the only property in this part with second argument 13. As a plain string
        /// it keeps any characters assigned, including separators or leading zeros, because nothing
        /// here converts or formats it.
        /// </summary>
        [Attribute.Edi("20200101", 13, 105)]
        [Attribute.Edi("20210101", 13, 105)]
        [Attribute.Edi("20220101", 13, 105)]
        [Attribute.Edi("20230101", 13, 105)]
        [Attribute.Edi("20240101", 13, 105)]
        [Attribute.Edi("20250101", 13, 105)]
        public String DoctorRrn { get; set; }
        [Attribute.Edi("20200101", 12, 106)]
        [Attribute.Edi("20210101", 12, 106)]
        [Attribute.Edi("20220101", 12, 106)]
        [Attribute.Edi("20230101", 12, 106)]
        [Attribute.Edi("20240101", 12, 106)]
        [Attribute.Edi("20250101", 12, 106)]
        public String MainDoctorName { get; set; }
        /// <summary>
        /// SmokeTreatChoice begins a run of properties with second argument 1 that lasts through
        /// SmokeTreatEtc at 118. Later one-valued runs are 120 to 125 and the single field at 128.
        /// </summary>
        [Attribute.Edi("20200101", 1, 107)]
        [Attribute.Edi("20210101", 1, 107)]
        [Attribute.Edi("20220101", 1, 107)]
        [Attribute.Edi("20230101", 1, 107)]
        [Attribute.Edi("20240101", 1, 107)]
        [Attribute.Edi("20250101", 1, 107)]
        public String SmokeTreatChoice { get; set; }
        [Attribute.Edi("20200101", 1, 108)]
        [Attribute.Edi("20210101", 1, 108)]
        [Attribute.Edi("20220101", 1, 108)]
        [Attribute.Edi("20230101", 1, 108)]
        [Attribute.Edi("20240101", 1, 108)]
        [Attribute.Edi("20250101", 1, 108)]
        public String SmokeTreatSmokeStatus { get; set; }
        [Attribute.Edi("20200101", 1, 109)]
        [Attribute.Edi("20210101", 1, 109)]
        [Attribute.Edi("20220101", 1, 109)]
        [Attribute.Edi("20230101", 1, 109)]
        [Attribute.Edi("20240101", 1, 109)]
        [Attribute.Edi("20250101", 1, 109)]
        public String SmokeTreatNicotineDependence { get; set; }
        [Attribute.Edi("20200101", 1, 110)]
        [Attribute.Edi("20210101", 1, 110)]
        [Attribute.Edi("20220101", 1, 110)]
        [Attribute.Edi("20230101", 1, 110)]
        [Attribute.Edi("20240101", 1, 110)]
        [Attribute.Edi("20250101", 1, 110)]
        public String SmokeTreatNonSmokePlan { get; set; }
        [Attribute.Edi("20200101", 1, 111)]
        [Attribute.Edi("20210101", 1, 111)]
        [Attribute.Edi("20220101", 1, 111)]
        [Attribute.Edi("20230101", 1, 111)]
        [Attribute.Edi("20240101", 1, 111)]
        [Attribute.Edi("20250101", 1, 111)]
        public String SmokeTreatCounselEducation { get; set; }
        /// <summary>
        /// SmokeTreatDrug comes just before the three specific drug fields. Its third argument 112
        /// sits immediately below their 113, 114 and 115, and no code here links its value to
        /// theirs.
        /// </summary>
        [Attribute.Edi("20200101", 1, 112)]
        [Attribute.Edi("20210101", 1, 112)]
        [Attribute.Edi("20220101", 1, 112)]
        [Attribute.Edi("20230101", 1, 112)]
        [Attribute.Edi("20240101", 1, 112)]
        [Attribute.Edi("20250101", 1, 112)]
        public String SmokeTreatDrug { get; set; }
        [Attribute.Edi("20200101", 1, 113)]
        [Attribute.Edi("20210101", 1, 113)]
        [Attribute.Edi("20220101", 1, 113)]
        [Attribute.Edi("20230101", 1, 113)]
        [Attribute.Edi("20240101", 1, 113)]
        [Attribute.Edi("20250101", 1, 113)]
        public String SmokeTreatDrugNicotine { get; set; }
        [Attribute.Edi("20200101", 1, 114)]
        [Attribute.Edi("20210101", 1, 114)]
        [Attribute.Edi("20220101", 1, 114)]
        [Attribute.Edi("20230101", 1, 114)]
        [Attribute.Edi("20240101", 1, 114)]
        [Attribute.Edi("20250101", 1, 114)]
        public String SmokeTreatDrugBupropion { get; set; }
        [Attribute.Edi("20200101", 1, 115)]
        [Attribute.Edi("20210101", 1, 115)]
        [Attribute.Edi("20220101", 1, 115)]
        [Attribute.Edi("20230101", 1, 115)]
        [Attribute.Edi("20240101", 1, 115)]
        [Attribute.Edi("20250101", 1, 115)]
        public String SmokeTreatDrugVarenicline { get; set; }
        /// <summary>
        /// SmokeTreatNhisProgramLink and SmokeTreatNonSmokeService continue the one-valued run at
        /// 116 and 117, after the drug fields and before SmokeTreatEtc.
        /// </summary>
        [Attribute.Edi("20200101", 1, 116)]
        [Attribute.Edi("20210101", 1, 116)]
        [Attribute.Edi("20220101", 1, 116)]
        [Attribute.Edi("20230101", 1, 116)]
        [Attribute.Edi("20240101", 1, 116)]
        [Attribute.Edi("20250101", 1, 116)]
        public String SmokeTreatNhisProgramLink { get; set; }
        [Attribute.Edi("20200101", 1, 117)]
        [Attribute.Edi("20210101", 1, 117)]
        [Attribute.Edi("20220101", 1, 117)]
        [Attribute.Edi("20230101", 1, 117)]
        [Attribute.Edi("20240101", 1, 117)]
        [Attribute.Edi("20250101", 1, 117)]
        public String SmokeTreatNonSmokeService { get; set; }
        /// <summary>
        /// SmokeTreatEtc at 118 is followed by SmokeTreatEtcContent at 119. The same pairing
        /// appears again at 125 and 126 with the names ending in 1.
        /// </summary>
        [Attribute.Edi("20200101", 1, 118)]
        [Attribute.Edi("20210101", 1, 118)]
        [Attribute.Edi("20220101", 1, 118)]
        [Attribute.Edi("20230101", 1, 118)]
        [Attribute.Edi("20240101", 1, 118)]
        [Attribute.Edi("20250101", 1, 118)]
        public String SmokeTreatEtc { get; set; }
        /// <summary>
        /// This is one of three properties in this part with second argument 200; the others are at
        /// 126 and 127. Nothing here requires it to be empty or filled based on SmokeTreatEtc.
        /// </summary>
        [Attribute.Edi("20200101", 200, 119)]
        [Attribute.Edi("20210101", 200, 119)]
        [Attribute.Edi("20220101", 200, 119)]
        [Attribute.Edi("20230101", 200, 119)]
        [Attribute.Edi("20240101", 200, 119)]
        [Attribute.Edi("20250101", 200, 119)]
        public String SmokeTreatEtcContent { get; set; }
        /// <summary>
        /// SmokeTreatEnoughWater starts the second one-valued group, which runs through
        /// SmokeTreatEtc1 at 125. Inserting a property inside this block would need its own third
        /// argument, because 120 to 125 are all taken.
        /// </summary>
        [Attribute.Edi("20200101", 1, 120)]
        [Attribute.Edi("20210101", 1, 120)]
        [Attribute.Edi("20220101", 1, 120)]
        [Attribute.Edi("20230101", 1, 120)]
        [Attribute.Edi("20240101", 1, 120)]
        [Attribute.Edi("20250101", 1, 120)]
        public String SmokeTreatEnoughWater { get; set; }
        [Attribute.Edi("20200101", 1, 121)]
        [Attribute.Edi("20210101", 1, 121)]
        [Attribute.Edi("20220101", 1, 121)]
        [Attribute.Edi("20230101", 1, 121)]
        [Attribute.Edi("20240101", 1, 121)]
        [Attribute.Edi("20250101", 1, 121)]
        public String SmokeTreatGumCandySnack { get; set; }
        [Attribute.Edi("20200101", 1, 122)]
        [Attribute.Edi("20210101", 1, 122)]
        [Attribute.Edi("20220101", 1, 122)]
        [Attribute.Edi("20230101", 1, 122)]
        [Attribute.Edi("20240101", 1, 122)]
        [Attribute.Edi("20250101", 1, 122)]
        public String SmokeTreatBathShower { get; set; }
        [Attribute.Edi("20200101", 1, 123)]
        [Attribute.Edi("20210101", 1, 123)]
        [Attribute.Edi("20220101", 1, 123)]
        [Attribute.Edi("20230101", 1, 123)]
        [Attribute.Edi("20240101", 1, 123)]
        [Attribute.Edi("20250101", 1, 123)]
        public String SmokeTreatRelaxMeditation { get; set; }
        [Attribute.Edi("20200101", 1, 124)]
        [Attribute.Edi("20210101", 1, 124)]
        [Attribute.Edi("20220101", 1, 124)]
        [Attribute.Edi("20230101", 1, 124)]
        [Attribute.Edi("20240101", 1, 124)]
        [Attribute.Edi("20250101", 1, 124)]
        public String SmokeTreatWalkMotive { get; set; }
        /// <summary>
        /// The trailing 1 keeps SmokeTreatEtc1 and SmokeTreatEtcContent1 apart from the earlier
        /// pair, since C# rejects two members with the same name across the parts of one partial
        /// class.
        /// </summary>
        [Attribute.Edi("20200101", 1, 125)]
        [Attribute.Edi("20210101", 1, 125)]
        [Attribute.Edi("20220101", 1, 125)]
        [Attribute.Edi("20230101", 1, 125)]
        [Attribute.Edi("20240101", 1, 125)]
        [Attribute.Edi("20250101", 1, 125)]
        public String SmokeTreatEtc1 { get; set; }
        [Attribute.Edi("20200101", 200, 126)]
        [Attribute.Edi("20210101", 200, 126)]
        [Attribute.Edi("20220101", 200, 126)]
        [Attribute.Edi("20230101", 200, 126)]
        [Attribute.Edi("20240101", 200, 126)]
        [Attribute.Edi("20250101", 200, 126)]
        public String SmokeTreatEtcContent1 { get; set; }
        /// <summary>
        /// SmokeTreatEtcOpinion at 127 is the last smoking property and the third with second
        /// argument 200. Unlike the two Etc content fields, it has no one-valued field directly
        /// before it.
        /// </summary>
        [Attribute.Edi("20200101", 200, 127)]
        [Attribute.Edi("20210101", 200, 127)]
        [Attribute.Edi("20220101", 200, 127)]
        [Attribute.Edi("20230101", 200, 127)]
        [Attribute.Edi("20240101", 200, 127)]
        [Attribute.Edi("20250101", 200, 127)]
        public String SmokeTreatEtcOpinion { get; set; }
        /// <summary>
        /// DrinkTreatChoice at 128 returns to second argument 1 and is followed only by
        /// DrinkTreatScoreAudit in this part.
        /// </summary>
        [Attribute.Edi("20200101", 1, 128)]
        [Attribute.Edi("20210101", 1, 128)]
        [Attribute.Edi("20220101", 1, 128)]
        [Attribute.Edi("20230101", 1, 128)]
        [Attribute.Edi("20240101", 1, 128)]
        [Attribute.Edi("20250101", 1, 128)]
        public String DrinkTreatChoice { get; set; }
        /// <summary>
        /// DrinkTreatScoreAudit is the only property here with second argument 3. It is stored as a
        /// string, so any numeric use must parse it first, and an unset value is null rather than
        /// zero.
        /// </summary>
        [Attribute.Edi("20200101", 3, 129)]
        [Attribute.Edi("20210101", 3, 129)]
        [Attribute.Edi("20220101", 3, 129)]
        [Attribute.Edi("20230101", 3, 129)]
        [Attribute.Edi("20240101", 3, 129)]
        [Attribute.Edi("20250101", 3, 129)]
        public String DrinkTreatScoreAudit { get; set; }
    }
}
