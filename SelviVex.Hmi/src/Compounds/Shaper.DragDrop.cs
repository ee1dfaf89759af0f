/*
 * Partial Shaper control logic that binds the gain, speed and fast-raise displays to the model
 * path for each stage, and highlights inputs whose values break the required ordering. It also
 * saves and restores the selected stage and graph state as a memento, and lets the user drag stage
 * or phase labels to copy gains. A drag sets _draggingCtrl and paints the allowed drop areas from
 * _availableDropAreas, and the DragEnter handlers then pick the effect that GiveFeedback turns
 * into a cursor. The DragDrop handlers ask for confirmation (Shift skips it), copy values through
 * ModelManager, refresh the graphs and raise ChangedData. Every drop ends by restoring the colours
 * saved in _defaultControlColors.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using SelviVex.Widgets.Data;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Kernel.Message;
using Messages = SelviVex.Hmi.Properties.Messages;

namespace SelviVex.Hmi.Compounds
{
    public partial class Shaper : UserControl
    {
        #region Properties
        
        /// <summary>
        /// Checks that each stage's chain BP2n, BP1n, DBn, DBp, BP1p, BP2p, FR1p, FR2p never
        /// decreases. A field is highlighted only when it is larger than the next field in the
        /// chain, so only the lower member of a broken pair turns on; for example, BP1n = 5 with
        /// DBn = 3 highlights BP1n and leaves DBn alone.
        /// </summary>
        private void ValidateInputs()
        {
            btnBoreBP2n.Highlight = btnBoreBP2n.DoubleValue > btnBoreBP1n.DoubleValue;

            btnBoreBP1n.Highlight = btnBoreBP1n.DoubleValue > btnBoreDBn.DoubleValue;

            btnBoreDBn.Highlight = btnBoreDBn.DoubleValue > btnBoreDBp.DoubleValue;

            btnBoreDBp.Highlight = btnBoreDBp.DoubleValue > btnBoreBP1p.DoubleValue;

            btnBoreBP1p.Highlight = btnBoreBP1p.DoubleValue > btnBoreBP2p.DoubleValue;

            btnBoreBP2p.Highlight = btnBoreBP2p.DoubleValue > btnBoreFR1p.DoubleValue;

            btnBoreFR1p.Highlight = btnBoreFR1p.DoubleValue > btnBoreFR2p.DoubleValue;

            // The Melt chain uses the same ordering and pairwise comparison as the Bore chain
            // above.
            btnMeltBP2n.Highlight = btnMeltBP2n.DoubleValue > btnMeltBP1n.DoubleValue;

            btnMeltBP1n.Highlight = btnMeltBP1n.DoubleValue > btnMeltDBn.DoubleValue;

            btnMeltDBn.Highlight = btnMeltDBn.DoubleValue > btnMeltDBp.DoubleValue;

            btnMeltDBp.Highlight = btnMeltDBp.DoubleValue > btnMeltBP1p.DoubleValue;

            btnMeltBP1p.Highlight = btnMeltBP1p.DoubleValue > btnMeltBP2p.DoubleValue;

            btnMeltBP2p.Highlight = btnMeltBP2p.DoubleValue > btnMeltFR1p.DoubleValue;

            btnMeltFR1p.Highlight = btnMeltFR1p.DoubleValue > btnMeltFR2p.DoubleValue;

            // The Refine chain uses the same ordering and pairwise comparison.
            btnRefineBP2n.Highlight = btnRefineBP2n.DoubleValue > btnRefineBP1n.DoubleValue;

            btnRefineBP1n.Highlight = btnRefineBP1n.DoubleValue > btnRefineDBn.DoubleValue;

            btnRefineDBn.Highlight = btnRefineDBn.DoubleValue > btnRefineDBp.DoubleValue;

            btnRefineDBp.Highlight = btnRefineDBp.DoubleValue > btnRefineBP1p.DoubleValue;

            btnRefineBP1p.Highlight = btnRefineBP1p.DoubleValue > btnRefineBP2p.DoubleValue;

            btnRefineBP2p.Highlight = btnRefineBP2p.DoubleValue > btnRefineFR1p.DoubleValue;

            btnRefineFR1p.Highlight = btnRefineFR1p.DoubleValue > btnRefineFR2p.DoubleValue;
        }

        /// <summary>
        /// Applies the same non-decreasing rule to each phase's output chain, which ends at FR2outp
        /// (there is no FR1outp step). Kp and Kn are not checked here.
        /// </summary>
        private void ValidatePerStageInputs()
        {
            btnPhase1BP2outn.Highlight = btnPhase1BP2outn.DoubleValue > btnPhase1BP1outn.DoubleValue;
            btnPhase1BP1outn.Highlight = btnPhase1BP1outn.DoubleValue > btnPhase1DBoutn.DoubleValue;
            btnPhase1DBoutn.Highlight = btnPhase1DBoutn.DoubleValue > btnPhase1DBoutp.DoubleValue;
            btnPhase1DBoutp.Highlight = btnPhase1DBoutp.DoubleValue > btnPhase1BP1outp.DoubleValue;
            btnPhase1BP1outp.Highlight = btnPhase1BP1outp.DoubleValue > btnPhase1BP2outp.DoubleValue;
            btnPhase1BP2outp.Highlight = btnPhase1BP2outp.DoubleValue > btnPhase1FR2outp.DoubleValue;

            btnPhase2BP2outn.Highlight = btnPhase2BP2outn.DoubleValue > btnPhase2BP1outn.DoubleValue;
            btnPhase2BP1outn.Highlight = btnPhase2BP1outn.DoubleValue > btnPhase2DBoutn.DoubleValue;
            btnPhase2DBoutn.Highlight = btnPhase2DBoutn.DoubleValue > btnPhase2DBoutp.DoubleValue;
            btnPhase2DBoutp.Highlight = btnPhase2DBoutp.DoubleValue > btnPhase2BP1outp.DoubleValue;
            btnPhase2BP1outp.Highlight = btnPhase2BP1outp.DoubleValue > btnPhase2BP2outp.DoubleValue;
            btnPhase2BP2outp.Highlight = btnPhase2BP2outp.DoubleValue > btnPhase2FR2outp.DoubleValue;

            btnPhase3BP2outn.Highlight = btnPhase3BP2outn.DoubleValue > btnPhase3BP1outn.DoubleValue;
            btnPhase3BP1outn.Highlight = btnPhase3BP1outn.DoubleValue > btnPhase3DBoutn.DoubleValue;
            btnPhase3DBoutn.Highlight = btnPhase3DBoutn.DoubleValue > btnPhase3DBoutp.DoubleValue;
            btnPhase3DBoutp.Highlight = btnPhase3DBoutp.DoubleValue > btnPhase3BP1outp.DoubleValue;
            btnPhase3BP1outp.Highlight = btnPhase3BP1outp.DoubleValue > btnPhase3BP2outp.DoubleValue;
            btnPhase3BP2outp.Highlight = btnPhase3BP2outp.DoubleValue > btnPhase3FR2outp.DoubleValue;
        }


        /// <summary>
        /// A phase's SetError field is highlighted when it is below its ResetError field, so equal
        /// values pass; for example, set 4 with reset 6 is flagged.
        /// </summary>
        private void ValidateFRErrorInputs()
        {
            btnPhase1SetError.Highlight = btnPhase1SetError.DoubleValue < btnPhase1ResetError.DoubleValue;
            btnPhase2SetError.Highlight = btnPhase2SetError.DoubleValue < btnPhase2ResetError.DoubleValue;
            btnPhase3SetError.Highlight = btnPhase3SetError.DoubleValue < btnPhase3ResetError.DoubleValue;
        }


        /// <summary>
        /// Rebinds the three parameter groups and dhShaper to each stage in turn and runs every
        /// validator, then rebinds them to the stage that GetSelectedStage returns and validates
        /// again. The controls therefore end up showing the selected stage, and their highlights
        /// reflect that final pass.
        /// </summary>
        private void ValidateAll()
        {
            // The stage names are also substituted into the _pathManager format strings, so they
            // must match the stage segment of the model paths that the drop handlers build.
            string[] stages = new[] { "BoreIn", "MeltDown", "Refine" };
            foreach (string stage in stages)
            {
                // voutput gains
                ModelManager.Instance.Unsubscribe(gpbParameters);
                foreach (Control widget in gpbParameters.Controls)
                {
                    IDataDisplay item = widget as IDataDisplay;
                    if (item != null)
                    {
                        // The per-display pattern from _pathManager gets the stage as its {0}
                        // argument and is prefixed with _basePath. For example, a pattern
                        // "Edit.ShaperGains.{0}.A" with stage "MeltDown" gives _basePath +
                        // ".Edit.ShaperGains.MeltDown.A".
                        item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture,this._pathManager[item], stage);

                        ModelManager.Instance.Subscribe(item);
                    }
                }

                // voutput speed
                ModelManager.Instance.Unsubscribe(gpbSpeedParameters);
                foreach (Control widget in gpbSpeedParameters.Controls)
                {
                    IDataDisplay item = widget as IDataDisplay;
                    if (item != null)
                    {
                        item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture, this._pathManager[item], stage);
                        // Speed displays share the gain patterns and are moved to the speed
                        // subtree by swapping "Edit.ShaperGains" for "ShaperGainsSpeed". CopyData
                        // reverses this swap to find the matching vout value.
                        item.DataSourcePath = item.DataSourcePath.Replace("Edit.ShaperGains", "ShaperGainsSpeed");

                        ModelManager.Instance.Subscribe(item);
                    }
                }

                // voutput fast raise
                ModelManager.Instance.Unsubscribe(gpbFastRaise);
                foreach (Control widget in gpbFastRaise.Controls)
                {
                    IDataDisplay item = widget as IDataDisplay;
                    if (item != null)
                    {
                        item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture, this._pathManager[item], stage);

                        ModelManager.Instance.Subscribe(item);
                    }
                }

                // subscribe fast raise enable
                ModelManager.Instance.Unsubscribe((IDataDisplay)dhShaper);
                // dhShaper's path is not changed here; it is only unsubscribed and subscribed
                // again.
                ModelManager.Instance.Subscribe((IDataDisplay)dhShaper);


                // The validators run after every display of this stage has been rebound, so they
                // compare values bound to the same stage.
                ValidateInputs();
                ValidatePerStageInputs();
                ValidateFRErrorInputs();
            }

            // voutput gains
            ModelManager.Instance.Unsubscribe(gpbParameters);
            // This final pass repeats the loop body for the selected stage, and its bindings are
            // the ones left in place.
            foreach (Control widget in gpbParameters.Controls)
            {
                IDataDisplay item = widget as IDataDisplay;
                if (item != null)
                {
                    item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture, this._pathManager[item], this.GetSelectedStage());

                    ModelManager.Instance.Subscribe(item);
                }
            }

            // voutput speed
            ModelManager.Instance.Unsubscribe(gpbSpeedParameters);
            foreach (Control widget in gpbSpeedParameters.Controls)
            {
                IDataDisplay item = widget as IDataDisplay;
                if (item != null)
                {
                    item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture, this._pathManager[item], this.GetSelectedStage());
                    // This uses the same path swap as the loop above, so the speed bindings match
                    // the gain bindings for the selected stage.
                    item.DataSourcePath = item.DataSourcePath.Replace("Edit.ShaperGains", "ShaperGainsSpeed");

                    ModelManager.Instance.Subscribe(item);
                }
            }

            // voutput fast raise
            ModelManager.Instance.Unsubscribe(gpbFastRaise);
            foreach (Control widget in gpbFastRaise.Controls)
            {
                IDataDisplay item = widget as IDataDisplay;
                if (item != null)
                {
                    item.DataSourcePath = this._basePath + "." + String.Format(CultureInfo.InvariantCulture, this._pathManager[item], this.GetSelectedStage());

                    ModelManager.Instance.Subscribe(item);
                }
            }

            // subscribe fast raise enable
            ModelManager.Instance.Unsubscribe((IDataDisplay)dhShaper);
            ModelManager.Instance.Subscribe((IDataDisplay)dhShaper);

            // Running the validators after the final rebinding leaves the highlights matching the
            // displays as they now appear.
            ValidateInputs();
            ValidatePerStageInputs();
            ValidateFRErrorInputs();
        }

        // Updates ph1, ph2, ph3 labels
        public void UpdatePhaseLabels()
        {
            // The short names go to the drag labels and the full names go to the fast-raise
            // labels. The graph updates its own labels.
            ScreenManager.SetShortNamePhaseLabels(lblPh1, lblPh2, lblPh3);
            ScreenManager.SetFullNamePhaseLabels(lblPhase1, lblPhase2, lblPhase3);
            this.shaperGraph.UpdatePhaseLabels();
        }

        // Updates all speed values
        public void UpdateSpeedValues()
        {
            this.shaperGraph.UpdateSpeedValues();
        }

        /// <summary>
        /// Only NumericInput controls in gpbParameters are reset. The speed and fast-raise groups
        /// keep their highlights.
        /// </summary>
        private void ClearHighLightInvalidFields()
        {
            foreach (Control widget in gpbParameters.Controls)
            {
                if (widget is NumericInput)
                {
                    NumericInput input = widget as NumericInput;
                    input.Highlight = false;
                }
            }
        }

        /// <summary>
        /// Highlights each NumericInput in gpbParameters whose path ends with any stored invalid
        /// path. This method only turns highlights on, so any stale highlights must first be
        /// cleared with ClearHighLightInvalidFields.
        /// </summary>
        private void HighLightInvalidFields()
        {
            if (_invalidVOutValuePaths.Count > 0)
            {
                foreach (Control widget in gpbParameters.Controls)
                {
                    if (widget is NumericInput)
                    {
                        NumericInput input = widget as NumericInput;
                        // Displays that have no path yet are skipped, so EndsWith is never called
                        // on a null path.
                        if (input.DataSourcePath != null && !string.IsNullOrEmpty(input.DataSourcePath.ToString()))
                        {
                            foreach (string invalidPath in _invalidVOutValuePaths)
                            {
                                // The suffix match lets stored paths omit _basePath and the stage
                                // prefix. The loop does not stop after a match, but setting the
                                // highlight again has no further effect.
                                if (input.DataSourcePath.EndsWith(invalidPath))
                                {
                                    input.Highlight = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The snapshot holds the selected stage name as a property and the graph's own memento
        /// under "ShaperGraph". These are the two keys that SetMemento reads.
        /// </summary>
        public FrameBase CreateMemento()
        {
            Composite composite = new Composite();
            composite.Properties.Add("SelectedStage", this.GetSelectedStage());
            composite.Add("ShaperGraph", this.shaperGraph.CreateMemento());
            return composite;
        }

        /// <summary>
        /// The memento must be a Composite with a string "SelectedStage" property and a
        /// "ShaperGraph" child, as built by CreateMemento or DefaultState; otherwise the casts or
        /// lookups fail.
        /// </summary>
        public void SetMemento(FrameBase memento)
        {
            Composite p = (Composite)memento;
            this.SetSelectStage((string)p.Properties["SelectedStage"]);
            this.shaperGraph.SetMemento(p["ShaperGraph"]);
        }

        /// <summary>
        /// Builds a fresh state each time it is read, based on the live heat stage.
        /// </summary>
        public static FrameBase DefaultState
        {
            get
            {
                Composite p = new Composite();
                // The integer at "RegStatus.HeatStage" is cast straight to HeatStage, so any
                // number that is not MeltDown or Refine falls to the default branch.
                HeatStage heatStage = (HeatStage)ModelManager.Instance.GetIntValue("RegStatus.HeatStage");
                switch (heatStage)
                {
                    case HeatStage.MeltDown:
                        p.Properties.Add("SelectedStage", "MeltDown");
                        break;
                    case HeatStage.Refine:
                        p.Properties.Add("SelectedStage", "Refine");
                        break;
                    // Any other stage, including values that match no enum member, selects
                    // "BoreIn".
                    default:
                        p.Properties.Add("SelectedStage", "BoreIn");
                        break;
                }
                p.Add("ShaperGraph", ShaperGraph.DefaultState);
                return p;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Each phase's arrays list the displays in the same order, so CopyData can pair source and
        /// target displays by index. The vout arrays hold 9 displays (they add Kp and Kn) and the
        /// speed arrays hold 7, so CopyData rejects any vout-to-speed pairing because the lengths
        /// differ.
        /// </summary>
        private void FillDisplaysArrays()
        {
            this._phase1DisplaysVout = new IDataDisplay[] {   btnPhase1BP2outn,
                                                                btnPhase1BP1outn,
                                                                btnPhase1DBoutn,
                                                                btnPhase1DBoutp,
                                                                btnPhase1BP1outp,
                                                                btnPhase1BP2outp,
                                                                btnPhase1FR2outp,
                                                                btnPhase1Kp,
                                                                btnPhase1Kn};

            this._phase2DisplaysVout = new IDataDisplay[] {   btnPhase2BP2outn,
                                                                btnPhase2BP1outn,
                                                                btnPhase2DBoutn,
                                                                btnPhase2DBoutp,
                                                                btnPhase2BP1outp,
                                                                btnPhase2BP2outp,
                                                                btnPhase2FR2outp,
                                                                btnPhase2Kp,
                                                                btnPhase2Kn};

            this._phase3DisplaysVout = new IDataDisplay[] {   btnPhase3BP2outn,
                                                                btnPhase3BP1outn,
                                                                btnPhase3DBoutn,
                                                                btnPhase3DBoutp,
                                                                btnPhase3BP1outp,
                                                                btnPhase3BP2outp,
                                                                btnPhase3FR2outp,
                                                                btnPhase3Kp,
                                                                btnPhase3Kn};

            // Speed arrays leave out Kp and Kn, so a per-phase copy in speed view copies only the
            // seven breakpoint values.
            this._phase1DisplaysSpeed = new IDataDisplay[] {   btnSpeedPhase1BP2outn,
                                                                btnSpeedPhase1BP1outn,
                                                                btnSpeedPhase1DBoutn,
                                                                btnSpeedPhase1DBoutp,
                                                                btnSpeedPhase1BP1outp,
                                                                btnSpeedPhase1BP2outp,
                                                                btnSpeedPhase1FR2outp};

            this._phase2DisplaysSpeed = new IDataDisplay[] {   btnSpeedPhase2BP2outn,
                                                                btnSpeedPhase2BP1outn,
                                                                btnSpeedPhase2DBoutn,
                                                                btnSpeedPhase2DBoutp,
                                                                btnSpeedPhase2BP1outp,
                                                                btnSpeedPhase2BP2outp,
                                                                btnSpeedPhase2FR2outp};

            this._phase3DisplaysSpeed = new IDataDisplay[] {   btnSpeedPhase3BP2outn,
                                                                btnSpeedPhase3BP1outn,
                                                                btnSpeedPhase3DBoutn,
                                                                btnSpeedPhase3DBoutp,
                                                                btnSpeedPhase3BP1outp,
                                                                btnSpeedPhase3BP2outp,
                                                                btnSpeedPhase3FR2outp};
        }

        #region Gain Drag and Drop events

        // drag and drop events

        // mousedown gain drag by stage
        private void lblDragger_MouseDown(object sender, MouseEventArgs e)
        {
            // The handlers identify the source through this field and ignore the drag payload, so
            // the field must be set before DoDragDrop starts.
            _draggingCtrl = sender as Control;

            this.HighLightDropAreas();

            // DoDragDrop blocks until the drag ends, and the drop handlers clear the highlight
            // that was painted just before it.
            this.DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }



        #region DROP AREAS

        // HighLight DropAreas
        private void HighLightDropAreas()
        {
            // Nothing is painted unless the dragged control has both a drop-area list and saved
            // colours.
            if (_availableDropAreas.ContainsKey(_draggingCtrl) && _defaultControlColors.ContainsKey(_draggingCtrl))
            {
                foreach (Control available in _availableDropAreas[_draggingCtrl])
                {
                    // These are exact type checks, so a subclass of CustomLabel or RadioButton
                    // falls into the generic else branch.
                    if (available.GetType().Equals(typeof(CustomLabel)))
                    {
                        (available as CustomLabel).BackColor = Color.Red;
                        (available as CustomLabel).BackColor2 = Color.Firebrick;
                        (available as CustomLabel).ForeColor = Color.White;
                    }
                    else if (available.GetType().Equals(typeof(RadioButton)))
                    {
                        // The checked stage radio keeps its normal colours because
                        // rdbDraggerStage_DragEnter refuses drops on it.
                        if ((available as RadioButton).Checked)
                        {
                            available.BackColor = _defaultControlColors[available][0];
                            available.ForeColor = _defaultControlColors[available][1];
                        }
                        else
                        {
                            available.BackColor = Color.Firebrick;
                            available.ForeColor = Color.White;
                        }
                    }
                    else
                    {
                        available.BackColor = Color.Firebrick;
                        available.ForeColor = Color.White;
                    }
                }
            }
        }

        // Restore DropAreas
        private void RestoreHighLightDropAreas()
        {
            // Every control with saved colours is reset: index 0 is the back colour, index 1 the
            // fore colour, and an optional index 2 is a CustomLabel's second back colour.
            foreach (Control item in _defaultControlColors.Keys)
            {
                item.BackColor = _defaultControlColors[item][0];
                item.ForeColor = _defaultControlColors[item][1];
                if (item.GetType().Equals(typeof(CustomLabel)) && _defaultControlColors[item].Length > 2)
                {
                    (item as CustomLabel).BackColor2 = _defaultControlColors[item][2];
                }
            }
            // The restore overwrote the running-stage marking, so it is applied again afterwards.
            HighlightRunningStage(_runningStage);
        }

        // dragenter per stage gain
        private void lblDraggerPerStage_DragEnter(object sender, DragEventArgs e)
        {
            // Only the three stage labels can be dropped here; a drag from a phase label gets None
            // and no drop follows.
            if (_draggingCtrl == lblBore || _draggingCtrl == lblMelt || _draggingCtrl == lblRefine)
            {
                // Dropping a label on itself gives Move, which shows the plain grab cursor. The
                // drop handler then does nothing because source and target are the same.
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

        // dragdrop per stage gain
        private void lblDraggerPerStage_DragDrop(object sender, DragEventArgs e)
        {
            Control targetCtrl = sender as Control;
            // The confirmation text names the source label first and the target label second,
            // matching the copy direction.
            string Message = String.Format(CultureInfo.InvariantCulture, Messages.CopyStageData, _draggingCtrl.Text, targetCtrl.Text);
            if (_draggingCtrl != (sender as Control))
            {
                // Holding Shift at drop time skips the confirmation dialog.
                if (Control.ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.Normal, Message) == DialogResult.Yes)
                {
                    string sourcePath = _basePath;
                    string targetPath = _basePath;
                    // The stage segment is picked by comparing the control itself, not its text.
                    // For example, dragging lblMelt onto lblBore copies _basePath + ".MeltDown"
                    // onto _basePath + ".BoreIn".
                    if (_draggingCtrl == lblBore)
                    {
                        sourcePath += ".BoreIn";
                    }
                    else if (_draggingCtrl == lblMelt)
                    {
                        sourcePath += ".MeltDown";
                    }
                    else if (_draggingCtrl == lblRefine)
                    {
                        sourcePath += ".Refine";
                    }

                    if (targetCtrl == lblBore)
                    {
                        targetPath += ".BoreIn";
                    }
                    else if (targetCtrl == lblMelt)
                    {
                        targetPath += ".MeltDown";
                    }
                    else if (targetCtrl == lblRefine)
                    {
                        targetPath += ".Refine";
                    }

                    // The whole stage subtree is copied at once, so the gain, speed and fast-raise
                    // values all move together.
                    ModelManager.Instance.CopyModel(sourcePath, targetPath);
                    // Children under _basePath are notified so the bound displays reload the
                    // copied values before the control states and graphs are refreshed.
                    ModelManager.Instance.ForceNotifyChilds(_basePath);
                    BaseScreen.UpdateChildrenControlsState(gpbParameters);
                    BaseScreen.UpdateChildrenControlsState(gpbFastRaise);
                    this.shaperGraph.UpdateVoltageGraph();
                    this.shaperGraph.UpdateSpeedGraph();

                    // check highlight in parameters
                    if (ChangedData != null)
                    {
                        ChangedData(this, EventArgs.Empty);
                    }
                }
            }
            // The drag state is cleared and the colours are restored whether or not the copy ran.
            _draggingCtrl = null;
            RestoreHighLightDropAreas();
        }

        // dragenter per phase
        private void lblDraggerPerPhase_DragEnter(object sender, DragEventArgs e)
        {
            if (_draggingCtrl == lblPh1 || _draggingCtrl == lblPh2 || _draggingCtrl == lblPh3)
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


        // dragdrop per phase gain
        private void lblDraggerPerPhase_DragDrop(object sender, DragEventArgs e)
        {
            Control targetCtrl = sender as Control;
            string Message = String.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, targetCtrl.Text);
            if (_draggingCtrl != (sender as Control))
            {
                if (Control.ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.Normal, Message) == DialogResult.Yes)
                {

                    IDataDisplay[] srcDisplays = null;
                    IDataDisplay[] targetDisplays = null;

                    bool isSpeed = false;
                    // The view mode of the graph decides whether the speed or the vout arrays are
                    // used, and the same choice applies to source and target so their lengths
                    // match.
                    if (shaperGraph.ViewMode == Resources.Speed)
                    {
                        isSpeed = true;
                    }

                    if (_draggingCtrl == lblPh1)
                    {
                        srcDisplays = isSpeed ? _phase1DisplaysSpeed : _phase1DisplaysVout;
                    }
                    else if (_draggingCtrl == lblPh2)
                    {
                        srcDisplays = isSpeed ? _phase2DisplaysSpeed : _phase2DisplaysVout;
                    }
                    else if (_draggingCtrl == lblPh3)
                    {
                        srcDisplays = isSpeed ? _phase3DisplaysSpeed : _phase3DisplaysVout;
                    }

                    // For example, dragging lblPh1 onto lblPh3 in speed view copies each
                    // _phase1DisplaysSpeed value into the _phase3DisplaysSpeed display at the same
                    // index.
                    if (targetCtrl == lblPh1)
                    {
                        targetDisplays = isSpeed ? _phase1DisplaysSpeed : _phase1DisplaysVout;
                    }
                    else if (targetCtrl == lblPh2)
                    {
                        targetDisplays = isSpeed ? _phase2DisplaysSpeed : _phase2DisplaysVout;
                    }
                    else if (targetCtrl == lblPh3)
                    {
                        targetDisplays = isSpeed ? _phase3DisplaysSpeed : _phase3DisplaysVout;
                    }

                    // CopyData reads and writes through each display's current DataSourcePath, so
                    // the copy stays within whichever stage the displays are bound to at drop
                    // time.
                    CopyData(srcDisplays, targetDisplays);
                }
            }
            RestoreHighLightDropAreas();
            _draggingCtrl = null;
        }


        // dragenter per stage
        private void rdbDraggerStage_DragEnter(object sender, DragEventArgs e)
        {
            // Only phase labels may be dropped on a stage radio, and the checked radio, which is
            // the stage already shown, is refused.
            RadioButton targetCtrl = sender as RadioButton;

            if (_draggingCtrl == lblPh1 || _draggingCtrl == lblPh2 || _draggingCtrl == lblPh3)
            {
                if (!targetCtrl.Checked)
                {
                    if (_draggingCtrl != targetCtrl)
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
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }


        // dragdrop per stage gain
        private void rdbDraggerStage_DragDrop(object sender, DragEventArgs e)
        {
            // Copies one phase's vout values from the shown stage into another stage by rewriting
            // their model paths. This always uses the vout arrays, whatever the graph view mode
            // is.
            Control targetCtrl = sender as Control;
            string Message = String.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, targetCtrl.Text);

            if (Control.ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.Normal, Message) == DialogResult.Yes)
            {
                IDataDisplay[] srcDisplays = null;
                string srcStage = null;
                string targetStage = null;

                // The source phase comes from the dragged label, and the target stage comes from
                // the radio it was dropped on.
                if (_draggingCtrl == lblPh1)
                {
                    srcDisplays = _phase1DisplaysVout;
                }
                else if (_draggingCtrl == lblPh2)
                {
                    srcDisplays = _phase2DisplaysVout;
                }
                else if (_draggingCtrl == lblPh3)
                {
                    srcDisplays = _phase3DisplaysVout;
                }

                if (targetCtrl == rdbBore)
                {
                    targetStage = "BoreIn";
                }
                else if (targetCtrl == rdbMelt)
                {
                    targetStage = "MeltDown";
                }
                else if (targetCtrl == rdbRefine)
                {
                    targetStage = "Refine";
                }

                // current stage
                srcStage = GetSelectedStage();

                // For example, with BoreIn shown, dropping lblPh2 on rdbRefine rewrites each
                // Phase2 vout path from "BoreIn" to "Refine" and writes the same value there.
                CopyData(srcDisplays, srcStage, targetStage);
            }
            RestoreHighLightDropAreas();
        }

        // validaciones de copy
        private void CopyData(IDataDisplay[] src, IDataDisplay[] target)
        {
            // A null array or a length mismatch ends the method silently, with no copy, refresh or
            // event.
            if (src == null || target == null || src.Length != target.Length)
            {
                return;
            }

            for (int i = 0; i < src.Length; i++)
            {
                // Values are read and written through the model, not the widgets, so the displays
                // only change when the model notifies them.
                object value = ModelManager.Instance.GetValue(src[i].DataSourcePath);
                ModelManager.Instance.SetValue(target[i].DataSourcePath, value);

                // en caso que sea velocidad, debo recalcular el vout
                if (target[i].DataSourcePath.Contains("ShaperGainsSpeed"))
                {
                    try
                    {
                        // A speed path's last dot segment must be a RegulatorPhase name.
                        // Enum.Parse is case-sensitive here and throws on an unknown name, which
                        // leads to the popup.
                        string[] pathValues = target[i].DataSourcePath.Split('.');
                        string phaseS = pathValues[pathValues.Length - 1];
                        RegulatorPhase phase = (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phaseS);
                        float vout = this.shaperGraph.ConvertToVOut(float.Parse(value.ToString()), phase);
                        // The speed value is converted to a voltage and written to the matching
                        // vout path, which reverses the path swap made in ValidateAll.
                        ModelManager.Instance.SetValue(target[i].DataSourcePath.Replace("ShaperGainsSpeed.", "Edit.ShaperGains."), vout);
                    }
                    catch
                    {
                        // A failed conversion shows the offending value, but the loop continues
                        // with the next display, and the speed value already written is kept.
                        MessagePopup.Show(string.Format(Messages.NotValidValue, value));
                    }
                }
            }
            // The refresh and the ChangedData event run once after the whole loop, not after each
            // value.
            this.shaperGraph.UpdateVoltageGraph();
            this.shaperGraph.UpdateSpeedGraph();
            BaseScreen.UpdateChildrenControlsState(gpbParameters);
            BaseScreen.UpdateChildrenControlsState(gpbFastRaise);

            // check highlight in parameters
            if (ChangedData != null)
            {
                ChangedData(this, EventArgs.Empty);
            }
        }

        // validaciones de copy
        private void CopyData(IDataDisplay[] src, string srcStage, string targetStage)
        {
            // A null source array is ignored, and an empty array still refreshes the graphs and
            // raises ChangedData.
            if (src == null)
            {
                return;
            }

            for (int i = 0; i < src.Length; i++)
            {
                object value = ModelManager.Instance.GetValue(src[i].DataSourcePath);
                // String.Replace changes every occurrence of srcStage in the path, not just the
                // stage segment.
                string targetDsPath = src[i].DataSourcePath.Replace(srcStage, targetStage);
                ModelManager.Instance.SetValue(targetDsPath, value);

                // en caso que sea velocidad, debo recalcular el vout
                if (targetStage.Contains("ShaperGainsSpeed"))
                {
                    try
                    {
                        string[] pathValues = targetStage.Split('.');
                        string phaseS = pathValues[pathValues.Length - 1];
                        RegulatorPhase phase = (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phaseS);
                        float vout = this.shaperGraph.ConvertToVOut(float.Parse(value.ToString()), phase);
                        ModelManager.Instance.SetValue(targetStage.Replace("ShaperGainsSpeed.", "Edit.ShaperGains."), vout);
                    }
                    catch
                    {
                        MessagePopup.Show(string.Format(Messages.NotValidValue, value));
                    }
                }
            }
            // Unlike the array overload, this one does not refresh the gpbParameters and
            // gpbFastRaise control states after copying.
            this.shaperGraph.UpdateVoltageGraph();
            this.shaperGraph.UpdateSpeedGraph();

            // check highlight in parameters
            if (ChangedData != null)
            {
                ChangedData(this, EventArgs.Empty);
            }
        }

        #endregion

        private void Shaper_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Copy and Move get grab-hand cursors and None gets the system cursor; any other
            // effect leaves the cursor settings unchanged.
            if (e.Effect == DragDropEffects.None)
            {
                e.UseDefaultCursors = true;
            }
            else if (e.Effect == DragDropEffects.Copy)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else if (e.Effect == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = HandCursors.GrabHandCursor;
            }
        }

        private void Shaper_MouseMove(object sender, MouseEventArgs e)
        {
            // reestablece estado de color de cada stage
            if (_draggingCtrl != null && e.Button != MouseButtons.Left)
            {
                // If the left button is no longer down while a drag source is still recorded, the
                // drag ended without a drop handler clearing it, so the drag state and drop-area
                // colours are reset here.
                _draggingCtrl = null;
                RestoreHighLightDropAreas();
            }
        }

        #endregion

        #region FastRaise Drop AREAS

        // mousedown FastRaise
        private void lblFastRaise_MouseDown(object sender, MouseEventArgs e)
        {
            // This works the same way as lblDragger_MouseDown, and its drop areas come from the
            // same _availableDropAreas lookup.
            _draggingCtrl = sender as Control;

            this.HighLightDropAreas();

            this.DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }

        // dragenter per phase FastRaise
        private void lblFastRaise_DragEnter(object sender, DragEventArgs e)
        {
            // Only the full-name phase labels can be dropped here. Dropping a label on itself
            // gives Move, and any other source gives None.
            if (_draggingCtrl == lblPhase1 || _draggingCtrl == lblPhase2 || _draggingCtrl == lblPhase3)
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
        #endregion

        #endregion
    }
}
