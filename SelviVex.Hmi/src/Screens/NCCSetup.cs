/*
 * Edits the NCC settings of one profile in the model under "Edit.NCC.Profile{n}" and trends
 * measured pressures on a graph. The designer binds each input to a path that holds a "{0}"
 * placeholder. UpdateView rebinds every group box to the profile chosen in profileSelector, and
 * every user edit goes through ProfileModified to change that profile's Status. Separate data
 * holders follow the running profile's feedback type, which moves the furnace rows, and the
 * configured pressure range, which sets the decimals of the computed dynamic setpoints. Dragging
 * one phase label onto another copies that phase's setpoint and band to the target phase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// NCCSetup page.
    /// </summary>
    public partial class NCCSetup : BaseScreen, IView
    {
        /// <summary>
        /// UpdateView and ProfileModified append ".Profile{n}" to this with the invariant culture,
        /// so profile 3 gives "Edit.NCC.Profile3".
        /// </summary>
        private string _baseEditPath = "Edit.NCC";
        
        /// <summary>
        /// Filled in the constructor by Util.AddToPathMngr from six group boxes. UpdateView hands
        /// it, with the selected profile id, to ModelManager.Subscribe when it rebinds those boxes.
        /// </summary>
        Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        /// <summary>
        /// Maps each of the six On/Off phase labels to the other five labels it may be dropped on,
        /// never itself. Its keys also decide which controls get the hand cursor, have their
        /// colours recorded and are reset after a drag.
        /// </summary>
        Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();
        /// <summary>
        /// Per drop label: [0] BackColor and [1] ForeColor, plus [2] BackColor2 only when the
        /// control's exact type is CustomLabel. ResetHightLightAreas reads these by the same index
        /// layout.
        /// </summary>
        Dictionary<Control, Color[]> _defaultControlColors = new Dictionary<Control, Color[]>();
        /// <summary>
        /// True while the furnace rows sit shifted down by half the pressure panel height for
        /// digital feedback. It keeps SetNCCFurnace from shifting them twice in the same direction.
        /// </summary>
        bool _hasMoved;
        /// <summary>
        /// Follows the running profile's "NCC.Profile{n}.FeedbackType" (no "Edit." prefix), not the
        /// profile being edited. Its changes drive SetNCCFurnace.
        /// </summary>
        DataHolder _actualNccFeedbackType = new DataHolder();
        /// <summary>
        /// Set once _actualNccFeedbackType has been subscribed, so the next running-profile change
        /// unsubscribes it before re-pointing its path.
        /// </summary>
        bool _actualNccSet = false;
        /// <summary>
        /// Decimal count from dhPressure_ValueChanged. The dynamic setpoint divides by 10 to this
        /// power; it starts at 2 until the pressure range arrives.
        /// </summary>
        int _dynPressureDecimals = 2;
        bool _active = false;
        /// <summary>
        /// Refreshed on every activation; IdleTime measures from here.
        /// </summary>
        DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// Trend checkbox states kept while the screen is inactive, in the order raw phase 1–3,
        /// then filtered phase 1–3. By default raw and filtered phase 1 are shown.
        /// </summary>
        bool[] _selectedTrends = new bool[6] { true, false, false, true, false, false };
        /// <summary>
        /// Phase label where the current drag began; null when no drag is in progress.
        /// </summary>
        Control _draggingCtrl;
        bool _isLMF;

        /// <summary>
        /// Initializes a new instance of the <see cref="NCCSetup"/> class.
        /// </summary>
        public NCCSetup()
        {
            // Must run first: everything below uses the designer-created controls.
            InitializeComponent();
            // Hooked here, but the holder gets a path and a subscription only later, in
            // dataHolderNccProfile_ValueChanged.
            _actualNccFeedbackType.ValueChanged += new EventHandler(_actualNccFeedbackType_ValueChanged);

            // Registers the data displays of each group box so that UpdateView can resubscribe
            // them per profile.
            Util.AddToPathMngr(_pathManager, gpbNccFurnace);
            Util.AddToPathMngr(_pathManager, gpbPressure);
            Util.AddToPathMngr(_pathManager, gpbFeedbackType);
            Util.AddToPathMngr(_pathManager, gpbAdvancedMode);
            Util.AddToPathMngr(_pathManager, gpbActionMode);
            Util.AddToPathMngr(_pathManager, gpbDynamicNCC);

            //Configure graph
            graphPressures.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Y axis bounds come from the limits of the model variable "Pressure".
            graphPressures.YAxisScaleMax = (double)VarsManager.Instance["Pressure"].MaxLimit;
            graphPressures.YAxisScaleMin = (double)VarsManager.Instance["Pressure"].MinLimit;
            // Only the Timestamps series exists at start, as the X reference. Trend series are
            // added when their checkboxes are first checked.
            Util.AddSeriesToGraph(graphPressures, new string[] { "Timestamps" });
            graphPressures.SetXAxisSerieRef(new string[] { "Timestamps" });

            //Subscribe itself at start up to the variables it needs when it is visible
            ModelManager.Instance.Subscribe(components);
            // The filtered pressure displays use fixed, profile-independent paths. They are
            // subscribed once here and released in Unload.
            ModelManager.Instance.Subscribe((IDataDisplay)dplyFilteredPressure1);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyFilteredPressure2);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyFilteredPressure3);

            // Subscribes, then calls the handler once so the phase labels and button texts are
            // right before the first change arrives.
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            //By default will hightlight the curves when the mouse is over the description of the variable
            graphPressures.AddAutoHighlightControl(ckbFilteredPressurePhase1, (string)ckbFilteredPressurePhase1.Tag);
            graphPressures.AddAutoHighlightControl(ckbFilteredPressurePhase2, (string)ckbFilteredPressurePhase2.Tag);
            graphPressures.AddAutoHighlightControl(ckbFilteredPressurePhase3, (string)ckbFilteredPressurePhase3.Tag);

            _availableDropAreas.Clear();
            _defaultControlColors.Clear();

            // Every label accepts drops from all other five, across On and Off. Copying between
            // furnace-on and furnace-off settings is therefore allowed.
            _availableDropAreas.Add(lblOnPhase1, new Control[] { lblOnPhase2, lblOnPhase3, lblOffPhase1, lblOffPhase2, lblOffPhase3 });
            _availableDropAreas.Add(lblOnPhase2, new Control[] { lblOnPhase1, lblOnPhase3, lblOffPhase1, lblOffPhase2, lblOffPhase3 });
            _availableDropAreas.Add(lblOnPhase3, new Control[] { lblOnPhase1, lblOnPhase2, lblOffPhase1, lblOffPhase2, lblOffPhase3 });
            _availableDropAreas.Add(lblOffPhase1, new Control[] { lblOnPhase1, lblOnPhase2, lblOnPhase3, lblOffPhase2, lblOffPhase3 });
            _availableDropAreas.Add(lblOffPhase2, new Control[] { lblOnPhase1, lblOnPhase2, lblOnPhase3, lblOffPhase1, lblOffPhase3 });
            _availableDropAreas.Add(lblOffPhase3, new Control[] { lblOnPhase1, lblOnPhase2, lblOnPhase3, lblOffPhase1, lblOffPhase2 });

            foreach (Control ctrl in _availableDropAreas.Keys)
            {
                ctrl.Cursor = SelviVex.Widgets.HandCursors.OpenHandCursor;
            }

            // Must follow filling _availableDropAreas, because only its keys are recorded.
            // ResetHightLightAreas looks up every key here, so every key must live somewhere under
            // gpbNccFurnace.
            AddToDefaultControlColors(gpbNccFurnace);

            // Replaces the designer's literal axis name with the localized resource;
            // chbNCCStatus_CheckedChanged plots status curves on this axis by name.
            graphPressures.Y2AxisName = Hmi.Properties.Resources.NCCStatus;
        }

        /// <summary>
        /// Walks the control tree depth-first from ctrl and stores default colours for every
        /// control that is a drop-area key.
        /// </summary>
        private void AddToDefaultControlColors(Control ctrl)
        {
            if (_availableDropAreas.ContainsKey(ctrl))
            {
                List<Color> colors = new List<Color>();

                colors.Add(ctrl.BackColor);
                colors.Add(ctrl.ForeColor);

                // Exact type comparison: a subclass of CustomLabel stores only two colours, and
                // ResetHightLightAreas uses the same test, so the two stay consistent.
                if (ctrl.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lblCtrl = ctrl as CustomLabel;
                    colors.Add(lblCtrl.BackColor2);
                }

                _defaultControlColors.Add(ctrl, colors.ToArray());
            }

            foreach (Control childCtrl in ctrl.Controls)
            {
                AddToDefaultControlColors(childCtrl);
            }
        }

        /// <summary>
        /// Values other than Analog or Digital leave the layout unchanged.
        /// </summary>
        private void _actualNccFeedbackType_ValueChanged(object sender, EventArgs e)
        {
            switch ((NccFeedbackType)_actualNccFeedbackType.Value)
            {
                case NccFeedbackType.Analog:
                    SetNCCFurnace(NccFeedbackType.Analog);
                    break;
                case NccFeedbackType.Digital:
                    SetNCCFurnace(NccFeedbackType.Digital);
                    break;
            }
        }

        /// <summary>
        /// Button texts are built from these label texts, so they are rebuilt after the labels
        /// change.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(lblOnPhase1, lblOnPhase2, lblOnPhase3);
            ScreenManager.SetFullNamePhaseLabels(lblOffPhase1, lblOffPhase2, lblOffPhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbPressurePhase1, ckbPressurePhase2, ckbPressurePhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbFilteredPressurePhase1, ckbFilteredPressurePhase2, ckbFilteredPressurePhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbNCCStatus1, ckbNCCStatus2, ckbNCCStatus3);

            ScreenManager.SetFullNamePhaseLabels(lblOffsetPh1, lblOffsetPh2, lblOffsetPh3);

            UpdateButtonText();
        }

        /// <summary>
        /// Composes each input's Text from the visible labels. For example, the On setpoint of
        /// phase 1 becomes lblOn, lblSPOn and lblOnPhase1 joined by single spaces.
        /// </summary>
        private void UpdateButtonText()
        {
            btnPressureFilter.Text = lblPressureFilter.Text;

            btnRaiseSpeed.Text = lblRaiseSpeed.Text;
            btnRaiseTimeout.Text = lblRaiseTimeout.Text;
            btnTimeDelay.Text = lblTimeDelay.Text;
            btnTimeHold.Text = lblTimeHold.Text;
            btnSpeed.Text = lblPercentSpeed.Text;
            btnRamp.Text = lblPercentRamp.Text;

            btnInitialPressureFilter.Text = lblInitialPressureFilter.Text;
            btnPressureFilter.Text = lblPressureFilter.Text;

            btnFceOnSpPhase1.Text = lblOn.Text + " " + lblSPOn.Text + " " + lblOnPhase1.Text;
            btnFceOnSpPhase2.Text = lblOn.Text + " " + lblSPOn.Text + " " + lblOnPhase2.Text;
            btnFceOnSpPhase3.Text = lblOn.Text + " " + lblSPOn.Text + " " + lblOnPhase3.Text;

            btnFceOffSpPhase1.Text = lblOff.Text + " " + lblSPOff.Text + " " + lblOffPhase1.Text;
            btnFceOffSpPhase2.Text = lblOff.Text + " " + lblSPOff.Text + " " + lblOffPhase2.Text;
            btnFceOffSpPhase3.Text = lblOff.Text + " " + lblSPOff.Text + " " + lblOffPhase3.Text;

            btnFceOnBandPhase1.Text = lblOn.Text + " " + lblBandOn.Text + " " + lblOnPhase1.Text;
            btnFceOnBandPhase2.Text = lblOn.Text + " " + lblBandOn.Text + " " + lblOnPhase2.Text;
            btnFceOnBandPhase3.Text = lblOn.Text + " " + lblBandOn.Text + " " + lblOnPhase3.Text;

            btnFceOffBandPhase1.Text = lblOff.Text + " " + lblBandOff.Text + " " + lblOffPhase1.Text;
            btnFceOffBandPhase2.Text = lblOff.Text + " " + lblBandOff.Text + " " + lblOffPhase2.Text;
            btnFceOffBandPhase3.Text = lblOff.Text + " " + lblBandOff.Text + " " + lblOffPhase3.Text;

            btnDynamicNCCOffsetPh1.Text = lblDynamicNCCOffset.Text + " " + lblOffsetPh1.Text;
            btnDynamicNCCOffsetPh2.Text = lblDynamicNCCOffset.Text + " " + lblOffsetPh2.Text;
            btnDynamicNCCOffsetPh3.Text = lblDynamicNCCOffset.Text + " " + lblOffsetPh3.Text;
        }

        /// <summary>
        /// Setting Active restores the saved trends when the screen was inactive. The view is
        /// rebuilt only once the control has been created.
        /// </summary>
        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            Active = true;
            if (Created)
                UpdateView();
        }

        /// <summary>
        /// Order: activate, rebuild the view, then BindData, which clears the wait state, requests
        /// the config log and calls UpdateView again. Only then are child control states refreshed.
        /// </summary>
        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;

            this.UpdateView();

            // refresh data to set the import profiles 
            this.BindData();

            this.UpdateChildrenControlsState();
        }

        /// <summary>
        /// UI-to-model direction: writes the chosen enum's integer to the path that
        /// dplyFeedbackType currently holds, then marks the profile modified.
        /// </summary>
        private void rdbNCCFeedback_Click(object sender, EventArgs e)
        {
            if (rdbFbackAnalog.Checked)
            {
                ModelManager.Instance.SetValue(dplyFeedbackType.DataSourcePath, (int)NccFeedbackType.Analog);
            }

            if (rdbFbackDigital.Checked)
            {
                ModelManager.Instance.SetValue(dplyFeedbackType.DataSourcePath, (int)NccFeedbackType.Digital);
            }

            ProfileModified();
        }

        /// <summary>
        /// Same pattern as the feedback radios, for the action mode path.
        /// </summary>
        private void rdbActionMode_Click(object sender, EventArgs e)
        {
            if (rdbActionModeRaise.Checked)
            {
                ModelManager.Instance.SetValue(dplyActionMode.DataSourcePath, (int)NccActionMode.Raise);
            }
            if (rdbActionModeStop.Checked)
            {
                ModelManager.Instance.SetValue(dplyActionMode.DataSourcePath, (int)NccActionMode.Stop);
            }

            ProfileModified();
        }

        /// <summary>
        /// Model-to-UI direction. Setting Checked from code does not raise Click, so this does not
        /// write back to the model. Unknown values leave the radios untouched.
        /// </summary>
        private void dplyFeedbackType_ValueChanged(object sender, System.EventArgs e)
        {
            switch ((NccFeedbackType)dplyFeedbackType.Value)
            {
                case NccFeedbackType.Analog:
                    rdbFbackAnalog.Checked = true;
                    break;
                case NccFeedbackType.Digital:
                    rdbFbackDigital.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the FCEON panel depending on the FeedbackTpye. 
        /// </summary>
        /// <param name="nccFeedbackType"> Is the feedback type selected to set the panel</param>
        private void SetNCCFurnace(NccFeedbackType nccFeedbackType)
        {
            // When called from a thread other than the control's, re-posts itself asynchronously
            // with BeginInvoke and returns; the layout then changes on the UI thread.
            MethodInvoker action = null;
            if (InvokeRequired)
            {
                action = () => SetNCCFurnace(nccFeedbackType);
                BeginInvoke(action);
                return;
            }

            // The pressure panel is shown only for analog feedback.
            pnlPressure.Visible = nccFeedbackType == NccFeedbackType.Analog;

            // Shift amount; for example, a 60 px panel moves the rows by 30 px.
            int distance = pnlPressure.Height / 2;

            // These locals hide the lblOn and lblOff fields, which is why the fields are reached
            // through "this.".
            Control[] lblOn = new Control[] { this.lblOn, this.lblOnPhase1, this.lblOnPhase2, this.lblOnPhase3, this.lblSPOn, this.lblBandOn };
            Control[] btnOn = new Control[] { this.btnFceOnSpPhase1, this.btnFceOnSpPhase2, this.btnFceOnSpPhase3, this.btnFceOnBandPhase1, this.btnFceOnBandPhase2, this.btnFceOnBandPhase3 };
            Control[] lblOff = new Control[] { this.lblOff, this.lblOffPhase1, this.lblOffPhase2, this.lblOffPhase3, this.lblSPOff, this.lblBandOff };
            Control[] btnOff = new Control[] { this.btnFceOffSpPhase1, this.btnFceOffSpPhase2, this.btnFceOffSpPhase3, this.btnFceOffBandPhase1, this.btnFceOffBandPhase2, this.btnFceOffBandPhase3 };
            Control ctrl;
            
            switch (nccFeedbackType)
            {
                case NccFeedbackType.Analog:
                    // Analog moves the rows back up only if Digital moved them down. For example,
                    // Digital from the designer layout adds 30 and sets _hasMoved; a second
                    // Digital does nothing; Analog subtracts 30 and clears it.
                    if (_hasMoved)
                    {
                        for (int i = 0; i < lblOn.Length; i++)
                        {
                            ctrl = lblOn[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - distance);
                        }
                        for (int i = 0; i < btnOn.Length; i++)
                        {
                            ctrl = btnOn[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - distance);
                        }
                        for (int i = 0; i < lblOff.Length; i++)
                        {
                            ctrl = lblOff[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - distance);
                        }
                        for (int i = 0; i < btnOff.Length; i++)
                        {
                            ctrl = btnOff[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - distance);
                        }

                        _hasMoved = false;
                    }
                    break;
                case NccFeedbackType.Digital:
                    if (!_hasMoved)
                    {
                        for (int i = 0; i < lblOn.Length; i++)
                        {
                            ctrl = lblOn[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + distance);
                        }
                        for (int i = 0; i < btnOn.Length; i++)
                        {
                            ctrl = btnOn[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + distance);
                        }
                        for (int i = 0; i < lblOff.Length; i++)
                        {
                            ctrl = lblOff[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + distance);
                        }
                        for (int i = 0; i < btnOff.Length; i++)
                        {
                            ctrl = btnOff[i];
                            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + distance);
                        }
                        _hasMoved = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirrors the model's action mode into the radios; unknown values are ignored.
        /// </summary>
        private void dplyActionMode_ValueChanged(object sender, EventArgs e)
        {
            switch ((NccActionMode)dplyActionMode.Value)
            {
                case NccActionMode.Raise:
                    rdbActionModeRaise.Checked = true;
                    break;
                case NccActionMode.Stop:
                    rdbActionModeStop.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Used by both raw and filtered checkboxes; the Tag is the model path of the curve.
        /// Checking adds the series and shows it in the checkbox colour on the default axis. It
        /// also registers the three raw checkboxes for auto-highlight each time. Unchecking hides
        /// the curve and leaves the series added.
        /// </summary>
        private void ckbPressurePhases_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ctrl = sender as CustomCheckBox;
            string tag = ctrl.Tag.ToString();
            graphPressures.HighlightCurveItem(tag, false);
            if (ctrl.Checked)
            {
                Util.AddSeriesToGraph(graphPressures, new string[] { tag });
                graphPressures.ShowCurve(tag, ctrl.ForeColor, String.Empty);
                graphPressures.AddAutoHighlightControl(ckbPressurePhase1, (string)ckbPressurePhase1.Tag);
                graphPressures.AddAutoHighlightControl(ckbPressurePhase2, (string)ckbPressurePhase2.Tag);
                graphPressures.AddAutoHighlightControl(ckbPressurePhase3, (string)ckbPressurePhase3.Tag);
            }
            else
            {
                graphPressures.HighlightCurveItem(tag, false);
                graphPressures.HideCurve(tag);
            }
        }

        /// <summary>
        /// The holder value is the running profile number. For example, 2 sets RunningProfileId to
        /// 2 and re-points the feedback-type holder to "NCC.Profile2.FeedbackType", unsubscribing
        /// the old path first.
        /// </summary>
        private void dataHolderNccProfile_ValueChanged(object sender, EventArgs e)
        {            
            this.profileSelector.RunningProfileId = Convert.ToInt32(dataHolderNccProfile.Value);

            if (_actualNccSet)
            {
                ModelManager.Instance.Unsubscribe(_actualNccFeedbackType);
            }

            _actualNccFeedbackType.DataSourcePath = String.Format("NCC.Profile{0}.FeedbackType", profileSelector.RunningProfileId);
            ModelManager.Instance.Subscribe(_actualNccFeedbackType);

            _actualNccSet = true;
        }

        /// <summary>
        /// Every bound input funnels user edits here, so the profile's Status follows the edit.
        /// </summary>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            ProfileModified();
        }

        private void btnZoomH_Click(object sender, EventArgs e)
        {
            graphPressures.ZoomHorizontal();
        }
        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphPressures.ZoomVertical();
        }
        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphPressures.Unzoom();
        }
        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphPressures.UnzoomAll();
        }
        /// <summary>
        /// Opens the scaling request for the graph, with PencilConfig objects named "Pressure" and
        /// "NCC".
        /// </summary>
        private void btnScaling_Click(object sender, EventArgs e)
        {
            Util.RequestScaling(graphPressures, new PencilConfig("Pressure"), null, new PencilConfig("NCC"), null);
        }

        /// <summary>
        /// Unzoom buttons are enabled only while zoomed. When zoomed, the time axis shows
        /// milliseconds: every "ss" in the culture's long time pattern becomes "ss.fff".
        /// </summary>
        private void graphPressures_ZoomStackChanged(object sender, EventArgs e)
        {
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphPressures.Zoomed;

            if (graphPressures.Zoomed)
            {
                graphPressures.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphPressures.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Builds the edit path of the selected profile. When ModelManager.Select returns false, it
        /// unsubscribes the selector and all six group boxes and subscribes them again for profId.
        /// When Select returns true, it enters the wait state instead.
        /// </summary>
        private void UpdateView()
        {
            int profId = profileSelector.SelectedProfileId;
            string p = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", profId);
            if (!ModelManager.Instance.Select(p))
            {
                ModelManager.Instance.Unsubscribe(profileSelector);
                ModelManager.Instance.Unsubscribe(gpbNccFurnace);
                ModelManager.Instance.Unsubscribe(gpbPressure);
                ModelManager.Instance.Unsubscribe(gpbFeedbackType);
                ModelManager.Instance.Unsubscribe(gpbAdvancedMode);
                ModelManager.Instance.Unsubscribe(gpbActionMode);
                ModelManager.Instance.Unsubscribe(gpbDynamicNCC);

                profileSelector.ProfilePath = p;
                ModelManager.Instance.Subscribe(profileSelector);

                ModelManager.Instance.Subscribe(gpbNccFurnace, _pathManager, profId);
                ModelManager.Instance.Subscribe(gpbPressure, _pathManager, profId);
                ModelManager.Instance.Subscribe(gpbFeedbackType, _pathManager, profId);
                ModelManager.Instance.Subscribe(gpbAdvancedMode, _pathManager, profId);
                ModelManager.Instance.Subscribe(gpbActionMode, _pathManager, profId);
                ModelManager.Instance.Subscribe(gpbDynamicNCC, _pathManager, profId);

                return;
            }

            this.TurnOnWaitState();
        }

        /// <summary>
        /// Status transitions on any edit: New or Saved become Unsaved, and Reset becomes Saved.
        /// Unsaved and any other status stay as they are. The screen is also activated.
        /// </summary>
        private void ProfileModified()
        {
            this.Active = true;
            int profId = profileSelector.SelectedProfileId;
            string p = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", profId);
            ProfileStatus profStatus = (ProfileStatus)ModelManager.Instance.GetValue(p);
            switch (profStatus)
            {
                case ProfileStatus.New:
                case ProfileStatus.Saved:
                    {
                        ModelManager.Instance.SetValue(p, (int)ProfileStatus.Unsaved);
                    }
                    break;
                //an invalid profile goes back to saved
                case ProfileStatus.Reset:
                    ModelManager.Instance.SetValue(p, (int)ProfileStatus.Saved);
                    break;
            }
        }

        /// <summary>
        /// Sets the profile number to display
        /// </summary>
        /// <param name="number">Profile number</param>
        public void SetSelectedProfile(Int32 number)
        {
            // Only sets the selector's id; this method does not rebuild the view itself.
            this.profileSelector.SelectedProfileId = number;
        }

        #region IView Members

        /// <summary>
        /// Binds the view with its data.
        /// </summary>
        public void BindData()
        {
            // Clears the wait state and asks the client to log the "VmeIOConfiguration"
            // configuration. UpdateView may then turn the wait state on again.
            this.TurnoffWaitState();
            HmiClient.Instance.Request(HmiRequestType.DBLogCurrentConfigIn5Seconds, "VmeIOConfiguration");
            UpdateView();
        }

        #endregion

        #region IScreen Members

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NCCSetup"/> is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // The memento runs only on a real transition: activation restores the trend
                // checkboxes and deactivation saves and clears them.
                if (value != _active)
                {
                    if (value)
                        RestoreMemento();
                    else
                        SaveMemento();
                }
                _active = value;
                // Active and not in a popup: visible only when ScreenManager's current screen name
                // equals this.Name. In a popup it is visible when active; when inactive it is
                // always hidden.
                Visible = _active == true && !IsInPopup ? ScreenManager.Instance.ActualScreenName == this.Name : _active;
                if (_active)
                    _activeStamp = DateTime.Now;
            }
        }


        /// <summary>
        /// Gets a value indicating the Idle time of the Screen.
        /// </summary>
        /// <value>The Idle time of the Screen.</value>
        public TimeSpan IdleTime
        {
            get
            {
                // Time since Active was last set to true. Nothing else refreshes the stamp, so it
                // keeps growing while the screen stays active.
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /// <summary>
        /// Unload this instance from the ScreenManager
        /// </summary>
        public void Unload()
        {
            // Undoes the constructor's event hook and subscriptions, and also unsubscribes the
            // screen itself.
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;

            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
            ModelManager.Instance.Unsubscribe((IDataDisplay)dplyFilteredPressure1);
            ModelManager.Instance.Unsubscribe((IDataDisplay)dplyFilteredPressure2);
            ModelManager.Instance.Unsubscribe((IDataDisplay)dplyFilteredPressure3);
        }

        #endregion

        #region control events

        /// <summary>
        /// Records the source and highlights its targets. DoDragDrop blocks until the drag ends;
        /// the drop handler or NCC_MouseMove then clears _draggingCtrl.
        /// </summary>
        private void lblDragger_MouseDown(object sender, MouseEventArgs e)
        {
            _draggingCtrl = sender as Control;

            HighLightDropAreas();

            this.DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Clears any old highlight first, then paints each allowed target red with white text,
        /// plus a Firebrick gradient for exact CustomLabel instances.
        /// </summary>
        private void HighLightDropAreas()
        {
            ResetHightLightAreas();

            if (_draggingCtrl != null)
            {
                if (_availableDropAreas.ContainsKey(_draggingCtrl))
                {
                    foreach (Control ctrl in _availableDropAreas[_draggingCtrl])
                    {
                        ctrl.BackColor = Color.Red;
                        ctrl.ForeColor = Color.White;
                        if (ctrl.GetType().Equals(typeof(CustomLabel)))
                        {
                            CustomLabel lblCtrl = ctrl as CustomLabel;
                            lblCtrl.BackColor2 = Color.Firebrick;
                        }
                    }
                }
            }
        }

        private void ResetHightLightAreas()
        {
            foreach (Control ctrl in _availableDropAreas.Keys)
            {
                ctrl.BackColor = _defaultControlColors[ctrl][0];
                ctrl.ForeColor = _defaultControlColors[ctrl][1];
                if (ctrl.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lblCtrl = ctrl as CustomLabel;
                    lblCtrl.BackColor2 = _defaultControlColors[ctrl][2];
                }
            }
        }

        /// <summary>
        /// Copy when the drag enters another phase label, Move when it is over its own source, None
        /// for drags that did not start on a phase label.
        /// </summary>
        private void lblDraggerNccFurnace_DragEnter(object sender, DragEventArgs e)
        {
            if (_draggingCtrl == lblOnPhase1 ||
                _draggingCtrl == lblOnPhase2 ||
                _draggingCtrl == lblOnPhase3 ||
                _draggingCtrl == lblOffPhase1 ||
                _draggingCtrl == lblOffPhase2 ||
                _draggingCtrl == lblOffPhase3)
            {
                if (_draggingCtrl != sender as Control) {
                    e.Effect = DragDropEffects.Copy;
                } else {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Dropping on the source label copies nothing. On another label, Shift skips the yes/no
        /// confirmation. Source and target labels map to their setpoint and band inputs, whose
        /// model values are copied. For example, lblOnPhase1 onto lblOffPhase2 copies
        /// FurnaceON.SPPhase1 to FurnaceOFF.SPPhase2 and FurnaceON.BandPhase1 to
        /// FurnaceOFF.BandPhase2.
        /// </summary>
        private void lblDraggerNccFurnace_DragDrop(object sender, DragEventArgs e)
        {
            Control ctrl = sender as Control;

            string sQuestion = string.Format(CultureInfo.InvariantCulture, Hmi.Properties.Messages.CopyData, this._draggingCtrl.Text, ctrl.Text);

            if (_draggingCtrl != ctrl)
            {
                if(Control.ModifierKeys == Keys.Shift || SelviVex.Widgets.ConfirmDialog.Ask(ConfirmationType.YesNo, sQuestion) == DialogResult.Yes)
                {
                    IDataDisplay from, bfrom, to, bto;

                    if (_draggingCtrl == lblOnPhase1)
                    {
                        from = btnFceOnSpPhase1;
                        bfrom = btnFceOnBandPhase1;
                    }
                    else if (_draggingCtrl == lblOnPhase2)
                    {
                        from = btnFceOnSpPhase2;
                        bfrom = btnFceOnBandPhase2;
                    }
                    else if (_draggingCtrl == lblOnPhase3)
                    {
                        from = btnFceOnSpPhase3;
                        bfrom = btnFceOnBandPhase3;
                    }                    
                    else if (_draggingCtrl == lblOffPhase1)
                    {
                        from = btnFceOffSpPhase1;
                        bfrom = btnFceOffBandPhase1;
                    }
                    else if (_draggingCtrl == lblOffPhase2)
                    {
                        from = btnFceOffSpPhase2;
                        bfrom = btnFceOffBandPhase2;
                    }
                    else // lblOffPhase3
                    {
                        from = btnFceOffSpPhase3;
                        bfrom = btnFceOffBandPhase3;
                    }

                    if (ctrl == lblOnPhase1)
                    {
                        to = btnFceOnSpPhase1;
                        bto = btnFceOnBandPhase1;
                    }
                    else if (ctrl == lblOnPhase2)
                    {
                        to = btnFceOnSpPhase2;
                        bto = btnFceOnBandPhase2;
                    }
                    else if (ctrl == lblOnPhase3)
                    {
                        to = btnFceOnSpPhase3;
                        bto = btnFceOnBandPhase3;
                    }                    
                    else if (ctrl == lblOffPhase1)
                    {
                        to = btnFceOffSpPhase1;
                        bto = btnFceOffBandPhase1;
                    }
                    else if (ctrl == lblOffPhase2)
                    {
                        to = btnFceOffSpPhase2;
                        bto = btnFceOffBandPhase2;
                    }
                    else
                    {
                        to = btnFceOffSpPhase3;
                        bto = btnFceOffBandPhase3;
                    }

                    // Copies in the model by the inputs' paths, then marks the profile modified
                    // and refreshes the furnace group's child controls.
                    ModelManager.Instance.CopyValue(from.DataSourcePath, to.DataSourcePath);
                    ModelManager.Instance.CopyValue(bfrom.DataSourcePath, bto.DataSourcePath);
                    ProfileModified();
                    BaseScreen.UpdateChildrenControlsState(gpbNccFurnace);
                }
            }

            // Runs whether or not anything was copied, ending the drag and restoring the label
            // colours.
            _draggingCtrl = null;
            ResetHightLightAreas();
        }

        #endregion

        /// <summary>
        /// Saves the six pressure trend states, then unchecks them, which hides their curves
        /// through the CheckedChanged handlers. The NCC status checkboxes are not part of this
        /// memento.
        /// </summary>
        private void SaveMemento()
        {
            _selectedTrends[0] = ckbPressurePhase1.Checked;
            _selectedTrends[1] = ckbPressurePhase2.Checked;
            _selectedTrends[2] = ckbPressurePhase3.Checked;
            _selectedTrends[3] = ckbFilteredPressurePhase1.Checked;
            _selectedTrends[4] = ckbFilteredPressurePhase2.Checked;
            _selectedTrends[5] = ckbFilteredPressurePhase3.Checked;

            ckbPressurePhase1.Checked = false;
            ckbPressurePhase2.Checked = false;
            ckbPressurePhase3.Checked = false;
            ckbFilteredPressurePhase1.Checked = false;
            ckbFilteredPressurePhase2.Checked = false;
            ckbFilteredPressurePhase3.Checked = false;
        }

        /// <summary>
        /// Only checkboxes whose state actually changes raise CheckedChanged and show their curves
        /// again.
        /// </summary>
        private void RestoreMemento()
        {
            ckbPressurePhase1.Checked = _selectedTrends[0];
            ckbPressurePhase2.Checked = _selectedTrends[1];
            ckbPressurePhase3.Checked = _selectedTrends[2];
            ckbFilteredPressurePhase1.Checked = _selectedTrends[3];
            ckbFilteredPressurePhase2.Checked = _selectedTrends[4];
            ckbFilteredPressurePhase3.Checked = _selectedTrends[5];
        }

        /// <summary>
        /// The Tag holds the curve name to highlight while the pointer rests on the checkbox.
        /// </summary>
        private void ckb_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string tag = (string)ctrl.Tag;
                graphPressures.HighlightCurveItem(tag, true);
            }
        }

        private void ckb_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string tag = (string)ctrl.Tag;
                graphPressures.HighlightCurveItem(tag, false);
            }
        }

        /// <summary>
        /// Outside the designer, LMF_AC and LMF_DC products switch the screen to LMF titles.
        /// </summary>
        private void NCCSetup_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);
                if (IsLMF)
                    UpdateLMF();
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Sets the value for LMF product")]
        [System.ComponentModel.Category("Behavior")]
        public bool IsLMF
        {
            get { return _isLMF; }
            set
            {
                _isLMF = value;                
            }
        }

        void UpdateLMF()
        {            
            // Skipped when the control is not yet created. The title depends on DrivesBasedSystem,
            // as in dhDriveBased_ValueChanged.
            if (this.Created)
            {
                bool driveBased = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.DrivesBasedSystem");
                this.Title = driveBased ? Hmi.Properties.Resources.SlackCableSetup : Hmi.Properties.Resources.LowCylinderPressureSetup;
                gpbNccFurnace.Title = Hmi.Properties.Resources.LCPFurnace;
                gpbActionMode.Title = Hmi.Properties.Resources.ActionModeLCP;
                gpbDynamicNCC.Title = Hmi.Properties.Resources.DynamicLCP;
            }
        }

        /// <summary>
        /// Dynamic setpoint = raw value × 10 / 10^decimals; for example, 1234 with 2 decimals gives
        /// 123.4. It always reads dplyInitialPressure1, whichever control raised the event.
        /// </summary>
        private void InitialPressure1_ValueChanged(object sender, EventArgs e)
        {
            dplyDynNCCSetpoint1.Value = dplyInitialPressure1.DoubleValue * 10 / Math.Pow(10, _dynPressureDecimals);
        }

        private void InitialPressure2_ValueChanged(object sender, EventArgs e)
        {
            dplyDynNCCSetpoint2.Value = dplyInitialPressure2.DoubleValue * 10 / Math.Pow(10, _dynPressureDecimals);
        }

        private void InitialPressure3_ValueChanged(object sender, EventArgs e)
        {
            dplyDynNCCSetpoint3.Value = dplyInitialPressure3.DoubleValue * 10 / Math.Pow(10, _dynPressureDecimals);
        }

        /// <summary>
        /// Copy shows the grab-copy cursor and Move the grab cursor; any other effect falls back to
        /// the system cursors.
        /// </summary>
        private void NCCSetup_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {            
            e.UseDefaultCursors = false;
            if (e.Effect == DragDropEffects.Copy)
            {
                Cursor.Current = SelviVex.Widgets.HandCursors.GrabHandCopyCursor;
            } 
            else if (e.Effect == DragDropEffects.Move)
            {
               Cursor.Current = SelviVex.Widgets.HandCursors.GrabHandCursor;
            }
            else
            {
                e.UseDefaultCursors = true;
            }
        }

        /// <summary>
        /// A drag still recorded while the left button is up means it ended without a drop, so the
        /// state and highlights are cleared.
        /// </summary>
        private void NCC_MouseMove(object sender, MouseEventArgs e)
        {
            if (_draggingCtrl != null && e.Button != MouseButtons.Left)
            {
                _draggingCtrl = null;
                ResetHightLightAreas();
            }
        }

        /// <summary>
        /// The check uses the current culture's ToString. For example, 1.5 switches to "0.000" and
        /// shows 1.500, while 2 uses "0.00" and shows 2.00.
        /// </summary>
        private void btnTime_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = (NumericInput)sender;

            if (ctrl.DoubleValue.ToString().Contains("."))
                ctrl.Format = "0.000";
            else
                ctrl.Format = "0.00";
        }

        /// <summary>
        /// Applies the format rule, then marks the profile modified like other inputs.
        /// </summary>
        private void btnTime_ValueChangedUI(object sender, EventArgs e)
        {
            btnTime_ValueChanged(sender, e);
            DataInput_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Converts the ruler's selected value to a time and opens a modal event dialog for it,
        /// centred on the parent.
        /// </summary>
        private void graphPressures_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            var time = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);

            var modalDlalog = new Dialogs.CustomEventDialog(time, 30, false) { StartPosition = FormStartPosition.CenterParent };
            modalDlalog.ShowDialog();            
        }

        /// <summary>
        /// Same as the pressure checkboxes, but the curve goes on the Y2 axis named by Y2AxisName.
        /// All three status checkboxes are registered for auto-highlight.
        /// </summary>
        private void chbNCCStatus_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ctrl = sender as CustomCheckBox;
            string tag = ctrl.Tag.ToString();
            graphPressures.HighlightCurveItem(tag, false);
            if (ctrl.Checked)
            {
                Util.AddSeriesToGraph(graphPressures, new string[] { tag });
                graphPressures.ShowCurve(tag, ctrl.ForeColor, graphPressures.Y2AxisName);
                graphPressures.AddAutoHighlightControl(ckbNCCStatus1, (string)ckbNCCStatus1.Tag);
                graphPressures.AddAutoHighlightControl(ckbNCCStatus2, (string)ckbNCCStatus2.Tag);
                graphPressures.AddAutoHighlightControl(ckbNCCStatus3, (string)ckbNCCStatus3.Tag);
            }
            else
            {
                graphPressures.HighlightCurveItem(tag, false);
                graphPressures.HideCurve(tag);
            }
        }

        /// <summary>
        /// Decimals come from the larger absolute value of the configured pressure min and max,
        /// clamped at 0. For example, 2 decimals give the format "0.00". All three setpoints are
        /// then recomputed with the new divisor.
        /// </summary>
        private void dhPressure_ValueChanged(object sender, EventArgs e)
        {
            var max = Math.Max(Math.Abs((double)dhPressureMax.Value), Math.Abs((double)dhPressureMin.Value));
            _dynPressureDecimals = Util.GetScaling(max);
            _dynPressureDecimals = _dynPressureDecimals <= 0 ? 0 : _dynPressureDecimals;

            var format = "0";
            if (_dynPressureDecimals > 0)
                format = format + "." + new string('0', _dynPressureDecimals);

            dplyDynNCCSetpoint1.Format = dplyDynNCCSetpoint2.Format = dplyDynNCCSetpoint3.Format = format;

            InitialPressure1_ValueChanged(sender, e);
            InitialPressure2_ValueChanged(sender, e);
            InitialPressure3_ValueChanged(sender, e);
        }

        /// <summary>
        /// Shift-click toggles the visibility of the three raw initial pressure displays; a plain
        /// click does nothing.
        /// </summary>
        private void gpbDynamicNCC_Click(object sender, EventArgs e)
        {
            if(Control.ModifierKeys==Keys.Shift)
            {
                dplyInitialPressure1.Visible = !dplyInitialPressure1.Visible;
                dplyInitialPressure2.Visible = !dplyInitialPressure2.Visible;
                dplyInitialPressure3.Visible = !dplyInitialPressure3.Visible;
            }
        }

        /// <summary>
        /// Reads the flag from the model rather than the holder, and retitles the screen whether or
        /// not the product is LMF.
        /// </summary>
        private void dhDriveBased_ValueChanged(object sender, EventArgs e)
        {
            var driveBased = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.DrivesBasedSystem");
            this.Title = driveBased ? Hmi.Properties.Resources.SlackCableSetup : Hmi.Properties.Resources.LowCylinderPressureSetup;
        }
    }
}
