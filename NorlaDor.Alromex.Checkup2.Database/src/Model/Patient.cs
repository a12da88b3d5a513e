using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// Patient master record keyed by Cno.
    /// </summary>
    public class Patient
    {
        /// <summary>
        /// 환자번호
        /// </summary>
        public string Cno { get; set; }

        /// <summary>
        /// 환자명
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 성별
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 생년월일
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 주민등록번호 임시 바코드용
        /// </summary>
        public string Pregi { get; set; }

        /// <summary>
        /// 우편번호
        /// </summary>
        public string PostNum { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 개인 메모
        /// </summary>
        public string PMemo { get; set; }

        /// <summary>
        /// 특이사항 
        /// </summary>
        public string SMemo { get; set; }

        /// <summary>
        /// 세대번호 공란(null)
        /// </summary>
        public int FamilyId { get; set; }

        /// <summary>
        /// 최근내원일
        /// </summary>
        public DateTime LastVisit { get; set; }

        /// <summary>
        /// 직장 직종코드 공란(null)
        /// </summary>
        public string UCode { get; set; }

        /// <summary>
        /// 직장명
        /// </summary>
        public string UName { get; set; }

        /// <summary>
        /// 직장 전화, 팩스번호 공란(null)
        /// </summary>
        public int UDept { get; set; }

        /// <summary>
        /// 주민등록증 발급번호 공란(null)
        /// </summary>
        public string CardNum { get; set; }

        /// <summary>
        /// 주민발행일 공란(null)
        /// </summary>
        public DateTime ValidDateTime { get; set; }

        /// <summary>
        /// Father has no comment in the source. Its meaning is not stated.
        /// </summary>
        public string Father { get; set; }

        /// <summary>
        /// 관계코드 1:배우자 2:아들 3:딸 4:부 5:모 6 : 기타
        ///</summary>
        public int CRelation { get; set; }

        /// <summary>
        /// Fregi has no comment in the source. Its meaning is not stated.
        /// </summary>
        public string Fregi { get; set; }

        /// <summary>
        /// 소개인 성명
        /// </summary>
        public string IntroName { get; set; }

        /// <summary>
        /// 컴퓨터 ID
        /// </summary>
        public string PcId { get; set; }

        /// <summary>
        /// IntCno is a long while Cno is a string. Keep the two consistent when either is written.
        /// </summary>
        public long IntCno { get; set; }

        /// <summary>
        /// 0 정상 1요주의 2 관찰 3 사망
        ///</summary>
        public int Grade { get; set; }

        /// <summary>
        /// 보험자 문서 사용
        /// </summary>
        public string OldCno { get; set; }

        /// <summary>
        /// 0 : 의약분업 예외 비대상 1: 의약 분업 예외 대상 
        /// </summary>
        public int Export { get; set; }

        /// <summary>
        /// 0:일반  1당뇨 2 고혈압
        ///</summary>
        public int DmNo { get; set; }

        /// <summary>
        /// 구주민등록번호 로 변경한경우 n:진료기록부 발역 고 기 사용 y:로 변경
        ///</summary>
        public int NewCard { get; set; }

        /// <summary>
        /// 예방접종 기관 회신용 메모
        /// </summary>
        public string VacMemo { get; set; }

        /// <summary>
        /// 기본행정구역번호
        /// </summary>
        public string BaseAreaNo { get; set; }

        /// <summary>
        /// 법정행정구역 코드
        /// </summary>
        public string AddrCode { get; set; }
    }

    /// <summary>
    /// Additional patient details for the same Cno as Patient. Many fields are nullable, so null
    /// means not recorded.
    /// </summary>
    public class Patient1
    {
        /// <summary>
        /// 환자번호
        /// </summary>
        public string Cno { get; set; }

        /// <summary>
        /// 우편번호  
        /// </summary>
        public string PostNum1 { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Addr1 { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Tel1 { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Tel2 { get; set; }

        /// <summary>
        /// Add_Valid1 and Add_Valid2 are non-nullable ints.
        /// </summary>
        public int Add_Valid1 { get; set; }

        public int Add_Valid2 { get; set; }

        /// <summary>
        /// Substance and Blood are nullable ints.
        /// </summary>
        public int? Substance { get; set; }

        public int? Blood { get; set; }

        /// <summary>
        /// 업체 구독 사용일
        /// </summary>
        public DateTime? StartDate { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// BDm is a nullable int.
        /// </summary>
        public int? BDm { get; set; }

        /// <summary>
        /// DTemp, ITemp, STemp and BTemp are general-purpose fields of different types.
        /// </summary>
        public decimal? DTemp { get; set; }
        public int? ITemp { get; set; }
        public string STemp { get; set; }
        public int? BTemp { get; set; }

        /// <summary>
        /// 특이 사항
        /// </summary>
        public string SMemoRtf { get; set; }

        /// <summary>
        /// HSick, HSickCode and HSickValid are kept together, and all three are nullable.
        /// </summary>
        public int? HSick { get; set; }
        public string HSickCode { get; set; }
        public DateTime? HSickValid { get; set; }
        public string WMemo { get; set; }

        /// <summary>
        /// 1 완료함 전화주소모름 체크
        /// </summary>
        public int? TelErr { get; set; }
        /// <summary>
        /// Tel2Err is assumed to follow the same flag convention as TelErr.
        /// </summary>
        public int? Tel2Err { get; set; }

        /// <summary>
        /// 1 : 문자 수신
        /// </summary>
        public int? RecvMsg { get; set; }
        /// <summary>
        /// DisReg and DisRegData are plain strings.
        /// </summary>
        public string DisReg { get; set; }
        public string DisRegData { get; set; }

        /// <summary>
        /// 간소화 자료사용  00 : 기본 1서식 2치료비 3영수증 4연말 5진단서  01: 발행기록 
        ///</summary>
        public string YearTax { get; set; }

        /// <summary>
        /// IsNewPost is a string, not a bool.
        /// </summary>
        public string IsNewPost { get; set; }
        public string JbPayNum { get; set; }
        public string SagoNum { get; set; }

        /// <summary>
        /// 기본행정구역번호
        /// </summary>
        public string BaseAreaNo1 { get; set; }

        /// <summary>
        /// 법정행정구역 코드
        /// </summary>
        public string AddrCode1 { get; set; }

        /// <summary>
        /// 1=만성질환, 2=요실금
        ///</summary>
        public int Chronic { get; set; }
    }


}
