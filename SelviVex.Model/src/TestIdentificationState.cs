/*
 * Declares five test identification states; an unset value defaults to IdStarted.
 */
namespace SelviVex.Model
{
    public enum TestIdentificationState
    {
        IdStarted,
        IdExecuted,
        IdSucceeded,
        IdFailed,
        IdAborted
    }
}
