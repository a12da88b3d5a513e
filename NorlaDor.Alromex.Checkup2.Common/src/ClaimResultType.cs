/*
 * Five claim result kinds, 0 to 4, with GeneralQuestionnaire as default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ClaimResultType
    {
        GeneralQuestionnaire,

        GeneralResult,

        LifeStyle,

        CancerQuestionnaire,

        CancerResult,
    }
}
