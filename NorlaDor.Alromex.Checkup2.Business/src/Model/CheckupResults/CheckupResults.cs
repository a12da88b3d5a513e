/*
 * Declares four plain result-sheet models: LiverCancer, EmptyStomachCancer, StomachCancer and
 * EmptyGeneralFirst. They hold only public auto-properties, almost all strings, with no methods,
 * validation or shared state. LiverCancer and StomachCancer give many fields code defaults such as
 * "1", "2", "9" or "N", or string.Empty, so a new instance already carries those values.
 * EmptyStomachCancer declares the same property names as StomachCancer but has no initializers, so
 * all of its properties start null, and EmptyGeneralFirst likewise starts with every property
 * null. Coded answers, measurements and dates are all plain text, so parsing, range checks and
 * consistency between related fields are left to the code that fills or reads these objects.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// 간암 검진 결과지 구조체
    /// </summary>
    public class LiverCancer
    {
        /// <summary>
        /// 전/후반기 검진 구분(True = 전반기)
        /// </summary>
        public bool IsFirstHalf { get; set; } = true;

        /// <summary>
        /// 혈관종
        /// </summary>
        public string Hermangioma { get; set; } = "2";

        /// <summary>
        /// 간낭종
        /// </summary>
        public string HepaticCyst { get; set; } = "2";

        /// <summary>
        /// 지방간
        /// </summary>
        public string FattyLiver { get; set; } = "2";

        /// <summary>
        /// 의심되는 병변의 수
        /// </summary>
        public string LiverCancerDoubtType { get; set; } = "1";

        /// <summary>
        /// 의심되는 병변의 수 1
        /// </summary>
        public string LiverCancerOpinion1 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 2
        /// </summary>
        public string LiverCancerOpinion2 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 3
        /// </summary>
        public string LiverCancerOpinion3 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 4
        /// </summary>
        public string LiverCancerOpinion4 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 5
        /// </summary>
        public string LiverCancerOpinion5 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 6
        /// </summary>
        public string LiverCancerOpinion6 { get; set; }

        /// <summary>
        /// 의심되는 병변의 수 7
        /// </summary>
        public string LiverCancerOpinion7 { get; set; }

        /// <summary>
        /// 병변의 위치 1
        /// </summary>
        public string LesionLocation1 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 2
        /// </summary>
        public string LesionLocation2 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 3
        /// </summary>
        public string LesionLocation3 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 4
        /// </summary>
        public string LesionLocation4 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 5
        /// </summary>
        public string LesionLocation5 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 6
        /// </summary>
        public string LesionLocation6 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 7
        /// </summary>
        public string LesionLocation7 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 8
        /// </summary>
        public string LesionLocation8 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과1
        /// </summary>
        public string LesionLocationOver1 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과2
        /// </summary>
        public string LesionLocationOver2 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과3
        /// </summary>
        public string LesionLocationOver3 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과4
        /// </summary>
        public string LesionLocationOver4 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과5
        /// </summary>
        public string LesionLocationOver5 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과6
        /// </summary>
        public string LesionLocationOver6 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과7
        /// </summary>
        public string LesionLocationOver7 { get; set; } = "2";

        /// <summary>
        /// 병변의 위치 초과8
        /// </summary>
        public string LesionLocationOver8 { get; set; } = "2";

        /// <summary>
        /// 병변의 크기
        /// </summary>
        public string LiverCancerDoubtLength { get; set; }

        /// <summary>
        /// 병변의 크기1
        /// </summary>
        public string LiverCancerDoubtLength1 { get; set; }

        /// <summary>
        /// 병변의 크기2
        /// </summary>
        public string LiverCancerDoubtLength2 { get; set; }

        /// <summary>
        /// 병변의 크기3
        /// </summary>
        public string LiverCancerDoubtLength3 { get; set; }

        /// <summary>
        /// 담관확장
        /// </summary>
        public string Cholangiectasis { get; set; } = "2";

        /// <summary>
        /// 간내 석회화
        /// </summary>
        public string HepaticCalcification { get; set; } = "2";

        /// <summary>
        /// 복수
        /// </summary>
        public string Ascites { get; set; } = "2";

        /// <summary>
        /// 비장종대
        /// </summary>
        public string EnlargedSpleen { get; set; } = "2";

        /// <summary>
        /// 간문맥혈전
        /// </summary>
        public string HepaticPortalVein { get; set; } = "2";

        /// <summary>
        /// 담낭이상
        /// </summary>
        public string GallBladderAbnormal { get; set; } = "2";

        /// <summary>
        /// 담낭이상 서술
        /// </summary>
        public string GallBladderAbnormalWrite { get; set; }

        /// <summary>
        /// 기타
        /// </summary>
        public string LiverCancerEtc { get; set; } = "2";

        /// <summary>
        /// 기타 서술
        /// </summary>
        public string LiverCancerEtcWrite { get; set; }

        /// <summary>
        /// 간암표지자 검사방법
        /// </summary>
        public string AlphaFetoproteinMethod { get; set; } = "1";

        /// <summary>
        /// 간암표지자 정성결과
        /// </summary>
        public string AlphaFetoproteinQualitativeResult { get; set; } = "1";

        /// <summary>
        /// 간암표지자 정량결과 단위
        /// </summary>
        public string AlphaFetoproteinQuantitativeUnit { get; set; } = "1";

        /// <summary>
        /// 간암표지자 Score
        /// </summary>
        public string AlphaFetoproteinScore { get; set; }

        /// <summary>
        /// 간암표지자 수치
        /// </summary>
        public string AlphaFetoproteinStandard { get; set; }

        /// <summary>
        /// 간암표지자 검사기관
        /// </summary>
        public string LiveCancerCheckupLocation { get; set; } = "2";

        /// <summary>
        /// 간암표지자 검사일자
        /// </summary>
        public string LiverCancerCheckupDate { get; set; }

        /// <summary>
        /// 기존 간암 환자 여부
        /// </summary>
        public string AlreadyLiverCancerPatient { get; set; }

        /// <summary>
        /// 종합소견 결과
        /// </summary>
        public string LiverCancerEntireResult { get; set; } = "1";

        /// <summary>
        /// 종합소견 기타서술
        /// </summary>
        public string LiverCancerEntireResultEtc { get; set; }

        /// <summary>
        /// 간암: 검진일
        /// </summary>
        public string LiverCancerJudgmentDate { get; set; }

        /// <summary>
        /// 간암: 판독의사 아이디
        /// </summary>
        public string LiverCancerCheckupDoctorUserID { get; set; }

        /// <summary>
        /// 간암: 판독의사 면허번호
        /// </summary>
        public string LiverCancerLicenseNumber { get; set; }

        /// <summary>
        /// 간암: 판독의사 명
        /// </summary>
        public string LiverCancerDoctorName { get; set; }

        /// <summary>
        /// 간암: 판독의사 주민등록번호
        /// </summary>
        public string LiverCancerDoctorRRN { get; set; }

        /// <summary>
        /// 간암: 권고
        /// </summary>
        public string LiverCancerAdvice { get; set; }

        /// <summary>
        /// 간암: 검사실 담당자 id
        /// </summary>
        public string LiverCancerExamDoctorUserID { get; set; }

        /// <summary>
        /// 간암: 가액 포함여부
        /// </summary>
        public string LiverCancerFeeIncluded { get; set; }

        /// <summary>
        /// 간암: 장애인능금 본인부담금 결제 여부
        /// </summary>
        public string LiverCancerDisabledPersonFee { get; set; } = "N";
    }

    /// <summary>
    /// 식도 위 십이지장 조영검사 및 내시경검사 결과지 구조체
    /// </summary>
    public class EmptyStomachCancer
    {
        /// <summary>
        /// Unlike the property of the same name in StomachCancer, which starts as string.Empty,
        /// this one starts null, as does every property in this class. Code that copies or compares
        /// the two types must not assume they start with the same values.
        /// </summary>
        public string UpperGastrointestinography { get; set; }
        /// <summary>
        /// UgOpinion1 opens the first of three nine-property groups: an opinion plus eight site
        /// fields, all sharing the suffix 1, 2 or 3. The class keeps them as unrelated strings, so
        /// only the matching suffix links a site field to its opinion.
        /// </summary>
        public string UgOpinion1 { get; set; }
        /// <summary>
        /// The group-1 site fields have no default, so a reader must allow null for any of them on
        /// a sheet that was never filled.
        /// </summary>
        public string UgGastricFundus1 { get; set; }
        public string UgGastricBody1 { get; set; }
        public string UgGastricAntral1 { get; set; }
        public string UgGastricCardia1 { get; set; }
        public string UgLesserCurvature1 { get; set; }
        public string UgGreaterCurvature1 { get; set; }
        public string UgGastricAnteriorWall1 { get; set; }
        public string UgGastricPosteriorWall1 { get; set; }
        /// <summary>
        /// Group 2 repeats exactly the site names of group 1 with the suffix 2. Adding a new site
        /// means adding it to all three groups here and to the same groups in StomachCancer, so the
        /// two types keep identical property names.
        /// </summary>
        public string UgOpinion2 { get; set; }
        public string UgGastricFundus2 { get; set; }
        public string UgGastricBody2 { get; set; }
        public string UgGastricAntral2 { get; set; }
        public string UgGastricCardia2 { get; set; }
        public string UgLesserCurvature2 { get; set; }
        public string UgGreaterCurvature2 { get; set; }
        public string UgGastricAnteriorWall2 { get; set; }
        public string UgGastricPosteriorWall2 { get; set; }
        /// <summary>
        /// Group 3 is the last numbered Ug group; the class has no slot for a fourth opinion.
        /// </summary>
        public string UgOpinion3 { get; set; }
        public string UgGastricFundus3 { get; set; }
        public string UgGastricBody3 { get; set; }
        public string UgGastricAntral3 { get; set; }
        public string UgGastricCardia3 { get; set; }
        public string UgLesserCurvature3 { get; set; }
        public string UgGreaterCurvature3 { get; set; }
        public string UgGastricAnteriorWall3 { get; set; }
        public string UgGastricPosteriorWall3 { get; set; }
        /// <summary>
        /// The fields from here through UgDuodenalSubmucosalTumor are single findings that belong
        /// to no numbered group, so each exists once per sheet.
        /// </summary>
        public string UgGastricVarix { get; set; }
        public string UgEsophagitis { get; set; }
        public string UgEsophagealSubmucosalTumor { get; set; }
        public string UgEsophagealCancer { get; set; }
        public string UgDuodenalUlcer { get; set; }
        public string UgMalignantDuodenalTumor { get; set; }
        public string UgDuodenalSubmucosalTumor { get; set; }
        /// <summary>
        /// UgEtc and the free text in UgEtcRecording are separate properties. Setting one neither
        /// fills nor clears the other.
        /// </summary>
        public string UgEtc { get; set; }
        public string UgEtcRecording { get; set; }
        /// <summary>
        /// Place, date and contrast are plain strings. The date is not parsed or checked here, so
        /// its format is whatever the writer supplies.
        /// </summary>
        public string UgExamPlace { get; set; }
        public string UgExamDate { get; set; }
        public string UgExamContrast { get; set; }

        /// <summary>
        /// The Gs block mirrors the Ug block, but its opinion properties are named
        /// GastroscopeOpinion1 to GastroscopeOpinion3, not with the Gs prefix. Code that builds
        /// property names from a prefix and a suffix must handle these three by hand.
        /// </summary>
        public string GastroscopeOpinion1 { get; set; }
        /// <summary>
        /// The group-1 site fields use the Gs prefix and the same eight site names as the Ug
        /// groups, so Ug and Gs site findings are stored side by side and never share a property.
        /// </summary>
        public string GsGastricFundus1 { get; set; }
        public string GsGastricBody1 { get; set; }
        public string GsGastricAntral1 { get; set; }
        public string GsGastricCardia1 { get; set; }
        public string GsLesserCurvature1 { get; set; }
        public string GsGreaterCurvature1 { get; set; }
        public string GsGastricAnteriorWall1 { get; set; }
        public string GsGastricPosteriorWall1 { get; set; }
        /// <summary>
        /// Group 2 of the Gs block pairs GastroscopeOpinion2 with eight site fields suffixed 2, the
        /// same layout as group 1.
        /// </summary>
        public string GastroscopeOpinion2 { get; set; }
        public string GsGastricFundus2 { get; set; }
        public string GsGastricBody2 { get; set; }
        public string GsGastricAntral2 { get; set; }
        public string GsGastricCardia2 { get; set; }
        public string GsLesserCurvature2 { get; set; }
        public string GsGreaterCurvature2 { get; set; }
        public string GsGastricAnteriorWall2 { get; set; }
        public string GsGastricPosteriorWall2 { get; set; }
        public string GastroscopeOpinion3 { get; set; }
        public string GsGastricFundus3 { get; set; }
        public string GsGastricBody3 { get; set; }
        public string GsGastricAntral3 { get; set; }
        public string GsGastricCardia3 { get; set; }
        public string GsLesserCurvature3 { get; set; }
        public string GsGreaterCurvature3 { get; set; }
        public string GsGastricAnteriorWall3 { get; set; }
        public string GsGastricPosteriorWall3 { get; set; }
        /// <summary>
        /// These single Gs findings match the single Ug findings name for name after the prefix.
        /// For example, GsEsophagitis and UgEsophagitis are two separate values.
        /// </summary>
        public string GsGastricVarix { get; set; }
        public string GsEsophagitis { get; set; }
        public string GsEsophagealSubmucosalTumor { get; set; }
        public string GsEsophagealCancer { get; set; }
        public string GsDuodenalUlcer { get; set; }
        public string GsMalignantDuodenalTumor { get; set; }
        public string GsDuodenalSubmucosalTumor { get; set; }
        /// <summary>
        /// GastroscopeOpinionEtc is the Gs counterpart of UgEtc, again with its free text in a
        /// separate property, GastroscopeEtcRecording.
        /// </summary>
        public string GastroscopeOpinionEtc { get; set; }
        public string GastroscopeEtcRecording { get; set; }

        /// <summary>
        /// The biopsy header fields start null here, whereas StomachCancer gives four of them code
        /// defaults. StomachBiospyExamCount is a string, so nothing checks that it holds a number.
        /// </summary>
        public string StomachBiospyNeed { get; set; }
        public string StomachBiospySeparateCharge { get; set; }
        public string StomachForceps { get; set; }
        public string StomachBiospyResult { get; set; }
        public string StomachBiospyExamCount { get; set; }

        /// <summary>
        /// Each histology type from here through NeuroendocrineTumor is its own string flag, so one
        /// sheet can mark several. The class does not enforce a single choice.
        /// </summary>
        public string TubularAdenocarcinomaWell { get; set; }
        public string TubularAdenocarcinomaModerately { get; set; }
        public string TubularAdenocarcinomaPoorly { get; set; }
        public string PapillayAdenocarcinoma { get; set; }
        public string SignetRingCellCarcinoma { get; set; }
        public string LowGradeGastricLymphoma { get; set; }
        public string HighGradeGastricLymphoma { get; set; }
        public string MucinousCarcinoma { get; set; }
        public string AdenosquamousCarcinoma { get; set; }
        public string SquamousCarcinoma { get; set; }
        public string SmallCellCarcinoma { get; set; }
        public string UndifferentiatedCarcinoma { get; set; }
        public string NeuroendocrineTumor { get; set; }
        /// <summary>
        /// StomachBiospyCancer is paired with free text in StomachBiospyCancerRecording; the two
        /// are set independently.
        /// </summary>
        public string StomachBiospyCancer { get; set; }
        public string StomachBiospyCancerRecording { get; set; }

        /// <summary>
        /// NonEpithelialTumor through DuodenalSubmucosalTumor are further biopsy findings. Only
        /// some of them carry the Sb prefix, so the prefix cannot be used to select this group.
        /// DuodenalSubmucosalTumor is also distinct from UgDuodenalSubmucosalTumor and
        /// GsDuodenalSubmucosalTumor.
        /// </summary>
        public string NonEpithelialTumor { get; set; }
        public string SbEsophagitis { get; set; }
        public string SbEsophagealCarcinomas { get; set; }
        public string SbEsophagealSubmucosalTumor { get; set; }
        public string SbDuodenalUlcer { get; set; }
        public string DuodenalCarcinoma { get; set; }
        public string DuodenalSubmucosalTumor { get; set; }

        /// <summary>
        /// StomachBiospyEtc and StomachBiospyRecording repeat the Etc-plus-text pattern used by the
        /// Ug and Gs blocks.
        /// </summary>
        public string StomachBiospyEtc { get; set; }
        public string StomachBiospyRecording { get; set; }

        /// <summary>
        /// GastroscopeExamPlace and GastroscopeExamDate are the Gs counterparts of UgExamPlace and
        /// UgExamDate, so each exam keeps its own place and date.
        /// </summary>
        public string GastroscopeExamPlace { get; set; }
        public string GastroscopeExamDate { get; set; }
        /// <summary>
        /// StomachCancerResult, ExistingStomachCancer and StomachCancerResultEtc hold overall
        /// values next to the separate Ug and Gs results below. Nothing here derives the overall
        /// value from the per-exam ones.
        /// </summary>
        public string StomachCancerResult { get; set; }
        public string ExistingStomachCancer { get; set; }
        public string StomachCancerResultEtc { get; set; }
        /// <summary>
        /// The Ug result, its Etc text and its recommendation form one set. The matching Gs set
        /// follows and is stored independently.
        /// </summary>
        public string UgGastricStomachCancerResult { get; set; }
        public string UgGastricStomachCancerResultEtc { get; set; }
        public string UgGastricStomachCancerRecommendation { get; set; }
        /// <summary>
        /// The Gs result, Etc text and recommendation use the same names as the Ug set, with Gs in
        /// place of Ug.
        /// </summary>
        public string GsGastricStomachCancerResult { get; set; }
        public string GsGastricStomachCancerResultEtc { get; set; }
        public string GsGastricStomachCancerRecommendation { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독의사 주민등록번호
        /// </summary>
        public string StomachCancerUgDoctorResidentRegistrationNumber { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독의사 아이디
        /// </summary>
        public string StomachCancerUgDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독일
        /// </summary>
        public string StomachCancerUgResultDate { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독의사 주민등록번호
        /// </summary>
        public string StomachCancerGsDoctorResidentRegistrationNumber { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독의사 아이디
        /// </summary>
        public string StomachCancerGsDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독일
        /// </summary>
        public string StomachCancerGsResultDate { get; set; }
        /// <summary>
        /// 위암: 판독의사 아이디
        /// </summary>
        public string StomachCancerReadingDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 검사실담당자 아이디
        /// </summary>
        public string StomachCancerExamDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 조직검사 핸당의사 아이디
        /// </summary>
        public string StomachCancerPathologyDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 가액 포함 여부
        /// </summary>
        public string StomachCancerIncludingFee { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 장애인능금 본인부담금 결제 여부
        /// </summary>
        public string StomachCancerUgDisabledPersonFee { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 장애인능금 본인부담금 결제 여부
        /// </summary>
        public string StomachCancerGsDisabledPersonFee { get; set; }
        /// <summary>
        /// 위암: 비복용사유 - Atropine
        /// </summary>
        public string Atropine { get; set; }
        /// <summary>
        /// 위암: 비복용사유 - Buscopan
        /// </summary>
        public string Buscopan { get; set; }
        /// <summary>
        /// 위암: 비복용사유 - Butylbromide
        /// </summary>
        public string Butylbromide { get; set; }
        /// <summary>
        /// 비복용사유 - Cimetropium
        /// </summary>
        public string Cimetropium { get; set; }
    }

    /// <summary>
    /// 식도 위 십이지장 조영검사 및 내시경검사 결과지 구조체
    /// </summary>
    public class StomachCancer
    {
        /// <summary>
        /// 식도 위 십이지장 조영검사
        /// </summary>
        public string UpperGastrointestinography { get; set; } = string.Empty;
        /// <summary>
        /// UgOpinion1 and its group-1 site fields have no initializer and start null, even though
        /// UpperGastrointestinography starts as string.Empty. A new instance therefore mixes empty
        /// strings and nulls.
        /// </summary>
        public string UgOpinion1 { get; set; }
        public string UgGastricFundus1 { get; set; }
        public string UgGastricBody1 { get; set; }
        public string UgGastricAntral1 { get; set; }
        public string UgGastricCardia1 { get; set; }
        public string UgLesserCurvature1 { get; set; }
        public string UgGreaterCurvature1 { get; set; }
        public string UgGastricAnteriorWall1 { get; set; }
        public string UgGastricPosteriorWall1 { get; set; }
        /// <summary>
        /// Group 2 keeps the same site names as group 1 with the suffix 2. Keep the site set
        /// identical across all three groups and with EmptyStomachCancer.
        /// </summary>
        public string UgOpinion2 { get; set; }
        public string UgGastricFundus2 { get; set; }
        public string UgGastricBody2 { get; set; }
        public string UgGastricAntral2 { get; set; }
        public string UgGastricCardia2 { get; set; }
        public string UgLesserCurvature2 { get; set; }
        public string UgGreaterCurvature2 { get; set; }
        public string UgGastricAnteriorWall2 { get; set; }
        public string UgGastricPosteriorWall2 { get; set; }
        /// <summary>
        /// Group 3 is the last numbered Ug group; like groups 1 and 2, it has no defaults.
        /// </summary>
        public string UgOpinion3 { get; set; }
        public string UgGastricFundus3 { get; set; }
        public string UgGastricBody3 { get; set; }
        public string UgGastricAntral3 { get; set; }
        public string UgGastricCardia3 { get; set; }
        public string UgLesserCurvature3 { get; set; }
        public string UgGreaterCurvature3 { get; set; }
        public string UgGastricAnteriorWall3 { get; set; }
        public string UgGastricPosteriorWall3 { get; set; }
        /// <summary>
        /// The single Ug findings have no defaults here, unlike most biopsy flags further down,
        /// which start as "2".
        /// </summary>
        public string UgGastricVarix { get; set; }
        public string UgEsophagitis { get; set; }
        public string UgEsophagealSubmucosalTumor { get; set; }
        public string UgEsophagealCancer { get; set; }
        public string UgDuodenalUlcer { get; set; }
        public string UgMalignantDuodenalTumor { get; set; }
        public string UgDuodenalSubmucosalTumor { get; set; }
        public string UgEtc { get; set; }
        /// <summary>
        /// UgEtcRecording starts as string.Empty while UgEtc starts null. A test for missing text
        /// on a new instance sees an empty string here, not null.
        /// </summary>
        public string UgEtcRecording { get; set; } = string.Empty;
        /// <summary>
        /// Place, date and contrast have no default and start null, so a new sheet carries no exam
        /// place or date until one is set.
        /// </summary>
        public string UgExamPlace { get; set; }
        public string UgExamDate { get; set; }
        public string UgExamContrast { get; set; }

        /// <summary>
        /// 식도 위 내시경검사
        /// </summary>
        public string GastroscopeOpinion1 { get; set; }
        /// <summary>
        /// The group-1 Gs site fields have no default. Only the opinion above them has a doc
        /// comment; the group itself follows the same nine-property layout as the Ug groups.
        /// </summary>
        public string GsGastricFundus1 { get; set; }
        public string GsGastricBody1 { get; set; }
        public string GsGastricAntral1 { get; set; }
        public string GsGastricCardia1 { get; set; }
        public string GsLesserCurvature1 { get; set; }
        public string GsGreaterCurvature1 { get; set; }
        public string GsGastricAnteriorWall1 { get; set; }
        public string GsGastricPosteriorWall1 { get; set; }
        /// <summary>
        /// Gs group 2, with GastroscopeOpinion2 plus eight site fields suffixed 2, all starting
        /// null.
        /// </summary>
        public string GastroscopeOpinion2 { get; set; }
        public string GsGastricFundus2 { get; set; }
        public string GsGastricBody2 { get; set; }
        public string GsGastricAntral2 { get; set; }
        public string GsGastricCardia2 { get; set; }
        public string GsLesserCurvature2 { get; set; }
        public string GsGreaterCurvature2 { get; set; }
        public string GsGastricAnteriorWall2 { get; set; }
        public string GsGastricPosteriorWall2 { get; set; }
        /// <summary>
        /// Gs group 3 is the last; there is no GastroscopeOpinion4.
        /// </summary>
        public string GastroscopeOpinion3 { get; set; }
        public string GsGastricFundus3 { get; set; }
        public string GsGastricBody3 { get; set; }
        public string GsGastricAntral3 { get; set; }
        public string GsGastricCardia3 { get; set; }
        public string GsLesserCurvature3 { get; set; }
        public string GsGreaterCurvature3 { get; set; }
        public string GsGastricAnteriorWall3 { get; set; }
        public string GsGastricPosteriorWall3 { get; set; }
        /// <summary>
        /// The single Gs findings mirror the single Ug findings by name and also start null.
        /// </summary>
        public string GsGastricVarix { get; set; }
        public string GsEsophagitis { get; set; }
        public string GsEsophagealSubmucosalTumor { get; set; }
        public string GsEsophagealCancer { get; set; }
        public string GsDuodenalUlcer { get; set; }
        public string GsMalignantDuodenalTumor { get; set; }
        public string GsDuodenalSubmucosalTumor { get; set; }
        public string GastroscopeOpinionEtc { get; set; }
        /// <summary>
        /// GastroscopeEtcRecording starts as string.Empty while GastroscopeOpinionEtc starts null,
        /// the same mix as UgEtc and UgEtcRecording.
        /// </summary>
        public string GastroscopeEtcRecording { get; set; } = string.Empty;

        /// <summary>
        /// 조직 생검
        /// </summary>
        public string StomachBiospyNeed { get; set; } = "2";
        /// <summary>
        /// StomachBiospySeparateCharge is the only biopsy header field without a default, so it
        /// alone starts null while its neighbours start with codes.
        /// </summary>
        public string StomachBiospySeparateCharge { get; set; }
        /// <summary>
        /// StomachForceps starts as "9", the only default of that value in this file. A new
        /// instance is never null here, so a test for whether the field was filled cannot rely on
        /// null.
        /// </summary>
        public string StomachForceps { get; set; } = "9";
        /// <summary>
        /// StomachBiospyResult and StomachBiospyExamCount both start as "1". The count stays text:
        /// "1" is not converted to a number or range-checked.
        /// </summary>
        public string StomachBiospyResult { get; set; } = "1";
        public string StomachBiospyExamCount { get; set; } = "1";

        /// <summary>
        /// Every histology flag from here through StomachBiospyCancer starts as "2", so a new sheet
        /// has all of them at the same code. Marking one finding changes only that property.
        /// </summary>
        public string TubularAdenocarcinomaWell { get; set; } = "2";
        public string TubularAdenocarcinomaModerately { get; set; } = "2";
        public string TubularAdenocarcinomaPoorly { get; set; } = "2";
        public string PapillayAdenocarcinoma { get; set; } = "2";
        public string SignetRingCellCarcinoma { get; set; } = "2";
        public string LowGradeGastricLymphoma { get; set; } = "2";
        public string HighGradeGastricLymphoma { get; set; } = "2";
        public string MucinousCarcinoma { get; set; } = "2";
        public string AdenosquamousCarcinoma { get; set; } = "2";
        public string SquamousCarcinoma { get; set; } = "2";
        public string SmallCellCarcinoma { get; set; } = "2";
        public string UndifferentiatedCarcinoma { get; set; } = "2";
        public string NeuroendocrineTumor { get; set; } = "2";
        public string StomachBiospyCancer { get; set; } = "2";
        /// <summary>
        /// The free text for StomachBiospyCancer starts as string.Empty rather than null.
        /// </summary>
        public string StomachBiospyCancerRecording { get; set; } = string.Empty;

        /// <summary>
        /// These further biopsy findings also start as "2", matching the histology flags above.
        /// </summary>
        public string NonEpithelialTumor { get; set; } = "2";
        public string SbEsophagitis { get; set; } = "2";
        public string SbEsophagealCarcinomas { get; set; } = "2";
        public string SbEsophagealSubmucosalTumor { get; set; } = "2";
        public string SbDuodenalUlcer { get; set; } = "2";
        public string DuodenalCarcinoma { get; set; } = "2";
        public string DuodenalSubmucosalTumor { get; set; } = "2";
        /// <summary>
        /// StomachBiospyEtc starts as "2" and its free text, StomachBiospyRecording, starts as
        /// string.Empty.
        /// </summary>
        public string StomachBiospyEtc { get; set; } = "2";
        public string StomachBiospyRecording { get; set; } = string.Empty;

        /// <summary>
        /// GastroscopeExamPlace starts as "2" while UgExamPlace has no default, so the two
        /// exam-place fields differ on a new instance.
        /// </summary>
        public string GastroscopeExamPlace { get; set; } = "2";
        /// <summary>
        /// GastroscopeExamDate has no default and starts null, like UgExamDate.
        /// </summary>
        public string GastroscopeExamDate { get; set; }
        /// <summary>
        /// StomachCancerResult starts as "1" but ExistingStomachCancer has no default and starts
        /// null. Its Etc text starts as string.Empty.
        /// </summary>
        public string StomachCancerResult { get; set; } = "1";
        public string ExistingStomachCancer { get; set; }
        public string StomachCancerResultEtc { get; set; } = string.Empty;
        /// <summary>
        /// The Ug result code starts as "1" and its Etc text as string.Empty. The recommendation
        /// has no default and starts null.
        /// </summary>
        public string UgGastricStomachCancerResult { get; set; } = "1";
        public string UgGastricStomachCancerResultEtc { get; set; } = string.Empty;
        public string UgGastricStomachCancerRecommendation { get; set; }
        /// <summary>
        /// The Gs result set follows the same defaults as the Ug set: "1" for the code,
        /// string.Empty for the Etc text and null for the recommendation.
        /// </summary>
        public string GsGastricStomachCancerResult { get; set; } = "1";
        public string GsGastricStomachCancerResultEtc { get; set; } = string.Empty;
        public string GsGastricStomachCancerRecommendation { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독의사 주민등록번호
        /// </summary>
        public string StomachCancerUgDoctorResidentRegistrationNumber { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독의사 아이디
        /// </summary>
        public string StomachCancerUgDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 판독일
        /// </summary>
        public string StomachCancerUgResultDate { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독의사 주민등록번호
        /// </summary>
        public string StomachCancerGsDoctorResidentRegistrationNumber { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독의사 아이디
        /// </summary>
        public string StomachCancerGsDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 식도 위 내시경검사 판독일
        /// </summary>
        public string StomachCancerGsResultDate { get; set; }
        /// <summary>
        /// 위암: 판독의사 아이디
        /// </summary>
        public string StomachCancerReadingDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 검사실담당자 아이디
        /// </summary>
        public string StomachCancerExamDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 조직검사 핸당의사 아이디
        /// </summary>
        public string StomachCancerPathologyDoctorUserID { get; set; }
        /// <summary>
        /// 위암: 가액 포함 여부
        /// </summary>
        public string StomachCancerIncludingFee { get; set; }
        /// <summary>
        /// 위암: 식도 위 십이지장 조영검사 장애인능금 본인부담금 결제 여부
        /// </summary>
        public string StomachCancerUgDisabledPersonFee { get; set; } = "N";
        /// <summary>
        /// 위암: 식도 위 내시경검사 장애인능금 본인부담금 결제 여부
        /// </summary>
        public string StomachCancerGsDisabledPersonFee { get; set; } = "N";
        /// <summary>
        /// 위암: 비복용사유 - Atropine
        /// </summary>
        public string Atropine { get; set; }
        /// <summary>
        /// 위암: 비복용사유 - Buscopan
        /// </summary>
        public string Buscopan { get; set; }
        /// <summary>
        /// 위암: 비복용사유 - Butylbromide
        /// </summary>
        public string Butylbromide { get; set; }
        /// <summary>
        /// 비복용사유 - Cimetropium
        /// </summary>
        public string Cimetropium { get; set; }
    }

    /// <summary>
    /// 일반건강 검진 결과지 구조체(전반기)
    /// </summary>
    public class EmptyGeneralFirst
    {
        // 신체계측
        public string PhysicalHeight { get; set; }
        /// <summary>
        /// Height and weight are separate strings. PhysicalBMI below is its own property, and
        /// nothing in this class computes it from these two, so a writer must keep the three
        /// consistent.
        /// </summary>
        public string PhysicalWeight { get; set; }

        /// <summary>
        /// Left and right sight are stored separately. CorrectedEyesight is a third independent
        /// property, not a flag on either eye.
        /// </summary>
        public string PhysicalLeftSight { get; set; }
        public string PhysicalRightSight { get; set; }
        public string CorrectedEyesight { get; set; }

        /// <summary>
        /// Hearing follows the same layout as sight: left, right and a separate corrected value,
        /// all strings that start null.
        /// </summary>
        public string PhysicalLeftHearing { get; set; }
        public string PhysicalRightHearing { get; set; }
        public string CorrectedHearing { get; set; }

        /// <summary>
        /// Waist is text, so units and decimals are kept as written, with no conversion here.
        /// </summary>
        public string PhysicalWaist { get; set; }
        /// <summary>
        /// PhysicalBMI is stored as given, not derived. For example, setting PhysicalHeight and
        /// PhysicalWeight leaves it null.
        /// </summary>
        public string PhysicalBMI { get; set; }
        /// <summary>
        /// Max and min blood pressure are two strings. The class does not check that the max value
        /// is at least the min value.
        /// </summary>
        public string PhysicalMaxBloodPressure { get; set; }
        public string PhysicalMinBloodPressure { get; set; }

        // 전반기 검진 항목
        public string Uroscopy { get; set; }

        // 혈액검사
        public string BloodHemoglobin { get; set; }
        /// <summary>
        /// Blood results are each a plain string with no unit field of their own, so any unit is
        /// implied by the writer.
        /// </summary>
        public string BloodFastingBloodSugar { get; set; }
        public string BloodTotalCholesterol { get; set; }
        public string BloodTriglycerides { get; set; }
        public string BloodHDLCholesterol { get; set; }
        public string BloodLDLCholesterol { get; set; }
        /// <summary>
        /// BloodLDLCholesterol and BloodLDLCholesterolMeasureValue are two distinct properties;
        /// neither is filled from the other here.
        /// </summary>
        public string BloodLDLCholesterolMeasureValue { get; set; }
        public string BloodSerumCreatinine { get; set; }
        public string BloodAST { get; set; }
        public string BloodALT { get; set; }
        public string BloodGTP { get; set; }
        /// <summary>
        /// BloodEGFRCaculationMethod sits next to BloodEGFR, but BloodEGFR is stored as given.
        /// Nothing here computes it from BloodSerumCreatinine.
        /// </summary>
        public string BloodEGFRCaculationMethod { get; set; }
        public string BloodEGFR { get; set; }

        // B형간염검사
        public string HepatitisBTypeAntigenType { get; set; }
        /// <summary>
        /// Hepatitis B antigen data is split into type, result, numeric result and standard, all
        /// strings. The numeric result is not parsed.
        /// </summary>
        public string HepatitisBTypeAntigenResult { get; set; }
        public string HepatitisBTypeAntigenResultNumeric { get; set; }
        public string HepatitisBTypeAntigenStandard { get; set; }

        /// <summary>
        /// The antibody fields use the same four-part split as the antigen fields, so each test
        /// keeps its own type and standard.
        /// </summary>
        public string HepatitisBTypeAntibodyType { get; set; }
        public string HepatitisBTypeAntibodyResult { get; set; }
        public string HepatitisBTypeAntibodyResultNumeric { get; set; }
        public string HepatitisBTypeAntibodyStandard { get; set; }

        /// <summary>
        /// HepatitisBTypeExamResult is a separate overall value. It is not derived from the antigen
        /// or antibody fields here.
        /// </summary>
        public string HepatitisBTypeExamResult { get; set; }

        // C형간염검사(수검대상자는 HCV 항체 검사 후 만 45세, 50세, 56세, 61세, 66세)
        public string HepatitisCTypeAntibodyType { get; set; }
        /// <summary>
        /// Hepatitis C antibody data uses the same four-part layout as the hepatitis B fields.
        /// </summary>
        public string HepatitisCTypeAntibodyResult { get; set; }
        public string HepatitisCTypeAntibodyResultNumeric { get; set; }
        public string HepatitisCTypeAntibodyStandard { get; set; }

        /// <summary>
        /// HepatitisCTypeExamResult is set on its own; nothing here fills it from the antibody
        /// fields.
        /// </summary>
        public string HepatitisCTypeExamResult { get; set; }

        // 노인신체기능검사
        public string OldManBodyLegExam { get; set; }
        /// <summary>
        /// The two leg-related values are independent strings; either may be filled without the
        /// other.
        /// </summary>
        public string OldManBodyLegWalk { get; set; }

        /// <summary>
        /// OldManBodyBalanceMethod sits beside a general result and two eye-state results. All four
        /// are independent strings, so which result fields get filled is left to the writer.
        /// </summary>
        public string OldManBodyBalanceMethod { get; set; }
        public string OldManBodyBalanceResult { get; set; }
        public string OldManBodyBalanceResult_OpenEye { get; set; }
        public string OldManBodyBalanceResult_CloseEye { get; set; }

        /// <summary>
        /// Chest scan type, request and result are separate strings with no link enforced between
        /// them.
        /// </summary>
        public string ChestRadiationScanType { get; set; }
        public string ChestRadiationRequest { get; set; }
        public string ChestRadiationResult { get; set; }

        /// <summary>
        /// BoneDensityConsignment and BoneDensityConsignmentID are kept apart, so setting one does
        /// not set the other.
        /// </summary>
        public string BoneDensityConsignment { get; set; }
        public string BoneDensityConsignmentID { get; set; }
        public string BoneDensityMethod { get; set; }

        /// <summary>
        /// The two result types, the region and the T-score are all text. The T-score is not
        /// rounded or sign-checked here.
        /// </summary>
        public string BoneDensityResultType1 { get; set; }
        public string BoneDensityResultType2 { get; set; }
        public string BoneDensityRegion { get; set; }
        public string BoneDensityTScore { get; set; }

        // 본인 문진
        public string ConsultationProblem { get; set; }
        /// <summary>
        /// Each self-reported questionnaire answer is a single string; no structure inside an
        /// answer is modelled.
        /// </summary>
        public string ConsultationMedication { get; set; }
        public string ConsultationSmoking { get; set; }
        public string ConsultationDrinking { get; set; }
        public string ConsultationActivity { get; set; }
        public string ConsultationExercise { get; set; }
        public string ConsultationWeight { get; set; }
        public string ConsultationTrauma { get; set; }
        public string ConsultationGeneralStatus { get; set; }
        public string ConsultationFeelingStatus { get; set; }
        public string ConsultationCognition { get; set; }

        //종합소견
        public string SyntheticResultAType { get; set; }
        /// <summary>
        /// SyntheticResultAType and SyntheticResultBType are the first of seven overall-result type
        /// fields, alongside R1, R2, D, D1 and D2. The detailed flags below are not derived from
        /// these.
        /// </summary>
        public string SyntheticResultBType { get; set; }

        /// <summary>
        /// The R1 and R2 type fields each have a matching group of flags further down.
        /// </summary>
        public string SyntheticResultR1Type { get; set; }
        public string SyntheticResultR2Type { get; set; }

        /// <summary>
        /// The D, D1 and D2 type fields sit beside the DType flags and the numbered D1 and D2
        /// disease slots below.
        /// </summary>
        public string SyntheticResultDType { get; set; }
        public string SyntheticResultD1Type { get; set; }
        public string SyntheticResultD2Type { get; set; }

        /// <summary>
        /// Each BType condition has its own property, so several can be marked at once. BTypeOther
        /// is paired with free text in BTypeOtherDetail.
        /// </summary>
        public string BTypeObesity { get; set; }
        public string BTypeHypertension { get; set; }
        public string BTypeDyslipidemia { get; set; }
        public string BTypeLiver { get; set; }
        public string BTypeDiabetic { get; set; }
        public string BTypeKidney { get; set; }
        public string BTypeAnemia { get; set; }
        public string BTypeOsteoporosis { get; set; }
        public string BTypeInactivePhthisis { get; set; }
        public string BTypeOther { get; set; }
        public string BTypeOtherDetail { get; set; }

        /// <summary>
        /// The R1Type flags follow the same pattern, with R1TypeOther and its free text in
        /// R1TypeOtherDetail.
        /// </summary>
        public string R1TypePhthisis { get; set; }
        public string R1TypeChest { get; set; }
        public string R1TypeDyslipidemia { get; set; }
        public string R1TypeLiver { get; set; }
        public string R1TypeKidney { get; set; }
        public string R1TypeAnemia { get; set; }
        public string R1TypeOsteoporosis { get; set; }
        public string R1TypeBradyacusia { get; set; }
        public string R1TypeObesity { get; set; }
        public string R1TypeOther { get; set; }
        public string R1TypeOtherDetail { get; set; }

        /// <summary>
        /// The R2Type group has only three flags and no Other field, so any other finding has no
        /// slot in this group.
        /// </summary>
        public string R2TypeHypertensive { get; set; }
        public string R2TypeDiabetic { get; set; }
        public string R2TypeDyslipidemia { get; set; }

        /// <summary>
        /// The DType flags are seven independent strings with no Other or free-text field.
        /// </summary>
        public string DTypeHypertensive { get; set; }
        public string DTypeDiabetes { get; set; }
        public string DTypeDyslipidemia { get; set; }
        public string DTypePhthisis { get; set; }
        public string DTypeDepression { get; set; }
        public string DTypeEarlyPsychosis { get; set; }
        public string DTypeHepatitisC { get; set; }

        /// <summary>
        /// D2 and D1 each offer exactly three disease slots. A fourth disease has no place in this
        /// class.
        /// </summary>
        public string D2TypeDisease1 { get; set; }
        public string D2TypeDisease2 { get; set; }
        public string D2TypeDisease3 { get; set; }
        public string D1TypeDisease1 { get; set; }
        public string D1TypeDisease2 { get; set; }
        public string D1TypeDisease3 { get; set; }

        // 사후관리
        public string PostManagement { get; set; }

        #region 상담내용
        // 상담내용(판정소견)
        public string OpinionImmediate { get; set; }
        /// <summary>
        /// OpinionImmediate and OpinionActive are independent strings; setting one does not affect
        /// the other.
        /// </summary>
        public string OpinionActive { get; set; }

        // 상담내용(정기 건강검진 결과에 따른 통보)
        public string GeneralFirstOpinionR1 { get; set; }
        /// <summary>
        /// The notification opinions are split into R1, D and Etc strings, matching the R1 and D
        /// result groups above.
        /// </summary>
        public string GeneralFirstOpinionD { get; set; }
        public string GeneralFirstOpinionEtc { get; set; }

        // 상담내용(생활수준 평가결과 상담)
        public string GeneralFirstOpinionLifeStyle { get; set; }
        #endregion

        /// <summary>
        /// CheckupDate and JudgementDate are strings, so no date parsing or order check between
        /// them happens here.
        /// </summary>
        public string CheckupDate { get; set; }
        public string JudgementDate { get; set; }

        /// <summary>
        /// Location type, notification type and notification date are independent strings with no
        /// defaults.
        /// </summary>
        public string CheckupLocationType { get; set; }
        public string ResultNotificationType { get; set; }
        public string ResultNotificationDate { get; set; }
        /// <summary>
        /// ResultUseAgreement and its date are separate, so an agreement value can exist without a
        /// date and the reverse.
        /// </summary>
        public string ResultUseAgreement { get; set; }
        public string ResultUseAgreementDate { get; set; }
        /// <summary>
        /// Unlike the fee fields in LiverCancer and StomachCancer, which start as "N", this one has
        /// no default and starts null.
        /// </summary>
        public string GeneralFirstDisabledPersonFee { get; set; }
        /// <summary>
        /// DoctorUserID and QuestionnaireDoctorUserID are two separate strings; the class does not
        /// require them to differ or to match.
        /// </summary>
        public string DoctorUserID { get; set; }
        public string QuestionnaireDoctorUserID { get; set; }
    }
}
