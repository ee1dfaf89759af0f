using System;

namespace SelviVex.Win.LogProcessing
{
    /// <summary>
    /// A processor that LogProcessing runs once a cycle and the watchdog checks: its name, whether it is working,
    /// when its last run started, the run itself and a request to stop.
    /// </summary>
    public interface ILogProcessor : IDisposable
    {
        string Name { get; }
        bool IsBusy { get; }
        DateTime StartTime { get; }
        void DoProcess(object arg);
        void Cancel();
    }
}
