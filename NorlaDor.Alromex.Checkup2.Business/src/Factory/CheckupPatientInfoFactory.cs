/*
 * Flattens a Checkup and its Patient into display strings for the result notification subject. Age
 * is counted from the birthday to the checkup date. Missing contact fields are replaced with
 * Constants.Messages.NotFoundInfo, agreement flags become "1" or "2", and dates become
 * year-month-day text. Checkup.Patient and Checkup.Details are used without null checks, so both
 * must be set.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 건강검진 결과 통보 대상자 Factory
    /// </summary>
    public static class CheckupPatientInfoFactory
    {
        /// <summary>
        /// Data Entity로 Biz Model 생성
        /// [Data Entity] - [Biz Model]
        /// </summary>
        /// <param name="checkup">검진 biz model</param>
        /// <returns>건강검진 결과 통보 대상자 biz model</returns>
        public static CheckupPatientInfo GetBizModel(Checkup checkup)
        {
            if (checkup == null)
            {
                return null;
            }
            // 만 나이 계산
            var age = GlobalUtil.GetAge(checkup.Patient.Birthday, checkup.CheckupDate);                    
            
            
            // PatientGenderBirthAge joins the workplace area name, the gender followed by 성, the
            // birthday and the age, e.g. an age of 34 years 5 months ends in "34세 5개월". Mental
            // checkup result use is true only from checkup year 2025 on, and only when the mental
            // checkup or early psychosis item is included; a 2024 checkup always gives false. Only
            // ResultNotificationDate treats DateTime.MinValue as unset ("미정"); the agreement dates
            // are formatted as they are.
            return new CheckupPatientInfo
            {
                CheckupYear = checkup.CheckupYear,
                CheckupStatus = TypeValue.CheckupStatusTypeNames[checkup.CheckupStatus],
                PatientNumber = checkup.PatientNumber,
                PatientName = checkup.Patient.Name,
                PatientGenderBirthAge = string.Format("{0} | {1}성 | {2:yyyy-MM-dd} | {3}세 {4}개월", TypeValue.CheckupWorkplaceAreaTypeName[checkup.CheckupWorkplaceAreaType], checkup.Patient.Gender, checkup.Patient.Birthday, age.Years, age.Months),
                PatientTelephone = string.IsNullOrWhiteSpace(checkup.Patient.Telephone) ? Constants.Messages.NotFoundInfo : checkup.Patient.Telephone,
                PatientPhone = string.IsNullOrWhiteSpace(checkup.Patient.Mobile) ? Constants.Messages.NotFoundInfo : checkup.Patient.Mobile,                
                PatientEmail = string.IsNullOrWhiteSpace(checkup.Patient.Email) ? Constants.Messages.NotFoundInfo : checkup.Patient.Email,
                PatientAddress = CheckupUtil.GetAddress(checkup),

                IsResultUseAgreement = checkup.IsResultUseAgreement ? "1" : "2",
                ResultUseAgreementDate = checkup.ResultUseAgreementDate.ToString("yyyy-MM-dd"),
                IsMentalCheckupResultUse = checkup.CheckupYear >= 2025 && (checkup.Details.MentalCheckup || checkup.Details.EarlyPsychosis),
                IsMentalCheckupResultUseAgreement = checkup.IsMentalCheckupResultUseAgreement ? "1" : "2",
                MentalCheckupResultUseAgreementDate = checkup.MentalCheckupResultUseAgreementDate.ToString("yyyy-MM-dd"),
                ResultNotificationType = checkup.ResultNotificationType.ToString(),
                ResultNotificationDate = checkup.ResultNotificationDate.Equals(DateTime.MinValue) ? "미정" : checkup.ResultNotificationDate.ToString("yyyy-MM-dd"),
                NoticeReceptionType = checkup.NoticeReceptionType.ToString(),
            };
        }
    }
}
