/*
 * Builds and refreshes the error-monitoring histograms for this screen: an instant per-phase
 * histogram, accumulated histograms for heat, charge, steps and custom ranges, and matching
 * external-error histograms. The constructor sets up the trend graph's axes from VarsManager
 * limits, records the data source paths of the displays on four tab pages, and maps histogram keys
 * to the displays that show sample totals. Checkbox and radio handlers change options or the
 * charge/stage/step selection, re-subscribe the affected tabs through ModelManager, and redraw.
 * Drawing reads 40 bins per phase from ModelManager, and the bin totals are summed into _acumError
 * first because percentage mode divides by them. Handlers that can be raised off the UI thread
 * post their work back with BeginInvoke.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;


namespace SelviVex.Hmi.Screens
{
    public partial class ErrorMonitoring : BaseScreen, IView
    {
        /// <summary>
        /// Maps each data display found directly on the charges tab to the DataSourcePath it had at
        /// construction. The map is passed to ModelManager.Subscribe with the charge+stage
        /// parameter whenever that selection changes.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathMgrCharges = new Dictionary<IDataDisplay, string>();
        private Dictionary<IDataDisplay, string> _pathMgrSteps = new Dictionary<IDataDisplay, string>();
        /// <summary>
        /// Same as the charges map, but for the external-error charges tab. It is re-subscribed
        /// together with the charges tab.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathMgrExternalErrorCharges = new Dictionary<IDataDisplay, string>();
        private Dictionary<IDataDisplay, string> _pathMgrExternalErrorSteps = new Dictionary<IDataDisplay, string>();
        /// <summary>
        /// Bin totals for phases 1 to 3 at indices 0 to 2, and the external-error total at index 3.
        /// In percentage mode each bin is divided by the total of its own histogram, so the total
        /// must be refreshed before the bins are drawn.
        /// </summary>
        private float[] _acumError = new float[4] { 0, 0, 0, 0 };
        /// <summary>
        /// Keys are a histogram base path plus "." and a phase number, or plus ".ExternalError".
        /// Each key names the display that shows the sample total for that histogram, and it is
        /// looked up by UpdateAcumErrorChart.
        /// </summary>
        private Dictionary<string, IDataDisplay> _dplys = new Dictionary<string, IDataDisplay>();
        private DateTime _activeStamp = DateTime.Now;
        bool[] _selectedTrends = new bool[8] { true, false, false, true, false, false, false, false };


        public ErrorMonitoring()
        {
            InitializeComponent();

            // Initialize the grapgs of the interesting variables
            this.graphError.YAxisName = lblIntLoopError.Text;
            // The axis titles reuse the captions of the matching labels and checkboxes, so the
            // legend text and the axis names always agree.
            this.graphError.YAxis2Name = ckbExtLoopError.Text;
            this.graphError.Y2AxisName = lblBalanceError.Text;
            this.graphError.Y2Axis2Name = ckbSpillOverError.Text;
            this.graphError.CustomMenuButton1 = Resources.Scaling;
            this.graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // The fixed scale limits come from the MaxLimit and MinLimit of the model variables.
            // For the second axes, automatic scaling is switched off first so that these limits
            // take effect.
            this.graphError.YAxisScaleMax = VarsManager.Instance["IntError"].MaxLimit;
            this.graphError.YAxisScaleMin = VarsManager.Instance["IntError"].MinLimit;
            this.graphError.YAxis2ScaleAuto = false;
            this.graphError.YAxis2ScaleMax = VarsManager.Instance["ExtError"].MaxLimit;
            this.graphError.YAxis2ScaleMin = VarsManager.Instance["ExtError"].MinLimit;
            this.graphError.Y2AxisScaleMax = VarsManager.Instance["BalanceError"].MaxLimit;
            this.graphError.Y2AxisScaleMin = VarsManager.Instance["BalanceError"].MinLimit;
            this.graphError.Y2Axis2ScaleAuto = false;
            this.graphError.Y2Axis2ScaleMax = VarsManager.Instance["SpilloverError"].MaxLimit;
            this.graphError.Y2Axis2ScaleMin = VarsManager.Instance["SpilloverError"].MinLimit;

            // The "Timestamps" series is added and then made the X reference for the trend graph.
            // Its X ticks are formatted with the culture's long time pattern.
            Util.AddSeriesToGraph(graphError, new string[] { "Timestamps" });
            graphError.SetXAxisSerieRef(new string[] { "Timestamps" });

            // Initialize the text of the CheckBoxes and Labels
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            // Calling the handler once directly gives the phase captions their initial text, since
            // the event only fires on later changes.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            // Initialice path manager with definitions
            foreach (Control ctrl in tabCharges.Controls)
            {
                // Only direct children of the tab page are scanned. The cast yields null for any
                // control that is not an IDataDisplay, and AddToPathManager skips those.
                AddToPathManager(ctrl as IDataDisplay, _pathMgrCharges);
            }
            foreach (Control ctrl in tabExternalErrorCharges.Controls)
            {
                AddToPathManager(ctrl as IDataDisplay, _pathMgrExternalErrorCharges);
            }
            foreach (Control ctrl in tabSteps.Controls)
            {
                AddToPathManager(ctrl as IDataDisplay, _pathMgrSteps);
            }
            foreach (Control ctrl in tabExternalErrorSteps.Controls)
            {
                AddToPathManager(ctrl as IDataDisplay, _pathMgrExternalErrorSteps);
            }

            // Initialize the dictionary with the dataDisplays holding the display data of the histograms.
            _dplys.Add("ErrorHistogram.1", dplyInstantSamplesPh1);
            _dplys.Add("ErrorHistogram.2", dplyInstantSamplesPh2);
            _dplys.Add("ErrorHistogram.3", dplyInstantSamplesPh3);
            _dplys.Add("AccumErrorHistogram.Heat.1", dplyHeatSamplesPh1);
            _dplys.Add("AccumErrorHistogram.Heat.2", dplyHeatSamplesPh2);
            _dplys.Add("AccumErrorHistogram.Heat.3", dplyHeatSamplesPh3);
            _dplys.Add("AccumErrorHistogram.Heat.ExternalError", dplyExternalErrorHeatSamples);
            _dplys.Add("AccumErrorHistogram.Charge.1", dplyChargesSamplesPh1);
            _dplys.Add("AccumErrorHistogram.Charge.2", dplyChargesSamplesPh2);
            _dplys.Add("AccumErrorHistogram.Charge.3", dplyChargesSamplesPh3);
            _dplys.Add("AccumErrorHistogram.Charge.ExternalError", dplyExternalErrorChargesSamples);
            _dplys.Add("AccumErrorHistogram.Steps.1", dplyStepsSamplesPh1);
            _dplys.Add("AccumErrorHistogram.Steps.2", dplyStepsSamplesPh2);
            _dplys.Add("AccumErrorHistogram.Steps.3", dplyStepsSamplesPh3);
            _dplys.Add("AccumErrorHistogram.Steps.ExternalError", dplyExternalErrorStepsSamples);
            _dplys.Add("AccumErrorHistogram.Custom.1", dplyCustomSamplesPh1);
            _dplys.Add("AccumErrorHistogram.Custom.2", dplyCustomSamplesPh2);
            _dplys.Add("AccumErrorHistogram.Custom.3", dplyCustomSamplesPh3);
            _dplys.Add("AccumErrorHistogram.Custom.ExternalError", dplyExternalErrorCustomSamples);

            // Add the controls that can toggle the Serie as Visible/Invisible
            graphError.AddAutoHighlightControl(this.ckbIntErrorPhase1, (string)this.ckbIntErrorPhase1.Tag);
            graphError.AddAutoHighlightControl(this.ckbIntErrorPhase2, (string)this.ckbIntErrorPhase2.Tag);
            graphError.AddAutoHighlightControl(this.ckbIntErrorPhase3, (string)this.ckbIntErrorPhase3.Tag);
            graphError.AddAutoHighlightControl(this.ckbExtLoopError, (string)this.ckbExtLoopError.Tag);
            graphError.AddAutoHighlightControl(this.ckbBalanceErrorPhase1, (string)this.ckbBalanceErrorPhase1.Tag);
            graphError.AddAutoHighlightControl(this.ckbBalanceErrorPhase2, (string)this.ckbBalanceErrorPhase2.Tag);
            graphError.AddAutoHighlightControl(this.ckbBalanceErrorPhase3, (string)this.ckbBalanceErrorPhase3.Tag);
            graphError.AddAutoHighlightControl(this.ckbSpillOverError, (string)this.ckbSpillOverError.Tag);
            graphError.AddAutoHighlightControl(this.ckbRegOutPh1, (string)this.ckbRegOutPh1.Tag);
            graphError.AddAutoHighlightControl(this.ckbRegOutPh2, (string)this.ckbRegOutPh2.Tag);
            graphError.AddAutoHighlightControl(this.ckbRegOutPh3, (string)this.ckbRegOutPh3.Tag);
        }

        private void ErrorMonitoring_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps HmiClient from being queried while the form is open in
            // the designer.
            if (!DesignMode)
            {
                IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC;
                if (IsLMF)
                {
                    UpdateLMF();
                }
            }

            // The model subscription is made before the default options below are applied.
            ModelManager.Instance.Subscribe(this.components);

            // These are the default display options: percentage frequency, tick values, all three
            // phases, gridlines, charge 1 and all stages, plus the matching external-error
            // options.
            ckbFreqPerc.Checked = true;
            ckbShowValuesInstant.Checked = true;
            ckbHistogramPh1.Checked = true;
            ckbHistogramPh2.Checked = true;
            ckbHistogramPh3.Checked = true;
            ckbShowGridInstant.Checked = true;
            rdbCharge1.Checked = true;
            rdbStagesAll.Checked = true;

            ckbExternalErrorPct.Checked = true;
            ckbExternalErrorAxisValues.Checked = true;
            ckbExternalErrorGrid.Checked = true;
            ckbExternalError.Checked = true;
        }

        /// <summary>
        /// Handles the PhaseLabelsChnaged event of the ScreenManager()
        /// It sets the short name (Ph1, Ph2, Ph3) on phase labels.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            // Phase 1 to 3 checkboxes get short phase names, while the balance and internal labels
            // get full names.
            ScreenManager.SetShortNamePhaseLabels(ckbHistogramPh1, ckbHistogramPh2, ckbHistogramPh3);
            ScreenManager.SetShortNamePhaseLabels(ckbIntErrorPhase1, ckbIntErrorPhase2, ckbIntErrorPhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbBalanceErrorPhase1, ckbBalanceErrorPhase2, ckbBalanceErrorPhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbRegOutPh1, ckbRegOutPh2, ckbRegOutPh3);
            ScreenManager.SetFullNamePhaseLabels(lblBalancePh1, lblBalancePh2, lblBalancePh3);
            ScreenManager.SetFullNamePhaseLabels(lblInternalPh1, lblInternalPh2, lblInternalPh3);
        }

        /// <summary>
        /// Bars and curves are only ever added to a graph, never updated in place, so any change to
        /// the phase selection clears and redraws every histogram.
        /// </summary>
        private void ckbHistogram_CheckedChanged(object sender, EventArgs e)
        {
            ResetHistograms();
        }

        private void ckbExternalError_CheckedChanged(object sender, EventArgs e)
        {
            ResetExternalErrorHistograms();
        }

        private void ckbShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            // One handler is shared by the gridline checkboxes. The sender's state is applied to
            // all five internal histograms.
            bool showGrid = (sender as CustomCheckBox).Checked;
            graphInstantError.ShowGridlines = showGrid;
            graphHeatError.ShowGridlines = showGrid;
            graphChargesError.ShowGridlines = showGrid;
            graphStepsError.ShowGridlines = showGrid;
            graphCustomError.ShowGridlines = showGrid;
        }

        private void ckbExternalErrorShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            bool showGrid = (sender as CustomCheckBox).Checked;
            this.graphExternalErrorCharges.ShowGridlines = showGrid;
            this.graphExternalErrorCustom.ShowGridlines = showGrid;
            this.graphExternalErrorHeat.ShowGridlines = showGrid;
            this.graphExternalErrorSteps.ShowGridlines = showGrid;
        }

        private void ckbShowBars_CheckedChanged(object sender, EventArgs e)
        {
            ResetHistograms();
        }

        private void ckbExternalErrorShowBars_CheckedChanged(object sender, EventArgs e)
        {
            ResetExternalErrorHistograms();
        }

        private void ckbShowValues_CheckedChanged(object sender, EventArgs e)
        {
            bool showValues = (sender as CustomCheckBox).Checked;
            graphInstantError.ShowXAxisTickValues = showValues;
            graphInstantError.ShowYAxisTickValues = showValues;
            graphHeatError.ShowXAxisTickValues = showValues;
            graphHeatError.ShowYAxisTickValues = showValues;
            graphChargesError.ShowXAxisTickValues = showValues;
            graphChargesError.ShowYAxisTickValues = showValues;
            graphStepsError.ShowXAxisTickValues = showValues;
            graphStepsError.ShowYAxisTickValues = showValues;
            graphCustomError.ShowXAxisTickValues = showValues;
            graphCustomError.ShowYAxisTickValues = showValues;
        }

        private void ckbExternalErrorShowValues_CheckedChanged(object sender, EventArgs e)
        {
            bool showValues = (sender as CustomCheckBox).Checked;
            this.graphExternalErrorCharges.ShowXAxisTickValues = showValues;
            this.graphExternalErrorCharges.ShowYAxisTickValues = showValues;
            this.graphExternalErrorCustom.ShowXAxisTickValues = showValues;
            this.graphExternalErrorCustom.ShowYAxisTickValues = showValues;
            this.graphExternalErrorHeat.ShowXAxisTickValues = showValues;
            this.graphExternalErrorHeat.ShowYAxisTickValues = showValues;
            this.graphExternalErrorSteps.ShowXAxisTickValues = showValues;
            this.graphExternalErrorSteps.ShowYAxisTickValues = showValues;
        }

        /// <summary>
        /// The title is first reset to the base text and only then given the " %" suffix. This way,
        /// repeated toggles never add the suffix twice.
        /// </summary>
        private void ckbFreqPerc_CheckedChanged(object sender, EventArgs e)
        {
            graphInstantError.AxisYName = Resources.Frequency;
            graphHeatError.AxisYName = Resources.Frequency;
            graphChargesError.AxisYName = Resources.Frequency;
            graphStepsError.AxisYName = Resources.Frequency;
            graphCustomError.AxisYName = Resources.Frequency;

            // The graphs are redrawn after the title change, because bin values switch between
            // counts and percentages.
            if (this.ckbFreqPerc.Checked)
            {
                graphInstantError.AxisYName += " %";
                graphHeatError.AxisYName += " %";
                graphChargesError.AxisYName += " %";
                graphStepsError.AxisYName += " %";
                graphCustomError.AxisYName += " %";
            }
            ResetHistograms();
        }

        private void ckbExternalErrorFreqPerc_CheckedChanged(object sender, EventArgs e)
        {
            this.graphExternalErrorSteps.AxisYName = Resources.Frequency;
            this.graphExternalErrorHeat.AxisYName = Resources.Frequency;
            this.graphExternalErrorCustom.AxisYName = Resources.Frequency;
            this.graphExternalErrorCharges.AxisYName = Resources.Frequency;

            if (this.ckbExternalErrorPct.Checked)
            {
                this.graphExternalErrorCharges.AxisYName += " %";
                this.graphExternalErrorCustom.AxisYName += " %";
                this.graphExternalErrorHeat.AxisYName += " %";
                this.graphExternalErrorSteps.AxisYName += " %";
            }
            ResetExternalErrorHistograms();
        }

        /// <summary>
        /// Each graph is cleared before the handler that redraws it runs. The instant graph is
        /// cleared before the sequence handler, and the heat, charges, steps and custom graphs
        /// before the accumulated handler.
        /// </summary>
        private void ResetHistograms()
        {
            graphInstantError.Clear();
            dataHolderHistogramSequence_ValueChanged(this, EventArgs.Empty);
            graphHeatError.Clear();
            graphChargesError.Clear();
            graphStepsError.Clear();
            graphCustomError.Clear();
            dataHolderAccumHistogramSeq_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The external steps graph is cleared before the sequence handler. The heat, custom and
        /// charges graphs are cleared before the accumulated handler, which draws them.
        /// </summary>
        private void ResetExternalErrorHistograms()
        {
            this.graphExternalErrorSteps.Clear();
            dataHolderHistogramSequence_ValueChanged(this, EventArgs.Empty);
            this.graphExternalErrorHeat.Clear();
            this.graphExternalErrorCustom.Clear();
            this.graphExternalErrorCharges.Clear();
            dataHolderAccumHistogramSeq_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// CheckedChanged fires for the button that is unchecked as well as the one that is
        /// checked, so only the newly checked button acts. Any button other than bore, melt or
        /// refine, such as the all-stages button, gives an empty stage suffix.
        /// </summary>
        private void rdbStage_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if (rdb.Checked)
            {
                // The stage suffix is appended to the charge tag. For example, charge "2" with
                // melt gives the subscription parameter "2.MeltDown" and the histogram path
                // "AccumErrorHistogram.Charge2.MeltDown".
                if (rdb == rdbBore) _selectedStage = ".BoreIn";
                else if (rdb == rdbMelt) _selectedStage = ".MeltDown";
                else if (rdb == rdbRefine) _selectedStage = ".Refine";
                else _selectedStage = "";
                this.lblCharge.ForeColor = rdb.ForeColor;

                // Each tab is unsubscribed before being subscribed again, so its displays follow
                // only the new charge and stage.
                ModelManager.Instance.Unsubscribe(this.tabCharges);
                ModelManager.Instance.Subscribe(this.tabCharges, _pathMgrCharges, new object[] { _selectedCharge + _selectedStage });
                ModelManager.Instance.Unsubscribe(this.tabExternalErrorCharges);
                ModelManager.Instance.Subscribe(this.tabExternalErrorCharges, _pathMgrExternalErrorCharges, new object[] { _selectedCharge + _selectedStage });

                dataHolderAccumHistogramSeq_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// The button's Tag carries the charge number. It sets the caption and the charge part of
        /// the subscription parameter and histogram path.
        /// </summary>
        private void rdbCharge_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if (rdb.Checked)
            {
                lblCharge.Text = Resources.Charge + " " + rdb.Tag;
                _selectedCharge = rdb.Tag.ToString();

                ModelManager.Instance.Unsubscribe(this.tabCharges);
                ModelManager.Instance.Subscribe(this.tabCharges, _pathMgrCharges, new object[] { _selectedCharge + _selectedStage });
                ModelManager.Instance.Unsubscribe(this.tabExternalErrorCharges);
                ModelManager.Instance.Subscribe(this.tabExternalErrorCharges, _pathMgrExternalErrorCharges, new object[] { _selectedCharge + _selectedStage });

                dataHolderAccumHistogramSeq_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// A step button with no Tag clears the selection. In that case both step tabs stay
        /// unsubscribed and the step graphs are not redrawn.
        /// </summary>
        private void rdbStep_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if (rdb.Checked)
            {
                lblStepSetpoint.Text = rdb.Text;
                _selectedStep = (rdb.Tag == null ? string.Empty : rdb.Tag.ToString());

                ModelManager.Instance.Unsubscribe(this.tabSteps);
                ModelManager.Instance.Unsubscribe(this.tabExternalErrorSteps);
                if (!string.IsNullOrEmpty(_selectedStep))
                {
                    // The step Tag itself is the subscription parameter. In the path it is wrapped
                    // in brackets, for example "AccumErrorHistogram.Steps.[3]".
                    ModelManager.Instance.Subscribe(this.tabSteps, _pathMgrSteps, new object[] { rdb.Tag });
                    ModelManager.Instance.Subscribe(this.tabExternalErrorSteps, _pathMgrExternalErrorSteps, new object[] { rdb.Tag });
                    UpdateErrorGraph(graphStepsError, "AccumErrorHistogram.Steps.[" + _selectedStep + "]");
                    UpdateExternalErrorGraph(graphExternalErrorSteps, "AccumErrorHistogram.Steps.[" + _selectedStep + "]");
                }
            }
        }


        private void btnResetHistogram_Click(object sender, EventArgs e)
        {
            // The reset request for the current tracking shell is sent asynchronously, and only
            // after the user answers Yes.
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.ResetCustomHistogram);
            if (result == DialogResult.Yes)
            {
                HmiClient.Instance.AsyncRequest(HmiRequestType.ResetCustomHistogram, ModelManager.Instance.TrackingShellNumber);
            }
        }

        /// <summary>
        /// The path is read once, when the control is registered. A null display, meaning a control
        /// that is not a data display, is skipped, and a duplicate display would make Add throw.
        /// </summary>
        private static void AddToPathManager(IDataDisplay display, Dictionary<IDataDisplay, string> pathManager)
        {
            if (display != null)
            {
                pathManager.Add(display, display.DataSourcePath);
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the dataHolderHistogramSequence control.
        /// This event occurs when the value of the Histogram sequence is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataHolderHistogramSequence_ValueChanged(object sender, EventArgs e)
        {
            // The work is wrapped so it always runs on the UI thread, either directly or queued
            // with BeginInvoke. It does nothing while the screen is inactive.
            MethodInvoker mi = delegate
            {
                if (this.Active)
                {
                    // The histogram update is requested for the tracking shell before the graph
                    // reads its bin values.
                    HmiClient.Instance.Request(HmiRequestType.UpdateErrorHistogram, ModelManager.Instance.TrackingShellNumber);
                    UpdateErrorGraph(graphInstantError, "ErrorHistogram");
                }
            };
            if (InvokeRequired)
                BeginInvoke(mi);
            else mi();
        }

        /// <summary>
        /// A charge button is visible only while its numeric Tag is at most the maximum charge
        /// count. For example, with a maximum of 3, the buttons tagged 4 and above are hidden.
        /// </summary>
        private void dataHolderMaxNumOfCharges_ValueChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlCharges.Controls)
            {
                CustomRadioButton rb = ctrl as CustomRadioButton;
                if (rb != null)
                {
                    rb.Visible = Convert.ToInt32(rb.Tag, CultureInfo.InvariantCulture) <= Convert.ToInt32(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);
                }
            }
        }
        
        private void dataHolderAccumHistogramSeq_ValueChanged(object sender, EventArgs e)
        {
            // When raised off the UI thread, the handler re-posts itself there with the same
            // arguments and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(dataHolderAccumHistogramSeq_ValueChanged), sender, e);
                return;
            }
            UpdateErrorGraph(this.graphHeatError, "AccumErrorHistogram.Heat");
            UpdateExternalErrorGraph(this.graphExternalErrorHeat, "AccumErrorHistogram.Heat");
            // The charge graphs are drawn only once a charge has been selected. Otherwise the path
            // would be just "AccumErrorHistogram.Charge".
            if (!string.IsNullOrEmpty(_selectedCharge))
            {
                UpdateErrorGraph(this.graphChargesError, "AccumErrorHistogram.Charge" + _selectedCharge + _selectedStage);
                UpdateExternalErrorGraph(this.graphExternalErrorCharges, "AccumErrorHistogram.Charge" + _selectedCharge + _selectedStage);
            }
            UpdateErrorGraph(this.graphCustomError, "AccumErrorHistogram.Custom");
            UpdateExternalErrorGraph(this.graphExternalErrorCustom, "AccumErrorHistogram.Custom");
            // When the step count changes, the step selection is cleared and the step radio
            // buttons are rebuilt by a queued call that runs after this handler returns. The step
            // graphs are not redrawn on that pass.
            int count = ModelManager.Instance.GetIntValue("AccumErrorHistogram.Steps.@Count");
            if (count != _stepsCount)
            {
                _stepsCount = count;
                _selectedStep = string.Empty;
                BeginInvoke(new MethodInvoker(UpdateStepsRadioButtons));
            }
            else
            {
                // With an unchanged count, the current step graphs are redrawn only if a step is
                // selected.
                if (!string.IsNullOrEmpty(_selectedStep))
                {
                    UpdateErrorGraph(graphStepsError, "AccumErrorHistogram.Steps.[" + _selectedStep + "]");
                    UpdateExternalErrorGraph(this.graphExternalErrorSteps, "AccumErrorHistogram.Steps.[" + _selectedStep + "]");
                }
            }
        }
        
        private void UpdateErrorGraph(GraphPanel graph, string basePath)
        {
            bool isPct = ckbFreqPerc.Checked;
            bool showBars = ckbShowBarsIntant.Checked;
            bool showPh1 = ckbHistogramPh1.Checked;
            bool showPh2 = ckbHistogramPh2.Checked;
            bool showPh3 = ckbHistogramPh3.Checked;
            // The Y maximum starts at 5 % or 120 samples, so the axis never shrinks below that
            // even for small histograms.
            float maxHistValue = (isPct ? 5 : 120);

            // Update the Graph Title
            UpdateAcumErrorChart(basePath);
            // Fill the point list
            for (short phase = 1; phase <= 3; phase++)
            {
                // A phase whose checkbox is off is skipped entirely, with neither bars nor a curve
                // added.
                if ((phase == 1 && !showPh1) || (phase == 2 && !showPh2) || (phase == 3 && !showPh3))
                    continue;

                Color clr = Color.MediumBlue;
                if (phase == 2) clr = Color.Firebrick;
                else if (phase == 3) clr = Color.Green;
                List<PointF> pointList = new List<PointF>();
                // Bins 1 to 40 map to X = -10 + (bin - 1) * 0.5. For example, bin 1 is at -10, bin
                // 21 at 0 and bin 40 at 9.5, which matches the bar width of 0.5.
                for (short bin = 1; bin <= 40; bin++)
                {
                    try
                    {
                        // Any exception while reading a bin or adding its bar is swallowed for
                        // that bin only. The bin is then simply missing from the graph.
                        float vl = ModelManager.Instance.GetSingleValue(basePath + ".Phase" + phase + ".Bin" + bin);
                        if (isPct) vl = vl / _acumError[phase - 1] * 100;
                        PointF point = new PointF(-10 + (bin - 1) * 0.5F, vl);
                        if (showBars)
                        {
                            graph.AddBar("Ph" + phase + "." + bin, point, clr, 0.5F);
                        }
                        else
                        {
                            pointList.Add(point);
                        }
                        if (vl > maxHistValue) maxHistValue = vl;
                    }
                    catch
                    {
                        // Ignore the exceptions
                    }
                }
                // In curve mode, one curve per phase is added after all bins are collected. It is
                // named "Ph" plus the phase, while bars are named "Ph" plus phase and bin.
                if (!showBars)
                    graph.AddCurve("Ph" + phase, pointList, clr);
            }
            float yScaleSpan = 1;
            if (isPct)
            {
                // Above 5 %, the maximum is raised to the next multiple of 5. For example, 12.3
                // becomes 15, and an exact 10 also moves up, to 15. Spans 1, 3, 5 and so on are
                // then tried until at most 10 ticks fit: 15/1 is too many, so 15/3 gives a span of
                // 3.
                if (maxHistValue > 5)
                {
                    maxHistValue = maxHistValue + 5 - maxHistValue % 5;
                    for (float yspan = 1; yspan < maxHistValue; yspan += 2)
                    {
                        if ((maxHistValue / yspan) <= 10)
                        {
                            yScaleSpan = yspan;
                            break;
                        }
                    }
                }
            }
            else
            {
                yScaleSpan = 20;
                // Above 120 samples, the maximum is raised to the next multiple of 10, and spans
                // 20, 30, 40 and so on are tried. For example, 347 becomes 350; 350/20 and 350/30
                // exceed 10, so the span is 40. If no span fits, the default span is kept.
                if (maxHistValue > 120)
                {
                    maxHistValue = maxHistValue + 10 - maxHistValue % 10;
                    for (float yspan = 20; yspan < maxHistValue; yspan += 10)
                    {
                        if ((maxHistValue / yspan) <= 10)
                        {
                            yScaleSpan = yspan;
                            break;
                        }
                    }
                }
            }
            graph.AxisYTickMarkSpan = yScaleSpan;
            graph.MaxY = maxHistValue;
        }

        private void UpdateExternalErrorGraph(GraphPanel graph, string basePath)
        {
            // This mirrors UpdateErrorGraph for the single external-error histogram, using the
            // external-error checkboxes and total index 3.
            bool isPct = ckbExternalErrorPct.Checked;
            bool showBars = ckbExternalErrorBars.Checked;
            bool show_ExterrnalLoopError = this.ckbExternalError.Checked;
            float maxHistValue = (isPct ? 5 : 120);

            // Update the Graph Title
            UpdateAcumExternalErrorChart(basePath);
            //Fill the point list

            Color clr = Color.MediumBlue;
            List<PointF> pointList = new List<PointF>();
            // Bins 1 to 40 map to X = -20 + (bin - 1), from -20 to 19 in steps of 1, while each
            // bar is only 0.5 wide.
            for (short bin = 1; bin <= 40; bin++)
            {
                try
                {
                    float vl = ModelManager.Instance.GetSingleValue(basePath + ".ExternalError.Bin" + bin);
                    if (isPct) vl = vl / _acumError[3] * 100;
                    PointF point = new PointF(-20 + (bin - 1), vl);
                    // With the external-error checkbox off, no bar or curve is added. The points
                    // are still collected and the maximum still computed, so the Y scale is set
                    // anyway.
                    if (showBars && show_ExterrnalLoopError)
                    {
                        graph.AddBar("ExternalError." + bin, point, clr, 0.5F);
                    }
                    else
                    {
                        pointList.Add(point);
                    }
                    if (vl > maxHistValue) maxHistValue = vl;
                }
                catch
                {
                    // Ignore the exceptions
                }
            }
            if (!showBars && show_ExterrnalLoopError)
                graph.AddCurve("ExternalError", pointList, clr);
            // The Y scale uses the same rounding and tick-span search as UpdateErrorGraph.
            float yScaleSpan = 1;
            if (isPct)
            {
                if (maxHistValue > 5)
                {
                    maxHistValue = maxHistValue + 5 - maxHistValue % 5;
                    for (float yspan = 1; yspan < maxHistValue; yspan += 2)
                    {
                        if ((maxHistValue / yspan) <= 10)
                        {
                            yScaleSpan = yspan;
                            break;
                        }
                    }
                }
            }
            else
            {
                yScaleSpan = 20;
                if (maxHistValue > 120)
                {
                    maxHistValue = maxHistValue + 10 - maxHistValue % 10;
                    for (float yspan = 20; yspan < maxHistValue; yspan += 10)
                    {
                        if ((maxHistValue / yspan) <= 10)
                        {
                            yScaleSpan = yspan;
                            break;
                        }
                    }
                }
            }
            graph.AxisYTickMarkSpan = yScaleSpan;
            graph.MaxY = maxHistValue;
        }

        /// <summary>
        /// Updates the amount of error samples accumulated in the three phases.
        /// </summary>
        private void UpdateAcumErrorChart(string basePath)
        {

            // Totals are computed for all three phases, even those whose checkbox is off. Unlike
            // the graph loop, this sum has no exception handling.
            for (int phase = 1; phase <= 3; phase++)
            {
                float acum = 0; //AccumulatedError
                for (short bin = 1; bin <= 40; bin++)
                {
                    acum += ModelManager.Instance.GetSingleValue(basePath + ".Phase" + phase + ".Bin" + bin);
                }
                _acumError[phase - 1] = acum;
                IDataDisplay display = null;
                // The direct key is tried first. For charge paths that carry a charge and stage,
                // such as "AccumErrorHistogram.Charge2.MeltDown", no direct key exists, so the
                // lookup falls back to "AccumErrorHistogram.Charge." plus the phase.
                string key = basePath + "." + phase;
                if (_dplys.ContainsKey(key))
                {
                    display = _dplys[key];
                }
                else
                {
                    if (basePath.StartsWith("AccumErrorHistogram.Steps.["))
                    {
                        // Steps paths end in "[" + step + "]"; the bracketed step index is dropped,
                        // e.g. "AccumErrorHistogram.Steps.[12]" becomes "AccumErrorHistogram.Steps."
                        // and then takes the phase number, matching the fixed
                        // "AccumErrorHistogram.Steps.1" key.
                        key = basePath.Substring(0, basePath.LastIndexOf('[')) + phase;
                    }
                    else if (basePath.StartsWith("AccumErrorHistogram.Charge"))
                    {
                        key = "AccumErrorHistogram.Charge." + phase;
                    }
                }

                // If neither the direct key nor the fallback names a display, the total is still
                // stored in _acumError but shown nowhere.
                if (display == null && _dplys.ContainsKey(key))
                {
                    display = _dplys[key];
                }

                if (display != null)
                {
                    display.Value = _acumError[phase - 1];
                }
            }
        }



    }
}
