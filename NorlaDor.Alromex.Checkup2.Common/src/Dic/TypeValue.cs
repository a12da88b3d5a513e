/*
 * Holds fixed lookup tables that turn enum values and short code strings into the text the program
 * stores, writes to files or shows, and a few that turn strings back into enum values. Every table
 * is a public static Dictionary built by a collection initializer when the class is first touched.
 * No table reads another, so their order does not matter. The initializer calls Add, so a
 * duplicate key in any table throws during type initialization, and every later access to the
 * class then fails with TypeInitializationException. The indexer throws KeyNotFoundException for
 * an unlisted key, so callers that may meet an unlisted enum value or a stray code need
 * TryGetValue or ContainsKey. Several tables reuse another table's values as their keys, so a
 * string renamed in one must be renamed wherever it reappears.
 */
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Common.Dic
{
    /// <summary>
    /// The fields are neither readonly nor wrapped in read-only collections, so any code can
    /// reassign or change them. Dictionary supports many concurrent readers but not a write running
    /// alongside reads.
    /// </summary>
    public static class TypeValue
    {
        /// <summary>
        /// Has two entries, each giving a single-letter code; a content type without an entry here
        /// throws with the indexer.
        /// </summary>
        public static Dictionary<CheckupContentTypes, string> CheckupContentTypeNames = new Dictionary<CheckupContentTypes, string>() {
            { CheckupContentTypes.General, "T" },      // 일반검사
            { CheckupContentTypes.Medicaid, "X" },     // 의료급여
        };

        /// <summary>
        /// Gives each data type a two-character code. Each "Add" variant uses its base type's digit
        /// with a leading B, so CancerAdd gives "B4" beside Cancer's "04". None maps to an empty
        /// string rather than being left out, so its lookup succeeds and yields nothing to write.
        /// </summary>
        public static Dictionary<SamFileDataTypes, string> SamFileDataTypeNames = new Dictionary<SamFileDataTypes, string>() {
            { SamFileDataTypes.None, "" },              // 없음
            { SamFileDataTypes.General, "01" },         // 건강검진
            { SamFileDataTypes.GeneralAdd, "B1" },      // 건강검진 추가
            { SamFileDataTypes.Cancer, "04" },          // 암
            { SamFileDataTypes.CancerAdd, "B4" },       // 암 추가
            { SamFileDataTypes.MedicaidCancer, "05" },  // 의료급여암
            { SamFileDataTypes.MedicaidCancerAdd, "B5" }// 의료급여암 추가
        };

        /// <summary>
        /// The codes "11", "12" and "30" are the same strings ClaimFileCheckupTypes uses as keys,
        /// so SecondOnly gives "12", and "12" there gives ClaimFileCheckupType.LifeStyle. None
        /// gives "", which is not a key there, so that second lookup throws.
        /// </summary>
        public static Dictionary<SamFileDataDetailTypes, string> SamFileDataDetailTypeNames = new Dictionary<SamFileDataDetailTypes, string>() {
            { SamFileDataDetailTypes.None, "" },
            { SamFileDataDetailTypes.General, "11" },
            { SamFileDataDetailTypes.SecondOnly, "12" },
            { SamFileDataDetailTypes.Cancer, "30" }
        };

        /// <summary>
        /// Values are group names for each Codes member. Most drop the trailing s of the member
        /// name, as SexTypes gives "Sex", but CheckupTypes and CheckupResultCategoryDetailTypes
        /// keep theirs. A name therefore cannot be derived by trimming the enum name and has to be
        /// read from this table.
        /// </summary>
        public static Dictionary<Codes, string> CodeNames = new Dictionary<Codes, string>() {
            { Codes.ReferenceTypes, "ReferenceType" },
            { Codes.ReferenceCategoryTypes, "ReferenceCategory" },
            { Codes.SexTypes, "Sex" },
            { Codes.ReferenceValueTypes, "ReferenceValue" },
            { Codes.ReferenceResultTypes, "ReferenceResult" },
            { Codes.ExamFeeCategoryTypes, "ExamFeeCategory" },
            { Codes.ExamTypes, "ExamType" },
            { Codes.ExamResultTypes, "ExamResult" },
            { Codes.CheckupStatusTypes, "CheckupStatus" },
            { Codes.CheckupResultStatusTypes, "CheckupResultStatus" },
            { Codes.CheckupDetailTypes, "CheckupDetail" },
            { Codes.CheckupWorkplaceAreaTypes, "CheckupWorkplaceArea" },
            { Codes.CheckupTypes, "CheckupTypes" },
            { Codes.CheckupResultCategoryDetailTypes, "CheckupResultCategoryDetailTypes" },
            { Codes.CheckupContentTypes, "CheckupContentType" },
            { Codes.SamFileDataTypes, "SamFileDataType" },
            { Codes.SamFileDataDetailTypes, "SamFileDataDetailType" },
            { Codes.CheckupBillTypes, "CheckupBillType" },
            { Codes.ResultNotificationTypes, "ResultNotificationType" },
            { Codes.CancerSharingTypes, "CancerSharingType" },
            { Codes.CheckupCategoryTypes, "CheckupCategoryType" },
            { Codes.GeneralJudgementTypes, "GeneralJudgementType" },
            { Codes.StomachCancerJudgementTypes, "StomachCancerJudgementType" },
            { Codes.ColorectalCancerJudgementTypes, "ColorectalCancerJudgementType" },
            { Codes.LiverCancerJudgementTypes, "LiverCancerJudgementType" },
            { Codes.BreastCancerJudgementTypes, "BreastCancerJudgementType" },
            { Codes.CervicalCancerJudgementTypes, "CervicalCancerJudgementType" },
            { Codes.AdviceOwnerTypes, "AdviceOwnerType" },
            { Codes.NoticeReceptionTypes, "NoticeReceptionType" },
        };

        /// <summary>
        /// The keys are Korean-named members whose names equal their text, so for both entries the
        /// lookup returns the same string as ToString() on the value.
        /// </summary>
        public static Dictionary<환자구분, string> PatientClassNames = new Dictionary<환자구분, string>() {
            { 환자구분.입원, "입원" },
            { 환자구분.외래, "외래" },
        };

        /// <summary>
        /// Values are full sentences rather than short labels. The attempt count written in the
        /// LockedUser message is plain text; this table checks nothing against it.
        /// </summary>
        public static Dictionary<LoginResultTypes, string> LoginResultTypeNames = new Dictionary<LoginResultTypes, string>()
        {
            { LoginResultTypes.Success, "로그인 성공" },
            { LoginResultTypes.Failure, "아이디 혹은 비밀번호를 확인해주세요." },
            { LoginResultTypes.SuspendedId, "사용이 중지된 아이디입니다." },
            { LoginResultTypes.LockedUser, "비밀번호를 5회 이상 틀려 계정이 잠겼습니다." },
        };

        /// <summary>
        /// Ten statuses. None gives an empty string, so a record with no status yields a blank
        /// label instead of a failed lookup.
        /// </summary>
        public static Dictionary<CheckupStatusTypes, string> CheckupStatusTypeNames = new Dictionary<CheckupStatusTypes, string>()
        {
            { CheckupStatusTypes.None, "" },
            { CheckupStatusTypes.Receive, "접수" },
            { CheckupStatusTypes.Input, "입력중" },
            { CheckupStatusTypes.InputComplete, "입력완료" },
            { CheckupStatusTypes.PrintComplete, "출력완료" },
            { CheckupStatusTypes.CreatedClaimFile, "생성완료" },
            { CheckupStatusTypes.SentEmail, "전송완료" },
            { CheckupStatusTypes.ReceiveModified, "접수(수정)" },
            { CheckupStatusTypes.Questionnaire, "문진중" },
            { CheckupStatusTypes.QuestionnaireComplete, "문진완료" },
        };

        /// <summary>
        /// None maps to an empty string, as it does in NoticeReceptionTypeNames.
        /// </summary>
        public static Dictionary<ResultNotificationTypes, string> ResultNotificationTypeNames = new Dictionary<ResultNotificationTypes, string>()
        {
            { ResultNotificationTypes.None, "" },
            { ResultNotificationTypes.BusinessPlace, "사업장" },
            { ResultNotificationTypes.Address, "주소지" },
            { ResultNotificationTypes.Visit, "내원" },
            { ResultNotificationTypes.Email, "이메일" },
        };

        /// <summary>
        /// Email appears here and in ResultNotificationTypeNames with the same text, but the keys
        /// are separate enum types, so a value of one cannot be looked up in the other table.
        /// </summary>
        public static Dictionary<NoticeReceptionTypes, string> NoticeReceptionTypeNames = new Dictionary<NoticeReceptionTypes, string>() {
            { NoticeReceptionTypes.None, "" },
            { NoticeReceptionTypes.Post, "우편" },
            { NoticeReceptionTypes.Email, "이메일" },
            { NoticeReceptionTypes.Direct, "직접" },
            { NoticeReceptionTypes.Mobile, "모바일" },
        };

        /// <summary>
        /// Labels the outcome of an email send attempt in sixteen entries. None gives "-" rather
        /// than the empty string most other tables use. Each SMTP entry names one missing setting:
        /// host, port, user id, password or sender address.
        /// </summary>
        public static Dictionary<EmailStatusType, string> SentEmailStatusTypeNames = new Dictionary<EmailStatusType, string>() {
            { EmailStatusType.None, "-" },
            { EmailStatusType.Success, "전송성공" },
            { EmailStatusType.AgentError, "똑닥에이전트오류" },
            { EmailStatusType.NoReceptionId, "똑닥예약정보없음" },
            { EmailStatusType.FailToCreatePDF, "통보서PDF생성실패" },
            { EmailStatusType.NoEmailAddress, "Email주소없음" },
            { EmailStatusType.DirectSent, "직접전송" },
            { EmailStatusType.SmtpSendFail, "SMTP전송실패" },
            { EmailStatusType.NotEmailType, "통보방법이메일아님" },
            { EmailStatusType.NoSmtpSetting, "SMTP설정정보없음" },
            { EmailStatusType.NoUseSmtp, "SMTP미사용" },
            { EmailStatusType.NoSmtpHost, "SMTP호스트 입력누락" },
            { EmailStatusType.NoSmtpPort, "SMTP포트 입력누락" },
            { EmailStatusType.NoSmtpUserId, "SMTP아이디 입력누락" },
            { EmailStatusType.NoSmtpPassword, "SMTP암호 입력누락" },
            { EmailStatusType.NoSmtpFromAddress, "SMTP발송주소 입력누락" }
        };
        /// <summary>
        /// Three send states; None gives "-", as in the email status table above.
        /// </summary>
        public static Dictionary<AvocadoSendStatus, string> AvocadoPrintStatusTypeNames = new Dictionary<AvocadoSendStatus, string>() {
            { AvocadoSendStatus.None, "-" },
            { AvocadoSendStatus.Success, "전송성공" },
            { AvocadoSendStatus.Error, "전송실패" },
        };

        /// <summary>
        /// None has a text label here rather than an empty string.
        /// </summary>
        public static Dictionary<CheckupDetailTypes, string> CheckupDetailTypeNames = new Dictionary<CheckupDetailTypes, string>() {
            { CheckupDetailTypes.None, "없음" },
            { CheckupDetailTypes.GeneralFirst, "1차" },
            { CheckupDetailTypes.GeneralSecond, "2차" },
            { CheckupDetailTypes.StomachCancer, "위암" },
            { CheckupDetailTypes.BreastCancer, "유방암" },
            { CheckupDetailTypes.ColorectalCancer, "대장암" },
            { CheckupDetailTypes.LiverCancerFirst, "간암(상)" },
            { CheckupDetailTypes.LiverCancerSecond, "간암(하)" },
            { CheckupDetailTypes.CervicalCancer, "자궁경부암" }
        };

        /// <summary>
        /// Same nine keys as CheckupDetailTypeNames. The two tables differ only for GeneralFirst
        /// and GeneralSecond, where this one gives descriptive names instead of round numbers, so
        /// the table a caller picks decides that wording.
        /// </summary>
        public static Dictionary<CheckupDetailTypes, string> CheckupDetailTypeNames2 = new Dictionary<CheckupDetailTypes, string>() {
            { CheckupDetailTypes.None, "없음" },
            { CheckupDetailTypes.GeneralFirst, "일반검진" },
            { CheckupDetailTypes.GeneralSecond, "생활습관평가" },
            { CheckupDetailTypes.StomachCancer, "위암" },
            { CheckupDetailTypes.BreastCancer, "유방암" },
            { CheckupDetailTypes.ColorectalCancer, "대장암" },
            { CheckupDetailTypes.LiverCancerFirst, "간암(상)" },
            { CheckupDetailTypes.LiverCancerSecond, "간암(하)" },
            { CheckupDetailTypes.CervicalCancer, "자궁경부암" }
        };

        public static Dictionary<ToolExecutionResultTypes, string> ToolExecutionResultNames = new Dictionary<ToolExecutionResultTypes, string>() {
            { ToolExecutionResultTypes.None, "없음" },
            { ToolExecutionResultTypes.Success, "성공" },
            { ToolExecutionResultTypes.DidNotChangeSchema, "Schema 변경하지 않음" },
            { ToolExecutionResultTypes.DidNotFillTable, "Data 입력하지 않음" },
            { ToolExecutionResultTypes.FailChangeSchema, "Schema 변경 실패" },
            { ToolExecutionResultTypes.FailFillTable, "Data 입력 실패" }
        };

        /// <summary>
        /// Same ten keys as PageNames. Only the GeneralFirst and GeneralSecond labels differ,
        /// carrying round numbers instead of PageNames' wording.
        /// </summary>
        public static Dictionary<string, string> PageNames2017 = new Dictionary<string, string>() {
            { "GeneralQuestionnaire", "건강검진 문진" },
            { "GeneralFirst", "건강검진 1차" },
            { "GeneralSecond", "건강검진 2차" },
            { "CancerQuestionnaire", "암문진" },
            { "StomachCancer", "위암" },
            { "ColorectalCancer", "대장암" },
            { "LiverCancerFirstHalf", "간암(상반기)" },
            { "LiverCancerSecondHalf", "간암(하반기)" },
            { "BreastCancer", "유방암" },
            { "CervicalCancer", "자궁경부암" }
        };

        /// <summary>
        /// Keys are page identifiers, compared case-sensitively by the default string comparer.
        /// They are the strings CheckupResultCategoryDetailTypeName produces, so a category can be
        /// labelled in two lookups: LiverCancerFirst gives "LiverCancerFirstHalf", which gives the
        /// first-half liver cancer label here.
        /// </summary>
        public static Dictionary<string, string> PageNames = new Dictionary<string, string>() {
            { "GeneralQuestionnaire", "건강검진 문진" },
            { "GeneralFirst", "건강검진" },
            { "GeneralSecond", "건강검진(추가)" },
            { "CancerQuestionnaire", "암문진" },
            { "StomachCancer", "위암" },
            { "ColorectalCancer", "대장암" },
            { "LiverCancerFirstHalf", "간암(상반기)" },
            { "LiverCancerSecondHalf", "간암(하반기)" },
            { "BreastCancer", "유방암" },
            { "CervicalCancer", "자궁경부암" }
        };
        /// <summary>
        /// Descriptive names for the same four keys as SamFileDataDetailTypeNames; a detail type
        /// added to one needs an entry in the other.
        /// </summary>
        public static Dictionary<SamFileDataDetailTypes, string> SamFileDataDetailNames = new Dictionary<SamFileDataDetailTypes, string>() {
            { SamFileDataDetailTypes.None, "" },
            { SamFileDataDetailTypes.General, "검진1차 or 1.2차 동시" },
            { SamFileDataDetailTypes.SecondOnly, "검진2차 단독" },
            { SamFileDataDetailTypes.Cancer, "암" }
        };

        /// <summary>
        /// Display names for the same seven keys as SamFileDataTypeNames, so a data type can be
        /// shown both as its file code and as a label.
        /// </summary>
        public static Dictionary<SamFileDataTypes, string> SamFileDataNames = new Dictionary<SamFileDataTypes, string>() {
            { SamFileDataTypes.None, "" },
            { SamFileDataTypes.General, "건강검진" },
            { SamFileDataTypes.GeneralAdd, "건강검진(추가)" },
            { SamFileDataTypes.Cancer, "암" },
            { SamFileDataTypes.CancerAdd, "암(추가)" },
            { SamFileDataTypes.MedicaidCancer, "의료급여암" },
            { SamFileDataTypes.MedicaidCancerAdd, "의료급여암(추가)" }
        };

        /// <summary>
        /// FirstWithSecond and FirstAndCancer have entries of their own; their labels are not built
        /// from the First, Second and Cancer labels.
        /// </summary>
        public static Dictionary<CheckupCategoryTypes, string> CheckupCategoryTypeNames = new Dictionary<CheckupCategoryTypes, string>() {
            { CheckupCategoryTypes.None, "" },
            { CheckupCategoryTypes.First, "검진1차" },
            { CheckupCategoryTypes.Second, "검진2차" },
            { CheckupCategoryTypes.FirstWithSecond, "검진1/2차" },
            { CheckupCategoryTypes.FirstAndCancer, "검진1차/암검진" },
            { CheckupCategoryTypes.Cancer, "암검진" }
        };

        /// <summary>
        /// There is no None entry here, unlike most tables in this class, so only the seventeen
        /// listed categories resolve.
        /// </summary>
        public static Dictionary<AdviceLibraryCategoryType, string> AdviceLibraryCategoryNames = new Dictionary<AdviceLibraryCategoryType, string>() {
            { AdviceLibraryCategoryType.Thoracopathy, "폐결핵 및 기타 흉부질환" },
            { AdviceLibraryCategoryType.Hypertension, "고혈압" },
            { AdviceLibraryCategoryType.Obesity, "비만" },
            { AdviceLibraryCategoryType.Anemia, "빈혈" },
            { AdviceLibraryCategoryType.Diabetes, "당뇨병" },
            { AdviceLibraryCategoryType.Dyslipidemia, "이상지질혈증" },
            { AdviceLibraryCategoryType.Hepatism, "간장질환" },
            { AdviceLibraryCategoryType.Nephritis, "신장질환" },
            { AdviceLibraryCategoryType.Osteoporosis, "골다공증" },
            { AdviceLibraryCategoryType.LifeStyle, "생활습관" },
            { AdviceLibraryCategoryType.Etc, "기타" },
            { AdviceLibraryCategoryType.OccultBloodExam, "분변잠혈검사" },
            { AdviceLibraryCategoryType.HearingLoss, "난청" },
            { AdviceLibraryCategoryType.Depression, "우울증" },
            { AdviceLibraryCategoryType.EarlyPsychosis, "조기정신증" },
            { AdviceLibraryCategoryType.HepatitisC, "C형간염" },
            { AdviceLibraryCategoryType.Common, "공통" },
        };

        /// <summary>
        /// Each label begins with its group name in square brackets; the four general opinion types
        /// share the same prefix.
        /// </summary>
        public static Dictionary<AdviceLibraryType, string> AdviceLibraryIdNames = new Dictionary<AdviceLibraryType, string>() {
            { AdviceLibraryType.GeneralFirstOpinionR1, "[건강검진] 의심질환소견" },
            { AdviceLibraryType.GeneralFirstOpinionD, "[건강검진] 유질환소견" },
            { AdviceLibraryType.GeneralFirstOpinionLifeStyle, "[건강검진] 생활습관소견" },
            { AdviceLibraryType.GeneralFirstOpinionEtc, "[건강검진] 기타소견" },
            { AdviceLibraryType.GsGastricStomachCancerRecommendation, "[위암] 위내시경 권고사항" },
            { AdviceLibraryType.ObColorectalCancerRecommendation, "[대장암] 분변잠혈 권고사항" },
            { AdviceLibraryType.CsColorectalCancerRecommendation, "[대장암] 대장내시경 권고사항" },
            { AdviceLibraryType.LiverCancerAdvice, "[간암] 권고사항" },
            { AdviceLibraryType.BreastCancerAdvice, "[유방암] 권고사항" },
            { AdviceLibraryType.CervicalCancerAdvice, "[자궁경부암] 권고사항" },
        };
        /// <summary>
        /// Several types share a group id: all four general opinion types give "G-1", so this table
        /// cannot be inverted. CategoryIdAdviceLibraryType uses "G-1-1" to "G-1-4" to tell them
        /// apart. Cancer ids add one level per test, so the two colorectal entries are "C-1-2-1"
        /// and "C-1-2-2".
        /// </summary>
        public static Dictionary<AdviceLibraryType, string> AdviceLibraryGroupId = new Dictionary<AdviceLibraryType, string>() {
            { AdviceLibraryType.GeneralFirstOpinionR1, "G-1" },
            { AdviceLibraryType.GeneralFirstOpinionD, "G-1" },
            { AdviceLibraryType.GeneralFirstOpinionLifeStyle, "G-1" },
            { AdviceLibraryType.GeneralFirstOpinionEtc, "G-1" },
            { AdviceLibraryType.GsGastricStomachCancerRecommendation, "C-1-1-1" },
            { AdviceLibraryType.ObColorectalCancerRecommendation, "C-1-2-1" },
            { AdviceLibraryType.CsColorectalCancerRecommendation, "C-1-2-2" },
            { AdviceLibraryType.LiverCancerAdvice, "C-1-3" },
            { AdviceLibraryType.BreastCancerAdvice, "C-1-4" },
            { AdviceLibraryType.CervicalCancerAdvice, "C-1-5" },
        };

        /// <summary>
        /// Each key is spelled exactly like the member it maps to, so the lookup acts as a
        /// case-sensitive parse limited to these ten members and throws for any other string.
        /// </summary>
        public static Dictionary<string, AdviceLibraryType> AdviceLibraryTypeIds = new Dictionary<string, AdviceLibraryType>() {
            { "GeneralFirstOpinionR1", AdviceLibraryType.GeneralFirstOpinionR1},
            { "GeneralFirstOpinionD", AdviceLibraryType.GeneralFirstOpinionD},
            { "GeneralFirstOpinionLifeStyle", AdviceLibraryType.GeneralFirstOpinionLifeStyle},
            { "GeneralFirstOpinionEtc", AdviceLibraryType.GeneralFirstOpinionEtc},
            { "GsGastricStomachCancerRecommendation", AdviceLibraryType.GsGastricStomachCancerRecommendation},
            { "ObColorectalCancerRecommendation", AdviceLibraryType.ObColorectalCancerRecommendation},
            { "CsColorectalCancerRecommendation", AdviceLibraryType.CsColorectalCancerRecommendation},
            { "LiverCancerAdvice", AdviceLibraryType.LiverCancerAdvice},
            { "BreastCancerAdvice", AdviceLibraryType.BreastCancerAdvice},
            { "CervicalCancerAdvice", AdviceLibraryType.CervicalCancerAdvice}
        };

        /// <summary>
        /// Resolves only the four general opinion category ids. For example, "G-1-2" gives
        /// GeneralFirstOpinionD, whose group in AdviceLibraryGroupId is "G-1". Cancer ids such as
        /// "C-1-3" have no entry and throw with the indexer.
        /// </summary>
        public static Dictionary<string, AdviceLibraryType> CategoryIdAdviceLibraryType = new Dictionary<string, AdviceLibraryType>() {
            { "G-1-1", AdviceLibraryType.GeneralFirstOpinionR1 },
            { "G-1-2", AdviceLibraryType.GeneralFirstOpinionD },
            { "G-1-3", AdviceLibraryType.GeneralFirstOpinionLifeStyle },
            { "G-1-4", AdviceLibraryType.GeneralFirstOpinionEtc }
        };

        //Claim코드값
        public static Dictionary<string, ClaimFileCheckupType> ClaimFileCheckupTypes = new Dictionary<string, ClaimFileCheckupType>() {
            { "11", ClaimFileCheckupType.General },            //일반건강검진
            { "12", ClaimFileCheckupType.LifeStyle },          //생활습관평가
            { "30", ClaimFileCheckupType.Cancer },             //암검진
            { "51", ClaimFileCheckupType.MedicaidGeneral },    //의료급여(일반건강검진)
            { "52", ClaimFileCheckupType.MedicaidLifeStyle },  //의료급여(생활습관평가)
        };

        /// <summary>
        /// Five opinions, and no empty or None entry, unlike the status tables above.
        /// </summary>
        public static Dictionary<ColonofiberscopeOpinion, string> ColonofiberscopeNames = new Dictionary<ColonofiberscopeOpinion, string>() {
            { ColonofiberscopeOpinion.Normal, "정상" },
            { ColonofiberscopeOpinion.ColonPolyp, "대장용종" },
            { ColonofiberscopeOpinion.CancerDoubt, "대장암의심" },
            { ColonofiberscopeOpinion.Cancer, "대장암" },
            { ColonofiberscopeOpinion.Etc, "기타" },
        };

        /// <summary>
        /// As in PatientClassNames, each of the twelve members' names equals its text, so the
        /// lookup returns what ToString() would.
        /// </summary>
        public static Dictionary<ColonBiopsyCancer, string> ColonBiopsyCancerNames = new Dictionary<ColonBiopsyCancer, string>() {
            { ColonBiopsyCancer.고분화, "고분화" },
            { ColonBiopsyCancer.중분화, "중분화" },
            { ColonBiopsyCancer.저분화, "저분화" },
            { ColonBiopsyCancer.점액샘암종, "점액샘암종" },
            { ColonBiopsyCancer.반지세포암종, "반지세포암종" },
            { ColonBiopsyCancer.샘편평상피암종, "샘편평상피암종" },
            { ColonBiopsyCancer.편평상피암종, "편평상피암종" },
            { ColonBiopsyCancer.소세포암종, "소세포암종" },
            { ColonBiopsyCancer.수질암종, "수질암종" },
            { ColonBiopsyCancer.미분화암종, "미분화암종" },
            { ColonBiopsyCancer.악성림프종, "악성림프종" },
            { ColonBiopsyCancer.신경내분비종양, "신경내분비종양" },
        };

        /// <summary>
        /// Two entries, keyed by an enum type separate from the one ColonBiopsyCancerNames uses.
        /// </summary>
        public static Dictionary<ColonBiopsy, string> ColonBiopsyNames = new Dictionary<ColonBiopsy, string>() {
            { ColonBiopsy.Normal, "정상" },
            { ColonBiopsy.Inflammatory, "염증성 또는 증식성 병변" },
        };

        /// <summary>
        /// Keys are two-digit zero-padded codes matched exactly, so "1" or " 01" finds nothing. The
        /// empty key maps to empty, so a blank field passes through as blank. The codes are not
        /// contiguous, so looping over a numeric range will hit missing keys.
        /// </summary>
        public static Dictionary<string, string> ChestRadiationResultName = new Dictionary<string, string>() {
            {"", "" },
            {"01", "정상" },
            {"02", "사진불량" },
            {"03", "비활동성(정상)" },
            {"07", "폐결핵의증" },
            {"08", "비결핵성질환" },
            {"09", "순환기계질환" },
            {"10", "진단미정" },
            {"11", "미촬영" },
            {"12", "유질환자" },
            {"13", "비활동성 폐결핵" },
            {"80", "(비결핵성)진단미정" },
            {"83", "(비결핵성)비활동성" },
            {"87", "(비결핵성)폐결핵의증" },
            {"89", "(비결핵성)순환기계질환" },
            {"90", "(순환기계)진단미정" },
            {"93", "(순환기계)비활동성" },
            {"97", "(순환기계)폐결핵의증" }
        };

        /// <summary>
        /// Five result levels; None gives an empty string.
        /// </summary>
        public static Dictionary<ReferenceResultTypes, string> ReferenceResultTypeName = new Dictionary<ReferenceResultTypes, string>()
        {
            {ReferenceResultTypes.None,"" },
            {ReferenceResultTypes.Normal,"정상"},
            {ReferenceResultTypes.Boundary,"경계"},
            {ReferenceResultTypes.Doubt,"의심"},
            {ReferenceResultTypes.Disease,"유질환"}
        };

        /// <summary>
        /// Values are key names for usage records. Most start with Last and end in DateTime, but
        /// CheckupReceipt ends in Time, PreInspection lacks Last, and RegisteredConsentCount and
        /// Options name no time at all. Code therefore cannot build these keys from the enum name
        /// and has to read them here.
        /// </summary>
        public static Dictionary<UsageInformationTypes, string> UsageInformationTypeName = new Dictionary<UsageInformationTypes, string>() {
            {UsageInformationTypes.Execution, "LastExecutionDateTime" },
            {UsageInformationTypes.SaveResult, "LastSaveResultDateTime" },
            {UsageInformationTypes.PrintRecordSheet, "LastPrintRecordSheetDateTime" },
            {UsageInformationTypes.CreateRecordSheetPdf, "LastCreateRecordSheetPdfDateTime" },
            {UsageInformationTypes.PrintNotification, "LastPrintNotificationDateTime" },
            {UsageInformationTypes.CreateNotificationPdf, "LastCreateNotificationPdfDateTime" },
            {UsageInformationTypes.CreateClaimFile, "LastCreateClaimFileDateTime" },
            {UsageInformationTypes.UploadClaimFile, "LastUploadClaimFileDateTime" },
            {UsageInformationTypes.GetDdocdocQuestionnaire, "LastGetDdocdocQuestionnaireDateTime" },
            {UsageInformationTypes.SendDdocdocEmail, "LastSendDdocdocEmailDateTime" },
            {UsageInformationTypes.SendSmtpEmail, "LastSendSmtpEmailDateTime" },
            {UsageInformationTypes.RegisteredConsentCount, "RegisteredConsentCount" },
            {UsageInformationTypes.CheckupReceipt, "LastCheckupReceiptTime" },
            {UsageInformationTypes.AvocadoPrint, "LastAvocadoPrintDateTime" },
            {UsageInformationTypes.PreInspection, "PreInspectionDateTime" },
            {UsageInformationTypes.Options, "Options" }, 
            {UsageInformationTypes.DoctorSummary, "LastUseDoctorSummaryDateTime" },
        };

        /// <summary>
        /// Two document kinds; any other DocType value throws with the indexer.
        /// </summary>
        public static Dictionary<DocType, string> DocTypeName = new Dictionary<DocType, string>() {
            {DocType.Notification, "결과통보서" },
            {DocType.RecordSheet, "결과기록지" },
        };
        /// <summary>
        /// Codes here are single digits without padding, unlike ChestRadiationResultName, so "01"
        /// finds nothing. The empty key again turns blank input into a blank label.
        /// </summary>
        public static Dictionary<string, string> UroscopyName = new Dictionary<string, string>()
        {
            {"","" },
            {"1","음성(-)" },
            {"2","약양성(±)" },
            {"3","양성(+1)" },
            {"4","양성(+2)" },
            {"5","양성(+3)" },
            {"6","양성(+4)" }
        };
        /// <summary>
        /// This table and BoneDensityResultType2Name share the codes "1" to "3" but describe
        /// different ranges. The same stored code therefore reads differently by table: "2" is the
        /// -1.0 to -2.5 band here but the 80–120 band in the type 2 table.
        /// </summary>
        public static Dictionary<string, string> BoneDensityResultType1Name = new Dictionary<string, string>()
        {
            {"", "" },
            {"1","-1.0 이상" },
            {"2","-1.0 ~ -2.5 초과" },
            {"3","-2.5 이하" }
        };
        /// <summary>
        /// As in the type 1 table, a higher code means a lower band.
        /// </summary>
        public static Dictionary<string, string> BoneDensityResultType2Name = new Dictionary<string, string>()
        {
            {"","" },
            {"1","120 초과" },
            {"2","80-120" },
            {"3","80 미만" }
        };
        /// <summary>
        /// Code "3" records that the measurement could not be taken, which differs from an empty
        /// code, whose label is empty.
        /// </summary>
        public static Dictionary<string, string> PhysicalHearingName = new Dictionary<string, string>()
        {
            {"","" },
            {"1","정상" },
            {"2","질환의심" },
            {"3","측정불가" }
        };

        /// <summary>
        /// Gives the page identifier for each category. LiverCancerFirst and LiverCancerSecond gain
        /// a Half suffix, so the identifier is not always the enum name.
        /// </summary>
        public static Dictionary<CheckupResultCategoryDetailTypes, string> CheckupResultCategoryDetailTypeName = new Dictionary<CheckupResultCategoryDetailTypes, string>()
        {
            { CheckupResultCategoryDetailTypes.GeneralQuestionnaire, "GeneralQuestionnaire" },
            { CheckupResultCategoryDetailTypes.GeneralFirst, "GeneralFirst" },
            { CheckupResultCategoryDetailTypes.GeneralSecond, "GeneralSecond" },
            { CheckupResultCategoryDetailTypes.CancerQuestionnaire, "CancerQuestionnaire" },
            { CheckupResultCategoryDetailTypes.StomachCancer, "StomachCancer" },
            { CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancer" },
            { CheckupResultCategoryDetailTypes.LiverCancerFirst, "LiverCancerFirstHalf" },
            { CheckupResultCategoryDetailTypes.LiverCancerSecond, "LiverCancerSecondHalf" },
            { CheckupResultCategoryDetailTypes.BreastCancer, "BreastCancer" },
            { CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancer" }
        };
        /// <summary>
        /// Inverse of CheckupResultCategoryDetailTypeName entry for entry, so a type turned into a
        /// string and back comes out unchanged; keeping that true means editing both tables
        /// together.
        /// </summary>
        public static Dictionary<string, CheckupResultCategoryDetailTypes> CheckupResultCategoryDetailNameType = new Dictionary<string, CheckupResultCategoryDetailTypes>()
        {
            { "GeneralQuestionnaire", CheckupResultCategoryDetailTypes.GeneralQuestionnaire },
            { "GeneralFirst", CheckupResultCategoryDetailTypes.GeneralFirst },
            { "GeneralSecond", CheckupResultCategoryDetailTypes.GeneralSecond },
            { "CancerQuestionnaire", CheckupResultCategoryDetailTypes.CancerQuestionnaire },
            { "StomachCancer", CheckupResultCategoryDetailTypes.StomachCancer },
            { "ColorectalCancer", CheckupResultCategoryDetailTypes.ColorectalCancer },
            { "LiverCancerFirstHalf", CheckupResultCategoryDetailTypes.LiverCancerFirst },
            { "LiverCancerSecondHalf", CheckupResultCategoryDetailTypes.LiverCancerSecond },
            { "BreastCancer", CheckupResultCategoryDetailTypes.BreastCancer },
            { "CervicalCancer", CheckupResultCategoryDetailTypes.CervicalCancer }
        };

        /// <summary>
        /// File names for the same five keys as ClaimResultTypeName, so each result kind has both a
        /// json file and a label.
        /// </summary>
        public static Dictionary<ClaimResultType, string> ClaimResultJsonFileName = new Dictionary<ClaimResultType, string>()
        {
            { ClaimResultType.GeneralQuestionnaire, "GeneralQuestionnaire.json" },
            { ClaimResultType.GeneralResult, "GeneralResult.json" },
            { ClaimResultType.LifeStyle, "LifeStyle.json" },
            { ClaimResultType.CancerQuestionnaire, "CancerQuestionnaire.json" },
            { ClaimResultType.CancerResult, "CancerResult.json" }
        };
        /// <summary>
        /// Labels for the same five kinds as ClaimResultJsonFileName.
        /// </summary>
        public static Dictionary<ClaimResultType, string> ClaimResultTypeName = new Dictionary<ClaimResultType, string>()
        {
            { ClaimResultType.GeneralQuestionnaire, "일반검진문진" },
            { ClaimResultType.GeneralResult, "일반검진" },
            { ClaimResultType.LifeStyle, "생활습관" },
            { ClaimResultType.CancerQuestionnaire, "암검진문진" },
            { ClaimResultType.CancerResult, "암검진" }
        };
        /// <summary>
        /// None has a text label here rather than an empty string.
        /// </summary>
        public static Dictionary<CheckupWorkplaceAreaTypes, string> CheckupWorkplaceAreaTypeName = new Dictionary<CheckupWorkplaceAreaTypes, string>()
        {
            { CheckupWorkplaceAreaTypes.None, "없음" },
            { CheckupWorkplaceAreaTypes.Workplace, "직장" },
            { CheckupWorkplaceAreaTypes.Area, "지역" },
            { CheckupWorkplaceAreaTypes.OfficialAndEducational, "공교" },
            { CheckupWorkplaceAreaTypes.Medicaid, "급여" },
        };
        /// <summary>
        /// Eleven types, each with a label. CancerCommon has a label here but only an empty page
        /// identifier in InspectionPageName.
        /// </summary>
        public static Dictionary<PreInspectionType, string> PreInspectionTypeName = new Dictionary<PreInspectionType, string>()
        {
            { PreInspectionType.None, "미분류" },
            { PreInspectionType.GeneralQuestionnaire, "건강검진문진" },
            { PreInspectionType.GeneralFirst, "건강검진" },
            { PreInspectionType.GeneralSecond, "건강검진(추가)" },
            { PreInspectionType.CancerQuestionnaire, "암문진" },
            { PreInspectionType.CancerCommon, "암공통" },
            { PreInspectionType.StomachCancer, "위암" },
            { PreInspectionType.BreastCancer, "유방암" },
            { PreInspectionType.ColorectalCancer, "대장암" },
            { PreInspectionType.LiverCancer, "간암" },
            { PreInspectionType.CervicalCancer, "자궁경부암" },
        };
        /// <summary>
        /// There is no None entry, so looking up PreInspectionType.None throws here, while
        /// PreInspectionTypeName resolves it. CancerCommon maps to string.Empty rather than being
        /// left out, so its lookup succeeds and returns an empty page identifier.
        /// </summary>
        public static Dictionary<PreInspectionType, string> InspectionPageName = new Dictionary<PreInspectionType, string>()
        {
            { PreInspectionType.GeneralQuestionnaire, "GeneralQuestionnaire" },
            { PreInspectionType.GeneralFirst, "GeneralFirst" },
            { PreInspectionType.GeneralSecond, "GeneralSecond" },
            { PreInspectionType.CancerQuestionnaire, "CancerQuestionnaire" },
            { PreInspectionType.CancerCommon, string.Empty },
            { PreInspectionType.StomachCancer, "StomachCancer" },
            { PreInspectionType.BreastCancer, "BreastCancer" },
            { PreInspectionType.ColorectalCancer, "ColorectalCancer" },
            { PreInspectionType.LiverCancer, "LiverCancer" },
            { PreInspectionType.CervicalCancer, "CervicalCancer" },
        };
        /// <summary>
        /// Maps fee-included field names to page identifiers. The keys mix the IncludingFee and
        /// FeeIncluded spellings and must match exactly. The liver cancer entry maps to an empty
        /// string, so it resolves but names no page.
        /// </summary>
        public static Dictionary<string, string> IncludeFeePageName = new Dictionary<string, string>() {
            { "StomachCancerIncludingFee", "StomachCancer" },
            { "BreastCancerFeeIncluded", "BreastCancer" },
            { "ColorectalCancerIncludingFee", "ColorectalCancer" },
            { "LiverCancerFeeIncluded", string.Empty },
            { "CervicalCancerFeeIncluded", "CervicalCancer" }
        };
    }
}
