/*
 * Renders the medical-aid life-transition checkup result record as one HTML page string, filled
 * from a checkup's stored JSON results. GetHtml is the only public method. It screens out
 * ineligible checkups and turns the questionnaire, first-exam and optional additional-exam JSON
 * into typed objects. It then passes all three to one of four private layout builders, chosen by
 * CheckupYear. Each builder first reduces raw answers to booleans and looks up doctor records. It
 * then splices those into one verbatim HTML literal through the CommonMaker span and checkbox
 * helpers. The class holds no fields, so the builders share nothing except their parameters and
 * the static Configuration.Library.Users list.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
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
    //by 21-02-24 : 사업문서 Html 작성
    public static class GeneralMedicaidMaker
    {
        /// <summary>
        /// Builds the result sheet for one checkup. Returns an empty string when the checkup is
        /// null, is not a no-charge checkup, is not a life-transition checkup, or has no general
        /// first-exam results. A missing questionnaire returns null instead.
        /// </summary>
        public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // A null checkup yields an empty sheet rather than an exception, so callers can join
            // sheets without checking first.
            if (checkup == null) return string.Empty;
            // Only checkups that carry the general detail type (NoCharge) get this form. Any other
            // checkup yields an empty sheet.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.NoCharge)) return string.Empty;

            // 생애전환기 검진 대상
            if (!checkup.IsLifeTurningPoint) return string.Empty;

            // 문진표
            var generalQuestionnaireResults = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralQuestionnaire.Equals(c.CategoryDetailType))?.Results;
            // The questionnaire is required because every layout reads history, family history and
            // elder-function answers from it. Without it this method returns null, not an empty
            // string, so callers must handle both.
            if (string.IsNullOrWhiteSpace(generalQuestionnaireResults)) return null;
            // The stored results are JSON text. Malformed JSON throws here and is not caught.
            var generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(generalQuestionnaireResults);

            // 일반검진
            var generalFirstResults = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            // The general first exam is required because every layout reads measurements,
            // judgement and doctor IDs from it.
            if (string.IsNullOrWhiteSpace(generalFirstResults)) return string.Empty;
            // The questionnaire check runs before this one, so a checkup missing both results
            // returns null, not an empty string. For example, a 2025 checkup with a questionnaire
            // but no first exam returns an empty string, while one missing both returns null.
            // JsonConvert throws on malformed first-exam text just as it does for the
            // questionnaire, so a bad record surfaces as an exception from GetHtml. The parsed
            // object is handed unchanged to whichever layout the year selects.
            var generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(generalFirstResults);

            // 추가검진
            var generalSecondResults = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // The additional exam is optional. An empty GeneralSecond lets the layouts read
            // MentalPHQ9 and MentalKDSQC without null checks, and leaves all the mental-health
            // boxes unticked.
            GeneralSecond generalSecond = string.IsNullOrWhiteSpace(generalSecondResults) ? new GeneralSecond() : JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResults);

            // Picks the form layout by checkup year. Every year before 2023 uses the 2020 layout,
            // and every year after 2024 falls through to the 2025 layout. A new yearly form
            // therefore needs its own branch added above that fallback.
            if (checkup.CheckupYear < 2023)
            {
                // For years before 2023, the bone-density block has no measured-region or T-score
                // column. The judgement boxes come from the stored Synthetic*Type flags.
                return Get2020Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
            }
            else if (checkup.CheckupYear == 2023)
            {
                // The 2023 layout adds the region and T-score columns. It still ticks the
                // judgement boxes from the stored Synthetic*Type flags rather than deriving them.
                return Get2023Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
            }
            else if (checkup.CheckupYear == 2024)
            {
                // The 2024 layout derives the B, R1 and D judgement boxes from their item flags.
                // It also adds the hearing "unmeasurable" box.
                return Get2024Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
            }

            // The fallback for 2025 and later adds depression, early psychosis and hepatitis C to
            // the history lists. It also adds depression to the suspected and existing disease
            // judgements, and a sight "unmeasurable" box.
            return Get2025Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
        }

        /// <summary>
        /// Layout for 2025 onward. This is the only version with ten numbered history items and the
        /// SightUnavailable box.
        /// </summary>
        private static string Get2025Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            #region 노인신체기능검사
            // Both flags stay false unless the checkup includes the elder body-function test. In
            // that case neither the normal nor the reduced box is ticked on the sheet.
            bool oldManBodyFunctionNormal = false;
            // Normal and Down can never both be true. Down needs at least one Warning or Danger
            // grade, while Normal needs both grades to be Normal, so at most one of the two 기능검사
            // boxes is ticked. For example, a leg grade of Normal with a balance grade of Danger
            // gives Down true and Normal false. Two Normal grades give the reverse.
            bool oldManBodyFunctionDown = false;
            // This gate controls only the two summary boxes in the elder assessment table. The
            // timed leg seconds, the walking-impairment choice and the balance seconds in the
            // earlier 노인신체기능검사 table are printed from generalFirst whether or not the flag is set.
            // A checkup without this test therefore still shows any of those values that are
            // stored.
            if (checkup.Details.OldManBodyFunction)
            {
                // The leg-exam seconds are graded against reference values for this checkup.
                var legExam = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // Unlike the leg call, the balance grade is computed from the whole GeneralFirst
                // object rather than one field. On the sheet, OldManBodyBalanceResult appears in
                // the eyes-closed cell when OldManBodyBalanceMethod is "1" and in the eyes-open
                // cell when it is "2". Any other method code leaves both cells showing only the 초
                // unit. The returned grade is compared only with Normal, Warning and Danger below.
                var bodyBalance = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // Reduced function is ticked if either the leg test or the balance test grades
                // Warning or Danger. One bad result is enough.
                oldManBodyFunctionDown = ObjectHelper.In(legExam, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger) || ObjectHelper.In(bodyBalance, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger);
                // Normal needs both tests to grade Normal. When one test grades Normal and the
                // other grades something besides Warning or Danger, neither box is ticked.
                oldManBodyFunctionNormal = (legExam == ReferenceResultTypes.Normal) && (bodyBalance == ReferenceResultTypes.Normal);
            }
            #endregion

            #region 판정
            // True when either ear's hearing code is "3". This flag drives the hearing "측정불가"
            // checkbox, so one ear alone is enough to tick it.
            var isHearingUntestable = "3".Equals(generalFirst.PhysicalLeftHearing) || "3".Equals(generalFirst.PhysicalRightHearing);

            // The 정상B box is derived, not read from SyntheticResultBType. Any BTypeOtherDetail
            // code from "1" to "4" ticks it even when BTypeOther itself is not Yes.
            var isSyntheticResultBType = YesOrNo.Yes.Equals(generalFirst.BTypeObesity) ||
                                         YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis) ||
                                         YesOrNo.Yes.Equals(generalFirst.BTypeOther) ||
                                         ObjectHelper.In(generalFirst.BTypeOtherDetail, "1", "2", "3", "4");

            // The suspected-disease box is ticked when any one of its five item flags is Yes.
            // Depression is part of this set only from 2025.
            var isSyntheticResultR1Type = YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeObesity) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeDepression) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeOther);

            // The existing-disease box is ticked when any one of its five item flags is Yes.
            // Depression is included only from 2025.
            var isSyntheticResultDType = YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypePhthisis) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypeDepression);

            // Each diagnosis flag is true only when the stored answer equals YesOrNo.Yes. No, null
            // or any unexpected text counts as false and leaves the item unmarked. Each flag is
            // used twice: for its own numbered span in the (진단) row, and in the aggregate that
            // picks 1.무 or 2.유. This one prints as ①, the first of ten items in the 2025 list.
            var problemStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke);                       // 진찰및상담 - 과거병력 - 진단 - 뇌졸증
            // Printed as ②. The first six diagnosis items keep the positions ① to ⑥ in all four
            // layouts, so only the items after ⑥ are numbered differently between years.
            var problemHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease);           // 진찰및상담 - 과거병력 - 진단 - 심장병
            // Printed as ③. Only the (진단) row reads this field. The (약물) row reads the separate
            // MedicalHistoryMedication* fields, so one patient can be marked for a diagnosis
            // without the matching medication, or the other way round.
            var problemHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension);           // 진찰및상담 - 과거병력 - 진단 - 고혈압
            // Printed as ④. Adding a diagnosis item takes three matching edits: a flag here, a
            // term in the aggregate below, and a span in the markup. Without all three, the 2.유
            // choice and the bracketed marks can disagree. For example, if only this answer is Yes
            // and the rest are blank, the row shows 2.유 with just ④ marked.
            var problemDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic);                   // 진찰및상담 - 과거병력 - 진단 - 당뇨병
            // Printed as ⑤ in the 2025 diagnosis list. In this layout the span is rendered with an
            // extra CSS class list, which the older layouts do not pass.
            var problemDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia);           // 진찰및상담 - 과거병력 - 진단 - 이상지질혈증
            // Printed as ⑥, the last item that sits in the same position in the 2020, 2023, 2024
            // and 2025 lists.
            var problemPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis);                   // 진찰및상담 - 과거병력 - 진단 - 폐결핵
            // Depression enters the diagnosis list only in this layout, at ⑦. In the 2024 and
            // older layouts, ⑦ is the other (including cancer) item, so the same ⑦ mark stands for
            // a different answer depending on the checkup year.
            var problemDepression = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDepression);               // 진찰및상담 - 과거병력 - 진단 - 우을증
            // Printed as ⑧. Of the four layouts, only this one reads
            // MedicalHistoryProblemEarlyPsychosis. For an earlier year, a Yes here neither marks
            // an item nor changes the 1.무 / 2.유 choice.
            var problemEarlyPsychosis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis);       // 진찰및상담 - 과거병력 - 진단 - 조기정신증
            // Printed as ⑨, and like early psychosis it is read only for 2025 and later checkups.
            // A 2024 checkup with only this answer set to Yes therefore prints 1.무 in its
            // diagnosis row.
            var problemHepatitisC = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHepatitisC);               // 진찰및상담 - 과거병력 - 진단 - C형간염
            // The other item, including cancer, closes the list as ⑩ here, while the older layouts
            // print it as ⑦. It counts in the aggregate like any other item, so a Yes here alone
            // is enough to print 2.유.
            var problemOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);                         // 진찰및상담 - 과거병력 - 진단 - 기타
            // Drives the 1.무 / 2.유 pair. Exactly one of the two is always ticked, even when every
            // answer is blank, in which case 1.무 shows.
            var isCheckMedicalHistoryProblem = problemStroke || problemHeartDisease || problemHypertension ||
                                               problemDiabetic || problemDyslipidemia || problemPhthisis ||
                                               problemDepression || problemEarlyPsychosis || problemHepatitisC ||
                                               problemOther;                                                               // 진찰및상담 - 과거병력(진단) 중에 유질환에 해당되는항목

            // The medication row mirrors the diagnosis row item for item but reads the
            // MedicalHistoryMedication* fields. This property,
            // MedicalHistoryMedicationProblemStroke, does not follow the naming pattern of its
            // siblings, so a search for MedicalHistoryMedicationStroke will not find it. It prints
            // as ① in the (약물) row.
            var problemMedicationStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke);                       // 진찰및상담 - 과거병력 - 약물 - 뇌졸증
            // Printed as ② in the (약물) row. As with the diagnosis flags, only an exact Yes counts,
            // so a blank answer prints the same as an explicit No.
            var problemMedicationHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease);                  // 진찰및상담 - 과거병력 - 약물 - 심장병
            // Printed as ③. This flag is computed separately from the diagnosis row's hypertension
            // flag, so the two rows can show different marks for the same condition.
            var problemMedicationHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension);                  // 진찰및상담 - 과거병력 - 약물 - 고혈압
            // Printed as ④ in the medication list. Like the others it gets the extra CSS class
            // list that only the 2025 spans carry.
            var problemMedicationDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic);                         // 진찰및상담 - 과거병력 - 약물 - 당뇨병
            // Printed as ⑤. A Yes here alone makes isCheckMedicationHistoryProblem true and shows
            // 2.유 with only ⑤ marked.
            var problemMedicationDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia);                  // 진찰및상담 - 과거병력 - 약물 - 이상지질혈증
            // Printed as ⑥, the last medication position shared with the older layouts.
            var problemMedicationPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis);                          // 진찰및상담 - 과거병력 - 약물 - 폐결핵
            // Depression medication is read only by this layout and prints as ⑦. It is part of
            // isCheckMedicationHistoryProblem, so for a 2025 checkup a Yes here alone switches the
            // row to 2.유.
            var problemMedicationDepression = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDepression);                      // 진찰및상담 - 과거병력 - 약물 - 우울증
            // Printed as ⑧. Read only for 2025 and later, so an earlier-year sheet ignores this
            // answer entirely.
            var problemMedicationEarlyPsychosis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis);              // 진찰및상담 - 과거병력 - 약물 - 조기정신증
            // Printed as ⑨. Also read only for 2025 and later.
            var problemMedicationHepatitisC = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHepatitisC);                      // 진찰및상담 - 과거병력 - 약물 - C형간염
            // The other (including cancer) medication item prints as ⑩ in this layout and as ⑦ in
            // the older ones.
            var problemMedicationOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);                                // 진찰및상담 - 과거병력 - 약물 - 기타
            // Like the diagnosis row, an all-blank medication history prints as 1.무.
            var isCheckMedicationHistoryProblem = problemMedicationStroke || problemMedicationHeartDisease || problemMedicationHypertension ||
                                                  problemMedicationDiabetic || problemMedicationDyslipidemia || problemMedicationPhthisis ||
                                                  problemMedicationDepression || problemMedicationEarlyPsychosis || problemMedicationHepatitisC ||
                                                  problemMedicationOther;                                                          // 진찰및상담 - 과거병력(약물) 중에 유질환에 해당되는항목

            // Family history has the same five items in every layout, printed as ① to ⑤. Unlike
            // the 2025 diagnosis and medication items, these spans carry no extra CSS class list.
            // Only an exact Yes marks an item.
            var hasHistoryStroke = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke);                                            // 진찰및상담 - 가족력 - 뇌졸증
            // Printed as ②. The family-history spans sit in a fixed 370px cell that shares its row
            // with the hepatitis B carrier cell.
            var hasHistoryHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease);                                // 진찰및상담 - 가족력 - 심장병
            // Printed as ③. Like the diagnosis flags, it feeds both its own span and the 1.무 / 2.유
            // aggregate.
            var hasHistoryHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension);                                // 진찰및상담 - 가족력 - 고혈압
            // Printed as ④. For example, if this is the only Yes, the row prints 2.유 with only ④
            // marked.
            var hasHistoryDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic);                                        // 진찰및상담 - 가족력 - 당뇨병
            // The fifth item, other including cancer, closes the list at ⑤. Family history has no
            // item for the depression, early-psychosis or hepatitis C additions. The hepatitis B
            // cell beside it is not derived here. It compares HepatitisBTypeAntigenHolder directly
            // with "1", "2" and "3", so any other code leaves all three choices unmarked.
            var hasHistoryOther = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);                                              // 진찰및상담 - 가족력 - 기타
            // An all-blank family history prints as 1.무, the same as an explicit "no".
            var isFamilyHistory = hasHistoryStroke || hasHistoryHeartDisease || hasHistoryHypertension || hasHistoryDiabetic || hasHistoryOther;

            // SingleOrDefault throws if two users share the ID. An unknown or blank ID gives an
            // empty User, which prints blank licence and name fields and passes an empty user ID
            // to the seal lookup.
            var questionnaireDoctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // The judging doctor is looked up separately from the questionnaire doctor. The footer
            // asks for both rows to be filled when they differ, and both are printed even when
            // they are the same person.
            var doctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();
            #endregion

            // The markup is built by string concatenation. Each helper returns a span or checkbox
            // fragment, so the table column widths and rowspans must stay in step with the printed
            // form.
            return @"
   <div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"" style=""margin-bottom: -13px;"">
            [별지 제13호의2서식]
        </div>
        <div class=""title"">
            의료급여생애전환기검진 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(checkup.Patient.Name) + @"</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber) + @"</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">" + CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일")) + @"</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        " + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string> { "mr-20" }) + @"
                        " + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장") + @"
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 7px;"">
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
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight) + @" kg" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th>체질량지수</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI) + @" kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight) + @" / " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정") + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SightUnavailable), "측정불가") + @"
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing]) + @" / " + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string> { "mr-5" }) + @"<br/>
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(isHearingUntestable, "측정불가") + @"
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) " + CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam) + @"초 / 
보행장애(" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가") + @")
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) " + ("1".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) " + ("2".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">양방사선(말단)골밀도검사</th>
                    <th width=""70px"" rowspan=""3"">측정부위</th>
                    <th width=""90px"">" + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.BoneDensityRegion), "고관절") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적전산화단층골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.BoneDensityRegion), "요추") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적초음파골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5"), "기타") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <th>T-점수</th>
                    <th>" + CommonMaker.GetTextSpanHtml(generalFirst.BoneDensityTScore) + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증") + @"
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
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)") + @"<br />
" + CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)") + @"
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)") + @"<br/>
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
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오") + @"
                                </td>
                                <td>
                                    (폐렴예방접종)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오") + @"
                                </td>
                                <td>
                                    (배뇨장애의심)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionNormal, "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionDown, "신체기능 저하") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicalHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicalHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemStroke, "①뇌졸증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemHeartDisease, "②심장병", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemHypertension, "③고혈압", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemDiabetic, "④당뇨병", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemDyslipidemia, "⑤이상지질혈증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemPhthisis, "⑥폐결핵", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemDepression, "⑦우울증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemEarlyPsychosis, "⑧조기정신증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemHepatitisC, "⑨C형간염", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemOther, "⑩기타(암포함)", new List<string> { "margin-rignt-zero" }) + @"
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicationHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicationHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemMedicationStroke, "①뇌졸증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHeartDisease, "②심장병", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHypertension, "③고혈압", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDiabetic, "④당뇨병", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDyslipidemia, "⑤이상지질혈증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationPhthisis, "⑥폐결핵", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDepression, "⑦우울증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationEarlyPsychosis, "⑧조기정신증", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHepatitisC, "⑨C형간염", new List<string> { "margin-rignt-zero" }) + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationOther, "⑩기타(암포함)", new List<string> { "margin-rignt-zero" }) + @"
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
" + CommonMaker.GetItemSpanHtml(!isFamilyHistory, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isFamilyHistory, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(hasHistoryStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryOther, "⑤기타(암포함)") + @"
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
" + CommonMaker.GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예") + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오") + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름") + @"
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationSmoking), "① 금연필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationDrinking), "② 절주필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string> { "back-color-white" }) + @"</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상") + @"</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultBType, "정상B") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "② 골다공증관리") + @"<br />
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "③기타질환관리") + @"
                                    (
                                    " + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다") + @"
                                    " + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중") + @"
                                    " + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하") + @"
                                    " + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타") + @"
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
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultR1Type, "일반 질환의심") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "① 골다공증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "② 난청") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "③ 비만") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeDepression), "④ 우울증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), "⑤기타질환(" + generalFirst.R1TypeOtherDetail + ")") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultDType, "유질환자") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDepression), "⑤ 우울증") + @"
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
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.CheckupDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(questionnaireDoctor.UserId, isPrintStamp) + @"</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.JudgementDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp) + @"</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }

        /// <summary>
        /// Layout for 2024. It has seven history items, no depression in R1 or D, and no
        /// SightUnavailable box.
        /// </summary>
        private static string Get2024Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            #region 노인신체기능검사
            // Both flags stay false when the elder body-function test is not part of this checkup,
            // which leaves both boxes unticked.
            bool oldManBodyFunctionNormal = false;
            // As in the other layouts, the two flags cannot both be true, because Down needs a
            // Warning or Danger grade and Normal needs two Normal grades. For example, a leg grade
            // of Normal with a balance grade of Warning ticks only 신체기능 저하. The daily-living row
            // in the same table ticks 정상 only when all six answers are Yes, and 일상생활 도움 필요 when
            // any answer is No. A mix of Yes and blanks therefore ticks neither.
            bool oldManBodyFunctionDown = false;
            // The gate affects only the two summary boxes. The timed values and the
            // walking-impairment choice in the 노인신체기능검사 table are printed from generalFirst
            // regardless of this flag.
            if (checkup.Details.OldManBodyFunction)
            {
                // The leg-exam seconds are graded against reference values for this checkup.
                var legExam = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // The balance grader receives the whole GeneralFirst. The sheet prints the balance
                // seconds under eyes closed for method "1" and under eyes open for method "2". Any
                // other method code leaves both cells without a value.
                var bodyBalance = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // Either test grading Warning or Danger ticks reduced function.
                oldManBodyFunctionDown = ObjectHelper.In(legExam, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger) || ObjectHelper.In(bodyBalance, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger);
                // Normal needs both tests to grade Normal. Mixed or ungraded results tick neither
                // box.
                oldManBodyFunctionNormal = (legExam == ReferenceResultTypes.Normal) && (bodyBalance == ReferenceResultTypes.Normal);
            }
            #endregion

            #region 판정
            // Either ear coded "3" ticks the single hearing "측정불가" box.
            var isHearingUntestable = "3".Equals(generalFirst.PhysicalLeftHearing) || "3".Equals(generalFirst.PhysicalRightHearing);

            // Derived rather than stored. Any BTypeOtherDetail code from "1" to "4" alone ticks
            // 정상B.
            var isSyntheticResultBType = YesOrNo.Yes.Equals(generalFirst.BTypeObesity) ||
                                         YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis) ||
                                         YesOrNo.Yes.Equals(generalFirst.BTypeOther) ||
                                         ObjectHelper.In(generalFirst.BTypeOtherDetail, "1", "2", "3", "4");

            // This has four items, with no depression. It matches the four items listed under 일반
            // 질환의심 in this layout.
            var isSyntheticResultR1Type = YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeObesity) ||
                                          YesOrNo.Yes.Equals(generalFirst.R1TypeOther);

            // This has four items, with no depression. It matches the four items listed under
            // 유질환자.
            var isSyntheticResultDType = YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia) ||
                                         YesOrNo.Yes.Equals(generalFirst.DTypePhthisis);

            // The 2024 diagnosis list has seven items: the six shared conditions at ① to ⑥ and the
            // other item at ⑦. Depression, early-psychosis and hepatitis C answers are not read in
            // this layout, so they cannot mark an item or switch the row to 2.유. This first flag
            // prints as ①.
            var problemStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke);                       // 진찰및상담 - 과거병력 - 진단 - 뇌졸증
            // Printed as ②. Unlike the 2025 layout, the 2024 item spans are rendered without an
            // extra CSS class list.
            var problemHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease);           // 진찰및상담 - 과거병력 - 진단 - 심장병
            // Printed as ③. It is computed separately from the medication row's hypertension flag.
            var problemHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension);           // 진찰및상담 - 과거병력 - 진단 - 고혈압
            // Printed as ④. If this were the only Yes, the row would show 2.유 with only ④ marked.
            var problemDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic);                   // 진찰및상담 - 과거병력 - 진단 - 당뇨병
            // Printed as ⑤ in the 2024 diagnosis list.
            var problemDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia);           // 진찰및상담 - 과거병력 - 진단 - 이상지질혈증
            // Printed as ⑥. After it, the 2024 list goes straight to the other item.
            var problemPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis);                   // 진찰및상담 - 과거병력 - 진단 - 폐결핵

            // Here the other (including cancer) item is ⑦, while the 2025 sheet prints the same
            // answer as ⑩.
            var problemOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);                         // 진찰및상담 - 과거병력 - 진단 - 기타
            // With the seven 2024 items, 1.무 is ticked whenever none of them is Yes, including
            // when every answer is blank.
            var isCheckMedicalHistoryProblem = problemStroke || problemHeartDisease || problemHypertension ||
                                               problemDiabetic || problemDyslipidemia || problemPhthisis ||
                                               problemOther;                                                               // 진찰및상담 - 과거병력(진단) 중에 유질환에 해당되는항목

            // The medication row has the same seven-item shape as the diagnosis row but reads the
            // medication fields. The stroke property here is
            // MedicalHistoryMedicationProblemStroke, which does not follow the naming pattern of
            // the other six. It prints as ①.
            var problemMedicationStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke);                       // 진찰및상담 - 과거병력 - 약물 - 뇌졸증
            // Printed as ② in the (약물) row. A blank answer reads the same as No.
            var problemMedicationHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease);                  // 진찰및상담 - 과거병력 - 약물 - 심장병
            // Printed as ③. It is independent of the diagnosis-row hypertension flag.
            var problemMedicationHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension);                  // 진찰및상담 - 과거병력 - 약물 - 고혈압
            // Printed as ④ in the medication list.
            var problemMedicationDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic);                         // 진찰및상담 - 과거병력 - 약물 - 당뇨병
            // Printed as ⑤.
            var problemMedicationDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia);                  // 진찰및상담 - 과거병력 - 약물 - 이상지질혈증
            // Printed as ⑥, the last medication item before the other item.
            var problemMedicationPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis);                          // 진찰및상담 - 과거병력 - 약물 - 폐결핵
            // Printed as ⑦, the last medication item for 2024. Any depression, early-psychosis or
            // hepatitis C medication answers are ignored for this year.
            var problemMedicationOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);                                // 진찰및상담 - 과거병력 - 약물 - 기타
            // With the seven 2024 items, an all-blank medication history prints as 1.무.
            var isCheckMedicationHistoryProblem = problemMedicationStroke || problemMedicationHeartDisease || problemMedicationHypertension ||
                                                  problemMedicationDiabetic || problemMedicationDyslipidemia || problemMedicationPhthisis ||
                                                  problemMedicationOther;                                                          // 진찰및상담 - 과거병력(약물) 중에 유질환에 해당되는항목

            // Family history is the same in all layouts: five items, ① to ⑤, each true only on an
            // exact Yes. This one prints as ①.
            var hasHistoryStroke = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke);                                            // 진찰및상담 - 가족력 - 뇌졸증
            // Printed as ②.
            var hasHistoryHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease);                                // 진찰및상담 - 가족력 - 심장병
            // Printed as ③.
            var hasHistoryHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension);                                // 진찰및상담 - 가족력 - 고혈압
            // Printed as ④.
            var hasHistoryDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic);                                        // 진찰및상담 - 가족력 - 당뇨병
            // Printed as ⑤. Together with the four flags above, it feeds isFamilyHistory, so any
            // single Yes switches the row to 2.유.
            var hasHistoryOther = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);                                              // 진찰및상담 - 가족력 - 기타
            // An all-blank family history prints as 1.무.
            var isFamilyHistory = hasHistoryStroke || hasHistoryHeartDisease || hasHistoryHypertension || hasHistoryDiabetic || hasHistoryOther;

            // SingleOrDefault throws on a duplicate user ID. A missing ID prints blank doctor
            // fields.
            var questionnaireDoctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // The judging doctor row is filled independently of the questionnaire doctor.
            var doctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();
            #endregion

            // Same page structure as 2025, but the sight cell has only the correction box. The
            // history lists stop at ⑦기타.
            return @"
   <div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"" style=""margin-bottom: -13px;"">
            [별지 제13호의2서식]
        </div>
        <div class=""title"">
            의료급여생애전환기검진 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(checkup.Patient.Name) + @"</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber) + @"</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">" + CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일")) + @"</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        " + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string> { "mr-20" }) + @"
                        " + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장") + @"
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 7px;"">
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
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight) + @" kg" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th>체질량지수</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI) + @" kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight) + @" / " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string> { "mr-5" }) + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정") + @"
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing]) + @" / " + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string> { "mr-5" }) + @"<br/>
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(isHearingUntestable, "측정불가") + @"
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) " + CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam) + @"초 / 
보행장애(" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가") + @")
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) " + ("1".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) " + ("2".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">양방사선(말단)골밀도검사</th>
                    <th width=""70px"" rowspan=""3"">측정부위</th>
                    <th width=""90px"">" + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.BoneDensityRegion), "고관절") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적전산화단층골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.BoneDensityRegion), "요추") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적초음파골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5"), "기타") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <th>T-점수</th>
                    <th>" + CommonMaker.GetTextSpanHtml(generalFirst.BoneDensityTScore) + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증") + @"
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
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)") + @"<br />
" + CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)") + @"
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)") + @"<br/>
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
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오") + @"
                                </td>
                                <td>
                                    (폐렴예방접종)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오") + @"
                                </td>
                                <td>
                                    (배뇨장애의심)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionNormal, "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionDown, "신체기능 저하") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicalHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicalHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicationHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicationHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemMedicationStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
" + CommonMaker.GetItemSpanHtml(!isFamilyHistory, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isFamilyHistory, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(hasHistoryStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryOther, "⑤기타(암포함)") + @"
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
" + CommonMaker.GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예") + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오") + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름") + @"
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationSmoking), "① 금연필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationDrinking), "② 절주필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string> { "back-color-white" }) + @"</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상") + @"</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultBType, "정상B") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "⑧ 골다공증관리") + @"<br />
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "➉기타질환관리") + @"
                                    (
                                    " + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다") + @"
                                    " + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중") + @"
                                    " + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하") + @"
                                    " + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타") + @"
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
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultR1Type, "일반 질환의심") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑦ 골다공증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑧ 난청") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑨ 비만") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), "➉기타질환(" + generalFirst.R1TypeOtherDetail + ")") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(isSyntheticResultDType, "유질환자") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵") + @"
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
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.CheckupDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(questionnaireDoctor.UserId, isPrintStamp) + @"</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.JudgementDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp) + @"</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }

        /// <summary>
        /// Layout for 2023. It prints the judgement boxes from the stored SyntheticResult flags,
        /// and it has no hearing or sight "unmeasurable" box.
        /// </summary>
        private static string Get2023Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            #region 노인신체기능검사
            // Both flags stay false unless the elder body-function test is in this checkup.
            bool oldManBodyFunctionNormal = false;
            // The two flags are exclusive by construction: Down needs a Warning or Danger grade,
            // and Normal needs both grades to be Normal. In this layout these and the history
            // flags are the only derived values. The 판정 boxes below read the stored Synthetic*Type
            // flags.
            bool oldManBodyFunctionDown = false;
            // Only the two summary boxes depend on this flag. The raw leg seconds, the
            // walking-impairment choice and the balance seconds print from generalFirst either
            // way.
            if (checkup.Details.OldManBodyFunction)
            {
                // The leg-exam seconds are graded against reference values for this checkup.
                var legExam = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // The balance grade comes from the whole GeneralFirst object. On the sheet,
                // balance seconds appear under eyes closed for method "1" and under eyes open for
                // method "2". For example, a leg grade of Danger with a balance grade of Normal
                // ticks only 신체기능 저하.
                var bodyBalance = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // A Warning or Danger result from either test ticks reduced function.
                oldManBodyFunctionDown = ObjectHelper.In(legExam, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger) || ObjectHelper.In(bodyBalance, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger);
                // Normal needs both tests to grade Normal. Otherwise neither box may be ticked.
                oldManBodyFunctionNormal = (legExam == ReferenceResultTypes.Normal) && (bodyBalance == ReferenceResultTypes.Normal);
            }
            #endregion

            #region 판정
            // No derived judgement flags are computed here, because this layout reads
            // SyntheticResultBType, R1Type and DType directly. The item marks can therefore
            // disagree with the box if the stored flags were not kept in step.
            var problemStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke);                       // 진찰및상담 - 과거병력 - 진단 - 뇌졸증
            // Printed as ②, after the stroke flag at ①. The 2023 list matches 2024: seven items,
            // other at ⑦, and no extra CSS class on the spans.
            var problemHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease);           // 진찰및상담 - 과거병력 - 진단 - 심장병
            // Printed as ③. It is separate from the medication row's hypertension flag.
            var problemHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension);           // 진찰및상담 - 과거병력 - 진단 - 고혈압
            // Printed as ④ in the 2023 diagnosis list.
            var problemDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic);                   // 진찰및상담 - 과거병력 - 진단 - 당뇨병
            // Printed as ⑤.
            var problemDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia);           // 진찰및상담 - 과거병력 - 진단 - 이상지질혈증
            // Printed as ⑥.
            var problemPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis);                   // 진찰및상담 - 과거병력 - 진단 - 폐결핵
            // Printed as ⑦. Together with the six flags above, it decides between 1.무 and 2.유.
            // Depression and the other 2025 additions are not read for 2023.
            var problemOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);                         // 진찰및상담 - 과거병력 - 진단 - 기타
            // An all-blank diagnosis history prints as 1.무.
            var isCheckMedicalHistoryProblem = problemStroke || problemHeartDisease || problemHypertension ||
                                               problemDiabetic || problemDyslipidemia || problemPhthisis ||
                                               problemOther;                                                               // 진찰및상담 - 과거병력(진단) 중에 유질환에 해당되는항목

            // Printed as ① in the (약물) row. This is the stroke property whose name,
            // MedicalHistoryMedicationProblemStroke, does not follow the pattern of its siblings.
            var problemMedicationStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke);                       // 진찰및상담 - 과거병력 - 약물 - 뇌졸증
            // Printed as ②. Only an exact Yes counts, so a blank answer shows the same as No.
            var problemMedicationHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease);                  // 진찰및상담 - 과거병력 - 약물 - 심장병
            // Printed as ③. It is computed separately from the diagnosis row's hypertension flag.
            var problemMedicationHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension);                  // 진찰및상담 - 과거병력 - 약물 - 고혈압
            // Printed as ④.
            var problemMedicationDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic);                         // 진찰및상담 - 과거병력 - 약물 - 당뇨병
            // Printed as ⑤.
            var problemMedicationDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia);                  // 진찰및상담 - 과거병력 - 약물 - 이상지질혈증
            // Printed as ⑥.
            var problemMedicationPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis);                          // 진찰및상담 - 과거병력 - 약물 - 폐결핵
            // Printed as ⑦, the last medication item in the 2023 layout.
            var problemMedicationOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);                                // 진찰및상담 - 과거병력 - 약물 - 기타
            // An all-blank medication history prints as 1.무.
            var isCheckMedicationHistoryProblem = problemMedicationStroke || problemMedicationHeartDisease || problemMedicationHypertension ||
                                                  problemMedicationDiabetic || problemMedicationDyslipidemia || problemMedicationPhthisis ||
                                                  problemMedicationOther;                                                          // 진찰및상담 - 과거병력(약물) 중에 유질환에 해당되는항목

            // Family history has the same five items in every layout, ① to ⑤, each true only on an
            // exact Yes. This one prints as ①.
            var hasHistoryStroke = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke);                                            // 진찰및상담 - 가족력 - 뇌졸증
            // Printed as ②.
            var hasHistoryHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease);                                // 진찰및상담 - 가족력 - 심장병
            // Printed as ③.
            var hasHistoryHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension);                                // 진찰및상담 - 가족력 - 고혈압
            // Printed as ④.
            var hasHistoryDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic);                                        // 진찰및상담 - 가족력 - 당뇨병
            // Printed as ⑤. Any one of these five set to Yes switches the family row to 2.유.
            var hasHistoryOther = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);                                              // 진찰및상담 - 가족력 - 기타
            // An all-blank family history prints as 1.무.
            var isFamilyHistory = hasHistoryStroke || hasHistoryHeartDisease || hasHistoryHypertension || hasHistoryDiabetic || hasHistoryOther;

            // SingleOrDefault throws if user IDs repeat. An unknown ID leaves the doctor fields
            // blank.
            var questionnaireDoctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // The judging doctor is looked up on its own ID.
            var doctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();
            #endregion

            // Compared with 2024, hearing shows only the correction box, and the judgement
            // checkboxes use the stored flags.
            return @"
   <div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"" style=""margin-bottom: -13px;"">
            [별지 제13호의2서식]
        </div>
        <div class=""title"">
            의료급여생애전환기검진 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(checkup.Patient.Name) + @"</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber) + @"</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">" + CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일")) + @"</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        " + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string> { "mr-20" }) + @"
                        " + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장") + @"
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 7px;"">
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
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight) + @" kg" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th>체질량지수</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI) + @" kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight) + @" / " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string> { "mr-5" }) + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정") + @"
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing]) + @" / " + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정") + @"
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) " + CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam) + @"초 / 
보행장애(" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가") + @")
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) " + ("1".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) " + ("2".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">양방사선(말단)골밀도검사</th>
                    <th width=""70px"" rowspan=""3"">측정부위</th>
                    <th width=""90px"">" + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.BoneDensityRegion), "고관절") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적전산화단층골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.BoneDensityRegion), "요추") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>정량적초음파골밀도검사</th>
                    <th>" + CommonMaker.GetCheckBoxHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "2", "3", "4", "5"), "기타") + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>검사결과</th>
                    <th>T-점수</th>
                    <th>" + CommonMaker.GetTextSpanHtml(generalFirst.BoneDensityTScore) + @"</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증") + @"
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
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)") + @"<br />
" + CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)") + @"
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)") + @"<br/>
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
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오") + @"
                                </td>
                                <td>
                                    (폐렴예방접종)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오") + @"
                                </td>
                                <td>
                                    (배뇨장애의심)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionNormal, "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionDown, "신체기능 저하") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicalHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicalHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicationHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicationHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemMedicationStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
" + CommonMaker.GetItemSpanHtml(!isFamilyHistory, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isFamilyHistory, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(hasHistoryStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryOther, "⑤기타(암포함)") + @"
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
" + CommonMaker.GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예") + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오") + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름") + @"
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationSmoking), "① 금연필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationDrinking), "② 절주필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string> { "back-color-white" }) + @"</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상") + @"</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultBType), "정상B") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "⑧ 골다공증관리") + @"<br />
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "➉기타질환관리") + @"
                                    (
                                    " + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다") + @"
                                    " + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중") + @"
                                    " + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하") + @"
                                    " + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타") + @"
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
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR1Type), "일반 질환의심") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑦ 골다공증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑧ 난청") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑨ 비만") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), "➉기타질환(" + generalFirst.R1TypeOtherDetail + ")") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultDType), "유질환자") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵") + @"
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
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.CheckupDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(questionnaireDoctor.UserId, isPrintStamp) + @"</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.JudgementDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp) + @"</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }

        /// <summary>
        /// Layout for every year before 2023. The bone-density block lists only the three methods
        /// and the result, with no region or T-score cells. The registration-number cell is wider,
        /// at 180px.
        /// </summary>
        private static string Get2020Html(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            #region 노인신체기능검사
            // Both flags stay false unless the elder body-function test is in this checkup.
            bool oldManBodyFunctionNormal = false;
            // The flags cannot both be true. Down needs a Warning or Danger grade, and Normal
            // needs two Normal grades, so at most one 기능검사 box is ticked. As in 2023, the 판정 boxes
            // later read stored flags rather than anything derived here.
            bool oldManBodyFunctionDown = false;
            // Only the two summary boxes depend on this flag. The timed values in the 노인신체기능검사
            // table print from generalFirst regardless of it.
            if (checkup.Details.OldManBodyFunction)
            {
                // The leg-exam seconds are graded against reference values for this checkup.
                var legExam = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                // The balance grader takes the whole GeneralFirst. The sheet prints balance
                // seconds under eyes closed for method "1" and under eyes open for method "2". For
                // example, balance graded Warning with a leg grade of Normal ticks only 신체기능 저하.
                var bodyBalance = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);

                // Either test grading Warning or Danger ticks reduced function.
                oldManBodyFunctionDown = ObjectHelper.In(legExam, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger) || ObjectHelper.In(bodyBalance, ReferenceResultTypes.Warning, ReferenceResultTypes.Danger);
                // Normal needs both tests to grade Normal. Mixed results tick neither box.
                oldManBodyFunctionNormal = (legExam == ReferenceResultTypes.Normal) && (bodyBalance == ReferenceResultTypes.Normal);
            }
            #endregion

            #region 판정
            // As in 2023, the judgement boxes later read the stored SyntheticResult flags, so
            // nothing is derived here.
            var problemStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemStroke);                       // 진찰및상담 - 과거병력 - 진단 - 뇌졸증
            // Printed as ②, after the stroke flag at ①. The pre-2023 list has seven items, with
            // other at ⑦ and no extra CSS class on the spans.
            var problemHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHeartDisease);           // 진찰및상담 - 과거병력 - 진단 - 심장병
            // Printed as ③. It is separate from the medication row's hypertension flag.
            var problemHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemHypertension);           // 진찰및상담 - 과거병력 - 진단 - 고혈압
            // Printed as ④. If this were the only Yes, the row would print 2.유 with only ④ marked.
            var problemDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic);                   // 진찰및상담 - 과거병력 - 진단 - 당뇨병
            // Printed as ⑤.
            var problemDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemDyslipidemia);           // 진찰및상담 - 과거병력 - 진단 - 이상지질혈증
            // Printed as ⑥.
            var problemPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemPhthisis);                   // 진찰및상담 - 과거병력 - 진단 - 폐결핵
            // Printed as ⑦. Depression, early psychosis and hepatitis C are not read for years
            // before 2023.
            var problemOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryProblemOther);                         // 진찰및상담 - 과거병력 - 진단 - 기타
            // An all-blank diagnosis history prints as 1.무.
            var isCheckMedicalHistoryProblem = problemStroke || problemHeartDisease || problemHypertension ||
                                               problemDiabetic || problemDyslipidemia || problemPhthisis ||
                                               problemOther;                                                               // 진찰및상담 - 과거병력(진단) 중에 유질환에 해당되는항목

            // Printed as ① in the (약물) row. It reads MedicalHistoryMedicationProblemStroke, whose
            // name does not follow the pattern of the other medication properties.
            var problemMedicationStroke = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationProblemStroke);                       // 진찰및상담 - 과거병력 - 약물 - 뇌졸증
            // Printed as ②. A blank answer prints the same as No.
            var problemMedicationHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHeartDisease);                  // 진찰및상담 - 과거병력 - 약물 - 심장병
            // Printed as ③. It is independent of the diagnosis-row hypertension flag.
            var problemMedicationHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension);                  // 진찰및상담 - 과거병력 - 약물 - 고혈압
            // Printed as ④.
            var problemMedicationDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic);                         // 진찰및상담 - 과거병력 - 약물 - 당뇨병
            // Printed as ⑤.
            var problemMedicationDyslipidemia = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia);                  // 진찰및상담 - 과거병력 - 약물 - 이상지질혈증
            // Printed as ⑥.
            var problemMedicationPhthisis = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis);                          // 진찰및상담 - 과거병력 - 약물 - 폐결핵
            // Printed as ⑦, the last medication item in this layout.
            var problemMedicationOther = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationOther);                                // 진찰및상담 - 과거병력 - 약물 - 기타
            // An all-blank medication history prints as 1.무.
            var isCheckMedicationHistoryProblem = problemMedicationStroke || problemMedicationHeartDisease || problemMedicationHypertension ||
                                                  problemMedicationDiabetic || problemMedicationDyslipidemia || problemMedicationPhthisis ||
                                                  problemMedicationOther;                                                          // 진찰및상담 - 과거병력(약물) 중에 유질환에 해당되는항목

            // The five family-history items are the same in every layout, ① to ⑤, each true only
            // on an exact Yes. This one prints as ①.
            var hasHistoryStroke = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryStroke);                                            // 진찰및상담 - 가족력 - 뇌졸증
            // Printed as ②.
            var hasHistoryHeartDisease = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHeartDisease);                                // 진찰및상담 - 가족력 - 심장병
            // Printed as ③.
            var hasHistoryHypertension = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryHypertension);                                // 진찰및상담 - 가족력 - 고혈압
            // Printed as ④.
            var hasHistoryDiabetic = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryDiabetic);                                        // 진찰및상담 - 가족력 - 당뇨병
            // Printed as ⑤. Any one of these five set to Yes switches the family row to 2.유. All
            // blank shows 1.무.
            var hasHistoryOther = YesOrNo.Yes.Equals(generalQuestionnaire.FamilyHistoryOther);                                              // 진찰및상담 - 가족력 - 기타
            // An all-blank family history prints as 1.무.
            var isFamilyHistory = hasHistoryStroke || hasHistoryHeartDisease || hasHistoryHypertension || hasHistoryDiabetic || hasHistoryOther;

            // SingleOrDefault throws on a duplicate user ID. A missing ID yields blank doctor
            // fields.
            var questionnaireDoctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.QuestionnaireDoctorUserID) ?? new User();
            // The judging doctor is looked up separately and printed even when it matches the
            // questionnaire doctor.
            var doctor = Configuration.Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();
            #endregion

            // In the bone-density rows, the method code picks the row and ResultType1 or
            // ResultType2 picks the mark. Methods "1" and "2" mark the first row from ResultType1,
            // "3" and "5" mark the second row from ResultType2, and "4" marks the third row from
            // ResultType1. The result row ticks a level if either type holds that code.
            return @"
   <div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"" style=""margin-bottom: -13px;"">
            [별지 제13호의2서식]
        </div>
        <div class=""title"">
            의료급여생애전환기검진 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""120px"">" + CommonMaker.GetTextSpanHtml(checkup.Patient.Name) + @"</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">" + CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber) + @"</th>
                    <th width=""100px"">사업자명(기호)</th>
                    <th></th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""100px"">건강검진일</th>
                    <th width=""220px"">" + CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일")) + @"</th>
                    <th width=""100px"">건강검진장소</th>
                    <th>
                        " + CommonMaker.GetCheckBoxHtml("2".Equals(generalFirst.CheckupLocationType), "내원", new List<string> { "mr-20" }) + @"
                        " + CommonMaker.GetCheckBoxHtml("1".Equals(generalFirst.CheckupLocationType), "출장") + @"
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 7px;"">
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
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalHeight) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th width=""150px"">몸&nbsp;무&nbsp;게</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWeight) + @" kg" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                </tr>
                <tr>
                    <th>허&nbsp;리&nbsp;둘&nbsp;레</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalWaist) + @" cm" + CommonMaker.GetCheckBoxHtml(false, "본인 기재", new List<string> { "ml-10" }) + @"
                    </th>
                    <th>체질량지수</th>
                    <th>
                        " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalBMI) + @" kg/m²
                    </th>
                </tr>
                <tr>
                    <th>시력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalLeftSight) + @" / " + CommonMaker.GetTextSpanHtml(generalFirst.PhysicalRightSight, new List<string> { "mr-5" }) + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedEyesight), "교정") + @"
                    </th>
                    <th>청력 (좌/우)</th>
                    <th>
" + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing]) + @" / " + CommonMaker.GetTextSpanHtml(TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing], new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.CorrectedHearing), "교정") + @"
                    </th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""2"">노인신체<br />기능검사</th>
                    <th colspan=""2"">하지기능</th>
                    <td colspan=""3"">
(일어나 3m 걷고 돌아와 앉기) " + CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyLegExam) + @"초 / 
보행장애(" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.OldManBodyLegWalk), "① 유", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.OldManBodyLegWalk), "② 무", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.OldManBodyLegWalk), "③ 측정불가") + @")
                    </td>
                </tr>
                <tr>
                    <th width=""50px"">평형성</th>
                    <th width=""85px"">눈감은 상태</th>
                    <td width=""220px"">(한 다리로 서기) " + ("1".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                    <th width=""85px"">눈 뜬 상태</th>
                    <td>(한 다리로 서기) " + ("2".Equals(generalFirst.OldManBodyBalanceMethod) ? CommonMaker.GetTextSpanHtml(generalFirst.OldManBodyBalanceResult) : string.Empty) + @"초</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""60px"" rowspan=""4"">골밀도<br />검사</th>
                    <th width=""180px"">양방사선(말단)골밀도검사</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "1", "2") && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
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
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "1".Equals(generalFirst.BoneDensityResultType2), "① 120 초과", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "2".Equals(generalFirst.BoneDensityResultType2), "② 80 ~ 120", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml(ObjectHelper.In(generalFirst.BoneDensityMethod, "3", "5") && "3".Equals(generalFirst.BoneDensityResultType2), "③ 80 미만") + @"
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
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "1".Equals(generalFirst.BoneDensityResultType1), "① -1 이상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "2".Equals(generalFirst.BoneDensityResultType1), "② -1 ~ -2.5", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BoneDensityMethod) && "3".Equals(generalFirst.BoneDensityResultType1), "③ -2.5 이하") + @"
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
" + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2), "① 정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2), "② 골감소증", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2), "③ 골다공증") + @"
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
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalPHQ9), "우울증상 없음 (점수 합산결과 0~4점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalPHQ9), "가벼운 우울증상 (점수 합산결과 5~9점)") + @"<br />
" + CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.MentalPHQ9), "중간 정도 우울증상 (점수 합산결과 10~19점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.MentalPHQ9), "심한 우울증상 (점수 합산결과 20~27점)") + @"
                    </td>
                </tr>
                <tr>
                    <th>인지기능장애</th>
                    <td>
" + CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.MentalKDSQC), "특이소견 없음 (0-5점)", new List<string> { "mr-5" }) + @"<br />
" + CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.MentalKDSQC), "인지기능저하 (6-30점. 추가적인 진찰과 상담 필요)") + @"<br/>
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
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization), "아니오") + @"
                                </td>
                                <td>
                                    (폐렴예방접종)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    (낙상위험-낙상경험여부)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderFalling), "아니오") + @"
                                </td>
                                <td>
                                    (배뇨장애의심)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDysuria), "예", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDysuria), "아니오") + @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    (일상생활수행능력)
" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) &&
                                             YesOrNo.Yes.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformMeal) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformClothes) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformToilet) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformBath) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraElderDailyPerformCook) ||
                                             YesOrNo.No.Equals(generalQuestionnaire.ExtraDailyPerformWalk), "일상생활 도움 필요") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <th>노인신체기능검사</th>
                    <td>
                        <span class=""mr-20"">(기능검사)</span>
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionNormal, "정상", new List<string> { "mr-5" }) + @"
" + CommonMaker.GetCheckBoxHtml(oldManBodyFunctionDown, "신체기능 저하") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""30px"" rowspan=""4"">진찰<br />및<br />상담</th>
                    <th width=""50px"" rowspan=""2"">과거병력</th>
                    <td colspan=""3"">(진단)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicalHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicalHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <td colspan=""3"">
                        (약물)
" + CommonMaker.GetItemSpanHtml(!isCheckMedicationHistoryProblem, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isCheckMedicationHistoryProblem, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(problemMedicationStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationDyslipidemia, "⑤이상지질혈증") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationPhthisis, "⑥폐결핵") + @"
" + CommonMaker.GetItemSpanHtml(problemMedicationOther, "⑦기타(암포함)") + @"
】
                    </td>
                </tr>
                <tr>
                    <th>가족력</th>
                    <td width=""370px"">
" + CommonMaker.GetItemSpanHtml(!isFamilyHistory, "1.무") + @"
" + CommonMaker.GetItemSpanHtml(isFamilyHistory, "2.유") + @"
【
" + CommonMaker.GetItemSpanHtml(hasHistoryStroke, "①뇌졸증") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHeartDisease, "②심장병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryHypertension, "③고혈압") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryDiabetic, "④당뇨병") + @"
" + CommonMaker.GetItemSpanHtml(hasHistoryOther, "⑤기타(암포함)") + @"
】
                    </td>
                    <th width=""50px"">B형간염</th>
                    <td>
                        (바이러스보유)
" + CommonMaker.GetItemSpanHtml("1".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "1.예") + @"
" + CommonMaker.GetItemSpanHtml("2".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "2.아니오") + @"
" + CommonMaker.GetItemSpanHtml("3".Equals(generalQuestionnaire.HepatitisBTypeAntigenHolder), "3.모름") + @"
                    </td>
                </tr>
                <tr>
                    <th>생활습관</th>
                    <td colspan=""3"">
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationSmoking), "① 금연필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationDrinking), "② 절주필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationActivity), "③ 신체활동필요") + @"
" + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.ConsultationExercise), "④ 근력운동필요") + @"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""50px"">의심질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionR1, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>유질환</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionD, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>생활습관 관리</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionLifeStyle, new List<string> { "back-color-white" }) + @"</td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td>" + CommonMaker.GetTextSpanHtml(generalFirst.GeneralFirstOpinionEtc, new List<string> { "back-color-white" }) + @"</td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""35px"" rowspan=""5"">판정</th>
                    <td>" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType), "정상") + @"</td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultBType), "정상B") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeObesity), "① 비만관리") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOsteoporosis), "⑧ 골다공증관리") + @"<br />
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.BTypeOther), "➉기타질환관리") + @"
                                    (
                                    " + CommonMaker.GetItemSpanHtml("1".Equals(generalFirst.BTypeOtherDetail), "1.혈색소과다") + @"
                                    " + CommonMaker.GetItemSpanHtml("2".Equals(generalFirst.BTypeOtherDetail), "2.저체중") + @"
                                    " + CommonMaker.GetItemSpanHtml("3".Equals(generalFirst.BTypeOtherDetail), "3.시력저하") + @"
                                    " + CommonMaker.GetItemSpanHtml("4".Equals(generalFirst.BTypeOtherDetail), "4.기타") + @"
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
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultR1Type), "일반 질환의심") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis), "⑦ 골다공증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeBradyacusia), "⑧ 난청") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeObesity), "⑨ 비만") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.R1TypeOther), "➉기타질환(" + generalFirst.R1TypeOtherDetail + ")") + @"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td width=""120px"">" + CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalFirst.SyntheticResultDType), "유질환자") + @"</td>
                                <td>
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive), "① 고혈압") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes), "② 당뇨병") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia), "③ 이상지질혈증") + @"
                                    " + CommonMaker.GetItemSpanHtml(YesOrNo.Yes.Equals(generalFirst.DTypePhthisis), "④ 폐결핵") + @"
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
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.CheckupDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(questionnaireDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(questionnaireDoctor.UserId, isPrintStamp) + @"</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.LicenseId) + @"</th>
                </tr>
                <tr>
                    <th>" + CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(generalFirst.JudgementDate)) + @"</th>
                    <th>의사명</th>
                    <th>" + CommonMaker.GetTextSpanHtml(doctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp) + @"</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }
    }
}
