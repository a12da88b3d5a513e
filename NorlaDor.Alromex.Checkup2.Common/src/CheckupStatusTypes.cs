/*
 * Checkup statuses numbered 0 to 9, plus aliases that share those numbers.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupStatusTypes
    {
        None,
        Receive,
        Input,
        InputComplete,
        PrintComplete,
        CreatedClaimFile,
        SentEmail,
        ReceiveModified,
        Questionnaire,
        QuestionnaireComplete,

        // Names the workflows and forms use for the same statuses.
        NotInput = None,
        Temporary = Receive,
        Incomplete = Input,
        InspectedExamination = Input,
        /// <summary>
        /// Complete and CheckupCompleted both equal InputComplete (3), and ResultNotified equals
        /// PrintComplete (4), so such names cannot be told apart at run time.
        /// </summary>
        Complete = InputComplete,
        CheckupCompleted = InputComplete,
        ResultPrintCompleted = PrintComplete,
        ResultNotified = PrintComplete,
        SendEmail = SentEmail,
    }
}
