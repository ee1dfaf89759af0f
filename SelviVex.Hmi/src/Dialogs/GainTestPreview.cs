/*
 * Lets an operator preview a gain valve test and confirm, drop or replace it. The constructor
 * stores an optional test composite in _testPreview and calls LoadTest, which shows one checkbox
 * per phase found under DataPackages.EventLog.ValveResponseData and plots each checked phase's
 * XSerie/YSerie samples. On Load, RequestList runs through a delegate's BeginInvoke, fetches a
 * list of gain analyses from the web client and marshals to the UI thread, where UpdateView fills
 * fpnlSets with one TestAnalysisSet row per test. Picking a row downloads that test, replaces
 * _testPreview and reloads the graph. The static Show maps the closing button to what the caller's
 * test becomes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Kernel.Message;
using ZedGraph;

using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Hmi;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Hmi.Properties;
using System.Xml.XPath;

using Label = System.Windows.Forms.Label;

namespace SelviVex.Hmi.Dialogs
{
    public partial class GainTestPreview : Form
    {
        #region Members
        #region Constants
        /// <summary>
        /// The error bounds set the sweep in RegulatorResponseSeries: 201 samples from -10 to 10 in
        /// steps of 0.1.
        /// </summary>
        const float _errorMaxValue = 10f;
        const float _errorMinValue = -10f;
        /// <summary>
        /// The vout bounds are the fix points used to extend the measured response by linear
        /// extrapolation, so interpolation also covers shaper outputs beyond the measured range.
        /// </summary>
        const float _voutMaxValue = 10000f;
        const float _voutMinValue = -10000f;
        #endregion  
  
        #region Private members
        /// <summary>
        /// Test being previewed. The constructor, row selection and btnGTChange_Click replace it,
        /// and Show hands it back on OK.
        /// </summary>
        Composite _testPreview;
        /// <summary>
        /// Raw list XML from the last RequestList. It stays unchanged, and at first null, when the
        /// web client is not connected.
        /// </summary>
        string _xml;
        #endregion

        #region Widgets

        /// <summary>
        /// Busy overlay shown while the list loads. UpdateView hides it on success and RequestList
        /// hides it on failure.
        /// </summary>
        WorkingStateControl _workingCtrl = new WorkingStateControl();
        #endregion
        #endregion

        #region Ctor
        public GainTestPreview(Composite test)
        {
            InitializeComponent();
            // It is added after InitializeComponent and brought to the front, so it covers every
            // designer control until the list arrives.
            this.Controls.Add(_workingCtrl);
            _workingCtrl.Dock = DockStyle.Fill;
            _workingCtrl.BringToFront();
            _workingCtrl.ShowPressEscLegend = true;

            // These settings override the designer values: both axes autoscale, scrollbars are
            // hidden and clicks do nothing until the zoom button is toggled on.
            if (!this.DesignMode)
            {
                // Valve response graphic
                graphGTValveResp.XAxisScaleAuto = true;
                graphGTValveResp.YAxisScaleAuto = true;
                graphGTValveResp.InnerZedGraph.IsShowHScrollBar = false;
                graphGTValveResp.InnerZedGraph.IsShowVScrollBar = false;
                graphGTValveResp.CurvesRendering = CurvesRendering.Line;
                graphGTValveResp.ClickAction = ZedGraph.ClickAction.NoTouch;
                graphGTValveResp.ClickZoom = false;

                // With a null test the graph stays empty and the checkboxes keep their designer
                // state, visible and checked.
                if (test != null)
                {
                    _testPreview = test;
                    LoadTest();
                }
            }
        }
        #endregion

        #region Public static
        /// <summary>
        /// Any exception while building or showing the dialog sets test to null and returns None.
        /// Cancel leaves test as it was.
        /// </summary>
        public static System.Windows.Forms.DialogResult Show(ref Composite test)
        {
            try
            {
                GainTestPreview dlg = new GainTestPreview(test);
                System.Windows.Forms.DialogResult result = dlg.ShowDialog();
                switch (dlg.DialogResult)
                {
                    case System.Windows.Forms.DialogResult.OK:
                        // This may be a test picked from the list, not the one passed in.
                        test = dlg.TestPreview;
                        break;

                    case System.Windows.Forms.DialogResult.Abort:
                        test = null;
                        break;
                }

                return result;
            }
            catch
            {
                test = null;
            }

            return System.Windows.Forms.DialogResult.None;
        }
        #endregion

        #region Public
        public Composite TestPreview
        {
            get { return _testPreview; }
        }
        #endregion

        #region Private
        private void LoadTest()
        {
            if (_testPreview == null)
            { return; }

            try
            {
                // Preview available gain results
                CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbGTAnalysisPh1, ckbGTAnalysisPh2, ckbGTAnalysisPh3 };
                // A TestName that is not a string leaves the label with null text.
                lblGTName.Text = _testPreview.Properties["TestName"] as string;
                // If this value is null or not a Composite, the cast or ContainsKey throws. The
                // catch logs it and the checkboxes keep their previous state.
                Composite response = (Composite)KernelMessageUtils.GetValue(_testPreview, "DataPackages.EventLog.ValveResponseData");
                // Phase i maps to checkbox i-1. A test holding only Phase1 and Phase3 shows and
                // checks boxes 1 and 3 and hides and unchecks box 2.
                for (int i = 1; i <= 3; i++)
                {
                    string key = "Phase" + i;
                    if (!response.ContainsKey(key))
                    {
                        ckbs[i - 1].Visible = ckbs[i - 1].Checked = false;
                    }
                    else
                    {
                        ckbs[i - 1].Visible = ckbs[i - 1].Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ShaperGain.GainTestPreview", ex, true, true);
            }

            // Called outside the try, so the previous test's curves are cleared even after a
            // failure. keepZoom is false because a new test should open unzoomed.
            UpdateGTValveResponseGraph(false);
        }

        private void UpdateGTValveResponseGraph(bool keepZoom)
        {
            // Backup actual zoom of pane
            CustomZedGraph.CustomZoomState zoomState = null;
            // Zoom is saved only when the graph is zoomed and the caller asks for it, as the phase
            // checkbox clicks do.
            if (graphGTValveResp.Zoomed)
            {
                if(keepZoom)
                    zoomState = graphGTValveResp.LastZoomState;
            }

            // Clear graphic
            graphGTValveResp.Clear();

            try
            {
                // Draw test analysis curves
                CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbGTAnalysisPh1, ckbGTAnalysisPh2, ckbGTAnalysisPh3 };
                // Without this path the graph just stays cleared.
                if (KernelMessageUtils.PathExist(_testPreview, "DataPackages.EventLog.ValveResponseData"))
                {
                    Composite response = (Composite)KernelMessageUtils.GetValue(_testPreview, "DataPackages.EventLog.ValveResponseData");
                    // iPane counts checkboxes, not drawn curves, so the phase number stays tied to
                    // the checkbox position even when earlier boxes are unchecked.
                    int iPane = 0;
                    foreach (CustomCheckBox ckb in ckbs)
                    {
                        if (ckb.Checked)
                        {
                            int phase = iPane + 1;
                            string key = "Phase" + phase;
                            string serieName = key;
                            string voutSerieName = "vout_" + key;
                            string speedSerieName = "speed_" + key;
                            // The increment is needed here because continue skips the one at the
                            // end of the loop. Without it, later boxes would read the wrong phase
                            // key.
                            if (!response.ContainsKey(key)) { iPane++; continue; }

                            // Compose serie
                            Table data = response[key] as Table;
                            // XSerie values go to the horizontal list and YSerie values to the
                            // vertical one.
                            Serie voutSerie = new Serie(voutSerieName, data.Count + 1);
                            Serie speedSerie = new Serie(speedSerieName, data.Count + 1);
                            for (int i = 0; i < data.Count; i++)
                            {
                                DataLine dl = data[i];
                                // The casts expect boxed doubles. Any other cell type throws, and
                                // the catch ends the drawing, keeping the curves already added.
                                voutSerie.Add((double)dl["XSerie"]);
                                speedSerie.Add((double)dl["YSerie"]);
                            }
                            CustomPointPairList plist = new CustomPointPairList(voutSerie, speedSerie);
                            // Each curve takes its checkbox's colour (blue, firebrick, green), so
                            // the checkbox works as the legend.
                            graphGTValveResp.AddCurve(serieName, plist, ckb.ForeColor, graphGTValveResp.YAxisName);
                        }
                        iPane++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Log exception
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ShaperGain.GainTestPreview", ex, true, true);
            }

            // Restore zoom state
            if (keepZoom && zoomState != null)
                graphGTValveResp.LastZoomState = zoomState;
            // Repaints even when no curve was added, so a cleared graph is shown empty.
            graphGTValveResp.UpdateView();
        }

        /// <summary>
        /// Builds an error-to-speed curve in two lookups. Each error value is mapped through the
        /// shaper curve to a vout, then each vout through the measured vout-to-speed samples to a
        /// speed, both by piecewise linear interpolation. err_x_serie always gets 201 points. If
        /// the phase has no samples, speed_y_serie stays empty. Exceptions are rethrown.
        /// </summary>
        private void RegulatorResponseSeries(Composite test, string shaperType, HeatStage stage, RegulatorPhase phase, out Serie err_x_serie, out Serie speed_y_serie)
        {
            Serie vout_y_serie = new Serie("vout");
            err_x_serie = new Serie("error");
            speed_y_serie = new Serie("speed");

            try
            {
                Composite wrapper = KernelMessageUtils.GetValue(test, "ShaperProfilePreferences.ShaperProfile") as Composite;
                List<PointF> adShaperP123CfgSet = NewElectrodeSpeedTest.GetShaperSerie(wrapper, shaperType, stage, phase);

                // Set vout values in the serie
                for (int i = 0; i <= 200; i++)
                {
                    // x and y are named the other way round: y is the error being looked up and x
                    // is the vout found for it.
                    float x = float.NaN, y = _errorMinValue + i * 0.1f;
                    err_x_serie.Add(y);
                    // The first point is tested on its own because the loop compares brackets
                    // [j-1, j] with strict inequalities, and endpoints are caught only by the
                    // exact equality checks.
                    if (adShaperP123CfgSet[0].X == y)
                    {
                        x = adShaperP123CfgSet[0].Y;
                    }
                    else
                    {
                        for (int j = 1; j < adShaperP123CfgSet.Count; j++)
                        {
                            if (adShaperP123CfgSet[j].X == y) { x = adShaperP123CfgSet[j].Y; break; }
                            float shaperSerieValMinus = adShaperP123CfgSet[j - 1].X,
                                shaperSerieValPlus = adShaperP123CfgSet[j].X,
                                shaperPointValMinus = adShaperP123CfgSet[j - 1].Y,
                                shaperPointValPlus = adShaperP123CfgSet[j].Y;
                            if (y > shaperSerieValMinus && y < shaperSerieValPlus)
                            {
                                // Example: for shaper points (0, 0) and (2, 100) and error 0.5,
                                // vout = 0.5 / 2 * 100 + 0 = 25.
                                x = (y - shaperSerieValMinus) / (shaperSerieValPlus - shaperSerieValMinus) * (shaperPointValPlus - shaperPointValMinus) + shaperPointValMinus;
                                break;
                            }
                        }
                    }
                    // An error outside the shaper curve's X range matches no bracket and maps to a
                    // vout of 0.
                    if (float.IsNaN(x)) { x = 0; }
                    vout_y_serie.Add(x);
                }
                // Set speed values in the serie
                Composite composite = (Composite)KernelMessageUtils.GetValue(test, "DataPackages.EventLog.ValveResponseData");
                List<PointF> adShaperP123ValSet = new List<PointF>();
                // The RegulatorPhase member name selects the table of measured samples.
                Table resultData = composite[Enum.GetName(typeof(RegulatorPhase), phase)] as Table;
                if (resultData == null || resultData.Count <= 0)
                {
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ShaperGain.GainTestPreview", "Not enough samples for series discretization");
                    return;
                }
                for (int i = 0; i < resultData.Count; i++)
                {
                    DataLine dataLine = resultData[i];
                    double voutValue = (double)dataLine["XSerie"],
                        speedValue = (double)dataLine["YSerie"];
                    adShaperP123ValSet.Add(new PointF((float)voutValue, (float)speedValue));
                }

                // Add negative fix point
                if (resultData.Count > 1 && adShaperP123ValSet[0].X > _voutMinValue)
                {
                    float anErrVal = adShaperP123ValSet[1].X, xVal = adShaperP123ValSet[0].X, voutVal = adShaperP123ValSet[1].Y, speedVal1 = adShaperP123ValSet[0].Y,
                        xValFix = _voutMinValue,
                        speedValFix = (xValFix - anErrVal) / (xVal - anErrVal) * (speedVal1 - voutVal) + voutVal;
                    adShaperP123ValSet.Add(new PointF(xValFix, speedValFix));
                }
                // Add positive fix point
                int lastIndex = resultData.Count - 2;
                if (lastIndex >= 0 && adShaperP123ValSet[lastIndex + 1].X < _voutMaxValue)
                {
                    float anErrVal = adShaperP123ValSet[lastIndex].X, xVal = adShaperP123ValSet[lastIndex + 1].X, voutVal = adShaperP123ValSet[lastIndex].Y, speedVal1 = adShaperP123ValSet[lastIndex + 1].Y,
                        xValFix = _voutMaxValue,
                        speedValFix = (xValFix - anErrVal) / (xVal - anErrVal) * (speedVal1 - voutVal) + voutVal;
                    adShaperP123ValSet.Add(new PointF(xValFix, speedValFix));
                }

                // Sort x axis ascendently for valve response preview processing
                adShaperP123ValSet.Sort(new PointFComparer(PointFComparer.PointFCompareType.ByX));

                // Set speed values in the serie
                int resultDataCount = adShaperP123ValSet.Count;
                for (int i = 0; i < vout_y_serie.Count; i++)
                {
                    float x = (float)vout_y_serie[i], y = float.NaN;
                    if (adShaperP123ValSet[0].X == x)
                    {
                        y = adShaperP123ValSet[0].Y;
                    }
                    else
                    {
                        for (int j = 1; j < resultDataCount; j++)
                        {
                            if (adShaperP123ValSet[j].X == x) { y = adShaperP123ValSet[j].Y; break; }
                            float voutMinus = adShaperP123ValSet[j - 1].X,
                                voutPlus = adShaperP123ValSet[j].X,
                                speedMinus = adShaperP123ValSet[j - 1].Y,
                                speedPlus = adShaperP123ValSet[j].Y;
                            if (x > voutMinus && x < voutPlus)
                            {
                                y = (x - voutMinus) / (voutPlus - voutMinus) * (speedPlus - speedMinus) + speedMinus;
                                break;
                            }
                        }
                    }
                    // A vout that matches no bracket, for example beyond ±10000, gets a speed of
                    // 0.
                    if (float.IsNaN(y)) { y = 0; }
                    speed_y_serie.Add(y);
                }
            }
            catch { throw; }
        }

        private void RequestList()
        {
            try
            {
                if (WebClient.Instance.Connected)
                {
                    // Asks for up to 100 of the latest gain analyses as XML.
                    _xml = WebClient.Instance.GetLastXValveAnalysisList(ValveTestType.GAIN, 100);
                }

                // Update test analysis list
                Invoke((System.Windows.Forms.MethodInvoker)UpdateView);
            }
            catch (System.Exception)
            {
                // Play sounds to alert
                System.Media.SystemSounds.Exclamation.Play();
                // If the request fails, or the web client is not connected so UpdateView has no
                // list to read and throws, the working overlay is removed so the operator can
                // still use the dialog.
                Invoke((System.Windows.Forms.MethodInvoker)_workingCtrl.Hide);
            }
        }
        /// <summary>
        /// Completion callback for the BeginInvoke in Load. EndInvoke rethrows anything that
        /// escaped RequestList. It is logged and shown on the main screen only while this form is
        /// still created.
        /// </summary>
        private void ListProcessorCallback(IAsyncResult result)
        {
            try
            {
                // AsyncState is the invoker passed in Load, and EndInvoke must be called on that
                // same delegate.
                System.Windows.Forms.MethodInvoker invoker = result.AsyncState as System.Windows.Forms.MethodInvoker;
                invoker.EndInvoke(result);
            }
            catch (System.Exception ex)
            {
                if (this.Created)
                {
                    // Log exception
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.LoadPencilSet", ex, false, true);

                    // Update GUI
                    ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.ErrorGettingValveTestList);
                }
            }
        }

        private void UpdateView()
        {
            // Runs on the UI thread and drops any rows from an earlier call.
            fpnlSets.Controls.Clear();
            StringReader sr = new StringReader(_xml);
            XmlReaderSettings settings = new XmlReaderSettings();
            // Ignoring DTDs and clearing the resolver keep the parser from loading external
            // resources named in the reply.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            XPathDocument xd = new XPathDocument(XmlReader.Create(sr, settings));
            XPathNavigator nav = xd.CreateNavigator();

            // Each ValveTest element becomes one row. GetAttribute gives an empty string for a
            // missing attribute, and the array order Name, Type, Date, Command, Id is the order
            // TestAnalysisSet receives.
            XPathNodeIterator testIt = nav.Select("//ValveTestRequestResult/ValveTest");
            if (testIt.Count < 1)
            {
                Label lblNoTest = new Label();
                lblNoTest.TextAlign = ContentAlignment.BottomCenter;
                lblNoTest.Text = Resources.NoTestFound;
                fpnlSets.Controls.Add(lblNoTest);
            }
            else
            {
                while (testIt.MoveNext())
                {
                    string[] testParams = { 
                        testIt.Current.GetAttribute("Name", string.Empty),
                        testIt.Current.GetAttribute("Type", string.Empty),
                        testIt.Current.GetAttribute("Date", string.Empty),
                        testIt.Current.GetAttribute("Command", string.Empty), 
                        testIt.Current.GetAttribute("Id", string.Empty)
                    };
                    TestAnalysisSet testAnalysis = new TestAnalysisSet(testParams, false);
                    testAnalysis.SelectButtonClick += new EventHandler(testAnalysisSet_SelectButtonClick);
                    fpnlSets.Controls.Add(testAnalysis);
                }
            }

            if (WebClient.Instance.Connected)
            {
                WebClient.Instance.GetValveBase(ValveTestType.GAIN);
            }
            // The overlay is hidden only after all rows are built.
            _workingCtrl.Hide();
        }
        #endregion

        #region Event handling 
        private void GainTestPreview_Load(object sender, EventArgs e)
        {
            // BeginInvoke runs RequestList off the UI thread so the form can paint its overlay
            // while the list loads. The invoker itself is passed as state for EndInvoke.
            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(RequestList);
            invoker.BeginInvoke(new AsyncCallback(ListProcessorCallback), invoker);
        }

        private void btnGTChange_Click(object sender, EventArgs e)
        {
            // A null choice keeps the dialog open with DialogResult None and keeps the previewed
            // test, so the graph and Load still match it.
            Composite chosen = LoadTestAnalysis.SelectSet(ValveTestType.GAIN, false, false);
            if (chosen == null)
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            _testPreview = chosen;
            LoadTest();
        }

        private void btnGTNone_Click(object sender, EventArgs e)
        {
            // Abort makes Show set the caller's test to null.
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }

        private void btnGTCancel_Click(object sender, EventArgs e)
        {
            // This button is also the designer's CancelButton with DialogResult Cancel, so Escape
            // closes the same way and the caller's test is unchanged.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnGTLoad_Click(object sender, EventArgs e)
        {
            // Load is the AcceptButton, so Enter also confirms the previewed test.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnGTValveRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            // The tool button's checked state switches clicks between zooming and doing nothing.
            graphGTValveResp.ClickAction = btn.Checked ? ZedGraph.ClickAction.Zoom : ZedGraph.ClickAction.NoTouch;
        }

        private void btnGTValveRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGTValveResp.UnzoomAll();
        }

        private void ckbAnalysisPh_Click(object sender, EventArgs e)
        {
            // keepZoom is true, so toggling a phase redraws the curves without losing the user's
            // zoom.
            UpdateGTValveResponseGraph(true);
        }
        #endregion

        private void testAnalysisSet_SelectButtonClick(object sender, EventArgs e)
        {
            TestAnalysisSet testAnalysis = sender as TestAnalysisSet;
            int iId = testAnalysis.Id;
            DateTime oTime = testAnalysis.Time;

            // When disconnected or given an empty package, the current preview stays as it is.
            byte[] package = WebClient.Instance.Connected ? WebClient.Instance.GetValveAnalysisPackage(oTime, iId) : null;
            if (package != null && package.Length > 0)
            {
                // The downloaded test replaces the preview, and LoadTest syncs the checkboxes and
                // graph to it.
                _testPreview = MessageHandler.Unserialize(package);
                LoadTest();
            }
        }
    }
}
