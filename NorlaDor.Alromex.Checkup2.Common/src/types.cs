namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// 성별
    /// </summary>
    public enum 성별
    {
        /// <summary>
        /// 중성
        /// </summary>
        중성 = 0,
        /// <summary>
        /// 남
        /// </summary>
        남 = 1,
        /// <summary>
        /// 여
        /// </summary>
        여 = 2
    };

    /// <summary>
    /// 환자구분
    /// </summary>
    public enum 환자구분
    {
        /// <summary>
        /// 입원
        /// </summary>
        입원 = 0,
        /// <summary>
        /// 외래
        /// </summary>
        외래 = 1,

        // 과거기록 조회에서 쓰는 다른 이름
        Web = 입원,
        Finale = 외래,
    };

    /// <summary>
    /// 수신여부
    /// </summary>
    public enum 수신여부
    {
        /// <summary>
        /// 거부
        /// </summary>
        거부 = 0,
        /// <summary>
        /// 동의
        /// </summary>
        동의 = 1
    };

    /// <summary>
    /// 보험구분
    /// </summary>
    public enum 보험구분
    {
        /// <summary>
        /// 일반
        /// </summary>
        일반 = 0,
        /// <summary>
        /// 직장지역
        /// </summary>
        직장지역 = 1,
        /// <summary>
        /// 의료보험
        /// </summary>
        의료보험 = 2,
        /// <summary>
        /// 급여1종
        /// </summary>
        급여1종 = 3,
        /// <summary>
        /// 급여2종
        /// </summary>
        급여2종 = 4,
        /// <summary>
        /// 자보
        /// </summary>
        자보 = 5,
        /// <summary>
        /// 산재
        /// </summary>
        산재 = 6,
        /// <summary>
        /// 재해
        /// </summary>
        재해 = 7,

        // 업무 코드에서 쓰는 다른 이름
        Medicaid1 = 급여1종,
        Medicaid2 = 급여2종,

        // 의료급여 1종은 무료, 2종은 유료
        무료 = 급여1종,
        유료 = 급여2종,

        // 청구 코드가 묻지만 EMR의 보험구분 코드(0-7)에는 없는 구분: 이 값을 가진 환자는 없다.
        CityOfficial = 8,
        Veteran = 9
    }

    /// <summary>
    /// 보훈등급
    /// </summary>
    public enum 보훈등급
    {
        /// <summary>
        /// 보훈없음
        /// </summary>
        보훈없음 = 0,
        /// <summary>
        /// 국가유공자
        /// </summary>
        국가유공자 = 1,
        /// <summary>
        /// 고엽제등급환자
        /// </summary>
        고엽제등급환자 = 2,
        /// <summary>
        /// 고엽제등외환자
        /// </summary>
        고엽제등외환자 = 3,
        /// <summary>
        /// 경상이자
        /// </summary>
        경상이자 = 4,
        /// <summary>
        /// 상이등급7급
        /// </summary>
        상이등급7급 = 5,
        /// <summary>
        /// 보훈60퍼센트감면
        /// </summary>
        보훈60퍼센트감면 = 6,
        /// <summary>
        /// 보훈90퍼센트감면
        /// </summary>
        보훈90퍼센트감면 = 7
    };

    /// <summary>
    /// 과거기록구분
    /// </summary>
    public enum 과거기록구분
    {
        /// <summary>
        /// 소견
        /// </summary>
        소견 = 0,
        /// <summary>
        /// 증상
        /// </summary>
        증상 = 1,
        /// <summary>
        /// 병명
        /// </summary>
        병명 = 2,
        /// <summary>
        /// 검사
        /// </summary>
        검사 = 3,
        /// <summary>
        /// 처방
        /// </summary>
        처방 = 4,
        /// <summary>
        /// 시술
        /// </summary>
        시술 = 5
    }

    /// <summary>
    /// 진료과목
    /// </summary>
    public enum 진료과목
    {
        /// <summary>
        /// Values are explicit stored codes; 27 to 54 are not used, and 55, 80 and 99 are fixed
        /// codes.
        /// </summary>
        내과 = 1,
        신경과 = 2,
        정신건강의학과 = 3,
        외과 = 4,
        정형외과 = 5,
        신경외과 = 6,
        흉부외과 = 7,
        성형외과 = 8,
        마취통증의학과 = 9,
        산부인과 = 10,
        소아청소년과 = 11,
        안과 = 12,
        이비인후과 = 13,
        피부과 = 14,
        비뇨기과 = 15,
        영상의학과 = 16,
        방사선종양학과 = 17,
        병리과 = 18,
        진단검사의학과 = 19,
        결핵과 = 20,
        재활의학과 = 21,
        핵의학과 = 22,
        가정의학과 = 23,
        응급의학과 = 24,
        산업및일반의과 = 25,
        응급실 = 26,
        치과 = 55,
        한방 = 80,
        기타 = 99,
        
    }

    /// <summary>
    /// 만성질환
    /// </summary>
    public enum 만성질환
    {
        /// <summary>
        /// 없음
        /// </summary>
        없음 = 0,
        /// <summary>
        /// 고혈압
        /// </summary>
        고혈압 = 1,
        /// <summary>
        /// 당뇨
        /// </summary>
        당뇨 = 2,
        /// <summary>
        /// 당뇨고혈압
        /// </summary>
        당뇨고혈압 = 3
    }
}
