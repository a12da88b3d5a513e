namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using NorlaDor.Alromex.Checkup2.Common;


    /// <summary>
    /// 검진파일내보내기 SAM일련번호테이블
    /// </summary>
    public class CheckupSerial
    {
        /// <summary>
        /// Holds the last serial number per year, content type and file type combination. The next
        /// export serial is taken from LastSerial.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 검진파일내보내기 검진년도<br />
        /// =[TABLE_CHECKUP].CheckupYear<br />
        /// 범위 : 1900 ~ 9999
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 검진파일내보내기 일반건진 = 0<br />
        /// 암검진 = 1
        /// </summary>
        public CheckupContentTypes CheckupContentType { get; set; }

        /// <summary>
        /// 검진파일내보내기 <br />
        /// SIS표준 = 0 <br />
        /// HID표준 NHIS1 =  1<br />
        /// HID표준 NHIS2 = 2<br />
        /// MID표준 = 3<br />
        /// CID표준 = 4
        /// </summary>
        public SamFileDataTypes SamFileDataType { get; set; }

        /// <summary>
        /// 검진파일내보내기 <br />
        /// 없음 = 0<br />
        /// 표준파일 = 1<br />
        /// 상세파일 = 2<br />
        /// 표준,상세파일 = 3
        /// </summary>
        public SamFileDataDetailTypes SamFileDataDetailType { get; set; }

        /// <summary>
        /// Stored as a string, so no date validation happens at this level.
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// 검진파일내보내기 마지막 일련번호
        /// </summary>
        public int LastSerial { get; set; }

    }
}
