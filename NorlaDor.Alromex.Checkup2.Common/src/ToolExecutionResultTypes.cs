/*
 * Tool results 0 to 5; NoChanged, Failure and FailureTransaction alias values 2, 4 and 5.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ToolExecutionResultTypes
    {
        None,

        Success,

        DidNotChangeSchema,

        DidNotFillTable,

        FailChangeSchema,

        FailFillTable,

        NoChanged = DidNotChangeSchema,
        Failure = FailChangeSchema,
        FailureTransaction = FailFillTable,
    }
}
