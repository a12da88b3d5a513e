/*
 * Declares 26 string properties on the partial class GeneralSecond, each tagged with six Edi
 * attributes that differ only in their first string argument. Within one property the other three
 * arguments are identical across all six attributes: a double that is 1.0 for all but two
 * properties, an integer that runs from 52 up to 77 in declaration order, and
 * ClaimFormatTypes.Numeric. The values are held as text, and nothing in this file converts or
 * checks them. Whatever reads the Edi attributes decides how these numbers are used.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {

        /// <summary>
        /// Opens the run of third arguments at 52, and each following property takes the next
        /// integer. Every property repeats the same six first-argument strings, so a new property
        /// here should get the same six entries to match its siblings.
        /// </summary>
        [Edi("20200101", 1.0, 52, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 52, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 52, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 52, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 52, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 52, ClaimFormatTypes.Numeric)]
        public string ExerciseWeight { get; set; }

        /// <summary>
        /// Third argument 53 follows directly from the property above. The double stays at 1.0, as
        /// it does for every property except ExerciseEvaluation and ExerciseScore.
        /// </summary>
        [Edi("20200101", 1.0, 53, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 53, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 53, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 53, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 53, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 53, ClaimFormatTypes.Numeric)]
        public string HeartProblemExercise { get; set; }

        /// <summary>
        /// Gets 54, and every one of its six attributes carries that same number. A property whose
        /// entries disagreed would stand apart from every other property in this file.
        /// </summary>
        [Edi("20200101", 1.0, 54, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 54, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 54, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 54, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 54, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 54, ClaimFormatTypes.Numeric)]
        public string HeartacheExercise { get; set; }

        /// <summary>
        /// Gets 55, one past HeartacheExercise. The two neighbouring properties differ only in name
        /// and number, so swapping their numbers would swap their positions in the 52 to 77
        /// sequence without any compiler error.
        /// </summary>
        [Edi("20200101", 1.0, 55, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 55, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 55, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 55, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 55, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 55, ClaimFormatTypes.Numeric)]
        public string HeartacheWithoutExercise { get; set; }

        /// <summary>
        /// Gets 56. As an auto-property with no initializer, this string is null until something
        /// assigns it, like every other property here.
        /// </summary>
        [Edi("20200101", 1.0, 56, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 56, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 56, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 56, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 56, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 56, ClaimFormatTypes.Numeric)]
        public string LoseBalance { get; set; }

        /// <summary>
        /// Gets 57 with the same Numeric format as the rest. The string type lets it hold any text,
        /// including non-digits, since no code in this file restricts the value.
        /// </summary>
        [Edi("20200101", 1.0, 57, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 57, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 57, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 57, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 57, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 57, ClaimFormatTypes.Numeric)]
        public string BornProblem { get; set; }

        /// <summary>
        /// Gets 58, the one property whose third argument equals its own first line number. That is
        /// only a coincidence and has no meaning in the code.
        /// </summary>
        [Edi("20200101", 1.0, 58, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 58, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 58, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 58, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 58, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 58, ClaimFormatTypes.Numeric)]
        public string PrescriptionForBloodPressure { get; set; }

        /// <summary>
        /// Gets 59 and is the last property before the double argument changes. It closes the
        /// exercise questions that all use 1.0.
        /// </summary>
        [Edi("20200101", 1.0, 59, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 59, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 59, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 59, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 59, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 59, ClaimFormatTypes.Numeric)]
        public string ReasonForNoExercise { get; set; }

        /// <summary>
        /// This is the first property whose double argument is 2.0 instead of 1.0. That value is
        /// the same in all six of its attributes. Its third argument, 60, still follows the
        /// unbroken run.
        /// </summary>
        [Edi("20200101", 2.0, 60, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 2.0, 60, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 2.0, 60, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 2.0, 60, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 2.0, 60, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 2.0, 60, ClaimFormatTypes.Numeric)]
        public string ExerciseEvaluation { get; set; }

        /// <summary>
        /// Returns to a double of 1.0 and takes 61. This shows that the 2.0 on ExerciseEvaluation
        /// applies only to that one property.
        /// </summary>
        [Edi("20200101", 1.0, 61, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 61, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 61, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 61, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 61, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 61, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatKind { get; set; }

        /// <summary>
        /// Gets 62, between ExerciseTreatKind and ExerciseTreatFrequency. The three ExerciseTreat
        /// properties hold consecutive numbers 61, 62 and 63.
        /// </summary>
        [Edi("20200101", 1.0, 62, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 62, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 62, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 62, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 62, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 62, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatTime { get; set; }

        /// <summary>
        /// Gets 63. This is the last ExerciseTreat entry before the score.
        /// </summary>
        [Edi("20200101", 1.0, 63, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 63, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 63, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 63, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 63, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 63, ClaimFormatTypes.Numeric)]
        public string ExerciseTreatFrequency { get; set; }

        /// <summary>
        /// This is the only property whose double argument is 3.0, repeated across all six
        /// attributes, and it takes 64. Changing that value on one attribute alone would make this
        /// property's entries disagree.
        /// </summary>
        [Edi("20200101", 3.0, 64, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 3.0, 64, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 3.0, 64, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 3.0, 64, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 3.0, 64, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 3.0, 64, ClaimFormatTypes.Numeric)]
        public string ExerciseScore { get; set; }

        /// <summary>
        /// Gets 65 and starts the eating questions. From here to the end, every double argument is
        /// 1.0.
        /// </summary>
        [Edi("20200101", 1.0, 65, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 65, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 65, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 65, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 65, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 65, ClaimFormatTypes.Numeric)]
        public string DrinkDairy { get; set; }

        /// <summary>
        /// Gets 66.
        /// </summary>
        [Edi("20200101", 1.0, 66, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 66, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 66, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 66, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 66, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 66, ClaimFormatTypes.Numeric)]
        public string EatMeatFishProtein { get; set; }

        /// <summary>
        /// Gets 67.
        /// </summary>
        [Edi("20200101", 1.0, 67, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 67, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 67, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 67, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 67, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 67, ClaimFormatTypes.Numeric)]
        public string EatVegetable { get; set; }

        /// <summary>
        /// Gets 68. Adding a field between two existing ones would need a number outside 52 to 77,
        /// or else renumbering everything after it, because the sequence has no gaps or repeats.
        /// </summary>
        [Edi("20200101", 1.0, 68, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 68, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 68, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 68, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 68, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 68, ClaimFormatTypes.Numeric)]
        public string EatFruit { get; set; }

        /// <summary>
        /// Gets 69.
        /// </summary>
        [Edi("20200101", 1.0, 69, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 69, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 69, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 69, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 69, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 69, ClaimFormatTypes.Numeric)]
        public string EatFriedFoodTimes { get; set; }

        /// <summary>
        /// Gets 70, one of two properties whose names end in Times. The other is EatOutTimes at 75.
        /// </summary>
        [Edi("20200101", 1.0, 70, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 70, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 70, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 70, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 70, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 70, ClaimFormatTypes.Numeric)]
        public string EatHighCholesterolTimes { get; set; }

        /// <summary>
        /// Gets 71.
        /// </summary>
        [Edi("20200101", 1.0, 71, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 71, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 71, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 71, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 71, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 71, ClaimFormatTypes.Numeric)]
        public string EatSnack { get; set; }

        /// <summary>
        /// Gets 72.
        /// </summary>
        [Edi("20200101", 1.0, 72, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 72, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 72, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 72, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 72, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 72, ClaimFormatTypes.Numeric)]
        public string EatSaltyFood { get; set; }

        /// <summary>
        /// Gets 73.
        /// </summary>
        [Edi("20200101", 1.0, 73, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 73, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 73, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 73, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 73, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 73, ClaimFormatTypes.Numeric)]
        public string RegularMeal { get; set; }

        /// <summary>
        /// Gets 74.
        /// </summary>
        [Edi("20200101", 1.0, 74, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 74, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 74, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 74, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 74, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 74, ClaimFormatTypes.Numeric)]
        public string EatFoodType { get; set; }

        /// <summary>
        /// Gets 75.
        /// </summary>
        [Edi("20200101", 1.0, 75, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 75, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 75, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 75, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 75, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 75, ClaimFormatTypes.Numeric)]
        public string EatOutTimes { get; set; }

        /// <summary>
        /// Gets 76. With NutritionDairy it forms the closing pair of the run.
        /// </summary>
        [Edi("20200101", 1.0, 76, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 76, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 76, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 76, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 76, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 76, ClaimFormatTypes.Numeric)]
        public string NutritionEvaluation { get; set; }

        /// <summary>
        /// Ends the sequence at 77, so the third arguments in this file cover exactly 26
        /// consecutive values, one for each property.
        /// </summary>
        [Edi("20200101", 1.0, 77, ClaimFormatTypes.Numeric)]
        [Edi("20210101", 1.0, 77, ClaimFormatTypes.Numeric)]
        [Edi("20220101", 1.0, 77, ClaimFormatTypes.Numeric)]
        [Edi("20230101", 1.0, 77, ClaimFormatTypes.Numeric)]
        [Edi("20240101", 1.0, 77, ClaimFormatTypes.Numeric)]
        [Edi("20250101", 1.0, 77, ClaimFormatTypes.Numeric)]
        public string NutritionDairy { get; set; }
    }
}
