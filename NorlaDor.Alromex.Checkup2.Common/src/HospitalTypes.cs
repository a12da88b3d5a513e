/*
 * Hospital levels 1 to 4, counted on from PrimaryClinic; 0 unnamed.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum HospitalTypes
    {
        PrimaryClinic = 1,
        
        SecondaryHospital,
        
        GeneralHospital,

        TertiaryHospital,
    }
}
