/*
 * Builds and tears down the screen that runs four electrode tests: speed, gain, valve and fast
 * raise. Each test has its own background worker, test id, running and analysis slots, axis-name
 * map and unit strings. The constructor seeds that per-test state before InitializeComponent.
 * Outside design mode it then wires each worker's DoWork and RunWorkerCompleted handlers, resets
 * the status icons, subscribes the components container to ModelManager and hooks
 * PhaseLabelsChanged. Load sets default trace checkboxes and sampling frequencies, BindData
 * selects each test's model path and subscribes its setup panel, and Unload removes the handler
 * and subscriptions. The event handlers keep tab names, the screen Path, phase labels and the
 * per-test status icons in step with model values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Data;
using System.ComponentModel;
using SelviVex.Hmi.Properties;
using Syncfusion.Windows.Forms.Tools;
using ZedGraph;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Every field below is assigned before InitializeComponent runs, so nothing that
        /// InitializeComponent sets up finds these collections, ids or strings still null.
        /// </summary>
        public NewElectrodeSpeedTest()
        {
            // Four model paths in speed, gain, valve, fast raise order. BindData passes the same
            // literal strings to DetachedSelect, so renaming a path means changing both places.
            this.testsPaths = new System.String[] { "ElectrodeSpeedTest", "GainTest", "ValveTest", "FastRaiseTest" };
            // Four rows of three colors. Every row keeps the blue, red, green order and changes
            // only the shade, so the column picks the hue family and the row picks how light or
            // dark it is.
            this.colors = new System.Drawing.Color[,] {
            {System.Drawing.Color.Blue, System.Drawing.Color.Red, System.Drawing.Color.Green},
            {System.Drawing.Color.DodgerBlue, System.Drawing.Color.IndianRed, System.Drawing.Color.LimeGreen},
            {System.Drawing.Color.MediumBlue, System.Drawing.Color.Coral, System.Drawing.Color.GreenYellow},
            {System.Drawing.Color.LightSkyBlue, System.Drawing.Color.RosyBrown, System.Drawing.Color.LightGreen}};
            this._workingCtrl = new Widgets.WorkingStateControl();
            // Both lookups start empty: one maps a name to an int index, the other maps an index
            // to a double.
            this._packVarNameToIndex = new System.Collections.Generic.Dictionary<System.String, System.Int32>();
            this._packVarIndexToDiv = new System.Collections.Generic.Dictionary<System.Int32, System.Double>();
            // One BackgroundWorker per test. Collecting data on one tab has its own worker and
            // handlers, separate from the other three tests. The handlers are attached only
            // outside design mode, further down.
            this._workerSpeedTest = new System.ComponentModel.BackgroundWorker();
            this._workerGainTest = new System.ComponentModel.BackgroundWorker();
            this._workerValveTest = new System.ComponentModel.BackgroundWorker();
            this._workerFastRaiseTest = new System.ComponentModel.BackgroundWorker();
            // Seeds the idle clock, so IdleTime counts from construction until the screen is first
            // activated.
            this._activeStamp = System.DateTime.Now;
            // A value of -1 means no test id has been recorded yet. dplyIdentifier_ValueChanged
            // compares incoming identifiers against these four ids, and all of them start equal.
            this.speedTestId = -1;
            // The running slot and both analysis slots of every test start from the same
            // ElectrodeSpeedTestModel.TestAnalysis value.
            this.speedTestRunning = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.speedTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.speedTestAnalysis_2 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.speedTestYAxisNames = new System.Collections.Generic.Dictionary<System.String, System.String>();
            // Three shift offsets start at zero. The three matching shift types start as the name
            // of ShiftType.Custom, stored as a string obtained through Enum.GetName rather than as
            // the enum value.
            this.last_shift = new System.Int32[] { 0, 0, 0 };
            this.last_shiftType = new System.String[] { 
                          System.Enum.GetName(typeof(ShiftType), ShiftType.Custom), 
                          System.Enum.GetName(typeof(ShiftType), ShiftType.Custom), 
                          System.Enum.GetName(typeof(ShiftType), ShiftType.Custom)
                      };
            // The position and speed unit strings start empty for all four tests.
            this.stPositionUnits = System.String.Empty;
            this.stSpeedUnits = System.String.Empty;
            this.gainTestId = -1;
            this.gainT1ShaperType = "RZShaper";
            this.gainT2ShaperType = "RZShaper";
            this.gainTestRunning = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.gainTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.gainTestAnalysis_2 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.gainTestYAxisNames = new System.Collections.Generic.Dictionary<System.String, System.String>();
            this.gtPositionUnits = System.String.Empty;
            this.gtSpeedUnits = System.String.Empty;
            this.valveTestId = -1;
            this.valveTestRunning = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.valveTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.valveTestAnalysis_2 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.valveTestYAxisNames = new System.Collections.Generic.Dictionary<System.String, System.String>();
            this.vtPositionUnits = System.String.Empty;
            this.vtSpeedUnits = System.String.Empty;
            this.fastRaiseTestId = -1;
            this.fastRaiseTestRunning = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.fastRaiseTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.fastRaiseTestAnalysis_2 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            this.fastRaiseTestYAxisNames = new System.Collections.Generic.Dictionary<System.String, System.String>();
            this.frtPositionUnits = System.String.Empty;
            this.frtSpeedUnits = System.String.Empty;
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            //test designMode property
            if (!this.DesignMode)
            {
                // Make sure there is a time sync broadcast happening 
                // If not, request one
                TimeClient.Instance.RequestSync(true);

                // Each test is set up in the same three steps: its tab is initialized, its worker
                // handlers are attached, and its status icon is reset through the bool overload of
                // UpdateStatusIcon.
                this.InitSpeedTestTab();
                this._workerSpeedTest.DoWork += this.STCollectDataPackages_DoWork;
                this._workerSpeedTest.RunWorkerCompleted += this.STCollectDataPackages_RunWorkerCompleted;
                this.UpdateStatusIcon(this.picSTStatus, true);

                this.InitGainTestTab();
                this._workerGainTest.DoWork += this.GTCollectDataPackages_DoWork;
                this._workerGainTest.RunWorkerCompleted += this.GTCollectDataPackages_RunWorkerCompleted;
                this.UpdateStatusIcon(this.picGTStatus, true);

                this.InitValveTestTab();
                this._workerValveTest.DoWork += this.VTCollectDataPackages_DoWork;
                this._workerValveTest.RunWorkerCompleted += this.VTCollectDataPackages_RunWorkerCompleted;
                this.UpdateStatusIcon(this.picVTStatus, true);

                this.InitFastRaiseTestTab();
                this._workerFastRaiseTest.DoWork += this.FRTCollectDataPackages_DoWork;
                this._workerFastRaiseTest.RunWorkerCompleted += this.FRTCollectDataPackages_RunWorkerCompleted;
                this.UpdateStatusIcon(this.picFRTStatus, true);

                // Subscribes the designer's components container to ModelManager. Unload calls
                // Unsubscribe on the same container.
                ModelManager.Instance.Subscribe(components);

                // The handler is attached and then called once by hand, so the phase labels show
                // the current names immediately instead of waiting for the next change.
                ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
                this.ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
                _workingCtrl.ShowPressEscLegend = true;
            }


            // These lines sit outside the DesignMode check, so they also run in the designer. Each
            // valve amplitude button text joins customLabel63, one step label and customLabel62,
            // separated by single spaces. For example, button 1 uses customLabel64 as its middle
            // part.
            this.btnVTAmplitude1.Text = this.customLabel63.Text + " " + this.customLabel64.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude2.Text = this.customLabel63.Text + " " + this.customLabel60.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude3.Text = this.customLabel63.Text + " " + this.customLabel58.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude4.Text = this.customLabel63.Text + " " + this.customLabel56.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude5.Text = this.customLabel63.Text + " " + this.customLabel55.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude6.Text = this.customLabel63.Text + " " + this.customLabel54.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude7.Text = this.customLabel63.Text + " " + this.customLabel53.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude8.Text = this.customLabel63.Text + " " + this.customLabel52.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude9.Text = this.customLabel63.Text + " " + this.customLabel50.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude10.Text = this.customLabel63.Text + " " + this.customLabel49.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude11.Text = this.customLabel63.Text + " " + this.customLabel39.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude12.Text = this.customLabel63.Text + " " + this.customLabel33.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude13.Text = this.customLabel63.Text + " " + this.customLabel48.Text + " " + this.customLabel62.Text;
            this.btnVTAmplitude14.Text = this.customLabel63.Text + " " + this.customLabel47.Text + " " + this.customLabel62.Text;

            // Duration buttons reuse the same fourteen middle labels, in the same order as the
            // amplitude buttons, and end with customLabel61 instead. Button N of each set
            // therefore shares its middle label with button N of the other set.
            this.btnVTDuration1.Text = this.customLabel63.Text + " " + this.customLabel64.Text + " " + this.customLabel61.Text;
            this.btnVTDuration2.Text = this.customLabel63.Text + " " + this.customLabel60.Text + " " + this.customLabel61.Text;
            this.btnVTDuration3.Text = this.customLabel63.Text + " " + this.customLabel58.Text + " " + this.customLabel61.Text;
            this.btnVTDuration4.Text = this.customLabel63.Text + " " + this.customLabel56.Text + " " + this.customLabel61.Text;
            this.btnVTDuration5.Text = this.customLabel63.Text + " " + this.customLabel55.Text + " " + this.customLabel61.Text;
            this.btnVTDuration6.Text = this.customLabel63.Text + " " + this.customLabel54.Text + " " + this.customLabel61.Text;
            this.btnVTDuration7.Text = this.customLabel63.Text + " " + this.customLabel53.Text + " " + this.customLabel61.Text;
            this.btnVTDuration8.Text = this.customLabel63.Text + " " + this.customLabel52.Text + " " + this.customLabel61.Text;
            this.btnVTDuration9.Text = this.customLabel63.Text + " " + this.customLabel50.Text + " " + this.customLabel61.Text;
            this.btnVTDuration10.Text = this.customLabel63.Text + " " + this.customLabel49.Text + " " + this.customLabel61.Text;
            this.btnVTDuration11.Text = this.customLabel63.Text + " " + this.customLabel39.Text + " " + this.customLabel61.Text;
            this.btnVTDuration12.Text = this.customLabel63.Text + " " + this.customLabel33.Text + " " + this.customLabel61.Text;
            this.btnVTDuration13.Text = this.customLabel63.Text + " " + this.customLabel48.Text + " " + this.customLabel61.Text;
            this.btnVTDuration14.Text = this.customLabel63.Text + " " + this.customLabel47.Text + " " + this.customLabel61.Text;


        }

        /// <summary>
        /// Runs when the screen loads; the whole body is skipped in the designer.
        /// </summary>
        private void ElectrodeSpeedTest_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The phase 1 traces of each test start checked. The valve test also checks its
                // impedance trace.
                this.ckbSTElectrodeSpeed1.Checked = true;
                this.ckbSTElectrodePos1.Checked = true;
                this.ckbSTRegOut1.Checked = true;
                // Each test copies the trend sampling frequency from the user preferences through
                // Convert.ToInt16. A stored value outside the Int16 range makes that conversion
                // throw.
                this.speedTestSamplingFreq = System.Convert.ToInt16(SelviVex.Hmi.Client.ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

                this.ckbGTElectrodeSpeed1.Checked = true;
                this.ckbGTElectrodePos1.Checked = true;
                this.ckbGTRegOut1.Checked = true;
                // Both gain test stage selectors start at their first entry.
                this.cmbGTStageT1.SelectedIndex = 0;
                this.cmbGTStageT2.SelectedIndex = 0;
                this.gainTestSamplingFreq = System.Convert.ToInt16(SelviVex.Hmi.Client.ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

                this.ckbVTImpedance1.Checked = true;
                this.ckbVTElectrodoPos1.Checked = true;
                this.ckbVTRegOut1.Checked = true;
                this.ckbVTElectrodoSpeed1.Checked = true;
                this.valveTestSamplingFreq = System.Convert.ToInt16(SelviVex.Hmi.Client.ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

                this.ckbFRTElectrodeSpeed1.Checked = true;
                this.ckbFRTElectrodePos1.Checked = true;
                this.ckbFRTRegOut1.Checked = true;
                this.fastRaiseTestSamplingFreq = System.Convert.ToInt16(SelviVex.Hmi.Client.ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

                // Called with a null sender and null args to set Path for the tab shown at load.
                // The handler reads neither argument.
                this.tabControlTest_SelectedPageChanged(null, null);

                // Removing the handler before adding it leaves exactly one subscription, even
                // though the constructor already attached it. A later label change therefore fires
                // the handler once, not twice, and repeated loads do not stack it.
                ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
                ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            }
        }

        #region IView Members
        /// <summary>
        /// Each DetachedSelect is followed by the Subscribe of that test's setup panel. The four
        /// pairs run in the same order as testsPaths.
        /// </summary>
        public void BindData()
        {
            ModelManager.Instance.DetachedSelect("ElectrodeSpeedTest");
            ModelManager.Instance.Subscribe(pnlSetUpSpeedTest);

            ModelManager.Instance.DetachedSelect("GainTest");
            ModelManager.Instance.Subscribe(pnlSetUpGainTest);

            ModelManager.Instance.DetachedSelect("ValveTest");
            ModelManager.Instance.Subscribe(pnlSetUpValveTest);

            ModelManager.Instance.DetachedSelect("FastRaiseTest");
            ModelManager.Instance.Subscribe(pnlFRTSetUp);

            ModelManager.Instance.Subscribe(this.dhGainTestModelVersion);
            ModelManager.Instance.Subscribe(this.dhGainTestTimeStamp);

            // The wait state is cleared only after every subscription above has been made.
            this.TurnoffWaitState();
        }

        #endregion

        #region BaseScreen override
        /// <summary>
        /// Visible always follows _active. The idle stamp is refreshed on every set to true,
        /// including setting true while the screen is already active.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                Visible = _active = value;
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Time since the last activation, or since construction if the screen was never activated.
        /// It keeps growing while the screen stays active. Example: activated at 10:00 and read at
        /// 10:05, it returns 5 minutes.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }
        /// <summary>
        /// Removes the phase-label handler, the subscription of the screen itself and the
        /// components subscription made in the constructor.
        /// </summary>
        public void Unload()
        {
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }
        #endregion

        #region Event

        /// <summary>
        /// Event handler for the drives based value changed.
        /// Shows or hides the fast raise test page and renames the valve test
        /// page to system dynamics when the system is drives based.
        /// </summary>
        private void dataHolderDrivesBased_ValueChanged(object sender, System.EventArgs e)
        {
            // The UI changes are wrapped in one delegate so it can either run directly or be
            // marshalled to the UI thread below.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Value is cast straight to bool. A drives based system loses the fast raise page.
                var drivesBased = (bool)(this.dataHolderDrivesBased.Value);
                if (drivesBased)
                {
                    this.tabControlTest.TabPages.Remove(this.xtraTabPage4);
                }
                else
                {
                    // The Contains check keeps the page from being added twice when the value
                    // turns false more than once.
                    if (!this.tabControlTest.TabPages.Contains(xtraTabPage4))
                    {
                        this.tabControlTest.TabPages.Add(this.xtraTabPage4);
                    }
                }
                // The tab text, the title and the tooltip switch together between the ValveTest
                // and SystemDynamics resources, so all three always show the same name.
                this.xtraTabPage3.Text = !drivesBased ? Properties.Resources.ValveTest : Properties.Resources.SystemDynamics;
                this.tbValveTest.Title = !drivesBased ? Properties.Resources.ValveTest : Properties.Resources.SystemDynamics;
                this.toolTip.SetToolTip(this.picVTStatus, !drivesBased ? Properties.Resources.ValveTest : Properties.Resources.SystemDynamics);

            });

            // InvokeRequired means the event arrived off the UI thread. BeginInvoke then queues
            // the delegate and returns without waiting, so the tabs change after this handler has
            // returned.
            if (InvokeRequired)
                BeginInvoke(mi);
            else
                mi();
        }
        /// <summary>
        /// Event handler for SelectedPageChanged
        /// </summary>
        private void tabControlTest_SelectedPageChanged(object sender, System.EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Verify if exists inner tab control

                TabControlAdv tabLevelTwo = null;
                // Scans only the direct children of the selected page and keeps the last
                // TabControlAdv found. A tab control nested deeper is not seen.
                foreach (Control contr in this.tabControlTest.SelectedTab.Controls)
                {
                    TabControlAdv tabN = contr as TabControlAdv;
                    if (tabN != null)
                    {
                        tabLevelTwo = tabN;
                    }
                }

                // These defaults stand when no page branch below matches and no inner tab sits at
                // index 1.
                string testName = Properties.Resources.ElectrodeSpeedTest;
                string currentTestState = Properties.Resources.Execution;

                // The name follows the selected page, not its index: the fast raise page comes
                // before the valve page, and it is taken out on a drives based system. The speed
                // test page keeps the default electrode speed test name.
                if (tabControlTest.SelectedTab == xtraTabPage2)          // Gain Test
                    testName = Properties.Resources.GainTest;
                else if (tabControlTest.SelectedTab == xtraTabPage3)     // Valve Test
                    testName = Properties.Resources.ValveTest;
                else if (tabControlTest.SelectedTab == xtraTabPage4)     // Fast Raise Test
                    testName = Properties.Resources.FastRaiseTest;

                // Inner tab exists
                if (tabLevelTwo != null && tabLevelTwo.SelectedIndex == 1)
                    currentTestState = Properties.Resources.Analysis;

                // Example: on the gain page with the inner tab at index 1, Path becomes the
                // GainTest resource, then a colon and a space, then the Analysis resource. Any
                // other inner index, or no inner tab at all, gives Execution.
                Path = testName + ": " + currentTestState;
            }
        }

        /// <summary>
        /// Event handler for phases labels changed
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, System.EventArgs e)
        {
            // Each call gets three controls in the same order as the numbered checkboxes.
            // Checkboxes that pick a whole phase get full names; status labels and trace
            // checkboxes get short names. A new phase-labelled control needs its own call here to
            // follow renamed phases.
            ScreenManager.SetFullNamePhaseLabels(this.ckbSpeedTestForPh1, this.ckbSpeedTestForPh2, this.ckbSpeedTestForPh3);

            ScreenManager.SetShortNamePhaseLabels(this.lblStatusPhase1, this.lblStatusPhase2, this.lblStatusPhase3);
            ScreenManager.SetShortNamePhaseLabels(this.lblStatusPhase1a, this.lblStatusPhase2a, this.lblStatusPhase3a);

            ScreenManager.SetShortNamePhaseLabels(ckbSTElectrodePos1, ckbSTElectrodePos2, ckbSTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(ckbSTElectrodeSpeed1, ckbSTElectrodeSpeed2, ckbSTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbSTRegOut1, ckbSTRegOut2, ckbSTRegOut3);

            ScreenManager.SetFullNamePhaseLabels(this.ckbSTAnalysisT1Ph1, this.ckbSTAnalysisT1Ph2, this.ckbSTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbSTAnalysisT2Ph1, this.ckbSTAnalysisT2Ph2, this.ckbSTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbST_T1_Ph1, this.ckbST_T1_Ph2, this.ckbST_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbST_T2_Ph1, this.ckbST_T2_Ph2, this.ckbST_T2_Ph3);
            // For plain labels, the position in the call lines each control up with the pattern
            // above, not the number in its name. So label110, label109 and label108 take the
            // first, second and third slots in that order.
            ScreenManager.SetShortNamePhaseLabels(label110, label109, label108);
            ScreenManager.SetShortNamePhaseLabels(label78, label79, label80);
            ScreenManager.SetShortNamePhaseLabels(label30, label27, label26);

            ScreenManager.SetFullNamePhaseLabels(this.ckbGainTestForPh1, this.ckbGainTestForPh2, this.ckbGainTestForPh3);

            ScreenManager.SetShortNamePhaseLabels(this.label104, this.label105, this.label106);
            ScreenManager.SetShortNamePhaseLabels(this.label55, this.label48, this.label33);

            ScreenManager.SetShortNamePhaseLabels(ckbGTElectrodePos1, ckbGTElectrodePos2, ckbGTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(ckbGTElectrodeSpeed1, ckbGTElectrodeSpeed2, ckbGTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbGTRegOut1, ckbGTRegOut2, ckbGTRegOut3);

            ScreenManager.SetFullNamePhaseLabels(this.ckbGTAnalysisT1Ph1, this.ckbGTAnalysisT1Ph2, this.ckbGTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbGTAnalysisT2Ph1, this.ckbGTAnalysisT2Ph2, this.ckbGTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbGT_T1_Ph1, this.ckbGT_T1_Ph2, this.ckbGT_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbGT_T2_Ph1, this.ckbGT_T2_Ph2, this.ckbGT_T2_Ph3);
            ScreenManager.SetShortNamePhaseLabels(label2, label13, label14);
            ScreenManager.SetShortNamePhaseLabels(label28, label29, label49);

            // Unlike the other tests, the valve test adds impedance trace checkboxes and has no
            // T1/T2 short-name checkboxes.
            ScreenManager.SetFullNamePhaseLabels(this.ckbValveTestForPh1, this.ckbValveTestForPh2, this.ckbValveTestForPh3);
            ScreenManager.SetShortNamePhaseLabels(label60, label99, label100);
            ScreenManager.SetShortNamePhaseLabels(label25, label22, label12);
            ScreenManager.SetShortNamePhaseLabels(this.ckbVTElectrodoPos1, this.ckbVTElectrodoPos2, this.ckbVTElectrodoPos3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbVTElectrodoSpeed1, this.ckbVTElectrodoSpeed2, this.ckbVTElectrodoSpeed3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbVTRegOut1, this.ckbVTRegOut2, this.ckbVTRegOut3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbVTImpedance1, this.ckbVTImpedance2, this.ckbVTImpedance3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbVTAnalysisT1Ph1, this.ckbVTAnalysisT1Ph2, this.ckbVTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbVTAnalysisT2Ph1, this.ckbVTAnalysisT2Ph2, this.ckbVTAnalysisT2Ph3);

            // The fast raise test lists status and position labels by phase number, so its name
            // order and its call order agree.
            ScreenManager.SetFullNamePhaseLabels(this.ckbFastRaiseTestForPh1, this.ckbFastRaiseTestForPh2, this.ckbFastRaiseTestForPh3);
            ScreenManager.SetShortNamePhaseLabels(this.lblFRTElectrodePositionPh1, this.lblFRTElectrodePositionPh2, this.lblFRTElectrodePositionPh3);
            ScreenManager.SetShortNamePhaseLabels(this.lblFRTElectrodeStatusPh1, this.lblFRTElectrodeStatusPh2, this.lblFRTElectrodeStatusPh3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbFRTElectrodePos1, this.ckbFRTElectrodePos2, this.ckbFRTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbFRTElectrodeSpeed1, this.ckbFRTElectrodeSpeed2, this.ckbFRTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbFRTRegOut1, this.ckbFRTRegOut2, this.ckbFRTRegOut3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbFRTAnalysisT1Ph1, this.ckbFRTAnalysisT1Ph2, this.ckbFRTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(this.ckbFRTAnalysisT2Ph1, this.ckbFRTAnalysisT2Ph2, this.ckbFRTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbFRT_T1_Ph1, this.ckbFRT_T1_Ph2, this.ckbFRT_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(this.ckbFRT_T2_Ph1, this.ckbFRT_T2_Ph2, this.ckbFRT_T2_Ph3);

        }
        /// <summary>
        /// Event handler for identifiers changed
        /// </summary>
        private void dplyIdentifier_ValueChanged(object sender, System.EventArgs e)
        {
            // The sender is read as an IDataDisplay, and its Value is converted to Int16 to
            // compare with the stored test ids.
            IDataDisplay identifierDisplay = sender as IDataDisplay;
            Int16 id = Convert.ToInt16(identifierDisplay.Value);

            // All three phase states are read once per event, before it is known which test
            // matches, and each is cast straight to PhaseState.
            PhaseState phase1State = (PhaseState)ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase1");
            PhaseState phase2State = (PhaseState)ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase2");
            PhaseState phase3State = (PhaseState)ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase3");

            // Speedteset
            if (id == this.speedTestId)
            {
                // Each checked phase updates the same icon in turn. With several phases checked,
                // the call for the highest-numbered one runs last.
                if (ckbSpeedTestForPh1.Checked)
                    this.UpdateStatusIcon(this.picSTStatus, phase1State);
                if (ckbSpeedTestForPh2.Checked)
                    this.UpdateStatusIcon(this.picSTStatus, phase2State);
                if (ckbSpeedTestForPh3.Checked)
                    this.UpdateStatusIcon(this.picSTStatus, phase3State);

            }
            // GainTest
            else if (id == this.gainTestId)
            {
                // Branches are tried in speed, gain, fast raise, valve order. When two ids are
                // equal, only the first matching branch updates its icon, and an id matching none
                // of them changes nothing.
                if (ckbGainTestForPh1.Checked)
                    this.UpdateStatusIcon(this.picGTStatus, phase1State);
                if (ckbGainTestForPh2.Checked)
                    this.UpdateStatusIcon(this.picGTStatus, phase2State);
                if (ckbGainTestForPh3.Checked)
                    this.UpdateStatusIcon(this.picGTStatus, phase3State);
            }

            // FastRaiseTest
            else if (id == this.fastRaiseTestId)
            {
                if (ckbFastRaiseTestForPh1.Checked)
                    this.UpdateStatusIcon(this.picFRTStatus, phase1State);
                if (ckbFastRaiseTestForPh2.Checked)
                    this.UpdateStatusIcon(this.picFRTStatus, phase2State);
                if (ckbFastRaiseTestForPh3.Checked)
                    this.UpdateStatusIcon(this.picFRTStatus, phase3State);
            }
            // ValveTest
            else if (id == this.valveTestId)
            {
                // The valve branch comes last and is reached only when none of the three earlier
                // ids match.
                if (ckbValveTestForPh1.Checked)
                    this.UpdateStatusIcon(this.picVTStatus, phase1State);
                if (ckbValveTestForPh2.Checked)
                    this.UpdateStatusIcon(this.picVTStatus, phase2State);
                if (ckbValveTestForPh3.Checked)
                    this.UpdateStatusIcon(this.picVTStatus, phase3State);
            }
        }
        #endregion

    }
}
