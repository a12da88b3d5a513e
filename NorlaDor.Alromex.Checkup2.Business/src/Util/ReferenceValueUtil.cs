/*
 * Checks edited checkup reference ranges and classifies entered results against them.
 * CheckValidation turns a JObject into the model for the chosen ReferenceCategoryType and runs
 * that category's Check method. Each Check method collects every violation of the required strict
 * order between range bounds, shows them together in one MessageBox, and returns false if there
 * were any. GetReferenceValueResult maps a GeneralFirst result property name to a Get*Result
 * method and converts the ReferenceResultTypes it returns into display text. Those methods share
 * the workflow resolved once in the static constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        /// <summary>
        /// Set once in the static constructor and shared by every Get*Result method to fetch the
        /// reference values in force on a checkup date.
        /// </summary>
        private static readonly ICheckupReferenceValueWorkflow CheckupReferenceValueWorkflow;

        /// <summary>
        /// Format string whose {0} placeholder is followed by a span with the doubt-color class and
        /// the text for medication treatment applying; meant for string.Format with one argument.
        /// </summary>
        private const string MedicationSummary = "{0} <span class=\"doubt-color\">약물치료 해당</span>";
        /// <summary>
        /// Same layout as MedicationSummary, with text saying a diagnosis applies instead.
        /// </summary>
        private const string HistorySummary = "{0} <span class=\"doubt-color\">진단 해당</span>";

        static ReferenceValueUtil()
        {
            // Runs once, before the first use of any static member, so every call in this class
            // uses the same workflow instance. If the resolver cannot supply the interface, the
            // failure surfaces at that first use.
            CheckupReferenceValueWorkflow = DependencyResolver.Get<ICheckupReferenceValueWorkflow>();
        }

        /// <summary>
        /// Returns true only when the JObject, read as the model for the category, passes that
        /// category's ordering checks. On failure the user has already seen a MessageBox listing
        /// every violated rule, so callers only need to stop the save.
        /// </summary>
        public static bool CheckValidation(ReferenceCategoryType referenceCategoryType, JObject jObject)
        {
            // Each case deserializes into a different model type, so the JObject must carry the
            // property names of the model that matches its category.
            switch (referenceCategoryType)
            {
                case ReferenceCategoryType.혈압:
                {
                    var model = jObject.ToObject<BloodPressure>();
                    return CheckBloodPressure(model);
                }
                case ReferenceCategoryType.BMI:
                {
                    var model = jObject.ToObject<Bmi>();
                    return CheckBmi(model);
                }
                case ReferenceCategoryType.허리둘레:
                {
                    var model = jObject.ToObject<Waist>();
                    return CheckWaist(model);
                }
                case ReferenceCategoryType.혈색소:
                {
                    var model = jObject.ToObject<Hemoglobin>();
                    return CheckHemoglobin(model);
                }
                case ReferenceCategoryType.공복혈당:
                {
                    var model = jObject.ToObject<FastingBloodSugar>();
                    return CheckFastingBloodSugar(model);
                }
                case ReferenceCategoryType.총콜레스테롤:
                {
                    var model = jObject.ToObject<TotalCholesterol>();
                    return CheckTotalCholesterol(model);
                }
                case ReferenceCategoryType.HDLC:
                {
                    var model = jObject.ToObject<HDLCholesterol>();
                    return CheckHDLCholesterol(model);
                }
                case ReferenceCategoryType.중성지방:
                {
                    var model = jObject.ToObject<Triglyceride>();
                    return CheckTriglyceride(model);
                }
                case ReferenceCategoryType.LDLC:
                {
                    var model = jObject.ToObject<LDLCholesterol>();
                    return CheckLDLCholesterol(model);
                }
                case ReferenceCategoryType.AST:
                {
                    var model = jObject.ToObject<AST>();
                    return CheckAST(model);
                }
                case ReferenceCategoryType.ALT:
                {
                    var model = jObject.ToObject<ALT>();
                    return CheckALT(model);
                }
                case ReferenceCategoryType.GTP:
                {
                    var model = jObject.ToObject<GTP>();
                    return CheckGTP(model);
                }
                case ReferenceCategoryType.혈청크레아틴:
                {
                    var model = jObject.ToObject<SerumCreatinine>();
                    return CheckSerumCreatinine(model);
                }
                case ReferenceCategoryType.GFR:
                {
                    var model = jObject.ToObject<GFR>();
                    return CheckGFR(model);
                }
                case ReferenceCategoryType.다리근력:
                {
                    var model = jObject.ToObject<ElderLegExam>();
                    return CheckElderLegExam(model);
                }
                case ReferenceCategoryType.전신균형감각:
                {
                    var model = jObject.ToObject<ElderBodyBalance>();
                    return CheckElderBodyBalance(model);
                }
            }

            // Categories with no case here return false with no message box. Callers cannot tell
            // this apart from a failed validation by the result alone.
            return false;
        }

        /// <summary>
        /// Systolic and diastolic bounds must each rise strictly: NormalMax &lt; BoundaryMin &lt;
        /// BoundaryMax &lt; DoubtMin. Equal values count as violations, so NormalMax 120 with
        /// BoundaryMin 120 is rejected while 119 with 120 passes.
        /// </summary>
        private static bool CheckBloodPressure(BloodPressure bloodPressure)
        {
            // Violations are gathered instead of returned early, so one edit shows every broken
            // rule at once.
            var msglist = new List<string>();
            
            // The message reads: systolic [normal max] cannot be greater than or equal to
            // [boundary min]. The rest follow the same pattern for the named pair.
            if (bloodPressure.SystoleNormalMax >= bloodPressure.SystoleBoundaryMin)
            {
                msglist.Add("※ 수축기 [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (bloodPressure.SystoleBoundaryMin >= bloodPressure.SystoleBoundaryMax)
            {
                msglist.Add("※ 수축기 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (bloodPressure.SystoleBoundaryMax >= bloodPressure.SystoleDoubtMin)
            {
                msglist.Add("※ 수축기 [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (bloodPressure.DiastoleNormalMax >= bloodPressure.DiastoleBoundaryMin)
            {
                msglist.Add("※ 이완기 [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (bloodPressure.DiastoleBoundaryMin >= bloodPressure.DiastoleBoundaryMax)
            {
                msglist.Add("※ 이완기 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (bloodPressure.DiastoleBoundaryMax >= bloodPressure.DiastoleDoubtMin)
            {
                msglist.Add("※ 이완기 [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }

            // Only a non-empty list triggers the dialog. A model that passes every test returns
            // true without any UI.
            if (msglist.Count > 0)
            {
                // Messages are joined with CRLF so each rule appears on its own line in the
                // dialog. This is a blocking WinForms call, so validation must run on the UI
                // thread.
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires the chain LowWeightBoundaryMax &lt; BmiNormalMin &lt; BmiNormalMax &lt;
        /// BmiBoundaryMin &lt; BmiBoundaryMax &lt; BmiDoubtMin. For example, a low-weight boundary
        /// max of 18.5 needs a normal min above 18.5.
        /// </summary>
        private static bool CheckBmi(Bmi bmi)
        {
            var msglist = new List<string>();

            if (bmi.LowWeightBoundaryMax >= bmi.BmiNormalMin)
            {
                msglist.Add("※ 저체중 [경계 최대값]은 일반 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (bmi.BmiNormalMin >= bmi.BmiNormalMax)
            {
                msglist.Add("※ [정상 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (bmi.BmiNormalMax >= bmi.BmiBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (bmi.BmiBoundaryMin >= bmi.BmiBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (bmi.BmiBoundaryMax >= bmi. BmiDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Waist has only two bounds per sex, with no boundary band checked here. Only NormalMax
        /// &lt; DoubtMin is required, separately for male and female.
        /// </summary>
        private static bool CheckWaist(Waist waist)
        {
            var msglist = new List<string>();

            if (waist.MaleWaistNormalMax >= waist.MaleWaistDoubtMin)
            {
                msglist.Add("※ 남자 [정상 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (waist.FemaleWaistNormalMax >= waist.FemaleWaistDoubtMin)
            {
                msglist.Add("※ 여자 [정상 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Hemoglobin runs in the opposite direction from most categories, with low values being
        /// worse. For each sex the required order is DoubtMax &lt; BoundaryMin &lt; BoundaryMax
        /// &lt; NormalMin &lt; NormalMax.
        /// </summary>
        private static bool CheckHemoglobin(Hemoglobin hemoglobin)
        {
            var msglist = new List<string>();

            if (hemoglobin.MaleHemoglobinNormalMin >= hemoglobin.MaleHemoglobinNormalMax)
            {
                msglist.Add("※ 남자 [정상 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            // Links the top of the boundary band to the bottom of the normal band. With
            // BoundaryMax 12.9 and NormalMin 13, this passes; with NormalMin 12.9, it is rejected.
            if (hemoglobin.MaleHemoglobinBoundaryMax >= hemoglobin.MaleHemoglobinNormalMin)
            {
                msglist.Add("※ 남자 [경계 최대값]은 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (hemoglobin.MaleHemoglobinBoundaryMin >= hemoglobin.MaleHemoglobinBoundaryMax)
            {
                msglist.Add("※ 남자 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            // Closes the chain at its low end: the doubt band must end strictly below where the
            // boundary band starts.
            if (hemoglobin.MaleHemoglobinDoubtMax >= hemoglobin.MaleHemoglobinBoundaryMin)
            {
                msglist.Add("※ 남자 [의심 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (hemoglobin.FemaleHemoglobinNormalMin >= hemoglobin.FemaleHemoglobinNormalMax)
            {
                msglist.Add("※ 여자 [정상 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (hemoglobin.FemaleHemoglobinBoundaryMax >= hemoglobin.FemaleHemoglobinNormalMin)
            {
                msglist.Add("※ 여자 [경계 최대값]은 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (hemoglobin.FemaleHemoglobinBoundaryMin >= hemoglobin.FemaleHemoglobinBoundaryMax)
            {
                msglist.Add("※ 여자 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (hemoglobin.FemaleHemoglobinDoubtMax >= hemoglobin.FemaleHemoglobinBoundaryMin)
            {
                msglist.Add("※ 여자 [의심 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Three rules give NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin. No normal
        /// minimum is checked for this category.
        /// </summary>
        private static bool CheckFastingBloodSugar(FastingBloodSugar fastingBloodSugar)
        {
            var msglist = new List<string>();

            if (fastingBloodSugar.FastingBloodSugarNormalMax >= fastingBloodSugar.FastingBloodSugarBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (fastingBloodSugar.FastingBloodSugarBoundaryMin >= fastingBloodSugar.FastingBloodSugarBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (fastingBloodSugar.FastingBloodSugarBoundaryMax >= fastingBloodSugar.FastingBloodSugarDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same three-step rising chain as fasting blood sugar, using the total cholesterol bounds.
        /// </summary>
        private static bool CheckTotalCholesterol(TotalCholesterol totalCholesterol)
        {
            var msglist = new List<string>();

            if (totalCholesterol.TotalCholesterolNormalMax >= totalCholesterol.TotalCholesterolBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (totalCholesterol.TotalCholesterolBoundaryMin >= totalCholesterol.TotalCholesterolBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (totalCholesterol.TotalCholesterolBoundaryMax >= totalCholesterol.TotalCholesterolDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// HDL is ordered with low values worse: DoubtMax &lt; BoundaryMin &lt; BoundaryMax &lt;
        /// NormalMin.
        /// </summary>
        private static bool CheckHDLCholesterol(HDLCholesterol hdlCholesterol)
        {
            var msglist = new List<string>();

            if (hdlCholesterol.HDLCholesterolDoubtMax >= hdlCholesterol.HDLCholesterolBoundaryMin)
            {
                msglist.Add("※ [의심 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (hdlCholesterol.HDLCholesterolBoundaryMin >= hdlCholesterol.HDLCholesterolBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (hdlCholesterol.HDLCholesterolBoundaryMax >= hdlCholesterol.HDLCholesterolNormalMin)
            {
                msglist.Add("※ [경계 최대값]은 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rising chain NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin for triglyceride
        /// bounds.
        /// </summary>
        private static bool CheckTriglyceride(Triglyceride triglyceride)
        {
            var msglist = new List<string>();

            if (triglyceride.TriglycerideNormalMax >= triglyceride.TriglycerideBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (triglyceride.TriglycerideBoundaryMin >= triglyceride.TriglycerideBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (triglyceride.TriglycerideBoundaryMax >= triglyceride.TriglycerideDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rising chain NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin for LDL bounds.
        /// </summary>
        private static bool CheckLDLCholesterol(LDLCholesterol ldlCholesterol)
        {
            var msglist = new List<string>();

            if (ldlCholesterol.LDLCholesterolNormalMax >= ldlCholesterol.LDLCholesterolBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (ldlCholesterol.LDLCholesterolBoundaryMin >= ldlCholesterol.LDLCholesterolBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (ldlCholesterol.LDLCholesterolBoundaryMax >= ldlCholesterol.LDLCholesterolDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rising chain NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin for AST bounds.
        /// </summary>
        private static bool CheckAST(AST ast)
        {
            var msglist = new List<string>();

            if (ast.ASTNormalMax >= ast.ASTBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (ast.ASTBoundaryMin >= ast.ASTBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (ast.ASTBoundaryMax >= ast.ASTDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rising chain NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin for ALT bounds.
        /// </summary>
        private static bool CheckALT(ALT alt)
        {
            var msglist = new List<string>();

            if (alt.ALTNormalMax >= alt.ALTBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (alt.ALTBoundaryMin >= alt.ALTBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (alt.ALTBoundaryMax >= alt.ALTDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike AST and ALT, GTP also has a normal minimum. For each sex it requires NormalMin
        /// &lt; NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin.
        /// </summary>
        private static bool CheckGTP(GTP gtp)
        {
            var msglist = new List<string>();

            // Male and female rules are checked independently, so both sets of errors can appear
            // in the same dialog.
            if (gtp.GTPMaleNormalMin >= gtp.GTPMaleNormalMax)
            {
                msglist.Add("※ 남자 [정상 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPMaleNormalMax >= gtp.GTPMaleBoundaryMin)
            {
                msglist.Add("※ 남자 [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPMaleBoundaryMin >= gtp.GTPMaleBoundaryMax)
            {
                msglist.Add("※ 남자 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPMaleBoundaryMax >= gtp.GTPMaleDoubtMin)
            {
                msglist.Add("※ 남자 [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPFemaleNormalMin >= gtp.GTPFemaleNormalMax)
            {
                msglist.Add("※ 여자 [정상 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPFemaleNormalMax >= gtp.GTPFemaleBoundaryMin)
            {
                msglist.Add("※ 여자 [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPFemaleBoundaryMin >= gtp.GTPFemaleBoundaryMax)
            {
                msglist.Add("※ 여자 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (gtp.GTPFemaleBoundaryMax >= gtp.GTPFemaleDoubtMin)
            {
                msglist.Add("※ 여자 [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Only one rule applies here: DoubtMin must be strictly greater than NormalMax. For
        /// example, NormalMax 1.5 with DoubtMin 1.5 is rejected, and DoubtMin 1.6 passes.
        /// </summary>
        private static bool CheckSerumCreatinine(SerumCreatinine serumCreatinine)
        {
            var msglist = new List<string>();

            // The condition is written from the doubt side with <=, and the message matches it:
            // [doubt min] cannot be less than or equal to [normal max].
            if (serumCreatinine.CreatinineDoubtMin <= serumCreatinine.CreatinineNormalMax)
            {
                msglist.Add("※ [의심 최소값]은 [정상 최대값]보다 작거나 같을 수 없습니다.");
            }

            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Only one rule applies here. It flags GFRDoubtMin &gt;= GFRNormalMax, so a model passes
        /// only when the doubt minimum is strictly below the normal maximum.
        /// </summary>
        private static bool CheckGFR(GFR gfr)
        {
            var msglist = new List<string>();

            if (gfr.GFRDoubtMin >= gfr.GFRNormalMax)
            {
                msglist.Add("※ [의심 최소값]은 [정상 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rising chain NormalMax &lt; BoundaryMin &lt; BoundaryMax &lt; DoubtMin for the leg exam
        /// bounds.
        /// </summary>
        private static bool CheckElderLegExam(ElderLegExam elderLegExam)
        {
            var msglist = new List<string>();

            if (elderLegExam.LegExamNormalMax >= elderLegExam.LegExamBoundaryMin)
            {
                msglist.Add("※ [정상 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (elderLegExam.LegExamBoundaryMin >= elderLegExam.LegExamBoundaryMax)
            {
                msglist.Add("※ [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (elderLegExam.LegExamBoundaryMax >= elderLegExam.LegExamDoubtMin)
            {
                msglist.Add("※ [경계 최대값]은 [의심 최소값]보다 크거나 같을 수 없습니다.");
            }
            
            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Eyes-closed and eyes-open bounds each follow the low-is-worse order DoubtMax &lt;
        /// BoundaryMin &lt; BoundaryMax &lt; NormalMin. The two states are checked independently
        /// and can report errors together.
        /// </summary>
        private static bool CheckElderBodyBalance(ElderBodyBalance elderBodyBalance)
        {
            var msglist = new List<string>();

            if (elderBodyBalance.BodyBalanceCloseEyeBoundaryMax >= elderBodyBalance.BodyBalanceCloseEyeNormalMin)
            {
                msglist.Add("※ 눈 감은 상태 [경계 최대값]은 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (elderBodyBalance.BodyBalanceCloseEyeBoundaryMin >= elderBodyBalance.BodyBalanceCloseEyeBoundaryMax)
            {
                msglist.Add("※ 눈 감은 상태 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (elderBodyBalance.BodyBalanceCloseEyeDoubtMax >= elderBodyBalance.BodyBalanceCloseEyeBoundaryMin)
            {
                msglist.Add("※ 눈 감은 상태 [의심 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (elderBodyBalance.BodyBalanceOpenEyeBoundaryMax >= elderBodyBalance.BodyBalanceOpenEyeNormalMin)
            {
                msglist.Add("※ 눈 뜬 상태 [경계 최대값]은 [정상 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (elderBodyBalance.BodyBalanceOpenEyeBoundaryMin >=
                elderBodyBalance.BodyBalanceOpenEyeBoundaryMax)
            {
                msglist.Add("※ 눈 뜬 상태 [경계 최소값]은 [경계 최대값]보다 크거나 같을 수 없습니다.");
            }

            if (elderBodyBalance.BodyBalanceOpenEyeDoubtMax >= elderBodyBalance.BodyBalanceOpenEyeBoundaryMin)
            {
                msglist.Add("※ 눈 뜬 상태 [의심 최대값]은 [경계 최소값]보다 크거나 같을 수 없습니다.");
            }

            if (msglist.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", msglist));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns display text, not the enum. An id that matches no case, a blank value, or a
        /// missing reference row all produce the text mapped to Empty, so callers get a string in
        /// every case.
        /// </summary>
        public static string GetReferenceValueResult(Model.Checkup checkup, string id, string value)
        {
            // Stays Empty when id matches no case below, and that Empty goes through the same name
            // lookup.
            ReferenceResultTypes referenceResultTypes = ReferenceResultTypes.Empty;

            // Each case label is produced with nameof on the GeneralFirst result property. Renaming
            // a property therefore keeps the match, but callers must pass that exact property name
            // as id.
            switch (id)
            {
                //신체계측 - 허리둘레
                case nameof(Model.CheckupResults.GeneralFirst.PhysicalWaist):
                    referenceResultTypes = GetWaistResult(checkup, value);
                    break;
                //신체계측 - BMI
                case nameof(Model.CheckupResults.GeneralFirst.PhysicalBMI):
                    referenceResultTypes = GetBMIResult(checkup, value);
                    break;
                // 신체계측 - 혈압 수축기
                case nameof(Model.CheckupResults.GeneralFirst.PhysicalMaxBloodPressure):
                    referenceResultTypes = GetMaxBloodPressureResult(checkup, value);
                    break;
                // 신체계측 - 혈압 이완기
                case nameof(Model.CheckupResults.GeneralFirst.PhysicalMinBloodPressure):
                    referenceResultTypes = GetMinBloodPressureResult(checkup, value);
                    break;
                // 뇨 검사
                case nameof(Model.CheckupResults.GeneralFirst.Uroscopy):
                    // Uroscopy is classified from the value alone, without the checkup's date or
                    // patient.
                    referenceResultTypes = GetUroscopyResult(value);
                    break;
                // 혈색소
                case nameof(Model.CheckupResults.GeneralFirst.BloodHemoglobin):
                    referenceResultTypes = GetHemoglobinResult(checkup, value);
                    break;
                // 공복혈당
                case nameof(Model.CheckupResults.GeneralFirst.BloodFastingBloodSugar):
                    referenceResultTypes = GetFastingBloodSugarResult(checkup, value);
                    break;
                // 총 콜레스테롤
                case nameof(Model.CheckupResults.GeneralFirst.BloodTotalCholesterol):
                    referenceResultTypes = GetTotalCholesterolResult(checkup, value);
                    break;
                // 중성지방
                case nameof(Model.CheckupResults.GeneralFirst.BloodTriglycerides):
                    referenceResultTypes = GetTriglycerideResult(checkup, value);
                    break;
                // HDL - 콜레스테롤
                case nameof(Model.CheckupResults.GeneralFirst.BloodHDLCholesterol):
                    referenceResultTypes = GetHDLCholesterolResult(checkup, value);
                    break;
                // LDL - 콜레스테롤
                case nameof(Model.CheckupResults.GeneralFirst.BloodLDLCholesterol):
                    referenceResultTypes = GetLDLCholesterolResult(checkup, value);
                    break;
                // 혈청크레아틴
                case nameof(Model.CheckupResults.GeneralFirst.BloodSerumCreatinine):
                    referenceResultTypes = GetSerumCreatinineResult(checkup, value);
                    break;
                // AST
                case nameof(Model.CheckupResults.GeneralFirst.BloodAST):
                    referenceResultTypes = GetASTResult(checkup, value);
                    break;
                // ALT
                case nameof(Model.CheckupResults.GeneralFirst.BloodALT):
                    referenceResultTypes = GetALTResult(checkup, value);
                    break;
                // GTP
                case nameof(Model.CheckupResults.GeneralFirst.BloodGTP):
                    referenceResultTypes = GetGTPResult(checkup, value);
                    break;
                // eGFR
                case nameof(Model.CheckupResults.GeneralFirst.BloodEGFR):
                    referenceResultTypes = GetEGFRResult(checkup, value);
                    break;
                // 다리근력
                case nameof(Model.CheckupResults.GeneralFirst.OldManBodyLegExam):
                    referenceResultTypes = GetElderLegExamResult(checkup, value);
                    break;
                // 눈 감았을 때
                case nameof(Model.CheckupResults.GeneralFirst.OldManBodyBalanceResult_CloseEye):
                    referenceResultTypes = GetElderBodyBalanceCloseEyeResult(checkup, value);
                    break;
                // 눈 뜨고 있을 때
                case nameof(Model.CheckupResults.GeneralFirst.OldManBodyBalanceResult_OpenEye):
                    referenceResultTypes = GetElderBodyBalanceOpenEyeResult(checkup, value);
                    break;
                // 골밀도
                case nameof(Model.CheckupResults.GeneralFirst.BoneDensityResultType1):
                    // Both bone density properties share one classifier, and like uroscopy it
                    // receives only the value.
                    referenceResultTypes = GetBoneDensityResult(value);
                    break;
                // 골밀도
                case nameof(Model.CheckupResults.GeneralFirst.BoneDensityResultType2):
                    referenceResultTypes = GetBoneDensityResult(value);
                    break;
            }

            // Indexes the dictionary directly, so every ReferenceResultTypes value a Get method
            // can return, Empty included, must have an entry there.
            return TypeValue.ReferenceResultTypeName[referenceResultTypes];
        }

        /// <summary>
        /// Classifies a waist value using the waist reference in force on the checkup date and the
        /// patient's sex. The doubt test is tried before the normal test, so a value meeting the
        /// doubt bound is never reported as Normal.
        /// </summary>
        public static ReferenceResultTypes GetWaistResult(Model.Checkup checkup, string value)
        {
            // A blank or whitespace entry is treated as not measured and returns before any
            // reference lookup.
            if (string.IsNullOrWhiteSpace(value))
            {
                return ReferenceResultTypes.Empty;
            }

            // Reference values are looked up by category and checkup date, so one checkup is
            // judged by the ranges in effect on its own date.
            var checkupReferenceValue =
                CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.허리둘레,
                    checkup.CheckupDate);

            // No reference row for that date means there is nothing to compare against, so the
            // result is Empty rather than an error.
            if (checkupReferenceValue == null)
            {
                return ReferenceResultTypes.Empty;
            }

            // The stored JObject is read into the same Waist model that CheckValidation validates,
            // so both use the same property names.
            var model = checkupReferenceValue.ReferenceJObject.ToObject<Waist>();

            // Only the two sex values have cases. A patient whose Gender is anything else falls
            // through to Empty.
            switch (checkup.Patient.Gender)
            {
                case 성별.남:
                    // Compares the entered string against the bound through the helper extension.
                    // The doubt bound is tested first because it is the higher band here.
                    if (value.AboveOrEqual(model.MaleWaistDoubtMin))
                    {
                        return ReferenceResultTypes.Doubt;
                    }

                    // A value that fails the doubt test is Normal only if it also passes
                    // UnderOrEqual against NormalMax.
                    if (value.UnderOrEqual(model.MaleWaistNormalMax))
                    {
                        return ReferenceResultTypes.Normal;
                    }

                    // A value between the two bounds leaves the switch without a result. For
                    // example, with NormalMax 89 and DoubtMin 90, a value of 89.5 passes neither
                    // test and ends as Empty.
                    break;
                case 성별.여:
                    if (value.AboveOrEqual(model.FemaleWaistDoubtMin))
                    {
                        return ReferenceResultTypes.Doubt;
                    }

                    if (value.UnderOrEqual(model.FemaleWaistNormalMax))
                    {
                        return ReferenceResultTypes.Normal;
                    }

                    break;
            }

            // Reached for the gap between bounds and for an unmatched sex. Waist has no boundary
            // band, so these values are given no classification.
            return ReferenceResultTypes.Empty;
        }
    }
}
