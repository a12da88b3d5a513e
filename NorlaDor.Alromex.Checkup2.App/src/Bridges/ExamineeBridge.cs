using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// Script-callable bridge for the examinee page; it forwards input events, judgments, advice
    /// popups and calculations to UcExaminee.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ExamineeBridge
    {
        private readonly ICheckupAdviceWorkflow _checkupAdviceWorkflow;
        private UcExaminee _ucExaminee;
        public ExamineeBridge(UcExaminee ucExaminee)
        {
            _checkupAdviceWorkflow = DependencyResolver.Get<ICheckupAdviceWorkflow>();
            _ucExaminee = ucExaminee;
        }

        /// <summary>
        /// 브라우저 디버깅
        /// </summary>
        /// <param name="message"></param>
        public void ConsoleLog(string message)
        {
            // 만약 브라우저에서 오류가 난다면 해당 함수를 실행해준다.
            Trace.WriteLine(message + "\r\n");
        }

        /// <summary>
        /// 브라우저에서 에러 로그 기록하기
        /// </summary>
        /// <param name="methodName">실행 메소드명</param>
        /// <param name="errMessage">에러 메시지</param>
        /// <param name="value">값</param>
        public void ErrorLog(string methodName, string errMessage, string value)
        {
            // The doubled backslashes write a literal "\r\n" into the log text, not a line break.
            LogService.Instance.Error($"[{methodName}] {errMessage} \\r\\n {value} ");
        }

        /// <summary>
        /// 검진 값 변경
        /// </summary>
        public void ValueChanged()
        {
            _ucExaminee.ValueChanged();
        }

        /// <summary>
        /// Alt Key Down 이벤트 발생 시
        /// </summary>
        public void AltKeyDown()
        {
            ((FormCheckup)_ucExaminee.ParentForm)?.SetFocusMenuStrip();
        }

        /// <summary>
        /// 검진 정보 저장
        /// </summary>
        public void SaveExaminee()
        {
            ((FormCheckup)_ucExaminee.ParentForm)?.SaveCheckup(false);
        }

        /// <summary>
        /// 검사 결과 불러오기
        /// </summary>
        public void FetchExamResult()
        {
            _ucExaminee.FetchExamResult(false);
        }

        /// <summary>
        /// 검진 문진 및 진찰 판정 자동 계산
        /// 문진, 진찰의 통합분류를 구분하기 위해 문진/진찰 판정 중 하나를 key값
        /// </summary>
        /// <param name="type">자동 판정 유형</param>
        public void AutomaticJudgment(string type)
        {
            // The page sends "ColorectalCancer", but the control expects the "OccultBloodExam" key
            // for the same judgment.
            if ("ColorectalCancer".Equals(type))
            {
                _ucExaminee.AutomaticJudgment("OccultBloodExam");
                return;
            }
            _ucExaminee.AutomaticJudgment(type);
        }

        /// <summary>
        /// 검진 문진 및 진찰 종합 소견 자동 계산
        /// 문진, 진찰의 통합분류를 구분하기 위해 문진/진찰/질환 소견 중 하나를 key값
        /// </summary>
        /// <param name="type">자동 소견 유형</param>
        public void AutomaticAdvice(string type)
        {
            // Same key mapping as AutomaticJudgment, applied to advice.
            if ("ColorectalCancer".Equals(type))
            {
                _ucExaminee.AutomaticAdvice("OccultBloodExam");
                return;
            }
            _ucExaminee.AutomaticAdvice(type);
        }

        /// <summary>
        /// 엔터키로 탭 이동
        /// 이벤트 IFRAME Document로 전파 차단
        /// </summary>
        public void ChangeTab(int keyCode)
        {
            _ucExaminee.ChangeTab(keyCode);
        }

        /// <summary>
        /// eGFR 계산
        /// </summary>
        public double GetBloodEgfr(string egfrCalculationMethod, string serumCreatinine)
        {
            return BusinessUtil.CalculateEGFR(
                egfrCalculationMethod,
                Convert.ToDouble(serumCreatinine),
                GlobalUtil.GetAgeYear(_ucExaminee.GetCheckup().Patient.Birthday, _ucExaminee.GetCheckup().CheckupDate),
                _ucExaminee.GetCheckup().Patient.Gender);
        }

        /// <summary>
        /// 일반 문진 종합 소견 팝업창 오픈
        /// </summary>
        /// <param name="id">종합소견 선택 시 id</param>
        /// <param name="categoryIds">Category id 배열</param>
        public void ShowGeneralFirstFormAdvice(string id, object[] categoryIds)
        {
            try
            {
                // An id missing from AdviceLibraryTypeIds throws KeyNotFoundException, which is
                // logged and no popup is shown.
                var advice = new Advice
                {
                    Checkup = _ucExaminee.GetCheckup(),
                    AdviceLibraryType = TypeValue.AdviceLibraryTypeIds[id],
                    IsGeneralFirst = true,
                    IsCancer = false,
                    GeneralFirstJudgment = categoryIds,
                    CancerJudgment = string.Empty
                };
                // Only one FormAdvice is kept open; an existing one is reloaded with the new
                // advice instead of opening a second.
                foreach (Form openForm in Application.OpenForms)
                {
                    // Matching uses the Form.Name property, so this only finds the form while its
                    // Name equals the class name.
                    if (typeof(FormAdvice).Name.Equals(openForm.Name))
                    {
                        var formAdvice = (FormAdvice)openForm;
                        formAdvice.Reload(_ucExaminee, advice);
                        formAdvice.SetTheme(Settings.Default.IsDarkTheme);
                        formAdvice.BringToFront();
                        return;
                    }
                }
                var tempFormAdvice = new FormAdvice(_ucExaminee, advice);
                tempFormAdvice.SetTheme(Settings.Default.IsDarkTheme);
                tempFormAdvice.Show();
            }
            catch (Exception e) { LogService.Instance.Error(e); }
        }

        /// <summary>
        /// 암검사 종합 소견 팝업창 오픈
        /// </summary>
        /// <param name="id">종합소견 선택 시 id</param>
        /// <param name="judgment">cancer judgment one|two|three|four|five|interpret </param>
        public void ShowCancerFormAdvice(string id, string judgment)
        {
            try
            {
                var advice = new Advice
                {
                    Checkup = _ucExaminee.GetCheckup(),
                    AdviceLibraryType = TypeValue.AdviceLibraryTypeIds[id],
                    IsGeneralFirst = false,
                    IsCancer = true,
                    GeneralFirstJudgment = null,
                    CancerJudgment = judgment
                };
                // Same single-instance reuse as the general advice popup.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (typeof(FormAdvice).Name.Equals(openForm.Name))
                    {
                        var formAdvice = (FormAdvice)openForm;
                        formAdvice.Reload(_ucExaminee, advice);
                        formAdvice.SetTheme(Settings.Default.IsDarkTheme);
                        formAdvice.BringToFront();
                        return;
                    }
                }
                var tempFormAdvice = new FormAdvice(_ucExaminee, advice);
                tempFormAdvice.SetTheme(Settings.Default.IsDarkTheme);
                tempFormAdvice.Show();
            }
            catch (Exception e) { LogService.Instance.Error(e); }
        }

        /// <summary>
        /// 종합 소견 shortcut 확인
        /// </summary>
        /// <param name="adviceId"></param>
        /// <param name="advice"></param>
        /// <returns></returns>
        public string CheckShortCut(string adviceId, String advice)
        {
            try
            {
                // Unknown ids return the text unchanged rather than throwing.
                if (!TypeValue.AdviceLibraryTypeIds.ContainsKey(adviceId))
                {
                    return advice;
                }

                var groupId = TypeValue.AdviceLibraryGroupId[TypeValue.AdviceLibraryTypeIds[adviceId]];
                // Only non-deleted library entries whose category contains this group id take
                // part.
                foreach (CheckupAdviceLibrary checkupAdviceLibrary in _checkupAdviceWorkflow.GetCheckupAdviceLibraries().Where(x => (x.CheckupAdviceCategoryID.Contains(groupId) && !x.IsDeleted)))
                {
                    // A shortcut is expanded only when it is followed by a newline. For example,
                    // shortcut "a1" turns "a1\n" into that entry's advice text, and the newline is
                    // consumed.
                    if (!string.IsNullOrWhiteSpace(checkupAdviceLibrary.Shortcut) &&
                        advice.Contains(checkupAdviceLibrary.Shortcut + "\n"))
                    {
                        advice = advice.Replace(checkupAdviceLibrary.Shortcut + "\n", checkupAdviceLibrary.Advice);
                    }
                }

                return advice;
            }
            catch (Exception e) { LogService.Instance.Error(e);
                // On failure the text is returned with any replacements made so far.
                return advice;
            }
        }

        /// <summary>
        /// 보장성 검사 항목의 참고치 결과 (정상, 의심)
        /// </summary>
        /// <param name="id"> 참고치 id </param>
        /// <param name="value"> 검사 값 </param>
        /// <returns></returns>
        public string GetReferenceValueResult(string id, string value)
        {
            try
            {
                return ReferenceValueUtil.GetReferenceValueResult(_ucExaminee.GetCheckup(), id, value);
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return string.Empty;
            }
        }

        public void ShowMessageBox(string msg)
        {
            MessageBox.Show(msg);
        }

        public void ShowAlert(string message, int type)
        {
            FormAlert.Instance.ShowAlert(message, type);
        }
    }
}
