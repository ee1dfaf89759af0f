/*
 * Extends the base heat sheet browser with buttons that work on the selected heat sheet: saving
 * its heat sheet and heat events PDFs, opening a two-second-data dialog, showing the source
 * impedance view, and loading the two-second heat chart while a marquee bar runs. The dialog and
 * source impedance handlers fill the shared TwoSecondHeatSheetModel singleton with the heat's
 * times and number before opening their windows. When the control loads outside the designer, it
 * subscribes to user role changes, and each change re-queries the web server to decide whether the
 * two-second-data button is shown.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Kernel.Message;
using SYNOLIO.CommonUtilities;

#endregion

namespace SelviVex.Hmi.Compounds.PerformanceHeatSheet
{
    public partial class PerformanceHeatSheetBrowser : HeatSheetBrowser
    {
        public PerformanceHeatSheetBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to true; the setter applies visibility at once, and RaiseHeatSheetLoaded
        /// narrows it further for each loaded heat.
        /// </summary>
        private bool _showSourceImpedance = true;

        public bool ShowSourceImpedance
        {
            get { return _showSourceImpedance; }
            set
            {
                _showSourceImpedance = value;
                btnSourceImpedance.Visible = _showSourceImpedance;
            }
        }

        protected override void RaiseHeatSheetLoaded(HeatSheet heatSheet)
        {
            if (heatSheet != null)
            {
                double powerOn = Convert.ToDouble(heatSheet.Model.GetValue("General.PowerOn"), CultureInfo.InvariantCulture);
                // The button needs both the flag and a General.PowerOn above 5: a value of 3 hides
                // it even when ShowSourceImpedance is true. A null heat sheet leaves the current
                // visibility unchanged before the base class is notified.
                btnSourceImpedance.Visible = ShowSourceImpedance && (powerOn > 5);
            } 

            base.RaiseHeatSheetLoaded(heatSheet);
        }

       

        /// <summary>
        /// True only when connected and at least one log package exists within ten minutes of the
        /// heat start; no selection, no connection or any exception from the query gives false.
        /// </summary>
        private bool HeatContains2SecLogs()
        {
            List<Composite> heatLogs;

            if (SelectedHeatSheet != null)
            {
                try
                {
                    heatLogs = WebClient.Instance.Connected ? WebClient.Instance.GetHeatLogPackages(SelectedHeatSheet.StartTime, SelectedHeatSheet.StartTime.AddMinutes(10), false) : new List<Composite>();
                    return (heatLogs.Count > 0);
                }
                catch { }
            }

            return false;
        }
        private void PerformanceHeatSheetBrowser_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Skipped in design mode, where the ScreenManager singleton is not used, so the
                // designer can host the control.
                ScreenManager.Instance.UserRoleChanged += ScreenManager_UserRoleChanged;
            }
        }
      
        private void btnPrintHeatSheet_Click(object sender, EventArgs e)
        {
            if (SelectedHeatSheet != null && WebClient.Instance.Connected)
            {
                try
                {
                    // Both PDFs are generated before any dialog opens, so a server error is logged
                    // and the user is never prompted.
                    byte[] pdfHeatSheet = WebClient.Instance.GenerateHeatSheetPDF(SelectedHeatSheet.Model);
                    byte[] pdfHeatEvents = WebClient.Instance.GenerateHeatEventsPDF(SelectedHeatSheet.Model);

                    // One dialog is reused for both files; the events prompt still appears if the
                    // first save was cancelled, and each file is written only on OK.
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    string heatId = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, SelectedHeatSheet.HeatNumber);

                    saveFileDialog.FileName = string.Format(Resources.Heat + " {0}",heatId);
                    saveFileDialog.DefaultExt = "pdf";
                    saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(saveFileDialog.FileName, pdfHeatSheet);
                    }

                    saveFileDialog.FileName = string.Format(Resources.HeatEvents + " {0}", heatId);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(saveFileDialog.FileName, pdfHeatEvents);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, ex);
                }
            }
        }

        private void btnUDF_Click(object sender, EventArgs e)
        {
            List<Composite> heatLogs = new List<Composite>();

            // No heat, or a heat whose start and end times are equal, gets no log query, and heatLogs
            // stays empty, so the not-available message below is shown.
            if (SelectedHeatSheet != null && SelectedHeatSheet.StartTime != SelectedHeatSheet.EndTime)
            {
                // Only logs from the first ten minutes after the start are requested; when
                // disconnected, the empty list leads to the not-available message.
                heatLogs = WebClient.Instance.Connected ? WebClient.Instance.GetHeatLogPackages(SelectedHeatSheet.StartTime, SelectedHeatSheet.StartTime.AddMinutes(10), false) : new List<Composite>();

                if (heatLogs.Count > 0)
                {
                    Composite log = heatLogs[0];
                    string defintion = (string)log.Properties["Definition"];

                    // The model is cleared before being refilled so series from an earlier heat
                    // are not mixed in; times are converted to local time, and the logs are loaded
                    // before they are processed.
                    TwoSecondHeatSheetModel.Instance.ClearSeries();
                    TwoSecondHeatSheetModel.Instance.HeatStartTime = TimeClient.Instance.ToLocalTime(SelectedHeatSheet.StartTime);

                    TwoSecondHeatSheetModel.Instance.HeatEndTime = TimeClient.Instance.ToLocalTime(SelectedHeatSheet.EndTime);
                    TwoSecondHeatSheetModel.Instance.HeatNumber = SelectedHeatSheet.HeatNumber;
                    TwoSecondHeatSheetModel.Instance.LoadHeatLog(heatLogs);
                    TwoSecondHeatSheetModel.Instance.ProcessHeatLogs();
                    // The dialog opens modally only after the model has been filled.
                    AddHeatSheetUDF udf = new AddHeatSheetUDF();
                    udf.StartPosition = FormStartPosition.CenterParent;
                    udf.ShowDialog();
                }
            }

            if (heatLogs.Count == 0)
            {
                MessagePopup.Show(Messages.TwoSecDataNotAvailable);
            }
        }

        private void btnSourceImpedance_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                TwoSecondHeatSheetModel.Instance.ClearSeries();
                // Start and end times are assigned as stored on the heat sheet, with no local-time
                // conversion here.
                TwoSecondHeatSheetModel.Instance.HeatStartTime = SelectedHeatSheet.StartTime;
                TwoSecondHeatSheetModel.Instance.HeatEndTime = SelectedHeatSheet.EndTime;
                TwoSecondHeatSheetModel.Instance.HeatNumber = SelectedHeatSheet.HeatNumber;

                // The heat number is passed by reference, so the view can hand back a different
                // heat; in that case that heat sheet is requested once the view returns.
                Int64 orgHeatNumber = SelectedHeatSheet.HeatNumber;

                HeatSheetSourceImpedance.Show(TwoSecondHeatSheetModel.Instance, ref orgHeatNumber);

                if (orgHeatNumber != SelectedHeatSheet.HeatNumber)
                {
                    HeatSheetLoader.RequestHeatSheet(orgHeatNumber, false);
                }
            }
            else
            {
                MessagePopup.Show(Messages.WebServerNotAvailable);
            }
        }

        /// <summary>
        /// Event handler for Heat Chart button hit event
        /// </summary>
        /// <param name="sender">Object that dispatched the event</param>
        /// <param name="e">Event data</param>
        private void btnHeatChart_Click(object sender, EventArgs e)
        {
            if (SelectedHeatSheet != null)
            {
                int shellNumber = 0;
                if (SelectedHeatSheet.Model.Properties.ContainsKey("ShellNumber"))
                {
                    shellNumber = Convert.ToInt32(SelectedHeatSheet.Model.Properties["ShellNumber"]);
                }

                // Holding Shift while clicking sets AllVariables on the shared web client for this
                // load.
                WebClient.Instance.AllVariables = (ModifierKeys == Keys.Shift);

                // The handler is attached before the load starts so completion is not missed, and
                // the button is hidden during the load so a second click cannot attach it again.
                TwoSecondHeatSheetHelper.Instance.LoadTwoSecondsChartCompleted += TwoSecondHeatSheetHealper_LoadTwoSecondsChartCompleted;
                TwoSecondHeatSheetHelper.Instance.CallLoadTwoSecondsChart(SelectedHeatSheet.HeatNumber, SelectedHeatSheet.StartTime, shellNumber);

                pbarHeatTrends.Visible = true;
                btnHeatChart.Visible = !pbarHeatTrends.Visible;
            } 
        }

        /// <summary>
        /// Event handler for process complete event of 2sce heat chart
        /// </summary>
        /// <param name="sender">Object that dispatched the event</param>
        /// <param name="e">Event data</param>
        private void TwoSecondHeatSheetHealper_LoadTwoSecondsChartCompleted(object sender, EventArgs e)
        {
            // Detaches itself first, so each click yields one completion handling, then swaps the
            // progress bar back for the button.
            TwoSecondHeatSheetHelper.Instance.LoadTwoSecondsChartCompleted -= TwoSecondHeatSheetHealper_LoadTwoSecondsChartCompleted;

            pbarHeatTrends.Visible = false;
            btnHeatChart.Visible = !pbarHeatTrends.Visible;
        }

        private void ScreenManager_UserRoleChanged(object sender, EventArgs e)
        {
            // Runs a server log query on every role change to decide the button's visibility.
            btnUDF.Visible = HeatContains2SecLogs();
        }
    }
}
