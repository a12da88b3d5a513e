/*
 * Reference scopes 0 to 2; All is 0, the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ReferenceCategoryTypes
    {
        All,

        First,

        Second,
    }
}
