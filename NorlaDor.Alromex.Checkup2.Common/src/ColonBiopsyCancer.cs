namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Values run from 1 to 12 and are stored as codes; member names are Korean, so keep them as
    /// they are.
    /// </summary>
    public enum ColonBiopsyCancer
    {
        // 고분화
        고분화 = 1,

        // 중분화
        중분화 = 2,

        // 저분화
        저분화 = 3,

        // 점액샘암종
        점액샘암종 = 4,

        // 반지세포암종
        반지세포암종 = 5,

        // 샘편평상피암종
        샘편평상피암종 = 6,

        // 편평상피암종
        편평상피암종 = 7,

        // 소세포암종
        소세포암종 = 8,

        // 수질암종
        수질암종 = 9,

        // 미분화암종
        미분화암종 = 10,

        // 악성림프종
        악성림프종 = 11,

        // 신경내분비종양
        신경내분비종양 = 12,
    }
}
