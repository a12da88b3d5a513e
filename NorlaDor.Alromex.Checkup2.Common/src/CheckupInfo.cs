using System;

namespace NorlaDor.Alromex.Checkup2.Common
{
  /// <summary>
  /// Consent flags default to false and their dates to DateTime.MinValue. Each flag and date pair
  /// is set separately, and mental-health consent is tracked apart from general consent.
  /// </summary>
  public class CheckupInfo
  {
    /// <summary>
    /// 건강검진 결과 활용 동의 (결과 표출 / 완료 시 반드시 받아야 함) => result_use_agreement_yn
    /// </summary>
    public bool IsResultUseAgreement { get; set; }
    /// <summary>
    /// 건강검진 결과 활용 동의 일시 => ResultUseAgreementDate
    /// </summary>
    public DateTime ResultUseAgreementDate { get; set; }
    /// <summary>
    /// 건강검진 결과 활용 동의에 의한 결과 통보 방법 => result_notification_type
    /// </summary>
    public string ResultNotificationType { get; set; }
    /// <summary>
    /// 건강검진  검사 결과 수령 방법(ex - 직접 방문, 전화, 문자, 팩스, E-mail, 기타) => notice_reception_type
    /// </summary>
    public string NoticeReceptionType { get; set; }
    /// <summary>
    /// 정신건강검진 결과 활용 동의 (정신건강 수검자에게만) => mental_result_use_agreement_yn
    /// </summary>
    public bool IsMentalCheckupResultUseAgreement { get; set; }
    /// <summary>
    /// 정신건강검진 결과 활용 동의 일시 => mental_result_use_agreement_date
    /// </summary>
    public DateTime MentalCheckupResultUseAgreementDate { get; set; }
  }
}
