#region using

using System;

#endregion //using

namespace SelviVex.Hmi
{
    /// <summary>
    /// Event data associated with a <see cref="LogDataManager.ExternalDataLoad"/> event
    /// </summary>
    public class ExternalDataEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are fixed when the instance is created and have no setters, so every handler
        /// of the event sees the same outcome.
        /// </summary>
        private Exception _error;
        private bool _cancelled;

        /// <summary>
        /// The Exception that was caught while performing the task
        /// </summary>
        public Exception Error { get { return _error; } }
        
        /// <summary>
        /// Specifies if the asynchronous task was successfully completed
        /// </summary>
        public bool Cancelled { get { return _cancelled; } }

        /// <summary>
        /// Creates a new instance of <see cref="ExternalDataEventArgs"/>
        /// </summary>
        /// <param name="cancelled">Specifies if the task was successfull</param>
        /// <param name="error">Specifies if an exception was thrown by the task</param>
        public ExternalDataEventArgs(bool cancelled,Exception error)
        {
            // The flag and the error are stored independently as given. Passing true with an
            // error, or false with a null error, is accepted unchanged.
            _cancelled = cancelled;
            _error = error;
        }
    }
}
