namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// 청구 명세서 버전(적용 시작일)
    /// </summary>
    public static class Defines
    {
        public const string START_VERSION_2020 = "20200101";
        public const string START_VERSION_2021 = "20210101";
        public const string START_VERSION_2022 = "20220101";
        public const string START_VERSION_2023 = "20230101";
        public const string START_VERSION_2024 = "20240101";
        public const string START_VERSION_2025 = "20250101";
    }

    /// <summary>
    /// 청구 필드 길이
    /// </summary>
    public static class LEN
    {
        /// <summary>
        /// 여부(Y/N) 1자리
        /// </summary>
        public const double WHETHER_OR_NOT = 1;

        /// <summary>
        /// 상세 기록 20자리
        /// </summary>
        public const double RECORDING20 = 20;
    }
}
