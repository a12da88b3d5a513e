/*
 * Declares plain string auto-properties for one questionnaire page, in two groups: drinking
 * management, then physical activity. Each property carries Edi attributes whose first argument is
 * a yearly date string. Within one property, the six entries for 20200101 through 20250101 share
 * the same second and third arguments. The third argument goes up by one per property in
 * declaration order, from 130 to 156. The one exception to the six-date pattern is
 * DrinkTreatEtcOpinion, and no property here holds logic.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// 문진표 2페이지
    /// </summary>
    public partial class GeneralSecond
    {
        #region 절주

        /// <summary>
        /// Six attributes, one per date string from 20200101 to 20250101, each with 1.0, 130 and
        /// Numeric. 130 is the lowest third argument on the page and starts the run that ends at
        /// 156. Every date has its own attribute line, so editing one entry leaves the other five
        /// years unchanged. A change meant for all years has to be made on all six lines.
        /// </summary>
        [Edi("20200101", 1.0, 130, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 130, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 130, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 130, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 130, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 130, ClaimFormatTypes.Numeric)]
        public string DrinkTreatDepressFear { get; set; }  // 절주관리여부(우울·불안장애)

        /// <summary>
        /// Same 1.0 and Numeric arguments as the property above for all six dates, with the third
        /// argument moved up by one to 131.
        /// </summary>
        [Edi("20200101", 1.0, 131, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 131, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 131, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 131, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 131, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 131, ClaimFormatTypes.Numeric)]
        public string DrinkTreatStomachDisease { get; set; }  // 절주관리여부(위식도질환)

        /// <summary>
        /// Value 132 for every date. The values 130 through 156 are each used by exactly one
        /// property, with no gaps. A new property placed between two neighbours therefore has no
        /// unused value left between them.
        /// </summary>
        [Edi("20200101", 1.0, 132, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 132, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 132, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 132, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 132, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 132, ClaimFormatTypes.Numeric)]
        public string DrinkTreatHypertension { get; set; }  // 절주관리여부(고혈압)

        /// <summary>
        /// 133 for all six dates. The property is a string even though the format argument is
        /// Numeric. Its auto-property setter accepts any string, including one with non-digit
        /// characters.
        /// </summary>
        [Edi("20200101", 1.0, 133, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 133, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 133, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 133, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 133, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 133, ClaimFormatTypes.Numeric)]
        public string DrinkTreatHeartDisease { get; set; }  // 절주관리여부(심장질환)

        /// <summary>
        /// 134 for every date. Like every property on this page it starts as null, so an unset
        /// instance exposes null here rather than an empty string.
        /// </summary>
        [Edi("20200101", 1.0, 134, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 134, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 134, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 134, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 134, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 134, ClaimFormatTypes.Numeric)]
        public string DrinkTreatDiabetes { get; set; }  // 절주관리여부(당뇨병)

        /// <summary>
        /// Whichever of the six dates is looked up, the arguments are the same: 1.0, 135 and
        /// Numeric.
        /// </summary>
        [Edi("20200101", 1.0, 135, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 135, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 135, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 135, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 135, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 135, ClaimFormatTypes.Numeric)]
        public string DrinkTreatStroke { get; set; }  // 절주관리여부(뇌졸중)

        /// <summary>
        /// At 136, the last of the named categories in the 130 to 136 block that precedes
        /// DrinkTreatEtc.
        /// </summary>
        [Edi("20200101", 1.0, 136, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 136, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 136, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 136, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 136, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 136, ClaimFormatTypes.Numeric)]
        public string DrinkTreatDyslipidemia { get; set; }  // 절주관리여부(이상지질혈증)

        /// <summary>
        /// Third argument 137 with 1.0. The free-text property DrinkTreatEtcContent follows
        /// directly at 138.
        /// </summary>
        [Edi("20200101", 1.0, 137, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 137, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 137, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 137, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 137, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 137, ClaimFormatTypes.Numeric)]
        public string DrinkTreatEtc { get; set; }  // 절주관리여부(기타)

        /// <summary>
        /// Second argument 200.0 instead of the 1.0 used by its neighbours. Only one other property
        /// on the page has 200.0: DrinkTreatEtcOpinion. The third argument 138 still advances by
        /// one like the rest.
        /// </summary>
        [Edi("20200101", 200.0, 138, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 200.0, 138, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 200.0, 138, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 200.0, 138, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 200.0, 138, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 200.0, 138, ClaimFormatTypes.Numeric)]
        public string DrinkTreatEtcContent { get; set; }  // 절주관리기타내용

        /// <summary>
        /// 139 for every date, directly after the content property. The six properties below
        /// continue the numbering at 140 to 145, each with 1.0.
        /// </summary>
        [Edi("20200101", 1.0, 139, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 139, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 139, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 139, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 139, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 139, ClaimFormatTypes.Numeric)]
        public string DrinkTreatStatus { get; set; }  // 절주관리현재상태

        /// <summary>
        /// First of six consecutive status properties. In declaration order they take 140, 141,
        /// 142, 143, 144 and 145.
        /// </summary>
        [Edi("20200101", 1.0, 140, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 140, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 140, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 140, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 140, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 140, ClaimFormatTypes.Numeric)]
        public string DrinkTreatHabitStay { get; set; }  // 절주관리현재상태(음주습관유지 지속)

        /// <summary>
        /// 141 for all six dates, one past DrinkTreatHabitStay.
        /// </summary>
        [Edi("20200101", 1.0, 141, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 141, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 141, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 141, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 141, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 141, ClaimFormatTypes.Numeric)]
        public string DrinkTreatHabitChange { get; set; }  // 절주관리현재상태(음주습관변화 지속)

        /// <summary>
        /// 142 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 142, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 142, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 142, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 142, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 142, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 142, ClaimFormatTypes.Numeric)]
        public string DrinkTreatNoDrinkUntilRecovery { get; set; }  // 절주관리현재상태(금주 회복시까지)

        /// <summary>
        /// 143 for all six dates, each entry with 1.0 and Numeric.
        /// </summary>
        [Edi("20200101", 1.0, 143, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 143, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 143, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 143, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 143, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 143, ClaimFormatTypes.Numeric)]
        public string DrinkTreatNoDrink { get; set; }   // 절주관리현재상태(금주)

        /// <summary>
        /// 144 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 144, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 144, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 144, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 144, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 144, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 144, ClaimFormatTypes.Numeric)]
        public string DrinkTreatSupplement { get; set; }    // 절주관리현재상태(보완요인)

        /// <summary>
        /// 145 is the last third argument in the drinking block that appears under all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 145, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 145, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 145, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 145, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 145, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 145, ClaimFormatTypes.Numeric)]
        public string DrinkTreatComplication { get; set; }  // 절주관리현재상태(합병증 등 증상유발 시 즉시 치료적 조치가 필요한지 여부)

        /// <summary>
        /// Carries a single Edi attribute, dated 20200101, with 200.0 and 146, while every other
        /// property on the page carries six. None of its attributes uses any of the five later date
        /// strings.
        /// </summary>
        [Edi("20200101", 200.0, 146, ClaimFormatTypes.Numeric)]
        public string DrinkTreatEtcOpinion { get; set; }    // 절주관리기타의사소견
        #endregion

        #region 신체활동

        /// <summary>
        /// Opens the physical-activity block at 147, one past DrinkTreatEtcOpinion. That property
        /// lists only 20200101, so for any later date the values in use jump from 145 straight to
        /// 147.
        /// </summary>
        [Edi("20200101", 1.0, 147, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 147, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 147, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 147, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 147, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 147, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatChoice { get; set; }  // 신체활동 선택여부

        /// <summary>
        /// 148 for every date, each entry with 1.0 and Numeric.
        /// </summary>
        [Edi("20200101", 1.0, 148, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 148, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 148, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 148, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 148, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 148, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatLevel { get; set; }  // 신체활동 활동수준

        /// <summary>
        /// 149 starts the eight activity-type properties. They run from 149 through 156, each with
        /// 1.0 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 149, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 149, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 149, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 149, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 149, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 149, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatFastWalk { get; set; }  // 신체활동 내용(빠르게 걷기)

        /// <summary>
        /// 150, one past ExerciseTreatFastWalk.
        /// </summary>
        [Edi("20200101", 1.0, 150, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 150, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 150, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 150, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 150, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 150, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatWalk { get; set; }  // 신체활동 내용(보행-천천히 산책하듯이)

        /// <summary>
        /// 151 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 151, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 151, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 151, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 151, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 151, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 151, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatClimbing { get; set; }  // 신체활동 내용(등산)

        /// <summary>
        /// 152 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 152, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 152, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 152, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 152, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 152, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 152, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatSwimming { get; set; }  // 신체활동 내용(수영)

        /// <summary>
        /// 153 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 153, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 153, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 153, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 153, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 153, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 153, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatUnderWater { get; set; }  // 신체활동 내용(아쿠아로빅)

        /// <summary>
        /// 154 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 154, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 154, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 154, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 154, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 154, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 154, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatBicycle { get; set; }  // 신체활동 내용(자전거)

        /// <summary>
        /// 155 for all six dates.
        /// </summary>
        [Edi("20200101", 1.0, 155, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 155, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 155, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 155, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 155, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 155, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatAerobic { get; set; }  // 신체활동 내용(에어로빅)

        /// <summary>
        /// 156 is the highest third argument here. It ends the run that began at 130 on
        /// DrinkTreatDepressFear: 27 properties, one value each.
        /// </summary>
        [Edi("20200101", 1.0, 156, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 156, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 156, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 156, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 156, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 156, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatDance { get; set; }  // 신체활동 내용(댄스)
        #endregion
    }
}
