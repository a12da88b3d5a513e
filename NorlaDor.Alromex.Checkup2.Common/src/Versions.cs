/*
 * Groups version lists in four nested static classes: three hold int arrays of years, each newest
 * first, and ClaimVersion holds string constants. The classes keep no state beyond these fixed
 * initializers; for example ViewVersion.GeneralFirst is {2025, 2024, 2023, 2020}.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public static class Versions
    {
        /// <summary>
        /// Years run in descending order, so element 0 is the newest; gaps are allowed, as in
        /// StomachCancer, which skips 2023.
        /// </summary>
        public static class ViewVersion 
        {
            // 문진
            public static readonly int[] GeneralQuestionnaire = { 2025, 2020 };
            public static readonly int[] GeneralFirst = { 2025, 2024, 2023, 2020 };
            public static readonly int[] GeneralSecond = { 2025, 2023, 2020 };

            // 암 문진
            public static readonly int[] CancerQuestionnaire = { 2025, 2024, 2023, 2020 };
            public static readonly int[] StomachCancer = { 2025, 2024, 2020 };
            public static readonly int[] ColorectalCancer = { 2024, 2020 };
            public static readonly int[] LiverCancerFirstHalf = { 2020 };
            public static readonly int[] LiverCancerSecondHalf = { 2020 };
            public static readonly int[] BreastCancer = { 2024, 2020 };
            public static readonly int[] CervicalCancer = { 2020 };
        }

        /// <summary>
        /// Same newest-first order; EarlyPsychosisPrevention and HepatitisCNotice hold only 2025,
        /// while CardiovascularRisk holds only 2020.
        /// </summary>
        public static class PrintVersion
        {
            public static readonly int[] GeneralFirstAdvice = { 2025, 2024, 2023, 2020 };
            public static readonly int[] MedicaidGeneralFirstAdvice = { 2020 };

            public static readonly int[] GeneralFirstResult = { 2025, 2024, 2023, 2020 };
            public static readonly int[] MedicaidGeneralFirstResult = { 2024, 2023, 2020 };

            // 일반 문진 출력 항목
            public static readonly int[] CardiovascularRisk = { 2020 }; 
            public static readonly int[] DepressionOvercome = { 2025, 2020 }; 
            public static readonly int[] EarlyPsychosisPrevention = { 2025 };
            public static readonly int[] HepatitisCNotice = { 2025 };

            public static readonly int[] LifeStyleEvaluation = { 2025, 2023, 2020 }; 

            public static readonly int[] SmokingPrescription = { 2025, 2020 }; 
            public static readonly int[] DrinkingPrescription = { 2025, 2020 }; 
            public static readonly int[] ExercisePrescription = { 2020 }; 
            public static readonly int[] NutritionPrescription = { 2020 }; 
            public static readonly int[] ObesityPrescription = { 2025, 2024, 2020 }; 

            // 암 문진 출력 항목
            public static readonly int[] StomachCancer = { 2025, 2020 }; 
            public static readonly int[] ColorectalCancer = { 2025, 2023, 2020 }; 
            public static readonly int[] LiverCancer = { 2023, 2020 }; 
            public static readonly int[] BreastCancer = { 2020 }; 
            public static readonly int[] CervicalCancer = { 2024, 2020 }; 
        }

        /// <summary>
        /// Its five arrays carry the names of the five ClaimResultType members, and each lists its
        /// years newest first.
        /// </summary>
        public static class ClaimStatementVersion
        { 
            public static readonly int[] GeneralQuestionnaire = { 2025, 2020 };
            public static readonly int[] GeneralResult = { 2025,2024,2023,2020 };

            public static readonly int[] LifeStyle = { 2025, 2020 };

            public static readonly int[] CancerQuestionnaire = { 2025,2024,2020 };
            public static readonly int[] CancerResult = { 2025, 2024, 2020 };

        }

        /// <summary>
        /// Each string is its constant's name without the leading V; because these are const, their
        /// text is copied into any assembly that uses them, which must be rebuilt to pick up a
        /// change.
        /// </summary>
        public static class ClaimVersion
        {
            public const string V20200101 = "20200101";
            public const string V20210101 = "20210101";
            public const string V20220101 = "20220101";
            public const string V20230101 = "20230101";
            public const string V20240101 = "20240101";
            public const string V20250101 = "20250101";
        }
    }

}
