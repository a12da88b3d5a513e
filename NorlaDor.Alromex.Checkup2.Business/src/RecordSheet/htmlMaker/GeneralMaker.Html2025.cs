/*
 * Renders one printable page of the general health checkup result record sheet as an HTML string,
 * using a Checkup, the questionnaire answers and the two result sets. The single method first
 * works out a few flags and lookups that the form needs but the inputs do not hold directly: the
 * elderly physical function verdict, whether hearing is untestable, whether any past disease,
 * medication or family history item was answered yes, the two doctors, and the LDL value to print.
 * It then fills one verbatim interpolated string, sending every value through CommonMaker helpers
 * for text spans, check boxes, item marks and doctor seals.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    public static partial class GeneralMaker
    {
        /// <summary>
        /// Builds the page as a single div of class page. Nothing is cached or written back, so the
        /// result depends only on the arguments and on Library.Users. None of checkup,
        /// generalQuestionnaire, generalFirst or generalSecond is checked for null, and each one is
        /// dereferenced, so passing null throws NullReferenceException. isRegiNumMasking chooses
        /// Patient.MaskedRegistrationNumber over ResidentRegistrationNumber for the registration
        /// cell, and isPrintStamp goes unchanged to both GetUserSealSpanHtml calls. Coded answers
        /// are compared as strings with literals such as "1" or "01", so a code that matches no
        /// literal leaves every option in its row unmarked instead of failing.
        /// </summary>
        private static string Get2025Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {

            // Stays false unless both elderly tests come back exactly Normal. Its only reader is
            // the 정상 check box in the 노인신체기능검사 line at the end of the elderly assessment table,
            // not the earlier table that prints the raw seconds. When
            // checkup.Details.OldManBodyFunction is off, the block below is skipped and this keeps
            // its initial false, so that verdict line prints with neither box ticked even if test
            // values were entered.
            bool isNormal = false;
            // Drives the 신체기능 저하 (physical function decline) check box beside the 정상 box. It
            // cannot be true together with isNormal, because isNormal needs both results to be
            // Normal while this needs at least one to be Low or VeryLow. A pair such as Normal
            // with any value outside Normal, Low and VeryLow leaves both flags false, so both
            // boxes print blank. Only the reference results feed this flag; the walking impairment
            // answer does not.
            bool isBodyFunctionDecline = false;

            // The elderly verdict is computed only when the checkup's details enable the old-age
            // body function test. Otherwise ReferenceValueUtil is never called, but the template
            // still prints the raw OldManBodyLegExam seconds, the walking impairment options and
            // the balance seconds further down. Only the two verdict boxes in the elderly
            // assessment table depend on this branch. Both classifications are made before either
            // flag is set, so each ReferenceValueUtil method runs exactly once per rendered page
            // when the flag is on.
            if (checkup.Details.OldManBodyFunction)
            {
                // Classifies the timed test whose value, OldManBodyLegExam, is printed later in
                // seconds after the stand up, walk 3 m, return and sit label. The checkup is
                // passed in along with the raw value. The walking impairment answer,
                // OldManBodyLegWalk, is not part of this call; in the template it only marks one
                // of its own three options through the codes "1", "2" and "3", so a code outside
                // those leaves all three unmarked.
                ReferenceResultTypes elderLegResult = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // Classifies balance from the whole generalFirst object and not from a single
                // field. In the template, OldManBodyBalanceResult appears in the eyes-closed cell
                // when OldManBodyBalanceMethod is "1" and in the eyes-open cell when it is "2".
                // Any other method code, null included, prints both cells with only the seconds
                // unit and no number, even though this classification still runs and can still
                // tick a verdict box.
                ReferenceResultTypes elderBodyResult = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // Either test at Low or VeryLow is enough to flag decline. ObjectHelper.In is used
                // here as a membership test of its first argument against the values that follow,
                // the same way the template uses it to pick chest X-ray and bone density codes.
                // Example: leg Normal and balance VeryLow give true here, and the next line gives
                // false, so only 신체기능 저하 is ticked. With leg Low and balance Low the result is the
                // same.
                isBodyFunctionDecline = (ObjectHelper.In(elderLegResult, ReferenceResultTypes.Low, ReferenceResultTypes.VeryLow) || ObjectHelper.In(elderBodyResult, ReferenceResultTypes.Low, ReferenceResultTypes.VeryLow));
                // Both results must be exactly Normal; a single result at any other value makes
                // this false. Example: leg Normal and balance Normal give true here and false for
                // the decline flag above, so only 정상 is ticked. Because the two flags are set
                // independently from the same two results, any change to the categories that count
                // as decline needs the matching change here, so that the two boxes never
                // contradict each other.
                isNormal = elderLegResult == ReferenceResultTypes.Normal && elderBodyResult == ReferenceResultTypes.Normal;
            }

            // Hearing code "3" on either ear ticks the untestable box in the hearing cell, so one
            // untestable ear is enough. The same left and right codes are also turned into display
            // names through TypeValue.PhysicalHearingName before they are printed. The
            // neighbouring 교정 box follows CorrectedHearing on its own, so a corrected and an
            // untestable result can both be ticked. A null code fails the "3".Equals test, because
            // string.Equals returns false for null.
            bool isHearingUntestable = "3".Equals(generalFirst.PhysicalLeftHearing) || "3".Equals(generalFirst.PhysicalRightHearing);
            // True when any of the ten past-diagnosis answers equals YesOrNo.Yes. It marks 2.유
            // (yes) in the (진단) row, and its negation marks 1.무 (none), so the two marks always
            // get opposite flags. Unanswered or null fields do not count as yes, so a blank
            // questionnaire prints 1.무. The ten fields match, in order, the ① to ⑩ spans printed
            // inside the 【 】 brackets. A new disease needs adding both to this chain and to that
            // list, or the summary and the details will disagree.
            bool isMedicalHistoryProblem = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDepression) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHepatitisC) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);
            // Applies the same any-Yes rule to the (약물) medication row, again over ten fields that
            // line up with its ① to ⑩ spans. This flag is independent of the diagnosis flag above.
            // Example: if only MedicalHistoryMedicationHypertension is Yes, the medication row
            // marks 2.유 and ③고혈압, while the diagnosis row is decided by its own ten fields and can
            // still show 1.무. The field names are read as they stand, so each one must match the
            // property that the detail span for the same disease reads.
            bool isMedicalHistoryMedication = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDepression) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHepatitisC) || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);
            // Family history uses only five items (stroke, heart disease, hypertension, diabetes
            // and other), which match the ① to ⑤ spans in the 가족력 cell. Its 유/무 summary follows
            // the same any-Yes rule as the two history rows. The B형간염 carrier cell beside it does
            // not use YesOrNo at all: it compares HepatitisBTypeAntigenHolder directly with "1",
            // "2" and "3", so any other value leaves all three options unmarked.
            bool isFamilyHistory = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke) || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease) || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension) || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic) || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);
            // Finds the questionnaire (interview) doctor in Library.Users by user id.
            // SingleOrDefault throws InvalidOperationException if more than one user shares the
            // id. When no user matches, an empty User takes its place, so the licence, name and
            // seal lookups in the signature table read that object's default property values
            // instead of failing on null. With no match, GetUserSealSpanHtml receives the empty
            // User's UserId, together with isPrintStamp.
            User questionnaireDoctor = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // Does the same lookup for the judging doctor, with the same exception on duplicate
            // ids and the same empty-User fallback. Both doctors get their own rows even when the
            // ids are equal; the page footer states that the two are recorded separately when they
            // differ. The interview row shows generalFirst.CheckupDate and the judgement row shows
            // generalFirst.JudgementDate, each through GetYearMonthDate. The page header instead
            // formats checkup.CheckupDate with the yyyy년 MM월 dd일 pattern, so the two dates can
            // come from different sources.
            User doctor = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();

            // Prints BloodLDLCholesterol when it has a value. When it is null or empty, the code
            // falls back to BloodLDLCholesterolMeasureValue, passed through EmptyToDefaultVal with
            // 비해당 (not applicable) as the default. Example: BloodLDLCholesterol "130" prints as
            // 130 mg/dL whatever the measure value holds. The other blood values are printed as
            // stored. Hemoglobin and fasting glucose use ?? "", so a null reaches GetTextSpanHtml
            // as an empty string.
            string bloodLDLCholesterol = generalFirst.BloodLDLCholesterol.IsNullOrEmpty() ? generalFirst.BloodLDLCholesterolMeasureValue.EmptyToDefaultVal("비해당") : generalFirst.BloodLDLCholesterol;

            // Chest X-ray codes can be two-digit combinations, so one code can mark two findings:
            // "83" marks 3 and 8, "89" marks 8 and 9, "97" marks 7 and 9, and "80" marks 8 and 10.
            // Bone density rows follow BoneDensityMethod: "1" or "2" marks the first row, "3" or
            // "5" the second, and "4" the ultrasound row, while any of "2" to "5" ticks the 기타
            // region box. The result row reads either result type, whatever the method. Daily
            // living prints 정상 only if all six answers are Yes, and 도움 필요 if any answer is No.
            return $@"
<div class=""page"" style=""font-size: 10px"">
        <div class=""page-head"" style=""margin-bottom: -13px;"">
            [별지 제13호의1서식]
        </div>
        <div class=""title"">
            일반건강검진 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">{CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        {CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string>() { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장")}
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 2px;"">
                <tr>
                    <th width=""45px"">구분</th>
                    <th width=""150px"">검사항목</th>
                    <th>결&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;과</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"" rowspan=""4"">계측<br />검사</th>
                    <th width=""150px"">키</th>
                    <th width=""180px"">
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight)} cm{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                    <th width=""130px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight)} kg{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist)} cm{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                    <th>체질량지수</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI)} kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
{CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight)} / {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SightUnavailable), "측정불가")}
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
{CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing])} / {CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(isHearingUntestable, "측정불가")}
                    </th>
                </tr>
                <tr>
                    <th>혈압(최고/최저)</th>
                    <th colspan=""3"">{CommonMaker.GetTextSpanHtml(generalFirst.PhysicalMaxBloodPressure)} / {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalMinBloodPressure)} mmHg</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"">요검사</th>
                    <th width=""150px"">요&nbsp;단&nbsp;백</th>
                    <th>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.Uroscopy), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.Uroscopy), "2. 약양성(±)")}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.Uroscopy), "3. 양성(+1)")}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.Uroscopy), "4. 양성(+2)")}
{CommonMaker.GetItemSpanHtml("5".Equals(generalFirst.Uroscopy), "5. 양성(+3)")}
{CommonMaker.GetItemSpanHtml("6".Equals(generalFirst.Uroscopy), "6. 양성(+4)")}
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"" rowspan=""6"">혈액<br />검사</th>
                    <th width=""150px"">혈&nbsp;색&nbsp;소</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(generalFirst.BloodHemoglobin ?? "")} g/dL</th>
                    <th width=""130px"">공복혈당</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodFastingBloodSugar ?? "")} mg/dL</th>
                </tr>
                <tr>
                    <th>총콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodTotalCholesterol)} mg/dL</th>
                    <th>고밀도(HDL)콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodHDLCholesterol)} mg/dL</th>
                </tr>
                <tr>
                    <th>중성지방</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodTriglycerides)} mg/dL</th>
                    <th>저밀도(LDL)콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(bloodLDLCholesterol)} mg/dL</th>
                </tr>
                <tr>
                    <th>혈청크레아티닌</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodSerumCreatinine)} mg/dL</th>
                    <th>신사구체여과율(e-GFR)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodEGFR)} mL/min/1.73㎡</th>
                </tr>
                <tr>
                    <th>에이에스티(AST(SGOT))</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodAST)} U/L</th>
                    <th>에이엘티(ALT(SGPT))</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodALT)} U/L</th>
                </tr>
                <tr>
                    <th>감마지티피(y-GTP)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodGTP)} U/L</th>
                    <th></th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""195px"">흉부방사선검사</th>
                    <td>
{CommonMaker.GetItemSpanHtml("01".Equals(generalFirst.ChestRadiationResult), "1. 정상")}
{CommonMaker.GetItemSpanHtml("02".Equals(generalFirst.ChestRadiationResult), "2. 사진불량")}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.ChestRadiationResult, "03", "83", "93"), "3. 비활동성(정상)")}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.ChestRadiationResult, "07", "87", "97"), "7. 폐결핵의증")}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.ChestRadiationResult, "08", "80", "83", "87", "89"), "8. 비결핵성 질환")}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.ChestRadiationResult, "09", "89", "90", "93", "97"), "9. 순환기계 질환")}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.ChestRadiationResult, "10", "80", "90"), "10. 진단미정")}
{CommonMaker.GetItemSpanHtml("11".Equals(generalFirst.ChestRadiationResult), "11. 미촬영")}
{CommonMaker.GetItemSpanHtml("12".Equals(generalFirst.ChestRadiationResult), "12. 유질환자")}
{CommonMaker.GetItemSpanHtml("13".Equals(generalFirst.ChestRadiationResult), "13. 비활동성 폐결핵")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"" rowspan=""3"">B형<br />간염<br />검사</th>
                    <th width=""75px"">표면항원</th>
                    <th width=""75px"">일반</th>
                    <th width=""130px"">
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntigenResult), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntigenResult), "1. 양성")}
                    </th>
                    <th width=""75px"">정밀</th>
                    <td>검사수치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenResultNumeric)}) 검사기관 기준치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenStandard)})이하</td>
                </tr>
                <tr>
                    <th>표면항체</th>
                    <th>일반</th>
                    <th>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntibodyResult), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntibodyResult), "1. 양성")}
                    </th>
                    <th>정밀</th>
                    <td>검사수치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyResultNumeric)}) 검사기관 기준치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyStandard)})이상</td>
                </tr>
                <tr>
                    <th colspan=""2"">검사결과</th>
                    <th colspan=""3"">
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeExamResult), "1. 항체 있음")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeExamResult), "2. 항체 없음")}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.HepatitisBTypeExamResult), "3. B형간염 보유자 의심")}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.HepatitisBTypeExamResult), "4. 판정보류")}
                    </th>
                </tr>
<tr>
                    <th width=""45px"" rowspan=""3"">C형<br />간염<br />검사</th>                    
                <tr>
                    <th>항체검사</th>
                    <th>일반</th>
                    <th>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisCTypeAntibodyResult), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisCTypeAntibodyResult), "1. 양성")}
                    </th>
                    <th>정밀</th>
                    <td>검사수치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisCTypeAntibodyResultNumeric)}) 검사기관 기준치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisCTypeAntibodyStandard)})이하</td>
                </tr>
                <tr>
                    <th colspan=""2"">검사결과</th>
                    <th colspan=""3"">
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisCTypeExamResult), "1. 항체 있음(C형간염 의심)")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisCTypeExamResult), "2. 항체 없음")}
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) {CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam)}초 / 
보행장애({CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가")})
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) {("1".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty)}초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) {("2".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty)}초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2"), "양방사선(말단)골밀도검사")}</th>
                    <th width=""70px"" rowspan=""3"">측정부위</th>
                    <th width=""90px"">{CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.BoneDensityRegion), "고관절")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5"), "정량적전산화단층골밀도검사")}</th>
                    <th>{CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.BoneDensityRegion), "요추")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod), "정량적초음파골밀도검사")}</th>
                    <th>{CommonMaker.GetCheckBoxHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5"), "기타")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <th>T-점수</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BoneDensityTScore)}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string>() { "mr-5" })}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""130px"" rowspan=""3"">정신건강검사(우울증,<br />조기정신증)및<br />인지기능장애 검사결과</th>
                    <th width=""80px"">우울증</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)")}<br/>
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)")}
                    </td>
                </tr>
                <tr>
                    <th>조기정신증</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.EarlyPsychosisEvaluation), "증상 없음(영역별 0-5점)", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.EarlyPsychosisEvaluation), "전문의 진단 필요(빈도 또는 고통영역 6점 이상)")}
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""180px"">노인기능평가(문진)</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""275px"">
                                    (독감예방접종)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오")}
                                </td>
                                <td>
                                    (폐렴예방접종)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오")}
                                </td>
                                <td>
                                    (배뇨장애의심)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) || YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
{CommonMaker.GetCheckBoxHtml(isNormal, "정상", new List<string>() { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(isBodyFunctionDecline, "신체기능 저하")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
{CommonMaker.GetItemSpanHtml(!isMedicalHistoryProblem, "1.무")}
{CommonMaker.GetItemSpanHtml(isMedicalHistoryProblem, "2.유")}
【
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke), "①뇌졸증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease), "②심장병", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension), "③고혈압", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic), "④당뇨병", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia), "⑤이상지질혈증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis), "⑥폐결핵", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDepression), "⑦우울증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis), "⑧조기정신증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHepatitisC), "⑨C형간염", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther), "⑩기타(암포함)", new List<string>() { "margin-rignt-zero" })}
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
{CommonMaker.GetItemSpanHtml(!isMedicalHistoryMedication, "1.무")}
{CommonMaker.GetItemSpanHtml(isMedicalHistoryMedication, "2.유")}
【
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke), "①뇌졸증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease), "②심장병", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension), "③고혈압", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic), "④당뇨병", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia), "⑤이상지질혈증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis), "⑥폐결핵", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDepression), "⑦우울증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis), "⑧조기정신증", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHepatitisC), "⑨C형간염", new List<string>() { "margin-rignt-zero" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther), "⑩기타(암포함)", new List<string>() { "margin-rignt-zero" })}
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
{CommonMaker.GetItemSpanHtml(!isFamilyHistory, "1.무")}
{CommonMaker.GetItemSpanHtml(isFamilyHistory, "2.유")}
【
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke), "①뇌졸증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease), "②심장병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension), "③고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic), "④당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther), "⑤기타(암포함)")}
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
{CommonMaker.GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오")}
{CommonMaker.GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름")}
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
{CommonMaker.GetItemSpanHtml(YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationSmoking), "① 금연필요")}
{CommonMaker.GetItemSpanHtml(YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationDrinking), "② 절주필요")}
{CommonMaker.GetItemSpanHtml(YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요")}
{CommonMaker.GetItemSpanHtml(YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string>() { "back-color-white" })}</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상")}</td>
                </tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""135px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultBType), "정상B")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeHypertension), "② 혈압관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeDyslipidemia), "③ 이상지질혈증관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeLiver), "④ 간기능관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeDiabetic), "⑤ 당뇨관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeKidney), "⑥ 신장기능관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeAnemia), "⑦ 빈혈관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "⑧ 골다공증관리")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeInactivePhthisis), "⑨ 비활동성 폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "➉기타질환관리")}
(
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중")}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하")}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타")}
)
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""135px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR1Type), "일반 질환의심")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypePhthisis), "① 폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeChest), "② 기타흉부질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeLiver), "③ 간장질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeKidney), "④ 신장질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeAnemia), "⑤ 빈혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑥ 골다공증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑦ 난청")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑧ 비만")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeDepression), "⑨ 우울증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeEarlyPsychosis), "➉ 조기정신증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeHepatitisC), "⑪ C형간염")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), "⑫기타질환(" + generalFirst.R1TypeOtherDetail + ")")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>

                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""135px""> {CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR2Type), "고혈압ㆍ당뇨병질환의심ㆍ이상지질혈증 질환의심")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeHypertensive), "① 고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeDiabetic), "② 당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeDyslipidemia), "③ 이상지질혈증")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>                
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""135px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultDType), "유질환자")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDepression), "⑤ 우울증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeEarlyPsychosis), "⑥ 조기정신증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHepatitisC), "⑦ C형간염")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""200px"">검진일</th>
                    <th width=""150px"" rowspan=""2"">검진(문진)의사</th>
                    <th width=""150px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(questionnaireDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.CheckupDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(questionnaireDoctor.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(questionnaireDoctor.UserId, isPrintStamp)}</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.JudgementDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }
    }
}
