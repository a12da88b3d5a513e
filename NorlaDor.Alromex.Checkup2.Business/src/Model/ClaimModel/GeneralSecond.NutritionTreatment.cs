/*
 * Declares one part of the partial class GeneralSecond: the string properties for a claim record's
 * nutrition section (region 영양) and obesity section (region 비만). Most properties carry six Edi
 * attributes, one per listed format key. The three remaining arguments repeat unchanged on each of
 * them: a 1, a number unique to the property, and ClaimFormatTypes.X. Those numbers rise in
 * declaration order from 188 to 222 and skip only where unattributed properties sit. The file
 * holds no logic, only auto-property state and the attribute metadata attached to it.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        #region 영양
        /// <summary>
        /// Each attributed property repeats one Edi line per format key, with only the first
        /// argument changing. Supporting another key therefore means adding a matching line to
        /// every attributed property. Here the third argument, 188, is the first number of the
        /// trailing note (188, 1, X), and the second argument, 1, is its second number.
        /// </summary>
        [Edi("20200101", 1, 188, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 188, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 188, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 188, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 188, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 188, ClaimFormatTypes.X)]
        public string NutritionTreatEatEqually { get; set; }//(188, 1, X)
        /// <summary>
        /// The third argument moves up by exactly one per property, so 189 directly follows the 188
        /// used above. Inserting a property between two of these means renumbering every later one,
        /// or choosing a number outside the run.
        /// </summary>
        [Edi("20200101", 1, 189, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 189, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 189, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 189, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 189, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 189, ClaimFormatTypes.X)]
        public string NutritionTreatNoEatOut { get; set; }//(189, 1, X)
        [Edi("20200101", 1, 190, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 190, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 190, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 190, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 190, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 190, ClaimFormatTypes.X)]
        public string NutritionTreatHypertension { get; set; }//(190, 1, X)
        [Edi("20200101", 1, 191, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 191, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 191, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 191, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 191, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 191, ClaimFormatTypes.X)]
        public string NutritionTreatDiabetes { get; set; }//(191, 1, X)
        [Edi("20200101", 1, 192, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 192, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 192, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 192, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 192, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 192, ClaimFormatTypes.X)]
        public string NutritionTreatHeartDisease { get; set; }//(192, 1, X)
        /// <summary>
        /// Every nutrition property uses the same second argument, 1, and format X, matching the
        /// trailing notes. Only the third argument, here 193, tells the properties apart across all
        /// six keys.
        /// </summary>
        [Edi("20200101", 1, 193, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 193, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 193, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 193, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 193, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 193, ClaimFormatTypes.X)]
        public string NutritionTreatDyslipidemia { get; set; }//(193, 1, X)
        [Edi("20200101", 1, 194, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 194, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 194, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 194, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 194, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 194, ClaimFormatTypes.X)]
        public string NutritionTreatStroke { get; set; }//(194, 1, X)
        [Edi("20200101", 1, 195, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 195, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 195, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 195, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 195, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 195, ClaimFormatTypes.X)]
        public string NutritionTreatVascularDisease { get; set; }//(195, 1, X)
        [Edi("20200101", 1, 196, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 196, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 196, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 196, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 196, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 196, ClaimFormatTypes.X)]
        public string NutritionTreatOsteoporosis { get; set; }//(196, 1, X)
        [Edi("20200101", 1, 197, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 197, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 197, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 197, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 197, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 197, ClaimFormatTypes.X)]
        public string NutritionTreatOverWeight { get; set; }//(197, 1, X)
        [Edi("20200101", 1, 198, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 198, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 198, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 198, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 198, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 198, ClaimFormatTypes.X)]
        public string NutritionTreatGout { get; set; }//(198, 1, X)
        /// <summary>
        /// At 199, NutritionTreatEtc closes a gapless run of twelve numbers, 188 through 199, one
        /// for each attributed nutrition property.
        /// </summary>
        [Edi("20200101", 1, 199, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 199, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 199, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 199, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 199, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 199, ClaimFormatTypes.X)]
        public string NutritionTreatEtc { get; set; }//(199, 1, X)
        /// <summary>
        /// Carries no Edi attribute, so no number is attached to it. The next number in the file is
        /// 202 in the obesity region, which leaves 200 and 201 unassigned here.
        /// </summary>
        public string NutritionTreatEtcContent { get; set; }
        /// <summary>
        /// Like the property above, this is a plain auto-property with no attribute; it stays null
        /// until a caller sets it.
        /// </summary>
        public string NutritionTreatEtcOpinion { get; set; }
        #endregion

        #region 비만
        /// <summary>
        /// The obesity numbers start at 202 and run gaplessly to 206 over the next five properties.
        /// These properties have no trailing notes, but they keep the same pattern: second argument
        /// 1, format X, and the same number under all six keys.
        /// </summary>
        [Edi("20200101", 1, 202, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 202, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 202, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 202, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 202, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 202, ClaimFormatTypes.X)]
        public string ObesityTreatChoice { get; set; }
        [Edi("20200101", 1, 203, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 203, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 203, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 203, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 203, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 203, ClaimFormatTypes.X)]
        public string ObesityTreatWeight { get; set; }
        [Edi("20200101", 1, 204, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 204, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 204, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 204, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 204, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 204, ClaimFormatTypes.X)]
        public string ObesityTreatAbdominalObesity { get; set; }
        [Edi("20200101", 1, 205, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 205, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 205, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 205, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 205, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 205, ClaimFormatTypes.X)]
        public string ObesityTreatDiseaseRisk { get; set; }
        /// <summary>
        /// At 206, this is the last number before the first jump in the obesity run.
        /// </summary>
        [Edi("20200101", 1, 206, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 206, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 206, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 206, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 206, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 206, ClaimFormatTypes.X)]
        public string ObesityTreatTargetWeightChoice { get; set; }
        /// <summary>
        /// This property and the three after it carry no Edi attribute. The numbering jumps from
        /// 206 straight to 211, so the four numbers 207 through 210 are used by no property in this
        /// file.
        /// </summary>
        public string ObesityTreatReducePercent { get; set; }
        /// <summary>
        /// Typed as string like every property here; nothing in this file parses it, checks a
        /// range, or relates it to the weight values around it.
        /// </summary>
        public string ObesityTreatTargetWeight { get; set; }
        public string ObesityTreatTargetPeriod { get; set; }
        public string ObesityTreatReduceWeight { get; set; }

        /// <summary>
        /// Numbering resumes at 211. It runs gaplessly to 219 over nine consecutive properties,
        /// each again with second argument 1 and format X.
        /// </summary>
        [Edi("20200101", 1, 211, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 211, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 211, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 211, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 211, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 211, ClaimFormatTypes.X)]
        public string ObesityTreatReduceEat { get; set; }
        [Edi("20200101", 1, 212, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 212, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 212, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 212, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 212, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 212, ClaimFormatTypes.X)]
        public string ObesityTreatReduceEatMidnight { get; set; }
        [Edi("20200101", 1, 213, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 213, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 213, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 213, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 213, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 213, ClaimFormatTypes.X)]
        public string ObesityTreatReduceFastFood { get; set; }
        /// <summary>
        /// Even though its topic differs from the eating-related properties above, it continues the
        /// same sequence as 214. The number follows position in the file, not the subject of the
        /// field.
        /// </summary>
        [Edi("20200101", 1, 214, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 214, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 214, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 214, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 214, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 214, ClaimFormatTypes.X)]
        public string ObesityTreatSmoking { get; set; }
        [Edi("20200101", 1, 215, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 215, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 215, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 215, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 215, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 215, ClaimFormatTypes.X)]
        public string ObesityTreatDrinking { get; set; }
        [Edi("20200101", 1, 216, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 216, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 216, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 216, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 216, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 216, ClaimFormatTypes.X)]
        public string ObesityTreatExercise { get; set; }
        [Edi("20200101", 1, 217, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 217, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 217, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 217, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 217, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 217, ClaimFormatTypes.X)]
        public string ObesityTreatNutrition { get; set; }
        [Edi("20200101", 1, 218, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 218, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 218, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 218, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 218, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 218, ClaimFormatTypes.X)]
        public string ObesityTreatDrugCure { get; set; }
        /// <summary>
        /// At 219, ObesityTreatEtc ends the nine-number run that began at 211.
        /// </summary>
        [Edi("20200101", 1, 219, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 219, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 219, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 219, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 219, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 219, ClaimFormatTypes.X)]
        public string ObesityTreatEtc { get; set; }
        /// <summary>
        /// Left without an Edi attribute, like the other free-text companions. The sequence skips
        /// 220 and continues at 221 on the next property.
        /// </summary>
        public string ObesityTreatEtcContent { get; set; }

        /// <summary>
        /// Resumes the numbering at 221 after the single skipped value.
        /// </summary>
        [Edi("20200101", 1, 221, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 221, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 221, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 221, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 221, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 221, ClaimFormatTypes.X)]
        public string ObesityTreatHeartAttack { get; set; }
        /// <summary>
        /// At 222 this is the highest number in the file. It is a separate property from
        /// NutritionTreatDiabetes at 191, so the two values are set and carried independently.
        /// </summary>
        [Edi("20200101", 1, 222, ClaimFormatTypes.X)]
        [Edi("20210101", 1, 222, ClaimFormatTypes.X)]
        [Edi("20220101", 1, 222, ClaimFormatTypes.X)]
        [Edi("20230101", 1, 222, ClaimFormatTypes.X)]
        [Edi("20240101", 1, 222, ClaimFormatTypes.X)]
        [Edi("20250101", 1, 222, ClaimFormatTypes.X)]
        public string ObesityTreatDiabetes { get; set; }
        #endregion
    }
}
