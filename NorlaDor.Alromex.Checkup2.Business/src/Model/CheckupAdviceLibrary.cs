namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using NorlaDor.Alromex.Checkup2.Common;

    /// <summary>
    /// One advice text in the library. IsDeleted marks the entry as removed instead of deleting the
    /// row, so lookups must filter on it.
    /// </summary>
    public class CheckupAdviceLibrary
    {
        public int ID { get; set; }
        public string CheckupAdviceCategoryID { get; set; }


        /// <summary>
        /// 통합 종검 2017-02-22 컬럼추가
        /// 0 = 각각 사용, 1 =  종합검진만 사용, 2 =  생애전환기만 사용
        /// </summary>
        public AdviceLibraryType AdviceLibraryType { get; set; }

        /// <summary>
        /// 2019-08-01 추가
        /// 소견 단축 코드
        /// </summary>
        public string Shortcut { get; set; }

        public bool IsFavorite { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// DESCRIPTION nvarchar 모음에서는 100 단위 소견은 32,000
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// DESCRIPTION nvarchar 모음에서는 100 단위 소견은 32,000
        /// </summary>
        public string Advice { get; set; }

        /// <summary>
        /// 최종 수정작업자
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// 최종 수정일시
        /// </summary>
        public string ModifiedDateTime { get; set; }

        /// <summary>
        /// FullCategoryName is carried here as well as on the category, so it can go stale if the
        /// category is renamed.
        /// </summary>
        public string FullCategoryName { get; set; }
    }
}
