namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// 대장암
    /// </summary>
    public class ColorectalCancer
    {
        /// <summary>
        /// 대장 내시경 유무
        /// </summary>
        public string? IsColonoscopy {  get; set; }

        /// <summary>
        /// 분변 선별검사 방법
        /// </summary>
        public string? OccultBloodExamMethod {  get; set; }

        /// <summary>
        /// 분변 선별검사 결과
        /// 1: 양성
        /// 2: 음성
        /// </summary>
        public string? OccultBloodExamResult { get; set; }

        /// <summary>
        /// 분변 선별검사 기준
        /// </summary>
        public string? OccultBloodStandard { get; set; }

        /// <summary>
        /// 분변 선별검사 실제값
        /// </summary>
        public string? OccultBloodValue { get; set; }

        /// <summary>
        /// 분변 선별검사 장소
        /// </summary>
        public string? OccultBloodExamPlace { get; set; } = "2";

        /// <summary>
        /// 분변 선별검사 일자
        /// </summary>
        public string? OccultBloodExamDate { get; set; }

        /// <summary>
        /// 대장 이중조영 검사 방법
        /// </summary>
        public string? DoubleContrastExamMethod { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견1
        /// </summary>
        public string? DoubleContrastOpinion1 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? DcTerminalIleal1 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? DcAppendix1 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? DcColonAscendens1 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? DcHepaticFlexure1 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? DcTransverseColon1 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? DcSplenicFlexure1 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? DcColonDescendens1 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? DcSigmoidColon1 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? DcRectum1 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? DcAnus1 { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견2
        /// </summary>
        public string? DoubleContrastOpinion2 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? DcTerminalIleal2 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? DcAppendix2 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? DcColonAscendens2 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? DcHepaticFlexure2 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? DcTransverseColon2 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? DcSplenicFlexure2 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? DcColonDescendens2 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? DcSigmoidColon2 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? DcRectum2 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? DcAnus2 { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견3
        /// </summary>
        public string? DoubleContrastOpinion3 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? DcTerminalIleal3 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? DcAppendix3 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? DcColonAscendens3 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? DcHepaticFlexure3 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? DcTransverseColon3 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? DcSplenicFlexure3 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? DcColonDescendens3 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? DcSigmoidColon3 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? DcRectum3 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? DcAnus3 { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견-진균증
        /// </summary>
        public string? DoubleContractOpinionFungus { get; set; }

        /// <summary>
        /// 치질
        /// </summary>
        public string? DcHemorrhoids { get; set; }

        /// <summary>
        /// 비특이성대장염
        /// </summary>
        public string? DcNonSpecificColitis { get; set; }

        /// <summary>
        /// 허혈성장염
        /// </summary>
        public string? DcIschemicEnteritis { get; set; }

        /// <summary>
        /// 궤양성대장염
        /// </summary>
        public string? DcUlcerativeColitis { get; set; }

        /// <summary>
        /// 크론병
        /// </summary>
        public string? DcCrohnDisease { get; set; }

        /// <summary>
        /// 장결핵
        /// </summary>
        public string? DcIntestinalTuberculosis { get; set; }

        /// <summary>
        /// 게실증
        /// </summary>
        public string? DcDiverticulosis { get; set; }

        /// <summary>
        /// 대장 점막하종양
        /// </summary>
        public string? DcColonicSubmucosalTumor { get; set; }

        /// <summary>
        /// 대장 임파조직증식
        /// </summary>
        public string? DcColoniclymphoidHyperplasia { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견-기타
        /// </summary>
        public string? DoubleContractOpinionEtc { get; set; }

        /// <summary>
        /// 대장 이중조영 판독 소견-기타 기입
        /// </summary>
        public string? DoubleContractOpinionEtcRecording { get; set; } = string.Empty;

        /// <summary>
        /// 대장 이중조영 검사 장소
        /// </summary>
        public string? DoubleContractExamPlace { get; set; } = string.Empty;

        /// <summary>
        /// 대장 이중조영 검사 일자
        /// </summary>
        public string? DoubleContractExamDate { get; set; }

        /// <summary>
        /// 맹장삽관여부
        /// </summary>
        public string? CecalIntubation { get; set; }

        /// <summary>
        /// 장준비정도
        /// </summary>
        public string? BowelPreparation { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견1
        /// </summary>
        public string? ColonoscopyOpinion1 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? CsTerminalIleal1 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? CsAppendix1 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? CsColonAscendens1 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? CsHepaticFlexure1 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? CsTransverseColon1 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? CsSplenicFlexure1 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? CsColonDescendens1 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? CsSigmoidColon1 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? CsRectum1 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? CsAnus1 { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견2
        /// </summary>
        public string? ColonoscopyOpinion2 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? CsTerminalIleal2 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? CsAppendix2 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? CsColonAscendens2 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? CsHepaticFlexure2 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? CsTransverseColon2 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? CsSplenicFlexure2 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? CsColonDescendens2 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? CsSigmoidColon2 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? CsRectum2 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? CsAnus2 { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견3
        /// </summary>
        public string? ColonoscopyOpinion3 { get; set; }

        /// <summary>
        /// 회장 말단
        /// </summary>
        public string? CsTerminalIleal3 { get; set; }

        /// <summary>
        /// 충수
        /// </summary>
        public string? CsAppendix3 { get; set; }

        /// <summary>
        /// 상행결장
        /// </summary>
        public string? CsColonAscendens3 { get; set; }

        /// <summary>
        /// 간만곡
        /// </summary>
        public string? CsHepaticFlexure3 { get; set; }

        /// <summary>
        /// 횡행결장
        /// </summary>
        public string? CsTransverseColon3 { get; set; }

        /// <summary>
        /// 비만곡
        /// </summary>
        public string? CsSplenicFlexure3 { get; set; }

        /// <summary>
        /// 하행결장
        /// </summary>
        public string? CsColonDescendens3 { get; set; }

        /// <summary>
        /// S상결장
        /// </summary>
        public string? CsSigmoidColon3 { get; set; }

        /// <summary>
        /// 직장
        /// </summary>
        public string? CsRectum3 { get; set; }

        /// <summary>
        /// 항문
        /// </summary>
        public string? CsAnus3 { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견-진균증
        /// </summary>
        public string? ColonoscopyOpinionFungus { get; set; }

        /// <summary>
        /// 진균종 제거
        /// </summary>
        public string? ColonoscopyFungusRemove { get; set; }

        /// <summary>
        /// 전처치재료
        /// </summary>
        public string? PretreatmentMaterial { get; set; }

        /// <summary>
        /// 치질
        /// </summary>
        public string? CsHemorrhoids { get; set; }

        /// <summary>
        /// 비특이성대장염
        /// </summary>
        public string? CsNonSpecificColitis { get; set; }

        /// <summary>
        /// 허혈성장염
        /// </summary>
        public string? CsIschemicEnteritis { get; set; }

        /// <summary>
        /// 궤양성대장염
        /// </summary>
        public string? CsUlcerativeColitis { get; set; }

        /// <summary>
        /// 크론병
        /// </summary>
        public string? CsCrohnDisease { get; set; }

        /// <summary>
        /// 장결핵
        /// </summary>
        public string? CsIntestinalTuberculosis { get; set; }

        /// <summary>
        /// 게실증
        /// </summary>
        public string? CsDiverticulosis { get; set; }

        /// <summary>
        /// 대장 점막하종양
        /// </summary>
        public string? CsColonicSubmucosalTumor { get; set; }

        /// <summary>
        /// 대장 임파조직증식
        /// </summary>
        public string? CsColoniclymphoidHyperplasia { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견-기타
        /// </summary>
        public string? ColonoscopyOpinionEtc { get; set; }

        /// <summary>
        /// 대장 내시경 판독 소견-기타 기입
        /// </summary>
        public string? ColonoscopyOpinionEtcRecording { get; set; } = string.Empty;

        /// <summary>
        /// 조직검사 필요유무
        /// </summary>
        public string? ColonBiospyNeed { get; set; }

        /// <summary>
        /// 대장 내시경 검사 장소
        /// </summary>
        public string? ColonoscopyExamPlace { get; set; } = "2";

        /// <summary>
        /// 대장 내시경 검사 일자
        /// </summary>
        public string? ColonoscopyExamDate { get; set; }

        /// <summary>
        /// 검체 겸자
        /// null or '' or '1': 일회용
        /// '2': 재사용
        /// '9': 미확인
        /// </summary>
        public string? ColonForceps { get; set; } = "9";

        /// <summary>
        /// 조직검사 별도 수가 청구
        /// 1:해당
        /// 2:해당없음
        /// </summary>
        public string? ColonBiospySeparateCharge { get; set; }

        /// <summary>
        /// 검체수
        /// '1':1개 검체
        /// '2':2개 검체
        /// '3':3개 검체
        /// null값 혹은 빈값은 '1'
        /// </summary>
        public string? ColonBiospyExamCount { get; set; } = "1";

        /// <summary>
        /// 조직검사 결과
        /// 1: 정상
        /// 2: 비특이성 염증
        /// 3: 이상조직발견
        /// 4: 용종
        /// 5: 궤양
        /// 6: 폐쇄, 불완전검사, 미확인, 측정안됨
        /// </summary>
        public string? ColonBiospyResult { get; set; }

        /// <summary>
        /// 선암(고분화)
        /// </summary>
        public string? CbAdenocarcinomaWell { get; set; } = "2";

        /// <summary>
        /// 선암(중분화)
        /// </summary>
        public string? CbAdenocarcinomaModerately { get; set; } = "2";

        /// <summary>
        /// 선암(저분화)
        /// </summary>
        public string? CbAdenocarcinomaPoorly { get; set; } = "2";

        /// <summary>
        /// 점액암
        /// </summary>
        public string? CbMucinousCarcinoma { get; set; } = "2";

        /// <summary>
        /// 인환세포암
        /// </summary>
        public string? CbSignetRingCellCarcinoma { get; set; } = "2";

        /// <summary>
        /// 선편평세포암
        /// </summary>
        public string? CbAdenosquamousCarcinoma { get; set; } = "2";

        /// <summary>
        /// 편평세포암
        /// </summary>
        public string? CbSquamousCarcinoma { get; set; } = "2";

        /// <summary>
        /// 소세포암
        /// </summary>
        public string? CbSmallCellCarcinoma { get; set; } = "2";

        /// <summary>
        /// 대세포암
        /// </summary>
        public string? CbLargeCellCarcinoma { get; set; } = "2";

        /// <summary>
        /// 미분화암
        /// </summary>
        public string? CbUndifferentiatedCarcinoma { get; set; } = "2";

        /// <summary>
        /// 악성 임파종
        /// </summary>
        public string? CbMlignantLymphoma { get; set; } = "2";

        /// <summary>
        /// 신경내분비종양
        /// </summary>
        public string? CbNeuroendocrineTumor { get; set; } = "2";

        /// <summary>
        /// 대장암 및 기타
        /// </summary>
        public string? ColonBiospyCancerEtc { get; set; } = "2";

        /// <summary>
        /// 대장암 및 기타 기입
        /// </summary>
        public string? ColonBiospyCancerRecording { get; set; } = string.Empty;

        /// <summary>
        /// 신경내분비종양
        /// </summary>
        public string? CbEtcNeuroendocrineTumor { get; set; } = "2";

        /// <summary>
        /// 비상피종양
        /// </summary>
        public string? CbEtcNonEpithelialTumor { get; set; } = "2";

        /// <summary>
        /// 항문암
        /// </summary>
        public string? CbEtcAnalCancer { get; set; } = "2";

        /// <summary>
        /// 회장말단암
        /// </summary>
        public string? CbEtcTerminalIleumCancer { get; set; } = "2";

        /// <summary>
        /// 기타
        /// </summary>
        public string? ColonBiospyEtc { get; set; } = "2";

        /// <summary>
        /// 기타 기입
        /// </summary>
        public string? ColonBiospyEtcRecording { get; set; } = string.Empty;

        /// <summary>
        /// 대장암 판정 결과 및 종류
        /// 1: 정상
        /// 2: 기타
        /// 3: 추적검사
        /// 4: 의뢰
        /// 5: 재촬영권고
        /// </summary>
        public string? ColorectalCancerResult { get; set; } = "1";

        /// <summary>
        /// 기타 기입
        /// </summary>
        public string? ColorectalCancerResultEtc { get; set; } = string.Empty;

        /// <summary>
        /// 기존 대장암 병력 유무
        /// 1: 유
        /// 2: 무
        /// 3: 알 수 없음
        /// 9:미수검
        /// </summary>
        public string? ExistingColorectalCancer { get; set; }

        /// <summary>
        /// 대장암 판정 결과 소견(추후관찰)
        /// </summary>
        public string? ColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 판정 결과(분변 선별검사)
        /// </summary>
        public string? ObColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 판정 결과(분변 선별검사) 기타 기입
        /// </summary>
        public string? ObColorectalCancerResultEtc { get; set; } = string.Empty;

        /// <summary>
        /// 대장암 판정 소견(분변 선별 검사) 
        /// </summary>
        public string? ObColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 판정 소견(이중조영)
        /// </summary>
        public string? DcColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 판정 결과(이중조영)
        /// </summary>
        public string? DcColorectalCancerResult { get; set; } = "1";

        /// <summary>
        /// 대장암 판정 결과(이중조영) 기타 기입
        /// </summary>
        public string? DcColorectalCancerResultEtc { get; set; } = string.Empty;

        /// <summary>
        /// 대장암 판정 결과(대장내시경)
        /// </summary>
        public string? CsColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 판정 결과(대장내시경) 기타 기입
        /// </summary>
        public string? CsColorectalCancerResultEtc { get; set; } = string.Empty;

        /// <summary>
        /// 대장암 판정 소견(대장내시경)
        /// </summary>
        public string? CsColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 판정의사 성명
        /// </summary>
        public string? ColorectalCancerDoctorName { get; set; }

        /// <summary>
        /// 대장암 판정의사 주민등록번호
        /// </summary>
        public string? ColorectalCancerDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// 분변 선별검사 판독의사
        /// </summary>
        public string? ColorectalCancerObDoctorUserID { get; set; }

        /// <summary>
        /// 분변 선별검사 판독일시
        /// </summary>
        public string? ColorectalCancerObResultDate { get; set; }

        /// <summary>
        /// 이중조영 판독의사
        /// </summary>
        public string? ColorectalCancerDcDoctorUserID { get; set; }

        /// <summary>
        /// 이중조영 판독일시
        /// </summary>
        public string? ColorectalCancerDcResultDate { get; set; }

        /// <summary>
        /// 대장내시경 판독의사
        /// </summary>
        public string? ColorectalCancerCsDoctorUserID { get; set; }

        /// <summary>
        /// 대장내시경 판독일시
        /// </summary>
        public string? ColorectalCancerCsResultDate { get; set; }

        /// <summary>
        /// 대장암 판독의사
        /// </summary>
        public string? ColorectalCancerReadingDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 시술의사
        /// </summary>
        public string? ColorectalCancerExamDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 병리판독의사
        /// </summary>
        public string? ColorectalCancerPathologyDoctorUserID { get; set; }

        /// <summary>
        /// 장애인 구분 분변 선별검사
        /// </summary>
        public string? ColorectalCancerObDisabledPersonFee { get; set; } = "N";

        /// <summary>
        /// 장애인 구분 대장 이중조영
        /// </summary>
        public string? ColorectalCancerDcDisabledPersonFee { get; set; } = "N";

        /// <summary>
        /// 장애인 구분 대장 내시경
        /// </summary>
        public string? ColorectalCancerCsDisabledPersonFee { get; set; } = "N";

        /// <summary>
        /// 비급여 여부
        /// </summary>
        public string? ColorectalCancerIncludingFee { get; set; }
    }
}
