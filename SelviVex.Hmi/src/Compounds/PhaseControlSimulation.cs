/*
 * Simulates one regulator phase offline inside a user control. It reads controller and plant
 * polynomial coefficients from bound displays and builds a setpoint series, either a filtered step
 * or the first column of a text file. It then steps either a discrete controller or, when the
 * selected stage's gains are disabled, a piecewise shaper, passing the result through an optional
 * ramp limiter, an output delay and the plant model with optional noise. UpdateCoeff must run
 * before Simulate because it fills the coefficient lists, counts and kSetpoint that the loop
 * indexes. Results go to graphSimulation as named series whose names equal the Tag strings of the
 * curve check boxes. The control also draws each stage's shaper curve, copies gain sets between
 * stages by drag and drop, and moves the advanced-control profile status when a gain is edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using ZedGraph;
using System.Drawing.Printing;
using System.IO;
using System.Globalization;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Tools;

namespace SelviVex.Hmi.Compounds
{
    public partial class PhaseControlSimulation : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// FEpsilon is the band around zero inside which ShaperOut returns its value without
        /// applying K_P or K_N. Epsilon is the threshold below which GetAlpha treats the filter
        /// frequency or the scan time as zero.
        /// </summary>
        private const double FEpsilon = 0.00001;
        private const double Epsilon = 0.0000001;

        /// <summary>
        /// Controller and Plant Number of Coefficients
        /// </summary>
        private int contNumCoeffs_A;
        /// <summary>
        /// UpdateCoeff refreshes these counts. plantNumCoeffs_A ends up one less than the parsed
        /// count when the plant integrator box is unchecked.
        /// </summary>
        private int contNumCoeffs_B;
        private int plantNumCoeffs_A;
        private int plantNumCoeffs_B;
        /// <summary>
        /// maxPlantNC is the larger plant count and the first scan at which the plant equation
        /// runs. maxContNC adds it to the larger controller count, giving the first scan where the
        /// controller runs and the lowest allowed step position. Example: plant A "1 -0.9" and B
        /// "0.1" with no integrator give a plant A count of 1 and maxPlantNC 1. Controller A with 2
        /// terms and B with 1 then give maxContNC 2 + 1 = 3.
        /// </summary>
        private int maxPlantNC;
        private int maxContNC;

        /// <summary>
        /// Controller Constant Response
        /// </summary>
        private double kSetpoint;

        /// <summary>
        /// Profile numbers start at 0. btnSimulate_Click rejects any value outside 1 to 10, and
        /// bgWkrWaitForData_DoWork keeps waiting while any of them is still 0 or less.
        /// </summary>
        private int _advCtrlProfile;
        private int _shaperProfile;
        private int _rampsProfile;

        [DefaultValue(1)]
        public int Phase
        {
            get { return _phase; }
            set
            { 
                // A phase outside 1 to 3 is ignored, so the previous phase and its colours stay in
                // place.
                if (value < 1 || value > 3)
                {
                    return;
                }

                _phase = value;

                // Each phase gets its own colour family. Each bevel swatch and its curve check box
                // share one colour, so the swatch matches the curve drawn for that box.
                switch (_phase)
                {
                    case 1:
                        // Only in the designer does the caption come from resources; at run time
                        // PhaseControlSimulation_Load sets ckbRef's text.
                        if (DesignMode)
                        {
                            ckbRef.Text = Properties.Resources.Ph1;
                        }
                        bvlMode.BackColor = ckbRef.ForeColor = Color.MediumBlue;  
                        bvlSP.BackColor = ckbSP.ForeColor = Color.DodgerBlue;  
                        bvlRegOut.BackColor = ckbRegOut.ForeColor = Color.SteelBlue;
                        bvlRamped.BackColor = ckbRamped.ForeColor = Color.Navy;
                        bvlDelayed.BackColor = ckbDelayed.ForeColor = Color.SkyBlue;
                        break;
                    case 2:
                        if (DesignMode)
                        {
                            ckbRef.Text = Properties.Resources.Ph2;
                        }
                        bvlMode.BackColor = ckbRef.ForeColor = Color.Firebrick;
                        bvlSP.BackColor = ckbSP.ForeColor = Color.IndianRed;
                        bvlRegOut.BackColor = ckbRegOut.ForeColor = Color.RosyBrown;
                        bvlRamped.BackColor = ckbRamped.ForeColor = Color.Salmon;
                        bvlDelayed.BackColor = ckbDelayed.ForeColor = Color.LightCoral;
                        break;
                    case 3:
                        if (DesignMode)
                        {
                            ckbRef.Text = Properties.Resources.Ph3;
                        }
                        bvlMode.BackColor = ckbRef.ForeColor = Color.Green;
                        bvlSP.BackColor = ckbSP.ForeColor = Color.MediumSeaGreen;
                        bvlRegOut.BackColor = ckbRegOut.ForeColor = Color.OliveDrab;
                        bvlRamped.BackColor = ckbRamped.ForeColor = Color.DarkOliveGreen;
                        bvlDelayed.BackColor = ckbDelayed.ForeColor = Color.LimeGreen;
                        break;
                }

                // The set-point and regulator-output boxes reuse the feedback box caption.
                if (DesignMode)
                {
                    ckbRegOut.Text = ckbSP.Text = ckbRef.Text;
                }
            }
        }

        private string _mode = "Z";

        [DefaultValue("Z")]
        public string Mode
        {
            get { return _mode; }
            set
            {
                // Only "Z", "R" and "I" are accepted; any other value returns before _mode
                // changes. The mode also picks the error sign in GetError and the IShaper or
                // RZShaper branch in GetShaperParamPath.
                switch (value)
                {
                    case "Z":
                        graphSimulation.YAxisName = Properties.Resources.Impedance;
                        break;
                    case "R":
                        graphSimulation.YAxisName = Properties.Resources.Resistance;
                        break;
                    case "I":
                        graphSimulation.YAxisName = Properties.Resources.Current;
                        break;
                    default:
                        return;
                }
                _mode = value;
                // The two captions follow the mode letter, so the legend names the quantity being
                // simulated.
                lblModeReference.Text = _mode + " " + Properties.Resources.Feedback;
                lblSetpoint.Text = _mode + " " + Properties.Resources.Setpoint;
            }
        }

        [DefaultValue(0)]
        [Browsable(false)]
        public int AdvCtrlProfile 
        {
            get { return _advCtrlProfile; }
            set 
            { 
                // The Phase and Mode setters do not resubscribe, so the mode and phase in effect
                // when this setter runs are the ones the bindings keep.
                _advCtrlProfile = value;
                if (!DesignMode)
                {
                    // The old subscription is dropped first. The object array supplies profile,
                    // mode and phase in the order of the {0}, {1} and {2} placeholders in the
                    // DataSourcePath strings set in InitializeComponent.
                    ModelManager.Instance.Unsubscribe(gpbGains);
                    ModelManager.Instance.Subscribe(gpbGains, _pathManager, new Object[] { _advCtrlProfile, _mode, _phase } );
                } 
            }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public int ShaperProfile
        {
            get { return _shaperProfile; }
            // The shaper graphs read every breakpoint from this profile's paths, so a new profile
            // redraws them at run time.
            set { _shaperProfile = value; if (!DesignMode) { UpdateShaperGraphs(); } }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public int RampsProfile
        {
            get { return _rampsProfile; }
            set { _rampsProfile = value; }
        }

        /// <summary>
        /// Coefficients parsed from the four coefficient displays. UpdateCoeff clears and refills
        /// them on every call.
        /// </summary>
        private List<Double> plantCoeff_A = new List<double>();
        private List<Double> plantCoeff_B = new List<double>();

        private List<Double> contCoeff_A = new List<double>();
        private List<Double> contCoeff_B = new List<double>();

        private int _phase = 1;

        /// <summary>
        /// The constructor fills _pathManager from gpbGains, and it is passed to every
        /// subscription. _defaultControlColor keeps the colours captured before any highlight so
        /// RestoreHighLight can put them back; group boxes store five colours, labels and check box
        /// displays store three. _availableDropAreas maps each stage group box to the two boxes it
        /// may be dropped on.
        /// </summary>
        private Dictionary<IDataDisplay, String> _pathManager = new Dictionary<IDataDisplay, string>();
        private Dictionary<Control, Color[]> _defaultControlColor = new Dictionary<Control, Color[]>();
        private Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();

        /// <summary>
        /// One Noise instance is kept for the control's lifetime, and GetNoise draws from it on
        /// every simulated scan.
        /// </summary>
        private Noise _random = new Noise();

        public PhaseControlSimulation()
        {
            InitializeComponent();

            graphSimulation.YAxisName = Properties.Resources.Impedance;
            graphSimulation.Y2AxisName = Properties.Resources.RegulatorOut;

            // This runs after InitializeComponent because it walks the controls that method
            // creates.
            Util.AddToPathMngr(_pathManager, gpbGains);

            // The Tag strings registered here equal the Serie names that Simulate creates
            // ("Feedback", "Output", "Setpoint", "RampedOutput", "OutputDelayed"). That match is
            // how each check box finds its curve.
            graphSimulation.AddAutoHighlightControl(ckbRef, (string)ckbRef.Tag);
            graphSimulation.AddAutoHighlightControl(ckbRegOut, (string)ckbRegOut.Tag);
            graphSimulation.AddAutoHighlightControl(ckbSP, (string)ckbSP.Tag);
            graphSimulation.AddAutoHighlightControl(ckbRamped, (string)ckbRamped.Tag);
            graphSimulation.AddAutoHighlightControl(ckbDelayed, (string)ckbDelayed.Tag);

            // This runs before any highlight, so the colours it captures are the designer colours.
            FillDefaultControlColors();

            gpbBore.Cursor = HandCursors.OpenHandCursor;
            gpbMelt.Cursor = HandCursors.OpenHandCursor;
            gpbRefine.Cursor = HandCursors.OpenHandCursor;
        }


        /// <summary>
        /// Walks the whole subtree and records the colours of each exact CheckBoxDisplay or
        /// CustomLabel not yet recorded. The exact type test skips subclasses. Each array holds
        /// back, fore and back2 colours, which are indices 0 to 2 in RestoreHighLight.
        /// </summary>
        private void ProcessControlColors(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (!_defaultControlColor.ContainsKey(c))
                {
                    if (c.GetType().Equals(typeof(CheckBoxDisplay)))
                    {
                        CheckBoxDisplay checkBox = c as CheckBoxDisplay;
                        _defaultControlColor.Add(checkBox, new Color[] { checkBox.BackColor, checkBox.ForeColor, checkBox.BackColor2 });
                    }
                    else if (c.GetType().Equals(typeof(CustomLabel)))
                    {
                        CustomLabel lbl = c as CustomLabel;
                        _defaultControlColor.Add(lbl, new Color[] { lbl.BackColor, lbl.ForeColor, lbl.BackColor2 });
                    }
                }

                if (c.Controls.Count > 0)
                {
                    ProcessControlColors(c);
                }
            }
        }
        /// <summary>
        /// Paints the control red with white text when its type is exactly CustomLabel,
        /// CheckBoxDisplay or CustomGroupBox. Other controls keep their colours, but their children
        /// are still visited.
        /// </summary>
        private void ApplyHighLigth(Control c)
        {
            if (c.GetType().Equals(typeof(CustomLabel)))
            {
                CustomLabel lbl = c as CustomLabel;
                lbl.BackColor = Color.Red;
                lbl.BackColor2 = Color.Red;
                lbl.ForeColor = Color.White;
            }
            else if (c.GetType().Equals(typeof(CheckBoxDisplay)))
            {
                CheckBoxDisplay checkBox = c as CheckBoxDisplay;
                checkBox.BackColor = Color.Red;
                checkBox.BackColor2 = Color.Red;
                checkBox.ForeColor = Color.White;
            }
            else if (c.GetType().Equals(typeof(CustomGroupBox)))
            {
                CustomGroupBox groupBox = c as CustomGroupBox;
                groupBox.TitleBackColor = Color.Red;
                groupBox.TitleFadeColor = Color.Red;
                groupBox.BackColor2 = Color.Red;
                groupBox.BackColor = Color.Red;
                groupBox.ForeColor = Color.White;
            }

            if (c.Controls.Count > 0)
            {
                foreach (Control ch in c.Controls)
                {
                    ApplyHighLigth(ch);
                }
            }
        }
        /// <summary>
        /// Undoes ApplyHighLigth only for controls recorded in _defaultControlColor. Group boxes
        /// read indices 3 and 4 for the title colours, and only the five-colour arrays from
        /// FillDefaultControlColors hold those.
        /// </summary>
        private void RestoreHighLight(Control c)
        {
            if (_defaultControlColor.ContainsKey(c))
            {
                if (c.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lbl = c as CustomLabel;
                    lbl.BackColor = _defaultControlColor[c][0];
                    lbl.BackColor2 = _defaultControlColor[c][2];
                    lbl.ForeColor = _defaultControlColor[c][1];
                }
                else if (c.GetType().Equals(typeof(CheckBoxDisplay)))
                {
                    CheckBoxDisplay checkBox = c as CheckBoxDisplay;
                    checkBox.BackColor = _defaultControlColor[c][0];
                    checkBox.BackColor2 = _defaultControlColor[c][2];
                    checkBox.ForeColor = _defaultControlColor[c][1];
                }
                else if (c.GetType().Equals(typeof(CustomGroupBox)))
                {
                    CustomGroupBox groupBox = c as CustomGroupBox;
                    groupBox.TitleBackColor = _defaultControlColor[c][3];
                    groupBox.TitleFadeColor = _defaultControlColor[c][4];
                    groupBox.BackColor2 = _defaultControlColor[c][2];
                    groupBox.BackColor = _defaultControlColor[c][0];
                    groupBox.ForeColor = _defaultControlColor[c][1];
                }
            }

            if (c.Controls.Count > 0)
            {
                foreach (Control ch in c.Controls)
                {
                    RestoreHighLight(ch);
                }
            }
        }

        private void FillDefaultControlColors()
        {
            // Each stage box is stored with five colours: back, fore, back2, title back and title
            // fade. This runs once from the constructor; a second call would make Dictionary.Add
            // throw on the existing keys.
            _defaultControlColor.Add(gpbBore, new Color[] { gpbBore.BackColor, gpbBore.ForeColor, gpbBore.BackColor2, gpbBore.TitleBackColor, gpbBore.TitleFadeColor });
            _defaultControlColor.Add(gpbMelt, new Color[] { gpbMelt.BackColor, gpbMelt.ForeColor, gpbMelt.BackColor2, gpbMelt.TitleBackColor, gpbMelt.TitleFadeColor });
            _defaultControlColor.Add(gpbRefine, new Color[] { gpbRefine.BackColor, gpbRefine.ForeColor, gpbRefine.BackColor2, gpbRefine.TitleBackColor, gpbRefine.TitleFadeColor });
            
            ProcessControlColors(gpbBore);
            ProcessControlColors(gpbMelt);
            ProcessControlColors(gpbRefine);

            // Each stage accepts drops only from the other two. gpbDragger_MouseDown highlights
            // these lists while a box is dragged.
            _availableDropAreas.Add(gpbRefine, new Control[] { gpbMelt, gpbBore });
            _availableDropAreas.Add(gpbMelt, new Control[] { gpbRefine, gpbBore });
            _availableDropAreas.Add(gpbBore, new Control[] { gpbMelt, gpbRefine });
        }

        private void PhaseControlSimulation_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The regulator phase decides which of the three slots of SetShortNamePhaseLabels
                // receives ckbRef.
                switch (_phase)
                {
                    case 1:
                        ScreenManager.SetShortNamePhaseLabels(ckbRef, null, null);
                        break;
                    case 2:
                        ScreenManager.SetShortNamePhaseLabels(null, ckbRef, null);
                        break;
                    case 3:
                        ScreenManager.SetShortNamePhaseLabels(null, null, ckbRef);
                        break;
                }
                // The feedback, set-point and output boxes share the phase caption set just above.
                ckbRegOut.Text = ckbSP.Text = ckbRef.Text;

                graphSimulation.YAxisScaleMin = -10;
                graphSimulation.YAxisScaleMax = 10;
                // The right axis spans the configured limits of the RegOut variable, which is the
                // output the regulator curves plot against.
                graphSimulation.Y2AxisScaleMin = (double)VarsManager.Instance["RegOut"].MinLimit;
                graphSimulation.Y2AxisScaleMax = (double)VarsManager.Instance["RegOut"].MaxLimit;

                // Coefficients are parsed here so maxContNC is known before the step position and
                // its minimum are set.
                UpdateCoeff();

                // The step starts at maxContNC, the first scan where the controller runs, and the
                // input cannot go below it.
                btnStepPosition.Value = maxContNC;
                btnStepPosition.MinValue = maxContNC.ToString(System.Globalization.CultureInfo.InvariantCulture);
                btnStepAmplitude.Value = 5;
                btnStepDuration.Value = 500;

                graphSimulation.UpdateView();

                // The timer refreshes the graph every 1000 ms; see tmrUpdateView_Tick.
                tmrUpdateView.Start();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Only the file name is shown. The full path stays in openFileDialog.FileName, which
            // btnSimulate_Click opens.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                dplyDataFile.Value = System.IO.Path.GetFileName(openFileDialog.FileName);
            }
        }

        private void rdbAutoData_CheckedChanged(object sender, EventArgs e)
        {
            // The step settings and the set-point filter apply only to generated data, so they are
            // enabled only while that source is selected.
            gpbStep.Enabled = rdbAutoData.Checked;
            btnSpFilter.Enabled = rdbAutoData.Checked;
        }

        private void rdbLoadFromFile_CheckedChanged(object sender, EventArgs e)
        {
            btnBrowse.Enabled = rdbLoadFromFile.Checked;
        }

        private void btnSimulate_Click(object sender, EventArgs e)
        {
            // Checks run in order: coefficients, step position, the three profile ranges, then the
            // set-point is built. Any failure shows a message and returns before Simulate runs. A
            // malformed coefficient token makes Double.Parse throw the FormatException caught
            // here.
            try
            {
                UpdateCoeff();
            }
            catch (FormatException ex)
            {
                MessagePopup.Show(ex.Message, MessagePopupIcon.Error);
                return;
            }
            // The step position is moved up to maxContNC so the step lands where the controller is
            // active.
            if (((int)btnStepPosition.Value) < maxContNC)
            {
                btnStepPosition.Value = maxContNC;
            }
            btnStepPosition.MinValue = maxContNC.ToString(System.Globalization.CultureInfo.InvariantCulture);

            if (_advCtrlProfile <= 0 || _advCtrlProfile > 10)
            {
                MessagePopup.Show(Properties.Messages.InvalidAdvancedControlProfile);
                return;
            }

            if (_shaperProfile <= 0 || _shaperProfile > 10)
            {
                MessagePopup.Show(Properties.Messages.InvalidShaperProfile);
                return;
            }

            if (_rampsProfile <= 0 || _rampsProfile > 10)
            {
                MessagePopup.Show(Properties.Messages.InvalidRampsProfile);
                return;
            }

            Serie setpoint = new Serie("Setpoint");

            if (rdbAutoData.Checked)
            {
                // The generated set-point is position zeros, then duration samples at the
                // amplitude, then duration zeros. Example: position 3, duration 500 and amplitude
                // 5 give 3 zeros, 500 fives and 500 zeros, for 1003 samples in all.
                for (int i = 0; i < btnStepPosition.IntValue; i++)
                {
                    setpoint.Add(0);
                }
                for (int i = 0; i < btnStepDuration.IntValue; i++)
                {
                    setpoint.Add(btnStepAmplitude.DoubleValue);
                }
                for (int i = 0; i < btnStepDuration.IntValue; i++)
                {
                    setpoint.Add(0);
                }

                double hz = btnSpFilter.DoubleValue;
                // A cutoff of 0 Hz makes GetAlpha return infinity, and the filter is skipped. An
                // alpha of 1 or more would copy the input unchanged, so the filter is skipped for
                // that too.
                double alpha = GetAlpha(GetCpuScanTime(), hz);
                if (!double.IsInfinity(alpha) && alpha < 1)
                {
                    Serie setpoint1stOrd = new Serie("Setpoint");
                    for (int i = 0; i < setpoint.Count; i++)
                    {
                        if (i > 0)
                        {
                            // A first-order low pass: each sample moves alpha of the way from the
                            // previous filtered value toward the raw one. Example: with alpha
                            // 0.27, previous 0 and raw 5, the output is 1.35; the next sample is
                            // 1.35 + 0.27 × 3.65 ≈ 2.34.
                            setpoint1stOrd.Add(setpoint1stOrd[i - 1] + alpha * (setpoint[i] - setpoint1stOrd[i - 1]));
                        }
                        else
                        {
                            setpoint1stOrd.Add(setpoint[0]);
                        }
                    }
                    setpoint = setpoint1stOrd;
                }
            }
            else
            {
                // FileName stays empty until a file has been chosen in btnBrowse_Click.
                if (String.IsNullOrEmpty(openFileDialog.FileName) || !File.Exists(openFileDialog.FileName))
                {
                    MessagePopup.Show(Properties.Messages.InputDataFileNotFound);
                    return;
                }

                StreamReader file = new StreamReader(openFileDialog.FileName);
                int col = 0;
                try
                {
                    while (!file.EndOfStream)
                    {
                        // Fields are split on comma, space or tab, with empty fields dropped. A
                        // blank line yields an empty array and is skipped. Only column 0 is read,
                        // so any further columns are ignored.
                        string[] row = file.ReadLine().Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (row != null && row.Length > 0)
                        {
                            // Values are parsed with the invariant culture, so the decimal mark is
                            // '.'. A token that is not a number throws, and the catch below aborts
                            // the run with a message.
                            setpoint.Add(Double.Parse(row[col], CultureInfo.InvariantCulture));
                        }
                    }
                }
                catch (Exception er)
                {
                    MessagePopup.Show(Properties.Messages.ErrorReadingFile + ": " + er.Message, MessagePopupIcon.Error);
                    return;
                }
                finally
                {
                    // The finally block closes the reader on every path, including the early
                    // return after a read error.
                    file.Close();
                }
            }

            Simulate(setpoint);
        }

        private void ckbPencil_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            // Set-point and feedback curves use the left Y axis; regulator, ramped and delayed
            // outputs use Y2. The curve is found by the box Tag, so a Tag must equal a Serie name.
            string yAxis = ckb == ckbSP || ckb == ckbRef ? graphSimulation.YAxisName : graphSimulation.Y2AxisName;
            graphSimulation.HighlightCurveItem(ckb.Tag.ToString(), false);
            if (ckb.Checked)
            {
                graphSimulation.ShowCurve(ckb.Tag.ToString(), ckb.ForeColor, yAxis);
                // The box is registered for auto highlighting again each time its curve is shown.
                graphSimulation.AddAutoHighlightControl(ckb, ckb.Tag.ToString());
            }
            else
            {
                graphSimulation.HideCurve(ckb.Tag.ToString(), yAxis);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Holding Shift asks whether to open the exported file.
            bool askForOpen = ModifierKeys == Keys.Shift;

            Util.ExportValues(graphSimulation.GetSeriesItems(), askForOpen);
        }

        private void btnZoomH_Click(object sender, EventArgs e)
        {
            graphSimulation.ZoomHorizontal();
        }

        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphSimulation.ZoomVertical();
        }

        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphSimulation.Unzoom();
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSimulation.UnzoomAll();
        }

        private void btnScaling_Click(object sender, EventArgs e)
        {
            // The left axis is scaled with the settings for the current Mode letter, and the right
            // axis with those for RegOut.
            PencilConfig pcYL = new PencilConfig(Mode);
            PencilConfig pcYR = new PencilConfig("RegOut");
            Util.RequestScaling(graphSimulation, pcYL, null, pcYR, null);
            graphSimulation.UpdateView();
        }

        private void graphSimulation_ZoomStackChanged(object sender, EventArgs e)
        {
            // The unzoom buttons are enabled only while the graph reports it is zoomed.
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphSimulation.Zoomed;
        }

        void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // Every UI edit of a bound gain input lands here and moves the advanced-control
            // profile status. Factory becomes Edited and NeedsTuning becomes Tuning; any other
            // status is left as it is.
            string path = string.Format(CultureInfo.InvariantCulture, "Edit.{0}.Profile{1}.Status", ProcessMode.AdvancedControl, _advCtrlProfile);
            ProfileStatus status = (ProfileStatus)ModelManager.Instance.GetIntValue(path);

            switch (status)
            {
                case ProfileStatus.Factory:
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.Edited);
                    break;
                case ProfileStatus.NeedsTuning:
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.Tuning);
                    break;
            }
        }

        private void tmrUpdateView_Tick(object sender, EventArgs e)
        {
            // The refresh is skipped while the graph reports a drag in progress.
            if (!graphSimulation.Dragging)
            {
                graphSimulation.UpdateView();
            }
        }

        private void bvlMode_Click(object sender, EventArgs e)
        {
            ChangeColor(bvlMode, ckbRef);
        }

        private void bvlSP_Click(object sender, EventArgs e)
        {
            ChangeColor(bvlSP, ckbSP);
        }

        private void bvlRegOut_Click(object sender, EventArgs e)
        {
            ChangeColor(bvlRegOut, ckbRegOut);
        }

        private void bvlRamped_Click(object sender, EventArgs e)
        {
            ChangeColor(bvlRamped, ckbRamped);
        }

        private void bvlDelayed_Click(object sender, EventArgs e)
        {
            ChangeColor(bvlDelayed, ckbDelayed);
        }

        private void ckbContGenerated_ValueChanged(object sender, EventArgs e)
        {
            // The notice shows whenever the controller-generated flag is false.
            lblNotice.Visible = !ckbContGenerated.Value;
        }

        private void ckbEnableBore_ValueChanged(object sender, EventArgs e)
        {
            // An enabled stage shows its gain inputs in Panel1. A disabled stage shows its shaper
            // graph in Panel2, which matches Simulate using the shaper when that stage's gains are
            // disabled.
            spnlBoreIn.Panel1Collapsed = !ckbEnableBore.Value;
            spnlBoreIn.Panel2Collapsed = ckbEnableBore.Value;
        }

        private void ckbEnableMelt_ValueChanged(object sender, EventArgs e)
        {
            spnlMelt.Panel1Collapsed = !ckbEnableMelt.Value;
            spnlMelt.Panel2Collapsed = ckbEnableMelt.Value;
        }

        private void ckbEnableRefine_ValueChanged(object sender, EventArgs e)
        {
            spnlRefine.Panel1Collapsed = !ckbEnableRefine.Value;
            spnlRefine.Panel2Collapsed = ckbEnableRefine.Value;
        }

        private static void ChangeColor(BevelControl bvl, CustomCheckBox ckb)
        {
            // The dialog opens on the current swatch colour. After OK, toggling Checked off and on
            // fires ckbPencil_CheckedChanged twice, so a visible curve is hidden and shown again
            // in the new colour. An unchecked curve picks up the colour the next time it is shown.
            ColorDialog diagColor = new ColorDialog();
            diagColor.Color = bvl.BackColor;
            DialogResult dr = diagColor.ShowDialog();
            if (dr == DialogResult.OK)
            {
                bvl.BackColor = diagColor.Color;
                ckb.ForeColor = diagColor.Color;
                if (ckb.Checked)
                {
                    ckb.Checked = false;
                    ckb.Checked = true;
                }
            }
        }

        /// <summary>
        /// Parses each of the four displays as space-separated numbers in the invariant culture,
        /// replacing the lists and counts. Any token that is not a number throws FormatException
        /// and leaves later lists unparsed.
        /// </summary>
        private void UpdateCoeff()
        {
            // Plant A Coeffs Initialization
            string[] plantA = dplyPlantCoeffsA.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            plantCoeff_A.Clear();
            for (int i = 0; i < plantA.Length; i++)
            {
                plantCoeff_A.Add((Double.Parse(plantA[i], CultureInfo.InvariantCulture)));
            }
            // Plant B Coeffs Initialization
            string[] plantB = dplyPlantCoeffsB.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            plantCoeff_B.Clear();
            for (int i = 0; i < plantB.Length; i++)
            {
                plantCoeff_B.Add((Double.Parse(plantB[i], CultureInfo.InvariantCulture)));
            }
            plantNumCoeffs_A = plantCoeff_A.Count;
            plantNumCoeffs_B = plantCoeff_B.Count;
            // Controller (PID) A Coeffs Initialization
            string[] controlA = dplyControllerCoeffsA.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            contCoeff_A.Clear();
            // kSetpoint is the negated sum of the controller A coefficients. Example: "1.2 -0.8"
            // gives -(1.2 - 0.8) = -0.4. Simulate multiplies it by the set-point.
            kSetpoint = 0;
            for (int i = 0; i < controlA.Length; i++)
            {
                contCoeff_A.Add((Double.Parse(controlA[i], CultureInfo.InvariantCulture)));
                kSetpoint += -contCoeff_A[i];
            }
            // Controller (PID) B Coeffs Initialization
            string[] controlB = dplyControllerCoeffsB.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            contCoeff_B.Clear();
            for (int i = 0; i < controlB.Length; i++)
            {
                contCoeff_B.Add((Double.Parse(controlB[i], CultureInfo.InvariantCulture)));
            }
            contNumCoeffs_A = contCoeff_A.Count;
            contNumCoeffs_B = contCoeff_B.Count;
            
            if (!ckbPlantIntegrator.Checked)
            {
                // Without the plant integrator, Simulate uses only A[1] onward as feedback terms,
                // so the count drops by one and maxPlantNC follows.
                plantNumCoeffs_A--;
            }
            maxPlantNC = plantNumCoeffs_A > plantNumCoeffs_B ? plantNumCoeffs_A : plantNumCoeffs_B;
            maxContNC = contNumCoeffs_B > contNumCoeffs_A ? contNumCoeffs_B : contNumCoeffs_A;
            maxContNC = maxContNC + maxPlantNC;
        }

        private void Simulate(Serie setpoint)
        {
            // Series names here are the keys the curve check boxes use through their Tag strings.
            Serie feedback = new Serie("Feedback");
            Serie output = new Serie("Output");
            Serie rampedOutput = new Serie("RampedOutput");
            Serie outputDelay = new Serie("OutputDelayed");
            Serie scans = new Serie("Scans");
            // The scan numbers 0 to Count-1 become the X axis reference.
            for (int i = 0; i < setpoint.Count; i++)
            {
                scans.Add(i);
            }
            bool useRamps = ckbUseRamps.Checked;

            try
            {
                // Coefficients are parsed again, so a parse error here is caught by the general
                // handler below.
                UpdateCoeff();

                double[] plant = null;
                if (ckbPlantIntegrator.Checked)
                {
                    // With the integrator, plant[i] = A[i] - A[i+1] for every element but the
                    // last, which keeps A[n-1]. Example: A "1 0.5" gives plant {0.5, 0.5}.
                    plant = plantCoeff_A.ToArray();
                    for (int i = 0; i < plantNumCoeffs_A - 1; i++)
                    {
                        plant[i] = plantCoeff_A[i] - plantCoeff_A[i + 1];
                    }
                }
                else
                {
                    // Without the integrator, plant holds A[1] onward, negated; plantNumCoeffs_A
                    // was already reduced by one. Example: A "1 -0.9" gives a count of 1 and plant
                    // {0.9}.
                    plant = new double[plantNumCoeffs_A];
                    for (int i = 0; i < plantNumCoeffs_A; i++)
                    {
                        plant[i] = -plantCoeff_A[i + 1];
                    }
                }
                
                // These defaults stay in force only when no stage radio button is checked. In that
                // case enabled stays false, so the shaper runs with the Bore stage.
                Double kgUp = 1; Double kuUp = 1; 
                Double kgDown = 1; Double kuDown = 1;
                Double maxOutputUp = 0; Double maxOutputDown = 0;

                HeatStage stage = HeatStage.Bore;
                bool enabled = false;

                if (rdbBore.Checked)
                {
                    kgUp = btnBoreKgUp.DoubleValue;
                    kuUp = btnBoreKuUp.DoubleValue; 
                    kgDown = btnBoreKgDown.DoubleValue;
                    kuDown = btnBoreKuDown.DoubleValue;
                    stage = HeatStage.Bore;
                    enabled = ckbEnableBore.Checked;
                    
                    maxOutputUp = btnBoreMaxOutputUp.DoubleValue;
                    maxOutputDown = btnBoreMaxOutputDown.DoubleValue;
                }
                else if (rdbMelt.Checked)
                {
                    kgUp = btnMeltKgUp.DoubleValue;
                    kuUp = btnMeltKuUp.DoubleValue;
                    kgDown = btnMeltKgDown.DoubleValue;
                    kuDown = btnMeltKuDown.DoubleValue;
                    stage = HeatStage.Melt;
                    enabled = ckbEnableMelt.Checked;

                    maxOutputUp = btnMeltMaxOutputUp.DoubleValue;
                    maxOutputDown = btnMeltMaxOutputDown.DoubleValue;
                }
                else if (rdbRefine.Checked)
                {
                    kgUp = btnRefineKgUp.DoubleValue;
                    kuUp = btnRefineKuUp.DoubleValue;
                    kgDown = btnRefineKgDown.DoubleValue;
                    kuDown = btnRefineKuDown.DoubleValue;
                    stage = HeatStage.Refine;
                    enabled = ckbEnableRefine.Checked;

                    maxOutputUp = btnRefineMaxOutputUp.DoubleValue;
                    maxOutputDown = btnRefineMaxOutputDown.DoubleValue;
                }

                if (!enabled)
                {
                    // Shaper breakpoints are loaded once before the loop when the chosen stage's
                    // gains are disabled.
                    ShaperSetup(stage);
                }

                if (useRamps)
                {
                    // Ramp rates are loaded once per run, only when ramps are selected.
                    RampsSetup(stage);
                }

                // The delay counts scans. It comes from the plant delay display bound to the same
                // path as btnPlantDelay.
                int delay = dplyDelay.IntValue;

                // Feedback is seeded with one zero so feedback[x] exists at scan x. Each scan
                // appends feedback[x+1], so the series ends with setpoint.Count + 1 entries.
                feedback.Add(0);
                for (int x = 0; x < setpoint.Count; x++)
                {
                    double o = 0;

                    if (enabled)
                    {
                        // Before maxContNC the controller output stays 0. That gives the x-1-i and
                        // x-2-i lookups below enough history.
                        if (x >= maxContNC)
                        {
                            double biasOut = 0;
                            double setpPIDOut = 0;
                            double feedErrorPIDOut = 0;

                            // biasOut is the B-weighted sum of past ramped outputs, and setpPIDOut
                            // is the B-weighted sum of their first differences. feedErrorPIDOut is
                            // the A-weighted sum of the current and past feedback.
                            for (int i = 0; i < contNumCoeffs_B; i++)
                            {
                                biasOut += contCoeff_B[i] * rampedOutput[x - 1 - i];
                            }
                            for (int i = 0; i < contNumCoeffs_B; i++)
                            {
                                setpPIDOut += contCoeff_B[i] * (rampedOutput[x - 1 - i] - rampedOutput[x - 2 - i]);
                            }
                            for (int i = 0; i < contNumCoeffs_A; i++)
                            {
                                feedErrorPIDOut += contCoeff_A[i] * feedback[x - i];
                            }

                            double kgResponse = 1, kuResponse = 1;
                            // The sign of the mode-aware error picks the up or down gains; an
                            // error of exactly zero uses the down gains.
                            if (GetError(setpoint[x], feedback[x], Mode) > 0)
                            {
                                kgResponse = kgUp;
                                kuResponse = kuUp;
                            }
                            else
                            {
                                kgResponse = kgDown;
                                kuResponse = kuDown;
                            }

                            // With the controller integrator, past outputs enter as differences
                            // (setpPIDOut); without it they enter directly (biasOut). The
                            // set-point and feedback terms share kgResponse.
                            if (ckbControllerIntegrator.Checked)
                            {
                                o = o + (kgResponse * (kSetpoint * setpoint[x])) + (kuResponse * setpPIDOut) + (kgResponse * feedErrorPIDOut);
                            }
                            else
                            {
                                o = (kgResponse * (kSetpoint * setpoint[x])) + (kuResponse * biasOut) + (kgResponse * feedErrorPIDOut);
                            }

                            // The output is clamped between the two limits in whichever order they
                            // are set. Example: limits up 500 and down -200 with o = 800 give 500.
                            if (maxOutputUp >= maxOutputDown)
                            {
                                o = Math.Min(o, maxOutputUp);
                                o = Math.Max(o, maxOutputDown);
                            }
                            else
                            {
                                o = Math.Max(o, maxOutputUp);
                                o = Math.Min(o, maxOutputDown);
                            }
                        }
                    }
                    else
                    {
                        o = ShaperOut(setpoint[x], feedback[x]);
                    }

                    // Whatever the mode, the output is then bounded to ±10000.
                    if (o > 10000)
                    {
                        o = 10000;
                    }
                    else if (o < -10000)
                    {
                        o = -10000;
                    }

                    if (useRamps && x > 0)
                    {
                        // The ramped series follows its own previous value through RampedOut. On
                        // the first scan, or without ramps, it copies o. The output series always
                        // keeps the unramped value.
                        rampedOutput.Add(RampedOut(rampedOutput[x - 1], o));
                    }
                    else
                    {
                        rampedOutput.Add(o);
                    }
                    output.Add(o);

                    // The delayed signal reads the ramped series when ramps are on, otherwise the
                    // raw output, and is 0 until the delay has passed. Example: with delay 2, scan
                    // 5 uses the value from scan 3.
                    if (x >= delay)
                    {
                        if (useRamps)
                        {
                            o = rampedOutput[x - delay];
                        }
                        else
                        {
                            o = output[x - delay];
                        }
                    }
                    else
                    {
                        o = 0;
                    }

                    outputDelay.Add(o);

                    double u = 0;
                    // From maxPlantNC on, the plant output is u = Σ B[i]·delayed[x−i] + Σ
                    // plant[i]·feedback[x−i]. Earlier scans carry only noise.
                    if (x >= maxPlantNC)
                    {
                        for (int i = 0; i < plantNumCoeffs_B; i++)
                        {
                            u += plantCoeff_B[i] * outputDelay[x - i];
                        }

                        for (int i = 0; i < plantNumCoeffs_A; i++)
                        {
                            u += plant[i] * feedback[x - i];
                        }
                    }
               
                    // Noise is added on every scan, including those before the plant equation
                    // starts.
                    u += GetNoise();
                    feedback.Add(u);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the run is logged and shown, and the method returns before
                // the graph is touched, so the previous curves stay.
                Logger.Instance.Publish(SelviVex.Diagnostics.Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.PhaseAdvancedControl", ex, true, true);
                
                MessagePopup.Show(ex.Message, MessagePopupIcon.Error);
                return;
            }


            // The current box states are saved so the same curves can be shown again over the new
            // data.
            bool spEnabled = ckbSP.Checked;
            bool fbEnabled = ckbRef.Checked;
            bool outEnabled = ckbRegOut.Checked;
            bool rampedEnabled = ckbRamped.Checked;
            bool delayedEnabled = ckbDelayed.Checked;

            // Unchecking fires ckbPencil_CheckedChanged, which hides the old curves before
            // RemoveAll. On the first run, set-point, feedback and output are shown, plus the
            // ramped output when ramps are used. The delayed box keeps its state in both cases.
            if (graphSimulation.HasCurves)
            {
                ckbSP.Checked = false;
                ckbRef.Checked = false;
                ckbRegOut.Checked = false;
                ckbRamped.Checked = false;
                ckbDelayed.Checked = false;
            }
            else
            {
                spEnabled = true;
                fbEnabled = true;
                outEnabled = true;
                rampedEnabled = useRamps;
            }

            graphSimulation.RemoveAll();
            // Scans is added first and then set by name as the X reference for all other series.
            graphSimulation.AddSerie(scans);
            graphSimulation.AddSerie(setpoint);
            graphSimulation.AddSerie(output);
            if (useRamps)
            {
                graphSimulation.AddSerie(rampedOutput);
            }
            graphSimulation.AddSerie(outputDelay);
            graphSimulation.AddSerie(feedback);
            graphSimulation.SetXAxisSerieRef(new string[] { scans.Name });
            
            // The ramped box is usable only when a ramped series was added.
            ckbRamped.Enabled = useRamps;

            // Rechecking fires ckbPencil_CheckedChanged, which shows the new series in each box's
            // colour.
            ckbSP.Checked = spEnabled;
            ckbRef.Checked = fbEnabled;
            ckbRegOut.Checked = outEnabled;
            ckbRamped.Checked = !useRamps ? false : rampedEnabled;
            ckbDelayed.Checked = delayedEnabled;
        }

        private static double GetError(Double setpoint, double feedback, string mode)
        {
            switch (mode)
            {
                case ("Z"):
                case ("R"):
                    return setpoint - feedback;
                case ("I"):
                    return feedback - setpoint;
                default:
                    return 0;
            }
        }

        private double GetNoise()
        {
            // White noise uses the mean and standard deviation inputs, and uniform noise uses the
            // min and max inputs. With "none" selected every sample is 0.
            if (rdbNoiseWhite.Checked)
            {
                return _random.NextGaussian(btnNoiseWhiteMean.DoubleValue, btnNoiseWhiteStdDev.DoubleValue);
            }
            else if (rdbNoiseUniform.Checked)
            {
                return _random.NextUniform(btnNoiseUniformMin.DoubleValue, btnNoiseUniformMax.DoubleValue);
            }

            return 0;
        }

        private static double GetCpuScanTime()
        {
            string path = "Edit.IOConfiguration.Inputs.Calibration.ACFrequency";
            double acFreq = ModelManager.Instance.GetDoubleValue(path);

            path = "Edit.GeneralSettings.Regulation.ScanTimeFullCycle";
            bool fullScanCycle = ModelManager.Instance.GetBoolValue(path);

            // A full-cycle scan takes one AC period; otherwise it takes half a period. Example: 50
            // Hz gives 0.02 s full or 0.01 s half. An AC frequency of 0 gives positive infinity,
            // for which GetAlpha returns 1 and the filter is skipped.
            return 1 / (acFreq * (fullScanCycle ? 1 : 2));
        }

        private static double GetAlpha(double scanTime, double hertz)
        {
            // Returns infinity when the cutoff is near zero or the scan time is below Epsilon; the
            // caller then skips filtering. Otherwise alpha = 1 − e^(−2π·f·T). Example: f = 5 Hz
            // and T = 0.01 s give 1 − e^(−0.314) ≈ 0.27.
            if ((Math.Abs(hertz) < Epsilon) || (scanTime < Epsilon))
            {
                return double.PositiveInfinity;
            }
            else
            {
                return 1 - Math.Exp(-2 * Math.PI * hertz * scanTime);
            }
        }

        #region Shaper

        /// <summary>
        /// _P names hold positive-error breakpoints and _N names negative-error ones. Error
        /// breakpoints are read without a phase suffix, while the out levels are per phase. K_P and
        /// K_N scale positive and negative outputs.
        /// </summary>
        private double DB_P, BP1_P, BP2_P, FR1_P, FR2_P;
        private double DB_N, BP1_N, BP2_N;
        private double BP1out_P, DBout_P, BP2out_P, FR2out_P;
        private double DBout_N, BP1out_N, BP2out_N;
        private double K_N, K_P;       

        private void ShaperSetup(HeatStage stage)
        {   
            // Error breakpoints use RegulatorPhase.Single, so GetShaperParamPath adds no phase
            // suffix. The out levels use the current phase, so each phase has its own output curve
            // over shared breakpoints.
            DB_P = GetShaperParamValue("DB_P", stage, RegulatorPhase.Single);
            BP1_P = GetShaperParamValue("BP1_P", stage, RegulatorPhase.Single);
            BP2_P = GetShaperParamValue("BP2_P", stage, RegulatorPhase.Single);
            FR1_P = GetShaperParamValue("FR1_P", stage, RegulatorPhase.Single);
            FR2_P = GetShaperParamValue("FR2_P", stage, RegulatorPhase.Single);

            DB_N = GetShaperParamValue("DB_N", stage, RegulatorPhase.Single);
            BP1_N = GetShaperParamValue("BP1_N", stage, RegulatorPhase.Single);
            BP2_N = GetShaperParamValue("BP2_N", stage, RegulatorPhase.Single);

            BP1out_P = GetShaperParamValue("BP1out_P", stage, (RegulatorPhase)_phase);
            DBout_P = GetShaperParamValue("DBout_P", stage, (RegulatorPhase)_phase);
            BP2out_P = GetShaperParamValue("BP2out_P", stage, (RegulatorPhase)_phase);
            FR2out_P = GetShaperParamValue("FR2out_P", stage, (RegulatorPhase)_phase);

            DBout_N = GetShaperParamValue("DBout_N", stage, (RegulatorPhase)_phase);
            BP1out_N = GetShaperParamValue("BP1out_N", stage, (RegulatorPhase)_phase);
            BP2out_N = GetShaperParamValue("BP2out_N", stage, (RegulatorPhase)_phase);

            // The K paths are derived from an out-level name, so they carry the phase suffix too.
            K_P = GetKValue("DBout_P", stage);
            K_N = GetKValue("DBout_N", stage);
        }
      
        /// <summary>
        /// Maps the error to an output through the breakpoints loaded by ShaperSetup, which must
        /// run first. Positive error: 0 inside the dead band, a quadratic to BP1, linear to BP2,
        /// flat until FR1, linear to FR2, then flat. Negative error mirrors this down to BP2_N.
        /// </summary>
        private double ShaperOut(double setpoint, double feedback)
        {
            double error = GetError(setpoint, feedback, _mode);
            double y = 0;

            // Positives Error
            if ((error >= 0) && (error < DB_P))
            {
                y = 0;
            }
            else if ((error >= DB_P) && (error < BP1_P))
            {
                // The quadratic runs from DBout_P at DB_P to BP1out_P at BP1_P. Example: DB_P 1,
                // BP1_P 3, DBout_P 10, BP1out_P 50 and error 2 give 40 / 4 × 1 + 10 = 20.
                y = (BP1out_P - DBout_P) / ((BP1_P - DB_P) * (BP1_P - DB_P)) * ((error - DB_P) * (error - DB_P)) + DBout_P;
            }
            else if ((error >= BP1_P) && (error < BP2_P))
            {
                y = (BP2out_P - BP1out_P) / (BP2_P - BP1_P) * (error - BP1_P) + BP1out_P;
            }
            else if ((error >= BP2_P) && (error < FR1_P))
            {
                y = BP2out_P;
            }
            else if ((error >= FR1_P) && (error < FR2_P))
            {
                // Linear from BP2out_P at FR1_P to FR2out_P at FR2_P.
                y = (FR2out_P - BP2out_P) / (FR2_P - FR1_P) * (error - FR1_P) + BP2out_P;
            }
            else if (error >= FR2_P)
            {
                y = FR2out_P;
            }

            // Negatives Error
            else if ((error <= 0) && (error > DB_N))
            {
                // Zero error is already taken by the first positive branch, so this covers small
                // negative errors above DB_N.
                y = 0;
            }
            else if ((error <= DB_N) && (error > BP1_N))
            {
                y = (BP1out_N - DBout_N) / ((BP1_N - DB_N) * (BP1_N - DB_N)) * ((error - DB_N) * (error - DB_N)) + DBout_N;
            }
            else if ((error <= BP1_N) && (error > BP2_N))
            {
                y = (BP2out_N - BP1out_N) / (BP2_N - BP1_N) * (error - BP1_N) + BP1out_N;
            }
            else if ((error <= BP2_N))
            {
                y = BP2out_N;
            }

            // Gain
            if (y > FEpsilon)
            {
                // The gain is chosen by the sign of y, not of the error; |y| within FEpsilon is
                // returned unscaled. Example: y 20 with K_P 1.5 gives 30.
                return y * K_P;
            }
            else if (y < -FEpsilon)
            {
                return y * K_N;
            }
            else
            {
                return y;
            }
        }

        public void UpdateShaperGraphs()
        {
            // Each call clears the three panels and redraws from the current shaper profile, mode
            // and phase.
            graphPnlBore.Clear();
            graphPnlMelt.Clear();
            graphPnlRefi.Clear();

            // Markers are created only on the first call, and their colour is fixed by the phase
            // at that moment. Later calls only move them and update their tooltips.
            if (_graphPointsSetBore.Count == 0)
            {
                PointColor pointColor = PointColor.Blue;
                if (_phase == 2)
                {
                    pointColor = PointColor.Red;
                }
                else if (_phase == 3)
                {
                    pointColor = PointColor.Green;
                }
                CreatePointsSet(_graphPointsSetBore, pointColor, graphPnlBore);
                CreatePointsSet(_graphPointsSetMelt, pointColor, graphPnlMelt);
                CreatePointsSet(_graphPointsSetRefi, pointColor, graphPnlRefi);
            }

            UpdatePointsLocation(_graphPointsSetBore, HeatStage.Bore);
            UpdatePointsLocation(_graphPointsSetMelt, HeatStage.Melt);
            UpdatePointsLocation(_graphPointsSetRefi, HeatStage.Refine);
            UpdatePointsToolTip(_graphPointsSetBore, HeatStage.Bore);
            UpdatePointsToolTip(_graphPointsSetMelt, HeatStage.Melt);
            UpdatePointsToolTip(_graphPointsSetRefi, HeatStage.Refine);

            DrawPointSet(HeatStage.Bore, graphPnlBore, Color.Teal);
            DrawPointSet(HeatStage.Melt, graphPnlMelt, Color.Chocolate);
            DrawPointSet(HeatStage.Refine, graphPnlRefi, Color.Purple);
        }

        private readonly List<GraphPoint> _graphPointsSetBore = new List<GraphPoint>();
        private readonly List<GraphPoint> _graphPointsSetMelt = new List<GraphPoint>();
        private readonly List<GraphPoint> _graphPointsSetRefi = new List<GraphPoint>();

        /// <summary>
        /// Each marker name is an "x parameter,y parameter" pair, which UpdatePointsLocation and
        /// UpdatePointsToolTip split on the comma. FR1_P pairs with BP2out_P because the flat
        /// segment ends at FR1 on the BP2 level, as in ShaperOut.
        /// </summary>
        private static void CreatePointsSet(List<GraphPoint> graphPointsSet, PointColor color, GraphPanel graph)
        {
            graphPointsSet.Add(new GraphPoint("BP2_N,BP2out_N"));
            graphPointsSet.Add(new GraphPoint("BP1_N,BP1out_N"));
            graphPointsSet.Add(new GraphPoint("DB_N,DBout_N"));
            graphPointsSet.Add(new GraphPoint("DB_P,DBout_P"));
            graphPointsSet.Add(new GraphPoint("BP1_P,BP1out_P"));
            graphPointsSet.Add(new GraphPoint("BP2_P,BP2out_P"));
            graphPointsSet.Add(new GraphPoint("FR1_P,BP2out_P"));
            graphPointsSet.Add(new GraphPoint("FR2_P,FR2out_P"));
            graphPointsSet.ForEach(point => { graph.Controls.Add(point); point.PointColor = color; });
        }
        /// <summary>
        /// Builds one polyline from x = -10 to 10 using the same segments as ShaperOut, with y
        /// values multiplied by K. The negative side takes its K from "BP2out_N", which resolves to
        /// K_N; the positive side uses K_P.
        /// </summary>
        private void DrawPointSet(HeatStage stage, GraphPanel graph, Color color)
        {
            List<PointF> points = new List<PointF>();
            float minX = -10;
            float maxX = 10;
            float x, y;
            float kParam = (float)GetKValue("BP2out_N", stage);

            x = (float)GetShaperParamValue("BP2_N", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("BP2out_N", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(minX, y));
            points.Add(new PointF(x, y));

            x = (float)GetShaperParamValue("BP1_N", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("BP1out_N", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(x, y));

            float x1 = (float)GetShaperParamValue("DB_N", stage, RegulatorPhase.Single);
            float y1 = (float)GetShaperParamValue("DBout_N", stage, (RegulatorPhase)_phase) * kParam;
            // The negative quadratic is sampled every 0.1 from BP1_N up to DB_N.
            for (float xx = x; xx <= x1; xx = xx + 0.1f)
            {
                float yy = (y1 - y) / ((x1 - x) * (x - x1)) * ((xx - x1) * (xx - x1)) + y1;
                points.Add(new PointF(xx, yy));
            }

            points.Add(new PointF(x1, y1));
            // The drop to 0 at DB_N and the rise at DB_P draw the dead band as a zero segment.
            points.Add(new PointF(x1, 0));

            kParam = (float)GetKValue("DBout_P", stage);
            x = (float)GetShaperParamValue("DB_P", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("DBout_P", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(x, 0));
            points.Add(new PointF(x, y));

            x1 = (float)GetShaperParamValue("BP1_P", stage, RegulatorPhase.Single);
            y1 = (float)GetShaperParamValue("BP1out_P", stage, (RegulatorPhase)_phase) * kParam;
            // The same quadratic as the DB_P to BP1_P branch of ShaperOut, sampled every 0.1.
            for (float xx = x; xx <= x1; xx = xx + 0.1f)
            {
                float yy = (y1 - y) / ((x1 - x) * (x1 - x)) * ((xx - x) * (xx - x)) + y;
                points.Add(new PointF(xx, yy));
            }
            points.Add(new PointF(x1, y1));

            x = (float)GetShaperParamValue("BP2_P", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("BP2out_P", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(x, y));
            x = (float)GetShaperParamValue("FR1_P", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("BP2out_P", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(x, y));
            x = (float)GetShaperParamValue("FR2_P", stage, RegulatorPhase.Single);
            y = (float)GetShaperParamValue("FR2out_P", stage, (RegulatorPhase)_phase) * kParam;
            points.Add(new PointF(x, y));
            // The last level is extended to the right edge of the panel.
            points.Add(new PointF(maxX, y));
            graph.AddCurve(color.Name, points, color);
        }
        /// <summary>
        /// Marker positions use the unscaled out level (no K), converted through graphPnlBore's
        /// transform. The designer gives all three panels the same -10 to 10 X and -10000 to 10000
        /// Y ranges.
        /// </summary>
        private void UpdatePointsLocation(List<GraphPoint> graphPointsSet, HeatStage stage)
        {
            foreach (GraphPoint point in graphPointsSet)
            {

                string[] xyParametersName = point.Name.Split(new char[] { ',' });

                float x = (float)GetShaperParamValue(xyParametersName[0], stage, RegulatorPhase.Single);
                float y = (float)GetShaperParamValue(xyParametersName[1], stage, (RegulatorPhase)_phase);

                PointF p = new PointF(x, y);
                Point uP = graphPnlBore.UntransformPoint(p);
                // The control is shifted 3 pixels up and left of the transformed point.
                uP.Offset(-3, -3);
                point.Location = uP;
            }
        }
        private double GetShaperParamValue(string name, HeatStage stage, RegulatorPhase phase)
        {
            return ModelManager.Instance.GetDoubleValue(GetShaperParamPath(name, stage, phase));
        }
        /// <summary>
        /// Example: profile 2, mode Z, Melt, "BP1_P" and Single give
        /// "Edit.ShaperGains.Profile2.RZShaper.MeltDown.BP1_P". Only Phase1 to Phase3 add a
        /// ".PhaseN" suffix; any other phase adds nothing.
        /// </summary>
        private string GetShaperParamPath(string name, HeatStage stage, RegulatorPhase phase)
        {
            string path = "Edit.ShaperGains.Profile{0}.{1}.{2}.{3}";
            string mode = _mode == "I" ? "IShaper" : "RZShaper";
            string tap = "BoreIn";
            switch (stage)
            {
                case HeatStage.Melt:
                    tap = "MeltDown";
                    break;
                case HeatStage.Refine:
                    tap = "Refine";
                    break;
            }
            path = String.Format(CultureInfo.InvariantCulture, path, _shaperProfile, mode, tap, name);

            switch (phase)
            {
                case RegulatorPhase.Phase1:
                    path += ".Phase1";
                    break;
                case RegulatorPhase.Phase2:
                    path += ".Phase2";
                    break;
                case RegulatorPhase.Phase3:
                    path += ".Phase3";
                    break;
            }

            return path;
        }
        /// <summary>
        /// Example: marker "BP1_P,BP1out_P" shows "BP1+ = x", "BP1out+ = y" and "BP1out+ * K+ =
        /// y·K", one per line. n[n.Length-1] is the trailing '+' or '-'. Numbers use the current
        /// culture.
        /// </summary>
        private void UpdatePointsToolTip(List<GraphPoint> graphPointsSet, HeatStage stage)
        {
            foreach (GraphPoint point in graphPointsSet)
            {
                string[] xyParametersName = point.Name.Split(new char[] { ',' });
                double x = GetShaperParamValue(xyParametersName[0], stage, RegulatorPhase.Single);
                double y = GetShaperParamValue(xyParametersName[1], stage, (RegulatorPhase)_phase);
                double ky = y * GetKValue(xyParametersName[1], stage);
                string n = xyParametersName[1].Replace("_N", "-").Replace("_P", "+");
                string toolTip = xyParametersName[0].Replace("_N", "-").Replace("_P", "+") + " = " + x.ToString(CultureInfo.CurrentCulture) +
                                 "\n" +
                                 n + " = " + y.ToString(CultureInfo.CurrentCulture) +
                                 "\n" +
                                 n + " * K" + n[n.Length - 1] + " = " + ky.ToString(CultureInfo.CurrentCulture);
                toolTipPoint.SetToolTip(point, toolTip);
            }
        }
        private double GetKValue(string param, HeatStage stage)
        {
            // The parameter name inside the phase path is swapped for K_N or K_P according to
            // whether the name contains "_N". Example: "...MeltDown.DBout_N.Phase2" becomes
            // "...MeltDown.K_N.Phase2".
            string path = GetShaperParamPath(param, stage, (RegulatorPhase)_phase).Replace(param, param.Contains("_N") ? "K_N" : "K_P");
            return ModelManager.Instance.GetDoubleValue(path);
        }

        private double _upAccelerating;
        private double _downAccelerating;
        private double _upDecelerating;
        private double _downDecelerating;

        private void RampsSetup(HeatStage stage)
        {
            double scanTime;
            string path = "Edit.IOConfiguration.Outputs.VoltsScalingUp";
            scanTime = ModelManager.Instance.GetDoubleValue(path);
            path = "Edit.IOConfiguration.Outputs.VoltsScalingDn";
            // The scan scale is half the up/down volt span times the scan time in ms. Example:
            // volts 10 and -10 with a 0.01 s scan give 10 × 10 = 100.
            scanTime = Math.Abs(scanTime - ModelManager.Instance.GetDoubleValue(path)) / 2 * GetCpuScanTime() * 1000;

            string tap = "BoreIn";

            switch (stage)
            {
                case HeatStage.Melt:
                    tap = "MeltDown";
                    break;
                case HeatStage.Refine:
                    tap = "Refine";
                    break;
            }

            // The ramp rates are read per stage tap and per phase from the ramps profile.
            path = string.Format(CultureInfo.InvariantCulture, "Edit.{0}.Profile{1}.{2}.Phase{3}", ProcessMode.Ramps, _rampsProfile, tap, _phase);

            _upAccelerating = ModelManager.Instance.GetDoubleValue(path + ".UpAccelerating");
            _downAccelerating = ModelManager.Instance.GetDoubleValue(path + ".DownAccelerating");
            _upDecelerating = ModelManager.Instance.GetDoubleValue(path + ".UpDecelerating");
            _downDecelerating = ModelManager.Instance.GetDoubleValue(path + ".DownDecelerating");

            // Each rate becomes a step per scan, scale / (rate × 0.001). Example: scale 100 and
            // UpAccelerating 500 give a step of 200.
            _upAccelerating = scanTime / (_upAccelerating * 0.001);
            _downAccelerating = scanTime / (_downAccelerating * 0.001);
            _upDecelerating = scanTime / (_upDecelerating * 0.001);
            _downDecelerating = scanTime / (_downDecelerating * 0.001);
        }

        /// <summary>
        /// The case is chosen by the sign of the last output and whether the target moves away from
        /// zero (ramping) or back toward it. Away from zero uses the accelerating steps; toward
        /// zero uses the decelerating steps, which may cross zero.
        /// </summary>
        private double RampedOut(double lastOutput, double desiredOutput)
        {
            double fiRetVal = lastOutput;
            bool bIsOutputPositive = lastOutput >= 0;
            bool bIsOutputRamping = bIsOutputPositive && desiredOutput >= lastOutput ||
                                    !bIsOutputPositive && desiredOutput <= lastOutput;

            if (bIsOutputPositive && bIsOutputRamping != false)
            {
                fiRetVal = RampUpAccelerating(lastOutput, desiredOutput);
            }
            else if (!bIsOutputPositive && bIsOutputRamping != false)
            {
                fiRetVal = RampDownAccelerating(lastOutput, desiredOutput);
            }
            else if (bIsOutputPositive && !bIsOutputRamping)
            {
                fiRetVal = RampUpDecelerating(lastOutput, desiredOutput);
            }
            else if (!bIsOutputPositive && !bIsOutputRamping)
            {
                fiRetVal = RampDownDecelerating(lastOutput, desiredOutput);
            }

            // A NaN or infinite step result holds the last output. Any other result is bounded to
            // ±10000.
            if (double.IsNaN(fiRetVal) || double.IsInfinity(fiRetVal))
            {
                return lastOutput;
            }

            // Check Upper Limit
            if (fiRetVal > 10000)
            {
                return 10000;
            }

            // Check Lower Limit
            if (fiRetVal < -10000)
            {
                return -10000;
            }

            return fiRetVal;
        }
        private double RampUpAccelerating(double lastOutput, double desiredOutput)
        {
            // Example: last 100, desired 500 and step 200 give 300; a gap within one step jumps
            // straight to the target.
            double deltaPower = _upAccelerating;
            double fRetVal = desiredOutput;

            if ((desiredOutput - lastOutput) > deltaPower)
            {
                lastOutput = lastOutput + deltaPower;
                return lastOutput;
            }
            else
            {
                return fRetVal;
            }
        }
        private double RampUpDecelerating(double lastOutput, double desiredOutput)
        {
            double fRetVal = desiredOutput;
            double upDecreasing = _upDecelerating;
            double downIncreasing = _downAccelerating;

            // While the output stays above one step it drops by that step. Otherwise the remainder
            // crosses zero and uses the down-accelerating rate. Example: last 50, step 200, down
            // step 100 give (−1 + 0.25) × 100 = −75. The result is never taken below the desired
            // value.
            if (lastOutput > upDecreasing)
            {
                fRetVal = lastOutput - upDecreasing;
            }
            else
            {
                fRetVal = ((-1 + lastOutput / upDecreasing) * downIncreasing);
            }

            if (fRetVal < desiredOutput)
            {
                return desiredOutput;
            }
            else
            {
                return fRetVal;
            }
        }
        private double RampDownAccelerating(double lastOutput, double desiredOutput)
        {
            // Mirrors RampUpAccelerating for negative outputs, stepping down by the
            // down-accelerating step.
            double deltaPower = _downAccelerating;
            double fRetVal = desiredOutput;

            if ((lastOutput - desiredOutput) > deltaPower)
            {
                lastOutput = lastOutput - deltaPower;
                return lastOutput;
            }
            else
            {
                return fRetVal;
            }
        }
        private double RampDownDecelerating(double lastOutput, double desiredOutput)
        {
            double fRetVal = desiredOutput;
            double upIncreasing = _upAccelerating;
            double downDecreasing = _downDecelerating;

            // Mirrors RampUpDecelerating. Example: last −50, step 200, up step 100 give (1 − 0.25)
            // × 100 = 75, capped at the desired value if that is lower.
            if ((downDecreasing + lastOutput) < 0.0)
            {
                fRetVal = lastOutput + downDecreasing;
            }
            else
            {
                fRetVal = ((1 + lastOutput / downDecreasing) * upIncreasing);
            }

            if (fRetVal > desiredOutput)
            {
                return desiredOutput;
            }
            else
            {
                return fRetVal;
            }
        }
        #endregion

        #region Radio Buttons

        public void SelectedStage( int stage)
        {
            // Stage 1 is Bore, 2 is Melt and 3 is Refine; any other value leaves the selection
            // unchanged.
            switch (stage)
            {
                case 1:
                    rdbBore.Checked = true;
                    break;
                case 2:
                    rdbMelt.Checked = true;
                    break;
                case 3:
                    rdbRefine.Checked = true;
                    break;
            }
            btnSimulate.Focus();

            // The busy check stops a second call from starting another wait while one is running.
            if (!bgWkrWaitForData.IsBusy)
            {
                bgWkrWaitForData.RunWorkerAsync();
            }
        }

        private void bgWkrWaitForData_DoWork(object sender, DoWorkEventArgs e)
        {
            int tryCount = 0;
            // Polls every 100 ms until all three profiles are above 0. The fiftieth check returns
            // without simulating, after 49 sleeps of about 4.9 s in total.
            while (_advCtrlProfile <= 0 || _shaperProfile <= 0 || _rampsProfile <= 0)
            {
                if (++tryCount == 50)
                {
                    return;
                }
                System.Threading.Thread.Sleep(100);
            }

            // The click is marshalled onto the UI thread because this code runs on the worker
            // thread.
            BeginInvoke((MethodInvoker)btnSimulate.PerformClick);
        }

        #endregion
        private void gpbDragger_MouseDown(object sender, MouseEventArgs e)
        {
            // The dragged box is recorded for the DragEnter, DragDrop and MouseMove handlers. Old
            // highlights are cleared before the two valid targets are painted.
            _draggingCtrl = sender as Control;

            foreach (Control area in _availableDropAreas.Keys)
            {
                RestoreHighLight(area);
            }

            foreach (Control area in _availableDropAreas[_draggingCtrl])
            {
                ApplyHighLigth(area);
            }

            // DoDragDrop returns only when the drop completes or is cancelled.
            DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Holds the group box being dragged, or null when no drag is active.
        /// </summary>
        private Control _draggingCtrl = null;
        private void gpbDragger_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered over another stage box and Move over the dragged box itself; drags
            // from anything else get None. PhaseControlSimulation_GiveFeedback picks the cursor
            // from this effect.
            if (_draggingCtrl == gpbBore || _draggingCtrl == gpbMelt || _draggingCtrl == gpbRefine)
            {
                if (_draggingCtrl != (sender as Control))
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

        private void gpbDragger_DragDrop(object sender, DragEventArgs e)
        {
            CustomGroupBox grabGpb = _draggingCtrl as CustomGroupBox;
            CustomGroupBox dropGpb = sender as CustomGroupBox;

            string msg = string.Format(CultureInfo.InvariantCulture, Properties.Messages.CopyStageData, grabGpb.Title, dropGpb.Title);

            // Dropping a box on itself copies nothing. Holding Shift skips the confirmation.
            if (grabGpb != dropGpb &&
                (ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.YesNo, msg) == DialogResult.Yes))
            {
                // Example: profile 1, mode Z, phase 2, dragging Melt onto Bore copies
                // "Edit.AdvancedControl.Profile1.ModeZ.Phase2.MeltGains" to the ".BoreGains" path
                // under the same prefix.
                string path = string.Format(CultureInfo.InvariantCulture, "Edit.{0}.Profile{1}.Mode{2}.Phase{3}", ProcessMode.AdvancedControl, _advCtrlProfile, _mode, Phase);
                string fromStage = path;
                string toStage = path;
                if (grabGpb == gpbBore)
                {
                    fromStage += ".BoreGains";
                }
                else if (grabGpb == gpbMelt)
                {
                    fromStage += ".MeltGains";
                }
                else if (grabGpb == gpbRefine)
                {
                    fromStage += ".RefineGains";
                }

                if (dropGpb == gpbBore)
                {
                    toStage += ".BoreGains";
                }
                else if (dropGpb == gpbMelt)
                {
                    toStage += ".MeltGains";
                }
                else if (dropGpb == gpbRefine)
                {
                    toStage += ".RefineGains";
                }

                ModelManager.Instance.CopyModel(fromStage, toStage);
                // Children of the phase path are notified so the bound inputs show the copied
                // gains.
                ModelManager.Instance.ForceNotifyChilds(path);
            }

            // Highlights and drag state are cleared whether or not anything was copied.
            foreach (Control area in _availableDropAreas.Keys)
            {
                RestoreHighLight(area);
            }
            _draggingCtrl = null;
        }

        private void PhaseControlSimulation_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Custom hand cursors replace the default ones for Copy and Move; every other effect
            // keeps the default cursors.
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

        private void ckb_MouseHover(object sender, EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                string tag = (string)ckb.Tag;
                // The curve named by the box Tag is emphasised while the pointer rests on the box.
                graphSimulation.HighlightCurveItem(tag, true);
            }
        }

        private void ckb_MouseLeave(object sender, EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                string tag = (string)ckb.Tag;
                graphSimulation.HighlightCurveItem(tag, false);
            }
        }

        private void PhaseControlSimulation_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag state left over after the left button is released is cleared here, along with
            // all highlights.
            if (_draggingCtrl != null && e.Button != MouseButtons.Left)
            {
                foreach (Control area in _availableDropAreas.Keys)
                {
                    RestoreHighLight(area);
                }
                _draggingCtrl = null;
            }
        }
    }
}
