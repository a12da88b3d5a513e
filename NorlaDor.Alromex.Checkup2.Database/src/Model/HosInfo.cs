using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// Clinic information record. It keeps string numbers apart from int codes.
    /// </summary>
    public class HosInfo
    {
        //병원 고유 번호 
        public string YoyangNum { get; set; }

        /// <summary>
        /// 병원명
        /// </summary>
        public string HName { get; set; }

        /// <summary>
        /// 병원장 
        /// </summary>
        public string DpName { get; set; }

        /// <summary>
        /// 사업자 등록번호
        /// </summary>
        public string RegiNum { get; set; }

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
        public string TelNo { get; set; }

        /// <summary>
        /// ModemNo is a string, like the other number fields.
        /// </summary>
        public string ModemNo { get; set; }

        /// <summary>
        /// 팩스 번호
        /// </summary>
        public string FaxNo { get; set; }

        /// <summary>
        /// 본인부담금 감면번호
        /// </summary>
        public string SjNum { get; set; }

        /// <summary>
        /// 의료급여 시설코드
        /// </summary>
        public string JbNum { get; set; }

        /// <summary>
        ///  보건 복지부 발령 번호
        /// </summary>
        public string SujNum { get; set; }

        /// <summary>
        /// 병원 진료과목 코드 
        /// </summary>
        public int Sect { get; set; }

        /// <summary>
        /// 병원 종별 코드
        /// </summary>
        public int Step { get; set; }

        /// <summary>
        /// 요양기관 종별 코드 
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 등급 
        /// </summary>
        public string Grade { get; set; }

        /// <summary>
        /// OpenDate and CloseDate are non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime OpenDate { get; set; }

        /// <summary>
        /// CloseDate may be MinValue even while the clinic is operating.
        /// </summary>
        public DateTime CloseDate { get; set; }

        /// <summary>
        /// 0 정상 사용,1 휴업,2 폐업,3 요양기관 불이행
        ///</summary>
        public int YoyangHos { get; set; }

        /// <summary>
        /// 약제사 사용여부
        /// </summary>
        public int Pharmacist { get; set; }

        /// <summary>
        /// 1 : 보훈청 
        /// </summary>
        public int BohunUse { get; set; }

        /// <summary>
        /// 사용 단말기번호
        /// </summary>
        public int NosukUse { get; set; }

        /// <summary>
        /// 기관 사용코드입력
        /// </summary>
        public int? SpecialHos { get; set; }

        /// <summary>
        /// 선택 진료 결과통보서 2015부터 사용 사용시 0 or 1
        ///</summary>
        public int? UseChoiceTr { get; set; }

        /// <summary>
        /// 시도 지역번호 
        /// </summary>
        public int BirthWeakArea { get; set; }

        /// <summary>
        /// HosStampImg holds raw image bytes. It may be null when no stamp is stored.
        /// </summary>
        public byte[] HosStampImg { get; set; }
    }
}
