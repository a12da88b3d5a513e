namespace NorlaDor.Alromex.Checkup2.Common
{
  /// <summary>
  /// Most consent values here are display strings, while IsMentalCheckupResultUse is a bool. Mixing
  /// the two types means a conversion happens wherever this is filled.
  /// </summary>
  public class CheckupPatientInfo
  {
    public int CheckupYear { get; set; }
    public string CheckupStatus { get; set; }
    // 환자번호
    public string PatientNumber { get; set; }
    // 성명
    public string PatientName { get; set; }
    // 생년월일
    public string PatientGenderBirthAge { get; set; }
    // 전화번호
    public string PatientTelephone { get; set; }
    /// <summary>
    /// A second contact number, alongside PatientTelephone.
    /// </summary>
    public string PatientPhone { get; set; }
    public string PatientEmail { get; set; }
    // 주소
    public string PatientAddress { get; set; }
    // 동의서명
    public string IsResultUseAgreement { get; set; }
    // 동의일
    public string ResultUseAgreementDate { get; set; }
    // 결과통보방법
    public string ResultNotificationType { get; set; }
    // 결과통보일
    public string ResultNotificationDate { get; set; }
    // 수령방법
    public string NoticeReceptionType { get; set; }
    // 정신건강검진 결과 활용 동의 여부
    public bool IsMentalCheckupResultUse { get; set; } // 정신건강검진
    // '정신건강검진 결과 활용 동의서' 동의 여부
    public string IsMentalCheckupResultUseAgreement { get; set; } // 동의서명
    // '정신건강검진 결과 활용 동의서' 동의일
    public string MentalCheckupResultUseAgreementDate { get; set; } // 동의일
  }
}
