namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;
    using NorlaDor.Alromex.Checkup2.Common;


    /// <summary>
    /// 접수내역 (종검 + 생전)
    /// </summary>
    public class CheckupBill
    {
        /// <summary>
        /// TABLE_CHECKUPBILL_ID, INT(10,0)
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 검진ID,INT(10,0), = TABLE_CHECKUP.ID
        /// </summary>
        public int CheckupID { get; set; }

        /// <summary>
        /// 년도, INT(4,0), =TABLE_CHECKUP.CheckupYear
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Can be null when only PatientNumber is filled.
        /// </summary>
        public Patient Patient { get; set; }

        public string PatientNumber { get; set; }

        /// <summary>
        /// 접수번호, INT(6,0), = TABLE_CHECKUP.VisitNumber
        /// </summary>
        public int VisitNumber { get; set; }

        /// <summary>
        /// 종검 = 10<br />
        /// 생전 = 20
        /// </summary>
        public CheckupContentTypes CheckupContentType { get; set; }

        /// <summary>
        /// SIS표준 = 0<br />
        /// HID표준 NHIS1 =  1<br />
        /// HID표준 NHIS2 = 2<br />
        /// MID표준 = 3<br />
        /// CID표준 = 4
        /// </summary>
        public SamFileDataTypes SamFileDataType { get; set; }

        /// <summary>
        /// 없음 = 0<br />
        /// 표준파일 = 1<br />
        /// 상세파일 = 2<br />
        /// 표준,상세파일 = 3
        /// </summary>
        public SamFileDataDetailTypes SamFileDataDetailType { get; set; }

        /// <summary>
        /// Bill type; together with CheckupContentType it decides which claim file the bill belongs
        /// to.
        /// </summary>
        public CheckupBillTypes CheckupBillType { get; set; }

        /// <summary>
        /// INT(10,0)
        /// </summary>
        public int Cost { get; set; }

        /// <summary>
        /// NVARCHAR(100)
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// DATETIME
        /// </summary>
        public DateTime ModifiedDateTime { get; set; }

        /// <summary>
        /// IsChecked and Status are held in memory for the UI and the save process. Status tells
        /// which rows to insert, update or delete.
        /// </summary>
        public bool IsChecked { get; set; }

        public ModifiedStatus Status { get; set; }
    }
}
