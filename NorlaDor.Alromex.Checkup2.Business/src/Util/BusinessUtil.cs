/*
 * Turns health-checkup questionnaire answers into derived results: code-table lookups, drink
 * totals, yes/no counselling flags, evaluation codes, display strings and an estimated kidney
 * filtration rate. Code lookups go through the shared CodeLibrary list, which is read from an
 * embedded JSON resource once when the class is first used. Drinking logic is layered: GetGlasses
 * converts one drink type to a common glass count, GetAvgDrink and GetMaxDrink total the five
 * types, and GetWeekAvgDrink scales the average. GetIsOverDrinking and GetIsHeavyDrinking apply
 * sex and age limits to those totals, and IsConsultationDrinking and GetDrinkingEvaluation build
 * on both. The other methods each read questionnaire fields directly and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Properties;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class BusinessUtil
    {
        #region 변수(Property)
        /// <summary>
        /// Deserialized once, during static initialization of the class, so every method sees the
        /// same list. If the resource fails to parse, any use of BusinessUtil throws
        /// TypeInitializationException. The field is public and writable, so replacing it changes
        /// lookups for every caller.
        /// </summary>
        public static IEnumerable<Code> CodeLibrary = Newtonsoft.Json.JsonConvert.DeserializeObject<IEnumerable<Code>>(Resources.CodeLibrary);
        #endregion

        #region 로직(Method)

        /// <summary>
        /// Maps a code ID to an enum value of T by matching the code's Name. Non-enum T is rejected
        /// before any lookup is done.
        /// </summary>
        public static T GetEnum<T>(this int codeId) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException(Common.Constants.Messages.Errors.MustBeEnumType);
            }

            // SingleOrDefault throws InvalidOperationException if two library entries share this
            // ID, and returns null if none match.
            var code = CodeLibrary.SingleOrDefault(x => x.ID == codeId);

            // The property pattern matches only a non-null code whose GroupID is set. A missing
            // ID, or an entry without a group, falls through to the none-or-default value.
            if (code is { GroupID: { } })
            {
                return EnumUtil<T>.GetEnum(code.Name);
            }

            return EnumUtil<T>.GetNoneOrDefault();
        }

        /// <summary>
        /// Finds the ID of a named entry inside the group selected by the Codes value; returns -1
        /// when the group has no entry of that name.
        /// </summary>
        public static int GetCodeId(Codes code, string name)
        {
            // Single throws if no entry, or more than one entry anywhere in the library, carries
            // the group's name. It also throws if CodeNames has no key for this Codes value.
            var groupId = CodeLibrary.Single(c => c.Name == TypeValue.CodeNames[code]).ID;

            // Matching on both GroupID and Name lets the same name appear in different groups
            // without conflict.
            var result = CodeLibrary.SingleOrDefault(x => 
                x.GroupID == groupId &&
                x.Name == name
            );

            return result?.ID ?? -1;
        }

        /// <summary>
        /// 소주, 맥주, 양주, 막걸리, 포도주
        /// </summary>
        /// <param name="drinkingTypes"></param>
        /// <param name="glassStr"></param>
        /// <param name="bottleStr"></param>
        /// <param name="canStr"></param>
        /// <param name="ccStr"></param>
        /// <returns></returns>
        public static double GetGlasses(DrinkingTypes drinkingTypes, string glassStr, string bottleStr, string canStr, string ccStr)
        {
            var glass = string.IsNullOrEmpty(glassStr) ? 0 : Convert.ToDouble(glassStr);
            var bottle = string.IsNullOrEmpty(bottleStr) ? 0 : Convert.ToDouble(bottleStr);
            var can = string.IsNullOrEmpty(canStr) ? 0 : Convert.ToDouble(canStr);
            var cc = string.IsNullOrEmpty(ccStr) ? 0 : Convert.ToDouble(ccStr);

            // Each case scales glasses, bottles and cc by fixed ratios into a common glass count
            // before passing the terms to GetSumValue. The can count is used only for beer; it is
            // ignored for every other type.
            switch (drinkingTypes)
            {
                case DrinkingTypes.Soju:
                    // Soju example: 7 glasses gives 7*4/7 = 4, 1 bottle gives 4, and 90 cc gives
                    // 1.
                    return GlobalUtil.GetSumValue(glass * 4 / 7d, bottle * 4, cc / 90);
                case DrinkingTypes.Beer:
                    // Beer example: 2 glasses → 2*200/350 ≈ 1.14, 1 bottle → 500/350 ≈ 1.43, and 1
                    // can → 1.
                    return GlobalUtil.GetSumValue(glass * 200 / 350d, bottle * 500 / 350d, cc / 350, can);
                case DrinkingTypes.Liquor:
                    // Liquor glasses pass through unchanged, while 1 bottle becomes 500/45 ≈
                    // 11.11.
                    return GlobalUtil.GetSumValue(glass, bottle * 500 / 45d, cc / 45);
                case DrinkingTypes.Makgeolli:
                    return GlobalUtil.GetSumValue(glass, bottle * 750 / 300d, cc / 300);
                case DrinkingTypes.Wine:
                    return GlobalUtil.GetSumValue(glass, bottle * 750 / 150d, cc / 150);
                case DrinkingTypes.None:
                    return 0;
                default:
                    // Enum values added later without a case here throw instead of silently
                    // counting as zero.
                    throw new ArgumentOutOfRangeException(nameof(drinkingTypes), drinkingTypes, null);
            }
        }
        
        /// <summary>
        /// 한 번에 마시는 평균 음주량(잔 수 단위)
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static double GetAvgDrink(GeneralQuestionnaire generalQuestionnaire)
        {
            // A null questionnaire yields 0 rather than throwing, so callers that check amounts
            // see no drinking.
            if (generalQuestionnaire == null)
            {
                return 0;
            }
            
            double soju = GetGlasses(
                DrinkingTypes.Soju, 
                generalQuestionnaire.AverageSojuAmountGlass, 
                generalQuestionnaire.AverageSojuAmountBottle, 
                generalQuestionnaire.AverageSojuAmountCan, 
                generalQuestionnaire.AverageSojuAmountcc);
            double beer = GetGlasses(DrinkingTypes.Beer, 
                generalQuestionnaire.AverageBeerAmountGlass, 
                generalQuestionnaire.AverageBeerAmountBottle, 
                generalQuestionnaire.AverageBeerAmountCan, 
                generalQuestionnaire.AverageBeerAmountcc);
            double liquor = GetGlasses(DrinkingTypes.Liquor, 
                generalQuestionnaire.AverageLiquorAmountGlass, 
                generalQuestionnaire.AverageLiquorAmountBottle, 
                generalQuestionnaire.AverageLiquorAmountCan, 
                generalQuestionnaire.AverageLiquorAmountcc);
            double makgeolli = GetGlasses(DrinkingTypes.Makgeolli, 
                generalQuestionnaire.AverageMakgeolliAmountGlass, 
                generalQuestionnaire.AverageMakgeolliAmountBottle, 
                generalQuestionnaire.AverageMakgeolliAmountCan, 
                generalQuestionnaire.AverageMakgeolliAmountcc);
            double wine = GetGlasses(DrinkingTypes.Wine, 
                generalQuestionnaire.AverageWineAmountGlass, 
                generalQuestionnaire.AverageWineAmountBottle,
                generalQuestionnaire.AverageWineAmountCan,
                generalQuestionnaire.AverageWineAmountcc);

            // Only the liquor total is rounded, and Math.Round uses banker's rounding by default:
            // 11.11 → 11, 2.5 → 2, 3.5 → 4.
            return GlobalUtil.GetSumValue(soju, beer, Math.Round(liquor), makgeolli, wine);
        }

        /// <summary>
        /// 일주일 평균 음주 횟수(잔 수 단위)
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static double GetWeekAvgDrink(this GeneralQuestionnaire generalQuestionnaire)
        {
            // Precondition: the questionnaire must be non-null here, because its count fields are
            // read before GetAvgDrink's own null check runs. The per-occasion average is
            // multiplied by whatever GetDaysByPeriod derives from the unit and count.
            var days = GlobalUtil.GetDaysByPeriod(generalQuestionnaire.DrinkingCountUnit.EmptyToZero(), generalQuestionnaire.DrinkingCount.EmptyToZero());
            return GetAvgDrink(generalQuestionnaire) * days;
        }
        
        /// <summary>
        /// 한 번에 마시는 최대 음주 횟수(잔 수 단위)
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static double GetMaxDrink(this GeneralQuestionnaire generalQuestionnaire)
        {
            // Mirrors GetAvgDrink but reads the Max* fields; it has the same null handling and the
            // same liquor-only rounding.
            if (generalQuestionnaire == null)
            {
                return 0;
            }
            
            double soju = GetGlasses(DrinkingTypes.Soju, generalQuestionnaire.MaxSojuAmountGlass, generalQuestionnaire.MaxSojuAmountBottle, generalQuestionnaire.MaxSojuAmountCan, generalQuestionnaire.MaxSojuAmountcc);
            double beer = GetGlasses(DrinkingTypes.Beer, generalQuestionnaire.MaxBeerAmountGlass, generalQuestionnaire.MaxBeerAmountBottle, generalQuestionnaire.MaxBeerAmountCan, generalQuestionnaire.MaxBeerAmountcc);
            double liquor = GetGlasses(DrinkingTypes.Liquor, generalQuestionnaire.MaxLiquorAmountGlass, generalQuestionnaire.MaxLiquorAmountBottle, generalQuestionnaire.MaxLiquorAmountCan, generalQuestionnaire.MaxLiquorAmountcc);
            double makgeolli = GetGlasses(DrinkingTypes.Makgeolli, generalQuestionnaire.MaxMakgeolliAmountGlass, generalQuestionnaire.MaxMakgeolliAmountBottle, generalQuestionnaire.MaxMakgeolliAmountCan, generalQuestionnaire.MaxMakgeolliAmountcc);
            double wine = GetGlasses(DrinkingTypes.Wine, generalQuestionnaire.MaxWineAmountGlass, generalQuestionnaire.MaxWineAmountBottle, generalQuestionnaire.MaxWineAmountCan, generalQuestionnaire.MaxWineAmountcc);

            return GlobalUtil.GetSumValue(soju, beer, Math.Round(liquor), makgeolli, wine);
        }
        
        /// <summary>
        /// 과다 음주(잔 수 단위)
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="sex"></param>
        /// <param name="age"></param>
        /// <returns></returns>
        public static bool GetIsOverDrinking(this GeneralQuestionnaire generalQuestionnaire, 성별 sex, int age)
        {
            // Weekly thresholds, all strict: under 65, 남 over 14 and 여 over 7; at 65 or older, 남
            // over 7 and 여 over 3. Example: 남, age 70, weekly 8 → true, but at age 64 the same 8 →
            // false. Any other 성별 value always gives false.
            var weekAvgDrink = GetWeekAvgDrink(generalQuestionnaire);

            bool result = false;
            
            if (age < 65)
            {
                if (성별.남.Equals(sex) && weekAvgDrink > 14)
                {
                    result = true;
                }
                else if (성별.여.Equals(sex) && weekAvgDrink > 7)
                {
                    result = true;
                }
            }

            else if (age >= 65 && 성별.남.Equals(sex) && weekAvgDrink > 7)
            {
                result = true;
            }
            else if (age >= 65 && 성별.여.Equals(sex) && weekAvgDrink > 3)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 폭음(잔 수 단위)
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static bool GetIsHeavyDrinking(this GeneralQuestionnaire generalQuestionnaire, 성별 sex)
        {
            var maxDrink = GetMaxDrink(generalQuestionnaire);
            bool result = false;
            // Compares the single-occasion maximum against sex-specific limits. Example: 남 with
            // maxDrink 4 → false, and 4.5 → true; 여 with 3.5 → true. 성별.중성 and unlisted values are
            // never flagged.
            switch (sex)
            {
                case 성별.남:
                    if (maxDrink > 4)
                    {
                        result = true;
                    }
                    break;
                case 성별.여:
                    if (maxDrink > 3)
                    {
                        result = true;
                    }
                    break;
                case 성별.중성:
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// 병력진료필요
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationProblem(GeneralQuestionnaire generalQuestionnaire)
        {
            // True if any of the ten medical-history problem answers equals YesOrNo.Yes. These are
            // the same fields, in the same order, that GetMedicalHistoryProblem turns into labels.
            return YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDepression) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHepatitisC) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);
        }

        /// <summary>
        /// 복용약 진료필요
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationMedication(GeneralQuestionnaire generalQuestionnaire)
        {
            // Same check as IsConsultationProblem, but over the medication answers listed in
            // MedicalHistoryMedication.
            return YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDepression) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHepatitisC) ||
                YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);
        }

        /// <summary>
        /// 흡연진료필요
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationSmoking(GeneralQuestionnaire generalQuestionnaire)
        {
            // Flags the questionnaire when either smoking-maintenance answer is "1", or when the
            // recent-month liquid e-cigarette answer is any of "2" through "5".
            return "1".Equals(generalQuestionnaire.SmokingMaintain) ||
                "1".Equals(generalQuestionnaire.ElectronicSmokingMaintain) ||
                generalQuestionnaire.LiquidElectronicCigarettesExperienceRecentMonth.In("2", "3", "4", "5");
        }

        /// <summary>
        /// 음주 상담 필요
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationDrinking(Checkup checkup, GeneralQuestionnaire generalQuestionnaire)
        {
            // Age is taken at the checkup date, not today, so the over-drinking thresholds follow
            // the patient's age when examined. The || short-circuits, so the heavy-drinking check
            // runs only when the weekly limit is not exceeded.
            var sex = checkup.Patient.Gender;
            var age = GlobalUtil.GetAgeOnly(checkup.Patient.Birthday, checkup.CheckupDate);
            return GetIsOverDrinking(generalQuestionnaire, sex, age) ||
                GetIsHeavyDrinking(generalQuestionnaire, sex);
        }

        /// <summary>
        /// 신체활동 상담 필요
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationActivity(GeneralQuestionnaire generalQuestionnaire)
        {
            // Weekly minutes are (hours*60 + minutes) * sessions per week, with empty answers as
            // zero. Convert.ToInt32 throws FormatException on text such as "1.5".
            var exerciseHighWeekMinute = 
                (Convert.ToInt32(generalQuestionnaire.ExerciseHighHourPerDay.EmptyToZero()) * 60 + Convert.ToInt32(generalQuestionnaire.ExerciseHighMinutePerDay.EmptyToZero())) * 
                Convert.ToInt32(generalQuestionnaire.ExerciseHighCountPerWeek.EmptyToZero());

            var exerciseModerateWeekMinute = 
                (Convert.ToInt32(generalQuestionnaire.ExerciseModerateHourPerDay.EmptyToZero()) * 60 + Convert.ToInt32(generalQuestionnaire.ExerciseModerateMinutePerDay.EmptyToZero())) * 
                Convert.ToInt32(generalQuestionnaire.ExerciseModerateCountPerWeek.EmptyToZero());

            // Vigorous minutes count double. Example: 30 vigorous minutes 3 times a week = 90 →
            // 180, which is not under 150, so no counselling is flagged. Moderate activity alone
            // at 20 minutes 5 times a week = 100 → flagged.
            var weekMinuteSum = exerciseHighWeekMinute * 2 + exerciseModerateWeekMinute;

            return weekMinuteSum < 150;
        }

        /// <summary>
        /// 근력운동 상담 필요
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <returns></returns>
        public static bool IsConsultationExercise(GeneralQuestionnaire generalQuestionnaire)
        {
            // Flags counselling when there are fewer than two strength-training sessions per week;
            // an empty answer counts as 0 and is flagged.
            return Convert.ToInt32(generalQuestionnaire.ExerciseWeightCountPerWeek.EmptyToZero()) < 2;
        }

        /// <summary>
        /// 흡연습관
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalSecond"></param>
        /// <returns></returns>
        public static string GetSmokingEvaluation(GeneralQuestionnaire generalQuestionnaire, GeneralSecond generalSecond)
        {
            // With no questionnaire, the stored evaluation is returned, so generalSecond must be
            // non-null on this path; the final fallback uses ?. instead.
            if (generalQuestionnaire == null)
            {
                return generalSecond.SmokingEvaluation;
            }

            // The rules are checked in order and the first match wins, so a SmokingExperience of
            // "1" returns "1" whatever the later answers are.
            if ("1".Equals(generalQuestionnaire.SmokingExperience))
            {
                return "1";
            }

            // Both "2" rules require SmokingMaintain "2", so they never overlap with the "3" rule
            // below. They differ only in how the electronic-smoking answers are combined.
            if ("2".Equals(generalQuestionnaire.SmokingMaintain) && "1".Equals(generalQuestionnaire.ElectronicSmokingExperience) && "1".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience))
            {
                return "2";
            }

            if ("2".Equals(generalQuestionnaire.SmokingMaintain) && "2".Equals(generalQuestionnaire.ElectronicSmokingExperience) && "2".Equals(generalQuestionnaire.ElectronicSmokingMaintain) && "1".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience))
            {
                return "2";
            }

            if ("1".Equals(generalQuestionnaire.SmokingMaintain))
            {
                return "3";
            }

            if ("2".Equals(generalQuestionnaire.SmokingMaintain))
            {
                // Reached only when neither "2" rule matched. Example: SmokingMaintain "2",
                // ElectronicSmokingExperience "2", ElectronicSmokingMaintain "1", liquid "1" fails
                // the second rule on the maintain answer and lands here, returning "4".
                if ("2".Equals(generalQuestionnaire.ElectronicSmokingExperience) || "2".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience))
                {
                    return "4";
                }
            }

            // Answers that match no rule keep the previously stored evaluation, or an empty string
            // when there is none.
            return generalSecond?.SmokingEvaluation ?? string.Empty;
        }

        /// <summary>
        /// 음주 습관
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalSecond"></param>
        /// <param name="sex"></param>
        /// <param name="age"></param>
        /// <returns></returns>
        public static string GetDrinkingEvaluation(GeneralQuestionnaire generalQuestionnaire, GeneralSecond generalSecond, 성별 sex, int age)
        {
            if (generalQuestionnaire == null)
            {
                // As in GetSmokingEvaluation, a null questionnaire requires a non-null
                // generalSecond.
                return generalSecond.DrinkingEvaluation;
            }

            // A DrinkingCountUnit of "4" returns "1" before any amounts are read, even if drink
            // amounts were filled in.
            if ("4".Equals(generalQuestionnaire.DrinkingCountUnit))
            {
                return "1";
            }

            var avgDrink = GetAvgDrink(generalQuestionnaire);
            var maxDrink = GetMaxDrink(generalQuestionnaire);
            // The two flag methods recompute the same totals internally; this method only combines
            // the results.
            var isOverDrinking = GetIsOverDrinking(generalQuestionnaire, sex, age);
            var isHeavyDrinking = GetIsHeavyDrinking(generalQuestionnaire, sex);

            // Both totals at zero (including all-empty answers) gives "1". Any positive total with
            // neither flag set gives "2". Over or heavy drinking falls through to the stored
            // evaluation.
            if(avgDrink <= 0 && maxDrink <= 0)
            {
                return "1";
            }

            if((avgDrink > 0 || maxDrink > 0) && !isOverDrinking && !isHeavyDrinking)
            {
                return "2";
            }

            return generalSecond?.DrinkingEvaluation ?? string.Empty;
        }

        /// <summary>
        /// Builds a display string of the diagnosed conditions: labels for every Yes answer are
        /// joined with ", " in a fixed order, and "-" is returned for a null questionnaire or when
        /// no answer is Yes.
        /// </summary>
        public static string GetMedicalHistoryProblem(GeneralQuestionnaire generalQuestionnaire)
        {
            if(generalQuestionnaire == null)
            {
                return "-";
            }
            var list = new List<string>();

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke))
            {
                list.Add("뇌졸중(중풍)");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease))
            {
                list.Add("심근경색/협심증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension))
            {
                list.Add("고혈압");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic))
            {
                list.Add("당뇨병");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia))
            {
                list.Add("이상지질혈증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis))
            {
                list.Add("폐결핵");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDepression))
            {
                list.Add("우울증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis))
            {
                list.Add("조기정신증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHepatitisC))
            {
                list.Add("C형간염");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther))
            {
                list.Add("기타(암포함)");
            }

            // Example: Yes only for hypertension and diabetes gives the two labels joined as "A,
            // B", in the order the checks appear above.
            if (list.Count > 0)
            {
                return string.Join(", ", list);
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// Works like GetMedicalHistoryProblem, with the same labels and order, but reads the
        /// medication answers used by IsConsultationMedication.
        /// </summary>
        public static string MedicalHistoryMedication(GeneralQuestionnaire generalQuestionnaire)
        {
            if(generalQuestionnaire == null)
            {
                return "-";
            }

            var list = new List<string>();

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke))
            {
                list.Add("뇌졸중(중풍)");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease))
            {
                list.Add("심근경색/협심증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension))
            {
                list.Add("고혈압");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic))
            {
                list.Add("당뇨병");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia))
            {
                list.Add("이상지질혈증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis))
            {
                list.Add("폐결핵");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDepression))
            {
                list.Add("우울증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis))
            {
                list.Add("조기정신증");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHepatitisC))
            {
                list.Add("C형간염");
            }

            if (YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther))
            {
                list.Add("기타(암포함)");
            }

            if (list.Count > 0)
            {
                return string.Join(", ", list);
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// 골밀도 검사 결과
        /// </summary>
        /// <param name="generalFirst"></param>
        /// <returns></returns>
        public static string GetBoneDensityResult(GeneralFirst generalFirst)
        {
            // BoneDensityMethod chooses which result field and name table apply: "1", "2" and "4"
            // use type 1, "3" and "5" use type 2, and any other value, including null, shows "-".
            // The generalFirst argument must be non-null.
            if (generalFirst.BoneDensityMethod.In("1", "2", "4"))
            {
                return TypeValue.BoneDensityResultType1Name[generalFirst.BoneDensityResultType1];
            }
            else if (generalFirst.BoneDensityMethod.In("3", "5"))
            {
                return TypeValue.BoneDensityResultType2Name[generalFirst.BoneDensityResultType2];
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// 추정 사구체 여과율 계산
        /// </summary>
        /// <param name="method"></param>
        /// <param name="bloodSerumCreatinine"></param>
        /// <param name="age"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static int CalculateEGFR(string method, double bloodSerumCreatinine, int age, 성별 sex)
        {
            // The method code selects the formula. Each result is truncated toward zero by the int
            // cast, not rounded, and an unknown code returns 0.
            switch (method)
            {
                case "1":
                    // In cases "1" and "2", only 성별.여 gets the 0.742 factor; every other value, 중성
                    // included, is treated as 1.
                    double k = sex == 성별.여 ? 0.742 : 1;
                    return (int)(186 * Math.Pow(bloodSerumCreatinine, -1.154) * Math.Pow(age, -0.203) * k);
                case "2":
                    double a = sex == 성별.여 ? 0.742 : 1;
                    // Example: creatinine 1.0, age 32, non-여 gives 175 * 1 * 32^-0.203 ≈ 175 *
                    // 0.495 ≈ 86.6, returned as 86.
                    return (int)(175 * Math.Pow(bloodSerumCreatinine, -1.154) * Math.Pow(age, -0.203) * a);
                case "3":
                    // Case "3" tests only for 남, so 여 and 중성 both get 144, 0.7 and the female
                    // exponents.
                    int b = sex == 성별.남 ? 141 : 144;
                    double q = sex == 성별.남 ? 0.9 : 0.7;
                    // The exponent depends on whether creatinine is at or below the sex-specific
                    // threshold q. Example: 남 with creatinine 0.9 uses -0.411, and 0.91 uses
                    // -1.209.
                    double alpha = sex == 성별.남 ? bloodSerumCreatinine <= 0.9 ? -0.411 : -1.209 : bloodSerumCreatinine <= 0.7 ? -0.329 : -1.209;
                    // Example: 남, creatinine 0.9, age 50 gives 141 * (0.9/0.9)^-0.411 * 0.993^50 ≈
                    // 141 * 1 * 0.704 ≈ 99.2, returned as 99.
                    return (int)(b * Math.Pow(bloodSerumCreatinine / q, alpha) * Math.Pow(0.993, age));
                default:
                    return 0;
            }
        }
        #endregion
    }
}
