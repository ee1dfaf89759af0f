/*
 * Runs one WinForms screen that hosts four electrode tests (speed, gain, valve and fast raise) as
 * pages of a single tab control. The constructor builds each test's tab, gives each test its own
 * BackgroundWorker for collecting data packages, subscribes the designer components to
 * ModelManager and hooks phase-label changes. The Load handler reads the furnace's top and bottom
 * electrode positions and derives a position window inset by 10% of the stroke at each end. It
 * clamps each test's stored minimum and maximum positions into that window, sets default trend
 * selections and sampling frequencies, and then sets the screen path caption. BindData attaches
 * each test's setup panel to its model selection, and Unload removes the subscriptions and the
 * phase-label handler again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ToolBar = SelviVex.Hmi.Compounds.ToolBar;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {

        #region Members
        /// <summary>
        /// Order matches the position inputs and tool bars built in the Load handler, and each
        /// entry is also the middle segment of the "Edit.&lt;test&gt;.MinPosition" / "MaxPosition"
        /// model paths, so renaming or reordering one breaks the limit clamping for that test.
        /// </summary>
        // Markers of the valve response when it is saved from the log data (as in NewElectrodeSpeedTest).
        private const float _errorMaxValue = 10f;
        /// <summary>
        /// Together with _errorMaxValue this gives a symmetric band of -10 to 10; the two constants
        /// below give -10000 to 10000 in the same way.
        /// </summary>
        private const float _errorMinValue = -10f;
        private const float _voutMaxValue = 10000F;
        private const float _voutMinValue = -10000F;
        /// <summary>
        /// Read once in the Load handler from the furnace configuration. Their relative order
        /// decides _InvertPosition and the direction of every test's position window.
        /// </summary>
        private double _TopLimPos;
        private double _BottomLimPos;
        /// <summary>
        /// Backs the Active property. It starts true, so a new screen counts as active from the
        /// moment it is constructed.
        /// </summary>
        private bool _active = true;
        /// <summary>
        /// Each test's sampling frequency is a short taken from Edit.UserPreferences.TrendsFreq in
        /// the Load handler. Convert.ToInt16 throws if that value does not fit in a short.
        /// </summary>
        private short speedTestSamplingFreq;
        private bool stForceReplace;
        private bool gainTestZoomReset = false;
        private short gainTestSamplingFreq;
        private bool valveTestZoomReset = false;
        private short valveTestSamplingFreq;
        private bool vtForceReplace;
        private short fastRaiseTestSamplingFreq;
        private bool frtForceReplace;
        private readonly string[] testsPaths = { "ElectrodeSpeedTest", "GainTest", "ValveTest", "FastRaiseTest" };
        /// <summary>
        /// Four rows by three columns, indexed [row, column]. Rows follow the trailing comments
        /// (phases A, B, C, then RMS), and each row holds three distinct shades.
        /// </summary>
        private readonly Color[,] colors = new Color[,]
            {
                {Color.Blue, Color.Red, Color.Green}, // DSPacketsElectrodeSpeedTestPhA
                {Color.DodgerBlue, Color.IndianRed, Color.LimeGreen}, // DSPacketsElectrodeSpeedTestPhB
                {Color.MediumBlue, Color.Coral, Color.GreenYellow}, // DSPacketsElectrodeSpeedTestPhC
                {Color.LightSkyBlue, Color.RosyBrown, Color.LightGreen} // DSPacketsElectrodeSpeedTestPhRMS
            };
        /// <summary>
        /// ShowPressEscLegend is turned on in the constructor, but only outside design mode.
        /// </summary>
        private WorkingStateControl _workingCtrl = new WorkingStateControl();

        private Dictionary<string, int> _packVarNameToIndex = new Dictionary<string, int>();
        private Dictionary<int, double> _packVarIndexToDiv = new Dictionary<int, double>();

        /// <summary>
        /// One worker per test, so a collection for one test does not wait on another. DoWork and
        /// RunWorkerCompleted are attached in the constructor before any worker could be started.
        /// </summary>
        private BackgroundWorker _workerSpeedTest = new BackgroundWorker();
        private BackgroundWorker _workerGainTest = new BackgroundWorker();
        private BackgroundWorker _workerValveTest = new BackgroundWorker();
        private BackgroundWorker _workerFastRaiseTest = new BackgroundWorker();
        /// <summary>
        /// Set at construction and refreshed each time Active becomes true. IdleTime measures from
        /// this stamp.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        private int speedTestId = -1;

        // Control variables to check Analysis charts and when it should be uptated the show / hide
        private Kernel.Message.Composite speedTestRunning = Model.ElectrodeSpeedTestModel.TestAnalysis;
        /// <summary>
        /// All three tracking fields start from the same TestAnalysis value as speedTestRunning.
        /// The gain, valve and fast raise groups below repeat this pattern.
        /// </summary>
        private Kernel.Message.Composite speedTestAnalysis_1 = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite speedTestAnalysis_2 = Model.ElectrodeSpeedTestModel.TestAnalysis;

        private Dictionary<string, string> speedTestYAxisNames = new Dictionary<string, string>();

        private int[] last_shift = new int[3];
        /// <summary>
        /// Three entries, matching the three slots of last_shift. Each starts as the name string of
        /// ShiftType.Custom, and last_shift starts at 0 for every slot.
        /// </summary>
        private string[] last_shiftType =
        {
            Enum.GetName (typeof (ShiftType), ShiftType.Custom),
            Enum.GetName (typeof (ShiftType), ShiftType.Custom),
            Enum.GetName (typeof (ShiftType), ShiftType.Custom)
        }

        ;

        /// <summary>
        /// Units stay empty until they are assigned, so any label built from them shows no unit
        /// before then.
        /// </summary>
        private string stPositionUnits = string.Empty;
        private string stSpeedUnits = string.Empty;

        private int gainTestId = -1;

        //T1 & T2 SHAPERTYPE
        private string gainT1ShaperType = "RZShaper";
        private string gainT2ShaperType = "RZShaper";

        // Control variables to check Analysis charts and when it should be uptated the show / hide
        private Kernel.Message.Composite gainTestRunning = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite gainTestAnalysis_1 = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite gainTestAnalysis_2 = Model.ElectrodeSpeedTestModel.TestAnalysis;

        private Dictionary<string, string> gainTestYAxisNames = new Dictionary<string, string>();

        private string gtPositionUnits = string.Empty;
        private string gtSpeedUnits = string.Empty;

        private int valveTestId = -1;

        // Control variables to check Analysis charts and when it should be uptated the show / hide
        private Kernel.Message.Composite valveTestRunning = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite valveTestAnalysis_1 = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite valveTestAnalysis_2 = Model.ElectrodeSpeedTestModel.TestAnalysis;

        private Dictionary<string, string> valveTestYAxisNames = new Dictionary<string, string>();

        private string vtPositionUnits = string.Empty;
        private string vtSpeedUnits = string.Empty;

        private int fastRaiseTestId = -1;

        // Control variables to check Analysis charts and when it should be uptated the show / hide
        private Kernel.Message.Composite fastRaiseTestRunning = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite fastRaiseTestAnalysis_1 = Model.ElectrodeSpeedTestModel.TestAnalysis;
        private Kernel.Message.Composite fastRaiseTestAnalysis_2 = Model.ElectrodeSpeedTestModel.TestAnalysis;

        private Dictionary<string, string> fastRaiseTestYAxisNames = new Dictionary<string, string>();

        private string frtPositionUnits = string.Empty;
        private string frtSpeedUnits = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// The order inside the DesignMode block matters: each tab is initialised before its worker
        /// handlers and status icon are set. The phase-label handler is subscribed first and then
        /// called once directly, so the labels show the current names without waiting for an event.
        /// </summary>
        public ElectrodeSpeedTest ()
        {

            InitializeComponent ();

            if (!DesignMode)
            {

                TimeClient.Instance.RequestSync (true);

                // Speed Test Tab
                InitSpeedTestTab ();

                _workerSpeedTest.DoWork += STCollectDataPackages_DoWork;
                _workerSpeedTest.RunWorkerCompleted += STCollectDataPackages_RunWorkerCompleted;
                UpdateStatusIcon (picSTStatus, true);

                // Gain Test Tab
                InitGainTestTab();
                _workerGainTest.DoWork += GTCollectDataPackages_DoWork;
                _workerGainTest.RunWorkerCompleted += GTCollectDataPackages_RunWorkerCompleted;
                UpdateStatusIcon(picGTStatus, true);

                // Valve Test Tab
                InitValveTestTab();
                _workerValveTest.DoWork += VTCollectDataPackages_DoWork;
                _workerValveTest.RunWorkerCompleted += VTCollectDataPackages_RunWorkerCompleted;
                UpdateStatusIcon(picVTStatus, true);

                // Fast Raise Test Tab
                InitFastRaiseTestTab ();
                _workerFastRaiseTest.DoWork += FRTCollectDataPackages_DoWork;
                _workerFastRaiseTest.RunWorkerCompleted += FRTCollectDataPackages_RunWorkerCompleted;
                UpdateStatusIcon (picFRTStatus, true);

                // Undone in Unload by Unsubscribe(components).
                ModelManager.Instance.Subscribe(components);

                ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;

                // A direct call with EventArgs.Empty applies the phase names now instead of
                // waiting for the next PhaseLabelsChanged.
                ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

                _workingCtrl.ShowPressEscLegend = true;
            }

            // These captions are built outside the DesignMode check, so they also run in the
            // designer. Each amplitude caption is customLabel63, one row label and customLabel62,
            // joined by single spaces.
            btnVTAmplitude1.Text = customLabel63.Text + " " + customLabel64.Text + " " + customLabel62.Text;
            btnVTAmplitude2.Text = customLabel63.Text + " " + customLabel60.Text + " " + customLabel62.Text;
            btnVTAmplitude3.Text = customLabel63.Text + " " + customLabel58.Text + " " + customLabel62.Text;
            btnVTAmplitude4.Text = customLabel63.Text + " " + customLabel56.Text + " " + customLabel62.Text;
            btnVTAmplitude5.Text = customLabel63.Text + " " + customLabel55.Text + " " + customLabel62.Text;
            btnVTAmplitude6.Text = customLabel63.Text + " " + customLabel54.Text + " " + customLabel62.Text;
            btnVTAmplitude7.Text = customLabel63.Text + " " + customLabel53.Text + " " + customLabel62.Text;
            btnVTAmplitude8.Text = customLabel63.Text + " " + customLabel52.Text + " " + customLabel62.Text;
            btnVTAmplitude9.Text = customLabel63.Text + " " + customLabel50.Text + " " + customLabel62.Text;
            btnVTAmplitude10.Text = customLabel63.Text + " " + customLabel49.Text + " " + customLabel62.Text;
            btnVTAmplitude11.Text = customLabel63.Text + " " + customLabel39.Text + " " + customLabel62.Text;
            btnVTAmplitude12.Text = customLabel63.Text + " " + customLabel33.Text + " " + customLabel62.Text;
            btnVTAmplitude13.Text = customLabel63.Text + " " + customLabel48.Text + " " + customLabel62.Text;
            btnVTAmplitude14.Text = customLabel63.Text + " " + customLabel47.Text + " " + customLabel62.Text;

            // The duration captions use the same row labels in the same order as the amplitude
            // captions, with customLabel61 in place of customLabel62. Button N in both groups
            // therefore names the same row.
            btnVTDuration1.Text = customLabel63.Text + " " + customLabel64.Text + " " + customLabel61.Text;
            btnVTDuration2.Text = customLabel63.Text + " " + customLabel60.Text + " " + customLabel61.Text;
            btnVTDuration3.Text = customLabel63.Text + " " + customLabel58.Text + " " + customLabel61.Text;
            btnVTDuration4.Text = customLabel63.Text + " " + customLabel56.Text + " " + customLabel61.Text;
            btnVTDuration5.Text = customLabel63.Text + " " + customLabel55.Text + " " + customLabel61.Text;
            btnVTDuration6.Text = customLabel63.Text + " " + customLabel54.Text + " " + customLabel61.Text;
            btnVTDuration7.Text = customLabel63.Text + " " + customLabel53.Text + " " + customLabel61.Text;
            btnVTDuration8.Text = customLabel63.Text + " " + customLabel52.Text + " " + customLabel61.Text;
            btnVTDuration9.Text = customLabel63.Text + " " + customLabel50.Text + " " + customLabel61.Text;
            btnVTDuration10.Text = customLabel63.Text + " " + customLabel49.Text + " " + customLabel61.Text;
            btnVTDuration11.Text = customLabel63.Text + " " + customLabel39.Text + " " + customLabel61.Text;
            btnVTDuration12.Text = customLabel63.Text + " " + customLabel33.Text + " " + customLabel61.Text;
            btnVTDuration13.Text = customLabel63.Text + " " + customLabel48.Text + " " + customLabel61.Text;
            btnVTDuration14.Text = customLabel63.Text + " " + customLabel47.Text + " " + customLabel61.Text;
        }

        #endregion

        #region Event Handlers
        private void ElectrodeSpeedTest_Load(object sender, EventArgs e)
        {

            if (!DesignMode)
            {
                // The three arrays are index-aligned with testsPaths: index 0 is the speed test, 1
                // the gain test, 2 the valve test and 3 the fast raise test. Changing the order of
                // one array without the others applies the limits to the wrong test.
                NumericInput[] posTestMinLimits = { btnSpeedTestMinPos, btnGTMinPos, btnVTMinPos, btnFRTMinPos };
                NumericInput[] posTestMaxLimits = { btnSpeedTestMaxPos, btnGTMaxPos, btnVTMaxPos, btnFRTMaxPos };
                ToolBar[] tbTests = { tbSpeedTest, tbGainTest, tbValveTest, tbFRTTest };

                _TopLimPos = ModelManager.Instance.GetDoubleValue ("FurnaceType.ElectrodePositionTop");
                _BottomLimPos = ModelManager.Instance.GetDoubleValue ("FurnaceType.ElectrodePositionBottom");
                // The axis counts as inverted when the bottom position is numerically greater than
                // the top. The permissive panels of all four tests get this same flag further
                // down.
                _InvertPosition = _BottomLimPos > _TopLimPos;
                // 10% 
                double Inc10Percent = (_TopLimPos - _BottomLimPos) * 0.1;

                // End Of Stroke Minimum
                double EOS_Min = _TopLimPos - Inc10Percent;
                // EOS Maximum 
                double EOS_Max = _BottomLimPos + Inc10Percent;

                // The pause blocks the UI thread for one second during Load, before any limit is
                // computed.
                System.Threading.Thread.Sleep (1000);
                /* System.Threading.Thread.Sleep was added because ModelManager does not have 
                * the last model values. The correct position positions are needed 
                */

                for (int i = 0; i < testsPaths.Length; i++)
                {
                    // Getting Maximum and minimum limits for the Tests
                    double ppTestMinLimit = (_InvertPosition) ? EOS_Min : EOS_Max;
                    // Picking by _InvertPosition always gives min below max. For example, with top
                    // 3000 and bottom 0, the 10% step is 300, EOS_Min is 2700 and EOS_Max is 300,
                    // so the window is 300 to 2700. With top 0 and bottom 3000, the step is -300,
                    // EOS_Min is 300 and EOS_Max is 2700, and the inverted branch again gives 300
                    // to 2700. The window is computed the same way on every pass of the loop.
                    double ppTestMaxLimit = (_InvertPosition) ? EOS_Max : EOS_Min;

                    // The chained assignment gives the min and max inputs of a test the same
                    // allowed range. Invariant culture keeps the decimal point independent of the
                    // machine's regional settings.
                    posTestMinLimits[i].MinValue = posTestMaxLimits[i].MinValue = ppTestMinLimit.ToString(CultureInfo.InvariantCulture);
                    posTestMinLimits[i].MaxValue = posTestMaxLimits[i].MaxValue = ppTestMaxLimit.ToString(CultureInfo.InvariantCulture);

                    // Setting the current values of maximum and minimum positions for the tests

                    double valueMax = ModelManager.Instance.GetDoubleValue("Edit." + testsPaths[i] + ".MaxPosition");
                    // Both stored values are read before any write. The later ModelModified check
                    // therefore compares the original values, not the clamped ones.
                    double valueMin = ModelManager.Instance.GetDoubleValue("Edit." + testsPaths[i] + ".MinPosition");

                    // For example, a stored minimum of 100 against a window starting at 300 is
                    // written back as 300.
                    if (valueMin < ppTestMinLimit)
                    {
                        ModelManager.Instance.SetValue(("Edit." + testsPaths[i] + ".MinPosition"), ppTestMinLimit);
                    }

                    if (valueMax > ppTestMaxLimit)
                    {
                        ModelManager.Instance.SetValue(("Edit." + testsPaths[i] + ".MaxPosition"), ppTestMaxLimit);
                    }

                    // ModelModified is called at most once per test, even when both the minimum
                    // and the maximum were clamped.
                    if ((valueMin < ppTestMinLimit) ||
                        (valueMax > ppTestMaxLimit))
                    {
                        tbTests[i].ModelModified();
                    }
                }

                // Speed Test
                ckbSTElectrodeSpeed1.Checked = true;
                // By default only the first phase of each trend is selected on every test tab.
                ckbSTElectrodePos1.Checked = true;
                ckbSTRegOut1.Checked = true;

                // Each test reads the same preference separately into its own field.
                speedTestSamplingFreq = Convert.ToInt16 (ModelManager.Instance.GetValue ("Edit.UserPreferences.TrendsFreq"));
                pnlSTPermissives.InvertPosition = _InvertPosition;

                // Gain Test
                ckbGTElectrodeSpeed1.Checked = true;
                ckbGTElectrodePos1.Checked = true;
                ckbGTRegOut1.Checked = true;

                //T1 & T2 SHAPERTYPE
                cmbGTStageT1.SelectedIndex = 0;
                // Both stage selectors start at their first entry.
                cmbGTStageT2.SelectedIndex = 0;

                gainTestSamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
                pnlGTPermissives.InvertPosition = _InvertPosition;
                                

                // Valve Test
                ckbVTImpedance1.Checked = true;
                ckbVTElectrodoPos1.Checked = true;
                ckbVTRegOut1.Checked = true;
                ckbVTElectrodoSpeed1.Checked = true;

                valveTestSamplingFreq = Convert.ToInt16 (ModelManager.Instance.GetValue ("Edit.UserPreferences.TrendsFreq"));
                pnlVTPermissives.InvertPosition = _InvertPosition;

                // Fast Raise Test
                ckbFRTElectrodeSpeed1.Checked = true;
                ckbFRTElectrodePos1.Checked = true;
                ckbFRTRegOut1.Checked = true;

                fastRaiseTestSamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
                pnlFRTPermissives.InvertPosition = _InvertPosition;

                /***************************************************************/
                /* Note:                                                       */
                /* The SelectedPageChanged was posted in the Load event be-    */
                /* cause before load, the ModelManager does not have all va-   */
                /* lues and when SelectedPageChanged is inserted before Load,  */
                /* it tries to get some of that values and cries out.          */
                /***************************************************************/
                tabControlTest_SelectedPageChanged(null, null);

                // The constructor already subscribed this handler. Removing it before adding it
                // again leaves exactly one subscription, so the labels are not refreshed twice per
                // event.
                ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
                ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;


            }
        }
        #endregion
        #region IView members

        /// <summary>
        /// Each DetachedSelect is followed by the Subscribe of its own setup panel, and the four
        /// pairs run in the same order as testsPaths. The wait state is turned off only after all
        /// subscriptions, including the two gain-test data holders, are in place.
        /// </summary>
        public void BindData()
        {

            // Speed Test Binding
            ModelManager.Instance.DetachedSelect ("ElectrodeSpeedTest");
            ModelManager.Instance.Subscribe (pnlSetUpSpeedTest);

            // Gain Test Binding
            ModelManager.Instance.DetachedSelect("GainTest");
            ModelManager.Instance.Subscribe(pnlSetUpGainTest);

            // Valve Test Binding
            ModelManager.Instance.DetachedSelect("ValveTest");
            ModelManager.Instance.Subscribe(pnlSetUpValveTest);

            // Fast Raise Test Binding
            ModelManager.Instance.DetachedSelect("FastRaiseTest");
            ModelManager.Instance.Subscribe(pnlFRTSetUp);

            ModelManager.Instance.Subscribe (dhGainTestModelVersion);
            ModelManager.Instance.Subscribe (dhGainTestTimeStamp);

            TurnoffWaitState ();

        }

        /// <summary>
        /// The setter keeps Visible and _active equal. The activity stamp is refreshed only when
        /// the screen becomes active, never when it is hidden.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set { this.Visible = _active = value; if (_active) { _activeStamp = System.DateTime.Now; } }
        }

        /// <summary>
        /// Time since the last activation, or since construction if Active was never set. It keeps
        /// growing while the screen is inactive.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        /// <summary>
        /// Removes the phase-label handler added in the constructor and Load, then the model
        /// subscriptions of the screen and of its components.
        /// </summary>
        public void Unload()
        {
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;

            ModelManager.Instance.Unsubscribe (this);
            ModelManager.Instance.Unsubscribe (components);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Hide / show Valve Test tab based on Is Electrode Driven by Valves?
        /// Based on tag: 
        ///     FurnaceType.ElectrodesDrivenByValves           BOOL
        /// </summary>
        private void dataHolderDrivesBased_ValueChanged (object sender, EventArgs e)
        {
            //if UI change is required, does InvokeRequied call

            MethodInvoker methodAddVT = new MethodInvoker(
                () =>
                {
                    // The unboxing cast throws if Value is null or is not a bool. Because it runs
                    // inside the delegate, any such exception is raised on the UI thread.
                    bool isDrives = (bool)dataHolderDrivesBased.Value;

                    // A drives-based furnace loses the fast raise page. Otherwise the page is
                    // added back only when it is absent, so repeated value changes never duplicate
                    // it. Add appends the page at the end of the page list.
                    if (isDrives)
                    {
                        tabControlTest.TabPages.Remove (xtraTabPage4);
                    }
                    else if (!tabControlTest.TabPages.Contains (xtraTabPage4))
                    {
                        tabControlTest.TabPages.Add (xtraTabPage4);
                    }

                    // The valve page caption, the toolbar title and the status-icon tooltip always
                    // get the same text, either SystemDynamics or ValveTest.
                    xtraTabPage3.Text = 
                        (isDrives) ? Resources.SystemDynamics : Resources.ValveTest;

                    tbValveTest.Title = 
                        (isDrives) ? Resources.SystemDynamics : Resources.ValveTest;

                    toolTip.SetToolTip (picVTStatus, 
                        (isDrives) ? Resources.SystemDynamics : Resources.ValveTest);
                }
            );

            // The handler may be raised off the UI thread. BeginInvoke posts the delegate to the
            // control's thread without waiting, while a call already on the UI thread runs it
            // inline.
            if (InvokeRequired)
            {
                BeginInvoke (methodAddVT);
            }
            else
            {
                methodAddVT();
            }
        }

        private void tabControlTest_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Load calls this with null arguments, so the handler reads only the tab control and
            // never uses sender or e.
            if (!DesignMode)
            {
                DevExpress.XtraTab.XtraTabControl xtabControlSelected = null;

                // Looks for a nested tab control among the direct children of the selected page.
                // If there is more than one, the last one found wins.
                foreach (Control ctrl in tabControlTest.SelectedTabPage.Controls)
                {
                    if (ctrl is DevExpress.XtraTab.XtraTabControl)
                    {
                        xtabControlSelected = (DevExpress.XtraTab.XtraTabControl)ctrl;
                    }
                }               

                // The speed test page falls back to the speed test caption. The mapping follows
                // the selected page, not its position: the fast raise page comes before the valve
                // page, and it is taken out on a drives based system.
                string mainPath = Resources.ElectrodeSpeedTest;
                // The sub-path falls back to Execution when the page has no nested tab control or
                // when that control shows its first page.
                string subPath = Resources.Execution;

                if (tabControlTest.SelectedTabPage == xtraTabPage2)
                    mainPath = Resources.GainTest;
                else if (tabControlTest.SelectedTabPage == xtraTabPage3)
                    mainPath = Resources.ValveTest;
                else if (tabControlTest.SelectedTabPage == xtraTabPage4)
                    mainPath = Resources.FastRaiseTest;

                // Only index 1 of the inner tab control maps to Analysis. For example, the gain
                // page with its second inner page selected yields "<GainTest>: <Analysis>".
                if ((xtabControlSelected != null) &&
                    (xtabControlSelected.SelectedTabPageIndex == 1))
                {
                    subPath = Resources.Analysis;
                }

                // Caption and sub-caption are joined with a colon and a space.
                Path = mainPath + ": " + subPath;
            }
        }

        /// <summary>
        /// Applies full or short phase names to each group of three controls, always passed in
        /// phase 1, 2, 3 order. It runs once from the constructor, then on every PhaseLabelsChanged
        /// until Unload removes it.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {

            ScreenManager.SetFullNamePhaseLabels(ckbSpeedTestForPh1, ckbSpeedTestForPh2, ckbSpeedTestForPh3);
            ScreenManager.SetShortNamePhaseLabels(lblStatusPhase1, lblStatusPhase2, lblStatusPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblStatusPhase1a, lblStatusPhase2a, lblStatusPhase3a);
            ScreenManager.SetShortNamePhaseLabels(ckbSTElectrodePos1, ckbSTElectrodePos2, ckbSTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(ckbSTElectrodeSpeed1, ckbSTElectrodeSpeed2, ckbSTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbSTRegOut1, ckbSTRegOut2, ckbSTRegOut3);
            ScreenManager.SetFullNamePhaseLabels(ckbSTAnalysisT1Ph1, ckbSTAnalysisT1Ph2, ckbSTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(ckbSTAnalysisT2Ph1, ckbSTAnalysisT2Ph2, ckbSTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbST_T1_Ph1, ckbST_T1_Ph2, ckbST_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbST_T2_Ph1, ckbST_T2_Ph2, ckbST_T2_Ph3);

            ScreenManager.SetShortNamePhaseLabels(label110, label109, label108);
            ScreenManager.SetShortNamePhaseLabels(label78, label79, label80);
            ScreenManager.SetShortNamePhaseLabels(label30, label27, label26);

            ScreenManager.SetFullNamePhaseLabels(ckbGainTestForPh1, ckbGainTestForPh2, ckbGainTestForPh3);
            ScreenManager.SetShortNamePhaseLabels(label104, label105, label106);
            ScreenManager.SetShortNamePhaseLabels(label55, label48, label33);
            ScreenManager.SetShortNamePhaseLabels(ckbGTElectrodePos1, ckbGTElectrodePos2, ckbGTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(ckbGTElectrodeSpeed1, ckbGTElectrodeSpeed2, ckbGTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbGTRegOut1, ckbGTRegOut2, ckbGTRegOut3);
            ScreenManager.SetFullNamePhaseLabels(ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbGT_T1_Ph1, ckbGT_T1_Ph2, ckbGT_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbGT_T2_Ph1, ckbGT_T2_Ph2, ckbGT_T2_Ph3);

            ScreenManager.SetShortNamePhaseLabels(label2, label13, label14);
            ScreenManager.SetShortNamePhaseLabels(label28, label29, label49); 

            ScreenManager.SetFullNamePhaseLabels(ckbValveTestForPh1, ckbValveTestForPh2, ckbValveTestForPh3);
            ScreenManager.SetShortNamePhaseLabels(label60, label99, label100);
            ScreenManager.SetShortNamePhaseLabels(label25, label22, label12);
            ScreenManager.SetShortNamePhaseLabels(ckbVTElectrodoPos1, ckbVTElectrodoPos2, ckbVTElectrodoPos3);
            ScreenManager.SetShortNamePhaseLabels(ckbVTElectrodoSpeed1, ckbVTElectrodoSpeed2, ckbVTElectrodoSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbVTRegOut1, ckbVTRegOut2, ckbVTRegOut3);
            ScreenManager.SetShortNamePhaseLabels(ckbVTImpedance1, ckbVTImpedance2, ckbVTImpedance3);
            ScreenManager.SetFullNamePhaseLabels(ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3);

            // Fast Raise Test Status
            ScreenManager.SetFullNamePhaseLabels(ckbFastRaiseTestForPh1, ckbFastRaiseTestForPh2, ckbFastRaiseTestForPh3);
            // Position and status labels of the fast raise page get the short names, like the
            // status labels of the other tests.
            ScreenManager.SetShortNamePhaseLabels(lblFRTElectrodePositionPh1, lblFRTElectrodePositionPh2, lblFRTElectrodePositionPh3);
            ScreenManager.SetShortNamePhaseLabels(lblFRTElectrodeStatusPh1, lblFRTElectrodeStatusPh2, lblFRTElectrodeStatusPh3);
            ScreenManager.SetShortNamePhaseLabels(ckbFRTElectrodePos1, ckbFRTElectrodePos2, ckbFRTElectrodePos3);
            ScreenManager.SetShortNamePhaseLabels(ckbFRTElectrodeSpeed1, ckbFRTElectrodeSpeed2, ckbFRTElectrodeSpeed3);
            ScreenManager.SetShortNamePhaseLabels(ckbFRTRegOut1, ckbFRTRegOut2, ckbFRTRegOut3);
            ScreenManager.SetFullNamePhaseLabels(ckbFRTAnalysisT1Ph1, ckbFRTAnalysisT1Ph2, ckbFRTAnalysisT1Ph3);
            ScreenManager.SetFullNamePhaseLabels(ckbFRTAnalysisT2Ph1, ckbFRTAnalysisT2Ph2, ckbFRTAnalysisT2Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbFRT_T1_Ph1, ckbFRT_T1_Ph2, ckbFRT_T1_Ph3);
            ScreenManager.SetShortNamePhaseLabels(ckbFRT_T2_Ph1, ckbFRT_T2_Ph2, ckbFRT_T2_Ph3);

            
        }


        #endregion
    }
}
