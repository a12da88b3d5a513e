/*
 * Questionnaire states 0 to 3, None being the default 0.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DDDQuestionnaireStatus
    {
        None,
        //문진예약발행
        Issue,
        //문진완료
        Completed,
        //문진예약(Enroll)
        ReservationEnroll,
    }
}
