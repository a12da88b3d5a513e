/*
 * Plain data holders with only auto-properties and no behavior, so nothing here validates,
 * converts or links values. DefaultValue carries per-checkup defaults: consent flags, notification
 * choices, exam method and reference strings, and doctor user IDs grouped by exam area. FOption,
 * HospitalInfo and ModuleSetting are flat records of settings and institution details.
 * GeneralFirstJudgment is a set of judgment flags labelled with the SyntheticResultType attribute.
 * The using static directive lets members and nested types of OrderJson be named here without the
 * OrderJson prefix.
 */
using static NorlaDor.Alromex.Checkup2.Business.Model.OrderJson;
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class DefaultValue
    {
        /// <summary>
        /// The consent flags are int rather than bool. Nothing in the class limits their range, so
        /// any integer can be stored and callers must agree on its meaning.
        /// </summary>
        public int         IsResultUseAgreement                  { get; set; }
        //결과통보 수신인 동의여부
        public ResultNotificationTypes ResultNotificationType    { get; set; }
        //결과통보구분
        public NoticeReceptionTypes NoticeReceptionType          { get; set; }
        /// <summary>
        /// The property initializer creates LifeStyleDetails with each new DefaultValue. A caller
        /// can set its members at once without a null check, but assigning null to the property
        /// later removes that guarantee.
        /// </summary>
        public LifeStyleDetails LifeStyleDetails                 { get; set; } = new LifeStyleDetails();
         //건강생활실천지원-정신건강상담 결과 수령 동의 여부
        public int         IsMentalCheckupResultUseAgreement     { get; set; }

        //검진장소구분
        public string      CheckupLocationType                   { get; set; }
        /// <summary>
        /// Like LifeStyleDetails, GastroscopeInjection starts as a new instance, so code that reads
        /// or fills its members right after construction will not hit a null reference.
        /// </summary>
        public GastroscopeInjection GastroscopeInjection         { get; set; } = new GastroscopeInjection();

        /// <summary>
        /// The exam method, request and standard fields below are free strings with no initializer.
        /// Each reads as null, not empty, until something assigns it, so consumers comparing them
        /// must allow for null.
        /// </summary>
        public string      ChestRadiationScanType                { get; set; }
        public string      ChestRadiationRequest                 { get; set; }
        public string      HepatitisBTypeAntigenType             { get; set; }
        public string      HepatitisBTypeAntigenStandard         { get; set; }
        public string      HepatitisBTypeAntibodyType            { get; set; }
        public string      HepatitisBTypeAntibodyStandard        { get; set; }
        public string      HepatitisCTypeAntibodyType            { get; set; }
        public string      HepatitisCTypeAntibodyStandard        { get; set; }
        public string      BoneDensityMethod                     { get; set; }
        public string      BloodEGFRCaculationMethod             { get; set; }
        public string      UpperGastrointestinography            { get; set; }
        public string      StomachForceps                        { get; set; }
        public string      OccultBloodExamMethod                 { get; set; }
        public string      OccultBloodStandard                   { get; set; }
        public string      PretreatmentMaterial                  { get; set; }
        public string      ColonForceps                          { get; set; }
        public string      AlphaFetoproteinMethod                { get; set; }
        public string      AlphaFetoproteinQuantitativeUnit      { get; set; }
        public string      AlphaFetoproteinStandard              { get; set; }
        /// <summary>
        /// IsDuplexUterus is a string despite its Is prefix. Unlike the bool flags elsewhere in
        /// this file, it can hold any text or null.
        /// </summary>
        public string      IsDuplexUterus                        { get; set; }
        public string      BreastScanningMethod                  { get; set; }
        public string      BreastScanningRequest                 { get; set; }

        //설문조사
        public string      QuestionnaireDoctorUserID             { get; set; }
        //판정의사
        public string      DoctorUserID                          { get; set; }
        //생활습관위험평가
        public string      LifeStyleDoctorUserID                 { get; set; }
        /// <summary>
        /// Each exam area below has its own set of doctor user ID fields, from two to four per
        /// area. The class has no fallback to DoctorUserID or QuestionnaireDoctorUserID, so an
        /// area's IDs stay null unless each one is assigned.
        /// </summary>
        public string      LifeStyleMainDoctorUserID             { get; set; }
        //위암검진  
        public string      StomachCancerExamDoctorUserID         { get; set; }
        /// <summary>
        /// The pathology, GS, CS, OB and checkup variants are separate strings with no link between
        /// them. Setting StomachCancerExamDoctorUserID, for example, leaves
        /// StomachCancerPathologyDoctorUserID untouched.
        /// </summary>
        public string      StomachCancerPathologyDoctorUserID    { get; set; }
        public string      StomachCancerGsDoctorUserID           { get; set; }
        //대장암검진
        public string      ColorectalCancerExamDoctorUserID      { get; set; }
        public string      ColorectalCancerPathologyDoctorUserID { get; set; }
        public string      ColorectalCancerCsDoctorUserID        { get; set; }
        public string      ColorectalCancerObDoctorUserID        { get; set; }
        //간암검진  
        public string      LiverCancerExamDoctorUserID           { get; set; }
        public string      LiverCancerCheckupDoctorUserID        { get; set; }
        //유방암검진     
        public string      BreastCancerReadingDoctorUserID       { get; set; }
        public string      BreastCancerCheckupDoctorUserID       { get; set; }
        //자궁경부암검진            
        public string      CervicalCancerExamDoctorUserID        { get; set; }
        public string      CervicalCancerPathologyDoctorUserID   { get; set; }
        public string      CervicalCancerCheckupDoctorUserID     { get; set; }
    }

    /// <summary>
    /// FOption groups a room, user, section and value with a status. All four strings start null,
    /// and Value is kept as raw text, so a caller that needs a number or flag must parse it.
    /// </summary>
    public class FOption
    {
        public string Room             {get;set;}
        public string User             {get;set;}
        public string Sect             {get;set;}
        public string Value            {get;set;}
        public ItemStatus Status         {get;set;}
    }

    /// <summary>
    /// Holds one institution's identity, contact and classification details. The numbers are
    /// strings, so leading zeros and separators survive as entered.
    /// </summary>
    public class HospitalInfo
    {
        public string ID                      {get;set;}                    
        public string Name                    {get;set;}                    
        public string DirectorName            {get;set;}                    
        public string RegistrationNumber      {get;set;}                    
        public string PostNumber              {get;set;}                    
        public string Address                 {get;set;}                    
        public string Telephone               {get;set;}                        
        public string IndustrialAssignedNumber {get;set;}                   
        public string CarAssignedNumber       {get;set;}                    
        public HospitalTypes HospitalType     { get; set; }                 
        public HospitalLocation Location      { get; set; }                 
        /// <summary>
        /// These four flags are plain bools and default to false. An object filled only partly
        /// therefore reads as not a care hospital, not a full-time pharmacist, not a veterans
        /// institution and not a multiple hospital.
        /// </summary>
        public bool IsCareHospital            {get;set;}                    
        public bool IsFulltimePharmacist      {get;set;}                    
        public bool IsVeterans                {get;set;}                    
        public bool IsMultipleHospital        {get;set;}                    

        /// <summary>
        /// The stamp image is held as a raw byte array that is null until assigned. The class
        /// records no format or size, so a consumer must know how to decode it and must handle
        /// null.
        /// </summary>
        public byte[] HosStampImg             {get;set;}

    }

    /// <summary>
    /// Groups the first-round judgment as independent flags. SyntheticResultType.Synthetic tags the
    /// B, R1, R2 and D headline flags, and the BType, R1Type, R2Type and DType values tag each
    /// group's detail flags. SyntheticResultAType and JudgementDate carry no attribute, so code
    /// that selects properties by this attribute will skip them. BTypeOtherDetail and
    /// R1TypeOtherDetail are strings tagged like their bool neighbours, so such code must handle
    /// both property types. Nothing prevents several headline types, or a detail flag without its
    /// headline flag, from being true together.
    /// </summary>
    public class GeneralFirstJudgment
    {

        /// <summary>
        /// 검사일자
        /// </summary>
        public string JudgementDate { get; set; }

        /// <summary>
        /// 종합판정 > A유 > A형
        /// </summary>
        public bool SyntheticResultAType { get; set; }

        /// <summary>
        /// B형(질환의심군)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.Synthetic)]
        public bool SyntheticResultBType { get; set; }
        /// <summary>
        /// R1형(건강지도)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.Synthetic)]
        public bool SyntheticResultR1Type { get; set; }
        /// <summary>
        /// R2형(건강지도)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.Synthetic)]
        public bool SyntheticResultR2Type { get; set; }
        /// <summary>
        /// D형(추가검사)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.Synthetic)]
        public bool SyntheticResultDType { get; set; }

        /// <summary>
        /// 비만
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeObesity { get; set; }
        /// <summary>
        /// 고혈압
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeHypertension { get; set; }
        /// <summary>
        /// 이상지질혈증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeDyslipidemia { get; set; }
        /// <summary>
        /// 간장질환
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeLiver { get; set; }
        /// <summary>
        /// 당뇨병
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeDiabetic { get; set; }
        /// <summary>
        /// 신장질환
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeKidney { get; set; }
        /// <summary>
        /// 빈혈
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeAnemia { get; set; }
        /// <summary>
        /// 골다공증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeOsteoporosis { get; set; }
        /// <summary>
        /// 활동성 폐결핵
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeInactivePhthisis { get; set; }
        /// <summary>
        /// 기타질환의심
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public bool BTypeOther { get; set; }

        /// <summary>
        /// 기타질환의심(상세)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.BType)]
        public string BTypeOtherDetail { get; set; }


        /// <summary>
        /// 폐결핵
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypePhthisis { get; set; }
        /// <summary>
        /// 단순 흉부촬영 이상
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeChest { get; set; }
        /// <summary>
        /// 이상지질혈증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeDyslipidemia { get; set; }
        /// <summary>
        /// 간장질환
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeLiver { get; set; }
        /// <summary>
        /// 신장질환
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeKidney { get; set; }
        /// <summary>
        /// 빈혈
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeAnemia { get; set; }
        /// <summary>
        /// 골다공
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeOsteoporosis { get; set; }
        /// <summary>
        /// 난청
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeBradyacusia { get; set; }
        /// <summary>
        /// 비만
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeObesity { get; set; }
        /// <summary>
        /// 기타유질환
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeOther { get; set; }

        /// <summary>
        /// 기타유질환(상세)
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public string R1TypeOtherDetail { get; set; }

        /// <summary>
        /// 우울증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeDepression { get; set; }
        /// <summary>
        /// 초기 정신병
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeEarlyPsychosis { get; set; }
        /// <summary>
        /// C형 간염
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R1Type)]
        public bool R1TypeHepatitisC { get; set; }


        /// <summary>
        /// 고혈압
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R2Type)]
        public bool R2TypeHypertensive { get; set; }
        /// <summary>
        /// 당뇨병
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R2Type)]
        public bool R2TypeDiabetic { get; set; }
        /// <summary>
        /// 이상지질혈증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.R2Type)]
        public bool R2TypeDyslipidemia { get; set; }


        /// <summary>
        /// 고혈압
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeHypertensive { get; set; }
        /// <summary>
        /// 당뇨
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeDiabetes { get; set; }
        /// <summary>
        /// 이상지질혈증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeDyslipidemia { get; set; }
        /// <summary>
        /// 폐결핵
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypePhthisis { get; set; }
        /// <summary>
        /// 우울증
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeDepression { get; set; }
        /// <summary>
        /// 초기정신병
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeEarlyPsychosis { get; set; }
        /// <summary>
        /// C형간염
        /// </summary>
        [Business.Attribute.SyntheticResultType(SyntheticResultType.DType)]
        public bool DTypeHepatitisC { get; set; }
    }

    /// <summary>
    /// Stores one module setting per row. ID is marked unique in its trailing comment, but the
    /// class does not enforce it. The value is a string, so a typed setting must be parsed by
    /// whoever reads it.
    /// </summary>
    public class ModuleSetting
    {
        public int      ID              { get; set; } //UNIQUE
        public string   UserID          { get; set; } //사용자번호
        public string   Module          { get; set; } //모듈명
        public string   Type            { get; set; } //구분
        public string   Value           { get; set; } //설정값
        /// <summary>
        /// ModifiedDateTime is a non-nullable DateTime. A row never assigned one holds
        /// DateTime.MinValue rather than null, which sorts before every real modification time.
        /// </summary>
        public DateTime ModifiedDateTime { get; set; } //변경일
    }

}
