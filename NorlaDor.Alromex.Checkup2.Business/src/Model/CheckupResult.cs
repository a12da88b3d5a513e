namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;
    using NorlaDor.Alromex.Checkup2.Common;


    /// <summary>
    /// TABLE_CHECKUPRESULT_ID,INT(10,0)
    /// </summary>
    public class CheckupResult
    {
        /// <summary>
        /// TABLE_CHECKUPRESULT_ID, INT(10,0)
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// TABLE_CHECKUP_ID, INT(10,0)
        /// </summary>
        public int CheckupID { get; set; }

        /* 결과상세종류
        제목 카테고리에서 지정한 허용범위<br />
        0 = 공통<br />
        1 = 일반검진<br />
        2 = 위암검진<br />
        3 = 대장암분변잠혈검사<br />
        4 = 대장암대장내시경<br />
        5 = 간암검진<br />
        6 = 유방암검진<br />
        7 = 자궁경부암검진<br />
        8 = 외부판독자료 최종건강소견<br />
        */
        public CheckupResultCategoryDetailTypes CategoryDetailType { get; set; }

        /// <summary>
        /// 문진<br />
        /// CATEGORY2<br />
        /// 최대 4Kb까지 데이터 저장 가능(4,096 Byte)
        /// </summary>
        public string Questions { get; set; }

        /// <summary>
        /// Etc
        /// Ultrasonography...
        /// Answer 또는 검사결과 계측결과 
        /// CATEGORY1
        /// 최대 4Kb까지 데이터 저장 가능(4,096 Byte)
        /// </summary>
        public string Results { get; set; }

        /// <summary>
        /// CATEGORY3<br />
        /// 최대 4Kb까지 데이터 저장 가능(4,096 Byte)
        /// </summary>
        public string Decisions { get; set; }

        /// <summary>
        /// 결과상태<br />
        /// INT(10,0), TINYINT(1)<br />
        /// 상태검측값 : 0 정상, 1 관찰, 2 질환의심, 3 질환(결과상태)
        /// </summary>
        public CheckupResultStatusTypes ResultStatus { get; set; }

        /// <summary>
        /// NVARCHAR(100)
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// DATETIME
        /// </summary>
        public DateTime ModifiedDateTime { get; set; }
    }
}
