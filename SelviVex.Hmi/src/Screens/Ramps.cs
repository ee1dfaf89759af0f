/**
 * @file    Ramps.cs
 * @date    19/06/2014
 * 
 * @brief   Implements the ramps class.
 * 
 * @version 11
 *
**/

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using Debug = System.Diagnostics.Debug;
using Label = System.Windows.Forms.Label;


namespace SelviVex.Hmi.Screens
{
    public partial class Ramps : BaseScreen, IView
    {
        /**
         * @property    _baseEditPath
         *
         * @brief   Full pathname of the base edit file.
         **/
        string _baseEditPath = "Edit.Ramps";

        /**
         * @property    _pathManager
         *
         * @brief   Manager for path.
         **/
        private readonly Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();

        /**
         * @property    _availableDropAreas
         *
         * @brief   Manager for available drop areas.
         **/
        private readonly Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();

        /**
         * @property    _defaultControlColors
         *
         * @brief   Default colors for control.
         **/
        private readonly Dictionary<Control, Color[]> _defaultControlColors = new Dictionary<Control, Color[]>();

        /**
         * @property    _runningStage
         *
         * @brief   The running stage.
         **/
        private HeatStage _runningStage;

        private bool _instantScaleauto = true;

        /**
         * @property    _isLMF
         *
         * @brief   true if this object is lmf.
         **/
        private bool _isLMF;

        /**
         * @property    IsLMF
         *
         * @brief   Gets or sets a value indicating whether this object is lmf.
         **/
        public bool IsLMF
        {
            get { return _isLMF; }
            set
            {
                _isLMF = value;
            }
        }

        /**
         * @property    _refineLabelInitialX
         *
         * @brief   The refine label initial x coordinate.
         **/
        private int _refineLabelInitialX;

        /**
         * @property    _refineLabelNewX
         *
         * @brief   The refine label new x coordinate.
         **/
        private int _refineLabelNewX;

        /**
         * @property    _refineSubTitle1InitialX
         *
         * @brief   The refine sub title 1 initial x coordinate.
         **/
        private int _refineSubTitle1InitialX;

        /**
         * @property    _refineSubTitle1NewX
         *
         * @brief   The refine sub title 1 new x coordinate.
         **/
        private int _refineSubTitle1NewX;

        /**
         * @property    _refineSubTitle2InitialX
         *
         * @brief   The refine sub title 2 initial x coordinate.
         **/
        private int _refineSubTitle2InitialX;

        /**
         * @property    _refineSubTitle2NewX
         *
         * @brief   The refine sub title 2 new x coordinate.
         **/
        private int _refineSubTitle2NewX;

        /**
         * @property    _refineSubTitle3InitialX
         *
         * @brief   The refine sub title 3 initial x coordinate.
         **/
        private int _refineSubTitle3InitialX;

        private int _refineSubTitle3NewX;

        /**
         * @property    _refineControls1InitialX
         *
         * @brief   The refine controls 1 initial x coordinate.
         **/
        private int _refineControls1InitialX;

        /**
         * @property    _refineControls1NewX
         *
         * @brief   The refine controls 1 new x coordinate.
         **/
        private int _refineControls1NewX;

        /**
         * @property    _refineControls2InitialX
         *
         * @brief   The refine controls 2 initial x coordinate.
         **/
        private int _refineControls2InitialX;

        /**
         * @property    _refineControls2NewX
         *
         * @brief   The refine controls 2 new x coordinate. Probably the position in the X axis
         *          within the screen.
         **/
        private int _refineControls2NewX;

        /**
         * @property    _refineControls3InitialX
         *
         * @brief   The refine controls 3 initial x coordinate.
         **/
        private int _refineControls3InitialX;

        /**
         * @property    _refineControls3NewX
         *
         * @brief   The refine controls 3 new x coordinate. Probably the position in the X axis within
         *          the screen.
         **/
        private int _refineControls3NewX;

        /**
         * @property    _containerInitialWidth
         *
         * @brief   Width of the container initial.
         **/
        private int _containerInitialWidth;

        /**
         * @property    _containerNewWidth
         *
         * @brief   Width of the container new.
         **/
        private int _containerNewWidth;

        /**
         * @property    _refineTitleInitialWidth
         *
         * @brief   Width of the refine title initial.
         **/
        private int _refineTitleInitialWidth;

        /**
         * @property    _refineTitleNewWidth
         *
         * @brief   Width of the refine title new.
         **/
        private int _refineTitleNewWidth;

        /**
         * @property    _active
         *
         * @brief   true if this object is active.
         **/
        private bool _active;

        /**
         * @property    _draggingCtrl
         *
         * @brief   The dragging control.
         **/
        private Control _draggingCtrl;

        /**
         * @property    _activeStamp
         *
         * @brief   Time stamp of the last activation.
         **/
        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// The order is internal error 1–3, raw regulator out 1–3, then ramped out 1–3. By default
        /// everything but internal error shows on first activation.
        /// </summary>
        private bool[] _selectedTrends = new bool[] { false, false, false, true, true, true, true, true, true };

        /**
         * @fn  public Ramps()
         *
         * @brief   Constructor.
         *
         * @date    19/06/2014
         */
        public Ramps()
        {
            // The rest of the constructor reads designer-created controls, so this must run first.
            InitializeComponent();
            Util.AddToPathMngr(_pathManager, gpbSpeedLimiters);
            graphTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphTrendings.YAxisName = lblIntLoopError.Text;
            graphTrendings.Y2AxisName = Resources.RegulatorOut;
            // Both trend axes start at the limits of the model variables, so the graph opens at
            // full range before any zoom or scaling.
            graphTrendings.YAxisScaleMax = VarsManager.Instance["IntError"].MaxLimit;
            graphTrendings.YAxisScaleMin = VarsManager.Instance["IntError"].MinLimit;
            graphTrendings.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphTrendings.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
            // The timestamp series is added and named as the X reference before any curve is
            // shown, because every curve plots against it.
            Util.AddSeriesToGraph(graphTrendings, "Timestamps");
            graphTrendings.SetXAxisSerieRef("Timestamps");

            Client.ModelManager.Instance.Subscribe(gpbActiveRamps);
            Client.ModelManager.Instance.Subscribe(this.components);
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            // Called once here so the phase labels and input captions are filled in before the
            // first PhaseLabelsChanged event arrives.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
            // Ramped-output curves get hover highlighting here. The other two groups get it only
            // once their box is first checked.
            graphTrendings.AddAutoHighlightControl(ckbRampedOut1, (string)ckbRampedOut1.Tag);
            graphTrendings.AddAutoHighlightControl(ckbRampedOut2, (string)ckbRampedOut2.Tag);
            graphTrendings.AddAutoHighlightControl(ckbRampedOut3, (string)ckbRampedOut3.Tag);
            // Each key is a label that can be dragged, and its array lists where it may be
            // dropped. Stage labels reach only the other stages, and phase labels reach every
            // other phase label of every stage. A label is never a target of itself.
            _availableDropAreas.Clear();
            _availableDropAreas.Add(lblBoreIn, new Control[] { lblMelt, lblRefine });
            _availableDropAreas.Add(lblMelt, new Control[] { lblBoreIn, lblRefine });
            _availableDropAreas.Add(lblRefine, new Control[] { lblMelt, lblBoreIn });
            _availableDropAreas.Add(lblBoreInPh1, new Control[] { lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblBoreInPh2, new Control[] { lblBoreInPh1, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblBoreInPh3, new Control[] { lblBoreInPh1, lblBoreInPh2, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblMeltPh1, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblMeltPh2, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh3, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblMeltPh3, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblRefinePh1, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblRefinePh1, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh2, lblRefinePh3 });
            _availableDropAreas.Add(lblRefinePh2, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh3 });
            _availableDropAreas.Add(lblRefinePh3, new Control[] { lblBoreInPh1, lblBoreInPh2, lblBoreInPh3, lblMeltPh1, lblMeltPh2, lblMeltPh3, lblRefinePh1, lblRefinePh2 });

            //Set cursors to draggable controls
            foreach (var ctrl in _availableDropAreas.Keys)
            {
                // Only keys of _availableDropAreas get the open-hand cursor, so a label added here
                // becomes draggable in look as well.
                ctrl.Cursor = HandCursors.OpenHandCursor;
            }

            //Store default colors
            AddToDefaultColors(gpbSpeedLimiters);

        }

        /**
         * @fn  private void AddToDefaultColors(Control ctrl)
         *
         * @brief   Adds the given control to the default control colors described by ctrl.
         *
         * @date    19/06/2014
         *
         * @param   ctrl    The control.
        **/
        private void AddToDefaultColors(Control ctrl)
        {
            // Walks the control tree recursively and records back, fore and, for CustomLabel,
            // second back color of each drag label. RestoreHighLightAreas reads them back by index
            // 0, 1 and 2.
            if (_availableDropAreas.ContainsKey(ctrl))
            {
                List<Color> defaultColors = new List<Color>();
                defaultColors.Add(ctrl.BackColor);
                defaultColors.Add(ctrl.ForeColor);
                // An exact type match is used, so a class derived from CustomLabel keeps only two
                // colors and its BackColor2 is never restored.
                if (ctrl.GetType().Equals(typeof(CustomLabel)))
                {
                    defaultColors.Add(((CustomLabel)ctrl).BackColor2);
                }
                // The first capture wins, so calling this again does not overwrite defaults with
                // highlight colors.
                if (!_defaultControlColors.ContainsKey(ctrl))
                {
                    _defaultControlColors.Add(ctrl, defaultColors.ToArray());
                }
            }

            foreach (Control childCtrl in ctrl.Controls)
            {
                AddToDefaultColors(childCtrl);
            }
        }

        /**
         * @fn  private void Ramps_Load(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by Ramps for load events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void Ramps_Load(object sender, EventArgs e)
        {
        }

        /**
         * @fn  private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by ScreenManager for phase labels changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(lblBoreInPh1, lblBoreInPh2, lblBoreInPh3);
            ScreenManager.SetFullNamePhaseLabels(lblMeltPh1, lblMeltPh2, lblMeltPh3);
            ScreenManager.SetFullNamePhaseLabels(lblRefinePh1, lblRefinePh2, lblRefinePh3);
            ScreenManager.SetShortNamePhaseLabels(ckbIntErrorPhase1, ckbIntErrorPhase2, ckbIntErrorPhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbRampedOut1, ckbRampedOut2, ckbRampedOut3);
            ScreenManager.SetShortNamePhaseLabels(ckbRegOutPhase1, ckbRegOutPhase2, ckbRegOutPhase3);
            // Every ramp input caption is built as "direction label + phase label + (ms unit)", so
            // it follows the current phase names. This method is rerun on each PhaseLabelsChanged.
            string scaleUnits = " (" + Resources.Milliseconds + ")";
            btnBorePh1UpAcc.Text = lblUpAcc.Text + " " + lblBoreInPh1.Text + scaleUnits;
            btnBorePh2UpAcc.Text = lblUpAcc.Text + " " + lblBoreInPh2.Text + scaleUnits;
            btnBorePh3UpAcc.Text = lblUpAcc.Text + " " + lblBoreInPh3.Text + scaleUnits;
            btnMeltDownPh1UpAcc.Text = lblUpAcc.Text + " " + lblMeltPh1.Text + scaleUnits;
            btnMeltDownPh2UpAcc.Text = lblUpAcc.Text + " " + lblMeltPh2.Text + scaleUnits;
            btnMeltDownPh3UpAcc.Text = lblUpAcc.Text + " " + lblMeltPh3.Text + scaleUnits;
            btnRefinePh1UpAcc.Text = lblUpAcc.Text + " " + lblRefinePh1.Text + scaleUnits;
            btnRefinePh2UpAcc.Text = lblUpAcc.Text + " " + lblRefinePh2.Text + scaleUnits;
            btnRefinePh3UpAcc.Text = lblUpAcc.Text + " " + lblRefinePh3.Text + scaleUnits;

            btnBorePh1UpDec.Text = lblUpDec.Text + " " + lblBoreInPh1.Text + scaleUnits;
            btnBorePh2UpDec.Text = lblUpDec.Text + " " + lblBoreInPh2.Text + scaleUnits;
            btnBorePh3UpDec.Text = lblUpDec.Text + " " + lblBoreInPh3.Text + scaleUnits;
            btnMeltDownPh1UpDec.Text = lblUpDec.Text + " " + lblMeltPh1.Text + scaleUnits;
            btnMeltDownPh2UpDec.Text = lblUpDec.Text + " " + lblMeltPh2.Text + scaleUnits;
            btnMeltDownPh3UpDec.Text = lblUpDec.Text + " " + lblMeltPh3.Text + scaleUnits;
            btnRefinePh1UpDec.Text = lblUpDec.Text + " " + lblRefinePh1.Text + scaleUnits;
            btnRefinePh2UpDec.Text = lblUpDec.Text + " " + lblRefinePh2.Text + scaleUnits;
            btnRefinePh3UpDec.Text = lblUpDec.Text + " " + lblRefinePh3.Text + scaleUnits;

            btnBorePh1DnAcc.Text = lblDnAcc.Text + " " + lblBoreInPh1.Text + scaleUnits;
            btnBorePh2DnAcc.Text = lblDnAcc.Text + " " + lblBoreInPh2.Text + scaleUnits;
            btnBorePh3DnAcc.Text = lblDnAcc.Text + " " + lblBoreInPh3.Text + scaleUnits;
            btnMeltDownPh1DnAcc.Text = lblDnAcc.Text + " " + lblMeltPh1.Text + scaleUnits;
            btnMeltDownPh2DnAcc.Text = lblDnAcc.Text + " " + lblMeltPh2.Text + scaleUnits;
            btnMeltDownPh3DnAcc.Text = lblDnAcc.Text + " " + lblMeltPh3.Text + scaleUnits;
            btnRefinePh1DnAcc.Text = lblDnAcc.Text + " " + lblRefinePh1.Text + scaleUnits;
            btnRefinePh2DnAcc.Text = lblDnAcc.Text + " " + lblRefinePh2.Text + scaleUnits;
            btnRefinePh3DnAcc.Text = lblDnAcc.Text + " " + lblRefinePh3.Text + scaleUnits;

            btnBorePh1DnDec.Text = lblDnDec.Text + " " + lblBoreInPh1.Text + scaleUnits;
            btnBorePh2DnDec.Text = lblDnDec.Text + " " + lblBoreInPh2.Text + scaleUnits;
            btnBorePh3DnDec.Text = lblDnDec.Text + " " + lblBoreInPh3.Text + scaleUnits;
            btnMeltDownPh1DnDec.Text = lblDnDec.Text + " " + lblMeltPh1.Text + scaleUnits;
            btnMeltDownPh2DnDec.Text = lblDnDec.Text + " " + lblMeltPh2.Text + scaleUnits;
            btnMeltDownPh3DnDec.Text = lblDnDec.Text + " " + lblMeltPh3.Text + scaleUnits;
            btnRefinePh1DnDec.Text = lblDnDec.Text + " " + lblRefinePh1.Text + scaleUnits;
            btnRefinePh2DnDec.Text = lblDnDec.Text + " " + lblRefinePh2.Text + scaleUnits;
            btnRefinePh3DnDec.Text = lblDnDec.Text + " " + lblRefinePh3.Text + scaleUnits;


        }

        /**
         * @fn  private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
         *
         * @brief   Event handler. Called by profileSelector for selection changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            Active = true;
            // UpdateView is skipped until the handle exists. Selection events raised during
            // construction only mark the screen active.
            if (Created)
            {
                UpdateView();
            }
        }

        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            // After an import the view is reloaded, the wait state is cleared through BindData,
            // and the children are re-enabled.
            UpdateView();
            BindData();
            UpdateChildrenControlsState();
        }


        /**
         * @fn  private void DataInputs_ValueChangedUI(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by DataInputs for value changed ui events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {

            // Only edits made by the operator reach here, through ValueChangedUI, so a value
            // pushed from the model does not mark the profile as changed.
            ProfileModified();
        }

        /**
         * @fn  private void dataHolderHeatStage_ValueChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by dataHolderHeatStage for value changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void dataHolderHeatStage_ValueChanged(object sender, EventArgs e)
        {
            // The heat stage comes as a number and is cast straight to HeatStage.
            // HighlightRunningStage uses the same number as an index into its color table.
            _runningStage = (HeatStage)Convert.ToInt32(dataHolderHeatStage.Value);
            HighlightRunningStage(_runningStage);
        }

        /**
         * @fn  private void dataHolderActiveProfile_ValueChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by dataHolderActiveProfile for value changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void dataHolderActiveProfile_ValueChanged(object sender, EventArgs e)
        {
            profileSelector.RunningProfileId = Convert.ToInt32(dataHolderActiveProfile.Value, CultureInfo.InvariantCulture);
        }

        /**
         * @fn  private void dataHolderHistogramSequence_ValueChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by dataHolderHistogramSequence for value changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void dataHolderHistogramSequence_ValueChanged(object sender, EventArgs e)
        {

            // 120 is the floor of the auto Y scale and matches the designer's MaxY. Bins above it
            // raise the maximum, and lower bins never shrink it.
            float maxOccurrences = 120;

            // Phase 1 keeps the default MediumBlue, and phases 2 and 3 use Firebrick and Green.
            // These match the phase label colors in the designer.
            for (short phase = 1; phase <= 3; phase++)
            {
                Color barColor = Color.MediumBlue;
                switch (phase)
                {
                    case 2:
                        barColor = Color.Firebrick;
                        break;
                    case 3:
                        barColor = Color.Green;
                        break;
                }

                List<PointF> points = new List<PointF>();
                for (short bin = 1; bin <= 40; bin++)
                {

                    // A bin whose read throws is left out, so that phase's curve simply has fewer
                    // points and no error is shown.
                    float phaseOccurrence = 0;
                    try
                    {
                        phaseOccurrence = Client.ModelManager.Instance.GetSingleValue("ErrorHistogram.Phase" + phase + ".Bin" + bin);
                        // The 40 bins are laid 0.5 apart from -10 upward. Bin 1 is at X = -10, bin
                        // 21 at 0 and bin 40 at 9.5, inside the designer's MinX -10 / MaxX 10.
                        PointF pointFBin = new PointF((-10f + ((bin - 1) * (0.5f))), phaseOccurrence);
                        points.Add(pointFBin);
                        if (phaseOccurrence > maxOccurrences)
                        {
                            maxOccurrences = phaseOccurrence;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                graphError.AddCurve("Ph" + phase, points, barColor);
            }

            // Auto scaling applies only while _instantScaleauto is set. A manual scale from the
            // context menu stays until the operator switches back to auto.
            if (_instantScaleauto)
            {
                float scaletick = 20;
                if (maxOccurrences > 120)
                {
                    // The maximum is rounded up to the next multiple of 10, and an exact multiple
                    // still gains 10. For example, 137 becomes 140 and 250 becomes 260.
                    maxOccurrences += 10 - (maxOccurrences % 10);
                    // The tick grows from 20 in steps of 10 until at most 10 ticks fit. For 140,
                    // 140/20 = 7, so the tick is 20. For 260, 260/20 = 13 and 260/30 ≈ 8.7, so the
                    // tick is 30.
                    for (float tick = 20; tick < maxOccurrences; tick += 10)
                    {
                        if ((maxOccurrences / tick) <= 10)
                        {
                            scaletick = tick;
                            break;
                        }
                    }
                }
                graphError.AxisYTickMarkSpan = scaletick;
                graphError.MaxY = maxOccurrences;
            }
        }

        /**
         * @fn  private void ckbIntLoopErrorPhases_CheckedChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by ckbIntLoopErrorPhases for checked changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void ckbIntLoopErrorPhases_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            string seriesRef = ckb.Tag.ToString();

            // The highlight is cleared first so a curve never stays emphasized after it is shown
            // or hidden.
            graphTrendings.HighlightCurveItem(seriesRef,false);

            if (ckb.Checked == true)
            {
                // The series is added to the graph on each check. ShowCurve then labels it on the
                // internal-error (left) axis in the checkbox's color.
                Util.AddSeriesToGraph(graphTrendings, seriesRef);
                graphTrendings.ShowCurve(seriesRef, ckb.ForeColor, lblIntLoopError.Text);
                // Hover highlighting for the internal-error boxes is registered only from their
                // first check onward.
                graphTrendings.AddAutoHighlightControl(ckbIntErrorPhase1, (string)ckbIntErrorPhase1.Tag);
                graphTrendings.AddAutoHighlightControl(ckbIntErrorPhase2, (string)ckbIntErrorPhase2.Tag);
                graphTrendings.AddAutoHighlightControl(ckbIntErrorPhase3, (string)ckbIntErrorPhase3.Tag);
            }
            else
            {
                graphTrendings.HighlightCurveItem(seriesRef, false);
                graphTrendings.HideCurve(seriesRef);
            }
        }

        /**
         * @fn  private void ckbRegulatorOutPhases_CheckedChanged(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by ckbRegulatorOutPhases for checked changed events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void ckbRegulatorOutPhases_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            string seriesRef = ckb.Tag.ToString();

            graphTrendings.HighlightCurveItem(seriesRef, false);

            if (ckb.Checked == true)
            {
                Util.AddSeriesToGraph(graphTrendings, seriesRef);
                // Both raw and ramped regulator outputs share this handler and are plotted against
                // the RegulatorOut axis.
                graphTrendings.ShowCurve(seriesRef, ckb.ForeColor, Resources.RegulatorOut);
                graphTrendings.AddAutoHighlightControl(ckbRegOutPhase1, (string)ckbRegOutPhase1.Tag);
                graphTrendings.AddAutoHighlightControl(ckbRegOutPhase2, (string)ckbRegOutPhase2.Tag);
                graphTrendings.AddAutoHighlightControl(ckbRegOutPhase3, (string)ckbRegOutPhase3.Tag);
            }
            else
            {
                graphTrendings.HighlightCurveItem(seriesRef, false);
                graphTrendings.HideCurve(seriesRef);
            }
        }

        /**
         * @fn  private void btnErrorPopup_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnErrorPopup for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnErrorPopup_Click(object sender, EventArgs e)
        {
            ScreenManager.Instance.ShowScreenPopup("ErrorMonitoring");
        }

        /**
         * @fn  private void scalingToolStripMenuItem_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by scalingToolStripMenuItem for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void scalingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PencilConfig config = new PencilConfig(graphError.MinY, graphError.MaxY);
            config.Variable = graphError.AxisYName;
            // The dialog opens with the current Y range and auto flag. Nothing changes unless it
            // returns OK.
            config.Auto = _instantScaleauto;
            if (DialogResult.OK == ScaleSelector.SelectConfig(config))
            {
                _instantScaleauto = config.Auto;
                if (!_instantScaleauto)
                {
                    graphError.MinY = (float)config.MinValue;
                    graphError.MaxY = (float)config.MaxValue;
                    // In manual mode the tick is a tenth of the chosen range. For example, 0..200
                    // gives a tick of 20.
                    float scaletick = (float)(config.MaxValue - config.MinValue) / 10;
                    graphError.AxisYTickMarkSpan = scaletick;
                }
            }
        }

        /**
         * @fn  private void btnZoomH_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnZoomH for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnZoomH_Click(object sender, EventArgs e)
        {
            graphTrendings.ZoomHorizontal();
        }

        /**
         * @fn  private void btnZoomV_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnZoomV for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphTrendings.ZoomVertical();
        }

        /**
         * @fn  private void btnUnzoom_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnUnzoom for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphTrendings.Unzoom();
        }

        /**
         * @fn  private void btnUnzoomAll_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnUnzoomAll for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphTrendings.UnzoomAll();
        }

        /**
         * @fn  private void btnScaling_Click(object sender, EventArgs e)
         *
         * @brief   Event handler. Called by btnScaling for click events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        private void btnScaling_Click(object sender, EventArgs e)
        {
            var leftConfig = new PencilConfig("IntError");
            var rightConfig = new PencilConfig("RegulatorOut");
            Util.RequestScaling(graphTrendings, leftConfig, null, rightConfig, null);
        }


        /**
         * @fn  void graphTrendings_ZoomStackChanged(object sender, EventArgs e)
         *
         * @brief   Zoom stack changed.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Event information.
        **/
        void graphTrendings_ZoomStackChanged(object sender, EventArgs e)
        {
            // Unzoom buttons are usable only while a zoom is on the stack.
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphTrendings.Zoomed;
            if (graphTrendings.Zoomed)
            {
                // While zoomed, seconds in the tick format gain milliseconds ("ss" → "ss.fff")
                // because the visible span can be under a second.
                graphTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /**
         * @fn  private void UpdateView()
         *
         * @brief   Updates the view.
         *
         * @date    19/06/2014
        **/
        private void UpdateView()
        {
            int id = profileSelector.SelectedProfileId;
            // The Profile{0} placeholder in each input's DataSourcePath is filled by the id passed
            // to Subscribe. The group path uses the same base.
            string profilePath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", id);

            //Check if the selected profile we'll access exists.
            if (!Client.ModelManager.Instance.Select(profilePath))
            {
                // Subscriptions are dropped and made again so the selector and every ramp input
                // rebind to the newly selected profile id.
                Client.ModelManager.Instance.Unsubscribe(profileSelector);
                Client.ModelManager.Instance.Unsubscribe(gpbSpeedLimiters);

                profileSelector.ProfilePath = profilePath;

                Client.ModelManager.Instance.Subscribe(profileSelector);
                Client.ModelManager.Instance.Subscribe(gpbSpeedLimiters, _pathManager, id);
            }
            else
            {
                //Profile does not exists, climb to parent to wait state.
                TurnOnWaitState();
            }
        }

        /**
         * @fn  private void ProfileModified()
         *
         * @brief   Profile modified.
         *
         * @date    19/06/2014
        **/
        private void ProfileModified()
        {
            Active = true;

            int selectedProfileId = profileSelector.SelectedProfileId;
            string profileStatusPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", selectedProfileId);

            // The status is read fresh on each edit. Unsaved and SetAndUnsaved already hold their value,
            // and any other status is left unchanged.
            ProfileStatus profileStatus = (ProfileStatus)Client.ModelManager.Instance.GetValue(profileStatusPath);

            switch (profileStatus)
            {
                // An edit to a new or saved profile turns it Unsaved.
                case ProfileStatus.New:
                case ProfileStatus.Saved:
                    Client.ModelManager.Instance.SetValue(profileStatusPath, (int)ProfileStatus.Unsaved);
                    break;
                // An edit to the running (set) profile marks it SetAndUnsaved.
                case ProfileStatus.Set:
                    Client.ModelManager.Instance.SetValue(profileStatusPath, (int)ProfileStatus.SetAndUnsaved);
                    break;
            }
        }

        /**
         * @fn  public void SetSelectedProfile(int number)
         *
         * @brief   Sets a selected profile.
         *
         * @date    19/06/2014
         *
         * @param   number  The number.
        **/
        public void SetSelectedProfile(int number)
        {
            profileSelector.SelectedProfileId = number;
        }

        /**
         * @fn  private void HighlightRunningStage(HeatStage value)
         *
         * @brief   Highlight running stage.
         *
         * @date    19/06/2014
         *
         * @param   value   The value.
        **/
        private void HighlightRunningStage(HeatStage value)
        {
            // Indexed by (int)HeatStage, so the enum values must line up with this order. The
            // entries repeat the designer ForeColors for BoreIn (Teal), MeltDown (Chocolate) and
            // Refine (Purple).
            Color[] colors = new Color[] {Color.Black, Color.Teal, Color.Chocolate, Color.Purple};

            CustomLabel[] boreIn = new CustomLabel[] { lblBoreIn };
            CustomLabel[] melt = new CustomLabel[] { lblMelt };
            CustomLabel[] refine = new CustomLabel[] { lblRefine };

            Dictionary<HeatStage, CustomLabel[]> stageLabels = new Dictionary<HeatStage, CustomLabel[]>();
            stageLabels.Add(HeatStage.Bore, boreIn);
            stageLabels.Add(HeatStage.Melt, melt);
            stageLabels.Add(HeatStage.Refine, refine);

            foreach (var item in stageLabels)
            {
                // Only the running stage is painted green on white text. Every other stage returns
                // to WhiteSmoke with its own stage color.
                if (item.Key == value)
                {
                    foreach (var lbl in item.Value)
                    {
                        lbl.BackColor = Color.DarkGreen;
                        lbl.BackColor2 = Color.Green;
                        lbl.ForeColor = Color.White;
                    }
                }
                else
                {
                    foreach (var lbl in item.Value)
                    {
                        lbl.BackColor = Color.WhiteSmoke;
                        lbl.BackColor2 = Color.WhiteSmoke;
                        lbl.ForeColor = colors[(int)item.Key];                        
                    }
                }
            }
        }


        private void UpdateLMF()
        {
            // Positions and widths for both layouts are worked out from the current control
            // geometry. The 7, 13 and 24 values are pixel gaps between columns.
            _refineLabelInitialX = lblMelt.Location.X + lblMelt.Width + 7;
            _refineSubTitle1InitialX = lblMeltPh3.Location.X + lblMeltPh3.Width + 7;
            _refineSubTitle2InitialX = _refineSubTitle1InitialX + lblRefinePh1.Width;
            _refineSubTitle3InitialX = _refineSubTitle2InitialX + lblRefinePh2.Width;
            _refineControls1InitialX = 24 + btnMeltDownPh3DnAcc.Location.X + btnMeltDownPh3DnAcc.Width;
            _refineControls2InitialX = 13 + _refineControls1InitialX + btnRefinePh1DnAcc.Width;
            _refineControls3InitialX = 13 + _refineControls2InitialX + btnRefinePh2DnAcc.Width;

            _refineLabelNewX = lblBoreIn.Location.X;
            _refineSubTitle1NewX = lblBoreInPh1.Location.X;
            _refineSubTitle2NewX = lblBoreInPh2.Location.X;
            _refineSubTitle3NewX = lblBoreInPh3.Location.X;
            _refineControls1NewX = btnBorePh1UpAcc.Location.X;
            _refineControls2NewX = btnBorePh2UpAcc.Location.X;
            _refineControls3NewX = btnBorePh3UpAcc.Location.X;

            _containerInitialWidth = 220 + lblBoreIn.Width + 8 + lblMelt.Width + 8 + lblRefine.Width;
            _containerNewWidth = 228+ lblRefine.Width;

            _refineTitleInitialWidth = lblMeltPh3.Width * 3;
            _refineTitleNewWidth = lblBoreIn.Width;

            // LMF swaps the captions of the cave-in and NCC ramp indicators for their LMF
            // resources.
            if (IsLMF == false)
            {
                lblCaveInRamps.Text = Resources.CaveInRamps;
                lblNCCRamps.Text = Resources.NCCRamps;
            }
            else
            {
                lblCaveInRamps.Text = Resources.CaveInRampsLMF;
                lblNCCRamps.Text = Resources.NCCRampsLMF;
            }
            
            // In LMF mode the bore-in and melt-down columns and the refine stage title are hidden.
            // The refine phase labels and inputs stay visible.
            lblBoreIn.Visible = !IsLMF;
            lblBoreInPh1.Visible = !IsLMF;
            lblBoreInPh2.Visible = !IsLMF;
            lblBoreInPh3.Visible =!IsLMF;

            btnBorePh1DnAcc.Visible = !IsLMF;
            btnBorePh1DnDec.Visible = !IsLMF;
            btnBorePh1UpAcc.Visible = !IsLMF;
            btnBorePh1UpDec.Visible = !IsLMF;
            btnBorePh2DnAcc.Visible = !IsLMF;
            btnBorePh2DnDec.Visible = !IsLMF;
            btnBorePh2UpAcc.Visible = !IsLMF;
            btnBorePh2UpDec.Visible = !IsLMF;
            btnBorePh3DnAcc.Visible = !IsLMF;
            btnBorePh3DnDec.Visible = !IsLMF;
            btnBorePh3UpAcc.Visible = !IsLMF;
            btnBorePh3UpDec.Visible = !IsLMF;            
            lblMelt.Visible = !IsLMF;
            lblMeltPh1.Visible = !IsLMF;
            lblMeltPh2.Visible = !IsLMF;
            lblMeltPh3.Visible = !IsLMF;
            btnMeltDownPh1DnAcc.Visible = !IsLMF;
            btnMeltDownPh1DnDec.Visible = !IsLMF;
            btnMeltDownPh1UpAcc.Visible = !IsLMF;
            btnMeltDownPh1UpDec.Visible = !IsLMF;
            btnMeltDownPh2DnAcc.Visible = !IsLMF;
            btnMeltDownPh2DnDec.Visible = !IsLMF;
            btnMeltDownPh2UpAcc.Visible = !IsLMF;
            btnMeltDownPh2UpDec.Visible = !IsLMF;
            btnMeltDownPh3DnAcc.Visible = !IsLMF;
            btnMeltDownPh3DnDec.Visible = !IsLMF;
            btnMeltDownPh3UpAcc.Visible = !IsLMF;
            btnMeltDownPh3UpDec.Visible = !IsLMF;
            lblRefine.Visible = !IsLMF;
        }
        #region IView Members

        /**
         * @fn  public void BindData()
         *
         * @brief   Binds the data.
         *
         * @date    19/06/2014
        **/
        public void BindData()
        {
            // The wait state is cleared before the view is reloaded. UpdateView may turn it back
            // on.
            TurnoffWaitState();
            UpdateView();
        }

        /**
         * @property    Active
         *
         * @brief   Gets or sets a value indicating whether this object is active.
         **/
        public bool Active
        {
            get { return _active; }
            set
            {
                // The trend selection is saved or restored only on a real change of state. Setting
                // the same value twice keeps it from being cleared or overwritten.
                if (value != _active)
                {
                    if (value)
                        RestoreMemento();
                    else
                        SaveMemento();
                }

                _active = value;
                // a Popup Screen must be visible just after, it can ignore its father's visible config.
                Visible = _active && !IsInPopup ? ScreenManager.Instance.ActualScreenName == Name : _active;

                // IdleTime counts from the last time Active was set to true, including repeated
                // sets.
                if (_active)
                    _activeStamp = DateTime.Now;
            }
        }

        /**
         * @property    IdleTime
         *
         * @brief   Gets the idle time.
         **/
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /**
         * @fn  public void Unload()
         *
         * @brief   Unloads this object.
         *
         * @date    19/06/2014
        **/
        public void Unload()
        {
            // Detaches from the singleton's event so this screen is no longer called after unload.
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            Client.ModelManager.Instance.Unsubscribe(this);
            Client.ModelManager.Instance.Unsubscribe(this.components);
        }

        #endregion



        /**
         * @fn  private void lblDragger_MouseDown(object sender, MouseEventArgs e)
         *
         * @brief   Event handler. Called by lblDragger for mouse down events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Mouse event information.
        **/
        private void lblDragger_MouseDown(object sender, MouseEventArgs e)
        {

            // The dragged control is kept in a field, not read from the drag data. Every
            // DragEnter/DragDrop handler compares against it.
            _draggingCtrl = sender as Control;

            HighLightDropAreas();

            // DoDragDrop blocks until the drop ends or is cancelled. Drop handlers and
            // Ramps_MouseMove clear _draggingCtrl afterward.
            DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /**
		 * @fn HighLightDropAreas
		 *
		 * @brief   Turn drop areas in red color
		 **/
        private void HighLightDropAreas()
        {
            // Any earlier highlight is reset first, so only the targets of the current drag are
            // shown red.
            RestoreHighLightAreas();

            //Check if a valid control is being dragged
            if (_availableDropAreas.ContainsKey(_draggingCtrl))
            {
                //Check which areas are available for this control
                foreach (Control arCtrl in _availableDropAreas[_draggingCtrl])
                {
                    //High light them
                    arCtrl.BackColor = Color.Red;
                    arCtrl.ForeColor = Color.White;
                    if (arCtrl.GetType().Equals(typeof(CustomLabel)))
                    {
                        ((CustomLabel)arCtrl).BackColor2 = Color.Firebrick;
                    }
                }
            }
        }

        /**
		 * @fn RestoreHighLightAreas
		 *
		 * @brief   Restore regular colors in drop areas
		 **/
        private void RestoreHighLightAreas()
        {
            // After each control goes back to its captured defaults, the running-stage colors are
            // applied again so the stage highlight wins.
            foreach (Control arCtrl in _availableDropAreas.Keys)
            {
                if (_defaultControlColors.ContainsKey(arCtrl))
                {
                    arCtrl.BackColor = _defaultControlColors[arCtrl][0];
                    arCtrl.ForeColor = _defaultControlColors[arCtrl][1];
                    if (arCtrl.GetType().Equals(typeof(CustomLabel)))
                    {
                        ((CustomLabel)arCtrl).BackColor2 = _defaultControlColors[arCtrl][2];
                    }
                }
            }
            HighlightRunningStage(_runningStage);
        }

        /**
		 * @fn lblDraggerPerStage_DragEnter
		 *
		 * @brief   Event handler. Called by lblDraggerPerStage for drag enter events
		 *
		 * @param   sender Source object of event
         * @param   e Event information
		 **/
        private void lblDraggerPerStage_DragEnter(object sender, DragEventArgs e)
        {
				//Only allow stage drag
            if (_draggingCtrl == lblBoreIn || _draggingCtrl == lblMelt || _draggingCtrl == lblRefine)
            {
                // A stage label accepts Copy from a different stage. Hovering back over its own
                // source shows Move, which the drop handler ignores.
                if (_draggingCtrl != sender as Control)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /**
		 * @fn lblDraggerPerStage_DragDrop
		 *
		 * @brief   Event handler. Called by lblDraggerPerStage for drag drop events
		 *
		 * @param   sender Source object of event
         * @param   e Event information
		*/
        private void lblDraggerPerStage_DragDrop(object sender, DragEventArgs e)
        {
            Control wd = sender as Control;

            // The message is formatted from the source and target captions before the check,
            // though it is shown only for a different target.
            string message = string.Format(CultureInfo.InvariantCulture, Messages.CopyStageData, _draggingCtrl.Text, wd.Text);

            if (_draggingCtrl != wd)
            {
							//Shift supression for dragging or show confirm dialog
                if (Control.ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.WarningQuestion, message) == DialogResult.Yes)
                {
                    // The Tags hold model sub-paths such as "MeltDown" or "BoreIn.Phase2". They
                    // are joined under the selected profile's path.
                    string srcStage = _draggingCtrl.Tag.ToString();
                    string targetStage = wd.Tag.ToString();
                    CopyData(srcStage, targetStage);

                    UpdateChildrenControlsState(gpbSpeedLimiters);

                }
            }

            // Highlights and drag state are reset whether the copy ran, was refused or was dropped
            // on itself.
            RestoreHighLightAreas();
            _draggingCtrl = null;
        }

        /**
		 * @fn lblDraggerPerPhase_DragEnter
		 *
		 * @brief   Event handler. Called by lblDraggerPerPhase for drag enter events
		 *
		 * @param   sender Source object of event
         * @param   e Event information
		 **/
        private void lblDraggerPerPhase_DragEnter(object sender, DragEventArgs e)
        {
		    //Only allow phase drag	
            if (_draggingCtrl is CustomLabel && _draggingCtrl.Tag != null && _draggingCtrl.Tag.ToString().Contains(".Phase"))
            {
                if (_draggingCtrl != sender as Control)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /**
		 * @fn lblDraggerPerPhase_DragDrop
		 *
		 * @brief   Event handler. Called by lblDraggerPerPhase for drag drop events
		 *
		 * @param   sender Source object of event
         * @param   e Event information
		*/
        private void lblDraggerPerPhase_DragDrop(object sender, DragEventArgs e)
        {
            Control wd = sender as Control;
            string message = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, wd.Text);

            if (wd != _draggingCtrl)
            {
						//Shift supression for dragging or show confirm dialog
                if (Control.ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.WarningQuestion, message) == DialogResult.Yes)
                {
                    string srcStage = _draggingCtrl.Tag.ToString();
                    string targetStage = wd.Tag.ToString();
                    CopyData(srcStage, targetStage);

                    UpdateChildrenControlsState(gpbSpeedLimiters);
                }
            }

            RestoreHighLightAreas();
            _draggingCtrl = null;
        }

        /**
		 * @fn CopyData
		 *
		 * @brief   Copy values from one set of controls to another
		 *
		 * @param   srcStage Source stage
         * @param   targetStage Target stage
		 **/
        private void CopyData(string srcStage, string targetStage)
        {
                int actualProfileNum = profileSelector.SelectedProfileId;
                string pathSrc = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.{1}", actualProfileNum, srcStage);
                string pathTarget = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.{1}", actualProfileNum, targetStage);

                // The copy stays inside the selected profile. ForceNotifyChilds then pushes the
                // new values to the bound inputs, because the copy is not an edit through the UI.
                Client.ModelManager.Instance.CopyModel(pathSrc, pathTarget);
                Client.ModelManager.Instance.ForceNotifyChilds(pathTarget);

                // profile data modified
                ProfileModified();
        }

        /**
         * @fn  private void Ramps_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
         *
         * @brief   Event handler. Called by Ramps for give feedback events.
         *
         * @date    19/06/2014
         *
         * @param   sender  Source of the event.
         * @param   e       Give feedback event information.
        **/
        private void Ramps_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            // The hand cursors replace the system ones only for Copy and Move. Any other effect
            // falls back to the default cursors.
            e.UseDefaultCursors = false;
            if (e.Effect == DragDropEffects.Copy)
            {
                Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else if (e.Effect == DragDropEffects.Move)
            {
                Cursor.Current = HandCursors.GrabHandCursor;
            }
            else
            {
                e.UseDefaultCursors = true;
            }
        }


        /**
		 * @fn Ramps_MouseMove
		 *
		 * @brief   Event handler. Called by the screen and its containers for mouse move events
		 *
		 * @param   sender Source object of event
         * @param   e Event information
		 **/
        private void Ramps_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag left behind without the left button, such as a cancelled drop, is cleared on
            // the next mouse move so highlights do not stay.
            if (_draggingCtrl != null && e.Button != MouseButtons.Left)
            {
                _draggingCtrl = null;
                RestoreHighLightAreas();
            }
        }

        /// <summary>
        /// Runs when the screen turns inactive. The boxes are unchecked after being stored, which
        /// fires their CheckedChanged and hides every trend curve.
        /// </summary>
        private void SaveMemento()
        {
            _selectedTrends[0] = ckbIntErrorPhase1.Checked;
            _selectedTrends[1] = ckbIntErrorPhase2.Checked;
            _selectedTrends[2] = ckbIntErrorPhase3.Checked;
            _selectedTrends[3] = ckbRegOutPhase1.Checked;
            _selectedTrends[4] = ckbRegOutPhase2.Checked;
            _selectedTrends[5] = ckbRegOutPhase3.Checked;
            _selectedTrends[6] = ckbRampedOut1.Checked;
            _selectedTrends[7] = ckbRampedOut2.Checked;
            _selectedTrends[8] = ckbRampedOut3.Checked;

            ckbIntErrorPhase1.Checked = false;
            ckbIntErrorPhase2.Checked = false;
            ckbIntErrorPhase3.Checked = false;
            ckbRegOutPhase1.Checked = false;
            ckbRegOutPhase2.Checked = false;
            ckbRegOutPhase3.Checked = false;
            ckbRampedOut1.Checked = false;
            ckbRampedOut2.Checked = false;
            ckbRampedOut3.Checked = false;
        }

        /// <summary>
        /// Runs when the screen turns active. Checking a box again re-adds and shows its curve
        /// through the CheckedChanged handlers.
        /// </summary>
        private void RestoreMemento()
        {
            ckbIntErrorPhase1.Checked = _selectedTrends[0];
            ckbIntErrorPhase2.Checked = _selectedTrends[1];
            ckbIntErrorPhase3.Checked = _selectedTrends[2];
            ckbRegOutPhase1.Checked = _selectedTrends[3];
            ckbRegOutPhase2.Checked = _selectedTrends[4];
            ckbRegOutPhase3.Checked = _selectedTrends[5];
            ckbRampedOut1.Checked = _selectedTrends[6];
            ckbRampedOut2.Checked = _selectedTrends[7];
            ckbRampedOut3.Checked = _selectedTrends[8];
        }

        private void ckb_MouseHover(object sender, EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                // The Tag must be a string series name. A control with another Tag type throws
                // here.
                string seriesRef = (string)ckb.Tag;
                graphTrendings.HighlightCurveItem(seriesRef, true);
            }
        }

        private void ckb_MouseLeave(object sender, EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                string seriesRef = (string)ckb.Tag;
                graphTrendings.HighlightCurveItem(seriesRef, false);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            IsLMF = ckbTestLMF.Checked;
            UpdateLMF();          
        }

        private void Ramps_Paint(object sender, PaintEventArgs e)
        {
            if (!DesignMode)
            {
                // The product type is applied again on every paint, so an LMF value set from
                // ckbTestLMF holds only until the next repaint.
                IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);
                UpdateLMF();
            }
        }



        private void graphTrendings_RulerEventCreated(object sender, CustomRulerEvents e)
        {

            // The ruler position comes back in the graph's own format and is turned into a
            // DateTime for the event dialog.
            DateTime selectedDate = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);


            CustomEventDialog eventDialog =
                new CustomEventDialog(selectedDate, 30, false) { StartPosition = FormStartPosition.CenterParent };
            eventDialog.ShowDialog();

        }

        private void dataHolderVibration_ValueChanged(object sender, EventArgs e)
        {
            // The data holder may raise its event off the UI thread, so the work is wrapped and
            // marshalled with BeginInvoke when needed.
            MethodInvoker del = delegate
            {
                bool value = (bool)dataHolderVibration.Value;

                // The vibration indicator and its label are shown only when the value is true and
                // the client is online. Otherwise both are hidden, so a later true value shows them
                // again.
                if (value == true && !HmiClient.Instance.IsOffLineMode)
                {
                    customLabel2.Visible = value;
                    ledVibrationRampActive.Visible = value;
                }
                else
                {
                    customLabel2.Visible = false;
                    ledVibrationRampActive.Visible = false;
                }


            };
            if (InvokeRequired)
            {
                BeginInvoke(del);
            }
            else
            {
                del();
            }
        }

    }
}
