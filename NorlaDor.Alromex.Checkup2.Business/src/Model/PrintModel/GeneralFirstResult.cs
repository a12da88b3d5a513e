/*
 * Holds the values for the general checkup first-visit result printout, grouped by examination. A
 * measurement usually has a formatted string, sometimes a reference-range string, and several
 * boolean verdict flags. Every member is a plain auto-property, so values arrive already formatted
 * and the flags enforce no rules between them.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Every bool starts false and every string starts null, so a group that is never filled has no
	/// flag set and no text.
	/// </summary>
	public class GeneralFirstResult
	{
		//신체계측_일반건강검진_초진
		public string PhysicalHeightWeight { get; set; }

		//Bmi구성
		public string PhysicalBMI { get; set; }
		/// <summary>
		/// The four BMI class flags and their reference strings are independent, so more than one
		/// flag can be true at once. The code that fills the object must pick the single matching
		/// class.
		/// </summary>
		public bool IsBmiTypeLowWeight { get; set; }
		public bool IsBmiTypeNormal { get; set; }
		public bool IsBmiTypeOverWeight { get; set; }
		public bool IsBmiTypeObesity { get; set; }
		public string BmiLowWeightReference { get; set; }
		public string BmiNormalReference { get; set; }
		public string BmiOverWeightReference { get; set; }
		public string BmiObesityReference { get; set; }

		//허리둘레
		public string PhysicalWaist { get; set; }
		/// <summary>
		/// Waist has only a normal flag and an over flag, and only the over case has a reference
		/// string.
		/// </summary>
		public bool IsPhysicalWaistNormal { get; set; }
		public bool IsPhysicalWaistOver { get; set; }
		public string PhysicalWaistOverReference { get; set; }

		//신체계측_청력, 시력
		public string PhysicalSight { get; set; }
		/// <summary>
		/// Sight has only a correction flag. Hearing has a correction flag plus normal and doubt
		/// verdicts.
		/// </summary>
		public bool IsCorrectedEyeSight { get; set; }
		public string PhysicalHearing { get; set; }
		public bool IsCorrectedHearing { get; set; }
		public bool IsPhysicalHearingNormal { get; set; }
		public bool IsPhysicalHearingDoubt { get; set; }

		//신체계측_혈압
		public string PhysicalBloodPressure { get; set; }
		/// <summary>
		/// Four blood pressure verdicts, with reference text only for the boundary and doubt cases.
		/// </summary>
		public bool IsBloodPressureNormal { get; set; }
		public bool IsBloodPressureDisease { get; set; }
		public bool IsBloodPressureBoundary { get; set; }
		public string BPBoundaryReference { get; set; }
		public bool IsBloodPressureDoubt { get; set; }
		public string BPDoubtReference { get; set; }

		//혈액검사_혈색소(빈혈)
		public string BloodHemoglobin { get; set; }
		/// <summary>
		/// Besides normal and doubt, the Etc flag is a third hemoglobin verdict.
		/// </summary>
		public string BloodHemoglobinReference { get; set; }
		public bool IsBloodHemoglobinNormal { get; set; }
		public bool IsBloodHemoglobinDoubt { get; set; }
		public bool IsBloodHemoglobinEtc { get; set; }

		//혈액검사_공복혈당
		public string BloodFastingBloodSugar { get; set; }
		/// <summary>
		/// Fasting glucose has four verdict flags, and Disease and Diabetes are separate from
		/// Doubt.
		/// </summary>
		public string FastingBloodSugarReference { get; set; }
		public bool IsBloodFastingBloodSugarNormal { get; set; }
		public bool IsBloodFastingBloodSugarDisease { get; set; }
		public bool IsBloodFastingBloodSugarDoubt { get; set; }
		public bool IsBloodFastingBloodSugarDiabetes { get; set; }

		//혈액검사_총콜레스테롤
		public string BloodTotalCholesterol { get; set; }
		/// <summary>
		/// Only the first two flags belong to total cholesterol. The triglyceride and HDL doubt
		/// flags declared here pair with the values and references further down.
		/// </summary>
		public string TotalCholesterolReference { get; set; }
		public bool IsBloodTotalCholesterolNormal { get; set; }
		public bool IsBloodTotalCholesterolDoubt { get; set; }
		public bool IsBloodTriglyceridesDoubt { get; set; }
		public bool IsBloodHDLCholesterolDoubt { get; set; }

		//혈액검사_총콜레스테린구성
		public bool IsDTypeDyslipidemia { get; set; }
		/// <summary>
		/// HDL, triglycerides and LDL each have a value string and a reference string. LDL has no
		/// verdict flag of its own.
		/// </summary>
		public string BloodHDLCholesterol { get; set; }
		public string HDLCholesterolReference { get; set; }
		public string BloodTriglycerides { get; set; }
		public string TriglycerideReference { get; set; }
		public string BloodLDLCholesterol { get; set; }
		public string LDLCholesterolReference { get; set; }

		//혈액검사_혈청크레아티닌
		public string BloodSerumCreatinine { get; set; }
		public string SerumCreatinineReference { get; set; }
		public bool IsBloodSerumCreatinineNormal { get; set; }
		public bool IsBloodSerumCreatinineDoubt { get; set; }

		//혈액검사_GFR
		public string BloodEGFR { get; set; }
		/// <summary>
		/// eGFR, AST, ALT and gamma GTP have no flags of their own. The liver verdict is the shared
		/// IsHepatismNormal and IsHepatismDoubt pair placed between AST and ALT.
		/// </summary>
		public string GFRReference { get; set; }

		//혈액검사_AST
		public string BloodAST { get; set; }
		public string ASTReference { get; set; }

		//혈액검사_간
		public bool IsHepatismNormal { get; set; }
		public bool IsHepatismDoubt { get; set; }

		//혈액검사_ALT
		public string BloodALT { get; set; }
		public string ALTReference { get; set; }

		//혈액검사_감마지티피
		public string BloodGTP { get; set; }
		public string GTPReference { get; set; }

		//요검사_당뇨, 단백질
		public bool IsUroscopyNormal { get; set; }
		public bool IsUroscopyBoundary { get; set; }
		public bool IsUroscopyDoubt { get; set; }

		//흉부X선촬영_단순흉부촬영
        public bool IsBreastTomographyResultTypeNormal { get; set; }
		/// <summary>
		/// The Doubt and Etc options each pair a flag with a string of the same stem that holds the
		/// finding text.
		/// </summary>
		public bool IsBreastTomographyResultTypeInactivePhthisis { get; set; }
		public bool IsBreastTomographyResultTypeDoubt { get; set; }
		public string BreastTomographyResultTypeDoubt { get; set; }
		public bool IsBreastTomographyResultTypeEtc { get; set; }
		public string BreastTomographyResultTypeEtc { get; set; }

		//건강상담_흡연인경우 현재
		public string ConsultationProblem { get; set; }
		/// <summary>
		/// Both consultation items are free text, not flags.
		/// </summary>
		public string ConsultationMedication { get; set; }

		//생활습관평가_흡연여부
		public bool IsConsultationSmoking { get; set; }

		//생활습관평가_음주여부
		public bool IsConsultationDrinking { get; set; }

		//생활습관평가_신체활동
		public bool IsConsultationActivity { get; set; }

		//생활습관평가_운동
		public bool IsConsultationExercise { get; set; }

		//HBsAg(B형간염 표면항원 결과)
		public bool IsHepatitisB { get; set; }
		/// <summary>
		/// Positive and negative are separate bools, so both can be false or both true. Neither is
		/// derived from the other.
		/// </summary>
		public bool IsNoHepatitisB { get; set; }

		//B형간염 검사결과_양성-항원형
		public bool IsHepatitisBTypeAntigenTypeNormal { get; set; }
		public bool IsHepatitisBTypeAntigenTypePrecise { get; set; }
		public string HepatitisBTypeAntigenNumericAndStandard { get; set; }

		//B형간염 검사결과_음성-항체형
		public bool IsHepatitisBTypeAntibodyTypeNormal { get; set; }
		public bool IsHepatitisBTypeAntibodyTypePrecise { get; set; }
		public string HepatitisBTypeAntibodyNumericAndStandard { get; set; }
		/// <summary>
		/// Antibody presence is another pair, independent of the normal and precise flags above it.
		/// </summary>
		public bool HepatitisBTypeHasAntibody { get; set; }
		public bool HepatitisBTypeNoAntibody { get; set; }

		//B형간염 검사결과_의심 성상_판정보류 성상
		public bool HepatitisBTypeDoubt { get; set; }
		public bool HepatitisBTypeJudgeDelay { get; set; }

		//C형 간염 검사(안티 HCV) 결과
		public bool IsHepatitisC { get; set; }
		public bool IsNoHepatitisC { get; set; }

		//C형간염 검사결과_양성-항원형
		public bool IsHepatitisCTypeAntibodyTypeNormal { get; set; }
		public bool IsHepatitisCTypeAntibodyTypePrecise { get; set; }
		public string HepatitisCTypeAntibodyNumericAndStandard { get; set; }

		//C형간염 검사결과_음성-항체형
		public bool HepatitisCTypeHasAntibody { get; set; }
		public bool HepatitisCTypeNoAntibody { get; set; }

		//정신건강검진(전건강검진) 결과
		public bool IsMentalCheckup { get; set; }
		/// <summary>
		/// The optional tests below follow one pattern: an Is/IsNo pair for the test as a whole,
		/// then separate verdict flags. No member links the pair to its verdicts.
		/// </summary>
		public bool IsNoMentalCheckup { get; set; }

		//PHQ-9
		public bool MentalPHQ9NoProblem { get; set; }
		/// <summary>
		/// PHQ-9 severity is four separate flags, from no problem to high problem.
		/// </summary>
		public bool MentalPHQ9LightProblem { get; set; }
		public bool MentalPHQ9MiddleProblem { get; set; }
		public bool MentalPHQ9HighProblem { get; set; }

		//조기정신증 선별검사 판정결과_정상
		public bool IsEarlyPsychosis { get; set; }
		public bool IsNoEarlyPsychosis { get; set; }
		public bool EarlyPsychosisNoProblem { get; set; }
		public bool EarlyPsychosisProblem { get; set; }

		//치매선별 검사(인지기능장애) 판정결과_정상
		public bool IsCognitiveImpairment { get; set; }
		public bool IsNoCognitiveImpairment { get; set; }
		public bool MentalKDSQCNormal { get; set; }
		public bool MentalKDSQCDoubt { get; set; }

		//골밀도검사(전문인력건강검진만 해당) 결과
		public bool IsBoneDensity { get; set; }
		public bool IsNoBoneDensity { get; set; }

		//골밀도검사_CH
		public string BoneDensityResult { get; set; }
		/// <summary>
		/// Bone density has a result string, three site flags, then three verdict flags and a
		/// T-score string. Several site flags can be true at the same time.
		/// </summary>
		public bool BoneDensityRegionCoxa { get; set; }
		public bool BoneDensityRegionLumbar { get; set; }
		public bool BoneDensityRegionEtc { get; set; }

		//골밀도검사_타_판정결과_정상
		public bool BoneDensityResultNormal { get; set; }
		public bool BoneDensityResultOsteopenia { get; set; }
		public bool BoneDensityResultOsteoporosis { get; set; }

		//골밀도검사_타_Tscore
		public string BoneDensityTScore { get; set; }

		//노인신체기능검사(전문인력건강검진만 해당) 결과
		public bool IsOldManBodyFunction { get; set; }

		//노인신체기능검사_판정결과_정상
		public bool IsOldManPhysicalFunction { get; set; }
		/// <summary>
		/// Physical function has its own Is/IsNo pair next to IsOldManBodyFunction, which has no
		/// matching negative flag.
		/// </summary>
		public bool IsNoOldManPhysicalFunction { get; set; }
		public bool OldManPhysicalFunctionNormal { get; set; }
		public bool OldManPhysicalFunctionProblem { get; set; }

		//노인신체기능검사_질문항목
		public bool IsOldManQuestionnaire { get; set; }

		//노인신체기능검사_질문항목_가결과
		public bool IsNoOldManQuestionnaire { get; set; }
		/// <summary>
		/// Falls and daily performance each get a normal/problem pair under the questionnaire
		/// flags.
		/// </summary>
		public bool ExtraElderFallingNormal { get; set; }
		public bool ExtraElderFallingProblem { get; set; }
		public bool ExtraElderDailyPerformNormal { get; set; }
		public bool ExtraElderDailyPerformProblem { get; set; }

		//예방접종_독감 필요 체크
		public bool IsNeedInfluenzaImmunization { get; set; }

		//예방접종_폐렴구균 필요 체크
		public bool IsNeedPneumoniaImmunization { get; set; }
        
        //예방접종_둘다 필요없음
        public bool IsNoNeedImmunization { get; set; }

		//요실금_정상(전문인력건강검진만 해당)(IsExtraElderDysuriaNormal)
		public bool IsExtraElderDysuriaNormal { get; set; }

		//요실금_질문항목 검진 여부(정신건강과 동일한 형태)(IsExtraElderDysuriaDoubt)
		public bool IsExtraElderDysuriaDoubt { get; set; }
	}
}
