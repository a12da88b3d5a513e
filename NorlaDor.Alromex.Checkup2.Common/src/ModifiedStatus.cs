/*
 * Change states 0 to 2; Default and Normal equal None.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ModifiedStatus
    {
        None = 0,

        Added = 1,
        
        Modified = 2,

        Default = None,
        Normal = None,
    }
}
