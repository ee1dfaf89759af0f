/*
 * Sets up and drives the external-loop setup screen, where the operator edits per-profile gain,
 * balance/spillover and configuration values and watches live loop curves. The constructor
 * collects the displays whose data paths contain a "{0}" placeholder into _pathManager, configures
 * the four-axis graph and composes button captions from label texts. UpdateView later rebinds
 * those groups to the selected profile's path with the profile id as argument. Data-holder events
 * keep panel highlights, spillover colour and the running-profile marker current. Any edit goes
 * through ProfileModified, which moves the profile's status in the model to an unsaved state.
 */
#region Using directives

using System;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;

using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Core of ExternalLoopSetUp screen
    /// </summary>
    public partial class ExternalLoopSetUp : BaseScreen, IView
    {
        /// <summary>
        /// Prefix for every per-profile model path: UpdateView appends ".Profile{id}" (id 3 gives
        /// "Edit.ExternalLoop.Profile3") and ProfileModified appends ".Profile{id}.Status".
        /// </summary>
        private string _baseEditPath = "Edit.ExternalLoop";
        /// <summary>
        /// Maps each display whose DataSourcePath holds a "{0}" placeholder to that templated path;
        /// filled once in the constructor and handed to ModelManager.Subscribe with the selected
        /// profile id on every profile change.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        private DateTime _activeStamp = DateTime.Now;
        private bool[] _selectedTrends = new bool[] { false, false, false, true, false, false, false, false };

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ExternalLoopSetUp()
        {
            // The three groups must be scanned after InitializeComponent so their child controls
            // and data paths already exist; UpdateView relies on this map being complete.
            InitializeComponent();
            AddToPathManager(gpbGainSettings);
            AddToPathManager(gpbBalanceSpilloverSettings);
            AddToPathManager(gpbConfiguration);

            // Configure graph
            graphExtLoop.YAxisName = Resources.ExtFeedback;
            // The graph has four value axes: a primary and secondary axis on each side; ShowCurve
            // calls below pick one by passing the same name set here.
            graphExtLoop.YAxis2Name = Resources.ExtError;
            // This axis name is the checkbox text, which ckbBalanceError_CheckedChanged also
            // passes to ShowCurve, so the two must stay in step.
            graphExtLoop.Y2AxisName = ckbBalanceError.Text;
            graphExtLoop.Y2Axis2Name = Resources.IntError;
            graphExtLoop.CustomMenuButton1 = Resources.Scaling;
            graphExtLoop.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Axis ranges come from the registered limits of each variable; the primary axes keep
            // their default auto-scale setting while both secondary axes have auto-scaling turned
            // off so the fixed limits apply.
            graphExtLoop.YAxisScaleMax = VarsManager.Instance["ExtFeedback"].MaxLimit;
            graphExtLoop.YAxisScaleMin = VarsManager.Instance["ExtFeedback"].MinLimit;
            graphExtLoop.YAxis2ScaleAuto = false;
            graphExtLoop.YAxis2ScaleMax = VarsManager.Instance["ExtError"].MaxLimit;
            graphExtLoop.YAxis2ScaleMin = VarsManager.Instance["ExtError"].MinLimit;
            graphExtLoop.Y2AxisScaleMax = VarsManager.Instance["BalanceError"].MaxLimit;
            graphExtLoop.Y2AxisScaleMin = VarsManager.Instance["BalanceError"].MinLimit;
            graphExtLoop.Y2Axis2ScaleAuto = false;
            graphExtLoop.Y2Axis2ScaleMax = VarsManager.Instance["IntError"].MaxLimit;
            graphExtLoop.Y2Axis2ScaleMin = VarsManager.Instance["IntError"].MinLimit;
            // The timestamp series is created first and used as the shared X reference for every
            // curve added later by the checkbox handlers.
            Util.AddSeriesToGraph(graphExtLoop, new string[] { "Timestamps" });
            graphExtLoop.SetXAxisSerieRef(new string[] { "Timestamps" });

            // Button captions are built from the texts of the labels beside them, so a translated
            // label also renames its button without separate strings.
            btnCycleTime.Text = lblCycleTime.Text;
            btnExtVoltage_RFF_MAX.Text = lblExtVoltage_RFF_MAX.Text;
            btnXPrimThreshold.Text = lblXPrimThreshold.Text;
            btnXprimArcThreshold.Text = lblXpriArcEfficiencyThreshold.Text;
            btnBalanceKi.Text = lblGainBalance.Text + " " + lblGainKi.Text;
            btnBalanceKp.Text = lblGainBalance.Text + " " + lblGainKp.Text;
            btnSpilloverKi.Text = lblGainSpillover.Text + " " + lblGainKi.Text;
            btnSpilloverKp.Text = lblGainSpillover.Text + " " + lblGainKp.Text;
            btnSpilloverSP.Text = lblGainOverloadSP.Text;
            btnSpilloverResetCurrent.Text = lblResetCurrent.Text;
            btnXSecondaryFilterHz.Text = lblXSec.Text + " " + lblFilter.Text;
            btnXPrimaryFilterHz.Text = lblXPri.Text + " " + lblFilter.Text;

            // Caption is group title, preset label and phase label joined by spaces, for example
            // "<title> <preset> <phase 1>".
            btnPresetPhase1.Text = gpbBalanceIntegral.Title + " " + lblPreset.Text + " " + lblIntegralAccumPh1.Text;
            btnPresetPhase2.Text = gpbBalanceIntegral.Title + " " + lblPreset.Text + " " + lblIntegralAccumPh2.Text;

            // Each regulation-mode row repeats the same pattern: row label followed by the Ki, Kp,
            // Lim or Error column label.
            btnKiIZR.Text = lblIzr.Text + " " + lblModesKi.Text;
            btnKpIZR.Text = lblIzr.Text + " " + lblModesKp.Text;
            btnLimIZR.Text = lblIzr.Text + " " + lblModesLim.Text;
            btnErrorIZR.Text = lblIzr.Text + " " + lblModesError.Text;

            btnKiVI.Text = lblVi.Text + " " + lblModesKi.Text;
            btnKpVI.Text = lblVi.Text + " " + lblModesKp.Text;
            btnLimVI.Text = lblVi.Text + " " + lblModesLim.Text;
            btnErrorVI.Text = lblVi.Text + " " + lblModesError.Text;

            btnKiVZR.Text = lblVzr.Text + " " + lblModesKi.Text;
            btnKpVZR.Text = lblVzr.Text + " " + lblModesKp.Text;
            btnLimVZR.Text = lblVzr.Text + " " + lblModesLim.Text;
            btnErrorVZR.Text = lblVzr.Text + " " + lblModesError.Text;

            btnKiPFI.Text = lblPfi.Text + " " + lblModesKi.Text;
            btnKpPFI.Text = lblPfi.Text + " " + lblModesKp.Text;
            btnLimPFI.Text = lblPfi.Text + " " + lblModesLim.Text;
            btnErrorPFI.Text = lblPfi.Text + " " + lblModesError.Text;

            btnKiPFZR.Text = lblPfzr.Text + " " + lblModesKi.Text;
            btnKpPFZR.Text = lblPfzr.Text + " " + lblModesKp.Text;
            btnLimPFZR.Text = lblPfzr.Text + " " + lblModesLim.Text;
            btnErrorPFZR.Text = lblPfzr.Text + " " + lblModesError.Text;

            btnKiMWI.Text = lblMwi.Text + " " + lblModesKi.Text;
            btnKpMWI.Text = lblMwi.Text + " " + lblModesKp.Text;
            btnLimMWI.Text = lblMwi.Text + " " + lblModesLim.Text;
            btnErrorMWI.Text = lblMwi.Text + " " + lblModesError.Text;

            btnKiMWZR.Text = lblMwzr.Text + " " + lblModesKi.Text;
            btnKpMWZR.Text = lblMwzr.Text + " " + lblModesKp.Text;
            btnLimMWZR.Text = lblMwzr.Text + " " + lblModesLim.Text;
            btnErrorMWZR.Text = lblMwzr.Text + " " + lblModesError.Text;

            // Selects the balance integral preset model separately from the profile edit tree;
            // btnResetBalance_Click later saves that same model.
            ModelManager.Instance.DetachedSelect("BalanceIntegralPreset");
            // These groups show live values and are subscribed once, unlike the per-profile groups
            // which UpdateView resubscribes on every profile change.
            ModelManager.Instance.Subscribe(gpbReferences);
            ModelManager.Instance.Subscribe(gpbOutputs);
            ModelManager.Instance.Subscribe(gpbRegStatusBitmap);
            ModelManager.Instance.Subscribe(components);

            // The handler is also called directly once so phase labels are correct before the
            // first change notification arrives.
            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
        }
        #endregion

        #region Events

        /// <summary>
        /// Applies the current phase naming to every phase-specific control: short names on
        /// checkboxes and error legends, full names on the three labels.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetShortNamePhaseLabels(ckbPhase1, ckbPhase2, ckbPhase3);
            ScreenManager.SetFullNamePhaseLabels(customLabel18, customLabel16, customLabel19);
            ScreenManager.SetShortNamePhaseLabels(lblBalanceErrorPh1, lblBalanceErrorPh2, lblBalanceErrorPh3);
            ScreenManager.SetShortNamePhaseLabels(lblInternalErrorPh1, lblInternalErrorPh2, lblInternalErrorPh3);
        }

        /// <summary>
        /// Data value changed event
        /// </summary>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            ProfileModified();
        }

        /// <summary>
        /// SelectionChanged event
        /// </summary>
        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            // Marks the screen active before reloading; UpdateView is skipped while the control is
            // not yet created, so a selection set during start-up does not trigger model
            // selection.
            Active = true;
            if (Created)
            {
                UpdateView();
            }
        }

        /// <summary>
        /// Import button pressed event
        /// </summary>
        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            // Order matters: UpdateView rebinds the groups to the imported profile's path before
            // BindData refreshes values and the controls' state is recalculated.
            Active = true;
            UpdateView();
            BindData();
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Handle to modify profile running color
        /// </summary>
        private void dataHolderExtLoopProfile_ValueChanged(object sender, EventArgs e)
        {
            // The data holder carries the id of the profile in use; the selector uses it to mark
            // the running profile, and Convert.ToInt32 turns a null value into 0.
            profileSelector.RunningProfileId = Convert.ToInt32(dataHolderExtLoopProfile.Value);
        }

        /// <summary>
        /// Click in checkbox to add to sampled
        /// </summary>
        private void ckbExtLoopPhases_CheckedChanged(object sender, EventArgs e)
        {
            // The series name comes from the checkbox Tag, so every checkbox wired to this handler
            // needs a non-null Tag.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string serieName = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                // Adding the series before showing it ensures the curve exists; checking the box
                // links the checkbox to the curve for automatic highlighting.
                Util.AddSeriesToGraph(graphExtLoop, new string[] { serieName });
                graphExtLoop.ShowCurve(serieName, ckb.ForeColor, Resources.ExtFeedback);
                graphExtLoop.AddAutoHighlightControl(ckb, serieName);
            }
            else
            {
                // Highlight is cleared before hiding so a hidden curve is not left highlighted if
                // shown again.
                graphExtLoop.HighlightCurveItem(serieName, false);
                graphExtLoop.HideCurve(serieName);
            }
        }

        /// <summary>
        /// Click in ExtError checkbox
        /// </summary>
        private void ckbExtError_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            string serieName = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graphExtLoop, new string[] { serieName });
                // Same pattern as the phase checkboxes, but the curve is drawn against the
                // external error axis named in the constructor.
                graphExtLoop.ShowCurve(serieName, ckb.ForeColor, Resources.ExtError);
                graphExtLoop.AddAutoHighlightControl(ckb, serieName);
            }
            else
            {
                graphExtLoop.HighlightCurveItem(serieName, false);
                graphExtLoop.HideCurve(serieName);
            }
        }

        /// <summary>
        /// Click in BalanceError checkbox
        /// </summary>
        private void ckbBalanceError_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            // One checkbox controls three curves, one per phase; series names and colours come
            // from the phase legend labels, so their Tags and ForeColors must be set.
            string[] serieNames = new string[] { lblBalanceErrorPh1.Tag.ToString(), 
                                                 lblBalanceErrorPh2.Tag.ToString(), 
                                                 lblBalanceErrorPh3.Tag.ToString() };
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graphExtLoop, serieNames);
                // Passing ckbBalanceError.Text selects the right-hand primary axis, whose name the
                // constructor set to that same text.
                graphExtLoop.ShowCurve(serieNames[0], lblBalanceErrorPh1.ForeColor, ckbBalanceError.Text);
                graphExtLoop.ShowCurve(serieNames[1], lblBalanceErrorPh2.ForeColor, ckbBalanceError.Text);
                graphExtLoop.ShowCurve(serieNames[2], lblBalanceErrorPh3.ForeColor, ckbBalanceError.Text);
            }
            else
            {
                graphExtLoop.HideCurve(serieNames[0]);
                graphExtLoop.HideCurve(serieNames[1]);
                graphExtLoop.HideCurve(serieNames[2]);
            }
        }

        /// <summary>
        /// Click in InternalError checkbox
        /// </summary>
        private void ckbInternalError_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            string[] serieNames = new string[] { lblInternalErrorPh1.Tag.ToString(), 
                                                 lblInternalErrorPh2.Tag.ToString(), 
                                                 lblInternalErrorPh3.Tag.ToString() };
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graphExtLoop, serieNames);
                // Resources.IntError selects the right-hand secondary axis named in the
                // constructor.
                graphExtLoop.ShowCurve(serieNames[0], lblInternalErrorPh1.ForeColor, Resources.IntError);
                graphExtLoop.ShowCurve(serieNames[1], lblInternalErrorPh2.ForeColor, Resources.IntError);
                graphExtLoop.ShowCurve(serieNames[2], lblInternalErrorPh3.ForeColor, Resources.IntError);
            }
            else
            {
                graphExtLoop.HideCurve(serieNames[0]);
                graphExtLoop.HideCurve(serieNames[1]);
                graphExtLoop.HideCurve(serieNames[2]);
            }
        }

        private void dataHolderOverloadPercent_ValueChanged(object sender, EventArgs e)
        {
            // The overload setting is a percentage of nominal and the display shows only the
            // excess: 115 gives 15 and 80 gives -20. The value is parsed with the invariant
            // culture, so a string must use a dot as decimal separator.
            double percent = Convert.ToDouble(dataHolderOverloadPercent.Value, CultureInfo.InvariantCulture);
            dplySpilloverFbk.Value = percent - 100.0;
        }

        /// <summary>
        /// Called when ReactorSwitchPresent value changed
        /// </summary>
        private void dataHolderReactorSwitchPresent_ValueChanged(object sender, EventArgs e)
        {
            // Each reactor-switch handler takes its own value from the changed holder and reads
            // the other flag from the model, so both flags reach ReactorSwitchPresentActive
            // whichever one changed.
            bool present = (bool)dataHolderReactorSwitchPresent.Value;
            bool active = ModelManager.Instance.GetBoolValue("PhysicalFrame.ReactorSwitchActive");
            ReactorSwitchPresentActive(present, active);
        }

        /// <summary>
        /// Called when ReactorSwitchActive value changed
        /// </summary>
        private void dataHolderReactorSwitchActive_ValueChanged(object sender, EventArgs e)
        {
            bool active = (bool)dataHolderReactorSwitchActive.Value;
            bool present = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorSwitchPresent");
            ReactorSwitchPresentActive(present, active);
        }

        private void dataHolderRegMode_ValueChanged(object sender, EventArgs e)
        {
            // First restripes the gain panels: enabled panels alternate white and white-smoke
            // starting with white, and disabled panels are skipped so the stripes stay regular
            // among the panels UpdateView left visible. This also wipes any earlier green
            // highlight.
            bool even = true;
            foreach (Control c in fpnlGains.Controls)
            {
                CustomPanel cp = c as CustomPanel;
                if (cp != null && cp.Enabled)
                {
                    cp.BackColor = cp.BackColor2 = (even ? Color.White : Color.WhiteSmoke);
                    even = !even;
                }
            }

            int selected = profileSelector.SelectedProfileId;
            int running = profileSelector.RunningProfileId;

            // The active regulation mode is only highlighted when the profile on screen is the one
            // running; for any other profile the panels keep only their stripes.
            if (selected == running)
            {
                // The mode value packs two modes: hundreds select the external loop mode and the
                // remainder the internal loop mode, so 203 gives external 2 and internal 3.
                int regMode = Convert.ToInt32(dataHolderRegMode.Value);
                int intMode = regMode % 100;
                ExtLoopRegulationMode extMode = (ExtLoopRegulationMode)(regMode / 100);
                switch (extMode)
                {
                    // For external current regulation only the impedance/resistance internal modes
                    // have a panel; an internal current mode leaves everything striped.
                    case ExtLoopRegulationMode.Current:
                        switch ((IntLoopRegulationMode)intMode)
                        {
                            case IntLoopRegulationMode.Impedance:
                            case IntLoopRegulationMode.Resistance:
                                pnlIzr.BackColor = Color.Lime;
                                pnlIzr.BackColor2 = Color.LimeGreen;
                                break;
                            default:
                                break;
                        }
                        break;
                    case ExtLoopRegulationMode.Voltage:
                        switch ((IntLoopRegulationMode)intMode)
                        {
                            case IntLoopRegulationMode.Impedance:
                            case IntLoopRegulationMode.Resistance:
                                pnlVzr.BackColor = Color.Lime;
                                pnlVzr.BackColor2 = Color.LimeGreen;
                                break;
                            case IntLoopRegulationMode.Current:
                                pnlVI.BackColor = Color.Lime;
                                pnlVI.BackColor2 = Color.LimeGreen;
                                break;
                            default:
                                break;
                        }
                        break;
                    case ExtLoopRegulationMode.PF:
                        switch ((IntLoopRegulationMode)intMode)
                        {
                            case IntLoopRegulationMode.Impedance:
                            case IntLoopRegulationMode.Resistance:
                                pnlPFzr.BackColor = Color.Lime;
                                pnlPFzr.BackColor2 = Color.LimeGreen;
                                break;
                            case IntLoopRegulationMode.Current:
                                pnlPFi.BackColor = Color.Lime;
                                pnlPFi.BackColor2 = Color.LimeGreen;
                                break;
                            default:
                                break;
                        }
                        break;
                    case ExtLoopRegulationMode.MW:
                        switch ((IntLoopRegulationMode)intMode)
                        {
                            case IntLoopRegulationMode.Impedance:
                            case IntLoopRegulationMode.Resistance:
                                pnlMWzr.BackColor = Color.Lime;
                                pnlMWzr.BackColor2 = Color.LimeGreen;
                                break;
                            case IntLoopRegulationMode.Current:
                                pnlMWi.BackColor = Color.Lime;
                                pnlMWi.BackColor2 = Color.LimeGreen;
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void dplySpilloverError_ValueChanged(object sender, EventArgs e)
        {
            // The spillover label turns green only for a positive error; zero or negative shows
            // the normal white background.
            if (dplySpilloverError.SingleValue > 0f)
            {
                lblSpillover.BackColor = Color.Lime;
                lblSpillover.BackColor2 = Color.LimeGreen;                
            }
            else
            {
                lblSpillover.BackColor = Color.White;
                lblSpillover.BackColor2 = Color.WhiteSmoke; 
            }
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphExtLoop.UnzoomAll();
        }

        private void btnScaling_Click(object sender, EventArgs e)
        {
            // One pencil config per graph axis, passed in the axis order the constructor uses:
            // external feedback, external error, balance error, internal error.
            PencilConfig p1 = new PencilConfig("ExtFeedback");
            PencilConfig p2 = new PencilConfig("ExtError");
            PencilConfig p3 = new PencilConfig("BalanceError");
            PencilConfig p4 = new PencilConfig("IntError");
            Util.RequestScaling(graphExtLoop, p1, p2, p3, p4);
        }

        private void graphExtLoop_ZoomStackChanged(object sender, EventArgs e)
        {
            // When zoomed, ticks gain milliseconds by turning "ss" into "ss.fff" in the culture's
            // long time pattern, for example "HH:mm:ss" becomes "HH:mm:ss.fff"; a pattern without
            // "ss" is left unchanged.
            btnUnzoomAll.Enabled = graphExtLoop.Zoomed;
            if (graphExtLoop.Zoomed)
            {
                graphExtLoop.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphExtLoop.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        private void btnResetBalance_Click(object sender, EventArgs e)
        {
            // Writes the balance integral preset model selected in the constructor, sending the
            // preset values edited in that group.
            ModelManager.Instance.SaveModel("BalanceIntegralPreset");
        }

        #endregion

        #region Auxiliar Methods

        /// <summary>
        /// Update view for grid new model
        /// </summary>
        private void UpdateView()
        {
            // Rebinds the screen to the selected profile. Only when Select returns false are the
            // groups unsubscribed and resubscribed; any other result leaves the bindings as they
            // are and turns on the wait state.
            int selectedId = profileSelector.SelectedProfileId;

            string path = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", selectedId);

            if (!ModelManager.Instance.Select(path))
            {
                // Unsubscribing first keeps each group bound to one profile path only, instead of
                // piling subscriptions from earlier selections.
                ModelManager.Instance.Unsubscribe(profileSelector);
                ModelManager.Instance.Unsubscribe(gpbGainSettings);
                ModelManager.Instance.Unsubscribe(gpbBalanceSpilloverSettings);
                ModelManager.Instance.Unsubscribe(gpbConfiguration);
                ModelManager.Instance.Unsubscribe(gpbBalanceIntegral);

                // The selector gets the profile's own path; the three templated groups get
                // _pathManager and the profile id so their "{0}" paths refer to this profile.
                profileSelector.ProfilePath = path;
                ModelManager.Instance.Subscribe(profileSelector);
                ModelManager.Instance.Subscribe(gpbGainSettings, _pathManager, new object[] { selectedId });
                ModelManager.Instance.Subscribe(gpbBalanceSpilloverSettings, _pathManager, new object[] { selectedId });
                ModelManager.Instance.Subscribe(gpbConfiguration, _pathManager, new object[] { selectedId });
                ModelManager.Instance.Subscribe(gpbBalanceIntegral);

                // Each gain panel is shown only if at least one matching regulation mode is
                // enabled in the general settings. Enabled is set with Visible because the
                // striping in dataHolderRegMode_ValueChanged counts enabled panels only.
                pnlIzr.Visible = pnlIzr.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceCurrent") ||
                                                  ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceCurrent");

                pnlVI.Visible = pnlVI.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentVoltage");

                pnlVzr.Visible = pnlVzr.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceVoltage") ||
                                                  ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceVoltage");

                pnlPFi.Visible = pnlPFi.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentPF");

                pnlPFzr.Visible = pnlPFzr.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedancePF") ||
                                                    ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistancePF");

                pnlMWi.Visible = pnlMWi.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentMW");

                pnlMWzr.Visible = pnlMWzr.Enabled = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceMW") ||
                                                    ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceMW");

                // Restripes the panels now that their visibility may have changed, and re-applies
                // the running-mode highlight.
                dataHolderRegMode_ValueChanged(this, EventArgs.Empty);
            }
            else
            {
                TurnOnWaitState();
            }
        }

        /// <summary>
        /// Update combo status when event is fired
        /// Is called when user fires any modification event over this window likes changing combo value or editing data
        /// </summary>
        private void ProfileModified()
        {
            // Marks the screen active first, then reads the status of the profile on screen; with
            // selected id 2 the path is "Edit.ExternalLoop.Profile2.Status".
            Active = true;
            int selectedId = profileSelector.SelectedProfileId;
            string path = String.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", selectedId);
            // Editing a new or saved profile makes it Unsaved, and the running (set) profile
            // SetAndUnsaved; the other states stay as they are.
            ProfileStatus status = (ProfileStatus)ModelManager.Instance.GetIntValue(path);
            switch (status)
            {
                case ProfileStatus.New:
                case ProfileStatus.Saved:
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.Unsaved);
                    break;
                case ProfileStatus.Set:
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.SetAndUnsaved);
                    break;
                case ProfileStatus.Unsaved:
                case ProfileStatus.SetAndUnsaved:
                default:
                    break;
            }
        }

        /// <summary>
        /// Method to add clicked element event to open calculator
        /// </summary>
        /// <param name="ctrl"></param>
        private void AddToPathManager(Control ctrl)
        {
            // Walks the control tree depth first. A control with a templated path is recorded and
            // its children are not searched; other controls are searched through their children.
            // Each control with a DataSourcePath must have a non-null path, and Dictionary.Add
            // throws if the same control is registered twice.
            IDataDisplay data = ctrl as IDataDisplay;

            //field is data that should be edit
            if (data != null && data.DataSourcePath.Contains("{0}"))
            {
                _pathManager.Add(data, data.DataSourcePath);
                return;
            }

            //look into children
            if (ctrl.HasChildren)
            {
                foreach (Control child in ctrl.Controls)
                {
                    AddToPathManager(child);
                }
            }
        }

        /// <summary>
        /// Sets the profile to show on the interface
        /// </summary>
        /// <param name="number"></param>
        public void SetSelectedProfile(int number)
        {
            // Changes the profile shown by setting the selector's selected id.
            profileSelector.SelectedProfileId = number;
        }

        #endregion
    }
}
