using System;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// An abstract base for all Log Processor classes.
    /// These classes are supposed to be called by a periodic scheduler and 
    /// process a backlog of data that might have accumulated for a while, like an
    /// hour of log records, or to remove invalid measures recorded the previous day,
    /// and delete them.
    /// </summary>
    public abstract class BaseProcessor : ILogProcessor
    {
        #region Fields

        /// <summary>
        /// Stores the cancelled flag status, indicating if the processor must stop.
        /// </summary>
        protected bool _cancelled;

        /// <summary>
        /// Stores the status that indicates if this processor is in the middle of processing grub.
        /// </summary>
        protected bool _isBusy;

        /// <summary>
        /// Stores the local time at which the current process started.
        /// </summary>
        protected DateTime _startTime;

        /// <summary>
        /// Stores the dispose status for the object.
        /// </summary>
        private bool disposed = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the processor.
        /// </summary>
        public BaseProcessor()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// A version of the ToString() to use when the processor must identify itself
        /// for logging or diagnostics purposes
        /// </summary>
        public virtual string Name
        {
            // Subclasses override this with a short fixed name; the default is the full type name
            // of the processor.
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// Indicates if this processor is processing some raw data or it is idle.
        /// </summary>
        public virtual bool IsBusy
        {
            get { return _isBusy; }
        }

        /// <summary>
        /// Retrieves the starting time for the last processing.  When default value (DateTime.MinValue), indicates
        /// the processor has never run.
        /// </summary>
        public virtual DateTime StartTime
        {
            get { return _startTime; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The actual work to be done by this process. The base implementation records the
        /// start time, marks the processor as busy and clears the cancelled flag.
        /// </summary>
        /// <param name="arg">An argument object for possible specific use in any implementation.</param>
        public virtual void DoProcess(object arg)
        {
            // Overrides call this first. It clears _cancelled, so a Cancel that arrives before
            // this call is lost. It sets _isBusy, which is never cleared here, so each override
            // must reset it in a finally block or IsBusy stays true. The start stamp is local time
            // (DateTime.Now), not UTC.
            _startTime = DateTime.Now;
            _isBusy = true;
            _cancelled = false;
        }

        /// <summary>
        /// Interrupts the processing of the heat.  Propper condition checking should be performed
        /// by the actual processor implementation.
        /// </summary>
        public virtual void Cancel()
        {
            // Only raises the flag; work stops at the next point where the subclass checks
            // _cancelled.
            _cancelled = true;
        }

        /// <summary>
        /// Override the dispose pattern to release resources allocated by the task.
        /// </summary>
        /// <param name="disposing">Indicates if this call must release managed or unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only marks the object as disposed; nothing is released here, and repeated calls have
            // no further effect.
            if (!disposed)
            {
                disposed = true;
            }
        }

        /// <summary>
        /// Disposes the object, releasing all its resources and freeing memory.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
