namespace SelviVex.Diagnostics
{
    /// <summary>
    /// Priority of a diagnostic. A lower value is more severe; the numbers 1 to 8 are the ones the
    /// DiagnosticsConfig model uses ([Priority=1] Fatal ... [Priority=8] Trace). Zero means none.
    /// High, Medium and Low are the three-level names many callers publish with.
    /// </summary>
    public enum Priority
    {
        Unknown = 0,
        None = Unknown,
        Fatal = 1,
        Critical = 2,
        Error = 3,
        Warning = 4,
        Notice = 5,
        Information = 6,
        Debug = 7,
        Trace = 8,
        High = Error,
        Medium = Warning,
        Low = Notice,
        Alert = Critical
    }
}
