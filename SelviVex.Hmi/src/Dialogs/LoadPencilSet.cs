/*
 * Shows a modal list of pencil sets fetched from the web client for one target and returns the
 * chosen set as a LoadPencilSetResult. A static SelectSet creates the dialog, stores the target
 * (and an optional extra set) before ShowDialog so they are in place when Load fires, then reads
 * _result and disposes the form. Load runs RequestList on a worker thread; it fills _sets and
 * marshals UpdateView onto the UI thread, which builds one PencilSet control per entry. A click on
 * a set either closes the dialog with that set or, while the delete toggle is on, deletes it and
 * reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using ExceptionMessages = SelviVex.Hmi.Properties.Messages;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs {
    public partial class LoadPencilSet : Form {

        /// <summary>
        /// Docked over the list inside pnlSets while the request runs; UpdateView, or the catch in
        /// RequestList, hides it.
        /// </summary>
        private WorkingStateControl _workingCtrl = new WorkingStateControl();
        /// <summary>
        /// Raw rows handed to the PencilSet constructor; SelectSet(int, string) treats element 0 as
        /// the set name. Stays null while the client is disconnected, so UpdateView then shows only
        /// _defaultPencilConfig.
        /// </summary>
        private IList<string[]> _sets;
        private LoadPencilSetResult _result;
        private int _target;
        private string _selectedPencilSetName = string.Empty;
        /// <summary>
        /// Optional caller-supplied set, added after the fetched ones. Because it joins fpnlSets,
        /// disposing the dialog also disposes this control.
        /// </summary>
        private SelviVex.Hmi.Compounds.PencilSet _defaultPencilConfig;
        /// <summary>
        /// Values callers pass as the target; they reach GetPencilSets unchanged.
        /// </summary>
        public const int DataHandlingTarget = 1;
        public const int EventLogTarget = 2;
        public const int HeatSheetTarget = 3;
        public const int TwoSecondLogTarget = 4;
        public const int RPDModelTarget = 5;

        #region Properties

        #endregion

        #region Constructors
        
        /// <summary>
        /// Private, so instances come only from SelectSet, which sets _target before showing.
        /// </summary>
        private LoadPencilSet() {
            InitializeComponent();

            this.pnlSets.Controls.Add(this._workingCtrl);
            this._workingCtrl.Dock = DockStyle.Fill;
            this._workingCtrl.BringToFront();
            this._workingCtrl.ShowPressEscLegend = true;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// BeginInvoke on the delegate runs RequestList on a thread-pool thread; passing the
        /// delegate as state lets the callback call EndInvoke on it.
        /// </summary>
        private void LoadPencilSet_Load(object sender, EventArgs e) {
            //Asynchronously trying to get Pencil Set List.
            MethodInvoker processor = new MethodInvoker(this.RequestList);
            processor.BeginInvoke(new AsyncCallback(this.ListProcessorCallback), processor);
            this.txtFilter.Focus();
        }
        
        /// <summary>
        /// Null pencils make the struct report DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this._result = new LoadPencilSetResult(ChartType.Trend, null);
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void pencilSet_SelectButtonClick(object sender, EventArgs e) {
            SelviVex.Hmi.Compounds.PencilSet pencil = sender as SelviVex.Hmi.Compounds.PencilSet;
            // While the delete toggle is checked, a click deletes the set instead of choosing it,
            // and the dialog stays open.
            if (this.btnDelete.Checked) {
                DialogResult dialogResult = ConfirmDialog.Ask(ConfirmationType.YesNo,
                    ExceptionMessages.DeletePencilSet);
                if (dialogResult == DialogResult.Yes) {
                    // When disconnected nothing is deleted, yet the list is still requested again.
                    if (SelviVex.Hmi.Client.WebClient.Instance.Connected) {
                        SelviVex.Hmi.Client.WebClient.Instance.DeletePencilSet(pencil.Description);
                    }
                    MethodInvoker processor = new MethodInvoker(this.RequestList);
                    processor.BeginInvoke(new AsyncCallback(this.ListProcessorCallback), processor);
                }
                return;
            }
            else {
                // The form closes with OK even when the set has no variables; the struct then
                // still reports Cancel, so callers must check the result's own DialogResult.
                this._result = new LoadPencilSetResult(pencil.ChartMode, pencil.Variables);
                this._result.Description = pencil.Description;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        
        #endregion

        #region Static interface

        /// <summary>
        /// The finally block disposes the form even if ShowDialog throws; _result is a struct
        /// copied out before that.
        /// </summary>
        public static LoadPencilSetResult SelectSet(int target) {
            LoadPencilSet dlg = new LoadPencilSet();
            try {
                dlg._target = target;
                dlg.ShowDialog();
                return dlg._result;
            }
            finally {
                dlg.Dispose();
            }
        }

        public static LoadPencilSetResult SelectSet(int target, SelviVex.Hmi.Compounds.PencilSet includedPencil)
        {
            LoadPencilSet dlg = new LoadPencilSet();
            try {
                dlg._defaultPencilConfig = includedPencil;
                dlg._target = target;
                dlg.ShowDialog();
                return dlg._result;
            } finally {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Opens no window: picks the first row whose element 0 equals the name exactly
        /// (case-sensitive). When disconnected or nothing matches, it returns Trend with null
        /// pencils, which reports Cancel.
        /// </summary>
        public static LoadPencilSetResult SelectSet(int target, string pencilSetName)
        {
            LoadPencilSetResult lpcs = new LoadPencilSetResult(ChartType.Trend, null);

            if (SelviVex.Hmi.Client.WebClient.Instance.Connected) {
                IList<string[]> sets = SelviVex.Hmi.Client.WebClient.Instance.GetPencilSets(target);
                SelviVex.Hmi.Compounds.PencilSet selectedSet = null;
                foreach (string[] set in sets) {
                    if (set.Length > 0 && set[0] == pencilSetName) {
                        selectedSet = new SelviVex.Hmi.Compounds.PencilSet(set);
                        break;
                    }
                }
                if (selectedSet != null) {
                    lpcs = new LoadPencilSetResult(selectedSet.ChartMode, selectedSet.Variables, selectedSet.Description);
                }
            }
            return lpcs;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Runs on the worker thread; Invoke blocks until UpdateView has finished on the UI thread.
        /// Any exception here beeps and hides the busy overlay rather than reaching the callback,
        /// unless the Invoke in the catch itself throws.
        /// </summary>
        private void RequestList() {
            try {
                if (SelviVex.Hmi.Client.WebClient.Instance.Connected) {
                    this._sets = SelviVex.Hmi.Client.WebClient.Instance.GetPencilSets(this._target);
                }
			    this.Invoke(new MethodInvoker(this.UpdateView));
            }
            catch (Exception) {
                SystemSounds.Exclamation.Play();
                this.Invoke(new MethodInvoker(_workingCtrl.Hide));
            }
        }
        
		private void UpdateView() {
            this.fpnlSets.Controls.Clear();
			
            SelviVex.Hmi.Compounds.PencilSet pencil;
            if (this._sets != null)
            foreach (string[] set in this._sets) {
                pencil = new SelviVex.Hmi.Compounds.PencilSet(set);
                pencil.SelectButtonClick += this.pencilSet_SelectButtonClick;
                this.fpnlSets.Controls.Add(pencil);
            }

            // The same extra control is re-added, and its handler subscribed again, on every
            // rebuild.
            if (_defaultPencilConfig != null)
            {
                _defaultPencilConfig.SelectButtonClick += this.pencilSet_SelectButtonClick;
                this.fpnlSets.Controls.Add(_defaultPencilConfig);      
            }
            
			this._workingCtrl.Hide();
            this.txtFilter.Focus();
        }

		/// <summary>
		/// Runs on the worker thread. EndInvoke rethrows whatever escaped RequestList; the error is
		/// logged and a popup shown on the main screen's thread only while this form still exists.
		/// </summary>
		private void ListProcessorCallback(IAsyncResult result) {
			try {
				MethodInvoker processor = result.AsyncState as MethodInvoker;
				processor.EndInvoke(result);
			}
			catch (Exception e) {

                if (this.Created)
                {
					Logger.Instance.Publish(Priority.Error, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow,
                        "HMI.LoadPencilSet", e, false, true);
                    ScreenManager.Instance.MainScreen.Invoke(
                        new ShowMessageDelegate(SelviVex.Widgets.MessagePopup.Show),
                        ExceptionMessages.ErrorPencilSetNotLoaded);
                }
			}
		}

        /// <summary>
        /// Matching is case-insensitive by substring; whitespace-only text shows every set, but
        /// untrimmed text is matched, so " temp" hides "temp1". Layout is suspended so the panel
        /// re-lays out once.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e) {
            this.fpnlSets.SuspendLayout();
            foreach (SelviVex.Hmi.Compounds.PencilSet p in this.fpnlSets.Controls) {
                p.Visible = true;
                if (txtFilter.Text.Trim().Length > 0 && !p.Description.ToLower().Contains(txtFilter.Text.ToLower()))
                {
                    p.Visible = false;
                }
            }
            this.fpnlSets.ResumeLayout();
        }
        #endregion
    }
}
