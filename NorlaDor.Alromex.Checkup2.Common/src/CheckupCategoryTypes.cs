/*
 * Six checkup categories numbered 0 to 5, each with one alias of equal value, for example
 * NationalHealthCancer equals FirstAndCancer (4); Unknown and None are both the default 0.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupCategoryTypes
    {
        None,

        // 일반 (문진 + 1차검진)
        First,

        // 일반2차
        Second,

        // 일반 + 일반2차
        FirstWithSecond,

        // 일반 + 암
        FirstAndCancer,

        // 암
        Cancer,

        Unknown = None,
        NationalHealth = First,
        LifeStyle = Second,
        NationalHealthGeneration = FirstWithSecond,
        NationalHealthCancer = FirstAndCancer,
        IndustryHealth = Cancer,
    }
}
