/*
 * Opinions numbered 1 to 5; 0, the default, has no member.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ColonofiberscopeOpinion
    {
        // 정상
        Normal = 1,

        // 대장종양
        ColonPolyp = 2,

        // 암의심
        CancerDoubt = 3,

        // 암
        Cancer = 4,

        // 기타
        Etc = 5,
    }
}
