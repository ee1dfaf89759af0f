/*
 * Starts a BackgroundWorker and passes the request itself as the argument, so the DoWork handler
 * reaches the request and its Parameters bag through the event argument. Before starting,
 * DoRequest cancels any run still in progress and waits for it to end.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;

namespace SelviVex.Hmi
{
	public class LoaderRequest : IRequest
	{
		protected Dictionary<string, object> _parameters = new Dictionary<string, object>();

		private LoaderRequest() { }
		public LoaderRequest(BackgroundWorker worker)
		{
			Worker = worker;
		}

		#region IRequest Members

		public BackgroundWorker Worker
		{
			get;
			private set;
		}

		public bool IsBusy
		{
			get { return Worker.IsBusy; }
		}

		public Dictionary<string, object> Parameters
		{
			get { return _parameters; }
		}

        public void Cancel()
        {
            Worker.CancelAsync();
        }

		public bool DoRequest()
		{
			Stopwatch sw = Stopwatch.StartNew();
			while(Worker.IsBusy)
			{
				// CancelAsync throws InvalidOperationException unless the worker has
				// WorkerSupportsCancellation set.
				Worker.CancelAsync();
                System.Threading.Thread.Sleep(100);
				// Polls every 100 ms; if the worker is still busy after 5 seconds, it returns
				// false and starts nothing.
				if (sw.ElapsedMilliseconds > 5000) { return false; }
			}
			
            Worker.RunWorkerAsync(this);
			return true;
		}

		#endregion
	}
}
