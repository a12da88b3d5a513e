/*
 * Callers 0 to 2; Save and BtnPreInspection alias AfterSave and Examinee.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum InspectionCaller
    {
        AfterSave = 0,
        PrintAndClaim = 1,
        Examinee = 2,

        Save = AfterSave,
        BtnPreInspection = Examinee,
    }
}
