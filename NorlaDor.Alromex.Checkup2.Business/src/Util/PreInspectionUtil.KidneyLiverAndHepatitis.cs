using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using System;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// Pre-submission rules for first-stage checkup values. Every rule returns UNUSED when its exam
    /// option is off or no first-stage result exists, FAIL with the field names to review, or PASS.
    /// Rules never throw on unparsable numbers; a value that does not parse simply skips the
    /// numeric condition.
    /// </summary>
    public static partial class PreInspectionUtil
    {
        #region 고지혈증

        /// <summary>
        /// A-506 : BloodHDLCholesterol
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A506(Checkup checkup)
        {
            // 고지혈증
            if (!checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            // Only presence is checked; any non-empty text passes, whether or not it is numeric.
            if (!string.IsNullOrEmpty(generalFirst.BloodHDLCholesterol))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "BloodHDLCholesterol" });
        }

        /// <summary>
        /// A-509 : BloodLDLCholesterolMeasureValue
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A509(Checkup checkup)
        {
            // 고지혈증
            if (!checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // LDL measured value is required only when triglycerides parse as an integer and are
            // 400 or more; below 400, blank or non-integer triglycerides always pass.
            if (int.TryParse(generalFirst.BloodTriglycerides, out int triglycerides) && triglycerides >= 400)
            {
                if (string.IsNullOrEmpty(generalFirst.BloodLDLCholesterolMeasureValue))
                {
                    values.Add("BloodLDLCholesterolMeasureValue");
                }
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        #endregion

        #region 이차성고혈압/신장질환

        /// <summary>
        /// A-801 : R1TypeKidney
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A801(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Only a Uroscopy code of 4, 5 or 6 together with R1TypeKidney explicitly No is
            // checked; blank R1TypeKidney is not treated as No here.
            if (ObjectHelper.In(generalFirst.Uroscopy, new object[] { "4", "5", "6" }) && Constants.YesOrNo.No.Equals(generalFirst.R1TypeKidney))
            {
                // Both values must parse. Creatinine is read as a double but eGFR as an int, so an
                // eGFR like "59.5" fails to parse and the rule passes.
                if (double.TryParse(generalFirst.BloodSerumCreatinine, out double creatinine) && int.TryParse(generalFirst.BloodEGFR, out int egfr))
                {
                    // Either condition is enough: creatinine 1.5 with eGFR 90 flags the field, as
                    // does creatinine 1.0 with eGFR 59.
                    if (creatinine >= 1.5 || egfr < 60)
                    {
                        values.Add("R1TypeKidney");
                    }
                }
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// A-802 : R1TypeKidney
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A802(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Checks the reverse case of A-801: a kidney finding marked Yes must be backed by
            // something. Any Uroscopy other than "1", including blank, is accepted as backing.
            if (Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeKidney))
            {
                if (!"1".Equals(generalFirst.Uroscopy))
                {
                    return GetPreInspectionResult(PreInspectionResultType.PASS, null);
                }

                // 혈청 크레아티닌 1.5 이상 사구체여과율 60 미만
                if (double.TryParse(generalFirst.BloodSerumCreatinine, out double creatinine) && creatinine >= 1.5)
                {
                    return GetPreInspectionResult(PreInspectionResultType.PASS, null);
                }

                if (int.TryParse(generalFirst.BloodEGFR, out int egfr) && egfr < 60)
                {
                    return GetPreInspectionResult(PreInspectionResultType.PASS, null);
                }

                // Reached only when Uroscopy is "1" and neither lab value supports the finding,
                // including when both fail to parse.
                values.Add("R1TypeKidney");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// A-803 : Uroscopy
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A803(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            if (!string.IsNullOrEmpty(generalFirst.Uroscopy))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "Uroscopy" });
        }

        /// <summary>
        /// A-804 : BloodSerumCreatinine
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A804(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            if (!string.IsNullOrEmpty(generalFirst.BloodSerumCreatinine))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "BloodSerumCreatinine" });
        }

        #endregion

        #region 지방간

        /// <summary>
        /// A-601 : R1TypeLiver
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A601(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // All three enzyme values must parse as integers before any threshold is tested; a
            // blank or non-numeric AST, ALT or GTP makes this rule PASS rather than FAIL, because
            // report the missing values separately.
            if (int.TryParse(generalFirst.BloodAST, out int ast) && int.TryParse(generalFirst.BloodALT, out int alt) && int.TryParse(generalFirst.BloodGTP, out int gtp) 
                && ast <= 30 && alt <= 25 && Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeLiver))
            {
                // Genders other than the two listed fall through the switch with no value added,
                // so the rule passes for them.
                switch (checkup.Patient.Gender)
                {
                    case 성별.남:
                        // Male cut-off is 50 and female is 25, both inclusive: for a male with AST
                        // 28, ALT 20, GTP 50 and R1TypeLiver Yes, the field is flagged; GTP 51
                        // passes.
                        if (gtp <= 50)
                        {
                            values.Add("R1TypeLiver");
                        }
                        break;
                    case 성별.여:
                        if (gtp <= 25)
                        {
                            values.Add("R1TypeLiver");
                        }
                        break;
                }
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// A-602 : R1TypeLiver
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A602(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Mirror of A-601: high enzyme values while R1TypeLiver is not Yes are flagged.
            // Anything other than Yes, including blank, counts as not marked.
            if (int.TryParse(generalFirst.BloodAST, out int ast) && int.TryParse(generalFirst.BloodALT, out int alt) && int.TryParse(generalFirst.BloodGTP, out int gtp)
                && ast >= 60 && alt >= 54 && !Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeLiver))
            {
                switch (checkup.Patient.Gender)
                {
                    case 성별.남:
                        // Thresholds are inclusive: a male with AST 60, ALT 54, GTP 90 fails; GTP
                        // 89 passes. The female cut-off is 60.
                        if (gtp >= 90)
                        {
                            values.Add("R1TypeLiver");
                        }
                        break;
                    case 성별.여:
                        if (gtp >= 60)
                        {
                            values.Add("R1TypeLiver");
                        }
                        break;
                }
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// A-603 : BloodAST
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A603(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            if (!string.IsNullOrEmpty(generalFirst.BloodAST))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "BloodAST" });
        }

        /// <summary>
        /// A-604 : BloodALT
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A604(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            if (!string.IsNullOrEmpty(generalFirst.BloodALT))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "BloodALT" });
        }

        /// <summary>
        /// A-605 : BloodGTP
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A605(Checkup checkup)
        {
            // 생애전환기 건강진단
            if (checkup.IsLifeTurningPoint && !checkup.Details.Dyslipidemia)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            if (!string.IsNullOrEmpty(generalFirst.BloodGTP))
            {
                return GetPreInspectionResult(PreInspectionResultType.PASS, null);
            }

            return GetPreInspectionResult(PreInspectionResultType.FAIL, new List<string> { "BloodGTP" });
        }

        #endregion

        #region B형간염

        /// <summary>
        /// 간염 - B형간염 A-111
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A111(Checkup checkup)
        {
            // 간염 - B형간염
            if (!checkup.Details.HepatitisB)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // B형간염 항원
            if (string.IsNullOrEmpty(generalFirst.HepatitisBTypeAntigenType))
            {
                values.Add("HepatitisBTypeAntigenType");
            }
            // B형간염 항원 결과
            if (string.IsNullOrEmpty(generalFirst.HepatitisBTypeAntigenResult))
            {
                values.Add("HepatitisBTypeAntigenResult");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 간염 - B형간염 A-112 : 간염 검사 결과 : 만성
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A112(Checkup checkup)
        {
            // 간염 - B형간염
            if (!checkup.Details.HepatitisB)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Exam result code "4" requires R1TypeLiver to be Yes; blank or No is flagged.
            if ("4".Equals(generalFirst.HepatitisBTypeExamResult) && !Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeLiver))
            {
                values.Add("R1TypeLiver");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 간염 - B형간염 A-114 : 간염 검사 결과 : 만성
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A114(Checkup checkup)
        {
            // 간염 - B형간염
            if (!checkup.Details.HepatitisB)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // When the antigen result is "2", the exam result must be "3"; any other code,
            // including blank, is flagged.
            if ("2".Equals(generalFirst.HepatitisBTypeAntigenResult) && !"3".Equals(generalFirst.HepatitisBTypeExamResult))
            {
                values.Add("HepatitisBTypeExamResult");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 간염 - B형간염 A-115 : 간염 검사 결과 : 급성
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A115(Checkup checkup)
        {
            // 간염 - B형간염
            if (!checkup.Details.HepatitisB)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Antigen "1" with antibody "2" must come with exam result "1".
            if ("1".Equals(generalFirst.HepatitisBTypeAntigenResult) && "2".Equals(generalFirst.HepatitisBTypeAntibodyResult) && !"1".Equals(generalFirst.HepatitisBTypeExamResult))
            {
                values.Add("HepatitisBTypeExamResult");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 간염 - B형간염 A-116 : 간염 검사 결과 : 이전에 감염 후 회복
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A116(Checkup checkup)
        {
            // 간염 - B형간염
            if (!checkup.Details.HepatitisB)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Antigen "1" with antibody "1" must come with exam result "2". differ
            // only in the antibody code, so at most one of them can fail for a given record.
            if ("1".Equals(generalFirst.HepatitisBTypeAntigenResult) && "1".Equals(generalFirst.HepatitisBTypeAntibodyResult) && !"2".Equals(generalFirst.HepatitisBTypeExamResult))
            {
                values.Add("HepatitisBTypeExamResult");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        #endregion

        #region 골다공증

        /// <summary>
        /// 골다공증 A-101 : R1TypeOsteoporosis
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A101(Checkup checkup)
        {
            // 골다공증
            if (!checkup.Details.BoneDensity || checkup.Patient.Gender != 성별.여)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // A code of "3" in either result type requires R1TypeOsteoporosis to be Yes; blank
            // counts as not Yes.
            if ("3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2))
            {
                if (!Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis))
                {
                    values.Add("R1TypeOsteoporosis");
                }
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 골다공증 A-102 : R1TypeOsteoporosis
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A102(Checkup checkup)
        {
            // 골다공증
            if (!checkup.Details.BoneDensity || checkup.Patient.Gender != 성별.여)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Only BoneDensityResultType1 is read here, unlike A-101; a "2" there cannot coexist
            // with an osteoporosis finding of Yes.
            if ("2".Equals(generalFirst.BoneDensityResultType1) && Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis))
            {
                values.Add("R1TypeOsteoporosis");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        /// <summary>
        /// 골다공증 A-103 : R1TypeOsteoporosis
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A103(Checkup checkup)
        {
            // 골다공증
            if (!checkup.Details.BoneDensity || checkup.Patient.Gender != 성별.여)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var generalFirst = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.일반_1차검사);
            if (generalFirst == null)
            {
                // 제외
                return GetPreInspectionResult(PreInspectionResultType.UNUSED, null);
            }

            var values = new List<string>();
            // Same as A-102 for code "1" in BoneDensityResultType1; type 2 is not consulted.
            if ("1".Equals(generalFirst.BoneDensityResultType1) && Constants.YesOrNo.Yes.Equals(generalFirst.R1TypeOsteoporosis))
            {
                values.Add("R1TypeOsteoporosis");
            }

            if (values.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.FAIL, values);
            }

            return GetPreInspectionResult(PreInspectionResultType.PASS, null);
        }

        #endregion
    }
}
