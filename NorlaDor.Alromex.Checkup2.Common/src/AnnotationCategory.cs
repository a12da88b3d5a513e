/*
 * Annotation field categories numbered implicitly from None at 0 through YoyangNumber at 10, so
 * reordering changes every later value.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AnnotationCategory
    {
        None,
        PatientNumber,
        Gender,
        PatientName,
        RegistrationNumber,
        PhoneNumber,
        PostNumber,
        Address,
        WriteDateTime,
        HospitalName,
        YoyangNumber,
    }
}
