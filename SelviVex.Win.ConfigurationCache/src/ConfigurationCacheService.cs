/*
 * Runs the configuration cache as a Windows service, passing the service's start and stop requests
 * on to the shared ConfigurationCache instance.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;

using SelviVex.Diagnostics;

namespace SelviVex.Win.ConfigurationCache
{
	public class ConfigurationCacheService : ServiceBase
    {
        private IContainer components = null;

        /// <summary>
        /// Initialize the new instance of the ConfigurationCacheService.
        /// </summary>
		public ConfigurationCacheService()
		{
			InitializeComponent();
		}

		protected override void OnStart(string[] args)
		{
			try
			{
				// A false result from Start leaves the service with nothing to run, so exit code
				// -1 is recorded before Stop is requested.
				if(ConfigurationCache.Instance.Start() == false)
				{
					ExitCode = -1;
					Stop();
				}
			}
			catch(Exception ex)
			{
				// The exception is logged under the Win.ConfigurationCache source and then
				// rethrown, so the service start itself fails.
				Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "Win.ConfigurationCache", ex, false, true);
				throw;
			}
		}

		protected override void OnStop()
		{
			ConfigurationCache.Instance.Stop();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			ServiceName = "ConfigurationCacheService";
        }

    }
}
