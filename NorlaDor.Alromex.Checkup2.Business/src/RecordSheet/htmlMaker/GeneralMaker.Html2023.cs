/*
 * Builds the HTML for one printed page of the general health checkup result record in its 2023
 * layout, returned by Get2023Html as a single interpolated string. The method first derives the
 * values the markup needs: two elder physical function flags from graded reference results, three
 * any-Yes flags over the questionnaire's history answers, the questionnaire and judgement doctors
 * looked up in Library.Users, and the LDL text with its fallback. Everything else is read straight
 * from the checkup, questionnaire and exam records inside the template. There, each stored code is
 * compared with a literal and turned into a marked or unmarked item by the span and checkbox
 * helpers.
 */
using System;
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
using static NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker.CommonMaker;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    public static partial class GeneralMaker
    {
        /// <summary>
        /// Returns the whole page as markup. Each argument feeds its own part of the page. checkup
        /// supplies the patient's name and registration number, the checkup date and the elder-exam
        /// flag. generalQuestionnaire supplies the history, family, hepatitis carrier and elder
        /// questionnaire answers. generalFirst supplies the measurements, lab values, judgements
        /// and doctor ids. generalSecond is read only for the depression and cognitive screening
        /// codes. isPrintStamp is only forwarded to GetUserSealSpanHtml for the two doctors. No
        /// argument, and neither checkup.Patient nor checkup.Details, is null-checked before its
        /// members are read, so each must be non-null on entry.
        /// </summary>
        private static string Get2023Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst,
            GeneralSecond generalSecond, bool isPrintStamp)
        {
            // Declared outside the branch because the template reads it for every checkup, not
            // only for elder exams. It feeds the 정상 checkbox in the elder physical function row
            // and stays false unless the branch below sets it.
            var 신체기능정상여부 = false;
            // Feeds the 신체기능 저하 checkbox beside the flag above. When the elder exam was not taken,
            // both flags keep their false default and the row shows neither box ticked.
            var 신체기능저하여부 = false;

            // Comparing with true lets only an explicit true enter the branch. Any other value
            // leaves both flags false and skips both ReferenceValueUtil calls, so this method
            // grades the leg and balance tests only for examinees marked as having taken the elder
            // exam.
            if (checkup.Details.OldManBodyFunction == true) // 노인신체기능 건강검진 수검여부
            {
                // Grades the leg function test from the checkup together with OldManBodyLegExam.
                // That is the same stored value the template later prints in seconds beside the
                // stand-up-and-walk label. The result is compared below against the
                // ReferenceResultTypes values Good, Precaution and Caution.
                var 노인신체기능하지검사 = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // Grades the balance test from the whole generalFirst record rather than from one
                // field. The balance data spans two fields there: the template prints
                // OldManBodyBalanceResult in the eyes-closed cell when OldManBodyBalanceMethod is
                // "1" and in the eyes-open cell when it is "2".
                var 노인신체기능평형성검사 = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // Decline is marked when either test alone is graded Precaution or Caution,
                // whatever the other one says. Example: leg graded Good and balance graded Caution
                // gives true here, while the normal flag below becomes false because balance is
                // not Good.
                신체기능저하여부 = ObjectHelper.In(노인신체기능하지검사, ReferenceResultTypes.Precaution, ReferenceResultTypes.Caution) ||
                                   ObjectHelper.In(노인신체기능평형성검사, ReferenceResultTypes.Precaution,
                                       ReferenceResultTypes.Caution);
                // Normal needs both grades at Good, so it is stricter than the decline test above.
                // A leg grade of Good with a balance grade outside Good, Precaution and Caution
                // leaves both flags false and neither box ticked. As long as Good differs from
                // Precaution and Caution, the two flags cannot both be true.
                신체기능정상여부 = 노인신체기능하지검사 == ReferenceResultTypes.Good && 노인신체기능평형성검사 == ReferenceResultTypes.Good;

            }

            // True when any of the seven diagnosis answers, from stroke through other, equals
            // YesOrNo.Yes. The template passes its negation to the 1.무 item and the flag itself to
            // 2.유, so exactly one of that pair gets a true argument, and then marks each disease
            // from its own field. The constant is the receiver of Equals, so a null answer is only
            // an argument that does not match and counts as no history. Example: only hypertension
            // Yes gives true, which marks 2.유 and ③.
            var 과거병력있음 = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis)
                            || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);

            // Same any-Yes rule over the seven medication answers, which line up with items ① to ⑦
            // of the medication row in the template. An unanswered field or any value other than
            // Yes counts as no medication. The flag drives the row's 1.무 and 2.유 pair the same way
            // the diagnosis flag does.
            var 약물있음 = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis)
                        || YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);

            // Checks only five answers, matching the five numbered items ① to ⑤ in the family
            // history row. There is no dyslipidemia or tuberculosis question here, unlike the two
            // lists above. As with those lists, the flag and its negation choose between 1.무 and
            // 2.유, and each disease is still marked from its own field.
            var 가족력있음 = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke)
                          || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease)
                          || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension)
                          || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic)
                          || YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);

            // Finds the questionnaire doctor whose UserId equals QuestionnaireDoctorUserID.
            // SingleOrDefault gives null when no user matches, and the ?? swaps that for a new
            // User so the licence, name and seal cells can still read its members. SingleOrDefault
            // throws InvalidOperationException if two users share the id. The lookup is kept
            // separate from the judgement doctor's because the form has distinct rows for each
            // role.
            var 문진담당자정보 = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // Same lookup for the judgement doctor, keyed by DoctorUserID. When both ids are
            // equal, the two signature blocks show the same person. When they differ, each block
            // shows its own licence number, name and seal, which is what the page footer text asks
            // for. Each UserId is passed to GetUserSealSpanHtml together with isPrintStamp.
            var 판정담당자정보 = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();

            // Chooses the LDL cell text. BloodLDLCholesterol is used when present. When
            // IsNullOrEmpty is true for it, the text is BloodLDLCholesterolMeasureValue passed
            // through EmptyToDefaultVal with 비해당 as the default. Example: BloodLDLCholesterol ""
            // with a measure value of "130" takes the second branch, while BloodLDLCholesterol
            // "110" is used as is and the measure value is never read. The template appends "
            // mg/dL" to whichever text comes out, the default included.
            var bloodLDLCholesterol = generalFirst.BloodLDLCholesterol.IsNullOrEmpty() ? generalFirst.BloodLDLCholesterolMeasureValue.EmptyToDefaultVal("비해당") : generalFirst.BloodLDLCholesterol;

            // Verbatim interpolated string: doubled quotes become attribute quotes and each brace
            // pair runs C# code. Chest X-ray codes sit in overlapping lists, so one combined code
            // marks two items: "83" is listed for items 3 and 8, "87" for 7 and 8, "89" for 8 and
            // 9, "80" for 8 and 10, "90" for 9 and 10, "93" for 3 and 9, and "97" for 7 and 9. For
            // bone density, method "1" or "2" marks the dual-energy row, "3" or "5" the CT row,
            // and "4" the ultrasound row. Daily living reads 정상 only when all six answers are Yes.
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
                    <th width=""120px"">{GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">{GetTextSpanHtml(checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">{GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        {GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", cssNames: new List<string> { "mr-20" })}
                        {GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장")}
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
                        {GetTextSpanHtml(generalFirst.PhysicalHeight)} cm{GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        {GetTextSpanHtml(generalFirst.PhysicalWeight)} kg{GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        {GetTextSpanHtml(generalFirst.PhysicalWaist)} cm{GetCheckBoxHtml(false, "본인 기재", new List<string>() { "ml-10" })}
                    </th>
                    <th>체질량지수</th>
                    <th>
                        {GetTextSpanHtml(generalFirst.PhysicalBMI)} kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
{GetTextSpanHtml(generalFirst.PhysicalLeftSight)} / {GetTextSpanHtml(generalFirst.PhysicalRightSight, cssNames: new List<string> { "mr-5" })}{GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정")}
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
{GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing])} / {GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], cssNames: new List<string> { "mr-5" })}
{GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정")}
                    </th>
                </tr>
                <tr>
                    <th>혈압(최고/최저)</th>
                    <th colspan=""3"">{GetTextSpanHtml(generalFirst.PhysicalMaxBloodPressure)} / {GetTextSpanHtml(generalFirst.PhysicalMinBloodPressure)} mmHg</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"">요검사</th>
                    <th width=""150px"">요&nbsp;단&nbsp;백</th>
                    <th>
{GetItemSpanHtml("1".Equals(generalFirst.Uroscopy), "1. 음성")}
{GetItemSpanHtml("2".Equals(generalFirst.Uroscopy), "2. 약양성(±)")}
{GetItemSpanHtml("3".Equals(generalFirst.Uroscopy), "3. 양성(+1)")}
{GetItemSpanHtml("4".Equals(generalFirst.Uroscopy), "4. 양성(+2)")}
{GetItemSpanHtml("5".Equals(generalFirst.Uroscopy), "5. 양성(+3)")}
{GetItemSpanHtml("6".Equals(generalFirst.Uroscopy), "6. 양성(+4)")}
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"" rowspan=""6"">혈액<br />검사</th>
                    <th width=""150px"">혈&nbsp;색&nbsp;소</th>
                    <th width=""180px"">{GetTextSpanHtml(generalFirst.BloodHemoglobin ?? "")} g/dL</th>
                    <th width=""150px"">공복혈당</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodFastingBloodSugar ?? "")} mg/dL</th>
                </tr>
                <tr>
                    <th>총콜레스테롤</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodTotalCholesterol)} mg/dL</th>
                    <th>HDL-콜레스테롤</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodHDLCholesterol)} mg/dL</th>
                </tr>
                <tr>
                    <th>트리글리세라이드</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodTriglycerides)} mg/dL</th>
                    <th>LDL-콜레스테롤</th>
                    <th>{GetTextSpanHtml(bloodLDLCholesterol)} mg/dL</th>
                </tr>
                <tr>
                    <th>혈청크레아티닌</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodSerumCreatinine)} mg/dL</th>
                    <th>신사구체여과율(e-GFR)</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodEGFR)} mL/min/1.73㎡</th>
                </tr>
                <tr>
                    <th>AST(SGOT)</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodAST)} U/L</th>
                    <th>ALT(SGPT)</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodALT)} U/L</th>
                </tr>
                <tr>
                    <th>감마지티피(y-GTP)</th>
                    <th>{GetTextSpanHtml(generalFirst.BloodGTP)} U/L</th>
                    <th></th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""195px"">흉부방사선검사</th>
                    <td>
{
    GetItemSpanHtml("01".Equals(generalFirst.ChestRadiationResult), "1. 정상")
}
{
    GetItemSpanHtml("02".Equals(generalFirst.ChestRadiationResult), "2. 사진불량")
}
{
    GetItemSpanHtml(
                            ObjectHelper.In(generalFirst.ChestRadiationResult, "03", "83", "93"),
                            "3. 비활동성(정상)")
}
{
                            GetItemSpanHtml(
                                ObjectHelper.In(generalFirst.ChestRadiationResult, "07", "87", "97"),
                                "7. 폐결핵의증")
}
{
    GetItemSpanHtml(
                            ObjectHelper.In(generalFirst.ChestRadiationResult, "08", "80", "83", "87", "89"),
                            "8. 비결핵성 질환")
}
{
    GetItemSpanHtml(
                            ObjectHelper.In(generalFirst.ChestRadiationResult, "09", "89", "90", "93", "97"),
                            "9. 순환기계 질환")
}
{
    GetItemSpanHtml(
                            ObjectHelper.In(generalFirst.ChestRadiationResult, "10", "80", "90"),
                            "10. 진단미정")
}
{
    GetItemSpanHtml(
                            "11".Equals(generalFirst.ChestRadiationResult),
                            "11. 미촬영")
}
{
    GetItemSpanHtml(
                            "12".Equals(generalFirst.ChestRadiationResult),
                            "12. 유질환자")
}
{
    GetItemSpanHtml(
                            "13".Equals(generalFirst.ChestRadiationResult),
                            "13. 비활동성 폐결핵")
}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""45px"" rowspan=""3"">B형<br />간염<br />검사</th>
                    <th width=""75px"">표면항원</th>
                    <th width=""75px"">일반</th>
                    <th width=""130px"">
{GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntigenResult), "1. 음성")}
{GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntigenResult), "2. 양성")}
                    </th>
                    <th width=""75px"">정밀</th>
                    <td>검사수치({GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenResultNumeric)}) 검사기관 기준치({GetTextSpanHtml(generalFirst.HepatitisBTypeAntigenStandard)})이하</td>
                </tr>
                <tr>
                    <th>표면항체</th>
                    <th>일반</th>
                    <th>
{GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeAntibodyResult), "1. 음성")}
{GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeAntibodyResult), "2. 양성")}
                    </th>
                    <th>정밀</th>
                    <td>검사수치({GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyResultNumeric)}) 검사기관 기준치({GetTextSpanHtml(generalFirst.HepatitisBTypeAntibodyStandard)})이하</td>
                </tr>
                <tr>
                    <th colspan=""2"">검사결과</th>
                    <th colspan=""3"">
{GetItemSpanHtml("1".Equals(generalFirst.HepatitisBTypeExamResult), "1. 항체 있음")}
{GetItemSpanHtml("2".Equals(generalFirst.HepatitisBTypeExamResult), "2. 항체 없음")}
{GetItemSpanHtml("3".Equals(generalFirst.HepatitisBTypeExamResult), "3. B형간염 보유자 의심")}
{GetItemSpanHtml("4".Equals(generalFirst.HepatitisBTypeExamResult), "4. 판정보류")}
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) {GetTextSpanHtml(generalFirst.OldManBodyLegExam)}초 / 
보행장애({GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가")})
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) {("1".Equals(generalFirst.OldManBodyBalanceMethod) ? GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty)}초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) {("2".Equals(generalFirst.OldManBodyBalanceMethod) ? GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty)}초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2"), "양방사선(말단)골밀도검사")}</th>
                    <th width=""70px"" rowspan=""3"">측정부위</th>
                    <th width=""90px"">{GetCheckBoxHtml("1".Equals(generalFirst.BoneDensityRegion), "고관절")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5"), "정량적전산화단층골밀도검사")}</th>
                    <th>{GetCheckBoxHtml("2".Equals(generalFirst.BoneDensityRegion), "요추")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>{GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod), "초음파골밀도측정")}</th>
                    <th>{GetCheckBoxHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5"), "기타")}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <th>T-점수</th>
                    <th>{GetTextSpanHtml(generalFirst.BoneDensityTScore)}</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", cssNames: new List<string> { "mr-5" })}
{GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""130px"" rowspan=""2"">정신건강검사(우울증)<br />및<br />인지기능장애 검사결과</th>
                    <th width=""80px"">정신건강검사<br />(우울증)</th>
                    <td>
{GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string> { "mr-5" })}
{GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)")}<br/>
{GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string> { "mr-5" })}
{GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)")}
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
{GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" })}
{GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)")}<br/>
                        (※ 점수산정기준 - ①아니다: 0점, ②가끔(조금) 그렇다: 1점, ③ 자주(많이) 그렇다: 2점)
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
{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" })}
{GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오")}
                                </td>
                                <td>
                                    (폐렴예방접종)
{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" })}
{GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" })}
{GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오")}
                                </td>
                                <td>
                                    (배뇨장애의심)
{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" })}
{GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오")}
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) && YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string> { "mr-5" })}
{GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) || YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) || YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
{
    GetCheckBoxHtml(
                            신체기능정상여부,
                            "정상",
                            new List<string> { "mr-5" })
}
{
    GetCheckBoxHtml(
                            신체기능저하여부,
                            "신체기능 저하")
}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
{GetItemSpanHtml(!과거병력있음, "1.무")}
{GetItemSpanHtml(과거병력있음, "2.유")}
【
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke), "①뇌졸증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease), "②심장병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension), "③고혈압")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic), "④당뇨병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia), "⑤이상지질혈증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis), "⑥폐결핵")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther), "⑦기타(암포함)")}
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
{GetItemSpanHtml(!약물있음, "1.무")}
{GetItemSpanHtml(약물있음, "2.유")}
【
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke), "①뇌졸증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease), "②심장병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension), "③고혈압")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic), "④당뇨병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia), "⑤이상지질혈증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis), "⑥폐결핵")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther), "⑦기타(암포함)")}
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
{GetItemSpanHtml(!가족력있음, "1.무")}
{GetItemSpanHtml(가족력있음, "2.유")}
【
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke), "①뇌졸증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease), "②심장병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension), "③고혈압")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic), "④당뇨병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther), "⑤기타(암포함)")}
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
{GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예")}
{GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오")}
{GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름")}
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
{GetItemSpanHtml(Constants.YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationSmoking), "① 금연필요")}
{GetItemSpanHtml(Constants.YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationDrinking), "② 절주필요")}
{GetItemSpanHtml(Constants.YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요")}
{GetItemSpanHtml(Constants.YesOrNo.YesNumTwo.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>{GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>{GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>{GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>{GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string>() { "back-color-white" })}</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상")}</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultBType), "정상B")}</td>
                                <td>
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeHypertension), "② 혈압관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeDyslipidemia), "③ 이상지질혈증관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeLiver), "④ 간기능관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeDiabetic), "⑤ 당뇨관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeKidney), "⑥ 신장기능관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeAnemia), "⑦ 빈혈관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "⑧ 골다공증관리")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeInactivePhthisis), "⑨ 비활동성 폐결핵")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "➉기타질환관리")}
(
{GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다")}
{GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중")}
{GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하")}
{GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타")}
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
                                <td width=""120px"">{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR1Type), "일반 질환의심")}</td>
                                <td>
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypePhthisis), "① 폐결핵")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeChest), "② 기타흉부질환")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeDyslipidemia), "③ 이상지질혈증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeLiver), "④ 간장질환")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeKidney), "⑤ 신장질환")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeAnemia), "⑥ 빈혈증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑦ 골다공증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑧ 난청")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑨ 비만")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), $"➉기타질환({generalFirst.R1TypeOtherDetail})")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        {GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR2Type), "고혈압 또는 당뇨병질환의심", cssNames: new List<string> { "mr-50" })}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeHypertensive), "① 고혈압")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R2TypeDiabetic), "② 당뇨병")}
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">{GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultDType), "유질환자")}</td>
                                <td>
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증")}
{GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵")}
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
                    <th>{GetTextSpanHtml(문진담당자정보.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{GetTextSpanHtml(generalFirst.CheckupDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{GetTextSpanHtml(문진담당자정보.Name, cssNames: new List<string> { "mr-20" })}{GetUserSealSpanHtml(문진담당자정보.UserId, isPrintStamp)}</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>{GetTextSpanHtml(판정담당자정보.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{GetTextSpanHtml(generalFirst.JudgementDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{GetTextSpanHtml(판정담당자정보.Name, cssNames: new List<string> { "mr-20" })}{GetUserSealSpanHtml(판정담당자정보.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }
    }
}
