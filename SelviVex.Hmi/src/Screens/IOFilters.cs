/*
 * Edits the two input filters and two output filters of the profile chosen in profileSelector, and
 * plots live feedback and regulator-output trends next to frequency-response curves. Each filter
 * has a type (low-pass or notch), an enable flag, an order, a cutoff, a bandwidth and a center.
 * The center is derived as cutoff + bandwidth / 2 and is not bound to the model, so
 * UpdateEcuationFields, UpdateCenter and UpdateCutoff keep the three values consistent whenever
 * one of them changes. Every user edit goes through ProfileModified, which moves the profile
 * status to an unsaved state. Type and enable clicks write to the model and call
 * ExtractTypeUpdateChart, which sends one frequency-response request on a pool thread after a 1.5
 * s quiet period. UpdateGraph, reached through BindGraphData, fills the response charts, and the
 * Active setter saves or restores the trend checkbox selection.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using SelviVex.Diagnostics;
using System.Drawing;
using SelviVex.Model;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

using SelviVex.Hmi.Client;

using Resources = SelviVex.Hmi.Properties.Resources;

namespace SelviVex.Hmi.Screens
{
    public partial class IOFilters : BaseScreen, IView
    {
        #region Private fields

        /// <summary>
        /// Root of the edit-model paths. UpdateView and ProfileModified append ".Profile{id}" and
        /// ".Profile{id}.Status" to it; for profile id 3 this gives "Edit.IOFilters.Profile3" and
        /// "Edit.IOFilters.Profile3.Status".
        /// </summary>
        private string _baseEditPath = "Edit.IOFilters";

        /// <summary>
        /// The constructor fills this map through Util.AddToPathMngr with the bound displays of the
        /// four filter panels, keyed by display. UpdateView hands it to Subscribe, together with
        /// the selected profile id, each time the group boxes are rebound.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();

        /// <summary>
        /// Debounce flag for the input response chart. ExtractTypeUpdateChart sets it before
        /// starting a worker. PerformUpdateInputChart clears it and waits 1500 ms, and repeats that
        /// wait while the flag has been set again in the meantime.
        /// </summary>
        private bool _delayUpdateInputChart = false;

        /// <summary>
        /// Debounce flag for the output response chart. It is used by ExtractTypeUpdateChart and
        /// PerformUpdateOutputChart in the same way as the input flag.
        /// </summary>
        private bool _delayUpdateOutputChart = false;

        /// <summary>
        /// Backing field of Active. The setter compares the new value with it to detect activation
        /// and deactivation.
        /// </summary>
        private bool _active = false;

        /// <summary>
        /// Gate for the input worker: 1 means free and 0 means a request is being prepared. Only
        /// the worker that swaps 1 to 0 continues. Any other worker returns at once and relies on
        /// the delay flag it set to extend the running wait.
        /// </summary>
        private int _updateInputChartFree = 1;

        /// <summary>
        /// Gate for the output worker, with the same 1-free / 0-busy protocol as
        /// _updateInputChartFree.
        /// </summary>
        private int _updateOutputChartFree = 1;

        /// <summary>
        /// Refreshed each time Active is set to true. IdleTime measures from this value.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// Memento of the 12 trend checkboxes, in the order used by SaveMemento and RestoreMemento.
        /// Indices 0-2 hold raw feedback, 3-5 filtered feedback, 6-8 ramp output and 9-11 filtered
        /// output. Because of the initial values, the first activation shows phase 1 of each group.
        /// </summary>
        private readonly bool[] _selectedTrends = new bool[12] { true, false, false,
                                                                 true, false, false,
                                                                 true, false, false,
                                                                 true, false, false };

        private const bool _useDefaultBandwidth = true;

        /// <summary>
        /// UpdateFiltersLayout writes this bandwidth to the model whenever a filter is laid out as
        /// low-pass, and then recomputes the center. With a cutoff of 10 the center becomes 10 + 2
        /// / 2 = 11.
        /// </summary>
        private const double _defaultBandwidth = 2;

        #endregion // Private fields

        #region Constructor

        /// <summary>
        /// The order of the steps matters. The controls must exist before paths, axes and captions
        /// are set. The captions are read from the resource-filled labels. The value handlers are
        /// attached last, after the model subscription.
        /// </summary>
        public IOFilters()
        {
            // Creates every control and attaches the designer event handlers. All later lines read
            // fields that this call assigns.
            InitializeComponent();
            // Registers the data displays of each filter panel in _pathManager, so UpdateView can
            // subscribe them again per profile id.
            Util.AddToPathMngr(_pathManager, this.pnlInFilter2);
            Util.AddToPathMngr(_pathManager, this.pnlInFilter1);
            Util.AddToPathMngr(_pathManager, this.pnlOutFilter1);
            Util.AddToPathMngr(_pathManager, this.pnlOutFilter2);
            // The trend charts show time in the culture's long time pattern. The ZoomStackChanged
            // handlers add milliseconds while a chart is zoomed and restore this pattern
            // afterwards.
            graphInputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphOutputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // The vertical range comes from the limits of the "IntFeedback" variable.
            // btnScaling_Click requests scaling for the same variable.
            graphInputFilters.YAxisScaleMax = (double)VarsManager.Instance["IntFeedback"].MaxLimit;
            graphInputFilters.YAxisScaleMin = (double)VarsManager.Instance["IntFeedback"].MinLimit;
            // The output trend chart is bounded by the limits of "RegulatorOut", the variable that
            // btnScalingOut_Click also scales.
            graphOutputFilters.YAxisScaleMax = (double)VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphOutputFilters.YAxisScaleMin = (double)VarsManager.Instance["RegulatorOut"].MinLimit;

            // Only the "Timestamps" series exists at first. Phase series are added when their
            // checkboxes become checked.
            Util.AddSeriesToGraph(graphInputFilters, new string[] { "Timestamps" });
            Util.AddSeriesToGraph(graphOutputFilters, new string[] { "Timestamps" });

            // The X axis of both trend charts is driven by the "Timestamps" series, so every added
            // phase series is plotted against time.
            graphInputFilters.SetXAxisSerieRef(new string[] { "Timestamps" });
            graphOutputFilters.SetXAxisSerieRef(new string[] { "Timestamps" });

            // Set the text of radio button and numbericInput controls
            btnInputBandwidthFilter1.Text = String.Concat(lblInFilter1.Text, " ", lblInOne.Text, " ", lblInputBandwidth1.Text);
            // Each caption is made of the filter label, the filter number label and the field
            // label. Filter 2 captions reuse the filter-1 field labels, such as
            // lblInputBandwidth1, and only swap lblInOne for lblInTwo.
            btnInputBandwidthFilter2.Text = String.Concat(lblInFilter1.Text, " ", lblInTwo.Text, " ", lblInputBandwidth1.Text);
            btnInputCutoffFilter1.Text = String.Concat(lblInFilter1.Text, " ", lblInOne.Text, " ", lblInputCutoff1.Text);
            btnInputCutoffFilter2.Text = String.Concat(lblInFilter1.Text, " ", lblInTwo.Text, " ", lblInputCutoff1.Text);
            btnInputCenterFilter1.Text = String.Concat(lblInFilter1.Text, " ", lblInOne.Text, " ", lblInputCenter1.Text);
            btnInputCenterFilter2.Text = String.Concat(lblInFilter1.Text, " ", lblInTwo.Text, " ", lblInputCenter1.Text);
            btnInputOrderFilter1.Text = String.Concat(lblInFilter1.Text, " ", lblInOne.Text, " ", lblInOrder1.Text);
            btnInputOrderFilter2.Text = String.Concat(lblInFilter1.Text, " ", lblInTwo.Text, " ", lblInOrder1.Text);

            // The output captions follow the same pattern, built from lblOutFilter, lblOutOne or
            // lblOutTwo, and the output field labels of filter 1.
            btnOutputBandwidthFilter1.Text = String.Concat(lblOutFilter.Text, " ", lblOutOne.Text, " ", lblOutputBandwidth1.Text);
            btnOutputBandwidthFilter2.Text = String.Concat(lblOutFilter.Text, " ", lblOutTwo.Text, " ", lblOutputBandwidth1.Text);
            btnOutputCutoffFilter1.Text = String.Concat(lblOutFilter.Text, " ", lblOutOne.Text, " ", lblOutputCutoff1.Text);
            btnOutputCutoffFilter2.Text = String.Concat(lblOutFilter.Text, " ", lblOutTwo.Text, " ", lblOutputCutoff1.Text);
            btnOutputCenterFilter1.Text = String.Concat(lblOutFilter.Text, " ", lblOutOne.Text, " ", lblOutputCenter1.Text);
            btnOutputCenterFilter2.Text = String.Concat(lblOutFilter.Text, " ", lblOutTwo.Text, " ", lblOutputCenter1.Text);
            btnOutputOrderFilter1.Text = String.Concat(lblOutFilter.Text, " ", lblOutOne.Text, " ", lblOutOrder1.Text);
            btnOutputOrderFilter2.Text = String.Concat(lblOutFilter.Text, " ", lblOutTwo.Text, " ", lblOutOrder1.Text);

            // Subscribes the components container, which the designer also passed to
            // dataHolderFiltersProfile. Unload undoes this with Unsubscribe(components).
            SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(components);

            // listen to changes in the phase labels
            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
            // Runs the handler once immediately, so the checkbox captions carry the current phase
            // names before any change is raised.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            // Links hover highlighting to the curve named by each checkbox Tag. Only the raw
            // feedback checkboxes are registered here. The filtered feedback checkboxes get
            // highlighting through ckb_MouseHover and ckb_MouseLeave.
            graphInputFilters.AddAutoHighlightControl(ckbFeedbackPhase1, ckbFeedbackPhase1.Tag as string);
            graphInputFilters.AddAutoHighlightControl(ckbFeedbackPhase2, ckbFeedbackPhase2.Tag as string);
            graphInputFilters.AddAutoHighlightControl(ckbFeedbackPhase3, ckbFeedbackPhase3.Tag as string);

            // The designer sets no Tag on the three frequency-response checkboxes, so the name
            // passed here is whatever their Tag holds at run time.
            graphInputFrequencyResp.AddAutoHighlightControl(ckbInputF1, ckbInputF1.Tag as string);
            graphInputFrequencyResp.AddAutoHighlightControl(ckbInputF2, ckbInputF2.Tag as string);
            graphInputFrequencyResp.AddAutoHighlightControl(ckbInputComb, ckbInputComb.Tag as string);

            graphOutputFilters.AddAutoHighlightControl(ckbRampOutputPhase1, ckbRampOutputPhase1.Tag as string);
            graphOutputFilters.AddAutoHighlightControl(ckbRampOutputPhase2, ckbRampOutputPhase2.Tag as string);
            graphOutputFilters.AddAutoHighlightControl(ckbRampOutputPhase3, ckbRampOutputPhase3.Tag as string);

            graphOutputFrequencyResp.AddAutoHighlightControl(ckbOutputF1, ckbOutputF1.Tag as string);
            graphOutputFrequencyResp.AddAutoHighlightControl(ckbOutputF2, ckbOutputF2.Tag as string);
            graphOutputFrequencyResp.AddAutoHighlightControl(ckbOutputComb, ckbOutputComb.Tag as string);

            // The cutoff inputs react to both ValueChanged and ValueChangedUI, so the derived
            // center follows the cutoff in both cases. The bandwidth and center inputs react only
            // to ValueChangedUI.
            btnInputCutoffFilter1.ValueChanged += UpdateEcuationFields;
            btnInputCutoffFilter2.ValueChanged += UpdateEcuationFields;
            btnInputCutoffFilter1.ValueChangedUI += UpdateEcuationFields;
            btnInputCutoffFilter2.ValueChangedUI += UpdateEcuationFields;
            btnInputBandwidthFilter1.ValueChangedUI += UpdateEcuationFields;
            btnInputBandwidthFilter2.ValueChangedUI += UpdateEcuationFields;
            btnInputCenterFilter1.ValueChangedUI += UpdateEcuationFields;
            btnInputCenterFilter2.ValueChangedUI += UpdateEcuationFields;

            // Same wiring for the output filters: both events on the cutoff inputs, and only
            // ValueChangedUI on the bandwidth and center inputs.
            btnOutputCutoffFilter1.ValueChanged += UpdateEcuationFields;
            btnOutputCutoffFilter2.ValueChanged += UpdateEcuationFields;
            btnOutputCutoffFilter1.ValueChangedUI += UpdateEcuationFields;
            btnOutputCutoffFilter2.ValueChangedUI += UpdateEcuationFields;
            btnOutputBandwidthFilter1.ValueChangedUI += UpdateEcuationFields;
            btnOutputBandwidthFilter2.ValueChangedUI += UpdateEcuationFields;
            btnOutputCenterFilter1.ValueChangedUI += UpdateEcuationFields;
            btnOutputCenterFilter2.ValueChangedUI += UpdateEcuationFields;
        }

        #endregion // Constructor

        #region Private Methods

        /// <summary>
        /// Update phase labels of the compound controls acordingly with the recipe name.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            // Renames the three phase checkboxes of each of the four trend groups together, so
            // every group shows the same phase names.
            ScreenManager.SetFullNamePhaseLabels(ckbFeedbackPhase1, ckbFeedbackPhase2, ckbFeedbackPhase3);
            ScreenManager.SetFullNamePhaseLabels(ckbFilteredFeedbackPhase1, ckbFilteredFeedbackPhase2, ckbFilteredFeedbackPhase3);
            ScreenManager.SetFullNamePhaseLabels(ckbRampOutputPhase1, ckbRampOutputPhase2, ckbRampOutputPhase3);
            ScreenManager.SetFullNamePhaseLabels(ckbFilteredOutputPhase1, ckbFilteredOutputPhase2, ckbFilteredOutputPhase3);
        }

        private void IOFilters_Load(object sender, EventArgs e)
        {
            // manage the WaitState up to the front
            wscInputsFilter.BringToFront();
            // Puts the wait overlays in front of the response charts that share their panels, so a
            // shown overlay covers the chart.
            wscOutputFilter.BringToFront();
        }

        /// <summary>
        /// Setting Active also refreshes _activeStamp. The rebind is skipped until the control has
        /// been created, because UpdateView subscribes controls and can queue chart requests.
        /// </summary>
        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            //Speedup Active property.
            this.Active = true;
            if (this.Created)
            {
                UpdateView();
            }
        }

        /// <summary>
        /// The refresh is forced in sequence. UpdateView runs directly, then BindData turns off the
        /// wait state and runs UpdateView a second time, and finally the base-class
        /// UpdateChildrenControlsState is called.
        /// </summary>
        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            //Speedup Active property.
            this.Active = true;
            //After pressing the import button, force the refresh.
            this.UpdateView();
            this.BindData();
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Manage the event changedUI of the all input or output filters parameters (cutoff, order,
        /// bandwidth, center) and its activation control (checkbox). In the case the data has changed,
        /// the profile status is set to Modified.
        /// </summary>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            // Shared by every parameter input and enable checkbox of both sides. The status
            // transition itself is done in ProfileModified.
            ProfileModified();
        }

        /// <summary>
        /// The update for the input frequency response chart is performed after click the event occur
        /// </summary>
        private void btnUpdateChartInputFreqResp_Click(object sender, EventArgs e)
        {
            // "Input" contains "INPUT" after upper-casing, so this always selects the input
            // worker.
            ExtractTypeUpdateChart("Input");
        }

        /// <summary>
        /// The update for the output frequency response chart is performed after click the event occur
        /// </summary>
        private void btnUpdateChartOutputFreqResp_Click(object sender, EventArgs e)
        {
            // "Output" contains "OUTPUT" after upper-casing, so this always selects the output
            // worker.
            ExtractTypeUpdateChart("Output");
        }

        /// <summary>
        /// The update for the input/output frequency response chart is performed after click the event occur
        /// </summary>
        private void rdbFilterTypeLowPass_Click(object sender, EventArgs e)
        {
            // Tags are "InputFilter1", "InputFilter2", "OutputFilter1" or "OutputFilter2". The
            // same tag later selects the chart, because it contains INPUT or OUTPUT.
            string nameToSeek = ((RadioButton)sender).Tag.ToString();
            switch (nameToSeek)
            {
                case "InputFilter1":
                    // LowPass is written only if the clicked button is checked. The value goes to
                    // the path of the matching type display, which the type display handler maps
                    // back to the radio buttons.
                    if (rdbInputTypeLowFilter1.Checked)
                        ModelManager.Instance.SetValue(this.dplyInputFilter1Type.DataSourcePath, (int)FilterType.LowPass);
                    break;
                case "InputFilter2":
                    if (rdbInputTypeLowFilter2.Checked)
                        ModelManager.Instance.SetValue(this.dplyInputFilter2Type.DataSourcePath, (int)FilterType.LowPass);
                    break;
                case "OutputFilter1":
                    if (rdbOutputTypeLowFilter1.Checked)
                        ModelManager.Instance.SetValue(this.dplyOutputFilter1Type.DataSourcePath, (int)FilterType.LowPass);
                    break;
                case "OutputFilter2":
                    if (rdbOutputTypeLowFilter2.Checked)
                        ModelManager.Instance.SetValue(this.dplyOutputFilter2Type.DataSourcePath, (int)FilterType.LowPass);
                    break;
                default:
                    break;
            }
            // The chart refresh and the status change run after every case. An unknown tag writes
            // nothing, and ExtractTypeUpdateChart ignores it if it holds neither word.
            ExtractTypeUpdateChart(nameToSeek);
            ProfileModified();
        }

        /// <summary>
        /// The update for the input/output frequency response chart is performed after click the event occur
        /// </summary>
        private void rdbFilterTypeNotch_Click(object sender, EventArgs e)
        {
            // Mirrors rdbFilterTypeLowPass_Click, but writes FilterType.Notch for the checked
            // notch button of the tagged filter.
            string nameToSeek = ((RadioButton)sender).Tag.ToString();
            switch (nameToSeek)
            {
                case "InputFilter1":
                    if (rdbInputTypeNotchFilter1.Checked)
                        ModelManager.Instance.SetValue(this.dplyInputFilter1Type.DataSourcePath, (int)FilterType.Notch);
                    break;
                case "InputFilter2":
                    if (rdbInputTypeNotchFilter2.Checked)
                        ModelManager.Instance.SetValue(this.dplyInputFilter2Type.DataSourcePath, (int)FilterType.Notch);
                    break;
                case "OutputFilter1":
                    if (rdbOutputTypeNotchFilter1.Checked)
                        ModelManager.Instance.SetValue(this.dplyOutputFilter1Type.DataSourcePath, (int)FilterType.Notch);
                    break;
                case "OutputFilter2":
                    if (rdbOutputTypeNotchFilter2.Checked)
                        ModelManager.Instance.SetValue(this.dplyOutputFilter2Type.DataSourcePath, (int)FilterType.Notch);
                    break;
                default:
                    break;
            }
            // As in the low-pass handler, the chart is refreshed and the profile is marked
            // modified even when no case matched.
            ExtractTypeUpdateChart(nameToSeek);
            ProfileModified();
        }

        /// <summary>
        /// Manage the value changed of the Input Filter1 Type radiobuttom.
        /// The user can choose the filter type but then he can't see this
        /// selection result because the display type component don't accept
        /// its modification. Then this function only update the selection.
        /// </summary>
        private void dplyInputFilter1Type_ValueChanged(object sender, EventArgs e)
        {
            // Converts the model value to FilterType and checks the matching radio. That raises
            // UpdateFiltersLayout, which enables the right fields. Any other value leaves both
            // radios unchanged.
            switch ((FilterType)dplyInputFilter1Type.Value)
            {
                case FilterType.Notch:
                    this.rdbInputTypeNotchFilter1.Checked = true;
                    break;
                case FilterType.LowPass:
                    this.rdbInputTypeLowFilter1.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Manage the value changed of the Input Filter2 Type radiobuttom.
        /// The user can choose the filter type but then he can't see this
        /// selection result because the display type component don't accept
        /// its modification. Then this function only update the selection.
        /// </summary>
        private void dplyInputFilter2Type_ValueChanged(object sender, EventArgs e)
        {
            // Same mapping for input filter 2: Notch checks the notch radio, LowPass checks the
            // low-pass radio, other values are ignored.
            switch ((FilterType)dplyInputFilter2Type.Value)
            {
                case FilterType.Notch:
                    this.rdbInputTypeNotchFilter2.Checked = true;
                    break;
                case FilterType.LowPass:
                    this.rdbInputTypeLowFilter2.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Manage the value changed of the Output Filter1 Type radiobuttom.
        /// The user can choose the filter type but then he can't see this
        /// selection result because the display type component don't accept
        /// its modification. Then this function only update the selection.
        /// </summary>
        private void dplyOutputFilter1Type_ValueChanged(object sender, EventArgs e)
        {
            // Same mapping for output filter 1.
            switch ((FilterType)dplyOutputFilter1Type.Value)
            {
                case FilterType.Notch:
                    this.rdbOutputTypeNotchFilter1.Checked = true;
                    break;
                case FilterType.LowPass:
                    this.rdbOutputTypeLowFilter1.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Manage the value changed of the Output Filter2 Type radiobuttom.
        /// The user can choose the filter type but then he can't see this
        /// selection result because the display type component don't accept
        /// its modification. Then this function only update the selection.
        /// </summary>
        void dplyOutputFilter2Type_ValueChanged(object sender, EventArgs e)
        {
            // Same mapping for output filter 2.
            switch ((FilterType)dplyOutputFilter2Type.Value)
            {
                case FilterType.Notch:
                    this.rdbOutputTypeNotchFilter2.Checked = true;
                    break;
                case FilterType.LowPass:
                    this.rdbOutputTypeLowFilter2.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// When each filter is active or not
        /// </summary>
        private void ckbEnableFilter_Click(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to CheckBoxDisplay controls, as in
            // InitializeComponent. The checkbox name, for example "ckbOutputEnableFilter2",
            // contains OUTPUT, so the output chart is refreshed. ProfileModified runs separately
            // through ValueChangedUI.
            CheckBoxDisplay ckb = (CheckBoxDisplay)sender;
            ModelManager.Instance.SetValue(ckb.DataSourcePath, ckb.Checked);
            ExtractTypeUpdateChart(ckb.Name);
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, input
        private void ckbInputF1_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the "Filter1" highlight on graphInputFilters, then shows or hides the
            // "Filter1" response curve in Teal, the checkbox color. UpdateGraph applies the same
            // choice again after each refresh.
            graphInputFilters.HighlightCurveItem("Filter1", false);
            if (ckbInputF1.Checked)
            {
                graphInputFrequencyResp.ShowCurve("Filter1", Color.Teal, "Filter1");
            }
            else
            {
                graphInputFrequencyResp.HideCurve("Filter1");
            }
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, input
        private void ckbInputF2_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for the "Filter2" response curve in Chocolate.
            graphInputFilters.HighlightCurveItem("Filter2", false);
            if (ckbInputF2.Checked)
            {
                graphInputFrequencyResp.ShowCurve("Filter2", Color.Chocolate, "Filter2");
            }
            else
            {
                graphInputFrequencyResp.HideCurve("Filter2");
            }
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, input
        private void ckbInputComb_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for the "Combined" response curve in Purple.
            graphInputFilters.HighlightCurveItem("Combined", false);
            if (ckbInputComb.Checked)
            {
                graphInputFrequencyResp.ShowCurve("Combined", Color.Purple, "Combined");
            }
            else
            {
                graphInputFrequencyResp.HideCurve("Combined");
            }
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, output
        private void ckbOutputF1_CheckedChanged(object sender, EventArgs e)
        {
            // Output counterpart of ckbInputF1_CheckedChanged: clears the highlight on
            // graphOutputFilters and toggles "Filter1" on the output response chart.
            graphOutputFilters.HighlightCurveItem("Filter1", false);
            if (ckbOutputF1.Checked)
            {
                graphOutputFrequencyResp.ShowCurve("Filter1", Color.Teal, "Filter1");
            }
            else
            {
                graphOutputFrequencyResp.HideCurve("Filter1");
            }
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, output
        private void ckbOutputF2_CheckedChanged(object sender, EventArgs e)
        {
            // Output toggle for "Filter2".
            graphOutputFilters.HighlightCurveItem("Filter2", false);
            if (ckbOutputF2.Checked)
            {
                graphOutputFrequencyResp.ShowCurve("Filter2", Color.Chocolate, "Filter2");
            }
            else
            {
                graphOutputFrequencyResp.HideCurve("Filter2");
            }
        }

        /// <summary>
        /// Update of the final captured signal plot when press a check
        /// </summary>
        // Event for update plot with a check, Output
        private void ckbOutputComb_CheckedChanged(object sender, EventArgs e)
        {
            // Output toggle for "Combined".
            graphOutputFilters.HighlightCurveItem("Combined", false);
            if (ckbOutputComb.Checked)
            {
                graphOutputFrequencyResp.ShowCurve("Combined", Color.Purple, "Combined");
            }
            else
            {
                graphOutputFrequencyResp.HideCurve("Combined");
            }
        }

        /// <summary>
        /// Update of the Inputs and Outputs plots when press a check
        /// </summary>
        private void ckbInputsFiltersTrends_CheckedChanged(object sender, EventArgs e)
        {
            // The Tag holds the model series name, for example "RegStatus.RefFeedbackPhase1".
            // Checking adds that series and shows it in the checkbox fore color. Unchecking only
            // hides the curve; it does not remove the series.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string serieName = ckb.Tag.ToString();
            graphInputFilters.HighlightCurveItem(serieName, false);
            if (ckb.Checked)
            {
                // actual serie is added in the graph
                Util.AddSeriesToGraph(graphInputFilters, new string[] { serieName});
                graphInputFilters.ShowCurve(serieName, ckb.ForeColor, string.Empty);
            }
            else
            {
                graphInputFilters.HideCurve(serieName);
            }
        }

        /// <summary>
        /// Update of the Inputs and Outputs plots when press a check
        /// </summary>
        private void ckbOutputFiltersTrends_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the input trend handler, with Tags such as "RegOutputs.RampedRegOutPhase1"
            // on the output trend chart.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string serieName = ckb.Tag.ToString();
            graphOutputFilters.HighlightCurveItem(serieName, false);
            if (ckb.Checked)
            {
                // actual serie is added in the graph
                Util.AddSeriesToGraph(graphOutputFilters, new string[] { serieName });
                graphOutputFilters.ShowCurve(serieName, ckb.ForeColor, string.Empty);
            }
            else
            {
                graphOutputFilters.HideCurve(serieName);
            }
        }

        /// <summary>
        /// Show the running filters profile in the profile selector
        /// </summary>
        private void dataHolderFiltersProfile_ValueChanged(object sender, EventArgs e)
        {
            // The holder bound to "RegProfiles.Filters" yields the id of the running profile.
            // Convert.ToInt32 turns it into the value the selector marks as running.
            this.profileSelector.RunningProfileId = System.Convert.ToInt32(dataHolderFiltersProfile.Value);
        }

        /// <summary>
        /// The zoom and unzoom buttons call graphInputFilters directly.
        /// graphInputFilters_ZoomStackChanged keeps the unzoom buttons and the tick format in step.
        /// </summary>
        private void btnZoomH_Click(object sender, EventArgs e)
        {
            graphInputFilters.ZoomHorizontal();
        }

        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphInputFilters.ZoomVertical();
        }

        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphInputFilters.Unzoom();
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphInputFilters.UnzoomAll();
        }

        private void btnScaling_Click(object sender, EventArgs e)
        {
            // Requests scaling for the same "IntFeedback" variable whose limits set the initial Y
            // range in the constructor.
            Util.RequestScaling(graphInputFilters,
                                new PencilConfig("IntFeedback"),
                                null, null, null);
        }

        /// <summary>
        /// The unzoom buttons are enabled only while the chart is zoomed. Zoomed, a pattern such as
        /// "HH:mm:ss" becomes "HH:mm:ss.fff". A pattern without "ss" is left unchanged by Replace.
        /// </summary>
        private void graphInputFilters_ZoomStackChanged(object sender, System.EventArgs e)
        {
            // Enable or disable buttons
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphInputFilters.Zoomed;

            // When zoom is applied, put characters to view milliseconds
            if (graphInputFilters.Zoomed)
            {
                graphInputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphInputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Output trend chart zoom buttons, mirroring the input set.
        /// </summary>
        private void btnZoomHOut_Click(object sender, EventArgs e)
        {
            graphOutputFilters.ZoomHorizontal();
        }

        private void btnZoomVOut_Click(object sender, EventArgs e)
        {
            graphOutputFilters.ZoomVertical();
        }

        private void btnUnzoomOut_Click(object sender, EventArgs e)
        {
            graphOutputFilters.Unzoom();
        }

        private void btnUnzoomAllOut_Click(object sender, EventArgs e)
        {
            graphOutputFilters.UnzoomAll();
        }

        private void btnScalingOut_Click(object sender, EventArgs e)
        {
            // Scaling uses the "RegulatorOut" variable, matching the output chart's initial
            // limits.
            Util.RequestScaling(graphOutputFilters,
                                new PencilConfig("RegulatorOut"),
                                null, null, null);
        }

        /// <summary>
        /// Same button enabling and millisecond tick format as the input handler, applied to
        /// graphOutputFilters.
        /// </summary>
        private void graphOutputFilters_ZoomStackChanged(object sender, System.EventArgs e)
        {
            // Enable or disable buttons
            btnUnzoomOut.Enabled = btnUnzoomAllOut.Enabled = graphOutputFilters.Zoomed;

            // When zoom is applied, put characters to view milliseconds
            if (graphOutputFilters.Zoomed)
            {
                graphOutputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphOutputFilters.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Manage the radio buttons to enable or disable the controls for each filter
        /// </summary>
        private void UpdateFiltersLayout(object sender, EventArgs e)
        {
            // The handler is wired to both radios of each pair, so one type switch can run it once
            // per radio. It reads the low-pass radio rather than the sender. Splitting
            // "InputFilter1" on "Filter" gives "Input" and "1".
            var radio = sender as RadioButton;
            string[] spl = radio.Tag.ToString().Split(new string[] { "Filter" }, StringSplitOptions.RemoveEmptyEntries);
            var source = spl[0];
            var filterNumber = spl[1];
            // Low-pass layout: the cutoff is editable, while center and bandwidth are disabled and
            // their labels greyed.
            if (IsLowPassFilterType(source, filterNumber))
            {
                GetNumericInputControl(source, "Cutoff", filterNumber).Enabled = true;
                GetLabelControl(source, "Cutoff", filterNumber).ForeColor = Color.Black;
                GetNumericInputControl(source, "Center", filterNumber).Enabled = false;
                GetLabelControl(source, "Center", filterNumber).ForeColor = Color.LightGray;
                GetNumericInputControl(source, "Bandwidth", filterNumber).Enabled = false;
                GetLabelControl(source, "Bandwidth", filterNumber).ForeColor = Color.LightGray;

                // Resets the stored bandwidth to _defaultBandwidth. The center is then recomputed
                // from the cutoff and bandwidth values held by the controls.
                string path = GetNumericInputControl(source, "Bandwidth", filterNumber).DataSourcePath;
                ModelManager.Instance.SetValue(path, _defaultBandwidth);

                UpdateCenter(source, filterNumber);
            }
            else
            {
                // Notch layout: the cutoff is greyed and derived, and center and bandwidth are
                // editable. UpdateCutoff then writes center - bandwidth / 2; with center 50 and
                // bandwidth 4 the cutoff becomes 48.
                GetNumericInputControl(source, "Cutoff", filterNumber).Enabled = false;
                GetLabelControl(source, "Cutoff", filterNumber).ForeColor = Color.LightGray;
                GetNumericInputControl(source, "Center", filterNumber).Enabled = true;
                GetLabelControl(source, "Center", filterNumber).ForeColor = Color.Black;
                GetNumericInputControl(source, "Bandwidth", filterNumber).Enabled = true;
                GetLabelControl(source, "Bandwidth", filterNumber).ForeColor = Color.Black;

                UpdateCutoff(source, filterNumber);
            }
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // For id 2 the edit path is "Edit.IOFilters.Profile2". Both response charts are
            // emptied first, so curves of the previous profile never stay on screen.
            int id = profileSelector.SelectedProfileId;
            string editProfilePath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", id);
            this.graphInputFrequencyResp.RemoveAll();
            this.graphOutputFrequencyResp.RemoveAll();

            // When Select returns false, the profile selector and both group boxes are rebound to
            // the new path and id, and both charts are requested. Otherwise only the wait state is
            // turned on.
            if (!ModelManager.Instance.Select(editProfilePath))
            {
                // Drops the previous bindings before subscribing again, so each control is
                // subscribed once, for the current profile only.
                SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(profileSelector);
                SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(gpbInputFilters);
                SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(gpbOutputFilters);

                profileSelector.ProfilePath = editProfilePath;
                SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(profileSelector);
                SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(gpbInputFilters, _pathManager, id);
                SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(gpbOutputFilters, _pathManager, id);

                ExtractTypeUpdateChart("Input");
                ExtractTypeUpdateChart("Output");
            }
            else
            {
                TurnOnWaitState();
            }     

            // Recomputes the four unbound center fields: i = 1 and 2 give btnInputCenterFilter1,
            // btnInputCenterFilter2 and the two output center inputs.
            for (int i = 1; i <= 2; i++)
            {
                UpdateCenter("Input", i.ToString());
                UpdateCenter("Output", i.ToString());
            }

            String statusPath = String.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", id);
            // Reads the status freshly from the model on every call.
            ProfileStatus status = (ProfileStatus)SelviVex.Hmi.Client.ModelManager.Instance.GetIntValue(statusPath);
            if (status == ProfileStatus.Saved)
            {
                // The center inputs have no DataSourcePath in InitializeComponent, so their
                // HasChange flag is cleared by hand once the profile is saved.
                btnInputCenterFilter1.HasChange = false;
                btnInputCenterFilter2.HasChange = false;
                btnOutputCenterFilter1.HasChange = false;
                btnOutputCenterFilter2.HasChange = false;
            }
        }

        /// <summary>
        /// Manage the event changedUI of the all input or output filters (type,
        /// enable) and its parameters controls (cutoff, order, bandwidth,
        /// center) for all filters 1 and 2. It updates the profile status to the
        /// matching modified status.
        /// </summary>
        private void ProfileModified()
        {
            //Speedup Active property.
            this.Active = true;

            // The status is read on every call. The first edit after a save writes Unsaved, and
            // later edits hit the no-op cases, so no further write is posted.
            int id = profileSelector.SelectedProfileId;
            string statusPath = String.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", id);
            ProfileStatus status = (ProfileStatus)SelviVex.Hmi.Client.ModelManager.Instance.GetIntValue(statusPath);
            switch (status)
            {
                case ProfileStatus.New:
                // New and Saved move to Unsaved; Set moves to SetAndUnsaved.
                case ProfileStatus.Saved:
                    SelviVex.Hmi.Client.ModelManager.Instance.SetValue(statusPath, (int)ProfileStatus.Unsaved);
                    break;
                case ProfileStatus.Set:
                    SelviVex.Hmi.Client.ModelManager.Instance.SetValue(statusPath, (int)ProfileStatus.SetAndUnsaved);
                    break;
                // Already-modified states are left as they are. A status outside the listed cases
                // also causes no write.
                case ProfileStatus.Unsaved:
                case ProfileStatus.SetAndUnsaved:
                    break;
            }
        }

        /// <summary>
        /// Set the profile in the profile selector without post to the model
        /// </summary>
        /// <param name="number">The number.</param>
        public void SetSelectedProfile(int number)
        {
            this.profileSelector.SelectedProfileId = number;
        }

        /// <summary>
        /// This method performs the view update two charts, one for input and one for output.
        /// </summary>
        public void UpdateGraph()
        {
            // Update the input frequency response chart
            Composite iOFiltersFrequencyResponse = (Composite)ModelManager.Instance.GetValue("IOFiltersFrequencyResponse");
            // Reads the composite "IOFiltersFrequencyResponse" and rebuilds the input chart from
            // its "InputFiltersFrequencyResponse.Filters" table. Each row supplies Frequency,
            // ResponseF1, ResponseF2 and ResponseC as doubles.
            this.graphInputFrequencyResp.RemoveAll();
            Table tableFiltersCharac = (Table)KernelMessageUtils.GetValue(iOFiltersFrequencyResponse, "InputFiltersFrequencyResponse.Filters");
            int arrayLength = tableFiltersCharac.Count;
            // With an empty table the chart stays empty, but the overlay is still hidden below.
            if (arrayLength > 0)
            {
                Serie inputFreqRespFrequency = new Serie("Frequency");
                Serie inputFreqRespF1 = new Serie("Filter1");
                Serie inputFreqRespF2 = new Serie("Filter2");
                Serie inputFreqRespComb = new Serie("Combined");

                // Builds four parallel series, one point per row. Frequency then becomes the X
                // reference for the three response curves.
                for (int i = 0; i < arrayLength; i++)
                {
                    inputFreqRespFrequency.Add((double)tableFiltersCharac[i]["Frequency"]);
                    inputFreqRespF1.Add((double)tableFiltersCharac[i]["ResponseF1"]);
                    inputFreqRespF2.Add((double)tableFiltersCharac[i]["ResponseF2"]);
                    inputFreqRespComb.Add((double)tableFiltersCharac[i]["ResponseC"]);
                }

                // add the series to the graph
                this.graphInputFrequencyResp.AddSerie(inputFreqRespFrequency);
                this.graphInputFrequencyResp.AddSerie(inputFreqRespF1);
                this.graphInputFrequencyResp.AddSerie(inputFreqRespF2);
                this.graphInputFrequencyResp.AddSerie(inputFreqRespComb);
                this.graphInputFrequencyResp.SetXAxisSerieRef(new string[] { inputFreqRespFrequency.Name });
                // RemoveAll dropped every curve, so the visibility chosen with the checkboxes is
                // applied again here.
                if (ckbInputF1.Checked)
                {
                    this.graphInputFrequencyResp.ShowCurve("Filter1", Color.Teal, "Filter1");
                }
                if (ckbInputF2.Checked)
                {
                    this.graphInputFrequencyResp.ShowCurve("Filter2", Color.Chocolate, "Filter2");
                }
                if (ckbInputComb.Checked)
                {
                    this.graphInputFrequencyResp.ShowCurve("Combined", Color.Purple, "Combined");
                }
            }
            // Hides the input overlay that PerformUpdateInputChart showed, whether or not any rows
            // arrived.
            this.wscInputsFilter.Hide();

            // Update the output frequency response chart
            this.graphOutputFrequencyResp.RemoveAll();
            // The output chart is rebuilt from the same composite, using
            // "OutputFiltersFrequencyResponse.Filters" and the same four columns.
            tableFiltersCharac = (Table)KernelMessageUtils.GetValue(iOFiltersFrequencyResponse, "OutputFiltersFrequencyResponse.Filters");
            arrayLength = tableFiltersCharac.Count;
            if (arrayLength > 0)
            {
                Serie outputFreqRespFrequency = new Serie("Frequency");
                Serie outputFreqRespF1 = new Serie("Filter1");
                Serie outputFreqRespF2 = new Serie("Filter2");
                Serie outputFreqRespComb = new Serie("Combined");

                for (int i = 0; i < arrayLength; i++)
                {
                    outputFreqRespFrequency.Add((double)tableFiltersCharac[i]["Frequency"]);
                    outputFreqRespF1.Add((double)tableFiltersCharac[i]["ResponseF1"]);
                    outputFreqRespF2.Add((double)tableFiltersCharac[i]["ResponseF2"]);
                    outputFreqRespComb.Add((double)tableFiltersCharac[i]["ResponseC"]);
                }

                // add the series to the graph
                this.graphOutputFrequencyResp.AddSerie(outputFreqRespFrequency);
                this.graphOutputFrequencyResp.AddSerie(outputFreqRespF1);
                this.graphOutputFrequencyResp.AddSerie(outputFreqRespF2);
                this.graphOutputFrequencyResp.AddSerie(outputFreqRespComb);
                this.graphOutputFrequencyResp.SetXAxisSerieRef(new string[] { outputFreqRespFrequency.Name });
                // Restores the output curve visibility chosen with ckbOutputF1, ckbOutputF2 and
                // ckbOutputComb.
                if (ckbOutputF1.Checked)
                {
                    this.graphOutputFrequencyResp.ShowCurve("Filter1", Color.Teal, "Filter1");
                }
                if (ckbOutputF2.Checked)
                {
                    this.graphOutputFrequencyResp.ShowCurve("Filter2", Color.Chocolate, "Filter2");
                }
                if (ckbOutputComb.Checked)
                {
                    this.graphOutputFrequencyResp.ShowCurve("Combined", Color.Purple, "Combined");
                }
            }
            // Hides the output overlay in all cases.
            this.wscOutputFilter.Hide();
        }

        /// <summary>
        /// This function extract from the name of the components one input or output
        /// and execute the update chart function using of this parameter. Input/Output
        /// Create functions PerformUpdateInputChart() and PerformUpdateOutputChart()
        /// </summary>
        private void ExtractTypeUpdateChart(string name)
        {
            // The match ignores case and tests for INPUT first, so a name holding both words
            // refreshes only the input chart. "ckbOutputEnableFilter2" becomes
            // "CKBOUTPUTENABLEFILTER2" and selects output; a name with neither word does nothing.
            name = name.ToUpperInvariant();
            //Input
            if (name.Contains("INPUT"))
            {
                // The flag is set before the worker starts, so a worker that is already waiting
                // sees it and sleeps another 1500 ms.
                _delayUpdateInputChart = true;
                MethodInvoker methodInvoker = new MethodInvoker(PerformUpdateInputChart);
                // Delegate BeginInvoke runs the worker on a thread pool thread. The invoker itself
                // is passed as state so ProcessorCallback can call EndInvoke on it.
                methodInvoker.BeginInvoke(ProcessorCallback, methodInvoker);
            }
            //Output
            else if (name.Contains("OUTPUT"))
            {
                _delayUpdateOutputChart = true;
                MethodInvoker methodInvoker = new MethodInvoker(PerformUpdateOutputChart);
                methodInvoker.BeginInvoke(ProcessorCallback, methodInvoker);
            }
        }

        /// <summary>
        /// Perform update input chart
        /// </summary>
        private void PerformUpdateInputChart()
        {
            // Only the caller that swaps the gate from 1 to 0 prepares a request. Concurrent
            // callers return without doing anything.
            if (1 == Interlocked.Exchange(ref _updateInputChartFree, 0))
            {
                try
                {
                    // show the waiting screen
                    if (Created)
                    {
                        // The overlay is shown through Invoke on the UI thread, and only once the
                        // control has been created.
                        Invoke(new MethodInvoker(wscInputsFilter.Show));
                    }           
                    // Debounce: with edits at 0 s and 1.0 s, the first wait ends at 1.5 s with the
                    // flag set again. A second wait follows, and the request is sent at about 3.0
                    // s.
                    while (_delayUpdateInputChart)
                    {
                        _delayUpdateInputChart = false;
                        Thread.Sleep(1500); //ms
                    }

                    // The request is filled from the values the controls hold at that moment.
                    // Cutoff and bandwidth are sent, while the derived center is not.
                    ModelManager.FilterFreqRespRequest request = new ModelManager.FilterFreqRespRequest();
                    request.Target = "Input";
                    request.F1Enable = this.ckbInputEnableFilter1.Value;
                    request.F1Type = this.dplyInputFilter1Type.IntValue;
                    request.F1Order = this.btnInputOrderFilter1.IntValue;
                    request.F1Cutoff = this.btnInputCutoffFilter1.DoubleValue;
                    request.F1Bandwidth = this.btnInputBandwidthFilter1.DoubleValue;
                    request.F2Enable = this.ckbInputEnableFilter2.Value;
                    request.F2Type = this.dplyInputFilter2Type.IntValue;
                    request.F2Order = this.btnInputOrderFilter2.IntValue;
                    request.F2Cutoff = this.btnInputCutoffFilter2.DoubleValue;
                    request.F2Bandwidth = this.btnInputBandwidthFilter2.DoubleValue;
                    SelviVex.Hmi.Client.ModelManager.Instance.SelectFreqResp(request);
                }
                finally
                {
                    // Reopens the gate, also after an exception (logged by ProcessorCallback),
                    // so later edits still refresh the chart.
                    Interlocked.Exchange(ref _updateInputChartFree, 1);
                }
            }
        }

        /// <summary>
        /// Perform update output chart
        /// </summary>
        private void PerformUpdateOutputChart()
        {
            // Output worker, with the same gate, overlay and debounce logic as
            // PerformUpdateInputChart.
            if (1 == Interlocked.Exchange(ref _updateOutputChartFree, 0))
            {
                try
                {
                    // show the waiting screen
                    if (Created)
                    {
                        Invoke(new MethodInvoker(wscOutputFilter.Show));
                    }      
                    while (_delayUpdateOutputChart)
                    {
                        _delayUpdateOutputChart = false;
                        Thread.Sleep(1500); //ms
                    }

                    // The output request is filled from the output filter controls, with the same
                    // fields as the input request.
                    ModelManager.FilterFreqRespRequest request = new ModelManager.FilterFreqRespRequest();
                    request.Target = "Output";
                    request.F1Enable = this.ckbOutputEnableFilter1.Value;
                    request.F1Type = this.dplyOutputFilter1Type.IntValue;
                    request.F1Order = this.btnOutputOrderFilter1.IntValue;
                    request.F1Cutoff = this.btnOutputCutoffFilter1.DoubleValue;
                    request.F1Bandwidth = this.btnOutputBandwidthFilter1.DoubleValue;
                    request.F2Enable = this.ckbOutputEnableFilter2.Value;
                    request.F2Type = this.dplyOutputFilter2Type.IntValue;
                    request.F2Order = this.btnOutputOrderFilter2.IntValue;
                    request.F2Cutoff = this.btnOutputCutoffFilter2.DoubleValue;
                    request.F2Bandwidth = this.btnOutputBandwidthFilter2.DoubleValue;
                    SelviVex.Hmi.Client.ModelManager.Instance.SelectFreqResp(request);
                }
                finally
                {
                    // Reopens the output gate on every exit path, including exceptions, so later
                    // requests are not blocked.
                    Interlocked.Exchange(ref _updateOutputChartFree, 1);
                }
            }
        }

        /// <summary>
        /// This callback ends the asynchronous processing and logs
        /// any error thrown by the input/output perform chart functions
        /// </summary>
        /// <param name="result">A result.</param>
        private void ProcessorCallback(IAsyncResult result)
        {
            try
            {
                // AsyncState is the invoker passed to BeginInvoke. EndInvoke completes the call
                // and rethrows any exception the worker raised.
                MethodInvoker iMethodInvoker = result.AsyncState as MethodInvoker;
                //EndInvoke throws exception if some exception was thrown during the processing.
                iMethodInvoker.EndInvoke(result);
            }
            catch (Exception ex)
            {
                // Worker failures are published to the logger under "HMI.IOFilters" with medium
                // priority, stamped with the time client's UTC now.
                Logger.Instance.Publish(Priority.Medium, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow, "HMI.IOFilters", ex, true, true);
            }
        }

        /// <summary>
        /// Inverse of GetCenter: center 50 and bandwidth 4 give a cutoff of 48.
        /// </summary>
        private static double GetCutoff(double center, double bandwidth)
        {
            return center - bandwidth / 2;
        }

        /// <summary>
        /// Cutoff 10 and bandwidth 2 give a center of 11.
        /// </summary>
        private static double GetCenter(double cutoff, double bandwidth)
        {
            return cutoff + bandwidth / 2;
        }

        /// <summary>
        /// Get the control NumericInput corresponding to the rigth field
        /// </summary>
        private NumericInput GetNumericInputControl(string source, string field, string filterNumber)
        {
            //Example name = btnInputCutoffFilter1
            String textControlSearch = String.Format(CultureInfo.InvariantCulture, "btn{0}{1}Filter{2}", source, field, filterNumber);
            // Searches all nested controls by name. "Output", "Bandwidth" and "2" give
            // "btnOutputBandwidthFilter2". Without a match, controls[0] throws
            // IndexOutOfRangeException.
            Control[] controls = this.Controls.Find(textControlSearch, true);
            return controls[0] as NumericInput;
        }

        /// <summary>
        /// Get the control CustomLabel corresponding to the rigth field
        /// </summary>
        private CustomLabel GetLabelControl(string source, string field, string filterNumber)
        {
            //Example name = lblInputCutoff1
            String textControlSearch = String.Format(CultureInfo.InvariantCulture, "lbl{0}{1}{2}", source, field, filterNumber);
            // Built names such as "lblInputCutoff1" or "lblOutputCenter2" match the per-filter
            // labels declared for Cutoff, Center and Bandwidth.
            Control[] controls = this.Controls.Find(textControlSearch, true);
            return controls[0] as CustomLabel;
        }

        /// <summary>
        /// Check whether the low pass type is selected for the filter
        /// </summary>
        private bool IsLowPassFilterType(string source, string filterNumber)
        {
            //Example name = rdbInputTypeLowFilter1
            String textControlSearch = String.Format(CultureInfo.InvariantCulture, "rdb{0}TypeLowFilter{1}", source, filterNumber);
            // Only the low-pass radio is read, so an unchecked low-pass radio is treated as notch.
            Control[] controls = this.Controls.Find(textControlSearch, true);
            RadioButton rdb = controls[0] as RadioButton;
            return rdb.Checked;
        }

        /// <summary>
        /// Returns true only when a new cutoff was written to the model, and false when the value
        /// was already consistent.
        /// </summary>
        private bool UpdateCutoff(string source, string filterNumber)
        {
            //The cutoff value shall be updated by cechking if a change was made.
            double center = GetNumericInputControl(source, "Center", filterNumber).DoubleValue;
            double bandwith = GetNumericInputControl(source, "Bandwidth", filterNumber).DoubleValue;
            double tmpCutoff = GetCutoff(center, bandwith);
            NumericInput refCutoffCtrl = GetNumericInputControl(source, "Cutoff", filterNumber);
            // The current value is turned into text to count its shown decimals. ToString follows
            // the current culture, so with a comma separator no "." is found and the exact
            // comparison below applies.
            String decimals = refCutoffCtrl.DoubleValue.ToString();
            //Check if the controlValue has 'center' format
            if (decimals.Contains("."))
            {
                // The substring starts at the "." itself. For "47.5" it is ".5", so flPtSize is 2.
                int flPtSize = decimals.Substring(decimals.IndexOf(".")).Length;

                // Example: current 47.5, center 50.004 and bandwidth 5 give a computed 47.504.
                // Math.Round(47.504, 2) is 47.5, so nothing is written.
                if (refCutoffCtrl.DoubleValue != Math.Round(tmpCutoff, flPtSize))
                {
                    //Update the model.
                    ModelManager.Instance.SetValue(refCutoffCtrl.DataSourcePath, tmpCutoff);
                    //Manage the change.
                    refCutoffCtrl.HasChange = true;
                    return true;
                }
            }
            else if (refCutoffCtrl.DoubleValue != tmpCutoff)
            {
                //Update the model.
                ModelManager.Instance.SetValue(refCutoffCtrl.DataSourcePath, tmpCutoff);
                //Manage the change.
                refCutoffCtrl.HasChange = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// tmpCutoff holds the computed center here. The center has no model path, so only the
        /// control value is set. Returns true when the value changed.
        /// </summary>
        private bool UpdateCenter(string source, string filterNumber)
        {
            //The center value shall be updated by cechking if a change was made.
            double cutoff = GetNumericInputControl(source, "Cutoff", filterNumber).DoubleValue;
            double bandwith = GetNumericInputControl(source, "Bandwidth", filterNumber).DoubleValue;
            double tmpCutoff = GetCenter(cutoff, bandwith);
            NumericInput refCenterCtrl = GetNumericInputControl(source, "Center", filterNumber);

            // This is an exact double comparison. Cutoff 10 and bandwidth 2 give 11, which is
            // written unless the control already holds exactly 11.
            if (refCenterCtrl.DoubleValue != tmpCutoff)
            {
                //the screen logic will update the model. 
                //the control model will be updated.
                refCenterCtrl.Value = tmpCutoff;
                return true;
            }
            return false;
        }

        private void UpdateEcuationFields(object sender, EventArgs e)
        {
            // "btnInputCutoffFilter1" split on "btn" and "Filter" gives "InputCutoff" and "1".
            // Only controls named with this pattern are hooked, so both parts are present.
            var ctrl = sender as Control;
            string[] spl = ctrl.Name.ToString().Split(new string[] { "btn", "Filter" }, StringSplitOptions.RemoveEmptyEntries);
            var controlName = spl[0];
            var filterNumber = spl[1];
            //Get the filter source
            var source = string.Empty;
            var controlType = string.Empty;
            if (controlName.StartsWith("Input"))
            {
                source = "Input";
            }
            else if (controlName.StartsWith("Output"))
            {
                source = "Output";
            }
            // Removing the source leaves the field: "OutputCenter" becomes "Center".
            controlType = controlName.Replace(source, "");
            switch (controlType)
            {
                case "Cutoff":
                    {
                        // A new cutoff moves the center, and the bandwidth stays as it is.
                        UpdateCenter(source, filterNumber);
                        break;
                    }
                case "Center":
                    {
                        // The center is not bound to the model, so it is marked changed here
                        // before the cutoff is derived from it.
                        NumericInput numericInputControl = sender as NumericInput;
                        numericInputControl.HasChange = true;
                        UpdateCutoff(source, filterNumber);
                        break;
                    }
                case "Bandwidth":
                    {
                        double bandwith = GetNumericInputControl(source, "Bandwidth", filterNumber).DoubleValue;
                        // Low-pass keeps the cutoff and moves the center. Notch keeps the center
                        // and moves the cutoff: center 50 with the bandwidth raised from 4 to 6
                        // moves the cutoff from 48 to 47.
                        if (IsLowPassFilterType(source, filterNumber))
                            UpdateCenter(source, filterNumber);
                        else
                            UpdateCutoff(source, filterNumber);
                        break;
                    }
                default:
                    //No update is required.
                    break;
            }
        }

        #endregion // Private Methods

        #region IView Members

        /// <summary>
        /// This method performs the view bind of available profiles
        /// </summary>
        public void BindData()
        {
            // Clears the wait state set in UpdateView before rebinding the profile.
            TurnoffWaitState();

            UpdateView();
        }

        /// <summary>
        /// This method performs the view bind of the frequency response charts
        /// </summary>
        public void BindGraphData()
        {
            // Clears the wait state before UpdateGraph redraws both response charts.
            TurnoffWaitState();

            UpdateGraph();
        }

        #endregion // IView Members

        #region IDlg

        /// <summary>
        /// The memento is saved or restored only on a real transition. Visibility and the activity
        /// stamp are updated on every assignment.
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Perform some actions depending on wheter the screen becomes active or not.
                if (value != _active)
                {
                    // Activation checks the saved trend boxes again, which re-adds their series.
                    // Deactivation stores the boxes and unchecks them all, which hides the curves.
                    if (value)
                    {
                        this.RestoreMemento();
                    }
                    else
                    {
                        this.SaveMemento();
                    }                   
                }

                _active = value;
                // When active outside a popup, the screen is visible only if ScreenManager's
                // actual screen name equals this Name. Otherwise visibility simply follows
                // _active.
                this.Visible = _active && !this.IsInPopup ? ScreenManager.Instance.ActualScreenName == this.Name : _active;

                // Has the screen had any activity?
                if (_active)
                {
                    // Setting Active to true while already active still counts as activity, which
                    // is what the profile selector handlers rely on.
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                // Time since the last assignment of Active = true.
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /// <summary>
        /// Reverses the constructor's subscriptions. Removing a new delegate works because
        /// delegates compare equal when their target and method match.
        /// </summary>
        public void Unload()
        {
            // unsubscribe to the listener
            ScreenManager.Instance.PhaseLabelsChanged -= new System.EventHandler(this.ScreenManager_PhaseLabelsChanged);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(this);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(components);
        }

        #endregion // IDlg 

        #region Private methods

        /// <summary>
        /// Stores the 12 states in the order RestoreMemento reads them, then unchecks all boxes so
        /// their CheckedChanged handlers hide the curves.
        /// </summary>
        private void SaveMemento()
        {
            _selectedTrends[0] = ckbFeedbackPhase1.Checked;
            _selectedTrends[1] = ckbFeedbackPhase2.Checked;
            _selectedTrends[2] = ckbFeedbackPhase3.Checked;
            _selectedTrends[3] = ckbFilteredFeedbackPhase1.Checked;
            _selectedTrends[4] = ckbFilteredFeedbackPhase2.Checked;
            _selectedTrends[5] = ckbFilteredFeedbackPhase3.Checked;
            _selectedTrends[6] = ckbRampOutputPhase1.Checked;
            _selectedTrends[7] = ckbRampOutputPhase2.Checked;
            _selectedTrends[8] = ckbRampOutputPhase3.Checked;
            _selectedTrends[9] = ckbFilteredOutputPhase1.Checked;
            _selectedTrends[10] = ckbFilteredOutputPhase2.Checked;
            _selectedTrends[11] = ckbFilteredOutputPhase3.Checked;

            ckbFeedbackPhase1.Checked = false;
            ckbFeedbackPhase2.Checked = false;
            ckbFeedbackPhase3.Checked = false;
            ckbFilteredFeedbackPhase1.Checked = false;
            ckbFilteredFeedbackPhase2.Checked = false;
            ckbFilteredFeedbackPhase3.Checked = false;
            ckbRampOutputPhase1.Checked = false;
            ckbRampOutputPhase2.Checked = false;
            ckbRampOutputPhase3.Checked = false;
            ckbFilteredOutputPhase1.Checked = false;
            ckbFilteredOutputPhase2.Checked = false;
            ckbFilteredOutputPhase3.Checked = false;
        }

        /// <summary>
        /// Checking a box raises its CheckedChanged handler, which adds its series and shows the
        /// curve again.
        /// </summary>
        private void RestoreMemento()
        {
            ckbFeedbackPhase1.Checked = _selectedTrends[0];
            ckbFeedbackPhase2.Checked = _selectedTrends[1];
            ckbFeedbackPhase3.Checked = _selectedTrends[2];
            ckbFilteredFeedbackPhase1.Checked = _selectedTrends[3];
            ckbFilteredFeedbackPhase2.Checked = _selectedTrends[4];
            ckbFilteredFeedbackPhase3.Checked = _selectedTrends[5];
            ckbRampOutputPhase1.Checked = _selectedTrends[6];
            ckbRampOutputPhase2.Checked = _selectedTrends[7];
            ckbRampOutputPhase3.Checked = _selectedTrends[8];
            ckbFilteredOutputPhase1.Checked = _selectedTrends[9];
            ckbFilteredOutputPhase2.Checked = _selectedTrends[10];
            ckbFilteredOutputPhase3.Checked = _selectedTrends[11];
        }

        /// <summary>
        /// Each hover and leave pair highlights, then un-highlights, the curve named by the
        /// control's Tag on one chart. This pair serves the six input trend checkboxes.
        /// </summary>
        private void ckb_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphInputFilters.HighlightCurveItem(serieName, true);
            }
        }

        private void ckb_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphInputFilters.HighlightCurveItem(serieName, false);
            }
        }

        /// <summary>
        /// This pair serves the input response checkboxes on graphInputFrequencyResp.
        /// </summary>
        private void ckbInput_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphInputFrequencyResp.HighlightCurveItem(serieName, true);
            }
        }

        private void ckbInput_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphInputFrequencyResp.HighlightCurveItem(serieName, false);
            }
        }

        /// <summary>
        /// This pair serves the output response checkboxes on graphOutputFrequencyResp.
        /// </summary>
        private void ckbOutput_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphOutputFrequencyResp.HighlightCurveItem(serieName, true);
            }
        }

        private void ckbOutput_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphOutputFrequencyResp.HighlightCurveItem(serieName, false);
            }
        }
       
        /// <summary>
        /// Although named for ramp outputs, this pair is wired to all six output trend checkboxes,
        /// filtered ones included.
        /// </summary>
        private void ckbRampOutput_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphOutputFilters.HighlightCurveItem(serieName, true);
            }
        }

        private void ckbRampOutput_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string serieName = (string)ctrl.Tag;
                this.graphOutputFilters.HighlightCurveItem(serieName, false);
            }
        }

        private void graphInputFilters_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            // Converts the ruler position to a timestamp and opens a modal event dialog at it. The
            // using block disposes the dialog after it closes.
            DateTime timestamp = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);
            using (CustomEventDialog customEventDialog = new CustomEventDialog(timestamp, 30.0, false))
            {
                customEventDialog.StartPosition = FormStartPosition.CenterParent;
                customEventDialog.ShowDialog();
            }
        }

        private void DataInput_ValueChanged(object sender, EventArgs e)
        {
            // In InitializeComponent only btnInputCenterFilter1 and btnInputCenterFilter2 attach
            // this handler. A ValueChanged on them clears their changed mark.
            NumericInput numericInputControl = sender as NumericInput;
            numericInputControl.HasChange = false;
        }
        #endregion // Private methods
    }
}
