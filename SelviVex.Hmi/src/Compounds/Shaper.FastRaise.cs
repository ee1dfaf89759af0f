/*
 * Copies one phase's fast-raise settings onto another phase when one phase label is dropped on
 * another, and also handles a test checkbox and the disposal of designer components. The drop
 * handler takes the drag source from the shared _draggingCtrl field and the drop target from the
 * sender. It copies only after the user confirms, or at once when Shift is held, and clears the
 * field when it finishes.
 */
using System;
using System.Windows.Forms;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;
using System.Globalization;
using SelviVex.Domain;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Groups all parameters related to the fast raising parameters
    /// </summary>
    public partial class Shaper : UserControl
    {
        /// <summary>
        /// Copies the data from the data source to the data destination when the mouse is released
        /// </summary>
        private void lblFastRaise_DragDrop(object sender, DragEventArgs e)
        {
            // Each phase array lists the same seven kinds of setting in the same order, so entries
            // line up position by position across phases.
            IDataDisplay[] pars1 = new IDataDisplay[]
                                   {
                                       btnPhase1SetError,
                                       btnPhase1SetTime,
                                       btnPhase1ResetError,
                                       btnPhase1ResetTime,
                                       btnPhase1Speed,
                                       btnPhase1Ramp,
                                       ckbUseFastRaisePh1
                                   };
            IDataDisplay[] pars2 = new IDataDisplay[]
                                   {
                                       btnPhase2SetError,
                                       btnPhase2SetTime,
                                       btnPhase2ResetError,
                                       btnPhase2ResetTime,
                                       btnPhase2Speed,
                                       btnPhase2Ramp,
                                       ckbUseFastRaisePh2
                                   };
            IDataDisplay[] pars3 = new IDataDisplay[]
                                  {
                                       btnPhase3SetError,
                                       btnPhase3SetTime,
                                       btnPhase3ResetError,
                                       btnPhase3ResetTime,
                                       btnPhase3Speed,
                                       btnPhase3Ramp,
                                       ckbUseFastRaisePh3
                                   };

            // Both arrays start as phase 1, so a source or target that is not one of the three
            // phase labels falls back to phase 1; for example, dragging lblPhase3 onto lblPhase1
            // gives pars3 as source and pars1 as target.
            IDataDisplay[] pars = pars1;
            IDataDisplay[] destPars = pars1;

            if (_draggingCtrl == lblPhase1)
                pars = pars1;
            else
                if (_draggingCtrl == lblPhase2)
                    pars = pars2;
                else
                    if (_draggingCtrl == lblPhase3)
                        pars = pars3;

            // Dropping a label onto itself copies nothing, but the highlight restore below still
            // runs.
            if ((sender as Control) != _draggingCtrl)
            {
                string question = string.Format(
                    CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, (sender as Control).Text);

                // With Shift held, the || short-circuits and the confirmation dialog never
                // appears.
                if (ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.Question, question) == DialogResult.Yes)
                {
                    //-> Copies data from the source to the destination control 
                    if ((sender as Control) == lblPhase1)
                        destPars = pars1;
                    else
                        if ((sender as Control) == lblPhase2)
                            destPars = pars2;
                        else
                            if ((sender as Control) == lblPhase3)
                                destPars = pars3;

                    CopyData(pars, destPars);
                    no(this, new EventArgs());
                }
            }

            // This runs whether or not a copy happened, so every drop ends with the highlights
            // restored and no drag source recorded.
            RestoreHighLightDropAreas();
            _draggingCtrl = null;
        }

        private void ckbtest_CheckedChanged(object sender, EventArgs e)
        {
            // IsLMF is set before UpdateLMF runs, so that call sees the new checkbox state.
            IsLMF = ckbtest.Checked;
            UpdateLMF();
        }

        /// <summary>
        /// Releases the resources used by the control
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, hence the guard.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
