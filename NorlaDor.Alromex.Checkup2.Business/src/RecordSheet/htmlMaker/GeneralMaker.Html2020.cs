/*
 * Renders one page of a general health checkup result record sheet in its 2020 layout as a single
 * HTML string. The data comes from the checkup, the questionnaire and the first and second exam
 * records. Get2020Html first works out values that several cells reuse: the elder
 * physical-function flags, the past and family history flags, the two doctors looked up in
 * Library.Users, and the LDL value to print. It then appends one table per form section in a fixed
 * order and returns the text. Cell formatting is left to the CommonMaker helpers (text spans,
 * checkboxes, item spans and seal spans), and Library.Users is only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using YesOrNo = NorlaDor.Alromex.Checkup2.Common.Constants.YesOrNo;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    public static partial class GeneralMaker
    {
        #region 2020
        /// <summary>
        /// Builds the 2020 sheet from four records that are dereferenced with no null checks, so
        /// every caller must pass non-null checkup, generalQuestionnaire, generalFirst and
        /// generalSecond objects. isPrintStamp is only handed to GetUserSealSpanHtml for both
        /// doctors in the last section. The result is one self-contained page div whose page div
        /// and content div open in the first fragment and close in the last one, so the fragments
        /// are only valid HTML when all of them are joined in this order.
        /// </summary>
        private static string Get2020Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp)
        {
            #region 노인신체기능검사_기능검사
            // Both flags start false and change only when OldManBodyFunction is set. Without that
            // exam both elder physical-function checkboxes in the elder assessment table render
            // unchecked.
            bool isNormal = false;
            // At most one of isNormal and isBodyFunctionDecline can end up true, because Normal
            // and the two decline grades are different ReferenceResultTypes members. Both stay
            // false when neither rule matches.
            bool isBodyFunctionDecline = false;
            // Guards the reference lookups so they run only for checkups that include the elder
            // physical function exam.
            if (checkup.Details.OldManBodyFunction)
            {
                // Grades the timed get-up-and-walk value (OldManBodyLegExam, printed later in
                // seconds) against the checkup's reference values.
                var legStrengthResult = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // Unlike the leg exam, the balance result is graded from the whole generalFirst
                // record. The helper can therefore use both the balance method and the measured
                // time.
                var bodyBalanceResult = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);
                // Decline is true if either test scores grade 1 or grade 2. For example, a leg
                // result of Normal with a balance result of FunctionDeclineGrade2 gives decline
                // true, while a Normal leg result with Normal balance gives false.
                isBodyFunctionDecline = (legStrengthResult == ReferenceResultTypes.FunctionDeclineGrade1 || legStrengthResult == ReferenceResultTypes.FunctionDeclineGrade2) || (bodyBalanceResult == ReferenceResultTypes.FunctionDeclineGrade1 || bodyBalanceResult == ReferenceResultTypes.FunctionDeclineGrade2);
                // Normal requires both tests to be Normal. A pair such as Normal plus any result
                // type other than Normal, Grade1 or Grade2 leaves both isNormal and
                // isBodyFunctionDecline false, so neither box is ticked.
                isNormal = legStrengthResult == ReferenceResultTypes.Normal && bodyBalanceResult == ReferenceResultTypes.Normal;
            }
            #endregion

            #region 진찰_과거병력
            // True when any of the seven diagnosis answers equals YesOrNo.Yes. It decides whether
            // the summary shows 1.무 or 2.유 in the diagnosis row. Equals is called on the constant,
            // so a null answer only counts as not Yes and cannot throw. For example, Stroke Yes
            // with all others unset gives true, and 2.유 plus ①뇌졸증 are marked.
            var isMedicalHistoryProblem = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke) //뇌졸중
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease) //심장병
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension) //고혈압
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic) //당뇨
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia) //이상지질혈증
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis) //폐결핵
                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther); //기타
            // The same rule as the diagnosis flag, applied to the seven medication answers. It
            // drives the 무/유 choice on the medication row independently of the diagnosis row, so a
            // patient can show 유 for diagnosis and 무 for medication.
            var isMedicalHistoryMedicationProblem = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke) //뇌졸중
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease) //심장병
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) //고혈압
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic) //당뇨
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia) //이상지질혈증
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis) //폐결핵
                                                    || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther); //기타
            // Family history checks only five answers (stroke, heart disease, hypertension,
            // diabetes, other), which matches the five numbered items printed in the family
            // history cell.
            var isFamilyHistoryProblem = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke) //뇌졸중
                                         || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease) //심장병
                                         || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension) //고혈압
                                         || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic) //당뇨
                                         || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther); //기타
            #endregion

            #region 문진
            // Finds the questionnaire doctor by user id. SingleOrDefault throws if Library.Users
            // holds more than one entry with that id. A missing doctor becomes a
            // default-constructed User, so the later reads of LicenseId, Name and UserId do not
            // dereference null.
            var checkupDoctor = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // The judging doctor is resolved the same way but from DoctorUserID. The questionnaire
            // and judgement doctor blocks can therefore show different people, as the page footer
            // note expects.
            var judgementDoctor = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();
            #endregion

            #region 계산식
            // Prefers BloodLDLCholesterol when it is non-null and not empty. Otherwise it prints
            // BloodLDLCholesterolMeasureValue, passed through EmptyToDefaultVal with the fallback
            // text 비해당. For example, BloodLDLCholesterol "130" prints 130; when it is null the
            // measured value, or the fallback, is used.
            var ldl = generalFirst.BloodLDLCholesterol != null && !generalFirst.BloodLDLCholesterol.IsNullOrEmpty() ? generalFirst.BloodLDLCholesterol : generalFirst.BloodLDLCholesterolMeasureValue.EmptyToDefaultVal("비해당");
            #endregion

            #region Html
            #region 시작
            // Opens the page div and the content div, then prints patient identity and the checkup
            // date formatted as yyyy년 MM월 dd일 from checkup.CheckupDate. CheckupLocationType "2"
            // ticks 내원 and "1" ticks 출장; any other value leaves both unticked. It ends with the
            // column header table that the later section tables line up under. Quotes are doubled
            // because this is a verbatim interpolated string.
            var html = $@"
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
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.ResidentRegistrationNumber)}</th>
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
                        {CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string> { "mr-20" })}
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
            </table>";
            #endregion

            #region 계측검사
            // Measurement rows. The 본인 기재 checkboxes are passed a literal false, so they always
            // render unticked. Vision shows left/right with one 교정 box driven by
            // CorrectedEyesight. Hearing codes are printed through the
            // TypeValue.PhysicalHearingName lookup rather than as raw codes. Blood pressure spans
            // three columns as max/min mmHg.
            html += $@"
            <table>
                <tr>
                    <th width=""45px"" rowspan=""4"">계측<br />검사</th>
                    <th width=""150px"">키</th>
                    <th width=""180px"">
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight)} cm{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" })}
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight)} kg{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" })}
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist)} cm{CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" })}
                    </th>
                    <th>체질량지수</th>
                    <th>
                        {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI)} kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
{CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight)} / {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string> { "mr-5" })}{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정")}
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
{CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing])} / {CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정")}
                    </th>
                </tr>
                <tr>
                    <th>혈압(최고/최저)</th>
                    <th colspan=""3"">{CommonMaker.GetTextSpanHtml(generalFirst.PhysicalMaxBloodPressure)} / {CommonMaker.GetTextSpanHtml(generalFirst.PhysicalMinBloodPressure)} mmHg</th>
                </tr>
            </table>";
            #endregion

            #region 요검사
            // Urine protein shows all six choices and marks the one whose code "1" to "6" equals
            // Uroscopy. The match is an exact string comparison, so any other value, including
            // null, marks none.
            html += $@"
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
            </table>";
            #endregion

            #region 혈액검사
            // Blood test rows. Hemoglobin and fasting sugar are coalesced to an empty string
            // before being passed to GetTextSpanHtml, while the other values are passed as they
            // are. The LDL cell uses the ldl value chosen earlier instead of a generalFirst field.
            // The last row's two empty cells keep the four-column grid even.
            html += $@"
            <table>
                <tr>
                    <th width=""45px"" rowspan=""6"">혈액<br />검사</th>
                    <th width=""150px"">혈&nbsp;색&nbsp;소</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(generalFirst.BloodHemoglobin ?? "")} g/dL</th>
                    <th width=""150px"">공복혈당</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodFastingBloodSugar ?? "")} mg/dL</th>
                </tr>
                <tr>
                    <th>총콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodTotalCholesterol)} mg/dL</th>
                    <th>HDL-콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodHDLCholesterol)} mg/dL</th>
                </tr>
                <tr>
                    <th>트리글리세라이드</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodTriglycerides)} mg/dL</th>
                    <th>LDL-콜레스테롤</th>
                    <th>{CommonMaker.GetTextSpanHtml(ldl)} mg/dL</th>
                </tr>
                <tr>
                    <th>혈청크레아티닌</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodSerumCreatinine)} mg/dL</th>
                    <th>신사구체여과율(e-GFR)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodEGFR)} mL/min/1.73㎡</th>
                </tr>
                <tr>
                    <th>AST(SGOT)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodAST)} U/L</th>
                    <th>ALT(SGPT)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodALT)} U/L</th>
                </tr>
                <tr>
                    <th>감마지티피(y-GTP)</th>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.BloodGTP)} U/L</th>
                    <th></th>
                    <th></th>
                </tr>
            </table>";
            #endregion

            #region 흉부방사선검사
            // Chest radiation codes are compared as two-digit strings, so "1" would not match
            // "01". Only codes 01–03 and 07–13 have an item. A stored 04, 05 or 06 therefore marks
            // nothing in this row.
            html += $@"
            <table>
                <tr>
                    <th width=""195px"">흉부방사선검사</th>
                    <td>
{CommonMaker.GetItemSpanHtml("01".Equals(generalFirst.ChestRadiationResult), "1. 정상")}
{CommonMaker.GetItemSpanHtml("02".Equals(generalFirst.ChestRadiationResult), "2. 사진불량")}
{CommonMaker.GetItemSpanHtml("03".Equals(generalFirst.ChestRadiationResult), "3. 비활동성(정상)")}
{CommonMaker.GetItemSpanHtml("07".Equals(generalFirst.ChestRadiationResult), "7. 폐결핵의증")}
{CommonMaker.GetItemSpanHtml("08".Equals(generalFirst.ChestRadiationResult), "8. 비결핵성 질환")}
{CommonMaker.GetItemSpanHtml("09".Equals(generalFirst.ChestRadiationResult), "9. 순환기계 질환")}
{CommonMaker.GetItemSpanHtml("10".Equals(generalFirst.ChestRadiationResult), "10. 진단미정")}
{CommonMaker.GetItemSpanHtml("11".Equals(generalFirst.ChestRadiationResult), "11. 미촬영")}
{CommonMaker.GetItemSpanHtml("12".Equals(generalFirst.ChestRadiationResult), "12. 유질환자")}
{CommonMaker.GetItemSpanHtml("13".Equals(generalFirst.ChestRadiationResult), "13. 비활동성 폐결핵")}
                    </td>
                </tr>
            </table>";
            #endregion

            #region B형간염검사
            // Hepatitis B rows. The antigen and antibody each have a general result (1 음성, 2 양성)
            // plus a precise-test cell that prints the numeric result and the lab standard as
            // text. The final 검사결과 row marks one of four outcomes from HepatitisBTypeExamResult
            // codes "1" to "4".
            html += $@"
            <table>
                <tr>
                    <th width=""45px"" rowspan=""3"">B형<br />간염<br />검사</th>
                    <th width=""75px"">표면항원</th>
                    <th width=""75px"">일반</th>
                    <th width=""130px"">
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntigenResult), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntigenResult), "2. 양성")}
                    </th>
                    <th width=""75px"">정밀</th>
                    <td>검사수치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenResultNumeric)}) 검사기관 기준치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenStandard)})이하</td>
                </tr>
                <tr>
                    <th>표면항체</th>
                    <th>일반</th>
                    <th>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntibodyResult), "1. 음성")}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntibodyResult), "2. 양성")}
                    </th>
                    <th>정밀</th>
                    <td>검사수치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyResultNumeric)}) 검사기관 기준치({CommonMaker.GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyStandard)})이하</td>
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
            </table>";
            #endregion

            #region 노인신체기능검사_노인신체기능검사
            // Elder physical function: the leg row prints OldManBodyLegExam in seconds and marks
            // gait impairment from OldManBodyLegWalk codes 1–3. The single balance value is placed
            // by method. "1" fills the eyes-closed cell and "2" fills the eyes-open cell. Any
            // other method leaves both cells blank apart from the 초 unit.
            html += $@"
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) {CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam)}초 / 
보행장애({CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string> { "mr-5" })}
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
            </table>";
            #endregion

            #region 골밀도검사
            // Bone density rows are gated by BoneDensityMethod. Methods "1" and "2" mark the first
            // row from BoneDensityResultType1, "3" and "5" mark the CT row from ResultType2, and
            // "4" marks the ultrasound row from ResultType1. The 검사결과 row ORs Type1 and Type2
            // without checking the method. For example, method "4" with Type1 "2" marks the
            // ultrasound ② and 골감소증.
            html += $@"
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">양방사선(말단)골밀도검사</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적전산화단층골밀도검사</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>초음파골밀도측정</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string> { "mr-5" })}
{CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>";
            #endregion

            #region 정신건강검사(우울증)_인지기능장애
            // Mental health and cognition results come from generalSecond rather than
            // generalFirst. MentalPHQ9 codes "1" to "4" tick one of four depression bands, and
            // MentalKDSQC "1" or "2" ticks normal or decline. The score ranges and scoring note
            // are fixed text. The br tags split each group over two lines.
            html += $@"
            <table>
                <tr>
                    <th width=""130px"" rowspan=""2"">정신건강검사(우울증)<br />및<br />인지기능장애 검사결과</th>
                    <th width=""80px"">정신건강검사<br />(우울증)</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string>{ "mr-5" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)")}<br/>
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string>{ "mr-5" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)")}
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)")}<br/>
                        (※ 점수산정기준 - ①아니다: 0점, ②가끔(조금) 그렇다: 1점, ③ 자주(많이) 그렇다: 2점)
                    </td>
                </tr>
            </table>";
            #endregion

            #region 노인기능평가(문진)
            // Elder questionnaire: flu and pneumonia vaccination, falls and dysuria each tick 예
            // for Yes and 아니오 for No, so an unset answer ticks neither. Daily living shows 정상 only
            // when all six activity answers are Yes, and 도움 필요 when any one is No. A mix of Yes
            // and unset answers leaves both unticked. The last row reuses isNormal and
            // isBodyFunctionDecline from the top.
            html += $@"
            <table>
                <tr>
                    <th width=""180px"">노인기능평가(문진)</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""275px"">
                                    (독감예방접종)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오")}
                                </td>
                                <td>
                                    (폐렴예방접종)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오")}
                                </td>
                                <td>
                                    (배뇨장애의심)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
{CommonMaker.GetCheckBoxHtml(
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), $"정상", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(
                YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), $"일상생활 도움 필요")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
{CommonMaker.GetCheckBoxHtml(isNormal, "정상", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(isBodyFunctionDecline, "신체기능 저하")}
                    </td>
                </tr>
            </table>";
            #endregion

            #region 진찰_과거병력
            // Consultation block: the diagnosis and medication rows print 무 or 유 from the flags
            // computed earlier, followed by every item marked from its own answer. Family history
            // does the same with five items. The B hepatitis carrier answer uses codes "1" to "3".
            // The lifestyle items compare against YesOrNo.YesNumTwo, a different constant from the
            // YesOrNo.Yes used elsewhere.
            html += $@"
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
{CommonMaker.GetItemSpanHtml(!isMedicalHistoryProblem, "1.무")}
{CommonMaker.GetItemSpanHtml(isMedicalHistoryProblem, "2.유")}
【
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke), "①뇌졸증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease), "②심장병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension), "③고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic), "④당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia), "⑤이상지질혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis), "⑥폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther), "⑦기타(암포함)")}
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
{CommonMaker.GetItemSpanHtml(!isMedicalHistoryMedicationProblem, "1.무")}
{CommonMaker.GetItemSpanHtml(isMedicalHistoryMedicationProblem, "2.유")}
【
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke), "①뇌졸증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease), "②심장병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension), "③고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic), "④당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia), "⑤이상지질혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis), "⑥폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther), "⑦기타(암포함)")}
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
{CommonMaker.GetItemSpanHtml(!isFamilyHistoryProblem, "1.무")}
{CommonMaker.GetItemSpanHtml(isFamilyHistoryProblem, "2.유")}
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
            </table>";
            #endregion

            #region 의심질환
            // Prints the four free-text opinion fields (suspected disease, existing disease,
            // lifestyle, other) unchanged, each styled with the back-color-white class.
            html += $@"
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string>{ "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string>{ "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string>{ "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>{CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string>{ "back-color-white" })}</td>
                </tr>
            </table>";
            #endregion

            #region 판정
            // Judgement rows: each category box (A, B, R1, R2, D) and each sub-item is ticked from
            // its own field. Nothing here stops several categories from being ticked together. The
            // B-type detail choices "1" to "4" are marked from BTypeOtherDetail even when
            // BTypeOther is not Yes. R1TypeOtherDetail is embedded directly into the ➉ item label.
            html += $@"
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상")}</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultBType), "정상B")}</td>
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
                                <td width=""120px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR1Type), "일반 질환의심")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypePhthisis), "① 폐결핵")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeChest), "② 기타흉부질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeDyslipidemia), "③ 이상지질혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeLiver), "④ 간장질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeKidney), "⑤ 신장질환")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeAnemia), "⑥ 빈혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑦ 골다공증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑧ 난청")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑨ 비만")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), $"➉기타질환({generalFirst.R1TypeOtherDetail})")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        {CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR2Type), "고혈압 또는 당뇨병질환의심", new List<string> { "mr-50" })}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeHypertensive), "① 고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeDiabetic), "② 당뇨병")}
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultDType), "유질환자")}</td>
                                <td>
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증")}
{CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>";
            #endregion

            #region 검진의사
            // Doctor block: the license number and name come from the users resolved earlier, and
            // each doctor's seal comes from GetUserSealSpanHtml with isPrintStamp. The dates here
            // come from generalFirst.CheckupDate and JudgementDate, formatted with
            // GetYearMonthDate, and not from the checkup.CheckupDate shown in the header. This
            // fragment also closes the content and page divs that the first fragment opened and
            // adds the footer.
            html += $@"
            <table>
                <tr>
                    <th width=""200px"">검진일</th>
                    <th width=""150px"" rowspan=""2"">검진(문진)의사</th>
                    <th width=""150px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkupDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.CheckupDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkupDoctor.Name, new List<string> { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(checkupDoctor.UserId, isPrintStamp)}</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(judgementDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalFirst.JudgementDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(judgementDoctor.Name, new List<string> { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(judgementDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
            #endregion
            #endregion

            // Returns the assembled page. The method only reads its inputs and Library.Users, so
            // calling it again with the same data yields the same markup.
            return html;
        }
        #endregion
    }
}
