namespace SelviVex.Hmi
{
    /// <summary>Verb of a valve test command (its text form: NONE, TEST, ABORT).</summary>
    public enum ValveTestCommandVerb
    {
        None,
        Test,
        Abort
    }
}
