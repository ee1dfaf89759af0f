using System;

namespace SelviVex.Diagnostics
{
    /// <summary>
    /// This Class packages the pertinent data of a diagnostic message for use
    /// in a MessageReceived event.
    /// </summary>
    public class DiagnosticReceivedEventArgs : EventArgs
    {
        private Priority _priority;

        public Priority MessagePriority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// Clear raises Unknown, and a server fetch raises Notice. Otherwise this holds the
        /// priority of the displayed message.
        /// </summary>
        public DiagnosticReceivedEventArgs(Priority priority)
        {
            _priority = priority;
        }
    }
}
