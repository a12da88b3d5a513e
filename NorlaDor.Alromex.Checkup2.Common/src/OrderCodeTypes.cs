/*
 * Explicit values 1 to 5, 7 and 8; 0 and 6 have none.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum OrderCodeTypes
    {
        MedicalService = 1,
        Applying = 2,
        Medicine = 3,
        ImportedMedicine = 4,
        Substance = 5,
        CoveredMaterial = 7,
        NonCoveredMaterial = 8,
    }
}
