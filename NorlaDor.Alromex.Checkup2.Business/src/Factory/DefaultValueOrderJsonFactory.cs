/*
 * Fills a newly created checkup-result model with the configured default values. GetBizModel picks
 * a branch by the model's runtime type name and copies doctor IDs and method codes from
 * DefaultValue. Most codes pass first through GetOrderJsonVal, which yields the default, and then
 * through NoUseValueToEmpty, which blanks the unused code. Dependent fields such as a standard,
 * unit or request are filled only when the chosen method code calls for them; otherwise they are
 * set empty or left unchanged. Models of any other type come back untouched.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class DefaultValueOrderJsonFactory
    {
        /// <summary>
        /// Returns an empty string when value equals noUseValue (by default "0"), and otherwise
        /// returns value itself. For example, "0" gives "", "2" gives "2", and with noUseValue "-1"
        /// the code "-1" gives "". Equals is called on noUseValue, so a null value is returned as
        /// null rather than throwing.
        /// </summary>
        private static string NoUseValueToEmpty(string value, string noUseValue = "0")
        {
            if (noUseValue.Equals(value))
            {
                return string.Empty;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Returns defaultValue as given. Neither orderJson nor orderJsonIndex is read, so each
        /// call site gets back the default argument it passes.
        /// </summary>
        private static string GetOrderJsonVal(OrderJson orderJson, int orderJsonIndex, string defaultValue)
        {
            return defaultValue;
        }

        public static object GetBizModel(DefaultValue defaultValue, object model, Checkup checkup)
        {
            // With no configured defaults the model is returned as is, before checkup is read.
            // Past this point checkup must be non-null.
            if (defaultValue == null)
            {
                return model;
            }

            var orderJson = checkup.OrderJson;

            // Matches on the simple type name, so a subclass of one of these models has a
            // different name and falls through to the final return unchanged. Model must be
            // non-null here.
            switch (model.GetType().Name)
            {
                case nameof(Model.CheckupResults.GeneralFirst):
                    var generalFirst = (Model.CheckupResults.GeneralFirst)model;

                    generalFirst.CheckupLocationType = NoUseValueToEmpty(defaultValue.CheckupLocationType);
                    generalFirst.ChestRadiationScanType = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.General.ChestRadiationScanType, defaultValue.ChestRadiationScanType));
                    // The chest radiation request is copied only when the resolved scan type is
                    // "4". For any other type the model keeps its existing request value; it is
                    // not cleared.
                    if ("4".Equals(generalFirst.ChestRadiationScanType))
                    {
                        generalFirst.ChestRadiationRequest = defaultValue.ChestRadiationRequest;
                    }
                    generalFirst.HepatitisBTypeAntigenType = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.General.HepatitisBTypeAntigenType, defaultValue.HepatitisBTypeAntigenType));
                    // The standard is kept only when the default antigen type is "2" or "3". Any
                    // other code, including the "0" blanked above, sets it to empty. The antibody
                    // lines below follow the same rule.
                    generalFirst.HepatitisBTypeAntigenStandard = ObjectHelper.In(defaultValue.HepatitisBTypeAntigenType, "2", "3") ? defaultValue.HepatitisBTypeAntigenStandard : string.Empty;
                    generalFirst.HepatitisBTypeAntibodyType = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.General.HepatitisBTypeAntibodyType, defaultValue.HepatitisBTypeAntibodyType));
                    generalFirst.HepatitisBTypeAntibodyStandard = ObjectHelper.In(defaultValue.HepatitisBTypeAntibodyType, "2", "3") ? defaultValue.HepatitisBTypeAntibodyStandard : string.Empty;
                    generalFirst.HepatitisCTypeAntibodyType = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.General.HepatitisCTypeAntibodyType, defaultValue.HepatitisCTypeAntibodyType));
                    generalFirst.HepatitisCTypeAntibodyStandard = ObjectHelper.In(defaultValue.HepatitisCTypeAntibodyType, "2", "3") ? defaultValue.HepatitisCTypeAntibodyStandard : string.Empty;
                    generalFirst.BoneDensityMethod = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.General.BoneDensityMethod, defaultValue.BoneDensityMethod));
                    // The year test is inclusive: a 2024 checkup or any later one gets "3"
                    // regardless of the default. A 2023 checkup takes
                    // DefaultValue.BloodEGFRCaculationMethod.
                    generalFirst.BloodEGFRCaculationMethod = checkup.CheckupYear >= 2024 ? "3" : defaultValue.BloodEGFRCaculationMethod;
                    generalFirst.QuestionnaireDoctorUserID = defaultValue.QuestionnaireDoctorUserID;
                    generalFirst.DoctorUserID = defaultValue.DoctorUserID;
                    return generalFirst;

                case nameof(Model.CheckupResults.GeneralSecond):
                    var generalSecond = (Model.CheckupResults.GeneralSecond)model;

                    generalSecond.CheckupLocationType = NoUseValueToEmpty(defaultValue.CheckupLocationType);
                    // The second general exam takes its doctors from the lifestyle doctor
                    // settings, not from DoctorUserID.
                    generalSecond.DoctorUserID = defaultValue.LifeStyleDoctorUserID;
                    generalSecond.MainDoctorUserID = defaultValue.LifeStyleMainDoctorUserID;
                    generalSecond.ResultNotificationType = "2";
                    generalSecond.MentalGuide = "Y";

                    // Both orderJson and its checkup member must be non-null here. A null
                    // LifeStyleDetails leaves the three Except flags at whatever the model already
                    // held.
                    var lifeStyleDetails = orderJson.checkup.LifeStyleDetails;

                    if (lifeStyleDetails == null)
                    {
                        return generalSecond;
                    }

                    // Each Except flag is the negation of the ordered detail. For example,
                    // Exercise true gives ExceptExercise false, so that section stays included.
                    generalSecond.ExceptExercise = !lifeStyleDetails.Exercise;
                    generalSecond.ExceptNutrition = !lifeStyleDetails.Nutrition;
                    generalSecond.ExceptObesity = !lifeStyleDetails.Obesity;

                    return generalSecond;

                case nameof(Model.QuestionnaireLifeStyle):
                    var questionnaireLifeStyle = (Model.QuestionnaireLifeStyle)model;

                    questionnaireLifeStyle.CheckupLocationType = NoUseValueToEmpty(defaultValue.CheckupLocationType);
                    questionnaireLifeStyle.CheckupLocationType = NoUseValueToEmpty(defaultValue.CheckupLocationType);
                    questionnaireLifeStyle.DoctorUserID = defaultValue.LifeStyleDoctorUserID;
                    questionnaireLifeStyle.MainDoctorUserID = defaultValue.LifeStyleMainDoctorUserID;
                    questionnaireLifeStyle.ResultNotificationType = "2";
                    questionnaireLifeStyle.MentalGuide = "Y";
                    // Both dates are stored as eight-digit yyyyMMdd strings. The judgement date
                    // comes from the local clock at the time of this call, not from the checkup.
                    questionnaireLifeStyle.CheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    questionnaireLifeStyle.JudgementDate = DateTime.Now.ToString("yyyyMMdd");

                    // Null handling matches the GeneralSecond branch: without lifestyle details
                    // the Except flags are not touched.
                    var questionnaireLifeStyleDetails = orderJson.checkup.LifeStyleDetails;
                    if (questionnaireLifeStyleDetails == null)
                    {
                        return questionnaireLifeStyle;
                    }

                    questionnaireLifeStyle.ExceptExercise = !questionnaireLifeStyleDetails.Exercise;
                    questionnaireLifeStyle.ExceptNutrition = !questionnaireLifeStyleDetails.Nutrition;
                    questionnaireLifeStyle.ExceptObesity = !questionnaireLifeStyleDetails.Obesity;

                    return questionnaireLifeStyle;

                case nameof(Model.CheckupResults.StomachCancer):
                    var stomachCancer = (Model.CheckupResults.StomachCancer)model;

                    // A default of "4" is stored as null. Every other value, including empty, is
                    // copied as is.
                    stomachCancer.UpperGastrointestinography = defaultValue.UpperGastrointestinography == "4" ? null : defaultValue.UpperGastrointestinography;
                    var stomachBiopyNeed = GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Stomach.Biopsy, string.Empty);
                    // Only the value "1" maps to "Y"; empty, null or any other code maps to "N".
                    // The colorectal biopsy below uses the same mapping.
                    stomachCancer.StomachBiospyNeed = "1".Equals(stomachBiopyNeed) ? "Y" : "N";
                    // Here the unused forceps code is "-1" rather than "0", so "-1" becomes empty
                    // and "0" is kept.
                    stomachCancer.StomachForceps = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Stomach.Forceps, defaultValue.StomachForceps), "-1");
                    // GastroscopeInjection is dereferenced directly, so DefaultValue must carry a
                    // non-null injection object for stomach models.
                    stomachCancer.Atropine = defaultValue.GastroscopeInjection.Atropine;
                    stomachCancer.Buscopan = defaultValue.GastroscopeInjection.Buscopan;
                    stomachCancer.Butylbromide = defaultValue.GastroscopeInjection.Butylbromide;
                    stomachCancer.Cimetropium = defaultValue.GastroscopeInjection.Cimetropium;
                    stomachCancer.StomachCancerGsDoctorUserID = defaultValue.StomachCancerGsDoctorUserID;
                    stomachCancer.StomachCancerExamDoctorUserID = defaultValue.StomachCancerExamDoctorUserID;
                    stomachCancer.StomachCancerPathologyDoctorUserID = defaultValue.StomachCancerPathologyDoctorUserID;

                    return stomachCancer;

                case nameof(Model.CheckupResults.ColorectalCancer):
                    var colorectalCancer = (Model.CheckupResults.ColorectalCancer)model;

                    colorectalCancer.OccultBloodExamMethod = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Colorectal.OccultBloodExamMethod, defaultValue.OccultBloodExamMethod));
                    // The occult blood standard is kept only when the default exam method is
                    // exactly "2"; otherwise it is empty.
                    colorectalCancer.OccultBloodStandard = "2".Equals(defaultValue.OccultBloodExamMethod) ? defaultValue.OccultBloodStandard : string.Empty;
                    // Unlike most codes, the pretreatment material does not pass through
                    // NoUseValueToEmpty, so a "0" is stored as "0".
                    colorectalCancer.PretreatmentMaterial = GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Colorectal.PretreatmentMaterial, defaultValue.PretreatmentMaterial);
                    var colonBiospyNeed = GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Colorectal.Biopsy, string.Empty);
                    colorectalCancer.ColonBiospyNeed = "1".Equals(colonBiospyNeed) ? "Y" : "N";
                    colorectalCancer.ColonForceps = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Colorectal.Forceps, defaultValue.ColonForceps), "-1");
                    colorectalCancer.ColorectalCancerObDoctorUserID = defaultValue.ColorectalCancerObDoctorUserID;
                    colorectalCancer.ColorectalCancerCsDoctorUserID = defaultValue.ColorectalCancerCsDoctorUserID;
                    colorectalCancer.ColorectalCancerExamDoctorUserID = defaultValue.ColorectalCancerExamDoctorUserID;
                    colorectalCancer.ColorectalCancerPathologyDoctorUserID = defaultValue.ColorectalCancerPathologyDoctorUserID;

                    return colorectalCancer;

                case nameof(Model.CheckupResults.LiverCancer):
                    var liverCancer = (Model.CheckupResults.LiverCancer)model;

                    // The lookup index depends on which half-year the result belongs to.
                    liverCancer.AlphaFetoproteinMethod = NoUseValueToEmpty(GetOrderJsonVal(orderJson, liverCancer.IsFirstHalf ? OrderJsonIndex.Cancer.LiverFirst.AlphaFetoprotein : OrderJsonIndex.Cancer.LiverSecond.AlphaFetoprotein, defaultValue.AlphaFetoproteinMethod));
                    // Unit and standard both depend on the default alpha-fetoprotein method being
                    // "2" or "3". Any other method empties both.
                    liverCancer.AlphaFetoproteinQuantitativeUnit = ObjectHelper.In(defaultValue.AlphaFetoproteinMethod, "2", "3") ? defaultValue.AlphaFetoproteinQuantitativeUnit : string.Empty;
                    liverCancer.AlphaFetoproteinStandard = ObjectHelper.In(defaultValue.AlphaFetoproteinMethod, "2", "3") ? defaultValue.AlphaFetoproteinStandard : string.Empty;
                    liverCancer.LiverCancerCheckupDoctorUserID = defaultValue.LiverCancerCheckupDoctorUserID;
                    liverCancer.LiverCancerExamDoctorUserID = defaultValue.LiverCancerExamDoctorUserID;

                    return liverCancer;

                case nameof(Model.CheckupResults.BreastCancer):
                    var breastCancer = (Model.CheckupResults.BreastCancer)model;

                    breastCancer.BreastScanningMethod = NoUseValueToEmpty(GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Breast.ScanningMethod, defaultValue.BreastScanningMethod));
                    // The scanning request is copied only for method "3". Other methods keep the
                    // model's current request.
                    if ("3".Equals(breastCancer.BreastScanningMethod))
                    {
                        breastCancer.BreastScanningRequest = defaultValue.BreastScanningRequest;
                    }
                    breastCancer.BreastCancerCheckupDoctorUserID = defaultValue.BreastCancerCheckupDoctorUserID;
                    breastCancer.BreastCancerReadingDoctorUserID = defaultValue.BreastCancerReadingDoctorUserID;

                    return breastCancer;

                case nameof(Model.CheckupResults.CervicalCancer):
                    var cervicalCancer = (Model.CheckupResults.CervicalCancer)model;

                    // The looked-up cytoscopy value becomes a flag: "2" gives "Y", and anything
                    // else, including null, gives "N".
                    var isDuplexUterus = GetOrderJsonVal(orderJson, OrderJsonIndex.Cancer.Cervical.Cytoscopy, defaultValue.IsDuplexUterus);
                    cervicalCancer.IsDuplexUterus = "2".Equals(isDuplexUterus) ? "Y" : "N";
                    cervicalCancer.CervicalCancerCheckupDoctorUserID = defaultValue.CervicalCancerCheckupDoctorUserID;
                    cervicalCancer.CervicalCancerExamDoctorUserID = defaultValue.CervicalCancerExamDoctorUserID;
                    cervicalCancer.CervicalCancerPathologyDoctorUserID = defaultValue.CervicalCancerPathologyDoctorUserID;

                    return cervicalCancer;

                case nameof(Model.CheckupResults.CancerQuestionnaire):
                    var cancerQuestionnaire = (Model.CheckupResults.CancerQuestionnaire)model;

                    // The flag is the inverse of CheckupUtil.IsWomanCancerCheckup: "N" when it
                    // returns true, "Y" otherwise.
                    cancerQuestionnaire.ExceptWomanCancer = Util.CheckupUtil.IsWomanCancerCheckup(checkup) ? "N" : "Y";

                    return cancerQuestionnaire;
            }

            // A model whose type name matches no case is returned with no fields changed.
            return model;
        }
    }
}
