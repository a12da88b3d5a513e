namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NorlaDor.Alromex.Checkup2.Common;

    /// <summary>
    /// One check-up visit. Every DateTime field here is non-nullable, so a value that was never set
    /// reads as DateTime.MinValue rather than null.
    /// </summary>
    public class Checkup
    {
        /// <summary>
        /// Can be null when only PatientNumber was loaded.
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// No initialiser, so this stays null until it is assigned.
        /// </summary>
        public IList<CheckupDetailTypes> CheckupDetails { get; set; }

        public int ID { get; set; }

        public string PatientNumber { get; set; }

        public int ExamFeeID { get; set; } // 검진비ID

        public int EncounterYear { get; set; } // 진료년도

        public int VisitNumber { get; set; } // 접수번호

        public DateTime CheckupDate { get; set; }

        public CheckupStatusTypes CheckupStatus { get; set; }

        /// <summary>
        /// 홈페이지를 이용하여 검사 결과를 조회 하고자 하는 이들을 위한 정보 비식별화 동의<br />
        /// 0 : 미동의<br />
        /// 1 : 동의
        /// </summary>
        public bool IsResultUseAgreement { get; set; }

        /// <summary>
        /// 홈페이지를 이용하여 검사 결과를 조회 하고자 하는 이들을 위한 정보 비식별화 동의 날짜
        /// </summary>
        public DateTime ResultUseAgreementDate { get; set; }

        /// <summary>
        /// 홈페이지를 이용하여 검사 결과를 조회 하고자 하는 이들을 위한 정서심리 검진 정보 비식별화 동의<br />
        /// 0 : 미동의<br />
        /// 1 : 동의
        /// </summary>
        public bool IsMentalCheckupResultUseAgreement { get; set; }

        /// <summary>
        /// 홈페이지를 이용하여 검사 결과를 조회 하고자 하는 이들을 위한 정서심리 검진 정보 비식별화 동의 날짜
        /// </summary>
        public DateTime MentalCheckupResultUseAgreementDate { get; set; }

        /// <summary>
        /// 공개범위<br />
        /// 0 = 환자본인에게에만 통보<br />
        /// 10 = 환자의 보호자에게도 통보
        /// </summary>
        public ResultNotificationTypes ResultNotificationType { get; set; }

        /// <summary>
        /// 결과통보(녹음)일시
        /// </summary>
        public DateTime ResultNotificationDate { get; set; }

        /// <summary>
        /// (신설) 결과출력 : 건강검진년도
        /// </summary>
        public int CheckupYear { get; set; }

        /// <summary>
        /// (신설) 결과출력 : 검진구분
        /// </summary>
        public CheckupCategoryTypes CheckupCategoryType { get; set; }

        /// <summary>
        ///  (신설) 결과출력 : 검진 사업장 구분
        /// </summary>
        public CheckupWorkplaceAreaTypes CheckupWorkplaceAreaType { get; set; }

        /// <summary>
        /// (신설) 결과출력 : 생애전환기 수검유무
        /// -1 : 정보 미입력
        /// 0 : 해당없음
        /// 1 : 검진
        /// </summary>
        public bool IsLifeTurningPoint { get; set; }

        /// <summary>
        /// (신설) 결과출력 : B형 간염 항원 
        /// -1 : 정보 미입력
        /// 0 : 음성
        /// 1 : 양성
        /// </summary>
        public bool IsHepatitisBTypeAntigen { get; set; }

        /// <summary>
        /// (신설) 결과출력 : C형 간염 항체 
        /// -1 : 정보 미입력
        /// 0 : 음성
        /// 1 : 양성
        /// </summary>
        public bool IsHepatitisCTypeAntibody { get; set; }

        /// <summary>
        /// (신설) 암공유 - 위암
        /// </summary>
        public CancerSharingTypes StomachCancerType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 유방암
        /// </summary>
        public CancerSharingTypes BreastCancerType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 간암 1차
        /// </summary>
        public CancerSharingTypes LiverCancerFirstType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 간암 2차
        /// </summary>
        public CancerSharingTypes LiverCancerSecondType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 자궁경부암
        /// </summary>
        public CancerSharingTypes CervicalCancerType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 분변잠혈검사
        /// </summary>
        public CancerSharingTypes OccultBloodExamType { get; set; }

        /// <summary>
        /// (신설) 암공유 - 대장내시경
        /// </summary>
        public CancerSharingTypes ColonoscopyType { get; set; }

        /// <summary>
        /// (신설) 결과출력 : 보건소명
        /// </summary>
        public string HealthCenter { get; set; }

        /// <summary>
        /// No initialiser, so this can be null.
        /// </summary>
        public Details Details { get; set; }

        public NoticeReceptionTypes NoticeReceptionType { get; set; }

        /// <summary>
        /// 우편번호
        /// </summary>
        public string PostNumber { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// No initialiser, so this can be null.
        /// </summary>
        public OrderJson OrderJson { get; set; }

        /// <summary>
        /// 종검폼 ID
        /// 8 : 검진폼
        /// 11 : 폼빌더
        /// </summary>
        public string ReceptionId { get; set; }
        /// <summary>
        /// 이메일을 통한 결과 통보 상태
        /// </summary>
        public EmailStatusType EmailStatus { get; set; }

        /// <summary>
        /// 이메일을 통한 결과 통보 수행 날짜
        /// </summary>
        public DateTime ResultSentByEmailAt { get; set; }

        /// <summary>
        /// 요약표 파일서버 경로
        /// </summary>
        public string ResultPdfFilePath { get; set; }

        /// <summary>
        /// 요약표 파일명
        /// </summary>
        public string ResultPdfFileName { get; set; }

        /// <summary>
        /// 요약표 출력 감사 날짜
        /// </summary>
        public DateTime PrintedAt { get; set; }

        /// <summary>
        /// 건강검진 기록표 출력 감사 날짜
        /// </summary>
        public DateTime RecordSheetPrintedAt { get; set; }

        /// <summary>
        /// 이메일 발송에 사용된 From Address
        /// </summary>
        public string SentEmailFromAddress { get; set; }

        /// <summary>
        /// 영상 전송 이력이 있을 경우 적재된다.
        /// </summary>
        public DateTime AvocadoPrintedAt { get; set; }

        /// <summary>
        /// 아보카도 전송 현황을 보여주는 값
        /// </summary>
        public AvocadoSendStatus AvocadoStatus { get; set; }

        /// <summary>
        /// No initialiser, so callers must null-check before enumerating.
        /// </summary>
        public List<CheckupPrintItemTypes> CheckupPrintItems { get; set; }

        /// <summary>
        /// 키오스크를 통한 사전 검진 문진 내역
        /// </summary>
        public IEnumerable<PreInspectionResult> PreInspectionResults { get; set; }

        /// <summary>
        /// Starts as an empty sequence, so enumerating it without a null check works unless null is
        /// assigned later.
        /// </summary>
        public IEnumerable<CheckupResult> CheckupResults { get; set; } = Enumerable.Empty<CheckupResult>();

        /// <summary>
        /// 검진실 입장에서 이 검진자에 대한 후처리를 완료했는지
        /// </summary>
        public int InspectionCount { get; set; }

        /// <summary>
        /// 검진실에서 후처리를 수행한 날짜
        /// </summary>
        public DateTime InspectionAt { get; set; }

        /// <summary>
        /// 검진실 후처리 대상에서 제외됐음을 표시
        /// </summary>
        public bool IsExcludeInspection { get; set; }

        /// <summary>
        /// 접수가 아닌, 검진 자체에서 수행하는 의료진 UID
        /// </summary>
        public string DoctorUid { get; set; }

        /// <summary>
        /// Starts as a fresh instance, so member access does not fail on a newly constructed
        /// Checkup.
        /// </summary>
        public AddressJson AddressJson { get; set; } = new AddressJson();
    }
}
