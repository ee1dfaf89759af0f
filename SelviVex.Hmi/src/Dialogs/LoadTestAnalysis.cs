/*
 * Shows a modal list of stored valve test analyses for one ValveTestType and returns the chosen
 * one as a deserialized Composite. SelectSet sets the options and caption, shows the form and
 * disposes it. On Load, RequestList fetches an XML list on a worker thread and marshals
 * UpdateView, which parses each ValveTest element into a TestAnalysisSet control, sorts the
 * controls into success and failure lists and, when asked, loads a baseline. The radio buttons
 * choose which list UpdateTestListView shows. The result comes from a clicked test, a file on
 * disk, the baseline or the model's current analysis; the test controls are disposed when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using Kernel.Message;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs {
    public partial class LoadTestAnalysis : Form {

        #region Fields

        private ValveTestType _type;
        /// <summary>
        /// The setter also sets the caption; SelectSet writes _type directly and sets its own
        /// caption instead.
        /// </summary>
        public ValveTestType Type { get { return this._type; } set { this._type = value; this.Text = ValveTestCommand.GetTestTypeString(_type); } }
        /// <summary>
        /// Stays null while disconnected, and UpdateView then keeps the current list.
        /// </summary>
        private string _xml;
        /// <summary>
        /// Handed to each TestAnalysisSet; SelectSet sets it before ShowDialog, so Load sees the
        /// chosen value.
        /// </summary>
        private bool _showDelete = true;
        private WorkingStateControl _workingCtrl = new WorkingStateControl();
        /// <summary>
        /// Stays null unless one of the OK paths assigns it, so a cancelled dialog returns null.
        /// </summary>
        private Kernel.Message.Composite _result;
        /// <summary>
        /// Assigned only when baselines are shown, the server returned bytes and the type is not
        /// STEPSEQUENCE.
        /// </summary>
        private Kernel.Message.Composite _baseline;
        private bool _showBaseLine;
        /// <summary>
        /// Owns every test control; _succTest and _failTest hold the same instances as subsets, so
        /// only this list is disposed from.
        /// </summary>
        private List<SelviVex.Hmi.Compounds.TestAnalysisSet> _allTest = new List<SelviVex.Hmi.Compounds.TestAnalysisSet>();
        private List<SelviVex.Hmi.Compounds.TestAnalysisSet> _succTest = new List<SelviVex.Hmi.Compounds.TestAnalysisSet>();
        private List<SelviVex.Hmi.Compounds.TestAnalysisSet> _failTest = new List<SelviVex.Hmi.Compounds.TestAnalysisSet>();
        #endregion

        #region Constructors

        /// <summary>
        /// The busy overlay covers the whole form until the first UpdateView or an error hides it.
        /// </summary>
        public LoadTestAnalysis() {
            InitializeComponent();
            this.Controls.Add(this._workingCtrl);
            this._workingCtrl.Dock = DockStyle.Fill;
            this._workingCtrl.BringToFront();
            this._workingCtrl.ShowPressEscLegend = true;
        }

        private void LoadTestAnalysis_Load(object sender, EventArgs e) {
            MethodInvoker processor = new MethodInvoker(this.RequestList);
            processor.BeginInvoke(new AsyncCallback(this.ListProcessorCallback), processor);
        }
        #endregion

        #region UI event handlers
        #endregion

        #region Private methods

        /// <summary>
        /// Normally runs on the worker thread started in Load, but the delete handler calls it
        /// directly on the UI thread; there Invoke runs UpdateView inline and the web call blocks
        /// the UI.
        /// </summary>
        private void RequestList() {
            try {
                if (SelviVex.Hmi.Client.WebClient.Instance.Connected) {
                    this._xml = SelviVex.Hmi.Client.WebClient.Instance.GetLastXValveAnalysisList(_type, 1000);
                }
                this.Invoke(new MethodInvoker(this.UpdateView));
            }
            catch (Exception) {
                SystemSounds.Exclamation.Play();
                this.Invoke(new MethodInvoker(_workingCtrl.Hide));
            }
        }

        /// <summary>
        /// The controls may still sit in fpnlSets; callers clear or rebuild the panel around this.
        /// </summary>
        private void DisposeTestControls() {
            _allTest.ForEach(ctrl => {
                ctrl.Dispose();
            });
            _allTest.Clear();
            _succTest.Clear();
            _failTest.Clear();
        }

        private void UpdateView() {
            // A null or empty list leaves the existing controls and baseline untouched; only the
            // overlay is hidden.
            if (!string.IsNullOrEmpty(_xml))
            {
                DisposeTestControls();
                StringReader reader = new StringReader(this._xml);
                XmlReaderSettings settings = new XmlReaderSettings();
                // The reader ignores any DOCTYPE and resolves no external references.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XPathDocument document = new XPathDocument(XmlReader.Create(reader, settings));
                XPathNavigator navigator = document.CreateNavigator();

                XPathNodeIterator iterator = navigator.Select("//ValveTestRequestResult/ValveTest");
                if (iterator.Count > 0)
                {
                    string[] data;
                    string testStatus;
                    SelviVex.Hmi.Compounds.TestAnalysisSet control;
                    while (iterator.MoveNext())
                    {
                        // Slot order Name, Type, Date, Command, Id is what TestAnalysisSet
                        // receives; a missing attribute gives an empty string.
                        data = new string[5];
                        testStatus = iterator.Current.GetAttribute("Status",string.Empty);
                        data[0] = iterator.Current.GetAttribute("Name", string.Empty);
                        data[1] = iterator.Current.GetAttribute("Type", string.Empty);
                        data[2] = iterator.Current.GetAttribute("Date", string.Empty);
                        data[3] = iterator.Current.GetAttribute("Command", string.Empty);
                        data[4] = iterator.Current.GetAttribute("Id", string.Empty);
                        control = new SelviVex.Hmi.Compounds.TestAnalysisSet(data, this._showDelete);
                        control.SelectButtonClick += this.testAnalysisSet_SelectButtonClick;
                        control.DeleteButtonClick += this.testAnalysisSet_DeleteButtonClick;
                        this._allTest.Add(control);

                        int testStatusNum;
                        ElectrodeTestFinishedStatus finished = ElectrodeTestFinishedStatus.Unknown;
                        // Example: Status="3" casts to whatever enum member has value 3; a missing
                        // or non-numeric Status stays Unknown and the status is then taken from
                        // the test name.
                        if (!string.IsNullOrEmpty(testStatus) && Int32.TryParse(testStatus,out testStatusNum))
                        {
                            finished = (ElectrodeTestFinishedStatus)testStatusNum;
                        }
                        if (finished == ElectrodeTestFinishedStatus.Unknown)
                        {
                            finished = ElectrodeSpeedTestModel.GetTestStatusFromName(data[0]);
                        }

                        // Failed and Succeed_With_RI go to the failure list; every other status,
                        // including Unknown when the name lookup also gives none, counts as
                        // success.
                        switch (finished)
                        {
                            case ElectrodeTestFinishedStatus.Failed:
                            case ElectrodeTestFinishedStatus.Succeed_With_RI:
                                this._failTest.Add(control);
                                break;
                            default:
                                this._succTest.Add(control);
                                break;
                        }
                    }
                }

                UpdateTestListView();

                // The baseline is requested whenever connected, even when _showBaseLine is false
                // and it goes unused.
                byte[] baseline = SelviVex.Hmi.Client.WebClient.Instance.Connected ? 
                        SelviVex.Hmi.Client.WebClient.Instance.GetValveBase(_type) : null;
                if (this._showBaseLine)
                {
                    // Example: SINE with a non-empty baseline shows the button; STEPSEQUENCE or an
                    // empty array hides it.
                    if (baseline != null && baseline.Length > 0 && this._type != ValveTestType.STEPSEQUENCE)
                    {
                        this._baseline = MessageHandler.Unserialize(baseline);
                        this.btnLoadBaseline.Show();
                    }
                    else
                    {
                        this.btnLoadBaseline.Hide();
                    }
                }
            }
            this._workingCtrl.Hide();
        }

        /// <summary>
        /// Clear only detaches the controls; the lists keep ownership, so switching filters reuses
        /// the same instances.
        /// </summary>
        private void UpdateTestListView()
        {
            this.fpnlSets.Controls.Clear();
            List<SelviVex.Hmi.Compounds.TestAnalysisSet> tests = this._allTest;
            // With rdbAll checked neither branch runs and the full list is shown.
            if (this.rdbSuccess.Checked)
            {
                tests = this._succTest;
            }
            else if (this.rdbFail.Checked)
            {
                tests = this._failTest;
            }
            // A fresh label tells the user the chosen filter matched nothing.
            if (tests.Count==0)
            {
                Label lblNoTests = new Label();
                lblNoTests.TextAlign = ContentAlignment.BottomCenter;
                lblNoTests.Text = SelviVex.Hmi.Properties.Resources.NoTestFound;
                this.fpnlSets.Controls.Add(lblNoTests);
            }
            else
            {
                foreach (SelviVex.Hmi.Compounds.TestAnalysisSet control in tests)
                {
                    this.fpnlSets.Controls.Add(control);    
                }    
            }
        }

        /// <summary>
        /// Fetches the stored package by time and id. When disconnected or nothing comes back, the
        /// dialog simply stays open.
        /// </summary>
        private void testAnalysisSet_SelectButtonClick(object sender, EventArgs e) {
            SelviVex.Hmi.Compounds.TestAnalysisSet set = sender as SelviVex.Hmi.Compounds.TestAnalysisSet;
            int id = set.Id;
            DateTime dt = set.Time;
            byte[] obj = SelviVex.Hmi.Client.WebClient.Instance.Connected ? 
                SelviVex.Hmi.Client.WebClient.Instance.GetValveAnalysisPackage(dt, id) : null;
            if (obj != null && obj.Length > 0){
                _result = MessageHandler.Unserialize(obj);
                DialogResult = DialogResult.OK;
            }
        }

        private void testAnalysisSet_DeleteButtonClick(object sender, EventArgs e) {
            SelviVex.Hmi.Compounds.TestAnalysisSet set = sender as SelviVex.Hmi.Compounds.TestAnalysisSet;
            int id = set.Id;
            DateTime dt = set.Time;
            DialogResult dlgresult = ConfirmDialog.Ask(ConfirmationType.YesNo,
                    string.Format(System.Globalization.CultureInfo.InvariantCulture, SelviVex.Hmi.Properties.Resources.RemoveValveTestAnalysis, set.Description), string.Empty);
            if (dlgresult == DialogResult.Yes) {
                if (SelviVex.Hmi.Client.WebClient.Instance.Connected) {
                    SelviVex.Hmi.Client.WebClient.Instance.RemoveValveAnalysis(dt,id);
                }
                // Reloads synchronously on the UI thread; see RequestList.
                RequestList();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region Static interface

        /// <summary>
        /// Shows the file button, the baseline option and delete buttons.
        /// </summary>
        public static Kernel.Message.Composite SelectSet(ValveTestType type)
        {
            return SelectSet(type, true, true);
        }

        public static Kernel.Message.Composite SelectSet(ValveTestType type, bool loadFrom, bool baseLine)
        {
            return SelectSet(type, loadFrom, baseLine, true);
        }

        /// <summary>
        /// The caption comes from the type, and loadFrom and baseLine set the two buttons' initial
        /// visibility; UpdateView may later show or hide the baseline button from what the server
        /// returns.
        /// </summary>
        public static Kernel.Message.Composite SelectSet(ValveTestType type, bool loadFrom, bool baseLine, bool delete)
        {
            LoadTestAnalysis dlg = new LoadTestAnalysis();
            dlg._showBaseLine = baseLine;
            dlg._showDelete = delete;
            try {
                switch(type)
                {
                    case ValveTestType.FASTRAISE:
                        dlg.Text = SelviVex.Hmi.Properties.Resources.FastRaiseTest;
                        break;
                    case ValveTestType.GAIN:
                        dlg.Text = SelviVex.Hmi.Properties.Resources.GainTest;
                        break;
                    case ValveTestType.SINE:
                        dlg.Text = SelviVex.Hmi.Properties.Resources.ElectrodeSpeedTest;
                        break;
                    case ValveTestType.STEPSEQUENCE:
                        dlg.Text = SelviVex.Hmi.Properties.Resources.ValveTest;
                        break;
                    default:
                        dlg.Text = string.Empty;
                        break;
                }
                dlg._type = type;
                dlg.btnLoadFrom.Visible = loadFrom;
                dlg.btnLoadBaseline.Visible = baseLine;
                dlg.ShowDialog();
                return dlg._result;
            }
            finally {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Runs on the worker thread; EndInvoke rethrows what escaped RequestList, and the popup is
        /// marshalled to the main screen only while this form exists.
        /// </summary>
        private void ListProcessorCallback(IAsyncResult result)
        {
            try {
                MethodInvoker processor = result.AsyncState as MethodInvoker;
                processor.EndInvoke(result);
            }
            catch (Exception e) {

                if (this.Created)
                {
                    Logger.Instance.Publish(Priority.Error, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow,
                        "HMI.LoadTestAnalysis", e, false, true);
                    ScreenManager.Instance.MainScreen.Invoke(
                        new ShowMessageDelegate(SelviVex.Widgets.MessagePopup.Show),
                        "Tests could not be loaded. Check WebServer connection and try again.");
                }
            }
        }

        /// <summary>
        /// A read or deserialization error reports the message and leaves the dialog open with a
        /// null result.
        /// </summary>
        private void btnLoadFrom_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] content = File.ReadAllBytes(this.openFileDialog1.FileName);
                    if (content != null)
                    {
                        this._result = MessageHandler.Unserialize(content);
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    this._result = null;
                    MessageBox.Show(Messages.CouldNotReadFileFromDisk + ex.Message);
                }
            }        
        }

        /// <summary>
        /// Shared by all three radio buttons; it fires for both the button being unchecked and the
        /// one being checked, so each change rebuilds the list twice.
        /// </summary>
        private void ckbFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateTestListView();
        }

        /// <summary>
        /// The panel is emptied first so the controls are detached before they are disposed.
        /// </summary>
        private void LoadTestAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.fpnlSets.Controls.Clear();
            this.DisposeTestControls();
        }

        private void btnNone_Click(object sender, EventArgs e)
        {
            // Returns whatever analysis the model currently holds as the result.
            this._result = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.DialogResult = DialogResult.OK;        
        }

        private void btnLoadBaseline_Click(object sender, EventArgs e)
        {
            // Returns the baseline deserialized in UpdateView, or null if none was loaded.
            this._result = this._baseline;
            this.DialogResult = DialogResult.OK;        
        }
        #endregion
    }
}
