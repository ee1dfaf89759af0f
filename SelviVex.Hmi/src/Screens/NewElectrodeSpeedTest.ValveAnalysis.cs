/*
 * Sets up and drives the valve test tab of the Electrode/Speed test screen: a live graph, an
 * analysis graph that overlays two stored test runs, each run's parameter list, and locking of the
 * tab's controls while a valve test runs. InitValveTestTab prepares both graphs and the map from
 * variable check box tags to analysis axis names that the plotting code later looks up.
 * LoadValveTest1Data and LoadValveTest2Data fill one run's name, phase boxes and parameter list,
 * and each then calls UpdateVTAnalysisGraph, which clears and redraws the analysis graph from both
 * runs. These methods share valveTestAnalysis_1/_2, the unit strings vtPositionUnits/vtSpeedUnits,
 * valveTestZoomReset and valveTestSamplingFreq.
 */
#region Using Directives

using SelviVex.Widgets;
using Kernel.Message;
using NCalc;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets.Data;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Class that represents the Electrode/Speed test screen.
    ///
    ///              <!-- Screen  Name="ElectrodeSpeedTest"
    ///                           Description="Screen for Electrode/Speed test"
    ///                           ConfigurationType="DigitArcPX3.Hmi.Screens.ElectrodeSpeedTest"
    ///                           RootPath=""
    ///                           DefaultWidth="800"
    ///                           DefaultHeight="600" -->
    ///
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Valve Test

        /// <summary>
        /// Configures the live graph and the analysis graph with the same four axis titles, taken
        /// from the tab's labels, and fixed scales taken from each variable's MinLimit/MaxLimit, so
        /// curves from different runs are drawn against the same range.
        /// </summary>
        private void InitValveTestTab()
        {
            graphValveTestRT.YAxisName = lblVTImpedance.Text;
            graphValveTestRT.YAxis2Name = lblVTElectrodePos.Text;
            graphValveTestRT.Y2AxisName = lblVTRegOut.Text;
            graphValveTestRT.Y2Axis2Name = lblVTElectrodeSpeed.Text;
            graphValveTestRT.CustomMenuButton1 = Properties.Resources.Scaling;
            graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern; ;
            graphValveTestRT.YAxisScaleAuto = false;
            graphValveTestRT.YAxisScaleMax = VarsManager.Instance["Impedance"].MaxLimit;
            graphValveTestRT.YAxisScaleMin = VarsManager.Instance["Impedance"].MinLimit;
            graphValveTestRT.YAxis2ScaleAuto = false;
            graphValveTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphValveTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphValveTestRT.Y2AxisScaleAuto = false;
            graphValveTestRT.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphValveTestRT.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
            graphValveTestRT.Y2Axis2ScaleAuto = false;
            graphValveTestRT.Y2Axis2ScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphValveTestRT.Y2Axis2ScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            // The live graph gets a "Timestamps" serie and uses it as its X axis; each variable
            // curve is plotted against these times.
            Util.AddSeriesToGraph(graphValveTestRT, new string[] { "Timestamps" });
            graphValveTestRT.SetXAxisSerieRef(new string[] { "Timestamps" });
            // Each of the twelve variable/phase check boxes is tied to the curve named by its Tag,
            // so the curve follows the box's state without further code here.
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance1, ckbVTImpedance1.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance2, ckbVTImpedance2.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance3, ckbVTImpedance3.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos1, ckbVTElectrodoPos1.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos2, ckbVTElectrodoPos2.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos3, ckbVTElectrodoPos3.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut1, ckbVTRegOut1.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut2, ckbVTRegOut2.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut3, ckbVTRegOut3.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed1, ckbVTElectrodoSpeed1.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed2, ckbVTElectrodoSpeed2.Tag as string);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed3, ckbVTElectrodoSpeed3.Tag as string);
            tbValveTest.BasePath = "Edit.ValveTest";
            graphValveTestAnalysis.YAxisName = lblVTImpedance.Text;
            graphValveTestAnalysis.YAxis2Name = lblVTElectrodePos.Text;
            graphValveTestAnalysis.Y2AxisName = lblVTRegOut.Text;
            graphValveTestAnalysis.Y2Axis2Name = lblVTElectrodeSpeed.Text;
            graphValveTestAnalysis.CustomMenuButton1 = Properties.Resources.Scaling;
            graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphValveTestAnalysis.YAxisScaleAuto = false;
            graphValveTestAnalysis.YAxisScaleMax = VarsManager.Instance["Impedance"].MaxLimit;
            graphValveTestAnalysis.YAxisScaleMin = VarsManager.Instance["Impedance"].MinLimit;
            graphValveTestAnalysis.YAxis2ScaleAuto = false;
            graphValveTestAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphValveTestAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphValveTestAnalysis.Y2AxisScaleAuto = false;
            graphValveTestAnalysis.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphValveTestAnalysis.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
            graphValveTestAnalysis.Y2Axis2ScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphValveTestAnalysis.Y2Axis2ScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            // The analysis graph differs from the live one: it does not scroll to the newest
            // point, scales X automatically over the loaded data, draws lines and treats X as
            // dates.
            graphValveTestAnalysis.RightAutoScroll = false;
            graphValveTestAnalysis.XAxisScaleAuto = true;
            graphValveTestAnalysis.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            graphValveTestAnalysis.XAxisType = AxisType.Date;
            graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Both run slots start from the model's TestAnalysis; LoadValveTest1Data replaces the
            // first, and the second is replaced before LoadValveTest2Data is called.
            valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            valveTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;
            // Maps each variable box's Tag to its axis title; UpdateVTAnalysisGraph uses this map
            // to put each curve on its axis and rewrites two entries when units are known.
            valveTestYAxisNames.Add(ckbVTImpedance.Tag as string, graphValveTestAnalysis.YAxisName);
            valveTestYAxisNames.Add(ckbVTElectPos.Tag as string, graphValveTestAnalysis.YAxis2Name);
            valveTestYAxisNames.Add(ckbVTRegOut.Tag as string, graphValveTestAnalysis.Y2AxisName);
            valveTestYAxisNames.Add(ckbVTElectSpeed.Tag as string, graphValveTestAnalysis.Y2Axis2Name);
            // The permissives panel is pointed at the "ValveTest" path with the on-line permissive
            // type and the screen's position inversion setting.
            pnlVTPermissives.InvertPosition = _InvertPosition;
            pnlVTPermissives.TestPath = "ValveTest";
            pnlVTPermissives.PermissiveType = TestPermisiveType.OnLine;
        }

        /// <summary>
        /// Removes every serie from the analysis graph. A failure is shown to the user instead of
        /// being thrown, so the redraw that follows still runs.
        /// </summary>
        private void ClearVTAnalysisGraph()
        {
            try
            {
                graphValveTestAnalysis.RemoveAll();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the whole analysis graph from both stored runs. The first run's curves are
        /// plain lines, the second run's are lines with symbols, and curve names carry a "T1 " or
        /// "T2 " prefix so the same variable and phase from both runs can be shown together.
        /// </summary>
        private void UpdateVTAnalysisGraph()
        {
            CustomZedGraph.CustomZoomState zs = null;

            // A zoom state is kept only if the user has zoomed and no reset was requested; the
            // reset flag is cleared right after, so a reset applies to one redraw only.
            if (graphValveTestAnalysis.Zoomed && !valveTestZoomReset)
            {
                zs = graphValveTestAnalysis.LastZoomState;
            }

            valveTestZoomReset = false;
            ClearVTAnalysisGraph();
            // When the loaded run gave position units, the axis title becomes the resource text
            // plus the unit, for example "(mm)", and the tag map is updated so curves added below
            // land on the renamed axis. Empty units leave the title it already has.
            if (!String.IsNullOrEmpty(vtPositionUnits))
            {
                graphValveTestAnalysis.YAxis2Name = Properties.Resources.ElectrodesPosition + " (" + vtPositionUnits + ")";
                valveTestYAxisNames[ckbVTElectPos.Tag.ToString()] = graphValveTestAnalysis.YAxis2Name;
            }
            if (!String.IsNullOrEmpty(vtSpeedUnits))
            {
                graphValveTestAnalysis.Y2Axis2Name = Properties.Resources.ElectrodesSpeed + " (" + vtSpeedUnits + ")";
                valveTestYAxisNames[ckbVTElectSpeed.Tag.ToString()] = graphValveTestAnalysis.Y2Axis2Name;
            }

            // Each run is drawn in its own try block, so an error in the first run is logged and
            // shown but the second run is still drawn.
            if (valveTestAnalysis_1 != null)
            {
                try
                {
                    // Sample data lives in the run's "DataPackages" composite; a missing or empty
                    // composite skips this run without error.
                    Composite dataComp = valveTestAnalysis_1["DataPackages"] as Composite;
                    if (dataComp != null && dataComp.Count > 0)
                    {
                        // Create and plot the time serie
                        Serie timeSerie = GetTimestampSerie(ref dataComp, ref valveTestSamplingFreq);

                        if (timeSerie.Count > 0)
                        {
                            graphValveTestAnalysis.AddSerie(timeSerie);
                            graphValveTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                            // Create a serie for each variable with the data and phase
                            CustomCheckBox[] phaseBoxes = { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };
                            CustomCheckBox[] varBoxes = { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
                            float[] minLimit = new float[4];
                            float[] maxLimit = new float[4];
                            int varIndex = 0, phaseIndex = 0;
                            string id = "None";
                            // varIndex picks the axis (0 impedance, 1 electrode position, 2
                            // regulator output, 3 electrode speed) and the colour row; phaseIndex
                            // picks the colour column.
                            foreach (CustomCheckBox var in varBoxes)
                            {
                                id = "None";
                                phaseIndex = 0;
                                foreach (CustomCheckBox phase in phaseBoxes)
                                {
                                    // The serie id is the variable box Tag followed by the phase
                                    // box Tag, and the name gets the run prefix, for example Tag
                                    // "Impedance" and phase Tag "1" give "T1 Impedance1".
                                    id = var.Tag.ToString() + phase.Tag;
                                    string name = "T1 " + id;
                                    Serie serie = CreateSerie(ref valveTestAnalysis_1, dataComp, name);
                                    // Every serie is added even when hidden, so ticking a box
                                    // later can show it; only curves whose phase and variable
                                    // boxes are both ticked are shown now.
                                    graphValveTestAnalysis.AddSerie(serie);

                                    if (phase.Checked && var.Checked)
                                        graphValveTestAnalysis.ShowCurve(name, colors[varIndex, phaseIndex], valveTestYAxisNames[var.Tag as string]);

                                    // The id is turned into a variable id; after the inner loop it
                                    // holds the third phase's id, so the axis limits below come
                                    // from that phase's variable.
                                    id = VarsManager.Instance.PathToVarId(id);
                                    phaseIndex++;
                                }
                                minLimit[varIndex] = VarsManager.Instance[id].MinLimit;
                                maxLimit[varIndex] = VarsManager.Instance[id].MaxLimit;
                                varIndex++;
                            }

                            // The four limit pairs fix the four axes in the order of varBoxes:
                            // index 0 for YAxis, 1 for YAxis2, 2 for Y2Axis, 3 for Y2Axis2.
                            graphValveTestAnalysis.YAxisScaleMin = minLimit[0];
                            graphValveTestAnalysis.YAxisScaleMax = maxLimit[0];
                            graphValveTestAnalysis.YAxisScaleAuto = false;
                            graphValveTestAnalysis.YAxis2ScaleMin = minLimit[1];
                            graphValveTestAnalysis.YAxis2ScaleMax = maxLimit[1];
                            graphValveTestAnalysis.YAxis2ScaleAuto = false;
                            graphValveTestAnalysis.Y2AxisScaleMin = minLimit[2];
                            graphValveTestAnalysis.Y2AxisScaleMax = maxLimit[2];
                            graphValveTestAnalysis.Y2AxisScaleAuto = false;
                            graphValveTestAnalysis.Y2Axis2ScaleMin = minLimit[3];
                            graphValveTestAnalysis.Y2Axis2ScaleMax = maxLimit[3];
                            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Errors are published to the logger with high priority and the UTC time from
                    // the time client, then shown as text.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exc, true, true);
                    MessageBox.Show(exc.ToString());
                }
            }
            // Same steps as run 1, using run 2's phase boxes and the "T2 " prefix.
            if (valveTestAnalysis_2 != null)
            {
                try
                {
                    Composite dataComp = valveTestAnalysis_2["DataPackages"] as Composite;
                    if (dataComp != null && dataComp.Count > 0)
                    {
                        // Create and plot the time serie
                        Serie timeSerie = GetTimestampSerie(ref dataComp, ref valveTestSamplingFreq);

                        if (timeSerie.Count > 0)
                        {
                            graphValveTestAnalysis.AddSerie(timeSerie);
                            graphValveTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                            // Create a serie for each variable with the data and phase
                            CustomCheckBox[] phaseBoxes = { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
                            CustomCheckBox[] varBoxes = { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
                            float[] minLimit = new float[4];
                            float[] maxLimit = new float[4];
                            int varIndex = 0, phaseIndex = 0;
                            string id = "None";
                            foreach (CustomCheckBox var in varBoxes)
                            {
                                id="None";
                                phaseIndex = 0;
                                foreach (CustomCheckBox phase in phaseBoxes)
                                {
                                    id = var.Tag.ToString() + phase.Tag;
                                    string name = "T2 " + id;
                                    Serie serie = CreateSerie(ref valveTestAnalysis_2, dataComp, name);
                                    graphValveTestAnalysis.AddSerie(serie);

                                    if (phase.Checked && var.Checked)
                                    {
                                        graphValveTestAnalysis.ShowCurve(name, colors[varIndex, phaseIndex], valveTestYAxisNames[var.Tag as string]);
                                        // The run 2 curves get symbols as well as lines, which
                                        // tells them apart from run 1 curves that share the same
                                        // colour.
                                        graphValveTestAnalysis.SetCurveRendering(name, CurvesRendering.LineAndSymbols);
                                    }
                                    
                                    id = VarsManager.Instance.PathToVarId(id);
                                    phaseIndex++;
                                }
                                minLimit[varIndex] = VarsManager.Instance[id].MinLimit;
                                maxLimit[varIndex] = VarsManager.Instance[id].MaxLimit;
                                varIndex++;
                            }

                            // These limits come from the same variables as run 1, so when both
                            // runs are loaded the axes end with the same ranges.
                            graphValveTestAnalysis.YAxisScaleMin = minLimit[0];
                            graphValveTestAnalysis.YAxisScaleMax = maxLimit[0];
                            graphValveTestAnalysis.YAxisScaleAuto = false;
                            graphValveTestAnalysis.YAxis2ScaleMin = minLimit[1];
                            graphValveTestAnalysis.YAxis2ScaleMax = maxLimit[1];
                            graphValveTestAnalysis.YAxis2ScaleAuto = false;
                            graphValveTestAnalysis.Y2AxisScaleMin = minLimit[2];
                            graphValveTestAnalysis.Y2AxisScaleMax = maxLimit[2];
                            graphValveTestAnalysis.Y2AxisScaleAuto = false;
                            graphValveTestAnalysis.Y2Axis2ScaleMin = minLimit[3];
                            graphValveTestAnalysis.Y2Axis2ScaleMax = maxLimit[3];
                            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
                        }
                    }
                }
                catch (Exception exc)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exc, true, true);
                    MessageBox.Show(exc.ToString());
                }

            }

            if (zs != null)
            {
                zs = graphValveTestAnalysis.LastZoomState;
            }
            // Redraws the graph once, after all series and axis settings are in place.
            graphValveTestAnalysis.UpdateView();
        }

        /// <summary>
        /// Stores the given test as run 1, fills its name label, phase boxes and parameter list,
        /// reads its position and speed units, and redraws the analysis graph. The "IsValid"
        /// property is read before the try block, so it must exist and hold a bool or the exception
        /// reaches the caller.
        /// </summary>
        private void LoadValveTest1Data(Composite test)
        {
            CustomCheckBox[] phaseBoxes = { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };
            valveTestAnalysis_1 = test;
            bool vtIsValid = (bool)valveTestAnalysis_1.Properties["IsValid"];
            try
            {
                // The working indicator is shown for the whole load; the finally block hides it
                // again on every path, including the early returns.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();
               // An invalid run clears the label, disables and unticks all three phase boxes and
               // empties the list, but the graph is still redrawn.
               if (!vtIsValid)
                {
                    lblVT1Name.Text = String.Empty;
                    foreach (CustomCheckBox cb in phaseBoxes)
                        cb.Enabled = cb.Checked = false;
                    lstVTParamsT1.Items.Clear();
                }
                else
                {
                    lblVT1Name.Text = valveTestAnalysis_1.Properties["TestName"] as string;
                    Composite vtCommand = valveTestAnalysis_1["ValveTestCommand"] as Composite;
                    string command = vtCommand.Properties["Command"] as string;
                    // An empty command shows the timeout message and returns before the redraw,
                    // leaving the previous phase boxes and list as they were.
                    if (String.IsNullOrEmpty(command))
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }
                    // The command is split on spaces into at most three tokens, and the second
                    // token lists the phases. For "CMD 13 rest" the tokens are "CMD", "13",
                    // "rest": phase 1 is ticked and enabled, phase 2 is unticked and disabled,
                    // phase 3 is ticked and enabled. With two tokens only the first two boxes
                    // change, and the command needs at least two tokens for subTokens[1] to exist.
                    string[] subTokens = command.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < subTokens.Length; i++)
                    {
                        int ph = i + 1;
                        phaseBoxes[i].Enabled = phaseBoxes[i].Checked = subTokens[1].Contains(ph.ToString());

                    }
                    // A run without a "Configuration" composite shows the timeout message and
                    // returns without redrawing.
                    Composite vtConfig = valveTestAnalysis_1["Configuration"] as Composite;
                    if (vtConfig == null)
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }
                    // Keys are skipped when they contain any of these words anywhere, so a key
                    // such as "TestName" is hidden as well as "Name".
                    string[] ignoreList = new string[4] {
                         "Name",
                         "Status",
                         "ModelVersion",
                         "TimeStamp" };
                    lstVTParamsT1.Items.Clear();
                    foreach (DictionaryEntry information in vtConfig.Properties)
                    {
                        bool ignore = false;
                        foreach (string ignoredText in ignoreList)
                        {
                            if (information.Key.ToString().Contains(ignoredText))
                            {
                                ignore = true;
                                break;
                            }
                        }
                        if (!ignore)
                        {
                            lstVTParamsT1.Items.Add(information.Key.ToString() + " = " + information.Value.ToString());
                        }

                    }
                    // "NumSteps" must hold an int; each step then adds a line built from its
                    // Amplitude and Duration, read from the "Steps.[Step=n]" entries as doubles,
                    // for example "Step:0 Amplitude=2.5 Duration=10".
                    int NumSteps = (int)vtConfig.Properties["NumSteps"];
                    for ( int stepNo = 0 ; stepNo < NumSteps ; stepNo++)
                    {
                            string step = "Step:" + stepNo;
                            double stepAmx = (double)KernelMessageUtils.GetValue(vtConfig, "Steps.[Step=" + stepNo + "].Amplitude");
                            step += " Amplitude=" + stepAmx;
                            double stepDur = (double)KernelMessageUtils.GetValue(vtConfig, "Steps.[Step=" + stepNo + "].Duration");
                            step += " Duration=" + stepDur;
                            lstVTParamsT1.Items.Add(step);
                    }
                    
                    // The units are cleared first so a run without unit properties does not keep
                    // the previous run's units; the unit values are stored as Int16 and cast to
                    // the unit enums.
                    vtPositionUnits = String.Empty;
                    vtSpeedUnits = String.Empty;

                    if (valveTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        Int16 type = (Int16)valveTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        vtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)type);
                    }
                    if (valveTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        Int16 type = (Int16)valveTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        vtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)type);
                    }
                }

                // Redraws with both runs so the newly loaded run is shown next to the other one.
                UpdateVTAnalysisGraph();
            }
            catch (Exception exc)
            {
                // Load errors are logged only, with no message to the user.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTest.LoadValveTest1Data", exc, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                // Repaints the screen and its child controls after the indicator is hidden.
                this.Invalidate(true);
            }
        }


        /// <summary>
        /// Loads run 2 from valveTestAnalysis_2, which the caller must set first, since nothing is
        /// passed in. Unlike run 1 it does not read units, so the axis titles keep the units set by
        /// the last run 1 load.
        /// </summary>
        private void LoadValveTest2Data()
        {
            CustomCheckBox[] phaseBoxes = { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
            bool vtIsValid = (bool)valveTestAnalysis_2.Properties["IsValid"];
            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();
                // Same steps as LoadValveTest1Data, writing to the run 2 label, phase boxes and
                // parameter list.
                if (!vtIsValid)
                {
                    lblVT2Name.Text = String.Empty;
                    foreach (CustomCheckBox cb in phaseBoxes)
                        cb.Enabled = cb.Checked = false;
                    lstVTParamsT2.Items.Clear();
                }
                else
                {
                    lblVT2Name.Text = valveTestAnalysis_2.Properties["TestName"] as string;
                    Composite vtCommand = valveTestAnalysis_2["ValveTestCommand"] as Composite;
                    string command = vtCommand.Properties["Command"] as string;
                    if (String.IsNullOrEmpty(command))
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }
                    string[] subTokens = command.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < subTokens.Length; i++)
                    {
                        int ph = i + 1;
                        phaseBoxes[i].Enabled = phaseBoxes[i].Checked = subTokens[1].Contains(ph.ToString());

                    }
                    Composite vtConfig = valveTestAnalysis_2["Configuration"] as Composite;
                    if (vtConfig == null)
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }
                    string[] ignoreList = new string[4] {
                         "Name",
                         "Status",
                         "ModelVersion",
                         "TimeStamp" };
                    lstVTParamsT2.Items.Clear();
                    foreach (DictionaryEntry information in vtConfig.Properties)
                    {
                        bool ignore = false;
                        foreach (string ignoredText in ignoreList)
                        {
                            if (information.Key.ToString().Contains(ignoredText))
                            {
                                ignore = true;
                                break;
                            }
                        }
                        if (!ignore)
                        {
                            lstVTParamsT2.Items.Add(information.Key.ToString() + " = " + information.Value.ToString());
                        }

                    }
                    int NumSteps = (int)vtConfig.Properties["NumSteps"];
                    for (int stepNo = 0; stepNo < NumSteps; stepNo++)
                    {
                        string step = "Step:" + stepNo;
                        double stepAmx = (double)KernelMessageUtils.GetValue(vtConfig, "Steps.[Step=" + stepNo + "].Amplitude");
                        step += " Amplitude=" + stepAmx;
                        double stepDur = (double)KernelMessageUtils.GetValue(vtConfig, "Steps.[Step=" + stepNo + "].Duration");
                        step += " Duration=" + stepDur;
                        lstVTParamsT2.Items.Add(step);
                    }
                }

                UpdateVTAnalysisGraph();
            }
            catch (Exception exc)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTest.LoadValveTest2Data", exc, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Enables or disables the valve test inputs together: the fourteen amplitude and duration
        /// buttons, the position and time limit buttons, the tab and the three phase boxes. It is
        /// called through BeginInvoke with the LockControlsVTHandler delegate, so it runs on the UI
        /// thread.
        /// </summary>
        public void LockControlsVTInvoke(bool value)
        {
            btnVTAmplitude1.Enabled =
          btnVTAmplitude2.Enabled =
          btnVTAmplitude3.Enabled =
          btnVTAmplitude4.Enabled =
          btnVTAmplitude5.Enabled =
          btnVTAmplitude6.Enabled =
          btnVTAmplitude7.Enabled =
          btnVTAmplitude8.Enabled =
          btnVTAmplitude9.Enabled =
          btnVTAmplitude10.Enabled =
          btnVTAmplitude11.Enabled =
          btnVTAmplitude12.Enabled =
          btnVTAmplitude13.Enabled =
          btnVTAmplitude14.Enabled =
          btnVTDuration1.Enabled =
          btnVTDuration2.Enabled =
          btnVTDuration3.Enabled =
          btnVTDuration4.Enabled =
          btnVTDuration5.Enabled =
          btnVTDuration6.Enabled =
          btnVTDuration7.Enabled =
          btnVTDuration8.Enabled =
          btnVTDuration9.Enabled =
          btnVTDuration10.Enabled =
          btnVTDuration11.Enabled =
          btnVTDuration12.Enabled =
          btnVTDuration13.Enabled =
          btnVTDuration14.Enabled =
          btnVTMaxPos.Enabled =
          btnVTMinPos.Enabled =
          btnVTMaxTime.Enabled =
          tbValveTest.Enabled =
          ckbValveTestForPh1.Enabled =
          ckbValveTestForPh2.Enabled =
          ckbValveTestForPh3.Enabled = value;

            // The four start buttons are not disabled here; their z-order within their parent is
            // changed instead, to the front when unlocked and to the back when locked.
            if (value) // Controls not blocked, start tests again
            {
                btnSpeedTestStart.BringToFront();
                btnGainTestStart.BringToFront();
                btnValveTestStart.BringToFront();
                btnFRTStart.BringToFront();
            }
            else // Controls blocked, cannot start tests
            {
                btnSpeedTestStart.SendToBack();
                btnGainTestStart.SendToBack();
                btnValveTestStart.SendToBack();
                btnFRTStart.SendToBack();
            }
        }

        /// <summary>
        /// Runs when the started led changes. Only a change to on whose command identifier in the
        /// model equals valveTestId is acted on; any other identifier belongs to another test and
        /// is ignored here.
        /// </summary>
        private void dhVTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            DataLed DataLedControl = sender as DataLed;

            if (DataLedControl.Value)
            {
                //Valve Test
                ushort currentIdValue =
                 (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                if (currentIdValue == valveTestId)
                {
                    // Appends the in-progress text to the screen path and shows the running icon;
                    // both touch controls, so they run on the UI thread, through BeginInvoke when
                    // called from another thread.
                    MethodInvoker meth =  () => 
                    {
                        Path = Path + " " + Properties.Resources.InProgress; 
                        UpdateStatusIcon(picVTStatus, Properties.Resources.ImgTestRunning); 
                        return;
                    };
                    
                    if (InvokeRequired)
                        BeginInvoke(meth);
                    else
                        meth();

                    // Locks the valve test controls. BeginInvoke queues the call even on the UI
                    // thread, so it runs after this handler returns.
                    BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), false);
                }
            }
        }


        #endregion

    }
}
