/*
 * Holds one set of first general checkup results as a flat set of string properties. It covers
 * body measurements, blood work, hepatitis tests, elderly function tests, chest imaging, bone
 * density, consultation answers, grouped result categories with their conditions, opinions and
 * dates. Every member is an auto-property, so values are stored exactly as assigned, with no
 * parsing, range check or cross-field rule. Many coded fields start at "1" or "2", so a fresh
 * instance already carries those codes while the rest start as null.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    public class GeneralFirst
    {
        /// <summary>
        /// Height, weight and the other measurements are kept as text, so callers must parse them,
        /// and an empty or unparsable value is accepted here without error.
        /// </summary>
        public string PhysicalHeight { get; set; }

        public string PhysicalWeight { get; set; }

        public string PhysicalLeftSight { get; set; }

        public string PhysicalRightSight { get; set; }

        /// <summary>
        /// This field starts at "2", so a caller that never sets it still reads "2" rather than
        /// null, and a null check cannot tell an untouched field from one set to this code.
        /// </summary>
        public string CorrectedEyesight { get; set; } = "2";

        public string SightUnavailable { get; set; }

        /// <summary>
        /// Both ear fields start at "1" independently, and setting one leaves the other at its
        /// initial code.
        /// </summary>
        public string PhysicalLeftHearing { get; set; } = "1";

        public string PhysicalRightHearing { get; set; } = "1";

        public string CorrectedHearing { get; set; } = "2";

        public string PhysicalWaist { get; set; }

        /// <summary>
        /// This is stored beside height and weight but is not derived from them here. Assigning a
        /// new height or weight leaves it unchanged, so keeping the three consistent is up to the
        /// caller.
        /// </summary>
        public string PhysicalBMI { get; set; }


        public string PhysicalMaxBloodPressure { get; set; }

        public string PhysicalMinBloodPressure { get; set; }

        public string BloodHemoglobin { get; set; }

        public string BloodFastingBloodSugar { get; set; }

        public string BloodTotalCholesterol { get; set; }

        public string BloodTriglycerides { get; set; }

        public string BloodHDLCholesterol { get; set; }

        public string BloodLDLCholesterol { get; set; }

        /// <summary>
        /// This is a separate text field next to BloodLDLCholesterol, and this class fills neither
        /// one from the other.
        /// </summary>
        public string BloodLDLCholesterolMeasureValue { get; set; }

        public string BloodSerumCreatinine { get; set; }

        public string BloodAST { get; set; }

        public string BloodALT { get; set; }

        public string BloodGTP { get; set; }

        public string Uroscopy { get; set; } = "1";

        /// <summary>
        /// The calculation method and BloodEGFR are independent properties, and nothing here ties
        /// the value to the method chosen.
        /// </summary>
        public string BloodEGFRCaculationMethod { get; set; }

        public string BloodEGFR { get; set; }

        /// <summary>
        /// Each hepatitis test repeats the same pattern of type code, coded result, numeric result
        /// and standard text. The type and coded result start at "1", while the numeric result and
        /// the standard start as null.
        /// </summary>
        public string HepatitisBTypeAntigenType { get; set; } = "1";


        public string HepatitisBTypeAntigenResult { get; set; } = "1";

        public string HepatitisBTypeAntigenResultNumeric { get; set; }

        public string HepatitisBTypeAntigenStandard { get; set; }

        public string HepatitisBTypeAntibodyType { get; set; } = "1";

        public string HepatitisBTypeAntibodyResult { get; set; } = "1";

        public string HepatitisBTypeAntibodyResultNumeric { get; set; }

        public string HepatitisBTypeAntibodyStandard { get; set; }


        /// <summary>
        /// This overall hepatitis B result is held apart from the antigen and antibody fields and
        /// is not computed from them here.
        /// </summary>
        public string HepatitisBTypeExamResult { get; set; }

        public string HepatitisCTypeAntibodyType { get; set; } = "1";

        public string HepatitisCTypeAntibodyResult { get; set; } = "1";

        public string HepatitisCTypeAntibodyResultNumeric { get; set; }

        public string HepatitisCTypeAntibodyStandard { get; set; }

        public string HepatitisCTypeExamResult { get; set; }


        /// <summary>
        /// The walk and balance method fields start at "2", while their result fields start as
        /// null.
        /// </summary>
        public string OldManBodyLegWalk { get; set; } = "2";

        public string OldManBodyLegExam { get; set; }

        public string OldManBodyBalanceMethod { get; set; } = "2";

        public string OldManBodyBalanceResult { get; set; }

        /// <summary>
        /// The open-eye and closed-eye results sit beside the single OldManBodyBalanceResult, and
        /// which of them get filled is left to callers.
        /// </summary>
        public string OldManBodyBalanceResult_OpenEye { get; set; }

        public string OldManBodyBalanceResult_CloseEye { get; set; }


        public string ChestRadiationScanType { get; set; } = "1";

        public string ChestRadiationRequest { get; set; }

        public string ChestRadiationResult { get; set; }


        /// <summary>
        /// Consignment and method start at "1" while BoneDensityConsignmentID stays null, so a
        /// consignment code without an ID is the initial state.
        /// </summary>
        public string BoneDensityConsignment { get; set; } = "1";

        public string BoneDensityConsignmentID { get; set; }

        public string BoneDensityMethod { get; set; } = "1";

        public string BoneDensityRegion { get; set; }

        /// <summary>
        /// Both bone density result types start as an empty string instead of null, unlike the
        /// nearby region and T-score, so code that checks only for null treats them as already set.
        /// </summary>
        public string BoneDensityResultType1 { get; set; } = "";

        public string BoneDensityTScore { get; set; }


        public string BoneDensityResultType2 { get; set; } = "";

        /// <summary>
        /// Consultation answers mix fields that start at a code with fields that start null, such
        /// as problem, medication, smoking, drinking, activity and exercise.
        /// </summary>
        public string ConsultationProblem { get; set; }

        public string ConsultationMedication { get; set; }

        public string ConsultationWeight { get; set; } = "1";

        public string ConsultationTrauma { get; set; } = "2";

        public string ConsultationSmoking { get; set; }

        public string ConsultationDrinking { get; set; }

        public string ConsultationActivity { get; set; }

        public string ConsultationExercise { get; set; }

        public string ConsultationGeneralStatus { get; set; } = "1";

        public string ConsultationFeelingStatus { get; set; } = "1";
        
        public string ConsultationCognition { get; set; } = "1";


        /// <summary>
        /// Each synthetic result type starts at a code: only A starts at "1", and B, R1, R2, D, D1
        /// and D2 start at "2".
        /// </summary>
        public string SyntheticResultAType { get; set; } = "1";

        public string SyntheticResultBType { get; set; } = "2";
        
        public string SyntheticResultR1Type { get; set; } = "2";
        
        public string SyntheticResultR2Type { get; set; } = "2";
        
        public string SyntheticResultDType { get; set; } = "2";
        
        public string SyntheticResultD1Type { get; set; } = "2";
        
        public string SyntheticResultD2Type { get; set; } = "2";


        /// <summary>
        /// Each BType condition flag starts at "2", and the paired BTypeOtherDetail text is not
        /// linked to BTypeOther by this class.
        /// </summary>
        public string BTypeObesity { get; set; } = "2";
        
        public string BTypeHypertension { get; set; } = "2";
        
        public string BTypeDyslipidemia { get; set; } = "2";
        
        public string BTypeLiver { get; set; } = "2";
        
        public string BTypeDiabetic { get; set; } = "2";
        
        public string BTypeKidney { get; set; } = "2";
        
        public string BTypeAnemia { get; set; } = "2";
        
        public string BTypeOsteoporosis { get; set; } = "2";
        
        public string BTypeInactivePhthisis { get; set; } = "2";
        
        public string BTypeOther { get; set; } = "2";
        
        public string BTypeOtherDetail { get; set; }

        
        /// <summary>
        /// The R1 group repeats some condition names found in other groups, but each group's flags
        /// are separate properties, so setting one group never changes another.
        /// </summary>
        public string R1TypePhthisis { get; set; } = "2";
        
        public string R1TypeChest { get; set; } = "2";
        
        public string R1TypeDyslipidemia { get; set; } = "2";
        
        public string R1TypeLiver { get; set; } = "2";
        
        public string R1TypeKidney { get; set; } = "2";
        
        public string R1TypeAnemia { get; set; } = "2";
        
        public string R1TypeOsteoporosis { get; set; } = "2";
        
        public string R1TypeBradyacusia { get; set; } = "2";
        
        public string R1TypeObesity { get; set; } = "2";
        
        public string R1TypeDepression { get; set; } = "2";
        
        public string R1TypeEarlyPsychosis { get; set; } = "2";
        
        public string R1TypeHepatitisC { get; set; } = "2";
        
        public string R1TypeOther { get; set; } = "2";
        
        public string R1TypeOtherDetail { get; set; }


        public string R2TypeHypertensive { get; set; } = "2";
        
        public string R2TypeDiabetic { get; set; } = "2";
        
        public string R2TypeDyslipidemia { get; set; } = "2";
        
        /// <summary>
        /// These three D2 disease slots are plain text fields placed among the R2 flags, and they
        /// start null.
        /// </summary>
        public string D2TypeDisease1 { get; set; }
        
        public string D2TypeDisease2 { get; set; }
        
        public string D2TypeDisease3 { get; set; }


        public string DTypeHypertensive { get; set; } = "2";
        
        public string DTypeDiabetes { get; set; } = "2";
        
        public string DTypeDyslipidemia { get; set; } = "2";
        
        public string DTypePhthisis { get; set; } = "2";
        
        public string DTypeDepression { get; set; } = "2";
        
        public string DTypeEarlyPsychosis { get; set; } = "2";
        
        public string DTypeHepatitisC { get; set; } = "2";

        /// <summary>
        /// These three D1 disease text slots are the counterparts of the D2 slots above and also
        /// start null.
        /// </summary>
        public string D1TypeDisease1 { get; set; }
        
        public string D1TypeDisease2 { get; set; }
        
        public string D1TypeDisease3 { get; set; }

        public string PostManagement { get; set; }

        public string OpinionImmediate { get; set; }

        public string OpinionActive { get; set; }
        /// <summary>
        /// The opinion texts for each group all start null and are independent of the category
        /// flags above.
        /// </summary>
        public string GeneralFirstOpinionR1 { get; set; }
        public string GeneralFirstOpinionD { get; set; }
        public string GeneralFirstOpinionEtc { get; set; }
        public string GeneralFirstOpinionLifeStyle { get; set; }

        public string GeneralFirstDisabledPersonFee { get; set; } = "2";

        /// <summary>
        /// Dates are held as strings, so their format is whatever callers assign, and no ordering
        /// between checkup, judgement, notification and agreement dates is enforced.
        /// </summary>
        public string CheckupDate { get; set; }

        public string JudgementDate { get; set; }

        public string CheckupLocationType { get; set; }

        public string ResultNotificationType { get; set; }

        public string ResultNotificationDate { get; set; }

        public string ResultUseAgreement { get; set; }

        public string ResultUseAgreementDate { get; set; }

        /// <summary>
        /// DoctorUserID and QuestionnaireDoctorUserID are independent strings, so they may match or
        /// differ.
        /// </summary>
        public string DoctorUserID { get; set; }

        public string QuestionnaireDoctorUserID { get; set; }
    }
}
