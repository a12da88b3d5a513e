namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Execution is 0; the members are stored by position, so add new ones at the end.
    /// </summary>
    public enum UsageInformationTypes
    {
        /// <summary>
        /// 실행
        /// </summary>
        Execution,

        /// <summary>
        /// 결과 저장
        /// </summary>
        SaveResult,

        /// <summary>
        /// 출력(기록지)
        /// </summary>
        PrintRecordSheet,

        /// <summary>
        /// PDF생성(기록지)
        /// </summary>
        CreateRecordSheetPdf,

        /// <summary>
        /// 출력(통보서)
        /// </summary>
        PrintNotification,

        /// <summary>
        /// PDF생성(통보서)
        /// </summary>
        CreateNotificationPdf,

        /// <summary>
        /// 청구파일 생성
        /// </summary>
        CreateClaimFile,

        /// <summary>
        /// 청구파일 업로드
        /// </summary>
        UploadClaimFile,

        /// <summary>
        /// 똑닥똑 원격진료 문진데이터 취득
        /// </summary>
        GetDdocdocQuestionnaire,

        /// <summary>
        /// 똑닥똑 이메일 송신
        /// </summary>
        SendDdocdocEmail,

        /// <summary>
        /// SMTP 이메일 송신
        /// </summary>
        SendSmtpEmail,

        /// <summary>
        /// 수진자 수
        /// </summary>
        RegisteredConsentCount,
        
        /// <summary>
        /// Avocado 출력
        /// </summary>
        AvocadoPrint,
        
        /// <summary>
        /// 문진표
        /// </summary>
        CheckupReceipt,
        
        /// <summary>
        /// 사전점검탭
        /// </summary>
        PreInspection,

        /// <summary>
        /// 옵션
        /// </summary>
        Options,

        /// <summary>
        /// 생애주기 요약표
        /// </summary>
        DoctorSummary,

        // Names the forms and workflows use for the same usage values.
        Login = Execution,
        CheckupSave = SaveResult,
        PrintPDF = CreateNotificationPdf,
        PostMail = SendSmtpEmail,
        검진통합포털문진조회 = GetDdocdocQuestionnaire,
        DocumentColocationCreation = RegisteredConsentCount,
    }
}
