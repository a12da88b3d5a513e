/*
 * Turns a checkup and its GeneralFirst results into a Model.ClaimModel.GeneralFirst whose fields
 * are all strings, and can then add the GeneralSecond answers to that same object.
 * GetGeneralFirstClaimModel is called first: it copies most values unchanged, strips dashes and
 * decimal points, and picks some values by checkup year or by other fields. It also resolves
 * doctors from Library.Users and formats dates as yyyyMMdd. SetGeneralSecond then writes the
 * questionnaire items onto the object it receives and returns that same object. The class keeps no
 * state between calls; each result depends only on its arguments and the shared Library.Users
 * list.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Claim
{
    /// <summary>
    /// Stateless helpers, so calls can run in any order and from several threads, as long as
    /// Library.Users is not changed during a call.
    /// </summary>
    public static class GeneralFirstFactory
    {
        /// <summary>
        /// From 2025 the value first goes through ConvertStringToDoubleWithDecimalTwo and then
        /// loses its points; before 2025 only the points are removed from the text as entered, so
        /// "1.2" becomes "12". Before 2025 a null argument throws NullReferenceException from
        /// Replace.
        /// </summary>
        public static string GetBloodSerumCreatinine(int checkupYear, string bloodSerumCreatinine)
        {
            return checkupYear < 2025
                ? bloodSerumCreatinine.Replace(Symbols.Point, string.Empty)
                : ClaimFactoryUtil.ConvertStringToDoubleWithDecimalTwo(bloodSerumCreatinine).Replace(Symbols.Point, string.Empty);
        }

        /// <summary>
        /// Returns the original text, not the parsed number, so "007" stays "007". Null or
        /// whitespace gives an empty string. From 2025 only negative values are blanked; earlier
        /// years also blank zero, so "0" gives "" for 2024 and "0" for 2025. Text that is not an
        /// integer, such as "1.5", makes Convert.ToInt32 throw FormatException, and nothing here
        /// catches it.
        /// </summary>
        public static string GetBloodLDLCholesterol(int checkupYear, string bloodLDLCholesterol)
        {
            return !string.IsNullOrWhiteSpace(bloodLDLCholesterol) &&
                   !(checkupYear >= 2025 ? Convert.ToInt32(bloodLDLCholesterol) < 0 :
                   Convert.ToInt32(bloodLDLCholesterol) <= 0) ? bloodLDLCholesterol : string.Empty;
        }

        /// <summary>
        /// Only generalFirst is null-checked. A null checkup, checkup.Patient or patient
        /// registration number throws NullReferenceException partway through the build.
        /// </summary>
        public static Model.ClaimModel.GeneralFirst GetGeneralFirstClaimModel(Checkup checkup, Model.CheckupResults.GeneralFirst generalFirst)
        {
            if (generalFirst == null)
            {
                // Returns the type's default value instead of a model, so callers must check for
                // it before calling SetGeneralSecond.
                return default;
            }

            var claimModel = new Model.ClaimModel.GeneralFirst();
            // A fixed value that does not depend on either argument.
            claimModel.ClaimFileType = "2";
            claimModel.BusinessYear = checkup.CheckupYear.ToString();
            // Removes every dash, so "12-34" becomes "1234"; the card number is copied unchanged.
            claimModel.ResidentRegistrationNumber = checkup.Patient.ResidentRegistrationNumber.Replace(Symbols.Dash, string.Empty);
            claimModel.CardNumber = checkup.Patient.CardNumber;

            claimModel.PhysicalHeight = generalFirst.PhysicalHeight;
            claimModel.PhysicalWeight = generalFirst.PhysicalWeight;
            claimModel.PhysicalLeftSight = generalFirst.PhysicalLeftSight.Replace(Symbols.Point, string.Empty);
            claimModel.PhysicalRightSight = generalFirst.PhysicalRightSight.Replace(Symbols.Point, string.Empty);
            // If either eye has a value other than "", the flag is forced to YesOrNo.No. The
            // stored SightUnavailable is used only when both sights are exactly "". In both cases
            // the result goes through GetClaimValueFor0NegativeExceptEmpty.
            claimModel.SightUnavailable = ClaimFactoryUtil.GetClaimValueFor0NegativeExceptEmpty(generalFirst.PhysicalLeftSight != "" || generalFirst.PhysicalRightSight != "" ? YesOrNo.No : generalFirst.SightUnavailable);
            claimModel.PhysicalLeftHearing = generalFirst.PhysicalLeftHearing;
            claimModel.PhysicalRightHearing = generalFirst.PhysicalRightHearing;
            claimModel.PhysicalWaist = generalFirst.PhysicalWaist;
            claimModel.PhysicalBMI = generalFirst.PhysicalBMI;
            claimModel.PhysicalMaxBloodPressure = generalFirst.PhysicalMaxBloodPressure;
            claimModel.PhysicalMinBloodPressure = generalFirst.PhysicalMinBloodPressure;
            claimModel.Uroscopy = generalFirst.Uroscopy;

            // Hemoglobin is formatted by ConvertStringToDoubleWithDecimalOne before its point is
            // removed, so the digit count comes from the helper's formatting, not from what was
            // typed.
            claimModel.BloodHemoglobin = ClaimFactoryUtil.ConvertStringToDoubleWithDecimalOne(generalFirst.BloodHemoglobin).Replace(Symbols.Point, string.Empty);
            claimModel.BloodFastingBloodSugar = generalFirst.BloodFastingBloodSugar;
            claimModel.BloodTotalCholesterol = generalFirst.BloodTotalCholesterol;
            claimModel.BloodTriglycerides = generalFirst.BloodTriglycerides;
            claimModel.BloodHDLCholesterol = generalFirst.BloodHDLCholesterol;
            // Both year-dependent lab values use checkup.CheckupYear, not the year of any date
            // field.
            claimModel.BloodLDLCholesterol = GetBloodLDLCholesterol(checkup.CheckupYear, generalFirst.BloodLDLCholesterol);
            claimModel.BloodLDLCholesterolMeasureValue = generalFirst.BloodLDLCholesterolMeasureValue;
            claimModel.BloodSerumCreatinine = GetBloodSerumCreatinine(checkup.CheckupYear, generalFirst.BloodSerumCreatinine);
            claimModel.BloodAST = generalFirst.BloodAST;
            claimModel.BloodALT = generalFirst.BloodALT;
            claimModel.BloodGTP = generalFirst.BloodGTP;
            claimModel.BloodEGFRCaculationMethod = generalFirst.BloodEGFRCaculationMethod;
            claimModel.BloodEGFR = generalFirst.BloodEGFR;
            claimModel.HepatitisBTypeAntigenType = generalFirst.HepatitisBTypeAntigenType;
            claimModel.HepatitisBTypeAntigenResult = generalFirst.HepatitisBTypeAntigenResult;
            claimModel.HepatitisBTypeAntigenResultNumeric = generalFirst.HepatitisBTypeAntigenResultNumeric;
            claimModel.HepatitisBTypeAntigenStandard = generalFirst.HepatitisBTypeAntigenStandard;
            claimModel.HepatitisBTypeAntibodyType = generalFirst.HepatitisBTypeAntibodyType;
            claimModel.HepatitisBTypeAntibodyResult = generalFirst.HepatitisBTypeAntibodyResult;
            claimModel.HepatitisBTypeAntibodyResultNumeric = generalFirst.HepatitisBTypeAntibodyResultNumeric;
            claimModel.HepatitisBTypeAntibodyStandard = generalFirst.HepatitisBTypeAntibodyStandard;
            claimModel.HepatitisBTypeExamResult = generalFirst.HepatitisBTypeExamResult;
            claimModel.HepatitisCTypeAntibodyType = generalFirst.HepatitisCTypeAntibodyType;
            claimModel.HepatitisCTypeAntibodyResult = generalFirst.HepatitisCTypeAntibodyResult;
            // The two numeric hepatitis C values go through ConvertStringToDoubleWithDecimalThree
            // and then lose their points; the other hepatitis C fields are copied unchanged.
            claimModel.HepatitisCTypeAntibodyResultNumeric = ClaimFactoryUtil.ConvertStringToDoubleWithDecimalThree(generalFirst.HepatitisCTypeAntibodyResultNumeric).Replace(Symbols.Point, string.Empty);
            claimModel.HepatitisCTypeAntibodyStandard = ClaimFactoryUtil.ConvertStringToDoubleWithDecimalThree(generalFirst.HepatitisCTypeAntibodyStandard).Replace(Symbols.Point, string.Empty);
            claimModel.HepatitisCTypeExamResult = generalFirst.HepatitisCTypeExamResult;
            claimModel.OldManBodyLegExam = generalFirst.OldManBodyLegExam;
            claimModel.OldManBodyLegWalk = generalFirst.OldManBodyLegWalk;
            claimModel.OldManBodyBalanceMethod = generalFirst.OldManBodyBalanceMethod;
            claimModel.OldManBodyBalanceResult = generalFirst.OldManBodyBalanceResult;
            claimModel.ChestRadiationScanType = generalFirst.ChestRadiationScanType;
            claimModel.ChestRadiationRequest = generalFirst.ChestRadiationRequest;
            claimModel.ChestRadiationResult = generalFirst.ChestRadiationResult;
            claimModel.BoneDensityConsignment = generalFirst.BoneDensityConsignment;
            claimModel.BoneDensityConsignmentID = generalFirst.BoneDensityConsignmentID;
            claimModel.BoneDensityMethod = generalFirst.BoneDensityMethod;
            // Method "1" keeps the entered region. Methods "2" to "5" always send "3", whatever
            // region was entered. Any other method, including empty, sends "".
            claimModel.BoneDensityRegion = "1".Equals(generalFirst.BoneDensityMethod)
                    ? generalFirst.BoneDensityRegion
                    : ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5") ? "3" : "";
            // A T-score is sent only for method "1"; for every other method the field is blank
            // even if a score was stored.
            claimModel.BoneDensityTScore = "1".Equals(generalFirst.BoneDensityMethod) ? generalFirst.BoneDensityTScore : "";
            // Methods "3" and "5" take ResultType2. Every other method, including an empty one,
            // takes ResultType1.
            claimModel.BoneDensityResultType = ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") ? generalFirst.BoneDensityResultType2 : generalFirst.BoneDensityResultType1;
            // The Space fields are set to empty strings here rather than left at their defaults.
            claimModel.Space47 = string.Empty;

            // Problem and medication go through GetReverseClaimValue, while smoking, drinking,
            // activity and exercise are copied unchanged.
            claimModel.ConsultationProblem = ClaimFactoryUtil.GetReverseClaimValue(generalFirst.ConsultationProblem);
            claimModel.ConsultationMedication = ClaimFactoryUtil.GetReverseClaimValue(generalFirst.ConsultationMedication);
            claimModel.ConsultationSmoking = generalFirst.ConsultationSmoking;
            claimModel.ConsultationDrinking = generalFirst.ConsultationDrinking;
            claimModel.ConsultationActivity = generalFirst.ConsultationActivity;
            claimModel.ConsultationExercise = generalFirst.ConsultationExercise;
            claimModel.Space54 = string.Empty;
            claimModel.Space55 = string.Empty;

            claimModel.SyntheticResultAType = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.SyntheticResultAType);
            claimModel.SyntheticResultBType = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.SyntheticResultBType);
            claimModel.SyntheticResultR1Type = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.SyntheticResultR1Type);
            claimModel.SyntheticResultR2Type = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.SyntheticResultR2Type);
            claimModel.SyntheticResultDType = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.SyntheticResultDType);
            claimModel.BTypeObesity = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeObesity);
            claimModel.BTypeHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeHypertension);
            claimModel.BTypeDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeDyslipidemia);
            claimModel.BTypeLiver = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeLiver);
            claimModel.BTypeDiabetic = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeDiabetic);
            claimModel.BTypeKidney = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeKidney);
            claimModel.BTypeAnemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeAnemia);
            claimModel.BTypeOsteoporosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeOsteoporosis);
            claimModel.BTypeInactivePhthisis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeInactivePhthisis);
            claimModel.BTypeOther = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.BTypeOther);
            claimModel.BTypeOtherDetail = generalFirst.BTypeOtherDetail;

            // The R1 flags use the same conversion as the B-type flags, and R1TypeOtherDetail is
            // again copied as it stands.
            claimModel.R1TypePhthisis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypePhthisis);
            claimModel.R1TypeChest = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeChest);
            claimModel.R1TypeDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeDyslipidemia);
            claimModel.R1TypeLiver = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeLiver);
            claimModel.R1TypeKidney = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeKidney);
            claimModel.R1TypeAnemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeAnemia);
            claimModel.R1TypeOsteoporosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeOsteoporosis);
            claimModel.R1TypeBradyacusia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeBradyacusia);
            claimModel.R1TypeObesity = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeObesity);
            claimModel.R1TypeDepression = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeDepression);
            claimModel.R1TypeEarlyPsychosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeEarlyPsychosis);
            claimModel.R1TypeHepatitisC = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeHepatitisC);
            claimModel.R1TypeOther = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R1TypeOther);
            claimModel.R1TypeOtherDetail = generalFirst.R1TypeOtherDetail;

            claimModel.R2TypeHypertensive = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R2TypeHypertensive);
            claimModel.R2TypeDiabetic = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R2TypeDiabetic);
            claimModel.R2TypeDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.R2TypeDyslipidemia);

            // The R2 and D flags follow the same rule; there is no detail field for these groups.
            claimModel.DTypeHypertensive = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeHypertensive);
            claimModel.DTypeDiabetes = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeDiabetes);
            claimModel.DTypeDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeDyslipidemia);
            claimModel.DTypePhthisis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypePhthisis);
            claimModel.DTypeDepression = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeDepression);
            claimModel.DTypeEarlyPsychosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeEarlyPsychosis);
            claimModel.DTypeHepatitisC = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.DTypeHepatitisC);

            // Every opinion text goes through StringHelper.RemoveCRLF before it is stored.
            claimModel.GeneralFirstOpinionR1 = StringHelper.RemoveCRLF(generalFirst.GeneralFirstOpinionR1);
            claimModel.GeneralFirstOpinionD = StringHelper.RemoveCRLF(generalFirst.GeneralFirstOpinionD);
            claimModel.GeneralFirstOpinionLifeStyle = StringHelper.RemoveCRLF(generalFirst.GeneralFirstOpinionLifeStyle);
            claimModel.GeneralFirstOpinionEtc = StringHelper.RemoveCRLF(generalFirst.GeneralFirstOpinionEtc);
            // Dates use a four-digit year, then a two-digit month and day, with no separators.
            // JudgmentDate is copied as the stored string without reformatting.
            claimModel.CheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
            claimModel.JudgmentDate = generalFirst.JudgementDate;
            claimModel.CheckupLocationType = generalFirst.CheckupLocationType;
            // The enum is cast to int and written with "D". Underlying value 0 blanks both the
            // type and the date, while value 2 gives "2" plus the formatted
            // ResultNotificationDate. The cast and format run twice per line.
            claimModel.ResultNotificationType = ((int)checkup.ResultNotificationType).ToString("D") != "0" ? ((int)checkup.ResultNotificationType).ToString("D") : string.Empty;
            claimModel.ResultNotificationDate = ((int)checkup.ResultNotificationType).ToString("D") != "0" ? checkup.ResultNotificationDate.ToString("yyyyMMdd") : string.Empty;

            // Every field does its own SingleOrDefault scan of Library.Users. No match gives null
            // through "?.", and two users with the same UserId make SingleOrDefault throw
            // InvalidOperationException.
            claimModel.DoctorLicenseNumber = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.DoctorUserID))?.LicenseId;
            claimModel.DoctorName = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.DoctorUserID))?.Name;
            // "?." only guards a missing user. If the user exists but Rrn is null, Replace throws
            // NullReferenceException.
            claimModel.DoctorRrn = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.DoctorUserID))?.Rrn.Replace("-", string.Empty);
            // The questionnaire doctor is resolved the same way from QuestionnaireDoctorUserID, so
            // it may be the same user as the result doctor or a different one.
            claimModel.QuestionnaireDoctorLicenseNumber = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.QuestionnaireDoctorUserID))?.LicenseId;
            claimModel.QuestionnaireDoctorName = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.QuestionnaireDoctorUserID))?.Name;
            claimModel.QuestionnaireDoctorRrn = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalFirst.QuestionnaireDoctorUserID))?.Rrn.Replace("-", string.Empty);

            // The agreement is sent as "1" or "0", and its date is filled only for "1"; otherwise
            // the date is an empty string.
            claimModel.ResultUseAgreement = checkup.IsResultUseAgreement ? "1" : "0";
            claimModel.ResultUseAgreementDate = checkup.IsResultUseAgreement ? checkup.ResultUseAgreementDate.ToString("yyyyMMdd") : string.Empty;
            // Mental agreement counts only when the checkup includes EarlyPsychosis or
            // MentalCheckup. A stored agreement without either detail still gives "0" and an empty
            // date.
            claimModel.MentalCheckupResultUseAgreement = (checkup.Details.EarlyPsychosis || checkup.Details.MentalCheckup) && checkup.IsMentalCheckupResultUseAgreement ? "1" : "0";
            claimModel.MentalCheckupResultUseAgreementDate = (checkup.Details.EarlyPsychosis || checkup.Details.MentalCheckup) && checkup.IsMentalCheckupResultUseAgreement ? checkup.MentalCheckupResultUseAgreementDate.ToString("yyyyMMdd") : string.Empty;
            claimModel.CorrectedEyesight = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.CorrectedEyesight);
            claimModel.CorrectedHearing = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.CorrectedHearing);
            claimModel.GeneralFirstDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(generalFirst.GeneralFirstDisabledPersonFee);
            claimModel.Space1 = string.Empty;
            claimModel.Space2 = string.Empty;
            // Both End fields take Literals.EndString; the two Space fields above are set to empty
            // strings.
            claimModel.End1 = Literals.EndString;
            claimModel.End2 = Literals.EndString;

            return claimModel;
        }

        /// <summary>
        /// Changes the object passed in and returns that same instance, so the caller's reference
        /// already holds the new values. A null generalSecond returns the claim untouched, leaving
        /// its questionnaire fields at their current values.
        /// </summary>
        public static Model.ClaimModel.GeneralFirst SetGeneralSecond(Model.ClaimModel.GeneralFirst generalFirstClaim, Model.CheckupResults.GeneralSecond generalSecond)
        {
            if (generalSecond == null)
            {
                return generalFirstClaim;
            }

            generalFirstClaim.UnInteresting = generalSecond.UnInteresting;
            generalFirstClaim.Melancholy = generalSecond.Melancholy;
            generalFirstClaim.Insomnia = generalSecond.Insomnia;
            generalFirstClaim.Tired = generalSecond.Tired;
            generalFirstClaim.Appetite = generalSecond.Appetite;
            generalFirstClaim.BadMan = generalSecond.BadMan;
            generalFirstClaim.BusyBrain = generalSecond.BusyBrain;
            generalFirstClaim.Restlessness = generalSecond.Restlessness;
            // SelfInjurys and SelfInjury are both filled from generalSecond.SelfInjury, so the two
            // fields always carry the same value.
            generalFirstClaim.SelfInjurys = generalSecond.SelfInjury;
            generalFirstClaim.MentalPHQ9 = generalSecond.MentalPHQ9;
            generalFirstClaim.MentalScore = generalSecond.MentalScore;
            generalFirstClaim.SelfInjury = generalSecond.SelfInjury;
            // MentalGuide is the only item in this first group that goes through
            // GetClaimValueFor2NegativeExceptEmpty; the answers and scores are copied as stored.
            generalFirstClaim.MentalGuide = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalSecond.MentalGuide);

            // The cognitive items, the MentalKDSQC value and the MentalKDSQCScore are copied
            // unchanged. No total is recomputed here, so the score must already match the answers.
            generalFirstClaim.DontKnowDate = generalSecond.DontKnowDate;
            generalFirstClaim.CantFindThings = generalSecond.CantFindThings;
            generalFirstClaim.QuestionRepetition = generalSecond.QuestionRepetition;
            generalFirstClaim.ForgetAnAppointment = generalSecond.ForgetAnAppointment;
            generalFirstClaim.DontBringAboutSomething = generalSecond.DontBringAboutSomething;
            generalFirstClaim.BadWithNames = generalSecond.BadWithNames;
            generalFirstClaim.QuestionRepetitionDoneUnderstand = generalSecond.QuestionRepetitionDoneUnderstand;
            generalFirstClaim.LoseYourWay = generalSecond.LoseYourWay;
            generalFirstClaim.LowCalculation = generalSecond.LowCalculation;
            generalFirstClaim.ChangePersonality = generalSecond.ChangePersonality;
            generalFirstClaim.PoorAtTool = generalSecond.PoorAtTool;
            generalFirstClaim.BadAtOrganization = generalSecond.BadAtOrganization;
            generalFirstClaim.GetDressedProperly = generalSecond.GetDressedProperly;
            generalFirstClaim.UsePublicTransportation = generalSecond.UsePublicTransportation;
            generalFirstClaim.ChangeDirtyClothes = generalSecond.ChangeDirtyClothes;
            generalFirstClaim.MentalKDSQC = generalSecond.MentalKDSQC;
            generalFirstClaim.MentalKDSQCScore = generalSecond.MentalKDSQCScore;

            // Each frequency item has a matching pain item with the same stem below. Both sets are
            // copied unchanged and must be kept in step when items are added or removed.
            generalFirstClaim.HasHiddenMeaningFeelingFrequency = generalSecond.HasHiddenMeaningFeelingFrequency;
            generalFirstClaim.FeelsPeopleAreDeceptiveFrequency = generalSecond.FeelsPeopleAreDeceptiveFrequency;
            generalFirstClaim.FeelsBulliedFrequency = generalSecond.FeelsBulliedFrequency;
            generalFirstClaim.FeelsSurroundedByConspiracyFrequency = generalSecond.FeelsSurroundedByConspiracyFrequency;
            generalFirstClaim.FeelsJudgedByAppearanceFrequency = generalSecond.FeelsJudgedByAppearanceFrequency;
            generalFirstClaim.FeelsInfluencedByElectronicsFrequency = generalSecond.FeelsInfluencedByElectronicsFrequency;
            generalFirstClaim.FeelsThoughtsAreStolenFrequency = generalSecond.FeelsThoughtsAreStolenFrequency;
            generalFirstClaim.FeelsThoughtsAreNotOwnFrequency = generalSecond.FeelsThoughtsAreNotOwnFrequency;
            generalFirstClaim.FearsOthersCanHearThoughtsFrequency = generalSecond.FearsOthersCanHearThoughtsFrequency;
            generalFirstClaim.ExperiencesEchoedThoughtsFrequency = generalSecond.ExperiencesEchoedThoughtsFrequency;
            generalFirstClaim.FeelsControlledByForceFrequency = generalSecond.FeelsControlledByForceFrequency;
            generalFirstClaim.PerceivesDoppelgangersFrequency = generalSecond.PerceivesDoppelgangersFrequency;
            generalFirstClaim.HearsVoicesWhenAloneFrequency = generalSecond.HearsVoicesWhenAloneFrequency;
            generalFirstClaim.HearsConversationsWhenAloneFrequency = generalSecond.HearsConversationsWhenAloneFrequency;
            generalFirstClaim.SeesUnseenEntitiesFrequency = generalSecond.SeesUnseenEntitiesFrequency;

            generalFirstClaim.HasHiddenMeaningFeelingPain = generalSecond.HasHiddenMeaningFeelingPain;
            generalFirstClaim.FeelsPeopleAreDeceptivePain = generalSecond.FeelsPeopleAreDeceptivePain;
            generalFirstClaim.FeelsBulliedPain = generalSecond.FeelsBulliedPain;
            generalFirstClaim.FeelsSurroundedByConspiracyPain = generalSecond.FeelsSurroundedByConspiracyPain;
            generalFirstClaim.FeelsJudgedByAppearancePain = generalSecond.FeelsJudgedByAppearancePain;
            generalFirstClaim.FeelsInfluencedByElectronicsPain = generalSecond.FeelsInfluencedByElectronicsPain;
            generalFirstClaim.FeelsThoughtsAreStolenPain = generalSecond.FeelsThoughtsAreStolenPain;
            generalFirstClaim.FeelsThoughtsAreNotOwnPain = generalSecond.FeelsThoughtsAreNotOwnPain;
            generalFirstClaim.FearsOthersCanHearThoughtsPain = generalSecond.FearsOthersCanHearThoughtsPain;
            generalFirstClaim.ExperiencesEchoedThoughtsPain = generalSecond.ExperiencesEchoedThoughtsPain;
            generalFirstClaim.FeelsControlledByForcePain = generalSecond.FeelsControlledByForcePain;
            generalFirstClaim.PerceivesDoppelgangersPain = generalSecond.PerceivesDoppelgangersPain;
            generalFirstClaim.HearsVoicesWhenAlonePain = generalSecond.HearsVoicesWhenAlonePain;
            generalFirstClaim.HearsConversationsWhenAlonePain = generalSecond.HearsConversationsWhenAlonePain;
            generalFirstClaim.SeesUnseenEntitiesPain = generalSecond.SeesUnseenEntitiesPain;

            // The frequency and pain scores and the evaluation are copied unchanged, not derived
            // from the items above.
            generalFirstClaim.EarlyPsychosisFrequencyScore = generalSecond.EarlyPsychosisFrequencyScore;
            generalFirstClaim.EarlyPsychosisPainScore = generalSecond.EarlyPsychosisPainScore;
            generalFirstClaim.EarlyPsychosisEvaluation = generalSecond.EarlyPsychosisEvaluation;
            generalFirstClaim.EarlyPsychosisGuide = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalSecond.EarlyPsychosisGuide);

            return generalFirstClaim;
        }
    }
}
