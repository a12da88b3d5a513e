using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using System;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// A301. 만75세 이전 노인신체기능검사
        /// ① 해당 없음 : 노인신체기능검사 대상에 해당하지 않는 경우 - 해당 없음
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A301(Model.Checkup checkup)
        {
            //① 해당 없음 : 노인신체기능검사 대상에 해당하지 않는 경우 - 해당 없음
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            // Without first-screen results there is nothing to judge, so the rule reports not
            // applicable rather than not inspected.
            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            else
            {
                // Walk answer "3" ends the rule as NotInspected before the count is even read.
                if ("3".Equals(general.OldManBodyLegWalk))
                {
                    return GetPreInspectionResult(PreInspectionResultType.NotInspected);
                }
            }

            var result = new List<string>();

            //② 검사가능 : 만75세 이전(~만74세) 국가암검진 항목의 문진표비고(OLD_LFS_LST.LX_BG_ISP)가
            //② 검사가능 : 10이하인 경우
            //② 검사가능 : ② 결과가 '예'인 경우
            //② 검사가능 : 근력보행검사(①)을 팝업으로 보이게 하고 근력보행 검사문항에 체크하도록 함
            int count;
            // The count must parse as an integer, and 10 or fewer is required (10 qualifies). Walk
            // answer "1" is then highlighted; any other answer gives NotInspected.
            if (int.TryParse(general.OldManBodyLegExam, out count))
            {
                if (count <= 10)
                {
                    if ("1".Equals(general.OldManBodyLegWalk))
                    {
                        result.Add(nameof(general.OldManBodyLegWalk));
                    }
                }
            }

            //③ 검사불가 : ②가 "아니오" 인 경우 - 근력보행 검사문항 비 활성
            //③ 검사불가 : ④가 "검사한 경우" 인 경우 - 근력보행 검사문항 비 활성
            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A302(Model.Checkup checkup)
        {
            //① 해당 없음 : 노인신체기능검사 대상에 해당하지 않는 경우 - 해당 없음
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            else
            {
                // Walk answer "3" ends the rule as NotInspected before the count is even read.
                if ("3".Equals(general.OldManBodyLegWalk))
                {
                    return GetPreInspectionResult(PreInspectionResultType.NotInspected);
                }
            }

            var result = new List<string>();

            //② 검사가능 : 만75세 이후 국가암검진 항목의 문진표비고(OLD_LFS_LST.LX_BG_ISP)가
            //② 검사가능 : 20 이상인 경우
            //② 검사가능 : ② 결과가 '아니오' 인 경우
            //② 검사가능 : 근력보행검사(①)을 팝업으로 보이게 하고 근력보행 검사문항에 체크하도록 함
            int count;
            // Mirror of A301: a count of 20 or more (20 qualifies) together with walk answer "2"
            // is highlighted.
            if (int.TryParse(general.OldManBodyLegExam, out count))
            {
                if (count >= 20)
                {
                    if ("2".Equals(general.OldManBodyLegWalk))
                    {
                        result.Add(nameof(general.OldManBodyLegWalk));
                    }
                }
            }

            //③ 검사불가 : ②가 "아니오" 인 경우 - 근력보행 검사문항 비 활성
            //③ 검사불가 : ④가 "검사한 경우" 인 경우 - 근력보행 검사문항 비 활성
            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A303(Model.Checkup checkup)
        {
            //① 해당 없음 : 노인신체기능검사 대상에 해당하지 않는 경우 - 해당 없음
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            else
            {
                // Walk answer "3" ends the rule as NotInspected, even when the count is missing.
                if ("3".Equals(general.OldManBodyLegWalk))
                {
                    return GetPreInspectionResult(PreInspectionResultType.NotInspected);
                }
            }

            //② 검사가능 : 근력보행검사를 한 후 근력보행 운동기능 평가 후
            //② 검사가능 : 문진표비고(OLD_LFS_LST.LX_BG_ISP)가 의자에서 일어나 앉기 [반복 검사수]가 있는 경우
            if (string.IsNullOrEmpty(general.OldManBodyLegExam))
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.OldManBodyLegExam) });
            }

            return GetPreInspectionResult(PreInspectionResultType.NotInspected);
        }
        public static PreInspectionResult A304(Model.Checkup checkup)
        {
            //① 해당 없음 : 노인신체기능검사 대상에 해당하지 않는 경우 - 해당 없음
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            else
            {
                // Walk answer "3" ends the rule as NotInspected, even when the balance result is
                // missing.
                if ("3".Equals(general.OldManBodyLegWalk))
                {
                    return GetPreInspectionResult(PreInspectionResultType.NotInspected);
                }
            }

            //② 검사가능 : 근력보행검사를 한 후 근력보행 운동기능 평가 후 
            //② 검사가능 : 문진표비고(OLD_LFS_LST.LX_BG_ISP)가 한 발로 서서 균형 잡기 결과가 있는 경우
            if (string.IsNullOrEmpty(general.OldManBodyBalanceResult))
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.OldManBodyBalanceResult) });
            }

            return GetPreInspectionResult(PreInspectionResultType.NotInspected);
        }
        /// <summary>
        /// A201. 폐결핵
        /// ① 해당 없음 : 폐결핵 검사 대상이 아닌 경우 - 해당 없음
        /// ② 검사가능 : 문진표비고(OLD_LFS_LST.LX_BG_ISP)로 부터 의료과거력_현재타결핵약(OLD_LFS_LST.LX_FUTURE_DIS_HX_JY)가 "아니오" 인 경우
        /// ②검사가능 :검사가능: 흉부방사선 진단 결과(OLD_LFS_LST.LX_BG_ISP)가 "07:요양기관방문필요, 08:조직검사, 09:CT검사 필요"인 경우
        /// ②검사가능 :검사가능:폐결핵(OLD_LFS_LST.LX_BG_ISP)의 신규의심, 과거치료, 비활동성('폐결핵 의심' 을 제외한 2개의 체크)이 '아니요' 체크된 경우
        /// ③ 검사불가 : 폐결핵 신규 의심, 과거치료, 비활동성 중 하나라도 '예' 인 경우 - 미실시
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult A201(Model.Checkup checkup)
        {
            //① 해당 없음 : 폐결핵 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint)
            {
                // In this rule, life-turning-point checkups are never tuberculosis targets.
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 : 문진표비고(OLD_LFS_LST.LX_BG_ISP)로 부터 의료과거력_현재타결핵약(OLD_LFS_LST.LX_FUTURE_DIS_HX_JY)가 "아니오" 인 경우
            var config = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup);

            // A "Yes" for current tuberculosis medication makes this rule not apply. When the
            // questionnaire is missing, the check goes on.
            if (config != null && YesOrNo.Yes.Equals(config.MedicalHistoryMedicationPhthisis))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if(general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //②검사가능 :검사가능: 흉부방사선 진단 결과(OLD_LFS_LST.LX_BG_ISP)가 "07:요양기관방문필요, 08:조직검사, 09:CT검사 필요"인 경우
            //②검사가능 :검사가능:폐결핵(OLD_LFS_LST.LX_BG_ISP)의 신규의심, 과거치료, 비활동성('폐결핵 의심' 을 제외한 2개의 체크)이 '아니요' 체크된 경우
            if (ObjectHelper.In(general.ChestRadiationResult, "07", "08", "09"))
            {
                // Highlight only while none of the three differential boxes and DTypePhthisis is
                // "Yes". Once any of them is "Yes", nothing is added and the result becomes
                // NotInspected.
                if (!YesOrNo.Yes.Equals(general.R1TypePhthisis) 
                    && !YesOrNo.Yes.Equals(general.R1TypeChest) 
                    && !YesOrNo.Yes.Equals(general.R1TypeOther)
                    && !YesOrNo.Yes.Equals(general.DTypePhthisis))
                {
                    // All three differential fields are reported together, so the screen
                    // highlights the whole group rather than one box.
                    result.Add(nameof(general.R1TypePhthisis));
                    result.Add(nameof(general.R1TypeChest));
                    result.Add(nameof(general.R1TypeOther));
                }
            }

            //③ 검사불가 : 폐결핵 신규 의심, 과거치료, 비활동성 중 하나라도 '예' 인 경우 - 미실시
            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A202(Model.Checkup checkup)
        {
            //① 해당 없음 : 폐결핵 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 : 흉부방사선 진단 결과(OLD_LFS_LST.LX_BG_ISP)가 "01:정상소견, 02:경미한 이상소견, 03:치료안해도 됨, 10:재촬영 필요, 11:반복검사 (기존 진단자 등)"
            //② 검사가능 : 폐결핵(OLD_LFS_LST.LX_BG_ISP)의 신규의심과 과거치료 항목이 '아니요' 이고 비활동성 폐결핵(OLD_LFS_LST.LX_BG_ISP) 항목이 '예' 인 경우
            //② 검사가능 : 폐결핵 신규 의심, 과거치료, 비활동성 중 하나라도 '예' 인 경우 - 미실시
            if (ObjectHelper.In(general.ChestRadiationResult, "01", "02", "03", "10", "11"))
            {
                // R1TypeOther must not be "Yes", and at least one of R1TypePhthisis or R1TypeChest
                // must be "Yes". Both fields are then reported even if only one of them was set.
                if (!YesOrNo.Yes.Equals(general.R1TypeOther) 
                    && (YesOrNo.Yes.Equals(general.R1TypePhthisis) || YesOrNo.Yes.Equals(general.R1TypeChest)))
                {
                    result.Add(nameof(general.R1TypePhthisis));
                    result.Add(nameof(general.R1TypeChest));
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else

            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A203(Model.Checkup checkup)
        {
            //① 해당 없음 : 폐결핵 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 : 흉부방사선 결과 값이 있는 경우
            if (!string.IsNullOrEmpty(general.ChestRadiationResult))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.ChestRadiationResult)});
            }
        }
        /// <summary>
        // 생애전환기 / 이상지질혈증 대상으로 숨 또는 지질일 경우 눈에 띄도록 해줘야 하므로 이상지질혈증대상과 생애전환기대상 제외 조건 완화
        /// A901. 빈혈
        /// ① 해당 없음 : 빈혈 검사 대상이 아닌 경우 - 해당 없음
        /// ② 검사불가 : 빈혈 검사 대상이 아닌 경우
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult A901(Model.Checkup checkup)
        {
            //① 해당 없음 : 빈혈 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 : 혈색소가 체크업 성별 기준값(OLD_CCM_RSR_ITM_DAY )에 미만인 경우
            double amount;
            // A value that is not numeric, a blank included, skips the threshold check entirely
            // and gives NotInspected.
            if (double.TryParse(general.BloodHemoglobin, out amount))
            {
                var isYes = false;
                // The thresholds are inclusive, so a value equal to the limit counts: male 11.9 or
                // female 9.9 qualifies. Any other gender value leaves isYes false, and the rule
                // never fires.
                switch (checkup.Patient.Gender)
                {
                    case 성별.남:
                        if (amount <= 11.9)
                        {
                            isYes = true;
                        }
                        break;
                    case 성별.여:
                        if (amount <= 9.9)
                        {
                            isYes = true;
                        }
                        break;
                }

                if (isYes)
                {
                    //② 검사가능 : 아직 체크하지 않았다면(예, 아니오 컨트롤 모두 선택 되지 않은 경우) 빈혈에 '예' 자동으로 체크되도록 함
                    //② 검사가능 : 결과 변경에 따른 감별질환 '예' 처리(아니오 일 경우엔, 예 or No 유지)
                    if (!YesOrNo.Yes.Equals(general.R1TypeAnemia))
                    {
                        result.Add(nameof(general.R1TypeAnemia));
                    }
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A902(Model.Checkup checkup)
        {
            //① 해당 없음 : 생애전환기 검진이며, 빈혈 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 : 혈색소가 체크업 성별 기준값(OLD_CCM_RSR_ITM_DAY )에 초과인 경우
            double amount;
            if (double.TryParse(general.BloodHemoglobin, out amount))
            {
                // isYes starts true and is cleared only at or above the limit (male 16.5, female
                // 15.5). Any other gender keeps it true, so the rule cannot fire for that gender.
                var isYes = true;
                switch (checkup.Patient.Gender)
                {
                    case 성별.남:
                        if (amount >= 16.5)
                        {
                            isYes = false;
                        }
                        break;
                    case 성별.여:
                        if (amount >= 15.5)
                        {
                            isYes = false;
                        }
                        break;
                }

                // Here the highlight needs the hemoglobin to be high and the anemia box to already
                // be "Yes". This is the reverse of A901, which needs the box not to be "Yes".
                if (!isYes)
                {
                    //② 검사가능 : 체크업 문진표비고(OLD_LFS_LST.LX_BG_ISP)의 '빈혈감별질환'의 '적혈구 생성 증가(의사 진단) 항목의 데이터가 "예" 인 경우
                    //② 검사가능 : 결과 변경에 따른 감별질환 '예' 처리(아니오 일 경우엔, 예 or No 유지)
                    if (YesOrNo.Yes.Equals(general.R1TypeAnemia))
                    {
                        result.Add(nameof(general.R1TypeAnemia));
                    }
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A903(Model.Checkup checkup)
        {
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 : 혈색소값이 없거나 '결과 대기중' 인 경우
            if (!string.IsNullOrEmpty(general.BloodHemoglobin))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.BloodHemoglobin) });
            }
        }

        /// <summary>
        /// A701. 당뇨
        /// ① 해당 없음 : 생애전환기 검진이며, 당뇨 검사 대상이 아닌 경우 - 해당 없음
        /// ② 검사가능 : 문진표비고(OLD_LFS_LST.LX_BG_ISP)의 진료중인 질환형태(OLD_LFS_LST.LX_FUTURE_DIS_HX)의 당뇨병 항목의 데이터가 "아니오" 인 경우
        /// ② 검사가능 : 공복혈당이 140mg/dl 이상 인 경우
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult A701(Model.Checkup checkup)
        {
            //① 해당 없음 : 생애전환기 검진이며, 당뇨 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var config = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup);

            // A "Yes" for current diabetes medication makes this rule not apply. A missing
            // questionnaire does not stop it.
            if (config != null && YesOrNo.Yes.Equals(config.MedicalHistoryMedicationDiabetic))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 : 공복혈당이 140mg/dl 이상(140포함) 인 경우
            int amount;
            if (int.TryParse(general.BloodFastingBloodSugar, out amount))
            {
                // The threshold is inclusive: 140 qualifies and 139 does not. Only whole numbers
                // parse, so an entry like "140.5" is ignored.
                if (amount >= 140)
                {
                    //② 검사가능 : 체크업 문진표비고(OLD_LFS_LST.LX_BG_ISP)의 '당뇨병 감별질환'의 '혈당 조절 지속 필요(의사 진단) 항목의 데이터가 "예" 인 경우
                    //② 검사가능 :결과 변경에 따른 감별질환 '예' 처리(아니오 일 경우엔, 예 or No 유지)
                    if (!YesOrNo.Yes.Equals(general.R2TypeDiabetic)
                        && !YesOrNo.Yes.Equals(general.DTypeDiabetes))
                    {
                        result.Add(nameof(general.R2TypeDiabetic));
                    }
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A703(Model.Checkup checkup)
        {
            //① 해당 없음 : 생애전환기 검진이며, 당뇨 검사 대상이 아닌 경우 - 해당 없음
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 : 공복혈당이 60mg/dl이하인 경우
            int amount;
            if (int.TryParse(general.BloodFastingBloodSugar, out amount))
            {
                // Inclusive bound: 60 is highlighted and 61 is not. A value that does not parse as
                // an integer is never highlighted.
                if (amount <= 60)
                {
                    result.Add(nameof(general.BloodFastingBloodSugar));
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A704(Model.Checkup checkup)
        {
            //① 해당 없음 : 생애전환기 검진이며, 당뇨 검사 대상이 아닌 경수 - 해당 없음
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }    

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 : 공복혈당값이 없거나 '관리 가능', '결과 대기중' 인 경우
            if (!string.IsNullOrEmpty(general.BloodFastingBloodSugar))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.BloodFastingBloodSugar) });
            }
        }
        /// <summary>
        /// A501. 이상지질혈증(총콜레스테롤)
        /// ① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
        /// ② 검사가능 : 총콜레스테롤, 트리글리세리드, HDL콜레스테롤, LDL 콜레스테롤 값이 입력되어 있고 다음의 조건을 모두 충족하는 경우
        ///   (1) (총콜레스테롤가 200미만 인 경우)
        ///   (2) (트리글리세리드가 150mg/dL미만 인 경우)
        ///   (3) (HDL콜레스테롤이 60mg/dL이상 인 경우)
        ///   (4) (LDL콜레스테롤이 130mg/dL미만 인 경우)
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult A501(Model.Checkup checkup)
        {
            //① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
            if (!checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 :
            int rv1, rv2, rv3, rv4;
            // All four values must parse as whole numbers. A blank, decimal or non-numeric entry
            // in any one of them skips the check and the result is NotInspected.
            if (int.TryParse(general.BloodTotalCholesterol, out rv1)
                && int.TryParse(general.BloodTriglycerides, out rv2)
                && int.TryParse(general.BloodHDLCholesterol, out rv3)
                && int.TryParse(general.BloodLDLCholesterol, out rv4))
            {
                // Pick the year's differential-diagnosis field: before 2025 the R1 field is both
                // read and reported, from 2025 on the R2 field. Both values come from the same
                // year test, so the flag read and the field name returned always refer to the same
                // field.
                var property = checkup.CheckupYear < 2025
                    ? nameof(general.R1TypeDyslipidemia)
                    : nameof(general.R2TypeDyslipidemia);
                var checkerInput = checkup.CheckupYear < 2025 ? general.R1TypeDyslipidemia : general.R2TypeDyslipidemia;

                // The rule fires only when all four lipid values are in range at once and the
                // differential box is already "Yes": for example 190/140/65/120 with "Yes"
                // highlights the box, while HDL 59 alone stops it.
                if (rv1 < 200
                && rv2 < 150
                && rv3 >= 60
                && rv4 < 130
                && YesOrNo.Yes.Equals(checkerInput))
                {
                    result.Add(property);
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }

        public static PreInspectionResult A502(Model.Checkup checkup)
        {
            //① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
            if (!checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 :
            //  (1) 총콜레스테롤이 100mg/dL이하 인 경우
            int amount;
            if (int.TryParse(general.BloodTotalCholesterol, out amount))
            {
                // Inclusive bound: 100 is highlighted. Only whole-number entries are compared.
                if (amount <= 100)
                {
                    result.Add(nameof(general.BloodTotalCholesterol));
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A503(Model.Checkup checkup)
        {
            //① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
            if (!checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var config = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup);

            // A "Yes" for current dyslipidemia medication in the questionnaire makes this rule not
            // apply. A missing questionnaire does not stop it.
            if (config != null && YesOrNo.Yes.Equals(config.MedicalHistoryMedicationDyslipidemia))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);
            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var result = new List<string>();

            //② 검사가능 :
            int rv1, rv2, rv3, rv4;
            // As in A501, one unparsable lipid value means no highlight, even when the others are
            // far out of range.
            if (int.TryParse(general.BloodTotalCholesterol, out rv1)
                && int.TryParse(general.BloodTriglycerides, out rv2)
                && int.TryParse(general.BloodHDLCholesterol, out rv3)
                && int.TryParse(general.BloodLDLCholesterol, out rv4))
            {
                var property = checkup.CheckupYear < 2025
                    ? nameof(general.R1TypeDyslipidemia)
                    : nameof(general.R2TypeDyslipidemia);
                var checkerInput = checkup.CheckupYear < 2025 ? general.R1TypeDyslipidemia : general.R2TypeDyslipidemia;

                // This is the reverse of A501. Every lipid value must be out of range (for example
                // 250/210/35/170), and neither the year's differential box nor DTypeDyslipidemia
                // may already be "Yes"; the first "Yes" among them suppresses the highlight.
                if (rv1 >= 240
                    && rv2 >= 200
                    && rv3 < 40
                    && rv4 >= 160
                    && !YesOrNo.Yes.Equals(checkerInput)
                    && !YesOrNo.Yes.Equals(general.DTypeDyslipidemia))
                {
                    result.Add(property);
                }
            }

            if (result.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, result);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
        }
        public static PreInspectionResult A504(Model.Checkup checkup)
        {
            //① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
            if (!checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }
            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);
            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 :
            //  (2) 총콜레스테롤이 없거나 '관리 가능', '결과 대기중' 인 경우
            if (!string.IsNullOrEmpty(general.BloodTotalCholesterol))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.BloodTotalCholesterol) });
            }
        }
        public static PreInspectionResult A505(Model.Checkup checkup)
        {
            //① 해당 없음 : 이상지질혈증 검사 대상이 아닌 경우 - 해당 없음
            if (!checkup.Details.Dyslipidemia)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            var general = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup);

            if (general == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.NotApplicable);
            }

            //② 검사가능 :
            // (3) 트리글리세리드가 없거나 '관리 가능', '결과 대기중' 인 경우
            if (!string.IsNullOrEmpty(general.BloodTriglycerides))
            {
                return GetPreInspectionResult(PreInspectionResultType.NotInspected);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Inspected, new List<string>() { nameof(general.BloodTriglycerides) });
            }
        }
    }
}
