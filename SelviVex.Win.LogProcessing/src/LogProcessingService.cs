using System.ComponentModel;
using System.ServiceProcess;
using SelviVex.Data.Services;
using SelviVex.Diagnostics;
using SelviVex.Win.LogProcessing.Processors;

namespace SelviVex.Win.LogProcessing
{
    /// <summary>
    /// Service that encapsulates the xml Log processing, in a separate stand-alone
    /// process.
    /// </summary>
    public class LogProcessingService : ServiceBase
    {
        public LogProcessingService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the log processer singletion and waits for data records to arrive and
        /// ready to be processed.
        /// </summary>
        /// <param name="args">No specific parameters are expected</param>
        protected override void OnStart(string[] args)
        {
            System.Threading.Thread.CurrentThread.Name = "MVAscService";
            // OnStart blocks for ten seconds before anything starts; this time counts against the
            // start timeout the Service Control Manager allows.
            System.Threading.Thread.Sleep(10000);
            // Start returns once the processing and watchdog threads are launched, so OnStart does
            // not wait for any processing.
            LogProcessing.Instance.Start();
        }

        protected override void OnStop()
        {
            // Can block for about ten seconds: up to five for the watchdog join and five for the
            // processors join.
            LogProcessing.Instance.Stop();
        }

        /// <summary>
        /// Clean up any components being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        #endregion
    }
}
