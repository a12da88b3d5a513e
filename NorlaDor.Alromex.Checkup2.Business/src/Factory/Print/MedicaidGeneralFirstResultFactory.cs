/*
 * Builds the print model for the Medicaid general first-result sheet from a Checkup. It returns
 * null when the checkup lacks the general questionnaire detail, the matching print item or the
 * life-turning-point flag, or when the questionnaire or first-result JSON is missing. GetBizModel
 * deserializes those result records with Json.NET, plus the second result when present. It derives
 * the elder physical-function, BMI and waist classifications through ReferenceValueUtil and looks
 * up the judging doctor in Library.Users. Coded string answers become display strings and boolean
 * checkbox flags, and the three private helpers turn sentinel or coded measurement values into the
 * labels shown on the sheet.
 */
using Newtonsoft.Json;
using System;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    public static class MedicaidGeneralFirstResultFactory 
    {
        #region [Private 메서드 영역]

        /// <summary>
        /// Replaces the exact string 999.9 with the label 계측불가 (not measurable) and passes every
        /// other value through, so the caller can append cm and kg units. A null input comes back
        /// as null and prints as empty in the concatenation, and a value such as 999.90 does not
        /// match and is shown as is.
        /// </summary>
        private static string CheckHeightWeight(string value)
        {
            if ("999.9".Equals(value))
            {
                return "계측불가";
            }
            return value;
        }

        /// <summary>
        /// Uses the same pattern for each eye's sight value: only the exact string 9.9 becomes 실명
        /// (blind), and anything else, null included, is returned unchanged for the caller to join
        /// as left/right.
        /// </summary>
        private static string GetPhysicalSight(string value)
        {
            if ("9.9".Equals(value))
            {
                return "실명";
            }
            return value;
        }

        /// <summary>
        /// Maps one ear's hearing code to its label: 1 is 정상 (normal), 2 is 비정상 (abnormal) and 3 is
        /// 측정불가 (not measurable). Any other code, including null, yields an empty string, so an
        /// unknown left ear with a normal right ear prints as /정상.
        /// </summary>
        private static string GetPhysicalHearing(string value)
        {
            switch (value)
            {
                case "1": return "정상";
                case "2": return "비정상";
                case "3": return "측정불가";
                default: return string.Empty;
            }
        }

        #endregion

        #region [Public 메서드 영역]

        /// <summary>
        /// Each gate below returns null rather than throwing, so callers must treat null as no
        /// sheet to print. The sheet is built only when the checkup has the general questionnaire
        /// detail, requests this print item and is flagged as a life turning point.
        /// </summary>
        public static MedicaidGeneralFirstResult GetBizModel(Checkup checkup)
        {
            if (checkup == null) return null;
            // 일반문진 기본 체크 사항
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralQuestionnaire)) return null;
            // 일반문진 인쇄 대상
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.MedicaidGeneralFirstResult)) return null;
            // 생애전환기가 아니면 출력하지 않는다.
            if (!checkup.IsLifeTurningPoint) return null;

            // 파라미터 데이터 확인
            string generalQuestionnaireResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralQuestionnaire.Equals(c.CategoryDetailType))?.Results;
            // The questionnaire JSON is required because the consultation and elder sections read
            // it directly. FirstOrDefault takes the first matching result record, so any later
            // record of the same category is ignored.
            if (string.IsNullOrWhiteSpace(generalQuestionnaireResultJson)) return null;
            GeneralQuestionnaire generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(generalQuestionnaireResultJson);

            string generalFirstResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            // The first-result record is equally required, because the body measurements, BMI,
            // bone density, judgement date and doctor id all come from it.
            if (string.IsNullOrWhiteSpace(generalFirstResultJson)) return null;
            GeneralFirst generalFirstResult = JsonConvert.DeserializeObject<GeneralFirst>(generalFirstResultJson);


            // 일반 2차
            string generalSecondResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // The second result is optional and stays null when absent. Every flag built from it
            // checks for null first, so a missing second exam leaves all PHQ-9 and KDSQ-C flags
            // false.
            GeneralSecond generalSecondResult = string.IsNullOrWhiteSpace(generalSecondResultJson) ? null : JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResultJson);


            // 어르신신체기능검사
            bool isPhysicalNormal = false;
            bool isPhysicalProblem = false;
            // Both flags stay false unless the elder body-function exam is part of the checkup.
            // Problem is set when either the leg or the balance result is Caution or Problem, and
            // Normal is set only when both are Normal. For example, leg Normal with balance
            // Caution gives Problem true and Normal false, while any other result type on one test
            // with Normal on the other leaves both flags false.
            if (checkup.Details.OldManBodyFunction)
            {
                ReferenceResultTypes elderLegResult = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirstResult.OldManBodyLegExam);
                ReferenceResultTypes elderBalanceResult = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirstResult);

                isPhysicalProblem = ObjectHelper.In(elderLegResult, ReferenceResultTypes.Caution, ReferenceResultTypes.Problem) ||
                                         ObjectHelper.In(elderBalanceResult, ReferenceResultTypes.Caution, ReferenceResultTypes.Problem);
                isPhysicalNormal = (elderLegResult == ReferenceResultTypes.Normal && elderBalanceResult == ReferenceResultTypes.Normal);
            }

            // BMI
            BmiType bmiType = ReferenceValueUtil.GetBmiType(checkup, generalFirstResult.PhysicalBMI);

            // 기본정보
            User user = Library.Users.SingleOrDefault(u => u.UserId == generalFirstResult.DoctorUserID);
            // SingleOrDefault throws if more than one user shares the doctor id. When none
            // matches, an empty User is substituted, so the doctor license, name and id are taken
            // from its defaults instead of dereferencing null.
            if (user == null)
            {
                user = new User();
            }


            #region MedicalFirstResult
            // Coded answers become independent checkbox flags. Hearing is normal only when both
            // ears are 1 and doubtful when either is 2, so left 1 with right 3 sets neither flag.
            // Any waist result other than Normal or Problem leaves both waist flags false. Bone
            // density checks both result types, so Type1 1 with Type2 3 marks Normal and
            // Osteoporosis together. Daily performance is normal only when all six answers are Y
            // and a problem when any is N, so one blank answer among five Y leaves both false.
            MedicaidGeneralFirstResult model = new MedicaidGeneralFirstResult()
            {
                // 신체계측
                PhysicalHeightWeight = CheckHeightWeight(generalFirstResult.PhysicalHeight) + "cm / " + CheckHeightWeight(generalFirstResult.PhysicalWeight) + "kg",
                PhysicalBMI = generalFirstResult.PhysicalBMI,
                IsBmiTypeLowWeight = bmiType == BmiType.LowWeight,
                IsBmiTypeNormal = bmiType == BmiType.Normal,
                IsBmiTypeOverWeight = bmiType == BmiType.OverWeight,
                IsBmiTypeObesity = bmiType == BmiType.Obesity,
                BmiLowWeightReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.LowWeight),
                BmiNormalReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.Normal),
                BmiOverWeightReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.OverWeight),
                BmiObesityReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.Obesity),
                PhysicalWaist = generalFirstResult.PhysicalWaist,
                IsPhysicalWaistNormal = ReferenceValueUtil.GetWaistResult(checkup, generalFirstResult.PhysicalWaist) == ReferenceResultTypes.Normal,
                IsPhysicalWaistOver = ReferenceValueUtil.GetWaistResult(checkup, generalFirstResult.PhysicalWaist) == ReferenceResultTypes.Problem,
                PhysicalWaistOverReference = ReferenceValueUtil.GetPhysicalWaistOverReference(checkup),
                PhysicalSight = GetPhysicalSight(generalFirstResult.PhysicalLeftSight) + "/" + GetPhysicalSight(generalFirstResult.PhysicalRightSight),
                IsCorrectedEyeSight = "Y".Equals(generalFirstResult.CorrectedEyesight),
                IsPhysicalHearingNormal = "1".Equals(generalFirstResult.PhysicalLeftHearing) && "1".Equals(generalFirstResult.PhysicalRightHearing),
                IsPhysicalHearingDoubt = "2".Equals(generalFirstResult.PhysicalLeftHearing) || "2".Equals(generalFirstResult.PhysicalRightHearing),
                PhysicalHearing = GetPhysicalHearing(generalFirstResult.PhysicalLeftHearing) + "/" + GetPhysicalHearing(generalFirstResult.PhysicalRightHearing),
                IsCorrectedHearing = "Y".Equals(generalFirstResult.CorrectedHearing),

                // 상담 및 문진
                ConsultationProblem = BusinessUtil.GetMedicalHistoryProblem(generalQuestionnaire),
                ConsultationMedication = BusinessUtil.MedicalHistoryMedication(generalQuestionnaire),
                IsConsultationSmoking = "2".Equals(generalFirstResult.ConsultationSmoking),
                IsConsultationDrinking = "2".Equals(generalFirstResult.ConsultationDrinking),
                IsConsultationActivity = "2".Equals(generalFirstResult.ConsultationActivity),
                IsConsultationExercise = "2".Equals(generalFirstResult.ConsultationExercise),
                // 정신건강
                IsMentalCheckup = checkup.Details.MentalCheckup,
                IsNoMentalCheckup = !checkup.Details.MentalCheckup,
                MentalPHQ9NoProblem = generalSecondResult != null && "1".Equals(generalSecondResult.MentalPHQ9),
                MentalPHQ9LightProblem = generalSecondResult != null && "2".Equals(generalSecondResult.MentalPHQ9),
                MentalPHQ9MiddleProblem = generalSecondResult != null && "3".Equals(generalSecondResult.MentalPHQ9),
                MentalPHQ9HighProblem = generalSecondResult != null && "4".Equals(generalSecondResult.MentalPHQ9),
                // 인지기능장애
                IsCognitiveImpairment = checkup.Details.CognitiveImpairment,
                IsNoCognitiveImpairment = !checkup.Details.CognitiveImpairment,
                MentalKDSQCNormal = generalSecondResult != null && "1".Equals(generalSecondResult.MentalKDSQC),
                MentalKDSQCDoubt = generalSecondResult != null && "2".Equals(generalSecondResult.MentalKDSQC),
                // 골밀도 검사
                IsBoneDensity = checkup.Details.BoneDensity,
                IsNoBoneDensity = !checkup.Details.BoneDensity,
                BoneDensityResult = BusinessUtil.GetBoneDensityResult(generalFirstResult),
                BoneDensityRegionCoxa = "1".Equals(generalFirstResult.BoneDensityRegion),
                BoneDensityRegionLumbar = "2".Equals(generalFirstResult.BoneDensityRegion),
                BoneDensityRegionEtc = "3".Equals(generalFirstResult.BoneDensityRegion),
                BoneDensityResultNormal = "1".Equals(generalFirstResult.BoneDensityResultType1) || "1".Equals(generalFirstResult.BoneDensityResultType2),
                BoneDensityResultOsteopenia = "2".Equals(generalFirstResult.BoneDensityResultType1) || "2".Equals(generalFirstResult.BoneDensityResultType2),
                BoneDensityResultOsteoporosis = "3".Equals(generalFirstResult.BoneDensityResultType1) || "3".Equals(generalFirstResult.BoneDensityResultType2),
                BoneDensityTScore = generalFirstResult.BoneDensityTScore,

                // 노인신체기능검사
                IsOldManBodyFunction = checkup.Details.OldManBodyFunction,

                // 노인 특화
                IsOldManPhysicalFunction = checkup.Details.OldManBodyFunction,
                IsNoOldManPhysicalFunction = !checkup.Details.OldManBodyFunction,
                OldManPhysicalFunctionNormal = isPhysicalNormal,
                OldManPhysicalFunctionProblem = isPhysicalProblem,
                IsOldManQuestionnaire = checkup.Details.OldManBodyFunction,
                IsNoOldManQuestionnaire = !checkup.Details.OldManBodyFunction,
                ExtraElderFallingNormal = "N".Equals(generalQuestionnaire.ExtraElderFalling),
                ExtraElderFallingProblem = "Y".Equals(generalQuestionnaire.ExtraElderFalling),
                ExtraElderDailyPerformNormal = ("Y".Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                                                "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                                                "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                                                "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                                                "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                                                "Y".Equals(generalQuestionnaire.ExtraDailyPerformWalk)),
                ExtraElderDailyPerformProblem = ("N".Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                                                "N".Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                                                "N".Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                                                "N".Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                                                "N".Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                                                "N".Equals(generalQuestionnaire.ExtraDailyPerformWalk)),
                
                IsNeedInfluenzaImmunization = "N".Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization),
                IsNeedPneumoniaImmunization = "N".Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization),
                IsNoNeedImmunization = "Y".Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization) && "Y".Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization),
                IsExtraElderDysuriaNormal = "N".Equals(generalQuestionnaire.ExtraElderDysuria),
                IsExtraElderDysuriaDoubt = "Y".Equals(generalQuestionnaire.ExtraElderDysuria),

                // 1차검사결과
                GeneralFirstNotificationDate = checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today.ToString("yyyy-MM-dd") : checkup.ResultNotificationDate.ToString("yyyy-MM-dd") ?? "",
                GeneralFirstJudgmentDate = String.Format("{0:yyyy-MM-dd}", StringHelper.ToDate(generalFirstResult.JudgementDate, "99981231")),
                GeneralFirstDoctorLicense = user.LicenseId,
                GeneralFirstDoctorName = user.Name,
                GeneralFirstDoctorId = user.UserId,
            };
            #endregion

            // The notification date falls back to today when ResultNotificationDate equals
            // DateTime.MinValue, the default DateTime value. Immunization counts as not needed
            // only when both the influenza and pneumonia answers are Y, while each need flag is
            // set by its own N, so a blank answer sets none of the three.
            return model;
        }
        #endregion
    }
}
