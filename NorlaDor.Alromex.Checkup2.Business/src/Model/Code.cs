namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;

    /// <summary>
    /// INT(10,0),
    /// </summary>
    public class Code
    {
        /// <summary>
        /// INT(10,0), 관리코드번호
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// INT(10,0), NULL 허용, 코드관리그룹번호
        /// </summary>
        public int? GroupID { get; set; }

        /// <summary>
        /// 명칭
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 보충설명
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// INT(10,0), 수정가능여부
        /// </summary>
        public int IsEditable { get; set; }

        /// <summary>
        /// 적용시점
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 적용종료시점
        /// </summary>
        public DateTime? DeletedDateTime { get; set; }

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
