/*
 * Holds part of the partial GeneralSecond class as plain string auto-properties for
 * exercise-treatment and nutrition-treatment items. None of them checks its value, so each stays
 * null until assigned. Most properties carry a stack of Edi attributes, one for each eight-digit
 * string from 20200101 to 20250101, and every one pairs that string with 1d, ClaimFormatTypes.None
 * and false. The third argument of each Edi attribute equals the recv number in the comment above
 * the property, and these numbers rise from 157 to 187 in declaration order. The numbers 160, 162,
 * 176 and 177 are skipped at the spots where properties without attributes sit.
 * NutritionTreatMilkYogurt (180) is the only attributed property whose single Edi attribute uses
 * 20250101 alone, so it has no entry for the five earlier strings.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Attribute;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        //recv = 157, skip = 1
        [Edi("20200101", 1d, 157, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 157, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 157, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 157, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 157, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 157, ClaimFormatTypes.None, false)]
        public string ExerciseTreatYoga { get; set; }

        //recv = 158, skip = 1
        [Edi("20200101", 1d, 158, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 158, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 158, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 158, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 158, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 158, ClaimFormatTypes.None, false)]
        public string ExerciseTreatBrawn { get; set; }

        //recv = 159, skip = 1
        [Edi("20200101", 1d, 159, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 159, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 159, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 159, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 159, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 159, ClaimFormatTypes.None, false)]
        public string ExerciseTreatEtc { get; set; }
        /// <summary>
        /// Unlike ExerciseTreatEtc just above it, ExerciseTreatEtcContent has no Edi attribute and
        /// no recv comment, and no attribute in this file uses 160. The numbering goes straight
        /// from 159 to 161 past it, so whatever reads the attributes finds nothing on this
        /// property. It only holds whatever string is assigned.
        /// </summary>
        public string ExerciseTreatEtcContent { get; set; }

        //recv = 161, skip = 1
        [Edi("20200101", 1d, 161, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 161, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 161, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 161, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 161, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 161, ClaimFormatTypes.None, false)]
        public string ExerciseTreatHour { get; set; }
        /// <summary>
        /// ExerciseTreatHourEtc follows ExerciseTreatHour (161) with no Edi attribute, and the next
        /// numbered property is ExerciseTreatTimes at 163. This leaves 162 unused here, matching
        /// the pattern at ExerciseTreatEtcContent, where the free-text companion of an attributed
        /// field is left without a number.
        /// </summary>
        public string ExerciseTreatHourEtc { get; set; }

        //recv = 163, skip = 1
        [Edi("20200101", 1d, 163, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 163, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 163, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 163, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 163, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 163, ClaimFormatTypes.None, false)]
        public string ExerciseTreatTimes { get; set; }

        //recv = 164, skip = 1
        [Edi("20200101", 1d, 164, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 164, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 164, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 164, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 164, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 164, ClaimFormatTypes.None, false)]
        public string ExerciseTreatOverWeight { get; set; }

        //recv = 165, skip = 1
        [Edi("20200101", 1d, 165, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 165, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 165, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 165, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 165, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 165, ClaimFormatTypes.None, false)]
        public string ExerciseTreatStress { get; set; }

        //recv = 166, skip = 1
        [Edi("20200101", 1d, 166, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 166, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 166, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 166, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 166, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 166, ClaimFormatTypes.None, false)]
        public string ExerciseTreatHypertension { get; set; }

        //recv = 167, skip = 1
        [Edi("20200101", 1d, 167, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 167, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 167, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 167, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 167, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 167, ClaimFormatTypes.None, false)]
        public string ExerciseTreatDiabetes { get; set; }

        //recv = 168, skip = 1
        [Edi("20200101", 1d, 168, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 168, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 168, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 168, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 168, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 168, ClaimFormatTypes.None, false)]
        public string ExerciseTreatHeartDisease { get; set; }

        //recv = 169, skip = 1
        [Edi("20200101", 1d, 169, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 169, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 169, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 169, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 169, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 169, ClaimFormatTypes.None, false)]
        public string ExerciseTreatStroke { get; set; }

        //recv = 170, skip = 1
        [Edi("20200101", 1d, 170, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 170, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 170, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 170, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 170, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 170, ClaimFormatTypes.None, false)]
        public string ExerciseTreatDyslipidemia { get; set; }

        //recv = 171, skip = 1
        [Edi("20200101", 1d, 171, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 171, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 171, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 171, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 171, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 171, ClaimFormatTypes.None, false)]
        public string ExerciseTreatOsteoporosis { get; set; }

        //recv = 172, skip = 1
        [Edi("20200101", 1d, 172, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 172, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 172, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 172, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 172, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 172, ClaimFormatTypes.None, false)]
        public string ExerciseTreatArthralgia { get; set; }

        //recv = 173, skip = 1
        [Edi("20200101", 1d, 173, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 173, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 173, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 173, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 173, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 173, ClaimFormatTypes.None, false)]
        public string ExerciseTreatFallHurt { get; set; }

        //recv = 174, skip = 1
        [Edi("20200101", 1d, 174, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 174, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 174, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 174, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 174, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 174, ClaimFormatTypes.None, false)]
        public string ExerciseTreatDepression { get; set; }

        //recv = 175, skip = 1
        [Edi("20200101", 1d, 175, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 175, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 175, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 175, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 175, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 175, ClaimFormatTypes.None, false)]
        public string ExerciseTreatEtc1 { get; set; }
        /// <summary>
        /// ExerciseTreatEtcContent1 and ExerciseTreatEtcOpinion below it are the only unattributed
        /// pair in the file. The sequence jumps from 175 on ExerciseTreatEtc1 to 178 on
        /// NutritionTreatChoice across them, so neither 176 nor 177 appears in any Edi attribute. A
        /// property given one of those numbers would need its own attribute stack in the same shape
        /// as its neighbours.
        /// </summary>
        public string ExerciseTreatEtcContent1 { get; set; }
        /// <summary>
        /// ExerciseTreatEtcOpinion is likewise a bare string property with no Edi attribute,
        /// defaulting to null. It closes the exercise-treatment group before the
        /// nutrition-treatment properties resume the numbered sequence at 178.
        /// </summary>
        public string ExerciseTreatEtcOpinion { get; set; }

        //recv = 178, skip = 1
        [Edi("20200101", 1d, 178, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 178, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 178, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 178, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 178, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 178, ClaimFormatTypes.None, false)]
        public string NutritionTreatChoice { get; set; }

        //recv = 179, skip = 1
        [Edi("20200101", 1d, 179, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 179, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 179, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 179, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 179, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 179, ClaimFormatTypes.None, false)]
        public string NutritionTreatLifeStyle { get; set; }

        //recv = 180, skip = 1
        [Edi("20250101", 1d, 180, ClaimFormatTypes.None, false)]
        public string NutritionTreatMilkYogurt { get; set; }

        //recv = 181, skip = 1
        [Edi("20200101", 1d, 181, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 181, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 181, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 181, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 181, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 181, ClaimFormatTypes.None, false)]
        public string NutritionTreatBeanCurdFishMeat { get; set; }

        //recv = 182, skip = 1
        [Edi("20200101", 1d, 182, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 182, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 182, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 182, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 182, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 182, ClaimFormatTypes.None, false)]
        public string NutritionTreatSalad { get; set; }

        //recv = 183, skip = 1
        [Edi("20200101", 1d, 183, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 183, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 183, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 183, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 183, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 183, ClaimFormatTypes.None, false)]
        public string NutritionTreatSteamThanFry { get; set; }

        //recv = 184, skip = 1
        [Edi("20200101", 1d, 184, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 184, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 184, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 184, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 184, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 184, ClaimFormatTypes.None, false)]
        public string NutritionTreatLeanMeat { get; set; }

        //recv = 185, skip = 1
        [Edi("20200101", 1d, 185, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 185, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 185, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 185, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 185, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 185, ClaimFormatTypes.None, false)]
        public string NutritionTreatNoSugarSnack { get; set; }

        //recv = 186, skip = 1
        [Edi("20200101", 1d, 186, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 186, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 186, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 186, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 186, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 186, ClaimFormatTypes.None, false)]
        public string NutritionTreatNoSalt { get; set; }

        //recv = 187, skip = 1
        [Edi("20200101", 1d, 187, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1d, 187, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1d, 187, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1d, 187, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1d, 187, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1d, 187, ClaimFormatTypes.None, false)]
        public string NutritionTreatEatBreakfast { get; set; }
    }
}
