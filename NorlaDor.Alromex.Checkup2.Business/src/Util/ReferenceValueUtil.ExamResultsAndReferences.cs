/*
 * Grades raw checkup exam values and builds display text for reference and target ranges. Most
 * methods fetch the reference set for one category that applies to checkup.CheckupDate through
 * CheckupReferenceValueWorkflow.GetCheckupReferenceValue. They turn its ReferenceJObject into a
 * typed model, then compare the value against its bounds or format the bounds into Korean labels.
 * The mental-health and hepatitis graders first check a medication-history "Y" flag or a
 * dTypeDiseases flag, and either one returns D at once. GetBTypeOtherDetailResult builds on
 * IsBloodHemoglobinExcess and GetBmiType, and GetOsteoporosisResult hands off to
 * GetBoneDensityResult. The methods here keep no state of their own, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Business.Factory;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        /// <summary>
        /// 폐안검사 고령자 신체평형기권검사 결과 확인 (치매)
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetElderBodyBalanceCloseEyeResult(Checkup checkup, string value)
        {
            // A blank value returns None before any reference lookup, so no reference set is
            // fetched for an empty measurement.
            if (string.IsNullOrWhiteSpace(value))
            {
                return ReferenceResultTypes.None;
            }

            // Fetches the body-balance reference set that applies on the checkup date. A null
            // result means no thresholds exist for that date, and the method returns None instead
            // of grading. The checkup argument must be non-null, because its date is read here.
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalElderBodyBalance, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return ReferenceResultTypes.None;
            }

            // The bands are tested in the order Normal, Boundary, Doubt, and the first match wins,
            // so Normal takes precedence if configured ranges overlap. For example, with NormalMin
            // 20, Boundary 10–19 and DoubtMax 9, the value "15" fails the first test, passes the
            // second and returns Boundary.
            ElderBodyBalance elderBodyBalance = checkupReferenceValue.ReferenceJObject.ToObject<ElderBodyBalance>();
            if (StringHelper.AboveOrEqual(value, elderBodyBalance.BodyBalanceCloseEyeNormalMin))
            {
                return ReferenceResultTypes.Normal;
            }

            if (StringHelper.BetweenOrEqual(value, elderBodyBalance.BodyBalanceCloseEyeBoundaryMin, elderBodyBalance.BodyBalanceCloseEyeBoundaryMax))
            {
                return ReferenceResultTypes.Boundary;
            }

            if (StringHelper.UnderOrEqual(value, elderBodyBalance.BodyBalanceCloseEyeDoubtMax))
            {
                return ReferenceResultTypes.Doubt;
            }

            // Reached when the value falls in none of the three configured bands, for example a
            // value in a gap left between the Boundary and Doubt bounds.
            return ReferenceResultTypes.None;
        }

        /// <summary>
        /// 개안검사 고령자 신체평형기권검사 결과 확인 (낙상)
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetElderBodyBalanceOpenEyeResult(Checkup checkup, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return ReferenceResultTypes.None;
            }

            // Uses the same reference category as the closed-eye grader, so both read one
            // ElderBodyBalance set for the checkup date.
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalElderBodyBalance, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return ReferenceResultTypes.None;
            }

            // The band order and the fallthrough are the same as in
            // GetElderBodyBalanceCloseEyeResult, but only the OpenEye fields are read. A change to
            // the grading rules usually has to be made in both methods.
            ElderBodyBalance elderBodyBalance = checkupReferenceValue.ReferenceJObject.ToObject<ElderBodyBalance>();
            if (StringHelper.AboveOrEqual(value, elderBodyBalance.BodyBalanceOpenEyeNormalMin))
            {
                return ReferenceResultTypes.Normal;
            }

            if (StringHelper.BetweenOrEqual(value, elderBodyBalance.BodyBalanceOpenEyeBoundaryMin, elderBodyBalance.BodyBalanceOpenEyeBoundaryMax))
            {
                return ReferenceResultTypes.Boundary;
            }

            if (StringHelper.UnderOrEqual(value, elderBodyBalance.BodyBalanceOpenEyeDoubtMax))
            {
                return ReferenceResultTypes.Doubt;
            }

            return ReferenceResultTypes.None;
        }

        /// <summary>
        /// 요화학검사 결과 확인 (노인신체기능)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetUroscopyResult(string value)
        {
            // Unlike the other graders in this method, no reference set is used here, so the grade
            // depends only on fixed result codes.
            if (string.IsNullOrWhiteSpace(value))
            {
                return ReferenceResultTypes.None;
            }

            // Codes are matched as exact text: "1" gives Normal, "2" gives Boundary and "3" to "6"
            // give Doubt. For example, "4" returns Doubt, while "7" or "0" falls through to None.
            if ("1".Equals(value))
            {
                return ReferenceResultTypes.Normal;
            }
            else if ("2".Equals(value))
            {
                return ReferenceResultTypes.Boundary;
            }
            else if (ObjectHelper.In(value, new string[] { "3", "4", "5", "6" }))
            {
                return ReferenceResultTypes.Doubt;
            }
            else
            {
                return ReferenceResultTypes.None;
            }
        }

        public static ReferenceResultTypes GetBoneDensityResult(string value)
        {
            // There is no blank guard here. A null or empty value matches no case label, because a
            // switch on a null string reaches only default, so it returns None.
            switch (value)
            {
                case "1":
                    return ReferenceResultTypes.Normal;

                case "2":
                    return ReferenceResultTypes.Boundary;

                case "3":
                    return ReferenceResultTypes.Doubt;

                default:
                    return ReferenceResultTypes.None;
            }
        }

        public static ReferenceResultTypes GetOsteoporosisResult(GeneralFirst generalFirst)
        {
            // BoneDensityMethod decides which result field holds the grade: methods "1", "2" and
            // "4" read BoneDensityResultType1, and "3" and "5" read BoneDensityResultType2. For
            // example, method "5" with Type2 "3" returns Doubt. An unlisted or null method returns
            // None without reading either field.
            if (ObjectHelper.In(generalFirst.BoneDensityMethod, new string[] { "1", "2", "4" }))
            {
                return GetBoneDensityResult(generalFirst.BoneDensityResultType1);
            }

            if (ObjectHelper.In(generalFirst.BoneDensityMethod, new string[] { "3", "5" }))
            {
                return GetBoneDensityResult(generalFirst.BoneDensityResultType2);
            }

            return ReferenceResultTypes.None;
        }

        public static List<string> GetBTypeOtherDetailResult(Checkup checkup, GeneralFirst generalFirst)
        {
            // Codes are added in the fixed order "1", "2", "3", each at most once. The list is
            // empty when no condition holds, and it is never null.
            List<string> checkupResults = new List<string>();

            #region 기타

            // 혈색소 과다 의심
            if (IsBloodHemoglobinExcess(checkup, generalFirst.BloodHemoglobin))
            {
                // Code "1" depends on IsBloodHemoglobinExcess, which returns false for a blank
                // value, a missing reference set or a gender that is neither 남 nor 여.
                checkupResults.Add("1");
            }

            // 저체중
            if (GetBmiType(checkup, generalFirst.PhysicalBMI) == BmiType.Underweight)
            {
                // Code "2" relies on GetBmiType, which catches its own exceptions and returns
                // None, so a blank or bad BMI simply adds nothing here.
                checkupResults.Add("2");
            }

            // 시력 상실
            if ("9.9".Equals(generalFirst.PhysicalLeftSight) || "9.9".Equals(generalFirst.PhysicalRightSight))
            {
                // Code "3" is added when either eye's sight is the exact text "9.9". The match is
                // an exact string match, so "9.90" would not count.
                checkupResults.Add("3");
            }

            #endregion 기타

            // Example: a hemoglobin value above the gender's normal maximum, together with left
            // sight "9.9", gives ["1", "3"].
            return checkupResults;
        }

        /// <summary>
        /// C형 간염검사 A형 일반검사 결과 판정
        /// </summary>
        /// <param name="generalFirst"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetHepatitisCResult(GeneralFirst generalFirst, string medicalHistoryMedicationHepatitisC, bool dTypeDiseases = false)
        {
            // The D result comes before generalFirst is read. A null generalFirst is tolerated
            // only on this early-return path and would throw on the antibody check below.
            if ((medicalHistoryMedicationHepatitisC == "Y") || dTypeDiseases)
            {
                return ReferenceResultTypes.D;
            }

            // Only an antibody result of exactly "2" leads to Doubt. Any other value, including
            // null, returns None.
            if (!"2".Equals(generalFirst.HepatitisCTypeAntibodyResult))
            {
                return ReferenceResultTypes.None;
            }

            return ReferenceResultTypes.Doubt;
        }

        /// <summary>
        /// 초기정신증 검사 결과 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalSecond"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetEarlyPsychosisResult(Checkup checkup, string medicalHistoryMedicationEarlyPsychosis, GeneralSecond generalSecond, bool dTypeDiseases = false)
        {
            // The D flags are tested before the null guards, so a medicated patient gets D even
            // when checkup or generalSecond is null.
            if ((medicalHistoryMedicationEarlyPsychosis == "Y") || dTypeDiseases)
            {
                return ReferenceResultTypes.D;
            }

            // checkup is only checked for null here, and no field of it is read in this method.
            if (checkup == null)
            {
                return ReferenceResultTypes.None;
            }

            if (generalSecond == null)
            {
                return ReferenceResultTypes.None;
            }

            // Only an EarlyPsychosisEvaluation of exactly "2" gives Doubt. Any other value,
            // including null, gives None.
            if (!"2".Equals(generalSecond.EarlyPsychosisEvaluation))
            {
                return ReferenceResultTypes.None;
            }

            return ReferenceResultTypes.Doubt;
        }

        /// <summary>
        /// 우울증 검사 결과 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalSecond"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetDepressionResult(Checkup checkup, string medicalHistoryMedicationDepression, GeneralSecond generalSecond,  bool dTypeDiseases = false)
        {
            // As in the other mental-health graders, the medication "Y" flag or dTypeDiseases
            // returns D before any input is checked for null.
            if ((medicalHistoryMedicationDepression == "Y") || dTypeDiseases)
            {
                return ReferenceResultTypes.D;
            }

            if (checkup == null)
            {
                return ReferenceResultTypes.None;
            }

            if (generalSecond == null)
            {
                return ReferenceResultTypes.None;
            }

            // The two negated tests joined by && return None only when both fail, so either
            // condition alone is enough for Doubt. For example, MentalPHQ9 "1" with SelfInjury "3"
            // returns Doubt, and MentalPHQ9 "4" with SelfInjury null also returns Doubt.
            if (!ObjectHelper.In(generalSecond.MentalPHQ9, new string[] { "3", "4" }) &&
                !ObjectHelper.In(generalSecond.SelfInjury, new string[] { "2", "3", "4" }))
            {
                return ReferenceResultTypes.None;
            }

            return ReferenceResultTypes.Doubt;
        }

        /// <summary>
        /// BMI 참고치 조회
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="bmiType"></param>
        /// <returns></returns>
        public static string GetBmiReference(Checkup checkup, BmiType bmiType)
        {
            // A missing reference set yields an empty string instead of an exception, so callers
            // can place the result straight into display text.
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalBMI, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            Bmi bmi = checkupReferenceValue.ReferenceJObject.ToObject<Bmi>();

            // Each label formats the same Bmi fields that GetBmiType compares against, so the
            // displayed range matches the band that was graded. BmiType.None returns an empty
            // string.
            switch (bmiType)
            {
                case BmiType.Underweight: return string.Format("저체중({0} 이하)", bmi.LowWeightBoundaryMax);
                case BmiType.Normal: return string.Format("정상({0}~{1})", bmi.BmiNormalMin, bmi.BmiNormalMax);
                case BmiType.Overweight: return string.Format("과체중({0}~{1})", bmi.BmiBoundaryMin, bmi.BmiBoundaryMax);
                case BmiType.Obese: return string.Format("비만({0} 이상)", bmi.BmiDoubtMin);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 허리둘레 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetPhysicalWaistOverReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalWaist, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            Waist waist = checkupReferenceValue.ReferenceJObject.ToObject<Waist>();

            // Formats the Doubt minimum, the waist at or above which the value is flagged.
            // GetTargetWaist formats the Normal maximum from the same Waist set. A gender that is
            // neither 남 nor 여 returns empty, and checkup.Patient must be non-null.
            switch (checkup.Patient.Gender)
            {
                case 성별.남: return string.Format("(남 {0}이상)", waist.MaleWaistDoubtMin);
                case 성별.여: return string.Format("(여 {0}이상)", waist.FemaleWaistDoubtMin);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 혈압 희망가능치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetBloodPressureReference(Checkup checkup, ReferenceResultTypes referenceResultTypes)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalBloodPressure, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            BloodPressure bloodPressure = checkupReferenceValue.ReferenceJObject.ToObject<BloodPressure>();

            // Only Boundary and Doubt produce text. Boundary shows both systolic and diastolic
            // ranges, and Doubt shows only the two minima. Normal, D and None return an empty
            // string.
            switch (referenceResultTypes)
            {
                case ReferenceResultTypes.Boundary: return string.Format("고혈압전단계(수축기 {0}~{1} / 이완기 {2}~{3})", bloodPressure.SystoleBoundaryMin, bloodPressure.SystoleBoundaryMax, bloodPressure.DiastoleBoundaryMin, bloodPressure.DiastoleBoundaryMax);
                case ReferenceResultTypes.Doubt: return string.Format("고혈압의심(수축기 {0} 이상 / 이완기 {1} 이상)", bloodPressure.SystoleDoubtMin, bloodPressure.DiastoleDoubtMin);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 혈색소 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetBloodHemoglobinReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalHemoglobin, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            Hemoglobin hemoglobin = checkupReferenceValue.ReferenceJObject.ToObject<Hemoglobin>();
            // Shows the normal range for the patient's gender. IsBloodHemoglobinExcess treats the
            // same maximum as its excess threshold, so the displayed upper bound is the point
            // beyond which the value is flagged.
            switch (checkup.Patient.Gender)
            {
                case 성별.남: return string.Format("남 {0}~{1}", hemoglobin.MaleHemoglobinNormalMin, hemoglobin.MaleHemoglobinNormalMax);
                case 성별.여: return string.Format("여 {0}~{1}", hemoglobin.FemaleHemoglobinNormalMin, hemoglobin.FemaleHemoglobinNormalMax);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 공복혈당 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetFastingBloodSugarReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalFastingBloodSugar, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            FastingBloodSugar fastingBloodSugar = checkupReferenceValue.ReferenceJObject.ToObject<FastingBloodSugar>();
            // Reads the same field as GetTargetFastingBloodSugar. The two differ only in the space
            // before the 이하 suffix, so the two displays are not interchangeable.
            return string.Format("{0}이하", fastingBloodSugar.FastingBloodSugarNormalMax);
        }

        /// <summary>
        /// 총콜레스테롤 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTotalCholesterolReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalTotalCholesterol, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            TotalCholesterol totalCholesterol = checkupReferenceValue.ReferenceJObject.ToObject<TotalCholesterol>();
            // Formats the single normal maximum with no gender split, unlike the hemoglobin and
            // GTP references.
            return string.Format("{0}이하", totalCholesterol.TotalCholesterolNormalMax);
        }

        /// <summary>
        /// HDL콜레스테롤 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetHDLCholesterolReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalHDLCholesterol, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            HDLCholesterol hdlCholesterol = checkupReferenceValue.ReferenceJObject.ToObject<HDLCholesterol>();
            // HDL is formatted from a normal minimum with the 이상 suffix, whereas the other lipid
            // references here use a maximum with 이하.
            return string.Format("{0}이상", hdlCholesterol.HDLCholesterolNormalMin);
        }

        /// <summary>
        /// Triglyceride 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTriglycerideReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalTriglyceride, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            Triglyceride triglyceride = checkupReferenceValue.ReferenceJObject.ToObject<Triglyceride>();
            // Formats the single triglyceride normal maximum, with no space before the suffix, in
            // the same way as the other reference strings.
            return string.Format("{0}이하", triglyceride.TriglycerideNormalMax);
        }

        /// <summary>
        /// LDL콜레스테롤 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetLDLCholesterolReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalLDLCholesterol, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            LDLCholesterol ldlCholesterol = checkupReferenceValue.ReferenceJObject.ToObject<LDLCholesterol>();
            // Formats the same field that GetTargetLDLCholesterol uses. The two outputs differ
            // only in the spacing before the suffix.
            return string.Format("{0}이하", ldlCholesterol.LDLCholesterolNormalMax);
        }

        /// <summary>
        /// 혈청크레아티닌 참고치 확인 (신장질환)
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetSerumCreatinineReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalSerumCreatinine, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            SerumCreatinine serumCreatinine = checkupReferenceValue.ReferenceJObject.ToObject<SerumCreatinine>();

            // The number format depends on the checkup year. For example, a maximum of 1.5 shows
            // as "1.50이하" for a 2025 checkup and "1.5이하" for a 2024 checkup. Changing the
            // threshold year changes every report from that year onward.
            return serumCreatinine.CreatinineNormalMax.ToString(checkup.CheckupYear >= 2025 ? "0.00" : "0.0") + "이하";
        }

        /// <summary>
        /// 사구체여과율계산값 참고치 확인(신장질환)
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetGFRReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalGFR, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            GFR gfr = checkupReferenceValue.ReferenceJObject.ToObject<GFR>();
            // Formats the GFRNormalMax field followed by the 이상 suffix, so the displayed bound
            // reads as a lower limit.
            return string.Format("{0}이상", gfr.GFRNormalMax);
        }

        /// <summary>
        /// AST(SGOT) 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetASTReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalAST, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            AST ast = checkupReferenceValue.ReferenceJObject.ToObject<AST>();
            // Formats the single AST normal maximum with no gender split, in the same way as the
            // ALT reference.
            return string.Format("{0}이하", ast.ASTNormalMax);
        }

        /// <summary>
        /// ALT(SGPT) 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetALTReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalALT, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            ALT alt = checkupReferenceValue.ReferenceJObject.ToObject<ALT>();
            // Formats the single ALT normal maximum with no gender split, in the same way as the
            // AST reference.
            return string.Format("{0}이하", alt.ALTNormalMax);
        }

        /// <summary>
        /// γ GTP 참고치 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetGTPReference(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalGTP, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            GTP gtp = checkupReferenceValue.ReferenceJObject.ToObject<GTP>();
            // GTP is the liver value here with separate male and female maxima. A gender that is
            // neither 남 nor 여 returns an empty string.
            switch (checkup.Patient.Gender)
            {
                case 성별.남: return string.Format("남 {0}이하", gtp.GTPMaleNormalMax);
                case 성별.여: return string.Format("여 {0}이하", gtp.GTPFemaleNormalMax);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 허리둘레 목표 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTargetWaist(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalWaist, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            Waist waist = checkupReferenceValue.ReferenceJObject.ToObject<Waist>();

            // The target is the normal maximum for the patient's gender, followed by a cm unit.
            // This is a different bound from the flag threshold shown by
            // GetPhysicalWaistOverReference.
            switch (checkup.Patient.Gender)
            {
                case 성별.남: return string.Format("{0}cm 이하", waist.MaleWaistNormalMax);
                case 성별.여: return string.Format("{0}cm 이하", waist.FemaleWaistNormalMax);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 혈압 목표 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTargetMinMaxBloodPressure(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalBloodPressure, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            BloodPressure bloodPressure = checkupReferenceValue.ReferenceJObject.ToObject<BloodPressure>();
            // Combines the systolic and diastolic normal maxima into one target. For example,
            // maxima of 120 and 80 give "120 / 80 이하".
            return string.Format("{0} / {1} 이하", bloodPressure.SystoleNormalMax, bloodPressure.DiastoleNormalMax);
        }

        /// <summary>
        /// 공복혈당 목표 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTargetFastingBloodSugar(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalFastingBloodSugar, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            FastingBloodSugar fastingBloodSugar = checkupReferenceValue.ReferenceJObject.ToObject<FastingBloodSugar>();
            // The target form puts a space before 이하, unlike GetFastingBloodSugarReference, which
            // reads the same field.
            return string.Format("{0} 이하", fastingBloodSugar.FastingBloodSugarNormalMax);
        }

        /// <summary>
        /// 총콜레스테롤 목표 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTargetTotalCholesterol(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalTotalCholesterol, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            TotalCholesterol totalCholesterol = checkupReferenceValue.ReferenceJObject.ToObject<TotalCholesterol>();
            // Shows the same total cholesterol maximum as GetTotalCholesterolReference, but with a
            // space before the suffix.
            return string.Format("{0} 이하", totalCholesterol.TotalCholesterolNormalMax);
        }

        /// <summary>
        /// LDL콜레스테롤 목표 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static string GetTargetLDLCholesterol(Checkup checkup)
        {
            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalLDLCholesterol, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return string.Empty;
            }

            LDLCholesterol ldlCholesterol = checkupReferenceValue.ReferenceJObject.ToObject<LDLCholesterol>();
            // Shows the same LDL maximum as GetLDLCholesterolReference, but with a space before
            // the suffix.
            return string.Format("{0} 이하", ldlCholesterol.LDLCholesterolNormalMax);
        }

        /// <summary>
        /// BMI 결과 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static BmiType GetBmiType(Checkup checkup, string value)
        {
            // The try covers the lookup, the deserialization and every comparison. Any exception,
            // including one from a null checkup, returns None, so callers such as
            // GetBTypeOtherDetailResult never see an exception from this method.
            try
            {
                CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalBMI, checkup.CheckupDate);
                if (checkupReferenceValue == null)
                {
                    return BmiType.None;
                }

                Bmi bmi = checkupReferenceValue.ReferenceJObject.ToObject<Bmi>();
                // The blank check comes after the lookup, so a reference set is fetched even when
                // no BMI was recorded.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return BmiType.None;
                }

                // The bands are tested in the order Underweight, Normal, Overweight, Obese, and
                // the first match wins. For example, with LowWeightBoundaryMax 18.4 and Normal
                // 18.5–22.9, "18.4" returns Underweight and "20" returns Normal.
                if (StringHelper.UnderOrEqual(value, bmi.LowWeightBoundaryMax))
                {
                    return BmiType.Underweight;
                }

                if (StringHelper.BetweenOrEqual(value, bmi.BmiNormalMin, bmi.BmiNormalMax))
                {
                    return BmiType.Normal;
                }

                if (StringHelper.BetweenOrEqual(value, bmi.BmiBoundaryMin, bmi.BmiBoundaryMax))
                {
                    return BmiType.Overweight;
                }

                if (StringHelper.AboveOrEqual(value, bmi.BmiDoubtMin))
                {
                    return BmiType.Obese;
                }
            }
            catch
            {
                return BmiType.None;
            }

            // Reached when the value lies in no band, for example in a gap between the configured
            // Normal maximum and Overweight minimum.
            return BmiType.None;
        }

        /// <summary>
        /// 혈색소 과다 의심 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsBloodHemoglobinExcess(Checkup checkup, string value)
        {
            // The default of false covers a blank value and a missing reference set, so callers
            // cannot tell those cases from a normal result.
            bool isExcess = false;
            if (string.IsNullOrWhiteSpace(value))
            {
                return isExcess;
            }

            CheckupReferenceValue checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.NationalHemoglobin, checkup.CheckupDate);
            if (checkupReferenceValue == null)
            {
                return isExcess;
            }

            Hemoglobin hemoglobin = checkupReferenceValue.ReferenceJObject.ToObject<Hemoglobin>();
            // The comparison is strict, so a value equal to the maximum does not count as excess.
            // For example, with a male maximum of 16.5, "16.5" gives false and "16.6" gives true.
            // A gender that is neither 남 nor 여 gives false.
            switch(checkup.Patient.Gender)
            {
                case 성별.남:
                    return StringHelper.Above(value, hemoglobin.MaleHemoglobinNormalMax);

                case 성별.여:
                    return StringHelper.Above(value, hemoglobin.FemaleHemoglobinNormalMax);

                default:
                    return false;
            }
        }

        /// <summary>
        /// B형 일반검사 공복혈당 결과 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalFirst"></param>
        /// <returns></returns>
        public static ReferenceResultTypes GetBloodFastingBloodSugar(Checkup checkup, GeneralFirst generalFirst)
        {
            // Only the exact text "Y" returns D, without looking at the glucose value. Any other
            // value, including null, goes to GetFastingBloodSugarResult with
            // BloodFastingBloodSugar. generalFirst must be non-null.
            if (!"Y".Equals(generalFirst.DTypeDiabetes))
            {
                return GetFastingBloodSugarResult(checkup, generalFirst.BloodFastingBloodSugar);
            }
            else
            {
                return ReferenceResultTypes.D;
            }
        }
    }
}
