using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View
{
    /// <summary>
    /// 결과통보서 출력, PDF 저장, 이메일 발송 폼이 함께 쓰는 결과통보서 데이터
    /// </summary>
    public static class NotificationUtil
    {
        /// <summary>
        /// 결과통보서 페이지 (Settings.NotificationPageSaving이면 용지 절약 양식)
        /// </summary>
        public static string NotificationHtml => Settings.Default.NotificationPageSaving ? Uris.CheckupResultNotificationPageSavingHtml : Uris.CheckupResultNotificationHtml;

        /// <summary>
        /// 결과통보서 페이지의 setNotification()에 넘기는 JSON: 양식 값(PrintSetValue)과 양식 HTML(PrintHtml)
        /// </summary>
        public static string GetNotificationJson(Checkup checkup)
        {
            var printSetValue = DependencyResolver.Get<IPrintWorkflow>().GetNotificationPrintSetValue(
                checkup,
                Settings.Default.PrintAddress,
                Settings.Default.DepressionOvercomeNoticePrint,
                Settings.Default.EarlyPsychosisPreventionNoticePrint,
                Settings.Default.HepatitisCNoticePrint);
            var printHtmls = PrintHtmlUtil.GetPrintHtmls(printSetValue, checkup.CheckupYear, Settings.Default.NotificationPageSaving);

            return JsonConvert.SerializeObject(new { CheckupId = checkup.ID, PrintSetValue = printSetValue, PrintHtmls = printHtmls });
        }
    }
}
