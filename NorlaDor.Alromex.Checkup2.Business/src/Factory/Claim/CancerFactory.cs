/*
 * Builds the cancer-screening claim record from a checkup and its per-cancer results.
 * GetBasicCancerClaimModel creates the record with the patient identity, the per-cancer claim
 * types, the notification and consent fields and the filler and end markers. SetStomachCancer,
 * SetColorectalCancer, SetLiverCancer, SetBreastCancer and SetCervicalCancer each write one
 * section into the record they are given and return that same instance, so their results build up
 * in one object and a later call overwrites any field an earlier one set, as Space1 is. In the
 * stomach and colorectal sections most values go through ClaimFactoryUtil together with a flag
 * worked out from whether the exam's driving field is blank, while the liver section routes every
 * value into a first-half or a second-half slot. Doctor identity fields are found by looking up
 * Library.Users by user ID at each assignment, and every Set method needs a non-null record, such
 * as the one the basic builder returns.
 */
#region 사용하는 네임스페이스

using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using CancerModel = NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.Cancer;

#endregion

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Claim
{
    /// <summary>
    /// 기본 암검진/내시경 문진 청구정보
    /// </summary>
    public static class CancerFactory
    {
        /// <summary>
        /// 기본 정보
        /// </summary>
        /// <param name="checkup">검진</param>
        /// <returns>청구 레코드</returns>
        public static CancerModel GetBasicCancerClaimModel(Checkup checkup)
        {
            // A null checkup yields null rather than an empty record, and callers must check for
            // it. Patient is dereferenced without a check below, so a checkup with no Patient
            // throws NullReferenceException.
            if (checkup == null)
            {
                // Nothing else runs for a null checkup, so no partially filled record is ever
                // returned. A caller that passes this null straight into one of the Set methods
                // fails there with a NullReferenceException on the first field it writes.
                return null;
            }

            // "2" is the claim file type this record is written as. The other cancer builders fill
            // the screening-specific fields on this same instance.
            CancerModel result = new CancerModel
            {
                ClaimFileType = "2",
                BusinessYear = checkup.CheckupYear.ToString(),
                ResidentRegistrationNumber =
                    checkup.Patient.ResidentRegistrationNumber.Replace(Symbols.Dash, string.Empty),
                CardNumber = checkup.Patient.CardNumber,
                StomachCancer = 
                    ClaimFactoryUtil.GetCancerClaimType(checkup, CheckupDetailTypes.StomachCancer),  // 위암건강진단
                ColorectalCancer =
                    ClaimFactoryUtil.GetCancerClaimType(checkup, CheckupDetailTypes.ColorectalCancer),  // 대장암건강진단
                LiverCancer =
                    ClaimFactoryUtil.GetCancerClaimType(checkup, CheckupDetailTypes.LiverCancer,CheckupDetailTypes.LiverCancerOnly), // 간암건강진단
                BreastCancer =
                    ClaimFactoryUtil.GetCancerClaimType(checkup, CheckupDetailTypes.BreastCancer), // 유방암건강진단
                CervicalCancer =
                    ClaimFactoryUtil.GetCancerClaimType(checkup, CheckupDetailTypes.CervicalCancer),   // 자궁경부암건강진단
                LungCancer = Literals.NotClaim,     // 폐암건강진단
                HealthCenter = checkup.Patient.UDept.In(보험구분.CityOfficial, 보험구분.Veteran)
                    ? string.Empty
                    : checkup.HealthCenter,
                ResultNotificationType = checkup.ResultNotificationType.ToString("D") != "0"
                    ? checkup.ResultNotificationType.ToString("D")
                    : string.Empty,
                ResultNotificationDate =
                    checkup.ResultNotificationType.ToString("D") != "0"
                        ? checkup.ResultNotificationDate.ToString("yyyyMMdd")
                        : string.Empty,
                ResultUseAgreement = checkup.IsResultUseAgreement ? "1" : "0",
                ResultUseAgreementDate = checkup.IsResultUseAgreement
                    ? checkup.ResultUseAgreementDate.ToString("yyyyMMdd")
                    : string.Empty,
                Space1 = string.Empty,
                Space2 = string.Empty,
                Space3 = string.Empty,
                End1 = Literals.EndString,
                End2 = Literals.EndString
            };
            // In the initializer, ToString("D") writes ResultNotificationType as its underlying
            // number. A type whose value is 0 blanks both the type and its date, while a type
            // whose value is 3 writes "3" and the date as eight digits in yyyyMMdd order. The
            // consent flag becomes "1" or "0", and its date is written only alongside "1". Liver
            // is the only cancer whose claim type is worked out from two detail types. Lung is set
            // to Literals.NotClaim without reading the checkup at all.
            return result;
        }

        /// <summary>
        /// 위암 결과값 설정
        /// </summary>
        /// <param name="cancerClaim">암 검진 청구 레코드</param>
        /// <param name="stomachCancer">위암 검진 결과</param>
        /// <returns>암 검진 청구 레코드</returns>
        public static CancerModel SetStomachCancer(CancerModel cancerClaim, StomachCancer stomachCancer)
        {
            /*
             * Start : 위 비우기 상부위장조영검사
             */
            cancerClaim.UpperGastrointestinography = stomachCancer.UpperGastrointestinography;   // 상부위장조영검사
            // Opinion and free-text fields use GetClaimValueForNonEmpty. Lesion-site fields use
            // GetClaimValueForLesionLocation. Keep each new field on the same helper as its
            // neighbours, because the two helpers are not interchangeable.
            cancerClaim.UgOpinion1 = ClaimFactoryUtil.GetClaimValueForNonEmpty(                 // 판독소견 1
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgOpinion1);
            // Blank here means null, empty or whitespace only. An UpperGastrointestinography of "
            // " yields the same true flag as null, so every upper-GI field below receives it even
            // though the exam field itself was copied unchanged on the line above.
            cancerClaim.UgGastricFundus1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위바닥

                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricFundus1);
            // The blank test is recomputed for each field instead of being held in a local.
            // Nothing in this method writes to stomachCancer, so each copy sees the same input. A
            // change to the upper-GI gate condition has to be repeated on every one of these
            // assignments to stay consistent.
            cancerClaim.UgGastricBody1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricBody1);
            // Each of the three readings carries the same eight stomach sites in the same order:
            // fundus, body, antrum, cardia, lesser curvature, greater curvature, anterior wall and
            // posterior wall. The numeric suffix ties each site to the opinion that precedes it.
            cancerClaim.UgGastricAntral1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAntral1);
            // The argument order is the flag first and the raw site value second, the same order
            // GetClaimValueForNonEmpty takes for the opinion fields. The raw value is passed
            // unchanged, with no trimming or conversion at this call site.
            cancerClaim.UgGastricCardia1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricCardia1);
            // Lesser and greater curvature are separate flags for the same reading, and each is
            // sent with the shared upper-GI flag independently of the other.
            cancerClaim.UgLesserCurvature1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 소만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgLesserCurvature1);
            cancerClaim.UgGreaterCurvature1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 대만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGreaterCurvature1);
            // The anterior and posterior wall flags come from separate source properties. Nothing
            // here stops both from being set for one reading.
            cancerClaim.UgGastricAnteriorWall1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAnteriorWall1);
            // The posterior wall closes reading 1, and the next assignment starts reading 2 with
            // its own opinion field.
            cancerClaim.UgGastricPosteriorWall1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricPosteriorWall1);
            // Reading 2 repeats reading 1 field for field with suffix 2. It is gated on the same
            // upper-GI field and not on whether reading 1 holds anything, so a reading 2 entered
            // alone is sent with the false flag like a full set.
            cancerClaim.UgOpinion2 = ClaimFactoryUtil.GetClaimValueForNonEmpty(                 // 판독소견 2
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgOpinion2);
            // Reading 2 sites begin here and read the properties ending in 2. A copy-paste slip
            // that left a suffix 1 property in this block would duplicate reading 1 without any
            // compile error, because every property has the same string type.
            cancerClaim.UgGastricFundus2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위바닥
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricFundus2);
            cancerClaim.UgGastricBody2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricBody2);
            cancerClaim.UgGastricAntral2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAntral2);
            cancerClaim.UgGastricCardia2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricCardia2);
            cancerClaim.UgLesserCurvature2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 소만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgLesserCurvature2);
            // The greater curvature for reading 2 follows the same gate as every other site in the
            // block.
            cancerClaim.UgGreaterCurvature2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 대만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGreaterCurvature2);
            cancerClaim.UgGastricAnteriorWall2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAnteriorWall2);
            // The posterior wall closes reading 2.
            cancerClaim.UgGastricPosteriorWall2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricPosteriorWall2);
            // Reading 3 has the same shape. Because each reading depends only on the exam field,
            // reading 3 gets the same flag whether or not readings 1 and 2 are filled.
            cancerClaim.UgOpinion3 = ClaimFactoryUtil.GetClaimValueForNonEmpty(                 // 판독소견 3
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgOpinion3);
            // Reading 3 sites read the properties ending in 3 and keep the site order of readings
            // 1 and 2.
            cancerClaim.UgGastricFundus3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 위바닥
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricFundus3);
            cancerClaim.UgGastricBody3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricBody3);
            cancerClaim.UgGastricAntral3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAntral3);
            cancerClaim.UgGastricCardia3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricCardia3);
            cancerClaim.UgLesserCurvature3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 소만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgLesserCurvature3);
            cancerClaim.UgGreaterCurvature3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 대만
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGreaterCurvature3);
            cancerClaim.UgGastricAnteriorWall3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricAnteriorWall3);
            // The posterior wall closes reading 3. What follows are findings that are not tied to
            // a numbered reading.
            cancerClaim.UgGastricPosteriorWall3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricPosteriorWall3);
            // From here the fields are whole-organ and neighbouring-organ findings (varix,
            // esophagus, duodenum) rather than numbered readings. They still go through
            // GetClaimValueForLesionLocation with the same upper-GI flag, not the free-text
            // helper.
            cancerClaim.UgGastricVarix = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위정맥류
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricVarix);
            // The three esophageal findings (esophagitis, submucosal tumour and cancer) are
            // separate flags, each sent with the upper-GI flag.
            cancerClaim.UgEsophagitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(            // 식도염
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgEsophagitis);
            cancerClaim.UgEsophagealSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 식도점막하종양
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgEsophagealSubmucosalTumor);
            cancerClaim.UgEsophagealCancer = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 식도암
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgEsophagealCancer);
            // The three duodenal findings follow the esophageal ones. The gastroscopy block
            // further down lists the same seven findings in the same order with Gs names.
            cancerClaim.UgDuodenalUlcer = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 십이지장궤양
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgDuodenalUlcer);
            cancerClaim.UgMalignantDuodenalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 악성십이지장종양
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgMalignantDuodenalTumor);
            // The duodenal submucosal tumour is the last named finding before the catch-all UgEtc.
            cancerClaim.UgDuodenalSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation(    // 십이지장 점막하 종양
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgDuodenalSubmucosalTumor);
            // UgEtc is a flag and goes through the lesion-site helper, while its text companion
            // UgEtcRecording on the next assignment goes through GetClaimValueForNonEmpty.
            cancerClaim.UgEtc = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 기타
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgEtc);
            // The free-text note for the other finding uses the same gate as the flag above it.
            // Its text is passed without RemoveCRLF, unlike the recommendation fields near the end
            // of this method.
            cancerClaim.UgEtcRecording = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 기타 기록
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgEtcRecording);
            // The exam place is itself gated on the exam field. A place typed in without any
            // upper-GI exam value is therefore sent with the true flag, the same as an empty
            // place.
            cancerClaim.UgExamPlace = ClaimFactoryUtil.GetClaimValueForNonEmpty(                // 검사기관명
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgExamPlace);
            // GetMaxDateValueToEmpty runs before the gate, so an unset date and a skipped exam
            // both end up blank.
            cancerClaim.UgExamDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(stomachCancer.UgExamDate));     // 검사일시
            // The contrast agent is copied without the exam-done gate, unlike its neighbours.
            cancerClaim.UgExamContrast = stomachCancer.UgExamContrast;                          // 검사조영제
            // The upper-GI result code is gated like the rest of this block. Its gastroscopy
            // counterpart, GsGastricStomachCancerResult, is copied without a gate further down, so
            // the two result codes are not handled alike.
            cancerClaim.UgGastricStomachCancerResult = ClaimFactoryUtil.GetClaimValueForNonEmpty(   // 위암검진결과 1.정상 2.질환의심 3.기타
                string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                stomachCancer.UgGastricStomachCancerResult);
            /*
             * End : 위 비우기 상부위장조영검사
             */

            /*
             *  Start : 위내시경
             */
            cancerClaim.GastroscopeOpinion1 = ClaimFactoryUtil.GetClaimValueForNonEmpty(            // 판독소견1
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GastroscopeOpinion1);
            // Gastroscopy fields use GastroscopeExamPlace as the blank test, not the exam field
            // the upper-GI block uses. A gastroscopy recorded with opinions and a result but no
            // place sends the true flag on every field from here down that uses this test.
            cancerClaim.GsGastricFundus1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위바닥
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricFundus1);
            // The gastroscopy site list matches the upper-GI list: the same eight sites in the
            // same order, with Gs in place of Ug.
            cancerClaim.GsGastricBody1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricBody1);
            cancerClaim.GsGastricAntral1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAntral1);
            cancerClaim.GsGastricCardia1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricCardia1);
            // The curvature flags for gastroscopy reading 1 follow the same place gate as the
            // fundus and body above.
            cancerClaim.GsLesserCurvature1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 소만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsLesserCurvature1);
            cancerClaim.GsGreaterCurvature1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 대만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGreaterCurvature1);
            cancerClaim.GsGastricAnteriorWall1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAnteriorWall1);
            // The posterior wall closes gastroscopy reading 1.
            cancerClaim.GsGastricPosteriorWall1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricPosteriorWall1);
            // Gastroscopy reading 2 mirrors upper-GI reading 2 with Gs property names. Only the
            // gate field differs between the two blocks.
            cancerClaim.GastroscopeOpinion2 = ClaimFactoryUtil.GetClaimValueForNonEmpty(            // 판독소견2
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GastroscopeOpinion2);
            // Reading 2 sites read the Gs properties ending in 2. They are not conditioned on
            // reading 1 being filled.
            cancerClaim.GsGastricFundus2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위바닥
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricFundus2);
            cancerClaim.GsGastricBody2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricBody2);
            cancerClaim.GsGastricAntral2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAntral2);
            cancerClaim.GsGastricCardia2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricCardia2);
            cancerClaim.GsLesserCurvature2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 소만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsLesserCurvature2);
            cancerClaim.GsGreaterCurvature2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 대만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGreaterCurvature2);
            cancerClaim.GsGastricAnteriorWall2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAnteriorWall2);
            // The posterior wall closes gastroscopy reading 2.
            cancerClaim.GsGastricPosteriorWall2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricPosteriorWall2);
            // Gastroscopy reading 3 uses the same place gate and the GastroscopeOpinion3 property.
            cancerClaim.GastroscopeOpinion3 = ClaimFactoryUtil.GetClaimValueForNonEmpty(            // 판독소견 3
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GastroscopeOpinion3);
            // Reading 3 sites read the Gs properties ending in 3.
            cancerClaim.GsGastricFundus3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위바닥
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricFundus3);
            cancerClaim.GsGastricBody3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위몸통
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricBody3);
            cancerClaim.GsGastricAntral3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위전정부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAntral3);
            cancerClaim.GsGastricCardia3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 위문부
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricCardia3);
            cancerClaim.GsLesserCurvature3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 소만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsLesserCurvature3);
            cancerClaim.GsGreaterCurvature3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 대만
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGreaterCurvature3);
            cancerClaim.GsGastricAnteriorWall3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(   // 전벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricAnteriorWall3);
            // The posterior wall closes gastroscopy reading 3. The named findings follow.
            cancerClaim.GsGastricPosteriorWall3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 후벽
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricPosteriorWall3);
            // The gastroscopy findings list the same seven conditions as the upper-GI block, in
            // the same order, each with its own Gs source property and the place gate.
            cancerClaim.GsGastricVarix = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // 위정맥류
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsGastricVarix);
            cancerClaim.GsEsophagitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(            // 식도염
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsEsophagitis);
            cancerClaim.GsEsophagealSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation(  // 식도점막하종양
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsEsophagealSubmucosalTumor);
            // Gastroscopic esophageal cancer is a separate flag from UgEsophagealCancer above.
            // Each is read from its own exam's property and written to its own record field.
            cancerClaim.GsEsophagealCancer = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 식도암
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsEsophagealCancer);
            cancerClaim.GsDuodenalUlcer = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 십이지장궤양
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsDuodenalUlcer);
            cancerClaim.GsMalignantDuodenalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 악성 십이지장 종양
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsMalignantDuodenalTumor);
            // The duodenal submucosal tumour ends the named gastroscopy findings before the
            // catch-all.
            cancerClaim.GsDuodenalSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation(    // 십이지장 점막하 종양
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GsDuodenalSubmucosalTumor);
            // GastroscopeOpinionEtc is the gastroscopy counterpart of UgEtc and also goes through
            // the lesion-site helper, although its name carries no Gs prefix.
            cancerClaim.GastroscopeOpinionEtc = ClaimFactoryUtil.GetClaimValueForLesionLocation(    // 기타
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                stomachCancer.GastroscopeOpinionEtc);
            // This free-text field is copied without the gastroscopy gate.
            cancerClaim.GastroscopeEtcRecording = stomachCancer.GastroscopeEtcRecording;        // 기타 기록사항
            // A null or empty drug flag becomes "0" before GetClaimValueFor0Negative is called.
            // The helper only ever sees a non-empty value here. The same pattern applies to the
            // next four fields.
            cancerClaim.Atropine = string.IsNullOrEmpty(stomachCancer.Atropine)
                ? "0"
                : ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.Atropine);            // 아트로핀(황산염) 국소분무 투여여부
            // Worked cases: a Buscopan of null or "" gives "0" with no helper call, and "1" goes
            // to GetClaimValueFor0Negative. IsNullOrEmpty does not treat whitespace as empty, so a
            // value of "  " does reach the helper, unlike the IsNullOrWhiteSpace gates used
            // elsewhere in this method.
            cancerClaim.Buscopan = string.IsNullOrEmpty(stomachCancer.Buscopan)
                ? "0"
                : ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.Buscopan);            // 부스코판(부틸스코폴라민)1/2앰플정맥투해
            // Butylbromide and Buscopan are separate fields with separate source properties,
            // although both are written with the same empty-to-"0" rule.
            cancerClaim.Butylbromide = string.IsNullOrEmpty(stomachCancer.Butylbromide)
                ? "0"
                : ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.Butylbromide);        // 부틸브로마이드(버스코판) 1/2앰플 정맥투해
            // Cimetropium is the last of the four drug flags. None of them is gated on the
            // gastroscopy place, so a checkup without gastroscopy still writes "0" or a converted
            // value here.
            cancerClaim.Cimetropium = string.IsNullOrEmpty(stomachCancer.Cimetropium)
                ? "0"
                : ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.Cimetropium);         // 세미트로피움(듀센)1amp.정맥주사
            // The separate biopsy charge follows the same rule: null or empty becomes "0",
            // anything else goes through GetClaimValueFor0Negative.
            cancerClaim.StomachBiospySeparateCharge = string.IsNullOrEmpty(
                    stomachCancer.StomachBiospySeparateCharge)
                ? "0"
                : ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.StomachBiospySeparateCharge);     // 조직검사별도과금

            // The need flag is gated on the raw StomachBiospyNeed being blank, and the value
            // written is its GetClaimValueFor2Negative form.
            cancerClaim.StomachBiospyNeed =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.StomachBiospyNeed),
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed));                // 위 점막하 종양 조직 생검 필요
            // The biopsy result and the histology fields below are gated on the converted need
            // being "2". Converting StomachBiospyNeed before the comparison means a blank raw
            // value is judged the same way the need field itself is written.
            cancerClaim.StomachBiospyResult =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.StomachBiospyResult);                                                         // 위 점막하 조직 생검 시행 결과
            // Forceps use is gated on the gastroscopy result rather than on the exam place. A
            // gastroscopy with a place but no result therefore passes the blank flag here.
            cancerClaim.StomachForceps =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GsGastricStomachCancerResult),
                    stomachCancer.StomachForceps);                                                              // 위 고주파 겸자 시행여부
            // The histology flags use GetClaimValueFor0NegativeEmpty with the biopsy-done flag.
            // All of them are gated identically on the converted need being "2".
            cancerClaim.TubularAdenocarcinomaWell =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.TubularAdenocarcinomaWell);                                                   // 관상선암종(well differentiated tubular adenocarcinoma)
            // Each histology flag recomputes GetClaimValueFor2Negative(StomachBiospyNeed) for its
            // condition. The call takes only that one string, so a change to the condition has to
            // be repeated on every flag in this run.
            cancerClaim.TubularAdenocarcinomaModerately =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.TubularAdenocarcinomaModerately);                                             // 관상선암종(moderately differentiated tubular adenocarcinoma)
            // The three tubular adenocarcinoma grades (well, moderately and poorly differentiated)
            // are independent flags, each converted on its own.
            cancerClaim.TubularAdenocarcinomaPoorly =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.TubularAdenocarcinomaPoorly);                                                 // 관상선암종(porrly differentiated carcinoma)
            // Papillary adenocarcinoma follows the same biopsy condition and helper as the tubular
            // grades.
            cancerClaim.PapillayAdenocarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.PapillayAdenocarcinoma);                                                      // 유두상선암종(papillary adenocarcinoma)
            // GetClaimValueFor0NegativeEmpty takes the biopsy condition first and the raw
            // histology value second. That matches the two-argument shape of
            // GetClaimValueForNonEmpty, but it is a different helper, used only for the histology
            // flags.
            cancerClaim.SignetRingCellCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SignetRingCellCarcinoma);                                                     // 반지세포암종(signet ring cell carcinoma)
            // Low-grade and high-grade lymphoma are two separate flags. Nothing here stops both
            // from being set for one biopsy.
            cancerClaim.LowGradeGastricLymphoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.LowGradeGastricLymphoma);                                                     // 저악성도 위 임파종
            cancerClaim.HighGradeGastricLymphoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.HighGradeGastricLymphoma);                                                    // 고악성도 위 임파종
            // Mucinous carcinoma uses the same converted-need condition. A change to how
            // StomachBiospyNeed is converted affects this whole run at once, because each flag
            // calls the same conversion.
            cancerClaim.MucinousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.MucinousCarcinoma);                                                           // 점액성암종
            cancerClaim.AdenosquamousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.AdenosquamousCarcinoma);                                                      // 선편평세포암종
            // Squamous carcinoma is a separate flag from adenosquamous carcinoma above, each with
            // its own source property.
            cancerClaim.SquamousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SquamousCarcinoma);                                                           // 편평세포암종
            cancerClaim.SmallCellCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SmallCellCarcinoma);                                                          // 소세포암종
            // Undifferentiated carcinoma follows the same pattern as its neighbours.
            cancerClaim.UndifferentiatedCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.UndifferentiatedCarcinoma);                                                   // 미분화암종
            // The neuroendocrine tumour flag is the last named carcinoma type before the
            // catch-all.
            cancerClaim.NeuroendocrineTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.NeuroendocrineTumor);                                                         // 신경내분비종양
            // StomachBiospyCancer is the catch-all carcinoma flag. Its free text, on the next
            // assignment, is tested against a different condition from this flag.
            cancerClaim.StomachBiospyCancer =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.StomachBiospyCancer);                                                         // 기타
            // This condition compares the raw StomachBiospyNeed with "2". Every neighbouring field
            // compares the value after GetClaimValueFor2Negative, so the two can differ when the
            // raw value is blank.
            cancerClaim.StomachBiospyCancerRecording =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    stomachCancer.StomachBiospyNeed == "2",
                    stomachCancer.StomachBiospyCancerRecording);                                                // 기타기록사항
            // After the recording field, the biopsy list goes on with the non-epithelial tumour
            // and the esophageal and duodenal biopsy findings, back under the converted-need
            // condition.
            cancerClaim.NonEpithelialTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.NonEpithelialTumor);                                                          // 비상피성종양-GIST
            // The Sb prefix marks the biopsy versions of findings that also appear as Ug and Gs
            // readings. They are read from their own source properties and are not derived from
            // those readings.
            cancerClaim.SbEsophagitis =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SbEsophagitis);                                                               // 식도염
            // Esophageal carcinoma from biopsy is written independently of UgEsophagealCancer and
            // GsEsophagealCancer.
            cancerClaim.SbEsophagealCarcinomas =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SbEsophagealCarcinomas);                                                      // 식도암종
            cancerClaim.SbEsophagealSubmucosalTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SbEsophagealSubmucosalTumor);                                                 // 식도 점막하종양
            // The duodenal ulcer from biopsy is written independently of UgDuodenalUlcer and
            // GsDuodenalUlcer.
            cancerClaim.SbDuodenalUlcer =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.SbDuodenalUlcer);                                                             // 십이지장 궤양
            // Duodenal carcinoma and the duodenal submucosal tumour below complete the duodenal
            // biopsy findings.
            cancerClaim.DuodenalCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.DuodenalCarcinoma);                                                           // 십이지장암종
            cancerClaim.DuodenalSubmucosalTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.DuodenalSubmucosalTumor);                                                     // 십이지장 점막하 종양
            // StomachBiospyEtc is the last flag that depends on the converted need. Its recording
            // field follows with no condition at all.
            cancerClaim.StomachBiospyEtc =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2",
                    stomachCancer.StomachBiospyEtc);                                                            // 기타
            // This recording field is copied without any biopsy gate.
            cancerClaim.StomachBiospyRecording = stomachCancer.StomachBiospyRecording;                   // 기타기록사항
            /*
             *  End : 위내시경
             */

            cancerClaim.UgGastricStomachCancerRecommendation =                                           // 상부위장 조영검사 결과 소견
                stomachCancer.UgGastricStomachCancerRecommendation.RemoveCRLF();
            // The gastroscopy result, its note and the place are copied ungated. The place is the
            // value the gates above read.
            cancerClaim.GsGastricStomachCancerResult = stomachCancer.GsGastricStomachCancerResult;       // 위암검진결과 1.정상 2.질환의심 9.기타
            // The Etc note for the gastroscopy result is copied without a gate, like the result
            // code it belongs to.
            cancerClaim.GsGastricStomachCancerResultEtc = stomachCancer.GsGastricStomachCancerResultEtc; // 기타기록사항
            // The raw place is written here. A whitespace-only place therefore reaches the record
            // as it is, while every field gated on it above received the true flag.
            cancerClaim.GastroscopeExamPlace = stomachCancer.GastroscopeExamPlace;                       // 검사기관명
            // The gastroscopy date is gated on the place, like the other gastroscopy fields.
            cancerClaim.GastroscopeExamDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace), ClaimFactoryUtil.GetMaxDateValueToEmpty(stomachCancer.GastroscopeExamDate));                     // 검사일시
            // The existing-diagnosis flag is converted with GetClaimValueFor0Negative and is not
            // gated by any exam.
            cancerClaim.ExistingStomachCancer = ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.ExistingStomachCancer);                    // 기진단여부
            // The upper-GI result's Etc note is copied raw, even though the upper-GI result code
            // earlier in the method went through the upper-GI gate.
            cancerClaim.UgGastricStomachCancerResultEtc = stomachCancer.UgGastricStomachCancerResultEtc; // 기타기록사항
            // The two stomach recommendations are the only stomach fields passed through
            // RemoveCRLF. Other free-text fields, such as UgEtcRecording and
            // GastroscopeEtcRecording, are written without it.
            cancerClaim.GsGastricStomachCancerRecommendation =                                           // 위내시경 검사 결과 소견
                stomachCancer.GsGastricStomachCancerRecommendation.RemoveCRLF();
            // The upper-GI reading date and doctor follow the upper-GI gate. The gastroscopy ones
            // below follow the place gate.
            cancerClaim.StomachCancerUgResultDate =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                    ClaimFactoryUtil.GetMaxDateValueToEmpty(stomachCancer.StomachCancerUgResultDate));                   // 상부위장조영검사 결과 판독일자
            // Doctor lookups use SingleOrDefault. A UserId that matches no user gives null through
            // ?., and an ID shared by two users throws InvalidOperationException. The dashes are
            // stripped from the resident number for the file.
            cancerClaim.StomachCancerUgDoctorResidentRegistrationNumber =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerUgDoctorUserID))
                        ?.Rrn.Replace("-", string.Empty));                                               // 상부위장조영검사 판독의사 주민등록번호
            // Each identity field repeats the same lookup. A change to how users are matched must
            // be made in every copy, across all five builders.
            cancerClaim.StomachCancerUgDoctorLicenseNumber =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerUgDoctorUserID))
                        ?.LicenseId);                                                                    // 상부위장조영검사 판독의사 면허번호
            // Each identity field runs its own SingleOrDefault over Library.Users, so one doctor
            // means three separate lookups. The lookup is an argument, so it is evaluated before
            // the helper is called even when the upper-GI flag is true. A duplicate UserId
            // therefore throws even for a checkup without that exam.
            cancerClaim.StomachCancerUgDoctorName =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerUgDoctorUserID))
                        ?.Name);                                                                         // 상부위장조영검사 판독의사 성명
            // The gastroscopy reading date uses the place gate. GetMaxDateValueToEmpty still runs
            // first, as it does for every gated date in this method.
            cancerClaim.StomachCancerGsResultDate =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    ClaimFactoryUtil.GetMaxDateValueToEmpty(stomachCancer.StomachCancerGsResultDate));                   // 위내시경검사 결과 판독일자
            // The ?. operator covers only a missing user. When a user matches but its Rrn is null,
            // Replace is called on null and throws NullReferenceException. A missing user yields
            // null, which is then passed to the helper.
            cancerClaim.StomachCancerGsDoctorResidentRegistrationNumber =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerGsDoctorUserID))
                        ?.Rrn.Replace("-", string.Empty));                                               // 위내시경검사 판독의사 주민등록번호
            // The gastroscopy doctor's license comes from the same StomachCancerGsDoctorUserID as
            // the resident number above.
            cancerClaim.StomachCancerGsDoctorLicenseNumber =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerGsDoctorUserID))
                        ?.LicenseId);                                                                    // 위내시경검사 판독의사 면허번호
            // The gastroscopy doctor fields read StomachCancerGsDoctorUserID, a separate ID from
            // StomachCancerExamDoctorUserID, which fills the exam-doctor fields for the same exam
            // further down.
            cancerClaim.StomachCancerGsDoctorName =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerGsDoctorUserID))
                        ?.Name);                                                                         // 위내시경검사 판독의사 성명
            // The fees are converted with GetClaimValueFor0Negative and are written whether or not
            // the exam was done.
            cancerClaim.StomachCancerIncludingFee = ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.StomachCancerIncludingFee);        // 위암검진본인부담금
            // The upper-GI disabled-person fee goes to GetClaimValueFor0Negative even when blank.
            // The cervical fees, by contrast, are blanked when whitespace before any conversion.
            cancerClaim.StomachCancerUgDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.StomachCancerUgDisabledPersonFee);  // (장애인)상부위장조영검사본인부담금
            // The gastroscopy disabled-person fee is written whether or not GastroscopeExamPlace
            // is filled.
            cancerClaim.StomachCancerGsDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(stomachCancer.StomachCancerGsDisabledPersonFee);  // (장애인)위내시경검사본인부담금
            // The reading doctor for upper GI is looked up by StomachCancerReadingDoctorUserID, a
            // different ID from StomachCancerUgDoctorUserID above, though both are gated on the
            // upper-GI exam.
            cancerClaim.StomachCancerReadingDoctorLicenseNumber = 
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography), 
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerReadingDoctorUserID))
                        ?.LicenseId);                                                                    // 상부위장판독의사
            // Only the license and name are written for this reading doctor. There is no
            // resident-number field, unlike the StomachCancerUg doctor above.
            cancerClaim.StomachCancerReadingDoctorName =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.UpperGastrointestinography),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerReadingDoctorUserID))
                        ?.Name);                                                                         // 상부위장판독의사명
            // The gastroscopy exam doctor uses StomachCancerExamDoctorUserID and the place gate.
            cancerClaim.StomachCancerExamDoctorLicenseNumber = 
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace), 
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerExamDoctorUserID))
                        ?.LicenseId);                                                                    // 위내시경 판독의사
            // The exam doctor's name follows the same place gate as the license above, and also
            // has no resident-number field.
            cancerClaim.StomachCancerExamDoctorName =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerExamDoctorUserID))
                        ?.Name);                                                                         // 위내시경 판독의사명
            // The pathology doctor is gated by two conditions joined with OR: the converted biopsy
            // need equals "2", or no gastroscopy place is recorded. Either one alone sends the
            // flag to the helper.
            cancerClaim.StomachCancerPathologyDoctorLicenseNumber =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2" ||
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerPathologyDoctorUserID))
                        ?.LicenseId);                                                               // 위내시경 조직검사 병리검사의사
            // The left operand runs first, and when it is true the place test is skipped. For
            // example, a need that converts to "2" gives true without looking at the place. A need
            // converting to anything else with a place of "  " gives true from the right operand.
            // A need not converting to "2" with a filled place gives false.
            cancerClaim.StomachCancerPathologyDoctorName =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(stomachCancer.StomachBiospyNeed) == "2" ||
                    string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamPlace),
                    Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(stomachCancer.StomachCancerPathologyDoctorUserID))
                        ?.Name);                                                                    // 위내시경 조직검사 병리검사의사명
            // This is the same instance that was passed in, now mutated. Passing a null
            // cancerClaim or stomachCancer throws on the first assignment.
            return cancerClaim;
        }

        /// <summary>
        /// 대장암 결과값 설정
        /// </summary>
        /// <param name="cancerClaim">암 검진 청구 레코드</param>
        /// <param name="colorectalCancer">대장암 검진 결과</param>
        /// <param name="checkup">검진</param>
        /// <returns>암 검진 청구 레코드</returns>
        public static CancerModel SetColorectalCancer(CancerModel cancerClaim,
            ColorectalCancer colorectalCancer, Checkup checkup)
        {
            // Both flags below are false when checkup is null, so every field they guard falls
            // through to its ordinary value. This flag is true only when the occult blood exam is
            // BothSecondary and the colonoscopy is IOnlySecondary or BothPrimary. In that case
            // ExistingColorectalCancer and ColorectalCancerIncludingFee are written blank.
            bool isColonoscopyCancerLowerType = 
                checkup != null && checkup.OccultBloodExamType.Equals(CancerSharingTypes.BothSecondary) &&
                checkup.ColonoscopyType.In(
                    CancerSharingTypes.IOnlySecondary, CancerSharingTypes.BothPrimary);
            // This flag is true when the occult blood exam is IOnlySecondary or BothPrimary and
            // the colonoscopy is neither of those two types. In that case ColonBiospyNeed and
            // ColonBiospySeparateCharge are written blank, whatever the colonoscopy form holds.
            bool isNotColonoscopyCancerOverHalfCheckup =
                checkup != null &&
                checkup.OccultBloodExamType.In(
                    CancerSharingTypes.IOnlySecondary, CancerSharingTypes.BothPrimary) &&
                !checkup.ColonoscopyType.In(
                    CancerSharingTypes.IOnlySecondary, CancerSharingTypes.BothPrimary);
            
            /*
             *  Start : 분변잠혈 면역학적검사
             */
            cancerClaim.OccultBloodExamMethod = colorectalCancer.OccultBloodExamMethod;         // 분변잠혈 검사방법
            // The result is copied raw, yet the same field drives the date gate below and the
            // occult blood doctor gates later. A result of spaces is therefore written as is while
            // those dependent fields receive the true flag.
            cancerClaim.OccultBloodExamResult = colorectalCancer.OccultBloodExamResult;         // 분변잠혈 검사결과
            // The standard and the value are copied as strings with no parsing. Any comparison
            // between them happens outside this method.
            cancerClaim.OccultBloodStandard = colorectalCancer.OccultBloodStandard;             // 분변잠혈 검사기준값(fIg를 검사법 및 검사지 제조사에 따라)
            cancerClaim.OccultBloodValue = colorectalCancer.OccultBloodValue;                   // 분변잠혈 검사값(fIg를 검사법 및 검사지 제조사에 따라)
            // The occult blood place is copied without a gate, unlike the double contrast place
            // further down.
            cancerClaim.OccultBloodExamPlace = colorectalCancer.OccultBloodExamPlace;           // 분변잠혈 검사기관명
            // The occult blood date is the only date gated on a result field rather than on a
            // method or place field. An unset date and a blank result both reach the helper.
            cancerClaim.OccultBloodExamDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamResult),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.OccultBloodExamDate));                 // 분변잠혈 검사일시
            /*
             *  End : 분변잠혈 면역학적검사
             */
            
            /*
             * Start : 이중조영대장검사
             */
            cancerClaim.DoubleContrastExamMethod = colorectalCancer.DoubleContrastExamMethod;       // 이중조영대장검사 검사방법
            // Double contrast fields use DoubleContrastExamMethod being blank as their test. The
            // method itself was copied raw on the line above, so a method of spaces is written as
            // is while every dependent field gets the true flag.
            cancerClaim.DoubleContrastOpinion1 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 1
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DoubleContrastOpinion1);
            // Each reading lists ten colon sites from the terminal ileum to the anus: terminal
            // ileum, appendix, ascending colon, hepatic flexure, transverse colon, splenic
            // flexure, descending colon, sigmoid colon, rectum and anus.
            cancerClaim.DcTerminalIleal1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(             // 회맹부
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTerminalIleal1);
            cancerClaim.DcAppendix1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAppendix1);
            // The ascending colon and hepatic flexure follow the same method gate as the other
            // sites in this reading.
            cancerClaim.DcColonAscendens1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonAscendens1);
            cancerClaim.DcHepaticFlexure1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcHepaticFlexure1);
            cancerClaim.DcTransverseColon1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTransverseColon1);
            cancerClaim.DcSplenicFlexure1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSplenicFlexure1);
            // The descending and sigmoid colon read their own suffix 1 properties under the same
            // gate.
            cancerClaim.DcColonDescendens1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonDescendens1);
            cancerClaim.DcSigmoidColon1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSigmoidColon1);
            cancerClaim.DcRectum1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcRectum1);
            // The anus closes double contrast reading 1.
            cancerClaim.DcAnus1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAnus1);
            // Reading 2 repeats the ten sites with suffix 2 under the same method gate. It is not
            // conditioned on reading 1 being filled.
            cancerClaim.DoubleContrastOpinion2 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 2
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DoubleContrastOpinion2);
            // The reading 2 sites start at the terminal ileum, in the same order as reading 1.
            cancerClaim.DcTerminalIleal2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 회맹부                                                       
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTerminalIleal2);
            cancerClaim.DcAppendix2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수                                                
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAppendix2);
            cancerClaim.DcColonAscendens2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장                                                  
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonAscendens2);
            cancerClaim.DcHepaticFlexure2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡                                                   
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcHepaticFlexure2);
            cancerClaim.DcTransverseColon2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장                                               
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTransverseColon2);
            cancerClaim.DcSplenicFlexure2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡                                                  
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSplenicFlexure2);
            cancerClaim.DcColonDescendens2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장                                                 
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonDescendens2);
            cancerClaim.DcSigmoidColon2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장                                               
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSigmoidColon2);
            cancerClaim.DcRectum2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장                                                    
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcRectum2);
            // The anus closes double contrast reading 2.
            cancerClaim.DcAnus2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문                                                     
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAnus2);
            // Reading 3 uses DoubleContrastOpinion3 and the same gate.
            cancerClaim.DoubleContrastOpinion3 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 3
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DoubleContrastOpinion3);
            // The reading 3 sites read the properties ending in 3.
            cancerClaim.DcTerminalIleal3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 회맹부                                                      
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTerminalIleal3);
            cancerClaim.DcAppendix3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수                                                
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAppendix3);
            cancerClaim.DcColonAscendens3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장                                                 
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonAscendens3);
            cancerClaim.DcHepaticFlexure3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡                                                   
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcHepaticFlexure3);
            cancerClaim.DcTransverseColon3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장                                                  
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcTransverseColon3);
            cancerClaim.DcSplenicFlexure3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡                                                   
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSplenicFlexure3);
            cancerClaim.DcColonDescendens3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장                                                 
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonDescendens3);
            cancerClaim.DcSigmoidColon3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장                                                
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcSigmoidColon3);
            cancerClaim.DcRectum3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장                                                    
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcRectum3);
            // The anus closes reading 3. What follows are conditions rather than sites.
            cancerClaim.DcAnus3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문                                                     
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcAnus3);
            // The fungus flag is copied without the exam gate, unlike the surrounding lesion
            // fields.
            cancerClaim.DoubleContractOpinionFungus = colorectalCancer.DoubleContractOpinionFungus; // 종물(Fungus)
            // The conditions from hemorrhoids to lymphoid hyperplasia go through the lesion-site
            // helper with the method flag, as the stomach findings do.
            cancerClaim.DcHemorrhoids = ClaimFactoryUtil.GetClaimValueForLesionLocation(            // 치질
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcHemorrhoids);
            cancerClaim.DcNonSpecificColitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 비특이성 대장염
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcNonSpecificColitis);
            cancerClaim.DcIschemicEnteritis = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 허혈성 장염
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcIschemicEnteritis);
            // Ulcerative colitis and Crohn's disease are separate flags, each with its own source
            // property.
            cancerClaim.DcUlcerativeColitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 궤양성 대장염
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcUlcerativeColitis);
            cancerClaim.DcCrohnDisease = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // Crohn씨병
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcCrohnDisease);
            cancerClaim.DcIntestinalTuberculosis = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 장관결핵
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcIntestinalTuberculosis);
            // Diverticulosis follows the same gate and helper as the other double contrast
            // conditions.
            cancerClaim.DcDiverticulosis = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 게실증
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcDiverticulosis);
            cancerClaim.DcColonicSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 결장 점막하 종양
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColonicSubmucosalTumor);
            // Lymphoid hyperplasia is the last named double contrast condition before the
            // catch-all.
            cancerClaim.DcColoniclymphoidHyperplasia = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 결장 임파여포시 증식증
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColoniclymphoidHyperplasia);
            // DoubleContractOpinionEtc is the double contrast catch-all flag. The property names
            // in this block use "Contract" where the method field uses "Contrast", so a search for
            // one spelling misses the other.
            cancerClaim.DoubleContractOpinionEtc = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 기타
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DoubleContractOpinionEtc);
            // This recording field is copied ungated.
            cancerClaim.DoubleContractOpinionEtcRecording = colorectalCancer.DoubleContractOpinionEtcRecording; // 기타기록사항
            // The double contrast place is gated on the method, unlike the occult blood place,
            // which was copied raw.
            cancerClaim.DoubleContractExamPlace = ClaimFactoryUtil.GetClaimValueForNonEmpty(        // 검사기관명
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DoubleContractExamPlace);
            // The double contrast date is gated on the method. GetMaxDateValueToEmpty runs before
            // the helper whatever the method holds.
            cancerClaim.DoubleContractExamDate =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(            
                    string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                    ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.DoubleContractExamDate));                               // 검사일시
            // Space1 is cleared again here because the record instance is shared with
            // GetBasicCancerClaimModel. The file layout needs a blank at this position.
            cancerClaim.Space1 = string.Empty;  // 청구파일을 의뢰 받은 NHIS 공단측의 양식 요구로 잡아 넣은 Space (공백)                
            /*
             * End : 이중조영대장검사
             */

            /*
             *  Start : 대장내시경
             */
            cancerClaim.CecalIntubation = colorectalCancer.CecalIntubation;     // 맹장삽입 여부
            // Cecal intubation and bowel preparation are copied raw, with neither the colonoscopy
            // place gate nor any other.
            cancerClaim.BowelPreparation = colorectalCancer.BowelPreparation;   // 대장청결도
            // The double contrast result, note and recommendation are gated on the double contrast
            // method. The recommendation is overwritten later in this method.
            cancerClaim.DcColorectalCancerResult = ClaimFactoryUtil.GetClaimValueForNonEmpty(       // 대장암검진결과 1.정상 2.질환의심 3.기타
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColorectalCancerResult);
            // The Etc note for the double contrast result is gated on the method, like the result
            // code above it.
            cancerClaim.DcColorectalCancerResultEtc = ClaimFactoryUtil.GetClaimValueForNonEmpty(    // 기타기록사항
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColorectalCancerResultEtc);
            cancerClaim.DcColorectalCancerRecommendation = ClaimFactoryUtil.GetClaimValueForNonEmpty( // 검사결과 소견
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                colorectalCancer.DcColorectalCancerRecommendation);
            // For colonoscopy, a blank ColonoscopyExamPlace is the not-done test.
            cancerClaim.ColonoscopyOpinion1 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 1
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.ColonoscopyOpinion1);
            // The colonoscopy sites reuse the ten-site list with the Cs prefix and the colonoscopy
            // place gate.
            cancerClaim.CsTerminalIleal1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(             // 회맹부
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTerminalIleal1);
            cancerClaim.CsAppendix1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAppendix1);
            cancerClaim.CsColonAscendens1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonAscendens1);
            cancerClaim.CsHepaticFlexure1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsHepaticFlexure1);
            // The transverse colon for colonoscopy reading 1 follows the same place gate as its
            // neighbours.
            cancerClaim.CsTransverseColon1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTransverseColon1);
            cancerClaim.CsSplenicFlexure1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSplenicFlexure1);
            cancerClaim.CsColonDescendens1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonDescendens1);
            cancerClaim.CsSigmoidColon1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSigmoidColon1);
            cancerClaim.CsRectum1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsRectum1);
            // The anus closes colonoscopy reading 1.
            cancerClaim.CsAnus1 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAnus1);
            // Colonoscopy reading 2 is gated on the place alone, not on reading 1.
            cancerClaim.ColonoscopyOpinion2 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 2
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.ColonoscopyOpinion2);
            // The reading 2 sites start at the terminal ileum, in the same order as reading 1.
            cancerClaim.CsTerminalIleal2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 회맹부
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTerminalIleal2);
            cancerClaim.CsAppendix2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAppendix2);
            cancerClaim.CsColonAscendens2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonAscendens2);
            cancerClaim.CsHepaticFlexure2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsHepaticFlexure2);
            cancerClaim.CsTransverseColon2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTransverseColon2);
            cancerClaim.CsSplenicFlexure2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSplenicFlexure2);
            cancerClaim.CsColonDescendens2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonDescendens2);
            cancerClaim.CsSigmoidColon2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSigmoidColon2);
            cancerClaim.CsRectum2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsRectum2);
            // The anus closes colonoscopy reading 2.
            cancerClaim.CsAnus2 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAnus2);
            // Colonoscopy reading 3 uses ColonoscopyOpinion3 and the same place gate.
            cancerClaim.ColonoscopyOpinion3 = ClaimFactoryUtil.GetClaimValueForNonEmpty(             // 판독소견 3
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.ColonoscopyOpinion3);
            // The reading 3 sites read the Cs properties ending in 3.
            cancerClaim.CsTerminalIleal3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 회맹부
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTerminalIleal3);
            cancerClaim.CsAppendix3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(              // 충수
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAppendix3);
            cancerClaim.CsColonAscendens3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 상행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonAscendens3);
            cancerClaim.CsHepaticFlexure3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 간만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsHepaticFlexure3);
            cancerClaim.CsTransverseColon3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 횡행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsTransverseColon3);
            cancerClaim.CsSplenicFlexure3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(        // 비만곡
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSplenicFlexure3);
            cancerClaim.CsColonDescendens3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(       // 하행결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonDescendens3);
            cancerClaim.CsSigmoidColon3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(          // 에스자상결장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsSigmoidColon3);
            cancerClaim.CsRectum3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                // 직장
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsRectum3);
            // The anus closes colonoscopy reading 3.
            cancerClaim.CsAnus3 = ClaimFactoryUtil.GetClaimValueForLesionLocation(                  // 항문
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsAnus3);
            // The colonoscopy conditions mirror the double contrast conditions one for one, with
            // Cs in place of Dc. The colonoscopy fungus flag, like its Dc twin, is copied raw
            // further down.
            cancerClaim.CsHemorrhoids = ClaimFactoryUtil.GetClaimValueForLesionLocation(            // 치질
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsHemorrhoids);
            cancerClaim.CsNonSpecificColitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 비특이성 대장염
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsNonSpecificColitis);
            cancerClaim.CsIschemicEnteritis = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 허혈성 장염
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsIschemicEnteritis);
            cancerClaim.CsUlcerativeColitis = ClaimFactoryUtil.GetClaimValueForLesionLocation(      // 궤양성 대장염
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsUlcerativeColitis);
            // The colonoscopic Crohn's disease flag is independent of DcCrohnDisease.
            cancerClaim.CsCrohnDisease = ClaimFactoryUtil.GetClaimValueForLesionLocation(           // Crohn씨병
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsCrohnDisease);
            cancerClaim.CsIntestinalTuberculosis = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 장관결핵
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsIntestinalTuberculosis);
            cancerClaim.CsDiverticulosis = ClaimFactoryUtil.GetClaimValueForLesionLocation(         // 게실증
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsDiverticulosis);
            cancerClaim.CsColonicSubmucosalTumor = ClaimFactoryUtil.GetClaimValueForLesionLocation( // 결장 점막하 종양
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColonicSubmucosalTumor);
            // Lymphoid hyperplasia is the last named colonoscopy condition before the catch-all.
            cancerClaim.CsColoniclymphoidHyperplasia = ClaimFactoryUtil.GetClaimValueForLesionLocation(// 결장 임파여포시 증식증
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColoniclymphoidHyperplasia);
            // ColonoscopyOpinionEtc is the colonoscopy catch-all flag, sent through the
            // lesion-site helper.
            cancerClaim.ColonoscopyOpinionEtc = ClaimFactoryUtil.GetClaimValueForLesionLocation(     // 기타
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.ColonoscopyOpinionEtc);
            // The recording, fungus, fungus-removal and pretreatment fields are copied without the
            // colonoscopy gate.
            cancerClaim.ColonoscopyOpinionEtcRecording = colorectalCancer.ColonoscopyOpinionEtcRecording;       // 기타기록사항
            cancerClaim.ColonoscopyOpinionFungus = colorectalCancer.ColonoscopyOpinionFungus;           // 종물(Fungus)
            // Fungus removal has no double contrast counterpart and is written whatever the place
            // holds.
            cancerClaim.ColonoscopyFungusRemove = colorectalCancer.ColonoscopyFungusRemove;             // 종물(Fungus) 제거
            // The pretreatment drug field is copied as entered, with no empty-to-"0" rule like the
            // one the stomach drug flags use.
            cancerClaim.PretreatmentMaterial = colorectalCancer.PretreatmentMaterial;                   // 전처치 약물(Duspatalin 1amp.근육투여)
            // The colonoscopy result code is gated on the place. The biopsy need and forceps
            // fields further down are gated on this result instead. A colonoscopy with a place but
            // no result therefore gets the true flag there but not here.
            cancerClaim.CsColorectalCancerResult = ClaimFactoryUtil.GetClaimValueForNonEmpty(           // 대장암검진결과 1.정상 2.질환의심 9.기타
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColorectalCancerResult);
            // The Etc note for the colonoscopy result follows the place gate, like the result
            // code.
            cancerClaim.CsColorectalCancerResultEtc = ClaimFactoryUtil.GetClaimValueForNonEmpty(       // 기타기록사항
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColorectalCancerResultEtc);
            // For the flag used next, OccultBloodExamType BothPrimary with ColonoscopyType
            // BothSecondary makes isNotColonoscopyCancerOverHalfCheckup true, so the need and the
            // charge are blank. With ColonoscopyType BothPrimary it is false. The charge then
            // becomes "0" only when the need converts to "1", and every other converted need,
            // including "2", sends ColonBiospySeparateCharge to GetClaimValueFor0Negative. This
            // gated recommendation is also replaced at the end of the method.
            cancerClaim.CsColorectalCancerRecommendation = ClaimFactoryUtil.GetClaimValueForNonEmpty(   // 검사결과 소견
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                colorectalCancer.CsColorectalCancerRecommendation);
            // Colonoscopy biopsy need is gated on the colonoscopy result being blank, not on the
            // exam place, unless the half-checkup flag has already blanked it.
            cancerClaim.ColonBiospyNeed = isNotColonoscopyCancerOverHalfCheckup                               // 대장내시경조직검사 시행 필요여부
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.CsColorectalCancerResult),
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed));
            // This nested conditional is resolved in three steps. First, the half-checkup flag
            // blanks the field. Otherwise, a converted need of "1" forces "0" here. Only a
            // converted need of "2" uses the entered charge.
            cancerClaim.ColonBiospySeparateCharge = isNotColonoscopyCancerOverHalfCheckup
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "1"
                    ? "0"
                    : ClaimFactoryUtil.GetClaimValueFor0Negative(colorectalCancer.ColonBiospySeparateCharge);  // 조직검사별도과금
            // The result and histology flags are gated on the converted ColonBiospyNeed being "2",
            // regardless of the half-checkup flag.
            cancerClaim.ColonBiospyResult = 
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.ColonBiospyResult);                        // 조직검사 시행 결과
            // Forceps use is gated on the colonoscopy result, matching the biopsy need above
            // rather than the exam-place rule used for the lesion fields.
            cancerClaim.ColonForceps =
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.CsColorectalCancerResult),
                    colorectalCancer.ColonForceps);                             // 대장고주파절제기 겸자 시행여부
            // The colon histology flags use GetClaimValueFor0NegativeEmpty with the converted
            // ColonBiospyNeed, as the stomach block does. For example, a need converting to "2"
            // gives true for each Cb flag, and "1" gives false.
            cancerClaim.CbAdenocarcinomaWell =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbAdenocarcinomaWell);                     // 선암종(adenocarcinoma-well differentiated)
            // The three adenocarcinoma grades are separate flags with separate source properties.
            cancerClaim.CbAdenocarcinomaModerately =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbAdenocarcinomaModerately);               // 선암종(adenocarcinoma-moderately differentiated)
            cancerClaim.CbAdenocarcinomaPoorly =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbAdenocarcinomaPoorly);                   // 선암종(adenocarcinoma-poorly differentiated)
            // Mucinous carcinoma follows the same converted-need condition as the adenocarcinoma
            // grades.
            cancerClaim.CbMucinousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbMucinousCarcinoma);                      // 점액성암종(mucinous carcinoma)
            cancerClaim.CbSignetRingCellCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbSignetRingCellCarcinoma);                // 반지세포암종(Signet ring cell carcinoma)
            // Adenosquamous and squamous carcinoma are separate flags, each with its own source
            // property.
            cancerClaim.CbAdenosquamousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbAdenosquamousCarcinoma);                 // 선편평세포암(adenosquamous carcinoma)
            cancerClaim.CbSquamousCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbSquamousCarcinoma);                      // 편평세포암(squamous carcinoma)
            // Small cell and large cell carcinoma are independent flags under the same condition.
            cancerClaim.CbSmallCellCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbSmallCellCarcinoma);                     // 소세포암(small cell carcinoma)
            cancerClaim.CbLargeCellCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbLargeCellCarcinoma);                     // 대세포암(large cell carcinoma)
            // Undifferentiated carcinoma follows the same pattern.
            cancerClaim.CbUndifferentiatedCarcinoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbUndifferentiatedCarcinoma);              // 미분화암종(undifferentiated carcinoma)
            // The record and source property are both spelled CbMlignantLymphoma. Renaming one
            // side alone breaks the assignment at compile time.
            cancerClaim.CbMlignantLymphoma =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbMlignantLymphoma);                       // 악성임파종(malignant lymphoma)
            // CbNeuroendocrineTumor is the last named carcinoma type before the catch-all
            // ColonBiospyCancerEtc.
            cancerClaim.CbNeuroendocrineTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbNeuroendocrineTumor);                    // 신경내분비종양
            // The catch-all carcinoma flag is gated like the others. Its recording on the next
            // assignment is not.
            cancerClaim.ColonBiospyCancerEtc =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.ColonBiospyCancerEtc);                     // 기타
            // This recording field is copied ungated. The same holds for ColonBiospyEtcRecording
            // below.
            cancerClaim.ColonBiospyCancerRecording = colorectalCancer.ColonBiospyCancerRecording;                    // 기타기록사항
            // CbEtcNeuroendocrineTumor is a separate field from CbNeuroendocrineTumor above and
            // reads its own source property. The two can hold different values.
            cancerClaim.CbEtcNeuroendocrineTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbEtcNeuroendocrineTumor);                 // 신경내분비종양
            // The non-epithelial tumour in the Etc group follows the same converted-need
            // condition.
            cancerClaim.CbEtcNonEpithelialTumor =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbEtcNonEpithelialTumor);                  // 비상피성 종양(Gist)
            // The anal cancer and terminal ileum cancer flags are written individually here.
            // ColonBiospyEtc below also exists as a separate flag.
            cancerClaim.CbEtcAnalCancer =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbEtcAnalCancer);                          // 항문암
            cancerClaim.CbEtcTerminalIleumCancer =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.CbEtcTerminalIleumCancer);                 // 종말회장암
            // ColonBiospyEtc is the last flag that depends on the converted need. Its recording on
            // the next line is written raw.
            cancerClaim.ColonBiospyEtc =
                ClaimFactoryUtil.GetClaimValueFor0NegativeEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    colorectalCancer.ColonBiospyEtc);                           // 기타기록항목 (항문암 및 종말회장암 포함)
            // This recording is the second ungated biopsy text field, paired with
            // ColonBiospyCancerRecording above.
            cancerClaim.ColonBiospyEtcRecording = colorectalCancer.ColonBiospyEtcRecording;                          // 기타기록사항
            // The raw colonoscopy place is written here, after every field gated on it has already
            // been tested. A whitespace-only place reaches the record as it is.
            cancerClaim.ColonoscopyExamPlace = colorectalCancer.ColonoscopyExamPlace;                               // 대장내시경 검사기관명
            // The colonoscopy date is gated on the place, like the other colonoscopy fields.
            cancerClaim.ColonoscopyExamDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.ColonoscopyExamDate));                                     // 대장내시경 검사일시
            /*
             *  End : 대장내시경
             */

            cancerClaim.ExistingColorectalCancer = isColonoscopyCancerLowerType                                    // 기진단 여부
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueFor0Negative(colorectalCancer.ExistingColorectalCancer);
            // The occult blood final judgement and its note are copied as entered.
            cancerClaim.ObColorectalCancerResult = colorectalCancer.ObColorectalCancerResult;      // 분변잠혈 최종판정 1.정상 2.추가검사 필요 9.기타
            // The occult blood final judgement note is copied raw like the judgement code.
            cancerClaim.ObColorectalCancerResultEtc = colorectalCancer.ObColorectalCancerResultEtc;// 분변잠혈 최종판정 기타기록사항
            // For example, OccultBloodExamType BothSecondary with ColonoscopyType BothPrimary sets
            // isColonoscopyCancerLowerType, so this fee is blank. OccultBloodExamType
            // IOnlySecondary with the same colonoscopy leaves the flag false, and the fee goes
            // through GetClaimValueFor0Negative.
            cancerClaim.ColorectalCancerIncludingFee = isColonoscopyCancerLowerType                        // 대장암검진본인부담금
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueFor0Negative(colorectalCancer.ColorectalCancerIncludingFee);
            // The disabled-person fees are always converted and never blanked by either flag.
            cancerClaim.ColorectalCancerObDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(       // (장애인)분변잠혈검사본인부담금
                colorectalCancer.ColorectalCancerObDisabledPersonFee);
            // The double contrast disabled-person fee is written with the same rule whether or not
            // a double contrast method is recorded.
            cancerClaim.ColorectalCancerDcDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(       // (장애인)이중대조영대장검사본인부담금
                colorectalCancer.ColorectalCancerDcDisabledPersonFee);
            // The colonoscopy disabled-person fee is written whether or not the place is filled.
            cancerClaim.ColorectalCancerCsDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(       // (장애인)대장내시경본인부담금
                colorectalCancer.ColorectalCancerCsDisabledPersonFee);           
            // These three assignments overwrite the Recommendation fields set earlier in this
            // method. Only these values reach the file, and they are never gated by whether an
            // exam was done. Moving them above the earlier assignments would bring back the gated
            // values instead.
            cancerClaim.ObColorectalCancerRecommendation = colorectalCancer.ObColorectalCancerRecommendation.RemoveCRLF(); // 분변잠혈 최종 판정 결과 검사소견
            // Trace: with DoubleContrastExamMethod blank, the earlier gated assignment sent the
            // true flag, and this line then replaces that result with the raw text after
            // RemoveCRLF.
            cancerClaim.DcColorectalCancerRecommendation = colorectalCancer.DcColorectalCancerRecommendation.RemoveCRLF(); // 이중조영대장검사 결과 검사소견
            // The colonoscopy recommendation is replaced the same way, so the place gate applied
            // earlier has no effect on what this field finally holds.
            cancerClaim.CsColorectalCancerRecommendation = colorectalCancer.CsColorectalCancerRecommendation.RemoveCRLF(); // 대장내시경 검사 결과 검사소견
            // The occult blood reading date and doctor are gated on the exam result being blank.
            cancerClaim.ColorectalCancerObResultDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamResult),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.ColorectalCancerObResultDate));            // 분변잠혈 결과 판독일자
            // The occult blood doctor lookups run even when the result is blank, because each
            // lookup is an argument evaluated before the helper is called.
            cancerClaim.ColorectalCancerObDoctorLicenseNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamResult),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerObDoctorUserID))
                    ?.LicenseId);                                                                       // 분변잠혈 판독의사 면허번호
            // The name lookup repeats the same SingleOrDefault by ColorectalCancerObDoctorUserID.
            // A UserId shared by two users throws here whatever the result field holds.
            cancerClaim.ColorectalCancerObDoctorName = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamResult),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerObDoctorUserID))
                    ?.Name);                                                                            // 분변잠혈 판독의사 성명
            // This block strips Symbols.Dash from the resident number, where the stomach block
            // strips a literal "-". As with the stomach doctors, a matched user with a null Rrn
            // makes Replace throw.
            cancerClaim.ColorectalCancerObDoctorResidentRegistrationNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamResult),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerObDoctorUserID))
                    ?.Rrn.Replace(Symbols.Dash, string.Empty));                                         // 분변잠혈 판독의사 주민등록번호
            // The double contrast reading date and doctor use the method gate.
            cancerClaim.ColorectalCancerDcResultDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.ColorectalCancerDcResultDate));            // 이중조영대장검사 결과 판독일자
            // The double contrast doctor fields use ColorectalCancerDcDoctorUserID and the method
            // gate.
            cancerClaim.ColorectalCancerDcDoctorLicenseNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerDcDoctorUserID))
                    ?.LicenseId);                                                                       // 이중조영대장검사 판독의사 면허번호
            // The name comes from a separate lookup with the same ID as the license.
            cancerClaim.ColorectalCancerDcDoctorName = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerDcDoctorUserID))
                    ?.Name);                                                                            // 이중조영대장검사 판독의사 성명
            // The resident number is the third lookup for the same double contrast doctor.
            cancerClaim.ColorectalCancerDcDoctorResidentRegistrationNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerDcDoctorUserID))
                    ?.Rrn.Replace(Symbols.Dash, string.Empty));                                         // 이중조영대장검사 판독의사 주민등록번호
            // The colonoscopy reading date and doctor use the place gate.
            cancerClaim.ColorectalCancerCsResultDate = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                ClaimFactoryUtil.GetMaxDateValueToEmpty(colorectalCancer.ColorectalCancerCsResultDate));            // 대장내시경 결과 판독일자
            // The colonoscopy doctor fields use ColorectalCancerCsDoctorUserID and the place gate.
            cancerClaim.ColorectalCancerCsDoctorLicenseNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerCsDoctorUserID))
                    ?.LicenseId);                                                                       // 대장내시경 판독의사 면허번호
            // The name lookup repeats the license lookup with the same ID.
            cancerClaim.ColorectalCancerCsDoctorName = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerCsDoctorUserID))
                    ?.Name);                                                                            // 대장내시경 판독의사 성명
            // The resident number for the colonoscopy doctor is stripped of Symbols.Dash like the
            // other colorectal doctors.
            cancerClaim.ColorectalCancerCsDoctorResidentRegistrationNumber = ClaimFactoryUtil.GetClaimValueForNonEmpty(
                string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(colorectalCancer.ColorectalCancerCsDoctorUserID))
                    ?.Rrn.Replace(Symbols.Dash, string.Empty));                                         // 대장내시경 판독의사 주민등록번호
            // These reading-doctor fields use ColorectalCancerReadingDoctorUserID, a different ID
            // from ColorectalCancerDcDoctorUserID, under the same double contrast gate.
            cancerClaim.ColorectalCancerReadingDoctorLicenseNumber =                                    // 이중조영대장검사 판독의사 면허번호
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerReadingDoctorUserID))
                        ?.LicenseId);
            // This reading doctor has only license and name fields, with no resident number.
            cancerClaim.ColorectalCancerReadingDoctorName =                                             // 이중조영대장검사 판독의사 성명
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.DoubleContrastExamMethod),
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerReadingDoctorUserID))
                        ?.Name);
            // The exam doctor is gated on the place. ColorectalCancerExamDoctorUserID is distinct
            // from ColorectalCancerCsDoctorUserID, which filled the colonoscopy doctor fields
            // above for the same exam.
            cancerClaim.ColorectalCancerExamDoctorLicenseNumber =                                       // 대장 내시경 판독 의사 면허번호
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerExamDoctorUserID))
                        ?.LicenseId);
            // The exam doctor's name follows the same place gate as the license.
            cancerClaim.ColorectalCancerExamDoctorName =                                                // 대장 내시경 판독 의사 성명
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamPlace),
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerExamDoctorUserID))
                        ?.Name);
            // The pathology doctor is gated only on the converted biopsy need being "2". There is
            // no place test, unlike the stomach equivalent.
            cancerClaim.ColorectalCancerPathologyDoctorLicenseNumber =                                      // 대장 내시경 조직 검사 병리 검사 의사 면허번호
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerPathologyDoctorUserID))
                        ?.LicenseId);
            // With a need converting to anything other than "2", the pathology fields get a false
            // flag even when the colonoscopy place is blank.
            cancerClaim.ColorectalCancerPathologyDoctorName =                                               // 대장 내시경 조직 검사 병리 검사 의사 성명
                ClaimFactoryUtil.GetClaimValueForNonEmpty(
                    ClaimFactoryUtil.GetClaimValueFor2Negative(colorectalCancer.ColonBiospyNeed) == "2",
                    Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(colorectalCancer.ColorectalCancerPathologyDoctorUserID))
                        ?.Name);
            // The same instance is returned after mutation.
            return cancerClaim;
        }

        /// <summary>
        /// 간암 결과값 설정
        /// </summary>
        /// <param name="cancerClaim">암 검진 청구 레코드</param>
        /// <param name="liverCancer">간암 검진 결과</param>
        /// <returns>암 검진 청구 레코드</returns>
        public static CancerModel SetLiverCancer(CancerModel cancerClaim, LiverCancer liverCancer)
        {            
            // Each liver field exists twice in the record, once for each half. IsFirstHalf sends
            // the value to one slot and writes an empty string to the other. Every field is
            // written on both paths, so a record reused across calls keeps nothing from the other
            // half.
            cancerClaim.LiverCancerOpinion1FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion1
                : string.Empty;                                 // 판독소견 1
            // Opinions are copied raw into the active half. For example, with IsFirstHalf true,
            // Opinion2FirstHalf gets LiverCancerOpinion2 and, further down, Opinion2SecondHalf
            // gets an empty string.
            cancerClaim.LiverCancerOpinion2FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion2
                : string.Empty;                                 // 판독소견 2
            cancerClaim.LiverCancerOpinion3FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion3
                : string.Empty;                                 // 판독소견 3
            // Opinions 4 to 7 follow the same raw copy. None of them passes through RemoveCRLF.
            cancerClaim.LiverCancerOpinion4FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion4
                : string.Empty;                                 // 판독소견 4
            cancerClaim.LiverCancerOpinion5FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion5
                : string.Empty;                                 // 판독소견 5
            cancerClaim.LiverCancerOpinion6FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion6
                : string.Empty;                                 // 판독소견 6
            // Opinion 7 is the last opinion slot, and the lesion locations follow.
            cancerClaim.LiverCancerOpinion7FirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerOpinion7
                : string.Empty;                                 // 판독소견 7
            // Lesion locations and yes/no findings pass through GetClaimValueFor0Negative.
            // Opinions, sizes and marker values are copied as entered.
            cancerClaim.LesionLocation1FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation1)
                : string.Empty;                                 // 병변 위치 1
            // On the inactive half the conditional picks string.Empty without evaluating the other
            // branch, so GetClaimValueFor0Negative is not called for that slot.
            cancerClaim.LesionLocation2FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation2)
                : string.Empty;                                 // 병변 위치 2
            cancerClaim.LesionLocation3FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation3)
                : string.Empty;                                 // 병변 위치 3
            // Lesion locations 4 to 8 are converted the same way as 1 to 3.
            cancerClaim.LesionLocation4FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation4)
                : string.Empty;                                 // 병변 위치 4
            cancerClaim.LesionLocation5FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation5)
                : string.Empty;                                 // 병변 위치 5
            cancerClaim.LesionLocation6FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation6)
                : string.Empty;                                 // 병변 위치 6
            cancerClaim.LesionLocation7FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation7)
                : string.Empty;                                 // 병변 위치 7
            // Location 8 is the last of the plainly numbered slots before the Over fields.
            cancerClaim.LesionLocation8FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation8)
                : string.Empty;                                 // 병변 위치 8
            // The Over1 to Over8 fields fill location slots 9 to 16 in the file.
            cancerClaim.LesionLocationOver1FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver1)
                : string.Empty;                                 // 병변 위치 9
            // Each Over field reads its own source property, so LesionLocationOver2 is independent
            // of LesionLocation2.
            cancerClaim.LesionLocationOver2FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver2)
                : string.Empty;                                 // 병변 위치 10
            cancerClaim.LesionLocationOver3FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver3)
                : string.Empty;                                 // 병변 위치 11       
            cancerClaim.LesionLocationOver4FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver4)
                : string.Empty;                                 // 병변 위치 12
            // Over5 fills slot 13 and follows the same conversion.
            cancerClaim.LesionLocationOver5FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver5)
                : string.Empty;                                 // 병변 위치 13    
            cancerClaim.LesionLocationOver6FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver6)
                : string.Empty;                                 // 병변 위치 14
            cancerClaim.LesionLocationOver7FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver7)
                : string.Empty;                                 // 병변 위치 15
            // Over8 fills slot 16, the last lesion location.
            cancerClaim.LesionLocationOver8FirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver8)
                : string.Empty;                                 // 병변 위치 16
            // The doubt sizes are copied as strings with no parsing or conversion.
            cancerClaim.LiverCancerDoubtLength1FirstHalf = 
                liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerDoubtLength1
                : string.Empty;                                 // 병변 의심 위치의 크기 1(mm)
            cancerClaim.LiverCancerDoubtLength2FirstHalf = 
                liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerDoubtLength2
                : string.Empty;                                 // 병변 의심 위치의 크기 2(mm)
            // Only three size slots exist, against sixteen location slots. Nothing here ties a
            // size to a particular location.
            cancerClaim.LiverCancerDoubtLength3FirstHalf =
                liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerDoubtLength3
                : string.Empty;                                 // 병변 의심 위치의 크기 3(mm)
            // The organ findings from cholangiectasis to gallbladder go through
            // GetClaimValueFor0Negative, while their free-text companions are copied raw.
            cancerClaim.CholangiectasisFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.Cholangiectasis)
                : string.Empty;                                 // 담관확장
            cancerClaim.HepaticCalcificationFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.HepaticCalcification)
                : string.Empty;                                 // 간석회화
            cancerClaim.AscitesFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.Ascites)
                : string.Empty;                                 // 복수
            // The spleen finding follows the same conversion as the other organ findings.
            cancerClaim.EnlargedSpleenFirstHalf = liverCancer.IsFirstHalf 
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.EnlargedSpleen)
                : string.Empty;                                 // 비장종대
            cancerClaim.HepaticPortalVeinFirstHalf = liverCancer.IsFirstHalf 
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.HepaticPortalVein)
                : string.Empty;                                 // 간문맥 혈전증
            cancerClaim.GallBladderAbnormalFirstHalf = liverCancer.IsFirstHalf 
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.GallBladderAbnormal)
                : string.Empty;                                 // 담낭의 이상
            // The gallbladder text is copied as entered, without conversion and without
            // RemoveCRLF.
            cancerClaim.GallBladderAbnormalWriteFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.GallBladderAbnormalWrite
                : string.Empty;                                 // 담낭의 이상기록
            cancerClaim.LiverCancerEtcFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerEtc)
                : string.Empty;                                 // 기타
            // The Etc text is copied raw, paired with the converted LiverCancerEtc flag above.
            cancerClaim.LiverCancerEtcWriteFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerEtcWrite
                : string.Empty;                                 // 기타기록사항
            // The alpha-fetoprotein fields (method, qualitative result, score, unit and standard)
            // are all copied raw as strings. No rounding or unit check happens here.
            cancerClaim.AlphaFetoproteinMethodFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.AlphaFetoproteinMethod
                : string.Empty;                                 // 간암표지자 검사방법
            cancerClaim.AlphaFetoproteinQualitativeResultFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.AlphaFetoproteinQualitativeResult
                : string.Empty;                                 // 간암표지자 정성검사결과(양성1/음성2/미확인9)
            // The score is written exactly as stored.
            cancerClaim.AlphaFetoproteinScoreFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.AlphaFetoproteinScore
                : string.Empty;                                 // 간암표지자 검사값(소수점 1자리까지)
            cancerClaim.AlphaFetoproteinQuantitativeUnitFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.AlphaFetoproteinQuantitativeUnit
                : string.Empty;                                 // 간암표지자 정량검사단위(ng/ml,IU/ml,기타)
            cancerClaim.AlphaFetoproteinStandardFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.AlphaFetoproteinStandard
                : string.Empty;                                 // 간암표지자 검사기준치
            // The checkup location is copied raw into the active half.
            cancerClaim.LiveCancerCheckupLocationFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiveCancerCheckupLocation
                : string.Empty;                                 // 검사기관명
            // An unset checkup date is written blank through GetMaxDateValueToEmpty.
            cancerClaim.LiverCancerCheckupDateFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetMaxDateValueToEmpty(liverCancer.LiverCancerCheckupDate)
                : string.Empty;                                 // 검사일
            // The overall result is copied raw.
            cancerClaim.LiverCancerEntireResultFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerEntireResult
                : string.Empty;                                 // 종합소견<진단및 판정>
            // The already-diagnosed flag uses GetClaimValueFor0Negative, as the organ findings do.
            cancerClaim.AlreadyLiverCancerPatientFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.AlreadyLiverCancerPatient)
                : string.Empty;                                 // 기진단 여부
            cancerClaim.LiverCancerEntireResultEtcFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerEntireResultEtc
                : string.Empty;                                 // 기타기록사항
            // The advice is read and passed through RemoveCRLF only on the active half. On the
            // other half the property is not read at all.
            cancerClaim.LiverCancerAdviceFirstHalf = liverCancer.IsFirstHalf
                ? liverCancer.LiverCancerAdvice.RemoveCRLF()
                : string.Empty;                                 // 판정결과 소견
            // The judgement date uses GetMaxDateValueToEmpty only on the active half.
            cancerClaim.LiverCancerJudgmentDateFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetMaxDateValueToEmpty(liverCancer.LiverCancerJudgmentDate)
                : string.Empty;                                 // 판정결과 판정일자
            // Judging doctor lookups return null when the ID has no match and throw when it
            // matches more than one user.
            cancerClaim.LiverCancerLicenseNumberFirstHalf = liverCancer.IsFirstHalf
                ? Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))
                    ?.LicenseId
                : string.Empty;                                 // 판정결과 판정의사 면허번호
            // Each lookup sits inside the chosen branch, so each call runs the lookups for one
            // half only. Unlike the stomach and colorectal doctors, a duplicate ID throws only for
            // the half actually being written.
            cancerClaim.LiverCancerDoctorNameFirstHalf = liverCancer.IsFirstHalf 
                ? Library.Users.SingleOrDefault(
                            x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))
                        ?.Name
                : string.Empty;                                 // 판정결과 판정의사 성명
            // A matched user with a null Rrn makes Replace throw on the active half. A missing
            // user yields null.
            cancerClaim.LiverCancerDoctorRRNFirstHalf = liverCancer.IsFirstHalf
                ? Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))
                    ?.Rrn.Replace("-", string.Empty)
                : string.Empty;                                 // 판정결과 판정의사 주민등록번호
            // The fee is converted only on the active half. The inactive half receives an empty
            // string, not "0".
            cancerClaim.LiverCancerFeeIncludedFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerFeeIncluded)
                : string.Empty;                                 // 간암검진본인부담금
            // The disabled-person fee follows the same half routing as the fee above.
            cancerClaim.LiverCancerDisabledPersonFeeFirstHalf = liverCancer.IsFirstHalf
                ? ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerDisabledPersonFee)
                : string.Empty;                                 // (장애인)간암영상진단본인부담금
            // The exam doctor uses LiverCancerExamDoctorUserID. The same ID fills doctor slot 1 in
            // the first half and slot 2 in the second half.
            cancerClaim.LiverCancerExamDoctorLicenseNumberFirstHalf = liverCancer.IsFirstHalf 
                ? Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(liverCancer.LiverCancerExamDoctorUserID))
                    ?.LicenseId
                : string.Empty;                                 // 판독의사 1(영상의학과)
            // The exam doctor's name comes from LiverCancerExamDoctorUserID and is filled only on
            // the first half when IsFirstHalf is true.
            cancerClaim.LiverCancerExamDoctorNameFirstHalf = liverCancer.IsFirstHalf 
                ? Library.Users.SingleOrDefault(
                        x => x.UserId.Equals(liverCancer.LiverCancerExamDoctorUserID))
                    ?.Name
                : string.Empty;                                 // 판독의사명 1(영상의학과)
            // This is the second-half mirror of the block above. Each line is the exact inverse of
            // its first-half counterpart, so a field added to one half needs its twin added here
            // with the condition flipped.
            cancerClaim.LiverCancerOpinion1SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion1;   // 판독소견 1
            // In the single-line form, string.Empty is the true branch, so the value appears as
            // the second operand. Reading the condition as "first half" shows why these slots are
            // blank in that case.
            cancerClaim.LiverCancerOpinion2SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion2;   // 판독소견 2
            cancerClaim.LiverCancerOpinion3SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion3;   // 판독소견 3
            cancerClaim.LiverCancerOpinion4SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion4;   // 판독소견 4
            cancerClaim.LiverCancerOpinion5SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion5;   // 판독소견 5
            cancerClaim.LiverCancerOpinion6SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion6;   // 판독소견 6
            cancerClaim.LiverCancerOpinion7SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerOpinion7;   // 판독소견 7
            // The second-half locations use the same GetClaimValueFor0Negative rule, evaluated
            // only when IsFirstHalf is false.
            cancerClaim.LesionLocation1SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation1);   // 병변 위치 1
            cancerClaim.LesionLocation2SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation2);   // 병변 위치 2
            cancerClaim.LesionLocation3SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation3);   // 병변 위치 3
            cancerClaim.LesionLocation4SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation4);   // 병변 위치 4
            cancerClaim.LesionLocation5SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation5);   // 병변 위치 5
            cancerClaim.LesionLocation6SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation6);   // 병변 위치 6
            cancerClaim.LesionLocation7SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation7);   // 병변 위치 7
            cancerClaim.LesionLocation8SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocation8);   // 병변 위치 8
            // The Over fields fill slots 9 to 16 of the second half, mirroring the first half.
            cancerClaim.LesionLocationOver1SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver1);   // 병변 위치 9
            cancerClaim.LesionLocationOver2SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver2);   // 병변 위치 10
            cancerClaim.LesionLocationOver3SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver3);   // 병변 위치 11       
            cancerClaim.LesionLocationOver4SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver4);   // 병변 위치 12
            cancerClaim.LesionLocationOver5SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver5);   // 병변 위치 13    
            cancerClaim.LesionLocationOver6SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver6);   // 병변 위치 14
            cancerClaim.LesionLocationOver7SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver7);   // 병변 위치 15
            cancerClaim.LesionLocationOver8SecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LesionLocationOver8);   // 병변 위치 16
            // The second-half sizes are copied raw like their first-half twins.
            cancerClaim.LiverCancerDoubtLength1SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerDoubtLength1;    // 병변 의심 위치의 크기 1(mm)
            cancerClaim.LiverCancerDoubtLength2SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerDoubtLength2;    // 병변 의심 위치의 크기 2(mm)
            cancerClaim.LiverCancerDoubtLength3SecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerDoubtLength3;    // 병변 의심 위치의 크기 3(mm)
            // The second-half organ findings are converted with GetClaimValueFor0Negative only
            // when IsFirstHalf is false.
            cancerClaim.CholangiectasisSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.Cholangiectasis);       // 담관확장
            cancerClaim.HepaticCalcificationSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.HepaticCalcification);  // 간석회화
            cancerClaim.AscitesSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.Ascites);                         // 복수
            cancerClaim.EnlargedSpleenSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.EnlargedSpleen);           // 비장종대
            cancerClaim.HepaticPortalVeinSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.HepaticPortalVein);     // 간문맥 혈전증
            cancerClaim.GallBladderAbnormalSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.GallBladderAbnormal);  // 담낭의 이상
            cancerClaim.GallBladderAbnormalWriteSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.GallBladderAbnormalWrite;                                // 담낭의 이상기록
            cancerClaim.LiverCancerEtcSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerEtc);         // 기타
            cancerClaim.LiverCancerEtcWriteSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerEtcWrite;                                          // 기타기록사항
            // The alpha-fetoprotein fields for the second half are copied raw.
            cancerClaim.AlphaFetoproteinMethodSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.AlphaFetoproteinMethod;                                    // 간암표지자 검사방법
            cancerClaim.AlphaFetoproteinQualitativeResultSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.AlphaFetoproteinQualitativeResult;             // 간암표지자 정성검사결과(양성1/음성2/미확인9)
            cancerClaim.AlphaFetoproteinScoreSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.AlphaFetoproteinScore;                                      // 간암표지자 검사값(소수점 1자리까지)
            cancerClaim.AlphaFetoproteinQuantitativeUnitSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.AlphaFetoproteinQuantitativeUnit;               // 간암표지자 정량검사단위(ng/ml,IU/ml,기타)
            cancerClaim.AlphaFetoproteinStandardSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.AlphaFetoproteinStandard;                                // 간암표지자 검사기준치
            cancerClaim.LiveCancerCheckupLocationSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiveCancerCheckupLocation;                               // 검사기관명
            // The second-half checkup date goes through GetMaxDateValueToEmpty only on this
            // branch.
            cancerClaim.LiverCancerCheckupDateSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetMaxDateValueToEmpty(liverCancer.LiverCancerCheckupDate);            // 검사일
            cancerClaim.LiverCancerEntireResultSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerEntireResult;                                  // 종합소견<진단및 판정>
            cancerClaim.AlreadyLiverCancerPatientSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.AlreadyLiverCancerPatient);    // 기진단 여부
            cancerClaim.LiverCancerEntireResultEtcSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerEntireResultEtc;                           // 기타기록사항
            // The advice is passed through RemoveCRLF only on this branch, so a first-half call
            // never reads LiverCancerAdvice for this field.
            cancerClaim.LiverCancerAdviceSecondHalf = liverCancer.IsFirstHalf ? string.Empty : liverCancer.LiverCancerAdvice.RemoveCRLF();                                // 판정결과 소견
            cancerClaim.LiverCancerJudgmentDateSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetMaxDateValueToEmpty(liverCancer.LiverCancerJudgmentDate);       // 판정결과 판정일자
            // The second-half doctor lookups are written inline. They use the same two user IDs as
            // the first half, field for field.
            cancerClaim.LiverCancerLicenseNumberSecondHalf = liverCancer.IsFirstHalf ? string.Empty : Library.Users.SingleOrDefault(x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))?.LicenseId;          // 판정결과 판정의사 면허번호
            cancerClaim.LiverCancerDoctorNameSecondHalf = liverCancer.IsFirstHalf ? string.Empty : Library.Users.SingleOrDefault(x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))?.Name;                            // 판정결과 판정의사 성명
            cancerClaim.LiverCancerDoctorRRNSecondHalf = liverCancer.IsFirstHalf ? string.Empty : Library.Users.SingleOrDefault(x => x.UserId.Equals(liverCancer.LiverCancerCheckupDoctorUserID))?.Rrn.Replace("-", string.Empty);   // 판정결과 판정의사 주민등록번호
            // The second-half fees are converted only when IsFirstHalf is false.
            cancerClaim.LiverCancerFeeIncludedSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerFeeIncluded);                                       // 간암검진본인부담금
            cancerClaim.LiverCancerDisabledPersonFeeSecondHalf = liverCancer.IsFirstHalf ? string.Empty : ClaimFactoryUtil.GetClaimValueFor0Negative(liverCancer.LiverCancerDisabledPersonFee);                         // (장애인)간암영상진단본인부담금
            // The second half takes the exam doctor from the same LiverCancerExamDoctorUserID as
            // the first half. The halves differ only in which slot is filled.
            cancerClaim.LiverCancerExamDoctorLicenseNumberSecondHalf = liverCancer.IsFirstHalf ? string.Empty : Library.Users.SingleOrDefault(x => x.UserId.Equals(liverCancer.LiverCancerExamDoctorUserID))?.LicenseId; // 판독의사 2(진단검사의학과)
            cancerClaim.LiverCancerExamDoctorNameSecondHalf = liverCancer.IsFirstHalf ? string.Empty : Library.Users.SingleOrDefault(x => x.UserId.Equals(liverCancer.LiverCancerExamDoctorUserID))?.Name;             // 판독의사명 2(진단검사의학과)
            // The same instance is returned. A null liverCancer throws on the first IsFirstHalf
            // read.
            return cancerClaim;
        }

        /// <summary>
        /// 유방암 결과값 설정
        /// </summary>
        /// <param name="cancerClaim">암 검진 청구 레코드</param>
        /// <param name="breastCancer">유방 검진 결과</param>
        /// <returns>암 검진 청구 레코드</returns>
        public static CancerModel SetBreastCancer(CancerModel cancerClaim,
            BreastCancer breastCancer)
        {
            // Nothing in this method tests whether the mammography was done, so every breast field
            // is written on each call. The fields are a mix of raw copies and
            // GetClaimValueFor0Negative conversions, chosen field by field.
            cancerClaim.ParenchymaDistribution = breastCancer.ParenchymaDistribution;                   // '실질적분포'(1~4)
            // The scanning site type, method and additional-scan request are copied raw with no
            // conversion.
            cancerClaim.BreastCancerScanningSiteType = breastCancer.BreastCancerScanningSiteType;       // 1'유방촬영검사'
            cancerClaim.BreastScanningMethod = breastCancer.BreastScanningMethod;                       // 2 '스캐닝방법'
            cancerClaim.BreastScanningRequest = breastCancer.BreastScanningRequest;                     // 3 '추가 스캐닝 필요여부'
            // Opinion 1 is copied raw, and its lesion flags follow.
            cancerClaim.ScanningOpinion1 = breastCancer.ScanningOpinion1;                               // 4 '판독소견1'
            // Each lesion site flag is converted with GetClaimValueFor0Negative. The free-text
            // "Write" fields beside them are copied as entered.
            cancerClaim.RightSuperolateralLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperolateralLesion1);                                                // 5 '우유방병변상외측1'
            // Each side of each reading has seven lesion flags (superolateral, superomedial,
            // inferolateral, inferomedial, under the nipple, axilla and other) followed by one raw
            // text field. The right side comes before the left.
            cancerClaim.RightSuperomedialLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperomedialLesion1);                                                 // 6 '우유방병변상내측1'
            cancerClaim.RightInferolateralLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferolateralLesion1);                                                // 7 '우유방병변하외측1'
            cancerClaim.RightInferomedialLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferomedialLesion1);                                                 // 8 '우유방병변하내측1'
            cancerClaim.RightUnderMammillaLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightUnderMammillaLesion1);                                                // 9 '우유방병변유두하1'
            cancerClaim.RightAxillaLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightAxillaLesion1);                                                       // 10 '우유방병변액와1'
            // The other-lesion flag for the right side is converted, and its text companion on the
            // next line is not.
            cancerClaim.RightEtcLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightEtcLesion1);                                                          // 11 '우유방병변기타1'
            // The right-side other-lesion text is copied raw.
            cancerClaim.RightEtcLesionWrite1 = breastCancer.RightEtcLesionWrite1;                       // 12 '우유방기타병변 기록1'
            // The left-side flags for reading 1 follow the same seven-flag pattern as the right
            // side.
            cancerClaim.LeftSuperolateralLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperolateralLesion1);                                                 // 13 '좌유방병변상외측1'
            cancerClaim.LeftSuperomedialLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperomedialLesion1);                                                  // 14 '좌유방병변상내측1'
            cancerClaim.LeftInferolateralLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferolateralLesion1);                                                 // 15 '좌유방병변하외측1'
            cancerClaim.LeftInferomedialLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferomedialLesion1);                                                  // 16 '좌유방병변하내측1'
            cancerClaim.LeftUnderMammillaLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftUnderMammillaLesion1);                                                 // 17 '좌유방병변유두하1'
            cancerClaim.LeftAxillaLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftAxillaLesion1);                                                        // 18 '좌유방병변액와1'
            cancerClaim.LeftEtcLesion1 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftEtcLesion1);                                                           // 19 '좌유방병변기타1'
            // The left-side other-lesion text closes reading 1.
            cancerClaim.LeftEtcLesionWrite1 = breastCancer.LeftEtcLesionWrite1;                         // 20 '좌유방기타병변 기록1'
            // Reading 2 repeats the right and left groups with suffix 2. Readings are independent,
            // so reading 2 is written even when reading 1 is empty.
            cancerClaim.ScanningOpinion2 = breastCancer.ScanningOpinion2;                               // 21 '판독소견2'
            // The right-side flags for reading 2 follow.
            cancerClaim.RightSuperolateralLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperolateralLesion2);                                                // 22 '우유방병변상외측2'
            cancerClaim.RightSuperomedialLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperomedialLesion2);                                                 // 23 '우유방병변상내측2'
            cancerClaim.RightInferolateralLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferolateralLesion2);                                                // 24 '우유방병변하외측2'
            cancerClaim.RightInferomedialLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferomedialLesion2);                                                 // 25 '우유방병변하내측2'
            cancerClaim.RightUnderMammillaLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightUnderMammillaLesion2);                                                // 26 '우유방병변유두하2'
            cancerClaim.RightAxillaLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightAxillaLesion2);                                                       // 27 '우유방병변액와2'
            cancerClaim.RightEtcLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightEtcLesion2);                                                          // 28 '우유방병변기타2'
            // The right-side text for reading 2 is copied raw.
            cancerClaim.RightEtcLesionWrite2 = breastCancer.RightEtcLesionWrite2;                       // 29 '우유방기타병변 기록2'
            // The left-side flags for reading 2 follow.
            cancerClaim.LeftSuperolateralLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperolateralLesion2);                                                 // 30 '좌유방병변상외측2'
            cancerClaim.LeftSuperomedialLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperomedialLesion2);                                                  // 31 '좌유방병변상내측2'
            cancerClaim.LeftInferolateralLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferolateralLesion2);                                                 // 32 '좌유방병변하외측2'
            cancerClaim.LeftInferomedialLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferomedialLesion2);                                                  // 33 '좌유방병변하내측2'
            cancerClaim.LeftUnderMammillaLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
               breastCancer.LeftUnderMammillaLesion2);                                                  // 34 '좌유방병변유두하2'
            cancerClaim.LeftAxillaLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftAxillaLesion2);                                                        // 35 '좌유방병변액와2'
            cancerClaim.LeftEtcLesion2 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftEtcLesion2);                                                           // 36 '좌유방병변기타2'
            // The left-side text closes reading 2.
            cancerClaim.LeftEtcLesionWrite2 = breastCancer.LeftEtcLesionWrite2;                         // 37 '좌유방기타병변 기록2'
            // Reading 3 has the same layout with suffix 3.
            cancerClaim.ScanningOpinion3 = breastCancer.ScanningOpinion3;                               // 38 '판독소견3'
            // The right-side flags for reading 3 follow.
            cancerClaim.RightSuperolateralLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperolateralLesion3);                                                // 39 '우유방병변상외측3'
            cancerClaim.RightSuperomedialLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightSuperomedialLesion3);                                                 // 40 '우유방병변상내측3'
            cancerClaim.RightInferolateralLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferolateralLesion3);                                             // 41 '우유방병변하외측3'
            cancerClaim.RightInferomedialLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightInferomedialLesion3);                                              // 42 '우유방병변하내측3'
            cancerClaim.RightUnderMammillaLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightUnderMammillaLesion3);                                             // 43 '우유방병변유두하3'
            cancerClaim.RightAxillaLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightAxillaLesion3);                                                       // 44 '우유방병변액와3'
            cancerClaim.RightEtcLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.RightEtcLesion3);                                                          // 45 '우유방병변기타3'
            // The right-side text for reading 3 is copied raw.
            cancerClaim.RightEtcLesionWrite3 = breastCancer.RightEtcLesionWrite3;                       // 46 '우유방기타병변 기록3'
            // The left-side flags for reading 3 follow.
            cancerClaim.LeftSuperolateralLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperolateralLesion3);                                                 // 47 '좌유방병변상외측3'
            cancerClaim.LeftSuperomedialLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftSuperomedialLesion3);                                                  // 48 '좌유방병변상내측3'
            cancerClaim.LeftInferolateralLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferolateralLesion3);                                              // 49 '좌유방병변하외측3'
            cancerClaim.LeftInferomedialLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftInferomedialLesion3);                                               // 50 '좌유방병변하내측3'
            cancerClaim.LeftUnderMammillaLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftUnderMammillaLesion3);                                              // 51 '좌유방병변유두하3'
            cancerClaim.LeftAxillaLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftAxillaLesion3);                                                        // 52 '좌유방병변액와3'
            cancerClaim.LeftEtcLesion3 = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.LeftEtcLesion3);                                                           // 53 '좌유방병변기타3'
            // The left-side text closes reading 3.
            cancerClaim.LeftEtcLesionWrite3 = breastCancer.LeftEtcLesionWrite3;                         // 54 '좌유방기타병변 기록3'
            // The detailed other-lesion record is copied raw, without RemoveCRLF.
            cancerClaim.BreastCancerEtcLesionWrite = breastCancer.BreastCancerEtcLesionWrite;           // 55 '유방기타병변 상세기록'
            // The checkup location is copied as entered.
            cancerClaim.BreastCancerCheckupLocation = breastCancer.BreastCancerCheckupLocation;         // 56 '영상검사기관명'
            // Unset dates are written blank.
            cancerClaim.BreastCancerCheckupDate = ClaimFactoryUtil.GetMaxDateValueToEmpty(breastCancer.BreastCancerCheckupDate);    // 57 '영상검사일'
            // The source property is spelled BreastCancerJudgement and the record property
            // BreastCancerJudgment, so a search for one spelling misses the other.
            cancerClaim.BreastCancerJudgment = breastCancer.BreastCancerJudgement;                      // 58 '1차판정'
            // The already-diagnosed flag is converted with GetClaimValueFor0Negative.
            cancerClaim.AlreadyBreastCancerPatient = ClaimFactoryUtil
                .GetClaimValueFor0Negative(breastCancer.AlreadyBreastCancerPatient);                    // 59 '기진단여부'
            // The judgement date is written blank when unset, like the checkup date.
            cancerClaim.BreastCancerJudgementDate = ClaimFactoryUtil.GetMaxDateValueToEmpty(breastCancer.BreastCancerJudgementDate);// 60 '판정결과 판정일자'
            // The three judging-doctor fields each repeat the lookup by
            // BreastCancerCheckupDoctorUserID. A missing user leaves all three null.
            cancerClaim.BreastCancerCheckupDoctorRRN = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(breastCancer.BreastCancerCheckupDoctorUserID))
                ?.Rrn.Replace("-", string.Empty);                                                   // 61 '판정결과 판정의사 주민등록번호'
            // Each of the three lookups by BreastCancerCheckupDoctorUserID runs regardless of any
            // exam field. A duplicate ID throws on the first of them.
            cancerClaim.BreastCancerCheckupDoctorLicenseNumber = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(breastCancer.BreastCancerCheckupDoctorUserID))
                ?.LicenseId;                                                                        // 62 '판정결과 판정의사 면허번호'
            // The name comes from a third separate lookup with the same ID.
            cancerClaim.BreastCancerCheckupDoctorName = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(breastCancer.BreastCancerCheckupDoctorUserID))
                ?.Name;                                                                             // 63 '판정결과 판정의사 성명'
            // The breast fees go to GetClaimValueFor0Negative even when blank. The cervical fees
            // later check for whitespace first.
            cancerClaim.BreastCancerFeeIncluded = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.BreastCancerFeeIncluded);                                              // 64 '유방암검진본인부담금'
            // The disabled-person fee follows the same rule as the fee above.
            cancerClaim.BreastCancerDisabledPersonFee = ClaimFactoryUtil.GetClaimValueFor0Negative(
                breastCancer.BreastCancerDisabledPersonFee);                                        // 65 '(장애인)유방촬영본인부담금'
            // The advice is the only breast field passed through RemoveCRLF.
            cancerClaim.BreastCancerAdvice = breastCancer.BreastCancerAdvice.RemoveCRLF();              // 66 '판정결과 소견'
            // The reading doctor is a separate user ID from the judging doctor.
            cancerClaim.BreastCancerReadingDoctorLicenseNumber = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(breastCancer.BreastCancerReadingDoctorUserID))
                ?.LicenseId;                                                                        // 67 '판독의사1 면허번호'
            // The reading doctor has only license and name fields.
            cancerClaim.BreastCancerReadingDoctorName = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(breastCancer.BreastCancerReadingDoctorUserID))
                ?.Name;                                                                             // 68 '판독의사1 성명'
            // The same instance is returned after mutation.
            return cancerClaim;
        }

        /// <summary>
        /// 자궁경부암 결과값 설정
        /// </summary>
        /// <param name="cancerClaim">암 검진 청구 레코드</param>
        /// <param name="cervicalCancer">자궁경부암 검진 결과</param>
        /// <returns>암 검진 청구 레코드</returns>
        public static CancerModel SetCervicalCancer(CancerModel cancerClaim,
            CervicalCancer cervicalCancer)
        {
            // The cervical fields are written without any exam gate. Most are copied raw, with
            // GetClaimValueFor2Negative used for the two glandular-cell presence flags.
            cancerClaim.CervicalSpecimenState = cervicalCancer.CervicalSpecimenState;           // 1 '[자궁경부]검체상태'
            // The glandular-cell presence flag uses the GetClaimValueFor2Negative conversion,
            // unlike most flags, which use 0Negative.
            cancerClaim.CervicalGlandularEpitheliumCellExist =                                  // 2 '[자궁경부]선상피세포존재여부'
                ClaimFactoryUtil.GetClaimValueFor2Negative(cervicalCancer.CervicalGlandularEpitheliumCellExist);
            // The diagnosis result and the disorder fields that follow are copied as entered.
            cancerClaim.CervicalDiagnoseResult = cervicalCancer.CervicalDiagnoseResult;         // 3 '[자궁경부]진단결과'
            cancerClaim.CervicalSquamousCellDisorder = cervicalCancer.CervicalSquamousCellDisorder; // 4 '[자궁경부]편평상피세포 이상'
            cancerClaim.CervicalATypicalSquamousCellDanger = cervicalCancer.CervicalATypicalSquamousCellDanger; // 5 '[자궁경부]비정형 편평상피세포 위험'
            // The glandular epithelial disorder is copied raw. Only the presence flag above is
            // converted.
            cancerClaim.CervicalGlandularEpitheliumCellDisorder =                               // 6 '[자궁경부]선상피세포 이상'
                cervicalCancer.CervicalGlandularEpitheliumCellDisorder;
            cancerClaim.CervicalAtypicalGlandularEpitheliumCellDisorder =                       // 7 '[자궁경부]비정형 선상피세포 이상'
                cervicalCancer.CervicalAtypicalGlandularEpitheliumCellDisorder;
            // The Etc recording is copied raw.
            cancerClaim.CervicalEtcRecording = cervicalCancer.CervicalEtcRecording;             // 8 '[자궁경부] 기타기록사항'
            cancerClaim.CervicalAdditionalOpinion = cervicalCancer.CervicalAdditionalOpinion;   // 9 '[자궁경부] 추가소견'
            // The additional-opinion recording is copied raw.
            cancerClaim.CervicalAdditionalOpinionRecording = cervicalCancer.CervicalAdditionalOpinionRecording; // 10 '[자궁경부]기타기록사항'
            // The Duplex fields mirror the cervical ones. Only the glandular-cell presence flag
            // checks IsDuplexUterus.
            cancerClaim.DuplexSpecimenState = cervicalCancer.DuplexSpecimenState;               // 11 '[양쪽자궁]검체상태'
            // This is filled only when IsDuplexUterus is exactly "Y". The comparison is
            // case-sensitive, so "y" or null gives blank. The other duplex fields are copied
            // regardless.
            cancerClaim.DuplexGlandularEpitheliumCellExist = cervicalCancer.IsDuplexUterus == "Y"
                ? ClaimFactoryUtil.GetClaimValueFor2Negative(cervicalCancer.DuplexGlandularEpitheliumCellExist)
                : string.Empty;                                                                 // 12 '[양쪽자궁]선상피세포 존재 여부'
            // The duplex diagnosis and disorder fields are copied raw even when IsDuplexUterus is
            // not "Y".
            cancerClaim.DuplexDiagnoseResult = cervicalCancer.DuplexDiagnoseResult;             // 13 '[양쪽자궁]진단결과'
            cancerClaim.DuplexSquamousCellDisorder = cervicalCancer.DuplexSquamousCellDisorder; // 14 '[양쪽자궁]편평상피세포 이상'
            cancerClaim.DuplexATypicalSquamousCellDanger =                                      // 15 '[양쪽자궁]비정형 편평상피세포 위험'
                cervicalCancer.DuplexATypicalSquamousCellDanger;
            // The duplex glandular disorder follows the same raw copy.
            cancerClaim.DuplexGlandularEpitheliumCellDisorder =                                 // 16 '[양쪽자궁]선상피세포 이상'
                cervicalCancer.DuplexGlandularEpitheliumCellDisorder;
            cancerClaim.DuplexCervicalAtypicalGlandularEpitheliumCellDisorder =                 // 17 '[양쪽자궁]비정형 선상피세포 이상'
                cervicalCancer.DuplexCervicalAtypicalGlandularEpitheliumCellDisorder;
            // The duplex Etc recording is copied raw.
            cancerClaim.DuplexEtcRecording = cervicalCancer.DuplexEtcRecording;                 // 18 '[양쪽자궁] 기타기록사항'
            cancerClaim.DuplexAdditionalOpinion = cervicalCancer.DuplexAdditionalOpinion;       // 19 '[양쪽자궁] 추가 소견'
            cancerClaim.DuplexAdditionalOpinionRecording = cervicalCancer.DuplexAdditionalOpinionRecording; // 20 '[양쪽자궁] 기타기록사항'
            // The checkup location is copied as entered.
            cancerClaim.CervicalCancerCheckupLocation = cervicalCancer.CervicalCancerCheckupLocation;   // 21 '검사기관명'
            // Unset dates are written blank.
            cancerClaim.CervicalCancerResultDate = ClaimFactoryUtil.GetMaxDateValueToEmpty(cervicalCancer.CervicalCancerResultDate); // 22 '결과판독일자'
            // The source is spelled CervicalCancerJudgement and the record CervicalCancerJudgment.
            cancerClaim.CervicalCancerJudgment = cervicalCancer.CervicalCancerJudgement;        // 23 '결과 판정'
            // The already-diagnosed flag is converted with GetClaimValueFor0Negative.
            cancerClaim.AlreadyCervicalCancerPatient = ClaimFactoryUtil
                .GetClaimValueFor0Negative(cervicalCancer.AlreadyCervicalCancerPatient);                // 24 '기진단여부'
            cancerClaim.CervicalCancerJudgementEtc = cervicalCancer.CervicalCancerJudgementEtc; // 25 '기타기록사항'
            // The advice is the only cervical field passed through RemoveCRLF.
            cancerClaim.CervicalCancerAdvice = cervicalCancer.CervicalCancerAdvice.RemoveCRLF();// 26 '판정결과 소견'
            // An unset judgement date is written blank.
            cancerClaim.CervicalCancerJudgementDate = ClaimFactoryUtil.GetMaxDateValueToEmpty(cervicalCancer.CervicalCancerJudgementDate); // 27 '판정결과 판정일자'
            // A matched user with a null Rrn makes Replace throw. A missing user leaves the field
            // null.
            cancerClaim.CervicalCancerCheckupDoctorRRN = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(cervicalCancer.CervicalCancerCheckupDoctorUserID))
                ?.Rrn.Replace("-", string.Empty);                                                      // 28 '판정결과 판정의사주민등록번호'
            // The license comes from a second lookup with the same ID.
            cancerClaim.CervicalCancerCheckupDoctorLicenseNumber = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(cervicalCancer.CervicalCancerCheckupDoctorUserID))
                ?.LicenseId;                                                                        // 29 '판정결과 판정의사 면허번호'
            // The name comes from a third lookup with the same ID.
            cancerClaim.CervicalCancerCheckupDoctorName = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(cervicalCancer.CervicalCancerCheckupDoctorUserID))
                ?.Name;                                                                             // 30 '판정결과 판정의사 성명'
            // A null or whitespace fee is written blank instead of being converted. This differs
            // from the stomach drug flags, where empty becomes "0".
            cancerClaim.CervicalCancerFeeIncluded = string.IsNullOrWhiteSpace(cervicalCancer.CervicalCancerFeeIncluded)
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueFor0Negative(cervicalCancer.CervicalCancerFeeIncluded);                 // 31 '자궁경부암검진본인부담금'
            // For example, a disabled-person fee of "  " gives "", while "0" goes through
            // GetClaimValueFor0Negative.
            cancerClaim.CervicalCancerDisabledPersonFee = string.IsNullOrWhiteSpace(cervicalCancer.CervicalCancerDisabledPersonFee)
                ? string.Empty
                : ClaimFactoryUtil.GetClaimValueFor0Negative(cervicalCancer.CervicalCancerDisabledPersonFee);           // 32 '(장애인)자궁경부세포검사본인부담금'
            // The exam doctor and pathology doctor are looked up by separate IDs. A missing user
            // leaves both fields null.
            cancerClaim.CervicalCancerExamDoctorLicenseNumber =
                Library.Users.SingleOrDefault(x => 
                        x.UserId.Equals(cervicalCancer.CervicalCancerExamDoctorUserID))?.LicenseId;             // 33 '판독의사 1(진단검사의학과) 면허번호'
            // The exam doctor's name repeats the license lookup by CervicalCancerExamDoctorUserID.
            cancerClaim.CervicalCancerExamDoctorName = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(cervicalCancer.CervicalCancerExamDoctorUserID))
                ?.Name;                                                                             // 34 '판독의사1(진단검사의학과) 성명'
            // The pathology doctor uses CervicalCancerPathologyDoctorUserID, a separate ID from
            // the exam doctor's.
            cancerClaim.CervicalCancerPathologyDoctorLicenseNumber =
                Library.Users.SingleOrDefault(x => 
                        x.UserId.Equals(cervicalCancer.CervicalCancerPathologyDoctorUserID))?.LicenseId;        // 35 '판독의사 2(진단병리과) 면허번호'
            // The pathology doctor's name comes from a second lookup with the same ID.
            cancerClaim.CervicalCancerPathologyDoctorName = Library.Users.SingleOrDefault(
                    x => x.UserId.Equals(cervicalCancer.CervicalCancerPathologyDoctorUserID))
                ?.Name;                                                                             // 36 '판독의사2(진단병리과) 성명'
            // The same instance is returned after mutation.
            return cancerClaim;
        }
    }
}
