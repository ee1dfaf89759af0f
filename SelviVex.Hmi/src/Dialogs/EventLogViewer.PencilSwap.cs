/*
 * Swaps two of the four chart pencils when one pencil panel is dropped onto another in the event
 * log viewer. The drop handler reads the dragged slot and the target slot from shared fields, then
 * saves each slot's scale settings, variable name, curve check state, swatch colors and curve-fit
 * state before clearing those controls. It removes both variables' series from the graph, gives
 * each variable to the other slot and writes the saved scale copies back crosswise. It then
 * replays colors, check boxes and fits onto the new slots, rescales both, redraws the graph and
 * resets the drop areas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SelviVex.Data;
using SelviVex.Model;
using NCalc;
using SynapticEffect.Forms;
using CommonUtilities;
using ICSharpCode.SharpZipLib.Zip;
using SelviVex.Diagnostics;


using System.Data.SqlClient;
using System.Management;
using ZedGraph;


namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form


    {

        /// <summary>
        /// The handler reads neither sender nor e. The source and target slots come from
        /// _pencilDraging and _pencilDestination, which must already hold slot numbers from 1 to 4
        /// when the drop arrives. A number outside 1 to 4 matches no switch case: varFrom or varTo
        /// then stays "None", and whatever clone already sits in _scalePencilFrom or _scalePencilTo
        /// from an earlier drop is reused.
        /// </summary>
        private void pnlPencil_DragDrop(object sender, DragEventArgs e)
        {
            // -1 marks an unset slot. If either end of the drag is unset, nothing below runs,
            // including the RestoreDropAreas call at the end.
            if (_pencilDestination != -1 && _pencilDraging != -1)
            {
                // Stays true unless the Scatter/XYColor rule just below refuses the drop. Every
                // other combination of slots and modes is allowed here.
                bool canDrag = true;

                // In Scatter and XYColor modes, pencil 1 may only be swapped with a slot that
                // already holds a variable. For example, dragging pencil 1 onto slot 3 while
                // _scalePencil3.Variable is "None" sets canDrag to false, and the drop does
                // nothing. Drags that end on pencil 1, or start from slots 2 to 4, are not tested.
                if (_pencilDraging == 1 && (_mode == ChartType.Scatter || _mode == ChartType.XYColor))
                {
                    // Destination 1 has no case. Here it can only equal the dragged slot, and the
                    // same-slot check that follows rejects that drop anyway.
                    switch (_pencilDestination)
                    {
                        case 2:
                            // "None" is the same literal that SelectVariable receives further down
                            // when both slots are emptied, and it is also the default for varFrom
                            // and varTo.
                            canDrag = !(_scalePencil2.Variable == "None");
                            break;
                        case 3:
                            canDrag = !(_scalePencil3.Variable == "None");
                            break;
                        case 4:
                            canDrag = !(_scalePencil4.Variable == "None");
                            break;
                    }
                }
                // A pencil dropped back on its own slot changes nothing. The whole swap runs only
                // for two different slots that also passed canDrag.
                if (_pencilDraging != _pencilDestination)
                {
                    if (canDrag)
                    {
                        // Both names start as "None". A slot number with no matching case
                        // therefore yields the empty-slot name rather than a leftover value.
                        string varFrom = "None", varTo = "None";

                        // Takes a detached copy of the source slot's scale settings, plus its
                        // variable name. The copy is written to the destination slot after the
                        // SelectVariable calls, so the source's scale moves together with its
                        // variable.
                        switch (_pencilDraging)
                        {
                            case 1:
                                _scalePencilFrom = _scalePencil1.Clone();
                                varFrom = _scalePencilFrom.Variable;
                                break;
                            // Slots 2 to 4 are copied the same way. Only the field being cloned
                            // changes between cases.
                            case 2:
                                _scalePencilFrom = _scalePencil2.Clone();
                                varFrom = _scalePencilFrom.Variable;
                                break;
                            case 3:
                                _scalePencilFrom = _scalePencil3.Clone();
                                varFrom = _scalePencilFrom.Variable;
                                break;
                            case 4:
                                _scalePencilFrom = _scalePencil4.Clone();
                                varFrom = _scalePencilFrom.Variable;
                                break;
                        }
                        // Takes the same snapshot for the target slot into _scalePencilTo. It is
                        // written back to the dragged slot at the end, which completes the
                        // exchange. Example: dragging 2 onto 4 leaves _scalePencil2 with slot 4's
                        // old settings and _scalePencil4 with slot 2's old settings.
                        switch (_pencilDestination)
                        {
                            case 1:
                                // The target's variable name becomes varTo. It is passed to
                                // SelectVariable for the dragged slot, and its series are removed
                                // from the graph first.
                                _scalePencilTo = _scalePencil1.Clone();
                                varTo = _scalePencilTo.Variable;
                                break;
                            case 2:
                                _scalePencilTo = _scalePencil2.Clone();
                                varTo = _scalePencilTo.Variable;
                                break;
                            case 3:
                                _scalePencilTo = _scalePencil3.Clone();
                                varTo = _scalePencilTo.Variable;
                                break;
                            case 4:
                                _scalePencilTo = _scalePencil4.Clone();
                                varTo = _scalePencilTo.Variable;
                                break;
                        }


                        // Curve flags for the source slot: one each for the Ph1, Ph2, Ph3, A and S
                        // controls. All start false, so a slot with no matching visible, checked
                        // control contributes nothing when the flags are replayed.
                        bool hasC1From = false, hasC2From = false, hasC3From = false, hasCAFrom = false, hasCSFrom = false;
                        // Curve-fit flags for the source slot. Slot 1 has no fit controls in this
                        // handler, so when pencil 1 is dragged these stay false and no fit is
                        // replayed on the destination.
                        bool hasC1Fitting = false, hasC2Fitting = false, hasC3Fitting = false, hasCAFitting = false;

                        // The same two sets of flags, captured for the target slot. Only the
                        // dragged-slot replay reads them.
                        bool hasC1To = false, hasC2To = false, hasC3To = false, hasCATo = false, hasCSTo = false;
                        bool hasC1ToFitting = false, hasC2ToFitting = false, hasC3ToFitting = false, hasCAToFitting = false;

                        // Swatch colors of the source slot. Red is only a starting value: every
                        // case from 1 to 4 overwrites all five colors before they are used.
                        Color colorC1 = Color.Red, colorC2 = Color.Red, colorC3 = Color.Red, colorCA = Color.Red, colorCS = Color.Red;
                        // Swatch colors of the target slot, replayed onto the dragged slot.
                        Color colorC1To = Color.Red, colorC2To = Color.Red, colorC3To = Color.Red, colorCATo = Color.Red, colorCSTo = Color.Red;

                        // Captures and then clears the source slot. The flags must be read before
                        // the controls are unchecked, because after clearing, the flags are the
                        // only record of which curves were shown.
                        switch (_pencilDraging)
                        {
                            case 1:
                                {
                                    // A curve counts only when its control is both visible and
                                    // checked. Slot 1 can show its curves either as check boxes or
                                    // as radio buttons. A visible, checked Ph1 radio sets all
                                    // three phase flags, not just hasC1From.
                                    hasC1From = (ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    hasC2From = (ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    hasC3From = (ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    // The A radio counts as the A curve when the Ph2 radio is
                                    // visible, and as the S curve when Ph2 is hidden. So the radio
                                    // feeds at most one of hasCAFrom and hasCSFrom, while the
                                    // check boxes can set both.
                                    hasCAFrom = (ckbPencil1A.Visible && ckbPencil1A.Checked) || (rdbPencil1A.Visible && rdbPencil1A.Checked && rdbPencil1Ph2.Visible);
                                    hasCSFrom = (ckbPencil1S.Visible && ckbPencil1S.Checked) || (rdbPencil1A.Visible && rdbPencil1A.Checked && !rdbPencil1Ph2.Visible);

                                    // Colors are read from the BackColor of the bvl panels. The S
                                    // color comes from the slot's bvlColorP1 panel, not from a
                                    // per-curve swatch.
                                    colorC1 = bvlPencil1Ph1.BackColor;
                                    colorC2 = bvlPencil1Ph2.BackColor;
                                    colorC3 = bvlPencil1Ph3.BackColor;
                                    colorCA = bvlPencil1A.BackColor;
                                    colorCS = bvlColorP1.BackColor;

                                    // Each control is unchecked only if it is currently checked,
                                    // so controls that are already clear are not assigned. The
                                    // radio buttons are cleared here as well, but the replay later
                                    // only sets check boxes back.
                                    if (ckbPencil1Ph1.Checked) ckbPencil1Ph1.Checked = false;
                                    if (ckbPencil1Ph2.Checked) ckbPencil1Ph2.Checked = false;
                                    if (ckbPencil1Ph3.Checked) ckbPencil1Ph3.Checked = false;
                                    if (ckbPencil1S.Checked) ckbPencil1S.Checked = false;
                                    if (ckbPencil1A.Checked) ckbPencil1A.Checked = false;
                                    if (rdbPencil1A.Checked) rdbPencil1A.Checked = false;
                                    if (rdbPencil1Ph1.Checked) rdbPencil1Ph1.Checked = false;
                                    if (rdbPencil1Ph2.Checked) rdbPencil1Ph2.Checked = false;
                                    if (rdbPencil1Ph3.Checked) rdbPencil1Ph3.Checked = false;
                                    break;
                                }
                            // Slot 2 follows the slot 1 pattern with its own controls, and also
                            // carries curve-fit state.
                            case 2:
                                {
                                    // Same rule as slot 1: visible and checked, with the Ph1 radio
                                    // standing for all three phases.
                                    hasC1From = (ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    hasC2From = (ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    hasC3From = (ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    // Again the Ph2 radio's visibility decides whether a checked A
                                    // radio means the A curve or the S curve.
                                    hasCAFrom = (ckbPencil2A.Visible && ckbPencil2A.Checked) || (rdbPencil2A.Visible && rdbPencil2A.Checked && rdbPencil2Ph2.Visible);
                                    hasCSFrom = (ckbPencil2S.Visible && ckbPencil2S.Checked) || (rdbPencil2A.Visible && rdbPencil2A.Checked && !rdbPencil2Ph2.Visible);

                                    // The slot 2 swatches and its general color panel supply the
                                    // five colors.
                                    colorC1 = bvlPencil2Ph1.BackColor;
                                    colorC2 = bvlPencil2Ph2.BackColor;
                                    colorC3 = bvlPencil2Ph3.BackColor;
                                    colorCA = bvlPencil2A.BackColor;
                                    colorCS = bvlColorP2.BackColor;

                                    // Every curve control of slot 2 is left unchecked before the
                                    // variables are moved.
                                    if (ckbPencil2Ph1.Checked) ckbPencil2Ph1.Checked = false;
                                    if (ckbPencil2Ph2.Checked) ckbPencil2Ph2.Checked = false;
                                    if (ckbPencil2Ph3.Checked) ckbPencil2Ph3.Checked = false;
                                    if (ckbPencil2S.Checked) ckbPencil2S.Checked = false;
                                    if (ckbPencil2A.Checked) ckbPencil2A.Checked = false;
                                    if (rdbPencil2A.Checked) rdbPencil2A.Checked = false;
                                    if (rdbPencil2Ph1.Checked) rdbPencil2Ph1.Checked = false;
                                    if (rdbPencil2Ph2.Checked) rdbPencil2Ph2.Checked = false;
                                    if (rdbPencil2Ph3.Checked) rdbPencil2Ph3.Checked = false;

                                    // The fit check boxes are read only while the slot's fitting
                                    // group box is shown. Otherwise all four fit flags stay false,
                                    // and no fit is replayed from this slot.
                                    if (gpbFittingPencil2.Visible)
                                    {
                                        // For each active fit, the state is recorded, the box is
                                        // unchecked, and cmbCurveFitting_Click is then called with
                                        // that box as sender. The handler therefore sees the box
                                        // already cleared. Restoring the fit later uses the same
                                        // call with the box checked.
                                        hasC1Fitting = (ckbCurveFit2Ph1.Visible && ckbCurveFit2Ph1.Checked);
                                        if (hasC1Fitting)
                                        {
                                            ckbCurveFit2Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);
                                        }
                                        // Ph2 fit follows the same record, uncheck, then call
                                        // order.
                                        hasC2Fitting = (ckbCurveFit2Ph2.Visible && ckbCurveFit2Ph2.Checked);
                                        if (hasC2Fitting)
                                        {
                                            ckbCurveFit2Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph2, EventArgs.Empty);
                                        }
                                        // Ph3 fit uses the same visible-and-checked test, without
                                        // the parentheses used for the first two.
                                        hasC3Fitting = ckbCurveFit2Ph3.Visible && ckbCurveFit2Ph3.Checked;

                                        if (hasC3Fitting)
                                        {
                                            ckbCurveFit2Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph3, EventArgs.Empty);
                                        }
                                        // The A fit is recorded like the phase fits. On the
                                        // receiving slot it may also trigger an extra Ph1 call,
                                        // described where fits are replayed.
                                        hasCAFitting = ckbCurveFit2A.Visible && ckbCurveFit2A.Checked;

                                        if (hasCAFitting)
                                        {
                                            ckbCurveFit2A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                            // Slot 3 is handled exactly like slot 2, with its own check boxes,
                            // radios, swatches and fitting group box.
                            case 3:
                                {
                                    // The same flag rules apply: the Ph1 radio covers all phases,
                                    // and the A radio splits between A and S by Ph2 visibility.
                                    hasC1From = (ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasC2From = (ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasC3From = (ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasCAFrom = (ckbPencil3A.Visible && ckbPencil3A.Checked) || (rdbPencil3A.Visible && rdbPencil3A.Checked && rdbPencil3Ph2.Visible);
                                    hasCSFrom = (ckbPencil3S.Visible && ckbPencil3S.Checked) || (rdbPencil3A.Visible && rdbPencil3A.Checked && !rdbPencil3Ph2.Visible);

                                    // Slot 3 colors come from its own bvl panels and bvlColorP3.
                                    colorC1 = bvlPencil3Ph1.BackColor;
                                    colorC2 = bvlPencil3Ph2.BackColor;
                                    colorC3 = bvlPencil3Ph3.BackColor;
                                    colorCA = bvlPencil3A.BackColor;
                                    colorCS = bvlColorP3.BackColor;

                                    // Clears all of slot 3's curve check boxes and radios.
                                    if (ckbPencil3Ph1.Checked) ckbPencil3Ph1.Checked = false;
                                    if (ckbPencil3Ph2.Checked) ckbPencil3Ph2.Checked = false;
                                    if (ckbPencil3Ph3.Checked) ckbPencil3Ph3.Checked = false;
                                    if (ckbPencil3S.Checked) ckbPencil3S.Checked = false;
                                    if (ckbPencil3A.Checked) ckbPencil3A.Checked = false;
                                    if (rdbPencil3A.Checked) rdbPencil3A.Checked = false;
                                    if (rdbPencil3Ph1.Checked) rdbPencil3Ph1.Checked = false;
                                    if (rdbPencil3Ph2.Checked) rdbPencil3Ph2.Checked = false;
                                    if (rdbPencil3Ph3.Checked) rdbPencil3Ph3.Checked = false;

                                    // Slot 3 fit state is read, cleared and passed to
                                    // cmbCurveFitting_Click one box at a time, only while
                                    // gpbFittingPencil3 is visible.
                                    if (gpbFittingPencil3.Visible)
                                    {
                                        hasC1Fitting = (ckbCurveFit3Ph1.Visible && ckbCurveFit3Ph1.Checked);
                                        if (hasC1Fitting)
                                        {
                                            ckbCurveFit3Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                        }
                                        hasC2Fitting = (ckbCurveFit3Ph2.Visible && ckbCurveFit3Ph2.Checked);
                                        if (hasC2Fitting)
                                        {
                                            ckbCurveFit3Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph2, EventArgs.Empty);
                                        }
                                        hasC3Fitting = ckbCurveFit3Ph3.Visible && ckbCurveFit3Ph3.Checked;

                                        if (hasC3Fitting)
                                        {
                                            ckbCurveFit3Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph3, EventArgs.Empty);
                                        }
                                        hasCAFitting = ckbCurveFit3A.Visible && ckbCurveFit3A.Checked;

                                        if (hasCAFitting)
                                        {
                                            ckbCurveFit3A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                            // Slot 4 has only check boxes. Its flags come from those alone, and it
                            // has no radio buttons to clear.
                            case 4:
                                {
                                    hasC1From = (ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked);
                                    hasC2From = (ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked);
                                    hasC3From = (ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked);
                                    hasCAFrom = (ckbPencil4A.Visible && ckbPencil4A.Checked);
                                    hasCSFrom = (ckbPencil4S.Visible && ckbPencil4S.Checked);

                                    // Slot 4 colors come from its own bvl panels and bvlColorP4.
                                    colorC1 = bvlPencil4Ph1.BackColor;
                                    colorC2 = bvlPencil4Ph2.BackColor;
                                    colorC3 = bvlPencil4Ph3.BackColor;
                                    colorCA = bvlPencil4A.BackColor;
                                    colorCS = bvlColorP4.BackColor;

                                    // Only check boxes exist here, so only five controls are
                                    // cleared instead of nine.
                                    if (ckbPencil4Ph1.Checked) ckbPencil4Ph1.Checked = false;
                                    if (ckbPencil4Ph2.Checked) ckbPencil4Ph2.Checked = false;
                                    if (ckbPencil4Ph3.Checked) ckbPencil4Ph3.Checked = false;
                                    if (ckbPencil4S.Checked) ckbPencil4S.Checked = false;
                                    if (ckbPencil4A.Checked) ckbPencil4A.Checked = false;

                                    // Slot 4 fit state is read and cleared exactly as for slots 2
                                    // and 3, gated on gpbFittingPencil4 being visible.
                                    if (gpbFittingPencil4.Visible)
                                    {
                                        hasC1Fitting = (ckbCurveFit4Ph1.Visible && ckbCurveFit4Ph1.Checked);
                                        if (hasC1Fitting)
                                        {
                                            ckbCurveFit4Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                        }
                                        hasC2Fitting = (ckbCurveFit4Ph2.Visible && ckbCurveFit4Ph2.Checked);
                                        if (hasC2Fitting)
                                        {
                                            ckbCurveFit4Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph2, EventArgs.Empty);
                                        }
                                        hasC3Fitting = ckbCurveFit4Ph3.Visible && ckbCurveFit4Ph3.Checked;

                                        if (hasC3Fitting)
                                        {
                                            ckbCurveFit4Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph3, EventArgs.Empty);
                                        }
                                        hasCAFitting = ckbCurveFit4A.Visible && ckbCurveFit4A.Checked;

                                        if (hasCAFitting)
                                        {
                                            ckbCurveFit4A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                        }
                        // Captures and clears the target slot into the To variables. The source
                        // slot is already cleared by now. The two slots are known to differ, so
                        // the target's controls still hold their original state.
                        switch (_pencilDestination)
                        {
                            case 1:
                                {
                                    // The visibility-and-checked rule and the radio mapping are
                                    // the same as on the source side. Here they fill the To flags,
                                    // which are later replayed onto the dragged slot.
                                    hasC1To = (ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    hasC2To = (ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    hasC3To = (ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked) || (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                                    hasCATo = (ckbPencil1A.Visible && ckbPencil1A.Checked) || (rdbPencil1A.Visible && rdbPencil1A.Checked && rdbPencil1Ph2.Visible);
                                    hasCSTo = (ckbPencil1S.Visible && ckbPencil1S.Checked) || (rdbPencil1A.Visible && rdbPencil1A.Checked && !rdbPencil1Ph2.Visible);

                                    // The target slot's swatch colors, which the dragged slot
                                    // receives.
                                    colorC1To = bvlPencil1Ph1.BackColor;
                                    colorC2To = bvlPencil1Ph2.BackColor;
                                    colorC3To = bvlPencil1Ph3.BackColor;
                                    colorCATo = bvlPencil1A.BackColor;
                                    colorCSTo = bvlColorP1.BackColor;

                                    // After this clearing, both slots are fully unchecked before
                                    // any variable is reassigned.
                                    if (ckbPencil1Ph1.Checked) ckbPencil1Ph1.Checked = false;
                                    if (ckbPencil1Ph2.Checked) ckbPencil1Ph2.Checked = false;
                                    if (ckbPencil1Ph3.Checked) ckbPencil1Ph3.Checked = false;
                                    if (ckbPencil1S.Checked) ckbPencil1S.Checked = false;
                                    if (ckbPencil1A.Checked) ckbPencil1A.Checked = false;
                                    if (rdbPencil1A.Checked) rdbPencil1A.Checked = false;
                                    if (rdbPencil1Ph1.Checked) rdbPencil1Ph1.Checked = false;
                                    if (rdbPencil1Ph2.Checked) rdbPencil1Ph2.Checked = false;
                                    if (rdbPencil1Ph3.Checked) rdbPencil1Ph3.Checked = false;

                                    break;
                                }

                            // Slot 2 as the target: same capture as on the source side, but
                            // writing the To flags.
                            case 2:
                                {
                                    // A checked Ph1 radio again sets all three To phase flags.
                                    hasC1To = (ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    hasC2To = (ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    hasC3To = (ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked) || (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                                    hasCATo = (ckbPencil2A.Visible && ckbPencil2A.Checked) || (rdbPencil2A.Visible && rdbPencil2A.Checked && rdbPencil2Ph2.Visible);
                                    hasCSTo = (ckbPencil2S.Visible && ckbPencil2S.Checked) || (rdbPencil2A.Visible && rdbPencil2A.Checked && !rdbPencil2Ph2.Visible);

                                    // Slot 2 swatch colors become the To colors.
                                    colorC1To = bvlPencil2Ph1.BackColor;
                                    colorC2To = bvlPencil2Ph2.BackColor;
                                    colorC3To = bvlPencil2Ph3.BackColor;
                                    colorCATo = bvlPencil2A.BackColor;
                                    colorCSTo = bvlColorP2.BackColor;

                                    // Clears slot 2 as the target. This cannot undo the source
                                    // clearing, because the two slots are different.
                                    if (ckbPencil2Ph1.Checked) ckbPencil2Ph1.Checked = false;
                                    if (ckbPencil2Ph2.Checked) ckbPencil2Ph2.Checked = false;
                                    if (ckbPencil2Ph3.Checked) ckbPencil2Ph3.Checked = false;
                                    if (ckbPencil2S.Checked) ckbPencil2S.Checked = false;
                                    if (ckbPencil2A.Checked) ckbPencil2A.Checked = false;
                                    if (rdbPencil2A.Checked) rdbPencil2A.Checked = false;
                                    if (rdbPencil2Ph1.Checked) rdbPencil2Ph1.Checked = false;
                                    if (rdbPencil2Ph2.Checked) rdbPencil2Ph2.Checked = false;
                                    if (rdbPencil2Ph3.Checked) rdbPencil2Ph3.Checked = false;

                                    // Target fit flags go into the ToFitting set. Only the
                                    // dragged-slot replay reads that set.
                                    if (gpbFittingPencil2.Visible)
                                    {
                                        // Each target fit is recorded, unchecked, and then
                                        // reported to cmbCurveFitting_Click with its box as
                                        // sender, in the same order used for the source.
                                        hasC1ToFitting = (ckbCurveFit2Ph1.Visible && ckbCurveFit2Ph1.Checked);
                                        if (hasC1ToFitting)
                                        {
                                            ckbCurveFit2Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);
                                        }
                                        hasC2ToFitting = (ckbCurveFit2Ph2.Visible && ckbCurveFit2Ph2.Checked);
                                        if (hasC2ToFitting)
                                        {
                                            ckbCurveFit2Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph2, EventArgs.Empty);
                                        }
                                        // Ph3 target fit follows the same record, uncheck, then
                                        // call order.
                                        hasC3ToFitting = ckbCurveFit2Ph3.Visible && ckbCurveFit2Ph3.Checked;

                                        if (hasC3ToFitting)
                                        {
                                            ckbCurveFit2Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2Ph3, EventArgs.Empty);
                                        }
                                        // The A target fit is recorded last. It feeds both the A
                                        // fit box and the Ph1 fallback call on the dragged slot.
                                        hasCAToFitting = ckbCurveFit2A.Visible && ckbCurveFit2A.Checked;

                                        if (hasCAToFitting)
                                        {
                                            ckbCurveFit2A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit2A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                            // Slot 3 as the target mirrors slot 2, with its own controls.
                            case 3:
                                {
                                    // The same phase and A/S flag rules apply, stored in the To
                                    // flags.
                                    hasC1To = (ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasC2To = (ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasC3To = (ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked) || (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                                    hasCATo = (ckbPencil3A.Visible && ckbPencil3A.Checked) || (rdbPencil3A.Visible && rdbPencil3A.Checked && rdbPencil3Ph2.Visible);
                                    hasCSTo = (ckbPencil3S.Visible && ckbPencil3S.Checked) || (rdbPencil3A.Visible && rdbPencil3A.Checked && !rdbPencil3Ph2.Visible);

                                    // Slot 3 colors become the To colors.
                                    colorC1To = bvlPencil3Ph1.BackColor;
                                    colorC2To = bvlPencil3Ph2.BackColor;
                                    colorC3To = bvlPencil3Ph3.BackColor;
                                    colorCATo = bvlPencil3A.BackColor;
                                    colorCSTo = bvlColorP3.BackColor;

                                    // Clears every slot 3 curve control before the reassignment.
                                    if (ckbPencil3Ph1.Checked) ckbPencil3Ph1.Checked = false;
                                    if (ckbPencil3Ph2.Checked) ckbPencil3Ph2.Checked = false;
                                    if (ckbPencil3Ph3.Checked) ckbPencil3Ph3.Checked = false;
                                    if (ckbPencil3S.Checked) ckbPencil3S.Checked = false;
                                    if (ckbPencil3A.Checked) ckbPencil3A.Checked = false;
                                    if (rdbPencil3A.Checked) rdbPencil3A.Checked = false;
                                    if (rdbPencil3Ph1.Checked) rdbPencil3Ph1.Checked = false;
                                    if (rdbPencil3Ph2.Checked) rdbPencil3Ph2.Checked = false;
                                    if (rdbPencil3Ph3.Checked) rdbPencil3Ph3.Checked = false;

                                    // Slot 3 target fits are read only while gpbFittingPencil3 is
                                    // visible. Otherwise the ToFitting flags stay false.
                                    if (gpbFittingPencil3.Visible)
                                    {
                                        hasC1ToFitting = (ckbCurveFit3Ph1.Visible && ckbCurveFit3Ph1.Checked);
                                        if (hasC1ToFitting)
                                        {
                                            ckbCurveFit3Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                        }
                                        hasC2ToFitting = (ckbCurveFit3Ph2.Visible && ckbCurveFit3Ph2.Checked);
                                        if (hasC2ToFitting)
                                        {
                                            ckbCurveFit3Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph2, EventArgs.Empty);
                                        }
                                        hasC3ToFitting = ckbCurveFit3Ph3.Visible && ckbCurveFit3Ph3.Checked;

                                        if (hasC3ToFitting)
                                        {
                                            ckbCurveFit3Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3Ph3, EventArgs.Empty);
                                        }
                                        hasCAToFitting = ckbCurveFit3A.Visible && ckbCurveFit3A.Checked;

                                        if (hasCAToFitting)
                                        {
                                            ckbCurveFit3A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit3A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                            // Slot 4 as the target: check boxes only, as on the source side.
                            case 4:
                                {
                                    hasC1To = (ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked);
                                    hasC2To = (ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked);
                                    hasC3To = (ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked);
                                    hasCATo = (ckbPencil4A.Visible && ckbPencil4A.Checked);
                                    hasCSTo = (ckbPencil4S.Visible && ckbPencil4S.Checked);

                                    // Slot 4 colors become the To colors.
                                    colorC1To = bvlPencil4Ph1.BackColor;
                                    colorC2To = bvlPencil4Ph2.BackColor;
                                    colorC3To = bvlPencil4Ph3.BackColor;
                                    colorCATo = bvlPencil4A.BackColor;
                                    colorCSTo = bvlColorP4.BackColor;

                                    // Five check boxes cleared; slot 4 has no radios.
                                    if (ckbPencil4Ph1.Checked) ckbPencil4Ph1.Checked = false;
                                    if (ckbPencil4Ph2.Checked) ckbPencil4Ph2.Checked = false;
                                    if (ckbPencil4Ph3.Checked) ckbPencil4Ph3.Checked = false;
                                    if (ckbPencil4S.Checked) ckbPencil4S.Checked = false;
                                    if (ckbPencil4A.Checked) ckbPencil4A.Checked = false;


                                    // Slot 4 target fits are captured and cleared when
                                    // gpbFittingPencil4 is visible.
                                    if (gpbFittingPencil4.Visible)
                                    {
                                        hasC1ToFitting = (ckbCurveFit4Ph1.Visible && ckbCurveFit4Ph1.Checked);
                                        if (hasC1ToFitting)
                                        {
                                            ckbCurveFit4Ph1.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                        }
                                        hasC2ToFitting = (ckbCurveFit4Ph2.Visible && ckbCurveFit4Ph2.Checked);
                                        if (hasC2ToFitting)
                                        {
                                            ckbCurveFit4Ph2.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph2, EventArgs.Empty);
                                        }
                                        hasC3ToFitting = ckbCurveFit4Ph3.Visible && ckbCurveFit4Ph3.Checked;

                                        if (hasC3ToFitting)
                                        {
                                            ckbCurveFit4Ph3.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4Ph3, EventArgs.Empty);
                                        }
                                        hasCAToFitting = ckbCurveFit4A.Visible && ckbCurveFit4A.Checked;

                                        if (hasCAToFitting)
                                        {
                                            ckbCurveFit4A.Checked = false;
                                            this.cmbCurveFitting_Click(ckbCurveFit4A, EventArgs.Empty);
                                        }
                                    }
                                    break;
                                }
                        }

                        // For these three model types, series names come from _varsManager, with a
                        // fallback to an "_Old" entry. Every other model type uses
                        // _chartingModel.VarManager directly, with no fallback.
                        if (_chartModelType == SelviVex.Model.ChartModelType.XYValue ||
                            _chartModelType == SelviVex.Model.ChartModelType.TimeValue ||
                            _chartModelType == SelviVex.Model.ChartModelType.Scatter)
                        {
                            // GetVarNameAndPath returns an array of names. Index 0 is never
                            // substituted; only entries 1 to 3 can be replaced below.
                            var from = _varsManager.GetVarNameAndPath(varFrom);
                            // Looks up the same variable with "_Old" appended. That array supplies
                            // the replacement names.
                            var fromOld = _varsManager.GetVarNameAndPath(varFrom + "_Old");

                            // Substitution is considered only when the "_Old" lookup returns more
                            // than one entry.
                            if (fromOld.Length > 1)
                            {
                                if (from.Length > 1)
                                {
                                    // An entry is replaced only when all of these hold: it is
                                    // non-empty, it is not a key of _packVarNameToIndex, and the
                                    // matching "_Old" entry is non-empty and is a key there.
                                    // Example: if from[1] is missing from the map and fromOld[1]
                                    // is present, from[1] becomes fromOld[1]. If both are missing,
                                    // from[1] is kept.
                                    if (!String.IsNullOrEmpty(from[1]) && !_packVarNameToIndex.ContainsKey(from[1]))
                                    {
                                        if (fromOld.Length > 1 && !String.IsNullOrEmpty(fromOld[1]) && _packVarNameToIndex.ContainsKey(fromOld[1]))
                                        {
                                            from[1] = fromOld[1];
                                        }
                                    }
                                }
                                // Same rule for index 2. Each index also checks fromOld.Length, so
                                // a shorter fallback array is never read past its end.
                                if (from.Length > 2)
                                {
                                    if (!String.IsNullOrEmpty(from[2]) && !_packVarNameToIndex.ContainsKey(from[2]))
                                    {
                                        if (fromOld.Length > 2 && !String.IsNullOrEmpty(fromOld[2]) && _packVarNameToIndex.ContainsKey(fromOld[2]))
                                        {
                                            from[2] = fromOld[2];
                                        }
                                    }
                                }
                                // Index 3 is the last one considered. Entries beyond it are never
                                // substituted.
                                if (from.Length > 3)
                                {
                                    if (!String.IsNullOrEmpty(from[3]) && !_packVarNameToIndex.ContainsKey(from[3]))
                                    {
                                        if (fromOld.Length > 3 && !String.IsNullOrEmpty(fromOld[3]) && _packVarNameToIndex.ContainsKey(fromOld[3]))
                                        {
                                            from[3] = fromOld[3];
                                        }
                                    }
                                }
                            }

                            // Removes every graph series named in the array, entry 0 included. An
                            // entry containing ';' lists several names: the part before the first
                            // ';' is skipped, and each later part is removed. Example: an entry of
                            // the form x;y;z removes y and z but not x.
                            foreach (string varNameFrom in from)
                            {

                                if (varNameFrom.Contains(";"))
                                {
                                    var names = varNameFrom.Split(';');
                                    // The loop starts at 1 on purpose, so the first segment of a
                                    // ';' entry is never removed as a series.
                                    for (int i = 1; i < names.Length; ++i)
                                    {
                                        graphEvent.RemoveSerie(names[i]);
                                    }
                                }
                                else
                                {
                                    // An entry with no ';' is removed by its whole text.
                                    graphEvent.RemoveSerie(varNameFrom);
                                }
                            }
                            // Same lookup and fallback for the target variable. The fromOld
                            // variable is reused to hold the target's "_Old" entry.
                            var fromTo = _varsManager.GetVarNameAndPath(varTo);
                            fromOld = _varsManager.GetVarNameAndPath(varTo + "_Old");
                            // The same substitution rule is applied to fromTo, index by index,
                            // with the same length guards.
                            if (fromOld.Length > 1)
                            {
                                if (fromTo.Length > 1)
                                {
                                    if (!String.IsNullOrEmpty(fromTo[1]) && !_packVarNameToIndex.ContainsKey(fromTo[1]))
                                    {
                                        if (fromOld.Length > 1 && !String.IsNullOrEmpty(fromOld[1]) && _packVarNameToIndex.ContainsKey(fromOld[1]))
                                        {
                                            fromTo[1] = fromOld[1];
                                        }
                                    }
                                }
                                if (fromTo.Length > 2)
                                {
                                    if (!String.IsNullOrEmpty(fromTo[2]) && !_packVarNameToIndex.ContainsKey(fromTo[2]))
                                    {
                                        if (fromOld.Length > 2 && !String.IsNullOrEmpty(fromOld[2]) && _packVarNameToIndex.ContainsKey(fromOld[2]))
                                        {
                                            fromTo[2] = fromOld[2];
                                        }
                                    }
                                }
                                if (fromTo.Length > 3)
                                {
                                    if (!String.IsNullOrEmpty(fromTo[3]) && !_packVarNameToIndex.ContainsKey(fromTo[3]))
                                    {
                                        if (fromOld.Length > 3 && !String.IsNullOrEmpty(fromOld[3]) && _packVarNameToIndex.ContainsKey(fromOld[3]))
                                        {
                                            fromTo[3] = fromOld[3];
                                        }
                                    }
                                }
                            }
                            // Removes the target variable's series using the same ';' rule. After
                            // both loops, neither variable's series remain on the graph before the
                            // reassignment.
                            foreach (string varNameTo in fromTo)
                            {
                                if (varNameTo.Contains(";"))
                                {
                                    var names = varNameTo.Split(';');
                                    for (int i = 1; i < names.Length; ++i)
                                    {
                                        graphEvent.RemoveSerie(names[i]);
                                    }
                                }
                                else
                                {
                                    graphEvent.RemoveSerie(varNameTo);
                                }
                            }
                        }
                        else
                        {
                            // Without the fallback, names come straight from
                            // _chartingModel.VarManager. Removal, including the ';' handling,
                            // works exactly as above.
                            foreach (string varNameFrom in _chartingModel.VarManager.GetVarNameAndPath(varFrom))
                            {
                                if (varNameFrom.Contains(";"))
                                {
                                    var names = varNameFrom.Split(';');
                                    for (int i = 1; i < names.Length; ++i)
                                    {
                                        graphEvent.RemoveSerie(names[i]);
                                    }
                                }
                                else
                                {
                                    graphEvent.RemoveSerie(varNameFrom);
                                }
                            }
                            // The target variable's series are removed the same way.
                            foreach (string varNameTo in _chartingModel.VarManager.GetVarNameAndPath(varTo))
                            {
                                if (varNameTo.Contains(";"))
                                {
                                    var names = varNameTo.Split(';');
                                    for (int i = 1; i < names.Length; ++i)
                                    {
                                        graphEvent.RemoveSerie(names[i]);
                                    }
                                }
                                else
                                {
                                    graphEvent.RemoveSerie(varNameTo);
                                }
                            }
                        }

                        // Both slots are emptied first. Because varFrom is assigned to the
                        // destination only after this, the destination never receives its new
                        // variable while the source still holds it. Every SelectVariable call in
                        // the swap passes false.
                        SelectVariable("None", _pencilDraging, false);
                        SelectVariable("None", _pencilDestination, false);

                        // canFitting decides which slot the loop below replays first. It does not
                        // decide whether fits are replayed.
                        var canFitting = false;
                        // True when the drop lands on slot 1.
                        if (_pencilDestination == 1)
                        {
                            canFitting = true;
                        }
                        else
                        {
                            // Otherwise, true only when _scalePencil1.Variable, read after both
                            // slots were set to "None", equals the dragged variable. Example:
                            // dragging slot 3 onto slot 2, with slot 1 holding a different
                            // variable, gives false, so slot 3 is replayed before slot 2.
                            if (_scalePencil1.Variable == varFrom) canFitting = true;
                        }

                        // Each variable moves to the other slot. If the target was empty, varTo is
                        // "None", and the dragged slot simply stays empty.
                        SelectVariable(varFrom, _pencilDestination, false);
                        SelectVariable(varTo, _pencilDraging, false);

                        // This runs after the SelectVariable calls, so the swapped scale copies
                        // are what remain in the slot fields. The dragged slot takes the target's
                        // saved scale.
                        switch (_pencilDraging)
                        {
                            case 1:
                                _scalePencil1 = _scalePencilTo.Clone();
                                break;
                            case 2:
                                _scalePencil2 = _scalePencilTo.Clone();
                                break;
                            case 3:
                                _scalePencil3 = _scalePencilTo.Clone();
                                break;
                            case 4:
                                _scalePencil4 = _scalePencilTo.Clone();
                                break;
                        }
                        // The target slot takes the source's saved scale. Cloning again keeps the
                        // slot fields separate from the _scalePencilFrom and _scalePencilTo
                        // snapshots, which the next drop overwrites.
                        switch (_pencilDestination)
                        {
                            case 1:
                                _scalePencil1 = _scalePencilFrom.Clone();
                                break;
                            case 2:
                                _scalePencil2 = _scalePencilFrom.Clone();
                                break;
                            case 3:
                                _scalePencil3 = _scalePencilFrom.Clone();
                                break;
                            case 4:
                                _scalePencil4 = _scalePencilFrom.Clone();
                                break;
                        }
                        // Called once the new variables and scales are in place, and before any
                        // colors or check boxes are replayed.
                        CheckXAxisAvailable();
                        // Two passes, with canFitting flipped after each one. Both the target slot
                        // and the dragged slot are replayed exactly once, and canFitting only sets
                        // the order. Example: if canFitting starts true, the target is replayed
                        // first and the dragged slot second; if it starts false, the order is
                        // reversed.
                        for (int i = 0; i < 2; ++i, canFitting = !canFitting)
                        {
                            // Target slot replay: it receives the colors, curve checks and fits
                            // captured from the source slot.
                            if (canFitting)
                            {
                                switch (_pencilDestination)
                                {
                                    case 1:
                                        // Colors are reapplied through ChangePencilColor, passing
                                        // true for every swatch: the three phases and A first.
                                        ChangePencilColor(colorC1, true, bvlPencil1Ph1);
                                        ChangePencilColor(colorC2, true, bvlPencil1Ph2);
                                        ChangePencilColor(colorC3, true, bvlPencil1Ph3);
                                        ChangePencilColor(colorCA, true, bvlPencil1A);
                                        // The S color is applied only when both Ph2 controls of
                                        // the slot are hidden. This matches the capture rule that
                                        // reads the A radio as the S curve in that layout.
                                        if (!ckbPencil1Ph2.Visible && !rdbPencil1Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCS, true, bvlColorP1);
                                        }
                                        // Slot 1 check boxes are restored only outside Scatter and
                                        // XYColor modes; in those modes they stay cleared. A box
                                        // that is hidden after the swap is forced to unchecked,
                                        // whatever the source had. Radio buttons are not restored
                                        // in any mode.
                                        if (_mode != ChartType.Scatter && _mode != ChartType.XYColor)
                                        {
                                            ckbPencil1Ph1.Checked = (ckbPencil1Ph1.Visible) ? hasC1From : false;
                                            ckbPencil1Ph2.Checked = (ckbPencil1Ph2.Visible) ? hasC2From : false;
                                            ckbPencil1Ph3.Checked = (ckbPencil1Ph3.Visible) ? hasC3From : false;
                                            ckbPencil1A.Checked = (ckbPencil1A.Visible) ? hasCAFrom : false;
                                            ckbPencil1S.Checked = (ckbPencil1S.Visible) ? hasCSFrom : false;
                                        }
                                        break;
                                    // Target slot 2 takes the source's colors and flags. Its
                                    // visibility here reflects the variable it now holds.
                                    case 2:
                                        ChangePencilColor(colorC1, true, bvlPencil2Ph1);
                                        ChangePencilColor(colorC2, true, bvlPencil2Ph2);
                                        ChangePencilColor(colorC3, true, bvlPencil2Ph3);
                                        ChangePencilColor(colorCA, true, bvlPencil2A);

                                        if (!ckbPencil2Ph2.Visible && !rdbPencil2Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCS, true, bvlColorP2);
                                        }

                                        // Slots 2 to 4 skip restoring check boxes only in XYColor
                                        // mode. Slot 1 also skips them in Scatter mode.
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil2Ph1.Checked = (ckbPencil2Ph1.Visible) ? hasC1From : false;
                                            ckbPencil2Ph2.Checked = (ckbPencil2Ph2.Visible) ? hasC2From : false;
                                            ckbPencil2Ph3.Checked = (ckbPencil2Ph3.Visible) ? hasC3From : false;
                                            ckbPencil2A.Checked = (ckbPencil2A.Visible) ? hasCAFrom : false;
                                            ckbPencil2S.Checked = (ckbPencil2S.Visible) ? hasCSFrom : false;
                                        }

                                        // Fits are replayed only when the source had at least one.
                                        // The source's fit flags are used, so a source with no fit
                                        // controls, such as slot 1, leaves the target's fits
                                        // cleared.
                                        if (hasC1Fitting || hasC2Fitting || hasC3Fitting || hasCAFitting)
                                        {
                                            // Each fit box is set only if it is visible.
                                            // cmbCurveFitting_Click is called only for boxes that
                                            // end up checked.
                                            ckbCurveFit2Ph1.Checked = (ckbCurveFit2Ph1.Visible) ? hasC1Fitting : false;
                                            if (ckbCurveFit2Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);

                                            }
                                            ckbCurveFit2Ph2.Checked = (ckbCurveFit2Ph2.Visible) ? hasC2Fitting : false;
                                            if (ckbCurveFit2Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit2Ph3.Checked = (ckbCurveFit2Ph3.Visible) ? hasC3Fitting : false;
                                            if (ckbCurveFit2Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit2A.Checked = (ckbCurveFit2A.Visible) ? hasCAFitting : false;
                                            if (ckbCurveFit2A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2A, EventArgs.Empty);
                                            }
                                            // When the source had an A fit, the target shows no A
                                            // fit box, and it does show a Ph1 fit box,
                                            // cmbCurveFitting_Click is called once more with the
                                            // Ph1 box as sender. This call changes no box state.
                                            if (!ckbCurveFit2A.Visible &&
                                                hasCAFitting &&
                                                ckbCurveFit2Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                    // Target slot 3 replay mirrors slot 2, using its own swatches,
                                    // check boxes and fit boxes.
                                    case 3:
                                        ChangePencilColor(colorC1, true, bvlPencil3Ph1);
                                        ChangePencilColor(colorC2, true, bvlPencil3Ph2);
                                        ChangePencilColor(colorC3, true, bvlPencil3Ph3);
                                        ChangePencilColor(colorCA, true, bvlPencil3A);

                                        if (!ckbPencil3Ph2.Visible && !rdbPencil3Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCS, true, bvlColorP3);
                                        }

                                        // As for slot 2, slot 3 check boxes are skipped only in
                                        // XYColor mode.
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil3Ph1.Checked = (ckbPencil3Ph1.Visible) ? hasC1From : false;
                                            ckbPencil3Ph2.Checked = (ckbPencil3Ph2.Visible) ? hasC2From : false;
                                            ckbPencil3Ph3.Checked = (ckbPencil3Ph3.Visible) ? hasC3From : false;
                                            ckbPencil3A.Checked = (ckbPencil3A.Visible) ? hasCAFrom : false;
                                            ckbPencil3S.Checked = (ckbPencil3S.Visible) ? hasCSFrom : false;
                                        }

                                        // Source fits are replayed onto slot 3 only if any were
                                        // recorded.
                                        if (hasC1Fitting || hasC2Fitting || hasC3Fitting || hasCAFitting)
                                        {
                                            ckbCurveFit3Ph1.Checked = (ckbCurveFit3Ph1.Visible) ? hasC1Fitting : false;
                                            if (ckbCurveFit3Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                            }
                                            ckbCurveFit3Ph2.Checked = (ckbCurveFit3Ph2.Visible) ? hasC2Fitting : false;
                                            if (ckbCurveFit3Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit3Ph3.Checked = (ckbCurveFit3Ph3.Visible) ? hasC3Fitting : false;
                                            if (ckbCurveFit3Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit3A.Checked = (ckbCurveFit3A.Visible) ? hasCAFitting : false;
                                            if (ckbCurveFit3A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3A, EventArgs.Empty);
                                            }
                                            // The same Ph1 fallback call for an A fit when slot
                                            // 3's A fit box is hidden.
                                            if (!ckbCurveFit3A.Visible &&
                                                hasCAFitting &&
                                                ckbCurveFit3Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                    // Target slot 4 replay. The S color test looks only at the Ph2
                                    // check box, because this slot has no radio buttons.
                                    case 4:
                                        ChangePencilColor(colorC1, true, bvlPencil4Ph1);
                                        ChangePencilColor(colorC2, true, bvlPencil4Ph2);
                                        ChangePencilColor(colorC3, true, bvlPencil4Ph3);
                                        ChangePencilColor(colorCA, true, bvlPencil4A);

                                        if (!ckbPencil4Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCS, true, bvlColorP4);
                                        }

                                        // Slot 4 check boxes are restored unless the mode is
                                        // XYColor.
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil4Ph1.Checked = (ckbPencil4Ph1.Visible) ? hasC1From : false;
                                            ckbPencil4Ph2.Checked = (ckbPencil4Ph2.Visible) ? hasC2From : false;
                                            ckbPencil4Ph3.Checked = (ckbPencil4Ph3.Visible) ? hasC3From : false;
                                            ckbPencil4A.Checked = (ckbPencil4A.Visible) ? hasCAFrom : false;
                                            ckbPencil4S.Checked = (ckbPencil4S.Visible) ? hasCSFrom : false;
                                        }

                                        // Source fits are replayed onto slot 4, with the same
                                        // per-box calls.
                                        if (hasC1Fitting || hasC2Fitting || hasC3Fitting || hasCAFitting)
                                        {
                                            ckbCurveFit4Ph1.Checked = (ckbCurveFit4Ph1.Visible) ? hasC1Fitting : false;
                                            if (ckbCurveFit4Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                            }
                                            ckbCurveFit4Ph2.Checked = (ckbCurveFit4Ph2.Visible) ? hasC2Fitting : false;
                                            if (ckbCurveFit4Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit4Ph3.Checked = (ckbCurveFit4Ph3.Visible) ? hasC3Fitting : false;
                                            if (ckbCurveFit4Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit4A.Checked = (ckbCurveFit4A.Visible) ? hasCAFitting : false;
                                            if (ckbCurveFit4A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4A, EventArgs.Empty);
                                            }
                                            // Ph1 fallback for an A fit on slot 4, under the same
                                            // three conditions.
                                            if (!ckbCurveFit4A.Visible &&
                                                hasCAFitting &&
                                                ckbCurveFit4Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // Dragged slot replay: it receives the colors, curve checks and
                                // fits captured from the target slot. The rules match the target
                                // replay, but the To variables are read.
                                switch (_pencilDraging)
                                {
                                    case 1:
                                        // The dragged slot 1 takes the target's swatch colors.
                                        ChangePencilColor(colorC1To, true, bvlPencil1Ph1);
                                        ChangePencilColor(colorC2To, true, bvlPencil1Ph2);
                                        ChangePencilColor(colorC3To, true, bvlPencil1Ph3);
                                        ChangePencilColor(colorCATo, true, bvlPencil1A);

                                        // The S color again depends on both Ph2 controls being
                                        // hidden after the swap.
                                        if (!ckbPencil1Ph2.Visible && !rdbPencil1Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCSTo, true, bvlColorP1);
                                        }

                                        // The same Scatter/XYColor exception for slot 1 as on the
                                        // target side. In those modes, slot 1 check boxes stay
                                        // cleared.
                                        if (_mode != ChartType.Scatter && _mode != ChartType.XYColor)
                                        {
                                            ckbPencil1Ph1.Checked = (ckbPencil1Ph1.Visible) ? hasC1To : false;
                                            ckbPencil1Ph2.Checked = (ckbPencil1Ph2.Visible) ? hasC2To : false;
                                            ckbPencil1Ph3.Checked = (ckbPencil1Ph3.Visible) ? hasC3To : false;
                                            ckbPencil1A.Checked = (ckbPencil1A.Visible) ? hasCATo : false;
                                            ckbPencil1S.Checked = (ckbPencil1S.Visible) ? hasCSTo : false;
                                        }
                                        break;
                                    case 2:
                                        // The dragged slot 2 takes the target's colors.
                                        ChangePencilColor(colorC1To, true, bvlPencil2Ph1);
                                        ChangePencilColor(colorC2To, true, bvlPencil2Ph2);
                                        ChangePencilColor(colorC3To, true, bvlPencil2Ph3);
                                        ChangePencilColor(colorCATo, true, bvlPencil2A);

                                        if (!ckbPencil2Ph2.Visible && !rdbPencil2Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCSTo, true, bvlColorP2);
                                        }
                                        // Check boxes are restored from the To flags unless the
                                        // mode is XYColor.
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil2Ph1.Checked = (ckbPencil2Ph1.Visible) ? hasC1To : false;
                                            ckbPencil2Ph2.Checked = (ckbPencil2Ph2.Visible) ? hasC2To : false;
                                            ckbPencil2Ph3.Checked = (ckbPencil2Ph3.Visible) ? hasC3To : false;
                                            ckbPencil2A.Checked = (ckbPencil2A.Visible) ? hasCATo : false;
                                            ckbPencil2S.Checked = (ckbPencil2S.Visible) ? hasCSTo : false;
                                        }
                                        // Uses the target's fit flags. If the target was slot 1,
                                        // these are all false, and no fit is replayed on the
                                        // dragged slot.
                                        if (hasC1ToFitting || hasC2ToFitting || hasC3ToFitting || hasCAToFitting)
                                        {
                                            // Each box is set only if visible, and
                                            // cmbCurveFitting_Click is called only for boxes that
                                            // end up checked.
                                            ckbCurveFit2Ph1.Checked = (ckbCurveFit2Ph1.Visible) ? hasC1ToFitting : false;
                                            if (ckbCurveFit2Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);
                                            }
                                            ckbCurveFit2Ph2.Checked = (ckbCurveFit2Ph2.Visible) ? hasC2ToFitting : false;
                                            if (ckbCurveFit2Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit2Ph3.Checked = (ckbCurveFit2Ph3.Visible) ? hasC3ToFitting : false;
                                            if (ckbCurveFit2Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit2A.Checked = (ckbCurveFit2A.Visible) ? hasCAToFitting : false;
                                            if (ckbCurveFit2A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2A, EventArgs.Empty);
                                            }
                                            // The same Ph1 fallback call for an A fit whenever the
                                            // A fit box is hidden and the Ph1 fit box is shown.
                                            if (!ckbCurveFit2A.Visible &&
                                                hasCAToFitting &&
                                                ckbCurveFit2Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit2Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                    case 3:
                                        // The dragged slot 3 takes the target's colors, checks and
                                        // fits under the slot 2 rules.
                                        ChangePencilColor(colorC1To, true, bvlPencil3Ph1);
                                        ChangePencilColor(colorC2To, true, bvlPencil3Ph2);
                                        ChangePencilColor(colorC3To, true, bvlPencil3Ph3);
                                        ChangePencilColor(colorCATo, true, bvlPencil3A);

                                        if (!ckbPencil3Ph2.Visible && !rdbPencil3Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCSTo, true, bvlColorP3);
                                        }
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil3Ph1.Checked = (ckbPencil3Ph1.Visible) ? hasC1To : false;
                                            ckbPencil3Ph2.Checked = (ckbPencil3Ph2.Visible) ? hasC2To : false;
                                            ckbPencil3Ph3.Checked = (ckbPencil3Ph3.Visible) ? hasC3To : false;
                                            ckbPencil3A.Checked = (ckbPencil3A.Visible) ? hasCATo : false;
                                            ckbPencil3S.Checked = (ckbPencil3S.Visible) ? hasCSTo : false;
                                        }

                                        // The target's fits are replayed onto slot 3 only if at
                                        // least one was recorded.
                                        if (hasC1ToFitting || hasC2ToFitting || hasC3ToFitting || hasCAToFitting)
                                        {
                                            ckbCurveFit3Ph1.Checked = (ckbCurveFit3Ph1.Visible) ? hasC1ToFitting : false;
                                            if (ckbCurveFit3Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                            }
                                            ckbCurveFit3Ph2.Checked = (ckbCurveFit3Ph2.Visible) ? hasC2ToFitting : false;
                                            if (ckbCurveFit3Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit3Ph3.Checked = (ckbCurveFit3Ph3.Visible) ? hasC3ToFitting : false;
                                            if (ckbCurveFit3Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit3A.Checked = (ckbCurveFit3A.Visible) ? hasCAToFitting : false;
                                            if (ckbCurveFit3A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3A, EventArgs.Empty);
                                            }
                                            if (!ckbCurveFit3A.Visible &&
                                                hasCAToFitting &&
                                                ckbCurveFit3Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit3Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                    case 4:
                                        // The dragged slot 4 takes the target's colors. Its S test
                                        // again checks only the Ph2 check box.
                                        ChangePencilColor(colorC1To, true, bvlPencil4Ph1);
                                        ChangePencilColor(colorC2To, true, bvlPencil4Ph2);
                                        ChangePencilColor(colorC3To, true, bvlPencil4Ph3);
                                        ChangePencilColor(colorCATo, true, bvlPencil4A);

                                        if (!ckbPencil4Ph2.Visible)
                                        {
                                            ChangePencilColor(colorCSTo, true, bvlColorP4);
                                        }
                                        if (_mode != ChartType.XYColor)
                                        {
                                            ckbPencil4Ph1.Checked = (ckbPencil4Ph1.Visible) ? hasC1To : false;
                                            ckbPencil4Ph2.Checked = (ckbPencil4Ph2.Visible) ? hasC2To : false;
                                            ckbPencil4Ph3.Checked = (ckbPencil4Ph3.Visible) ? hasC3To : false;
                                            ckbPencil4A.Checked = (ckbPencil4A.Visible) ? hasCATo : false;
                                            ckbPencil4S.Checked = (ckbPencil4S.Visible) ? hasCSTo : false;
                                        }

                                        // The target's fits are replayed onto slot 4 only when at
                                        // least one was recorded.
                                        if (hasC1ToFitting || hasC2ToFitting || hasC3ToFitting || hasCAToFitting)
                                        {
                                            ckbCurveFit4Ph1.Checked = (ckbCurveFit4Ph1.Visible) ? hasC1ToFitting : false;
                                            if (ckbCurveFit4Ph1.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                            }
                                            ckbCurveFit4Ph2.Checked = (ckbCurveFit4Ph2.Visible) ? hasC2ToFitting : false;
                                            if (ckbCurveFit4Ph2.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph2, EventArgs.Empty);
                                            }
                                            ckbCurveFit4Ph3.Checked = (ckbCurveFit4Ph3.Visible) ? hasC3ToFitting : false;
                                            if (ckbCurveFit4Ph3.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph3, EventArgs.Empty);
                                            }
                                            ckbCurveFit4A.Checked = (ckbCurveFit4A.Visible) ? hasCAToFitting : false;
                                            if (ckbCurveFit4A.Checked)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4A, EventArgs.Empty);
                                            }

                                            // Ph1 fallback call for an A fit on slot 4, when the A
                                            // fit box is hidden.
                                            if (!ckbCurveFit4A.Visible && hasCAToFitting && ckbCurveFit4Ph1.Visible)
                                            {
                                                this.cmbCurveFitting_Click(ckbCurveFit4Ph1, EventArgs.Empty);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        // Both slots are rescaled once their variables, scale copies and visuals
                        // are all in place.
                        SetScale(_pencilDraging);
                        SetScale(_pencilDestination);
                        // The graph is redrawn once, after every series removal and replay,
                        // passing true.
                        graphEvent.UpdateView(true);
                        // Reached only on a completed swap. Refused drops, and drops onto the same
                        // slot, return without calling it.
                        RestoreDropAreas();
                    }
                }
            }
        }
    }

}
