/*
 * A user control for editing shaper parameters, built around a ShaperGraph and three parameter
 * group boxes. The constructor registers the group boxes' displays, saves each draggable label's
 * default colours, records where each one may be dropped, and builds button captions from label
 * texts. Edits made by the user redraw the graph, revalidate the inputs and raise ValueChanged.
 * Speed entries are converted to output values through the graph and written to the model under
 * "Edit.ShaperGains.". A gain-test change shows or hides each phase's speed inputs, depending on
 * how many response records the model holds for that phase.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SelviVex.Widgets.Data;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Kernel.Message;
using SelviVex.Diagnostics;
using System.Diagnostics;

namespace SelviVex.Hmi.Compounds
{
    public partial class Shaper : UserControl
    {
        #region Attributes

        /// <summary>
        /// Filled in the constructor by Util.AddToPathMngr from the displays inside gpbParameters,
        /// gpbSpeedParameters and gpbFastRaise.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();

        /// <summary>
        /// Colours captured before anything changes them, so they can be restored later. Label
        /// entries hold three colours (BackColor, ForeColor, BackColor2), but radio-button entries
        /// hold only BackColor and ForeColor, so check the array length before reading index 2.
        /// </summary>
        private Dictionary<Control, Color[]> _defaultControlColors = new Dictionary<Control, Color[]>();
        /// <summary>
        /// For each draggable control, the controls it may be dropped onto; a control is never
        /// listed as its own target. The stage labels target each other, the lblPh labels target
        /// each other plus the three stage radio buttons, and the lblPhase labels target only each
        /// other.
        /// </summary>
        private Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();

        private string _mode = "R/Z";
        /// <summary>
        /// Source of the gain-test path. Its last dot-separated segment is swapped for "GainTest",
        /// so "A.B.Melt" becomes "A.B.GainTest".
        /// </summary>
        private string _basePath = string.Empty;

        /// <summary>
        /// Edit paths whose latest speed entry fell outside the convertible range. Each edit
        /// removes its path first and re-adds it only on a NaN result, so a path appears at most
        /// once and is cleared by the next valid entry.
        /// </summary>
        List<string> _invalidVOutValuePaths = new List<string>();

        #endregion

        #region Constructors

        public Shaper()
        {
            // Must run first, because every line below reads controls that it creates.
            InitializeComponent();

            // Registers the displays of all three group boxes with _pathManager before the display
            // arrays are filled and the input texts are updated.
            Util.AddToPathMngr(_pathManager, gpbParameters);
            Util.AddToPathMngr(_pathManager, gpbSpeedParameters);
            Util.AddToPathMngr(_pathManager, gpbFastRaise);
            FillDisplaysArrays();
            UpdateInputsText();

            // This block reads HmiClient.Instance and the HandCursors cursors, and runs only when
            // DesignMode is false.
            if (!this.DesignMode)
            {
                // True for either the AC or the DC LMF product type, and false for any other
                // product type.
                IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC;

                #region Fill dictionareis

                // Snapshot of the colours before any drag highlighting, keyed by control; adding
                // the same control twice would throw.
                _defaultControlColors.Add(lblBore, new Color[] { lblBore.BackColor, lblBore.ForeColor, lblBore.BackColor2 });
                _defaultControlColors.Add(lblMelt, new Color[] { lblMelt.BackColor, lblMelt.ForeColor, lblMelt.BackColor2 });
                _defaultControlColors.Add(lblRefine, new Color[] { lblRefine.BackColor, lblRefine.ForeColor, lblRefine.BackColor2 });
                _defaultControlColors.Add(lblPh1, new Color[] { lblPh1.BackColor, lblPh1.ForeColor, lblPh1.BackColor2 });
                _defaultControlColors.Add(lblPh2, new Color[] { lblPh2.BackColor, lblPh2.ForeColor, lblPh2.BackColor2 });
                _defaultControlColors.Add(lblPh3, new Color[] { lblPh3.BackColor, lblPh3.ForeColor, lblPh3.BackColor2 });

                _defaultControlColors.Add(rdbBore, new Color[] { rdbBore.BackColor, rdbBore.ForeColor });
                _defaultControlColors.Add(rdbMelt, new Color[] { rdbMelt.BackColor, rdbMelt.ForeColor });
                _defaultControlColors.Add(rdbRefine, new Color[] { rdbRefine.BackColor, rdbRefine.ForeColor });
                _defaultControlColors.Add(lblPhase1, new Color[] { lblPhase1.BackColor, lblPhase1.ForeColor, lblPhase1.BackColor2 });
                _defaultControlColors.Add(lblPhase2, new Color[] { lblPhase2.BackColor, lblPhase2.ForeColor, lblPhase2.BackColor2 });
                _defaultControlColors.Add(lblPhase3, new Color[] { lblPhase3.BackColor, lblPhase3.ForeColor, lblPhase3.BackColor2 });

                // Drop-target sets mirror each other: a stage label can go only onto another stage
                // label, and a phase label onto another phase label or onto a stage radio button.
                _availableDropAreas.Add(lblBore, new Control[] { lblMelt, lblRefine });
                _availableDropAreas.Add(lblMelt, new Control[] { lblBore, lblRefine });
                _availableDropAreas.Add(lblRefine, new Control[] { lblBore, lblMelt });
                _availableDropAreas.Add(lblPh1, new Control[] { lblPh2, lblPh3, rdbBore, rdbMelt, rdbRefine });
                _availableDropAreas.Add(lblPh2, new Control[] { lblPh1, lblPh3, rdbBore, rdbMelt, rdbRefine });
                _availableDropAreas.Add(lblPh3, new Control[] { lblPh1, lblPh2, rdbBore, rdbMelt, rdbRefine });

                _availableDropAreas.Add(lblPhase1, new Control[] { lblPhase2, lblPhase3 });
                _availableDropAreas.Add(lblPhase2, new Control[] { lblPhase1, lblPhase3 });
                _availableDropAreas.Add(lblPhase3, new Control[] { lblPhase1, lblPhase2 });

                #endregion

                #region Initialize mouse cursors

                // An open-hand cursor marks each of the nine drag sources listed in
                // _availableDropAreas.
                lblBore.Cursor = HandCursors.OpenHandCursor;
                lblMelt.Cursor = HandCursors.OpenHandCursor;
                lblRefine.Cursor = HandCursors.OpenHandCursor;
                lblPh1.Cursor = HandCursors.OpenHandCursor;
                lblPh2.Cursor = HandCursors.OpenHandCursor;
                lblPh3.Cursor = HandCursors.OpenHandCursor;
                lblPhase1.Cursor = HandCursors.OpenHandCursor;
                lblPhase2.Cursor = HandCursors.OpenHandCursor;
                lblPhase3.Cursor = HandCursors.OpenHandCursor;

                #endregion
            }

            // Subscribed whether or not DesignMode is set, unlike the block above.
            shaperGraph.AutoTune += new ShaperGraph.AutoTuneHandler(shaperGraph_AutoTune);

            #region Initialize text in butons

            // Each caption is the parameter label's text, a space, then the stage label's text. If
            // lblBP2n read "BP2-" and lblBore read "Bore", the result would be "BP2- Bore". The
            // captions are copied once, so later label changes do not reach them.
            btnBoreBP2n.Text = lblBP2n.Text + " " + lblBore.Text;
            btnMeltBP2n.Text = lblBP2n.Text + " " + lblMelt.Text;
            btnRefineBP2n.Text = lblBP2n.Text + " " + lblRefine.Text;

            btnBoreBP1n.Text = lblBP1n.Text + " " + lblBore.Text;
            btnMeltBP1n.Text = lblBP1n.Text + " " + lblMelt.Text;
            btnRefineBP1n.Text = lblBP1n.Text + " " + lblRefine.Text;

            btnBoreDBn.Text = lblBDn.Text + " " + lblBore.Text;
            btnMeltDBn.Text = lblBDn.Text + " " + lblMelt.Text;
            btnRefineDBn.Text = lblBDn.Text + " " + lblRefine.Text;

            btnBoreDBp.Text = lblBDp.Text + " " + lblBore.Text;
            btnMeltDBp.Text = lblBDp.Text + " " + lblMelt.Text;
            btnRefineDBp.Text = lblBDp.Text + " " + lblRefine.Text;

            btnBoreBP1p.Text = lblBP1p.Text + " " + lblBore.Text;
            btnMeltBP1p.Text = lblBP1p.Text + " " + lblMelt.Text;
            btnRefineBP1p.Text = lblBP1p.Text + " " + lblRefine.Text;

            btnBoreBP2p.Text = lblBP2p.Text + " " + lblBore.Text;
            btnMeltBP2p.Text = lblBP2p.Text + " " + lblMelt.Text;
            btnRefineBP2p.Text = lblBP2p.Text + " " + lblRefine.Text;

            btnBoreFR1p.Text = lblFR1p.Text + " " + lblBore.Text;
            btnMeltFR1p.Text = lblFR1p.Text + " " + lblMelt.Text;
            btnRefineFR1p.Text = lblFR1p.Text + " " + lblRefine.Text;

            btnBoreFR2p.Text = lblFR2p.Text + " " + lblBore.Text;
            btnMeltFR2p.Text = lblFR2p.Text + " " + lblMelt.Text;
            btnRefineFR2p.Text = lblFR2p.Text + " " + lblRefine.Text;

            // Output-parameter captions use the same pattern, with the lblPh1–3 labels in place of
            // the stage labels.
            btnPhase1BP2outn.Text = lblBP2outn.Text + " " + lblPh1.Text;
            btnPhase2BP2outn.Text = lblBP2outn.Text + " " + lblPh2.Text;
            btnPhase3BP2outn.Text = lblBP2outn.Text + " " + lblPh3.Text;

            btnPhase1BP1outn.Text = lblBP1outn.Text + " " + lblPh1.Text;
            btnPhase2BP1outn.Text = lblBP1outn.Text + " " + lblPh2.Text;
            btnPhase3BP1outn.Text = lblBP1outn.Text + " " + lblPh3.Text;

            btnPhase1DBoutn.Text = lblDBoutn.Text + " " + lblPh1.Text;
            btnPhase2DBoutn.Text = lblDBoutn.Text + " " + lblPh2.Text;
            btnPhase3DBoutn.Text = lblDBoutn.Text + " " + lblPh3.Text;

            btnPhase1DBoutp.Text = lblDBoutp.Text + " " + lblPh1.Text;
            btnPhase2DBoutp.Text = lblDBoutp.Text + " " + lblPh2.Text;
            btnPhase3DBoutp.Text = lblDBoutp.Text + " " + lblPh3.Text;

            btnPhase1BP1outp.Text = lblBP1outp.Text + " " + lblPh1.Text;
            btnPhase2BP1outp.Text = lblBP1outp.Text + " " + lblPh2.Text;
            btnPhase3BP1outp.Text = lblBP1outp.Text + " " + lblPh3.Text;

            btnPhase1BP2outp.Text = lblBP2outp.Text + " " + lblPh1.Text;
            btnPhase2BP2outp.Text = lblBP2outp.Text + " " + lblPh2.Text;
            btnPhase3BP2outp.Text = lblBP2outp.Text + " " + lblPh3.Text;

            btnPhase1FR2outp.Text = lblFR2outp.Text + " " + lblPh1.Text;
            btnPhase2FR2outp.Text = lblFR2outp.Text + " " + lblPh2.Text;
            btnPhase3FR2outp.Text = lblFR2outp.Text + " " + lblPh3.Text;

            // The Kp captions take their prefix from customLabel61, and the Kn captions from
            // customLabel60.
            btnPhase1Kp.Text = customLabel61.Text + " " + lblPh1.Text;
            btnPhase2Kp.Text = customLabel61.Text + " " + lblPh2.Text;
            btnPhase3Kp.Text = customLabel61.Text + " " + lblPh3.Text;

            btnPhase1Kn.Text = customLabel60.Text + " " + lblPh1.Text;
            btnPhase2Kn.Text = customLabel60.Text + " " + lblPh2.Text;
            btnPhase3Kn.Text = customLabel60.Text + " " + lblPh3.Text;

            // The fast-raise and speed captions reverse the order: the lblPhase text comes first,
            // then the field label.
            btnPhase1SetError.Text = lblPhase1.Text + " " + lblFastRaiseSetError.Text;
            btnPhase1SetTime.Text = lblPhase1.Text + " " + lblFastRaiseSetTime.Text;
            btnPhase1ResetError.Text = lblPhase1.Text + " " + lblFastRaiseResetError.Text;
            btnPhase1ResetTime.Text = lblPhase1.Text + " " + lblFastRaiseResetTime.Text;

            btnPhase1Speed.Text = lblPhase1.Text + " " + customLabel1.Text;
            btnPhase1Ramp.Text = lblPhase1.Text + " " + customLabel2.Text;

            btnPhase1SetError.Text = lblPhase1.Text + " " + lblFastRaiseSetError.Text;
            btnPhase1SetTime.Text = lblPhase1.Text + " " + lblFastRaiseSetTime.Text;
            btnPhase1ResetError.Text = lblPhase1.Text + " " + lblFastRaiseResetError.Text;
            btnPhase1ResetTime.Text = lblPhase1.Text + " " + lblFastRaiseResetTime.Text;

            btnPhase1Speed.Text = lblPhase1.Text + " " + customLabel1.Text;
            btnPhase1Ramp.Text = lblPhase1.Text + " " + customLabel2.Text;

            btnPhase2SetError.Text = lblPhase2.Text + " " + lblFastRaiseSetError.Text;
            btnPhase2SetTime.Text = lblPhase2.Text + " " + lblFastRaiseSetTime.Text;
            btnPhase2ResetError.Text = lblPhase2.Text + " " + lblFastRaiseResetError.Text;
            btnPhase2ResetTime.Text = lblPhase2.Text + " " + lblFastRaiseResetTime.Text;

            btnPhase2Speed.Text = lblPhase2.Text + " " + customLabel1.Text;
            btnPhase2Ramp.Text = lblPhase2.Text + " " + customLabel2.Text;

            btnPhase3SetError.Text = lblPhase3.Text + " " + lblFastRaiseSetError.Text;
            btnPhase3SetTime.Text = lblPhase3.Text + " " + lblFastRaiseSetTime.Text;
            btnPhase3ResetError.Text = lblPhase3.Text + " " + lblFastRaiseResetError.Text;
            btnPhase3ResetTime.Text = lblPhase3.Text + " " + lblFastRaiseResetTime.Text;

            btnPhase3Speed.Text = lblPhase3.Text + " " + customLabel1.Text;
            btnPhase3Ramp.Text = lblPhase3.Text + " " + customLabel2.Text;

            #endregion
        }
        #endregion

        #region Eventhandlers

        private void DataInputs_ValueChanged(object sender, EventArgs e)
        {
            ValidateInputs();
        }

        private void DataInputs_ValueChangedPerStage(object sender, EventArgs e)
        {
            ValidatePerStageInputs();
        }

        /// <summary>
        /// Redraws both graphs before validating, so validation runs against the new values. It
        /// then forwards the same EventArgs through ValueChanged.
        /// </summary>
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            shaperGraph.UpdateVoltageGraph();
            shaperGraph.UpdateSpeedGraph();
            ValidateInputs();
            ValidatePerStageInputs();

            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Assumes the sender is a NumericInput whose DataSourcePath ends in a RegulatorPhase name.
        /// For "X.ShaperGainsSpeed.Phase1", phaseName is "Phase1" and the target becomes
        /// "X.Edit.ShaperGains.Phase1".
        /// </summary>
        private void btnSpeedParameter_ValueChangedUI(object sender, EventArgs e)
        {
            NumericInput numIn = sender as NumericInput;
            string[] pathNodes = numIn.DataSourcePath.Split(new char[] { '.' });
            string phaseName = pathNodes[pathNodes.Length - 1];

            string voutPath = numIn.DataSourcePath.Replace("ShaperGainsSpeed.", "Edit.ShaperGains.");

            // Clears any earlier invalid mark first, so that a valid entry leaves the path
            // unlisted.
            _invalidVOutValuePaths.Remove(voutPath);
            try
            {
                double voutValue = shaperGraph.ConvertToVOut((float)numIn.DoubleValue, (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phaseName));
                // NaN means the speed has no direct output value. The user is warned and the path
                // is listed as invalid, but a value from ExtConvertToVOut, bounded by the input's
                // MinValue and MaxValue, is still written.
                if (double.IsNaN(voutValue))
                {
                    MessagePopup.Show(Messages.ValueOutOfRange);
                    numIn.Highlight = true;
                    if (!_invalidVOutValuePaths.Contains(voutPath))
                    {
                        _invalidVOutValuePaths.Add(voutPath);
                    }
                    voutValue = shaperGraph.ExtConvertToVOut((float)numIn.DoubleValue, (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phaseName), float.Parse(numIn.MinValue), float.Parse(numIn.MaxValue));
                }
                else
                {
                    numIn.Highlight = false;
                }
                // Reached for both the in-range and the NaN fallback cases.
                ModelManager.Instance.SetValue(voutPath, voutValue);
            }
            catch
            {
                MessagePopup.Show(string.Format(Messages.ValueNotValid, numIn.DoubleValue));
                numIn.Highlight = true;
            }

            // Runs whether or not the conversion succeeded, so the graphs and validation always
            // reflect the latest state.
            shaperGraph.UpdateVoltageGraph();
            shaperGraph.UpdateSpeedGraph();
            ValidateInputs();
            ValidatePerStageInputs();

            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void btnSpeedParameter_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forwards fast-raise edits without running any validation.
        /// </summary>
        private void FastRaiseDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void FastRaiseSetErrorDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            ValidateFRErrorInputs();
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Each reset-error value becomes the minimum of the same phase's set-error input. A reset
        /// of 2.5 sets MinValue to "2.5" under invariant culture, whatever the local decimal
        /// separator. A sender that matches none of the three leaves every minimum unchanged.
        /// </summary>
        private void FastRaiseResetErrorDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            if (sender == btnPhase1ResetError)
            {
                btnPhase1SetError.MinValue = btnPhase1ResetError.DoubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (sender == btnPhase2ResetError)
            {
                btnPhase2SetError.MinValue = btnPhase2ResetError.DoubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (sender == btnPhase3ResetError)
            {
                btnPhase3SetError.MinValue = btnPhase3ResetError.DoubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // Runs after the minimum is updated, so validation sees the new bound.
            ValidateFRErrorInputs();
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void shaperGraph_PointChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Keeps the stage radio buttons in step with the graph's selected stage. PerformClick is
        /// skipped when the button is already checked, so its click handler is not run again. Any
        /// other stage value changes nothing.
        /// </summary>
        void shaperGraph_SelectedStageChanged(object sender, EventArgs e)
        {
            switch (shaperGraph.SelectedStage)
            {
                case HeatStage.Bore: 
                    if(!rdbBore.Checked)
                        rdbBore.PerformClick();
                    break;
                case HeatStage.Melt: 
                    if(!rdbMelt.Checked)
                        rdbMelt.PerformClick();
                    break;
                case HeatStage.Refine: 
                    if(!rdbRefine.Checked)
                        rdbRefine.PerformClick();
                    break;
            }

        }

        /// <summary>
        /// SubscribeDisplays runs first, so the displays are subscribed before the model is read.
        /// </summary>
        private void shaperGraph_GainTestChanged(object sender, object param)
        {
            SubscribeDisplays();

            // Arrays are indexed by phase number minus one; each phase has seven speed inputs.
            NumericInput[] phase1 = new NumericInput[]
                                        {btnSpeedPhase1BP1outn, btnSpeedPhase1BP1outp, 
                                            btnSpeedPhase1BP2outn, btnSpeedPhase1BP2outp, 
                                            btnSpeedPhase1DBoutn, btnSpeedPhase1DBoutp, btnSpeedPhase1FR2outp, 
                                        };

            NumericInput[] phase2 = new NumericInput[]
                                        {btnSpeedPhase2BP1outn, btnSpeedPhase2BP1outp, 
                                            btnSpeedPhase2BP2outn, btnSpeedPhase2BP2outp, 
                                            btnSpeedPhase2DBoutn, btnSpeedPhase2DBoutp, btnSpeedPhase2FR2outp
                                        };

            NumericInput[] phase3 = new NumericInput[]
                                        {btnSpeedPhase3BP1outn, btnSpeedPhase3BP1outp, 
                                            btnSpeedPhase3BP2outn, btnSpeedPhase3BP2outp, 
                                            btnSpeedPhase3DBoutn, btnSpeedPhase3DBoutp, btnSpeedPhase3FR2outp
                                        };

            NumericInput[][] phases = new NumericInput[][] { phase1, phase2, phase3 };

            string[] pathNodes = _basePath.Split(new char[] { '.' });
            string heat = pathNodes[pathNodes.Length - 1];
            string gainTestBaseVar = _basePath.Replace(heat, "GainTest");

            // Visibility changes only when the gain-test node exists and has a non-empty TestName.
            if (ModelManager.Instance.Contains(gainTestBaseVar))
            {
                string name = ModelManager.Instance.GetStringValue(gainTestBaseVar + ".TestName");
                if (!string.IsNullOrEmpty(name))
                {
                    Composite gainTestStage = (Composite)ModelManager.Instance.GetValue(gainTestBaseVar);
                    if (gainTestStage.PathExist("DataPackages.EventLog.ValveResponseData"))
                    {
                        Composite data = gainTestStage.GetValue("DataPackages.EventLog.ValveResponseData") as Composite;

                        for (int phaseIdx = 1; phaseIdx <= 3; phaseIdx++)
                        {
                            string phaseTag = "Phase" + phaseIdx;

                            // A phase missing from the response data keeps its current visibility.
                            // A phase with a count of zero or less is hidden.
                            if (data.PathExist(phaseTag))
                            {
                                int count = (int)data.GetValue(phaseTag + ".@Count");

                                if (count > 0)
                                {
                                    foreach (NumericInput input in phases[phaseIdx - 1])
                                    {
                                        input.Visible = true;
                                    }
                                }
                                else
                                {
                                    foreach (NumericInput input in phases[phaseIdx - 1])
                                    {
                                        input.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                    // Refreshes the view for any named test, even when the response data path is
                    // absent, passing shaperGraph as the sender that the view handler expects.
                    shaperGraph_ViewChanged(shaperGraph, EventArgs.Empty);
                }
            }

            // A param that converts to false, such as the boolean false or the string "False",
            // suppresses ValueChanged. A null param or one that converts to true lets it fire.
            if (param != null && !Convert.ToBoolean(param))
            {
                return;
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sender must be a ShaperGraph. The speed group box comes to the front only when ViewMode
        /// equals Resources.Speed. All three group boxes then have their children's state updated,
        /// whichever view is shown.
        /// </summary>
        private void shaperGraph_ViewChanged(object sender, EventArgs e)
        {
            ShaperGraph graph = sender as ShaperGraph;
            if (graph.ViewMode == Resources.Speed)
            {
                this.gpbSpeedParameters.BringToFront();
            }
            else
            {
                this.gpbSpeedParameters.SendToBack();
            }
            BaseScreen.UpdateChildrenControlsState(this.gpbParameters);
            BaseScreen.UpdateChildrenControlsState(this.gpbSpeedParameters);
            BaseScreen.UpdateChildrenControlsState(this.gpbFastRaise);
        }
        #endregion
    }
}
