/*
 * Shows a caller-supplied list of heat event rows in a modal details-view list and can export them
 * to a CSV file. Request builds the form with the private constructor, which creates the controls
 * and fills the list. It then stores the heat id in Tag, shows the dialog modally, and clears the
 * list once the dialog closes. The export handler reads the column headers and each row's subitems
 * straight from the list view, so the file matches what the list shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Properties;
using System.Globalization;
using System.IO;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public class PerformanceHeatSheetEvents : Form
    {
        private IContainer components;

        #region Constructor
        /// <summary>
        /// Private, so instances come only from Request; InitializeComponent must run first because
        /// it creates lvLog, which SetEvents fills.
        /// </summary>
        private PerformanceHeatSheetEvents(List<ListViewItem> events)
        {
            InitializeComponent();
            SetEvents(events);
        }
        #endregion

        #region Public Methods
        public static void Request(List<ListViewItem> events, long heatId)
        {
            PerformanceHeatSheetEvents frmHeatSheetEvents = new PerformanceHeatSheetEvents(events);
            // The heat id in Tag becomes part of the default export file name, e.g. heatId 42
            // gives "PerformanceHeatSheetEvents_42".
            frmHeatSheetEvents.Tag = heatId;
            frmHeatSheetEvents.StartPosition = FormStartPosition.CenterParent;
            frmHeatSheetEvents.ShowDialog();
            // Runs after ShowDialog returns and detaches the caller's ListViewItem objects from
            // this list view, since a ListViewItem cannot be added to another ListView while it
            // still belongs to this one.
            frmHeatSheetEvents.RemoveEvents();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Fills list view with heat events
        /// </summary>
        /// <param name="events">list of heat events</param>
        private void SetEvents(List<ListViewItem> events)
        {
            // Clearing first keeps rows from being duplicated if the list already holds items.
            lvLog.Items.Clear();
            lvLog.Items.AddRange(events.ToArray());
        }

        /// <summary>
        /// Removes all heat events from list view
        /// </summary>
        private void RemoveEvents()
        {
            lvLog.Items.Clear();
        }
        #endregion

        #region Control Event Handlers
        /// <summary>
        /// Closes form
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">event args</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Assigning a DialogResult ends ShowDialog in Request; Request does not read the
            // value.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Exports heat sheet events to a file
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">event args</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Shift is sampled when Export is clicked, before the save dialog opens, so holding
            // Shift on the click asks to show the file afterwards.
            bool showFileAfterExport = Control.ModifierKeys == Keys.Shift;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.DefaultExt = "csv";
                dlg.FileName = "PerformanceHeatSheetEvents_" + Tag;
                dlg.Filter = "Comma-separated values File (.csv)|*.csv";
                dlg.Title = Resources.PerformanceHeatSheetEvents;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (StreamWriter wrtr = new StreamWriter(dlg.FileName))
                        {
                            string header = string.Empty;
                            foreach (ColumnHeader header1 in lvLog.Columns)
                            {
                                // Every header gets a trailing comma, so 14 columns give a line
                                // with 14 commas and an empty last field; data rows follow the
                                // same pattern.
                                header = header + header1.Text + ",";
                            }
                            wrtr.WriteLine(header);
                            foreach (ListViewItem item in lvLog.Items)
                            {
                                string scopedRow = string.Empty;
                                // SubItems starts with the item's own text, so the first field of
                                // each row lines up with the first column.
                                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                                {
                                    scopedRow = scopedRow + subItem.Text + ",";
                                }
                                wrtr.WriteLine(scopedRow);
                            }
                        }
                    }
                    catch (IOException)
                    {
                        // Each failure shows a message and returns, so the open-file popup appears
                        // only after a complete write.
                        MessagePopup.Show(Messages.CannotCreateFile);
                        return;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessagePopup.Show(Messages.FileAccessProblem);
                        return;
                    }
                    catch (Exception)
                    {
                        MessagePopup.Show(Messages.ErrorTryingCreateFile);
                        return;
                    }
                    // Reached only when writing succeeded and the user confirmed the save dialog.
                    if (showFileAfterExport)
                    {
                        OpenFilePopup.Show(
                            string.Format(CultureInfo.InvariantCulture, Messages.ExportDone,
                            Path.GetFileName(dlg.FileName)),
                            dlg.FileName);
                    }
                }
            }
        }
        #endregion

        #region Framework
        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region components
        private CustomGroupBox gpbLogs;
        private ListView lvLog;
        private ColumnHeader colTimeStamp;
        private ColumnHeader colEvent;
        private ColumnHeader colCharge;
        private ColumnHeader colRegMode;
        private ColumnHeader colSetpoint;
        private ColumnHeader colFceTap;
        private ColumnHeader colSubstTap;
        private ColumnHeader colReactorTap;
        private ColumnHeader colPowerOn;
        private ColumnHeader colMWh;
        private ColumnHeader colMW;
        private ColumnHeader colI2t;
        private ColumnHeader colAvgFbk;
        private ColumnHeader colStdDev;
        private CustomButton btnClose;
        private CustomButton btnExport;
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Sizes, positions and column texts come from the form's resources; the AddRange order of
        /// the columns sets the CSV column order, and btnClose serves as both AcceptButton and
        /// CancelButton, so Enter and Escape both close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PerformanceHeatSheetEvents));
            gpbLogs = new CustomGroupBox();
            lvLog = new ListView();
            colTimeStamp = new ColumnHeader();
            colEvent = new ColumnHeader();
            colCharge = new ColumnHeader();
            colRegMode = new ColumnHeader();
            colSetpoint = new ColumnHeader();
            colFceTap = new ColumnHeader();
            colSubstTap = new ColumnHeader();
            colReactorTap = new ColumnHeader();
            colPowerOn = new ColumnHeader();
            colMWh = new ColumnHeader();
            colMW = new ColumnHeader();
            colI2t = new ColumnHeader();
            colAvgFbk = new ColumnHeader();
            colStdDev = new ColumnHeader();
            btnClose = new CustomButton();
            btnExport = new CustomButton();
            gpbLogs.SuspendLayout();
            SuspendLayout();
            // 
            // gpbLogs
            // 
            resources.ApplyResources(gpbLogs, "gpbLogs");
            gpbLogs.Controls.Add(lvLog);
            gpbLogs.Name = "gpbLogs";
            // 
            // lvLog
            // 
            resources.ApplyResources(lvLog, "lvLog");
            lvLog.Columns.AddRange(new[] { colTimeStamp, colEvent, colCharge, colRegMode, colSetpoint, colFceTap, colSubstTap, colReactorTap, colPowerOn, colMWh, colMW, colI2t, colAvgFbk, colStdDev });
            lvLog.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvLog.Name = "lvLog";
            lvLog.UseCompatibleStateImageBehavior = false;
            lvLog.View = View.Details;
            // 
            // colTimeStamp
            // 
            resources.ApplyResources(colTimeStamp, "colTimeStamp");
            // 
            // colEvent
            // 
            resources.ApplyResources(colEvent, "colEvent");
            // 
            // colCharge
            // 
            resources.ApplyResources(colCharge, "colCharge");
            // 
            // colRegMode
            // 
            resources.ApplyResources(colRegMode, "colRegMode");
            // 
            // colSetpoint
            // 
            resources.ApplyResources(colSetpoint, "colSetpoint");
            // 
            // colFceTap
            // 
            resources.ApplyResources(colFceTap, "colFceTap");
            // 
            // colSubstTap
            // 
            resources.ApplyResources(colSubstTap, "colSubstTap");
            // 
            // colReactorTap
            // 
            resources.ApplyResources(colReactorTap, "colReactorTap");
            // 
            // colPowerOn
            // 
            resources.ApplyResources(colPowerOn, "colPowerOn");
            // 
            // colMWh
            // 
            resources.ApplyResources(colMWh, "colMWh");
            // 
            // colMW
            // 
            resources.ApplyResources(colMW, "colMW");
            // 
            // colI2t
            // 
            resources.ApplyResources(colI2t, "colI2t");
            // 
            // colAvgFbk
            // 
            resources.ApplyResources(colAvgFbk, "colAvgFbk");
            // 
            // colStdDev
            // 
            resources.ApplyResources(colStdDev, "colStdDev");
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Name = "btnClose";
            btnClose.Tag = "";
            btnClose.VisualStyle = ButtonStyle.Default;
            btnClose.Click += btnClose_Click;
            // 
            // btnExport
            // 
            resources.ApplyResources(btnExport, "btnExport");
            btnExport.ButtonType = ButtonType.SideMenu;
            btnExport.Name = "btnExport";
            btnExport.Tag = "";
            btnExport.VisualStyle = ButtonStyle.Secondary;
            btnExport.Click += btnExport_Click;
            // 
            // PerformanceHeatSheetEvents
            // 
            AcceptButton = btnClose;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.FromArgb(236, 236, 236);
            CancelButton = btnClose;
            ControlBox = false;
            Controls.Add(btnExport);
            Controls.Add(btnClose);
            Controls.Add(gpbLogs);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "PerformanceHeatSheetEvents";
            ShowIcon = false;
            gpbLogs.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
