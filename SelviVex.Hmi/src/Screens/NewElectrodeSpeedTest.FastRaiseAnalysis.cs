/*
 * Rebuilds the fast-raise analysis chart from two stored test results and handles the screen
 * events around it: zoom, scaling, resize and model changes. UpdateFRTAnalysisGraph clears the
 * chart and turns each result's data packages into a timestamp series plus nine variable-by-phase
 * curves. It shows only the curves whose variable and phase checkboxes are both ticked, then puts
 * back the saved zoom. Axis titles are refreshed into fastRaiseTestYAxisNames before the curves
 * look them up by checkbox tag. Furnace-type changes recompute the electrode position limits and
 * clamp the stored limits of four tests, and user-preference changes reset four sampling-frequency
 * fields that chart building and scaling read.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using Syncfusion.Windows.Forms.Grid.Grouping;
using ZedGraph;

using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Common;
using System.Runtime.Serialization;

using SelviVex.Diagnostics;
using SelviVex.Model;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Screen class for each Speed Test making ease the reuse of the code.
    /// </summary>
    /// 
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region methods

        /// <summary>
        /// Rebuilds the chart from scratch. With keepZoom true, the axis ranges in use before the
        /// rebuild are put back afterwards. A graph that is only zoomed gets back just its zoom
        /// state.
        /// </summary>
        private void UpdateFRTAnalysisGraph(bool keepZoom)
        {
            double[] xAxis1Scale = new double[2];
            double[] xAxis2Scale = new double[2];
            double[] yAxisScale = new double[2];

            // Captured before ClearFRTAnalysisGraph runs. The six scale values are read whenever a
            // zoom state is kept, but they are written back only when keepZoom is set.
            CustomZedGraph.CustomZoomState lastZoomState = null;
            if (graphFRTAnalysis.Zoomed || keepZoom)
            {
                lastZoomState = graphFRTAnalysis.LastZoomState;
                xAxis1Scale[0] = graphFRTAnalysis.YAxisScaleMin;
                xAxis1Scale[1] = graphFRTAnalysis.YAxisScaleMax;
                xAxis2Scale[0] = graphFRTAnalysis.YAxis2ScaleMin;
                xAxis2Scale[1] = graphFRTAnalysis.YAxis2ScaleMax;
                yAxisScale[0] = graphFRTAnalysis.Y2AxisScaleMin;
                yAxisScale[1] = graphFRTAnalysis.Y2AxisScaleMax;
            }

            ClearFRTAnalysisGraph();

            // An axis title changes only when a unit string is known, e.g. "mm" gives the position
            // text followed by " (mm)". With an empty unit, both the title and its cached entry
            // keep their previous value.
            if (!String.IsNullOrEmpty(frtPositionUnits))
            {
                graphFRTAnalysis.YAxis2Name = Hmi.Properties.Resources.ElectrodesPosition + " (" + frtPositionUnits + ")";
                fastRaiseTestYAxisNames[ckbFRTElectPos.Tag.ToString()] = graphFRTAnalysis.YAxis2Name;
            }

            if (!String.IsNullOrEmpty(frtSpeedUnits))
            {
                graphFRTAnalysis.YAxisName = Hmi.Properties.Resources.ElectrodesSpeed + " (" + frtSpeedUnits + ")";
                fastRaiseTestYAxisNames[ckbFRTElectSpeed.Tag.ToString()] = graphFRTAnalysis.YAxisName;
            }

            // A null test 1 result leaves its curves out, and test 2 below is still drawn.
            if (fastRaiseTestAnalysis_1 != null)
            {
                try
                {
                    Composite timestamps = fastRaiseTestAnalysis_1["DataPackages"] as Composite;

                    if (timestamps != null && timestamps.Count > 0)
                    {
                        // The sampling frequency field is passed by reference, so
                        // GetTimestampSerie may change the value that test 2 and the scaling
                        // dialog read later.
                        Serie timestampsSerie = GetTimestampSerie(ref timestamps, ref fastRaiseTestSamplingFreq);

                        if (timestampsSerie.Count > 0)
                        {
                            graphFRTAnalysis.AddSerie(timestampsSerie);
                            // Curves added after this point use the series named "Timestamps" as
                            // their X values.
                            graphFRTAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                            CustomCheckBox[] chbs_T1 = { ckbFRT_T1_Ph1, ckbFRT_T1_Ph2, ckbFRT_T1_Ph3 };

                            CustomCheckBox[] chbs_V = { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

                            int colorV = 0;
                            int colorS = 0;

                            // Three variables times three phases gives nine series per test, each
                            // named "T1 " plus the variable tag plus the phase tag. colorV picks
                            // the colors row and colorS the column, so the table needs at least
                            // three of each.
                            foreach (CustomCheckBox ckbV in chbs_V)
                            {
                                string path = "None";

                                colorS = 0;
                                foreach (CustomCheckBox ckbS in chbs_T1)
                                {
                                    path = ckbV.Tag.ToString() + ckbS.Tag.ToString();

                                    string curveName = "T1 " + path;
                                    
                                    Serie variableSerie = CreateSerie(ref fastRaiseTestAnalysis_1, timestamps, curveName);
                                    
                                    // All nine series are added whatever the checkboxes say; only
                                    // their visibility below depends on the checkboxes.
                                    graphFRTAnalysis.AddSerie(variableSerie);
                                    
                                    // A curve is shown only when both its variable and its phase
                                    // are ticked. It is drawn on the axis whose title is cached
                                    // under the variable's tag.
                                    if (ckbS.Checked && ckbV.Checked)
                                    {
                                        graphFRTAnalysis.ShowCurve(curveName, colors[colorV, colorS],
                                                                              fastRaiseTestYAxisNames[ckbV.Tag as string]);
                                    }
                                    
                                    path = VarsManager.Instance.PathToVarId(path);
                                    
                                    colorS++;
                                }
                                colorV++;
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged at high priority and the full exception text is shown to
                    // the user. Each test has its own catch, so an error in test 1 still lets test
                    // 2 be drawn.
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.High,
                                                                     TimeClient.Instance.DateTimeUtcNow,
                                                                     "HMI.ElectrodeFastRaiseTest",
                                                                     ex,
                                                                     true,
                                                                     true);
                    MessageBox.Show(ex.ToString());
                }

            }

            // Test 2 repeats the test 1 steps with the "T2 " prefix and its own phase checkboxes.
            // Its visible curves also get line-and-symbol rendering, which sets them apart from
            // the T1 curve with the same colour index.
            if (fastRaiseTestAnalysis_2 != null)
            {
                try
                {
                    Composite timestamps = fastRaiseTestAnalysis_2["DataPackages"] as Composite;

                    if (timestamps != null && timestamps.Count > 0)
                    {
                        Serie timestampsSerie = GetTimestampSerie(ref timestamps, ref fastRaiseTestSamplingFreq);

                        if (timestampsSerie.Count > 0)
                        {
                            graphFRTAnalysis.AddSerie(timestampsSerie);
                            graphFRTAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                            CustomCheckBox[] chbs_T2 = { ckbFRT_T2_Ph1, ckbFRT_T2_Ph2, ckbFRT_T2_Ph3 };

                            CustomCheckBox[] chbs_V = { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

                            int colorV = 0;
                            int colorS = 0;

                            foreach (CustomCheckBox ckbV in chbs_V)
                            {
                                string path = "None";

                                colorS = 0;
                                foreach (CustomCheckBox ckbS in chbs_T2)
                                {
                                    path = ckbV.Tag.ToString() + ckbS.Tag.ToString();

                                    string curveName = "T2 " + path;

                                    Serie variableSerie = CreateSerie(ref fastRaiseTestAnalysis_2, timestamps, curveName);

                                    graphFRTAnalysis.AddSerie(variableSerie);

                                    if (ckbS.Checked && ckbV.Checked)
                                    {
                                        graphFRTAnalysis.ShowCurve(curveName, colors[colorV, colorS],
                                                                              fastRaiseTestYAxisNames[ckbV.Tag as string]);
                                        graphFRTAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
                                    }

                                    path = VarsManager.Instance.PathToVarId(path);

                                    colorS++;
                                }
                                colorV++;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.High,
                                                                     TimeClient.Instance.DateTimeUtcNow,
                                                                     "HMI.ElectrodeFastRaiseTest",
                                                                     ex,
                                                                     true,
                                                                     true);
                    MessageBox.Show(ex.ToString());
                }
            }

            // Restores the zoom state saved at the top, whether it was kept because of keepZoom or
            // because the graph was zoomed.
            if (lastZoomState != null)
                graphFRTAnalysis.LastZoomState = lastZoomState;

            if (keepZoom)
            {
                // Only the ranges of the three saved value axes are restored; no X range is saved
                // in this method.
                graphFRTAnalysis.YAxisScaleMin = xAxis1Scale[0];
                graphFRTAnalysis.YAxisScaleMax = xAxis1Scale[1];
                graphFRTAnalysis.YAxis2ScaleMin = xAxis2Scale[0];
                graphFRTAnalysis.YAxis2ScaleMax = xAxis2Scale[1];
                graphFRTAnalysis.Y2AxisScaleMin = yAxisScale[0];
                graphFRTAnalysis.Y2AxisScaleMax = yAxisScale[1];
            }

            // Redraws once, after all series, visibility and scale changes are in place.
            graphFRTAnalysis.UpdateView();
        }

        void btnFRTAnalisisUnzoomAll_Click(object sender, EventArgs e)
        {
            graphFRTAnalysis.UnzoomAll();
        }

        void ElectrodeSpeedTest_Resize(object sender, EventArgs e)
        {
            
            // Places the trending group 5 pixels below the setup panel at the same width, and
            // stretches customGroupBox6 to the width of customGroupBox2 while keeping its vertical
            // position.
            gpbTrendings.SetBounds(0, pnlSetUpSpeedTest.Height+5, pnlSetUpSpeedTest.Width, gpbTrendings.Height);
            customGroupBox6.SetBounds(0, customGroupBox6.Location.Y, customGroupBox2.Width, customGroupBox6.Height);
        }

        /// <summary>
        /// Managed components are released only on an explicit dispose; the base class is called in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// The four arrays are index-aligned with testsPaths: speed, gain, valve and fast-raise
        /// test, in that order.
        /// </summary>
        void dhFurnaceType_ValueChanged(object sender, EventArgs e)
        {
            NumericInput[] inputsMinPos = { btnSpeedTestMinPos, btnGTMinPos, btnVTMinPos, btnFRTMinPos };
            NumericInput[] inputsMaxPos = { btnSpeedTestMaxPos, btnGTMaxPos, btnVTMaxPos, btnFRTMaxPos };

            SelviVex.Hmi.Compounds.ToolBar[] toolbars = { tbSpeedTest, tbGainTest, tbValveTest, tbFRTTest };

            _TopLimPos = ModelManager.Instance.GetDoubleValue("FurnaceType.ElectrodePositionTop");
            _BottomLimPos = ModelManager.Instance.GetDoubleValue("FurnaceType.ElectrodePositionBottom");

            // Inverted when the bottom position is numerically above the top one.
            _InvertPosition = _BottomLimPos > _TopLimPos;

            // Keeps a 10% margin inside the travel. Example: top 3000, bottom 0 gives a margin of
            // 300, limTop 2700 and limBottom 300. When inverted (top 0, bottom 3000), the margin
            // is -300, limTop 300 and limBottom 2700, so the swap below still yields min 300 and
            // max 2700.
            double limMargin = (_TopLimPos - _BottomLimPos) * 0.1;
            double limTop = _TopLimPos - limMargin;
            double limBottom = _BottomLimPos + limMargin;
            
            // Blocks the calling thread for one second before any limit is applied. If this
            // handler runs on the UI thread, the screen does not respond during that second.
            Thread.Sleep(1000);

            // testsPaths may hold at most four entries, or the fixed-size input and toolbar arrays
            // are indexed out of range.
            for (int i=0; i < testsPaths.Length; i++)
            {

                double minLim = (_InvertPosition) ? limTop : limBottom;
                double maxLim = (_InvertPosition) ? limBottom : limTop;

                // The min and max inputs of a test share one allowed range, written with the
                // invariant culture so the decimal separator is always a dot.
                inputsMinPos[i].MinValue = inputsMaxPos[i].MinValue = minLim.ToString(CultureInfo.InvariantCulture);
                inputsMinPos[i].MaxValue = inputsMaxPos[i].MaxValue = maxLim.ToString(CultureInfo.InvariantCulture);

                // Both stored values are read before any write, so the toolbar check below
                // compares against the original values.
                double maxPosLim = ModelManager.Instance.GetDoubleValue("Edit." + testsPaths[i] + ".MaxPosition");
                double minPosLim = ModelManager.Instance.GetDoubleValue("Edit." + testsPaths[i] + ".MinPosition");

                // Stored limits outside the allowed range are clamped to its edge and written back
                // to the model.
                if (minPosLim < minLim)
                    ModelManager.Instance.SetValue("Edit." + testsPaths[i] + ".MinPosition", minLim);

                if (maxPosLim > maxLim)
                    ModelManager.Instance.SetValue("Edit." + testsPaths[i] + ".MaxPosition", maxLim);

                // The toolbar is told the model changed only when at least one stored limit was
                // clamped.
                if (minPosLim < minLim || maxPosLim > maxLim)
                    toolbars[i].ModelModified();

            }

            // Every permissive panel gets the same inversion flag as the limits.
            pnlSTPermissives.InvertPosition = pnlGTPermissives.InvertPosition = pnlFRTPermissives.InvertPosition = pnlVTPermissives.InvertPosition = _InvertPosition;        
        
        }

        void dhUserPreferences_ValueChanged(object sender, EventArgs e)
        {
            // All four tests take one shared sampling frequency from the user preferences. A value
            // outside the Int16 range makes Convert.ToInt16 throw OverflowException.
            this.speedTestSamplingFreq = this.gainTestSamplingFreq = this.valveTestSamplingFreq = this.fastRaiseTestSamplingFreq
                = System.Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

        }

        void btnFRTAnalisisUnzoom_Click(object sender, EventArgs e)
        {
            graphFRTAnalysis.Unzoom();
        }

        void btnFRTAnalisisScaling_Click(object sender, EventArgs e)
        {
            // Only pencils for ticked variables are passed; unticked ones and the fourth slot go
            // as null. The fast-raise checkbox maps to the "RegulatorOut" pencil.
            PencilConfig PencilElectSpeed = new PencilConfig("ElectrodeSpeed");
            PencilConfig PencilElectPos = new PencilConfig("ElectrodePosition");
            PencilConfig PencilFastRaise = new PencilConfig("RegulatorOut");

            Util.RequestScaling(ChartType.Trend, graphFRTAnalysis,
                                                 (ckbFRTElectSpeed.Checked) ? PencilElectSpeed : null,
                                                 (ckbFRTElectPos.Checked) ? PencilElectPos : null,
                                                 (ckbFRTFastRaise.Checked) ? PencilFastRaise : null,
                                                 null,
                                                 fastRaiseTestSamplingFreq);
        }

        void graphFRTAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            // Unzoom buttons are enabled only while the graph is zoomed. When zoomed, milliseconds
            // are added to the X labels, e.g. "HH:mm:ss" becomes "HH:mm:ss.fff". A culture pattern
            // without "ss" is left unchanged.
            btnFRTAnalysisUnzoom.Enabled = btnFRTAnalysisUnzoomAll.Enabled = this.graphFRTAnalysis.Zoomed;
            if (this.graphFRTAnalysis.Zoomed)
                this.graphFRTAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                this.graphFRTAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        void graphSpeedTestRT_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            // The ruler's selected X value is converted back to a time, which opens the event
            // dialog.
            DateTime selectedTime = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);

            // The modal dialog is centred on its parent and disposed when it closes.
            using (CustomEventDialog ev = new CustomEventDialog(selectedTime, 30, false))
            {
                ev.StartPosition = FormStartPosition.CenterParent;
                ev.ShowDialog();
            }
        }

        #endregion
    }
}
