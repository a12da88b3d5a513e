/*
 * Holds, in one part of the partial GeneralSecond claim model, twenty-six plain string
 * auto-properties, each tagged with six Edi attributes whose arguments are compile-time constants.
 * Within a property, the six attributes differ only in their first argument. The second, third,
 * fourth and fifth arguments are the same across all six. Across the file, the third argument runs
 * from 26 to 51 in declaration order, one value per property. The fourth argument is always
 * ClaimFormatTypes.None and the fifth is always false. The properties carry no logic, so each
 * value is null until assigned and is stored exactly as given.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Attribute;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        /// <summary>
        /// First of the twenty-six, taking third argument 26. Every property below repeats the same
        /// six first-argument keys, so adding a seventh key means adding one attribute line to each
        /// of the twenty-six properties, not just to one.
        /// </summary>
        [Edi("20200101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 26, ClaimFormatTypes.None, false)]
        public string StopDrinking { get; set; }

        /// <summary>
        /// Third argument 27 follows StopDrinking's 26. Its second argument is 1, like the other
        /// single-field drinking properties.
        /// </summary>
        [Edi("20200101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 27, ClaimFormatTypes.None, false)]
        public string DrinkingEvaluation { get; set; }

        /// <summary>
        /// Takes 28, the last of the three drinking properties whose second argument is 1.
        /// </summary>
        [Edi("20200101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 28, ClaimFormatTypes.None, false)]
        public string DrinkingTreat { get; set; }

        /// <summary>
        /// Only property in the file whose second argument is 3; all others use 1 or 2. Its third
        /// argument, 29, keeps the run unbroken between 28 and 30.
        /// </summary>
        [Edi("20200101", 3, 29, ClaimFormatTypes.None, false)]
        [Edi("20210101", 3, 29, ClaimFormatTypes.None, false)]
        [Edi("20220101", 3, 29, ClaimFormatTypes.None, false)]
        [Edi("20230101", 3, 29, ClaimFormatTypes.None, false)]
        [Edi("20240101", 3, 29, ClaimFormatTypes.None, false)]
        [Edi("20250101", 3, 29, ClaimFormatTypes.None, false)]
        public string DrinkingScore { get; set; }

        /// <summary>
        /// Opens a four-property group, at third argument 30, that the Working-moderate and both
        /// MovePlace groups below repeat. In each group the first two properties use second
        /// argument 1 and the last two use 2.
        /// </summary>
        [Edi("20200101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 30, ClaimFormatTypes.None, false)]
        public string WorkingHighExercise { get; set; }

        /// <summary>
        /// Takes 31, second in its group of four with second argument 1, the same as the group's
        /// opening property.
        /// </summary>
        [Edi("20200101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 31, ClaimFormatTypes.None, false)]
        public string WorkingHighExercisePerWeek { get; set; }

        /// <summary>
        /// Second argument switches to 2 here at 32. The group's hour and minute properties both
        /// use 2, unlike the two properties before them.
        /// </summary>
        [Edi("20200101", 2, 32, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 32, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 32, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 32, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 32, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 32, ClaimFormatTypes.None, false)]
        public string WorkingHighExerciseHourPerDay { get; set; }

        /// <summary>
        /// Takes 33 and closes the first four-property group. The next group starts at 34 with no
        /// gap.
        /// </summary>
        [Edi("20200101", 2, 33, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 33, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 33, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 33, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 33, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 33, ClaimFormatTypes.None, false)]
        public string WorkingHighExerciseMinutePerDay { get; set; }

        /// <summary>
        /// Second group, taking 34 through 37, with the same 1, 1, 2, 2 pattern of second arguments
        /// as the group at 30 through 33.
        /// </summary>
        [Edi("20200101", 1, 34, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 34, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 34, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 34, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 34, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 34, ClaimFormatTypes.None, false)]
        public string WorkingModerateExercise { get; set; }

        /// <summary>
        /// Takes 35. Keeping the numbers contiguous means a property inserted between groups would
        /// either reuse a number or force the later ones, up to 51, to shift.
        /// </summary>
        [Edi("20200101", 1, 35, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 35, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 35, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 35, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 35, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 35, ClaimFormatTypes.None, false)]
        public string WorkingModerateExercisePerWeek { get; set; }

        /// <summary>
        /// Takes 36, with second argument 2 like every other HourPerDay property in this file.
        /// </summary>
        [Edi("20200101", 2, 36, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 36, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 36, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 36, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 36, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 36, ClaimFormatTypes.None, false)]
        public string WorkingModerateExerciseHourPerDay { get; set; }

        /// <summary>
        /// Takes 37, ending the Working properties. Eight properties there cover 30 to 37, which is
        /// 37 − 30 + 1.
        /// </summary>
        [Edi("20200101", 2, 37, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 37, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 37, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 37, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 37, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 37, ClaimFormatTypes.None, false)]
        public string WorkingModerateExerciseMinutePerDay { get; set; }

        /// <summary>
        /// Starts the MovePlace properties at 38. Three groups of four follow, covering 38 through
        /// 49.
        /// </summary>
        [Edi("20200101", 1, 38, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 38, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 38, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 38, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 38, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 38, ClaimFormatTypes.None, false)]
        public string MovePlaceWalkBike { get; set; }

        /// <summary>
        /// Takes 39, with second argument 1 like the PerWeek property in each group.
        /// </summary>
        [Edi("20200101", 1, 39, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 39, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 39, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 39, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 39, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 39, ClaimFormatTypes.None, false)]
        public string MovePlaceWalkBikePerWeek { get; set; }

        /// <summary>
        /// Takes 40, with second argument 2 like the other hour properties.
        /// </summary>
        [Edi("20200101", 2, 40, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 40, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 40, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 40, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 40, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 40, ClaimFormatTypes.None, false)]
        public string MovePlaceWalkBikeHourPerDay { get; set; }

        /// <summary>
        /// Takes 41 and closes the first MovePlace group. The second group, with the same shape,
        /// starts right after.
        /// </summary>
        [Edi("20200101", 2, 41, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 41, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 41, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 41, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 41, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 41, ClaimFormatTypes.None, false)]
        public string MovePlaceWalkBikeMinutePerDay { get; set; }

        /// <summary>
        /// Takes 42, the first of the second MovePlace group. Its arguments match the Working group
        /// at 30 except for the third.
        /// </summary>
        [Edi("20200101", 1, 42, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 42, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 42, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 42, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 42, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 42, ClaimFormatTypes.None, false)]
        public string MovePlaceHighExercise { get; set; }

        /// <summary>
        /// Takes 43, with second argument 1, continuing the 1, 1, 2, 2 pattern.
        /// </summary>
        [Edi("20200101", 1, 43, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 43, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 43, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 43, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 43, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 43, ClaimFormatTypes.None, false)]
        public string MovePlaceHighExercisePerWeek { get; set; }

        /// <summary>
        /// Takes 44, with second argument 2.
        /// </summary>
        [Edi("20200101", 2, 44, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 44, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 44, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 44, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 44, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 44, ClaimFormatTypes.None, false)]
        public string MovePlaceHighExerciseHourPerDay { get; set; }

        /// <summary>
        /// Takes 45 and ends the second MovePlace group.
        /// </summary>
        [Edi("20200101", 2, 45, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 45, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 45, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 45, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 45, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 45, ClaimFormatTypes.None, false)]
        public string MovePlaceHighExerciseMinutePerDay { get; set; }

        /// <summary>
        /// Takes 46, opening the last four-property group, which ends at 49.
        /// </summary>
        [Edi("20200101", 1, 46, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 46, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 46, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 46, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 46, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 46, ClaimFormatTypes.None, false)]
        public string MovePlaceModerateExercise { get; set; }

        /// <summary>
        /// Takes 47, the final property with second argument 1. Every property after it uses 2.
        /// </summary>
        [Edi("20200101", 1, 47, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 47, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 47, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 47, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 47, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 47, ClaimFormatTypes.None, false)]
        public string MovePlaceModerateExercisePerWeek { get; set; }

        /// <summary>
        /// Takes 48, with second argument 2.
        /// </summary>
        [Edi("20200101", 2, 48, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 48, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 48, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 48, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 48, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 48, ClaimFormatTypes.None, false)]
        public string MovePlaceModerateExerciseHourPerDay { get; set; }

        /// <summary>
        /// Takes 49 and ends the last group of four.
        /// </summary>
        [Edi("20200101", 2, 49, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 49, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 49, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 49, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 49, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 49, ClaimFormatTypes.None, false)]
        public string MovePlaceModerateExerciseMinutePerDay { get; set; }

        /// <summary>
        /// Takes 50. Unlike the four-property groups, the Lie pair has only hour and minute
        /// properties, both with second argument 2 and no leading properties with 1.
        /// </summary>
        [Edi("20200101", 2, 50, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 50, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 50, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 50, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 50, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 50, ClaimFormatTypes.None, false)]
        public string LieHourPerDay { get; set; }

        /// <summary>
        /// Takes 51, the highest third argument in the file. A property added after it would take
        /// 52 to continue the run.
        /// </summary>
        [Edi("20200101", 2, 51, ClaimFormatTypes.None, false)]
        [Edi("20210101", 2, 51, ClaimFormatTypes.None, false)]
        [Edi("20220101", 2, 51, ClaimFormatTypes.None, false)]
        [Edi("20230101", 2, 51, ClaimFormatTypes.None, false)]
        [Edi("20240101", 2, 51, ClaimFormatTypes.None, false)]
        [Edi("20250101", 2, 51, ClaimFormatTypes.None, false)]
        public string LieMinutePerDay { get; set; }
    }
}
