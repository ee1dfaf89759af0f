/*
 * Shows the electrical system data screen and lets the user edit four counter presets: furnace
 * taps, reactor taps, substation taps and the furnace switch-on counter. BindData subscribes the
 * screen's widgets to ModelManager and refreshes the view, or turns on the wait state instead.
 * Each counter has a pair of overlapping controls swapped by z-order. The Edit click brings the
 * editable preset and its Apply button to the front. The Apply click asks for confirmation, saves
 * that counter's named model only on Yes, then brings the read-only display and Edit button back
 * to the front.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

/**@page PageElectricalSystem Electrical System

This screen presents the HMI for Electrical System data.
*/

namespace SelviVex.Hmi.Screens
{
    /// \ingroup graphic_user
    ///<summary>
    /// Class that implement the electrical System data view.
    /// 
    ///</summary>
    public partial class ElectricalSystem : BaseScreen, IView
    {
        /// <summary>
        /// Binds data from model to components of the screen.
        /// </summary>
        public void BindData()
        {
            // Subscriptions, the view refresh and leaving the wait state happen only when Select
            // returns false; a true result turns the wait state on and subscribes nothing on this
            // call.
            if (!ModelManager.Instance.Select("ElectricalSystem"))
            {
                ModelManager.Instance.Subscribe(toolBar1);
                ModelManager.Instance.Subscribe(gpbSecondaryShortCircuit);
                ModelManager.Instance.Subscribe(gpbShortCircuit);
                ModelManager.Instance.Subscribe(gpbPrimaryKV);
                // Buttons and the checkbox are cast to IDataDisplay before Subscribe, while group
                // boxes, the toolbar and data holders are passed uncast.
                ModelManager.Instance.Subscribe((IDataDisplay)btnFurnaceRatedOverload);
                ModelManager.Instance.Subscribe((IDataDisplay)btnFurnaceRatedMVA);
                ModelManager.Instance.Subscribe(dataHolderSecondaryConnection);
                ModelManager.Instance.Subscribe((IDataDisplay)btnFurnaceEndOfLife);
                ModelManager.Instance.Subscribe((IDataDisplay)btnFceZMVAref);
                ModelManager.Instance.Subscribe((IDataDisplay)btnFurnaceTaps);
                ModelManager.Instance.Subscribe((IDataDisplay)ckbFurnaceTertiary);
                ModelManager.Instance.Subscribe((IDataDisplay)btnTerSecRatio);
                ModelManager.Instance.Subscribe((IDataDisplay)btnReactorEndOfLife);
                ModelManager.Instance.Subscribe((IDataDisplay)btnReactorRatedOverload);
                ModelManager.Instance.Subscribe((IDataDisplay)btnReactorTaps);
                ModelManager.Instance.Subscribe((IDataDisplay)btnSubstEndOfLife);
                ModelManager.Instance.Subscribe(gprTransients);
                ModelManager.Instance.Subscribe((IDataDisplay)btnSubstationRatedOverload);
                ModelManager.Instance.Subscribe((IDataDisplay)btnSubstationRatedMVA);
                ModelManager.Instance.Subscribe((IDataDisplay)btnNumTransformers);
                ModelManager.Instance.Subscribe((IDataDisplay)btnSubZMVAref);
                ModelManager.Instance.Subscribe(dhPrimaryPTSourceSide);
                ModelManager.Instance.Subscribe((IDataDisplay)btnSubstationTaps);
                ModelManager.Instance.Subscribe(overcurrent);

                // The view is refreshed only after every widget in the list has been subscribed.
                UpdateView();

                // The wait state is cleared only on the successful binding path.
                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }


        #region IView Members

        /// <summary>
        /// Returns or sets active status 
        /// (Visible property, to be used by navigation buttons)
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                // Setting Active also sets Visible, so navigation shows or hides the screen
                // through this single property.
                _active = value;

                Visible = value;

                if (_active)
                {
                    // The stamp is renewed only on activation; deactivating keeps the last stamp,
                    // so IdleTime keeps counting from the most recent activation.
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            // Elapsed time since the last activation, e.g. a screen activated 90 seconds ago
            // returns 00:01:30.
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            // Detaches the phase-label handler from ScreenManager before dropping the model
            // subscriptions of the screen and of its components container.
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
            
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);       
        }
        #endregion

        /// <summary>
        /// Only changes z-order: the editable preset and Apply button cover the read-only display
        /// and Edit button, which stay in place underneath.
        /// </summary>
        private void btnEditCounterFurnace_Click(object sender, EventArgs e)
        {
            btnFurnaceCounterPreset.BringToFront();
            dplyFurnaceCounter.SendToBack();
            btnApplyCounterFurnace.BringToFront();
            btnEditCounterFurnace.SendToBack();
        }

        private void ElectricalSystem_Load(object sender, EventArgs e)
        {
            // The counter presets and their displays are subscribed on Load, apart from BindData,
            // in one preset/display pair per counter.
            ModelManager.Instance.Subscribe((IDataDisplay)btnFurnaceCounterPreset);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyFurnaceCounter);
            
            ModelManager.Instance.Subscribe((IDataDisplay)btnSubstationCounterPreset);
            ModelManager.Instance.Subscribe((IDataDisplay)dplySubstationCounter);

            ModelManager.Instance.Subscribe((IDataDisplay)btnReactorCounterPreset);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyReactorCounter);

            
            // The switch-on counter preset starts with the text of the furnace switch counter
            // label.
            btnSwitchCounter.Text = lblFurnaceSwitchCounter.Text;
        }

        private void btnApplyCounterFurnace_Click(object sender, EventArgs e)
        {
            // The model is saved only when the user answers Yes; any other answer skips the save
            // but still closes the editor below.
            DialogResult ret = ConfirmDialog.Ask(ConfirmationType.Standard, Resources.Areyousuretocontinue);
            if(ret == DialogResult.Yes)
                ModelManager.Instance.SaveModel("FurnaceTapsCounterPreset");

            // The read-only display returns to the front whether or not the save ran, so a No
            // answer also leaves edit mode.
            dplyFurnaceCounter.BringToFront();
            btnEditCounterFurnace.BringToFront();
            btnFurnaceCounterPreset.SendToBack();
            btnApplyCounterFurnace.SendToBack();


            // HasChange is cleared on both paths, so an unsaved edit is no longer flagged once
            // Apply is clicked.
            btnFurnaceCounterPreset.HasChange = false;
        }

        private void btnEditCounterReactor_Click(object sender, EventArgs e)
        {
            // Same z-order swap as the furnace counter, applied to the reactor controls.
            btnReactorCounterPreset.BringToFront();
            dplyReactorCounter.SendToBack();
            btnApplyCounterReactor.BringToFront();
            btnEditCounterReactor.SendToBack();

            // Besides opening the reactor editor, this click subscribes the switch-on counter
            // preset and its display to the model.
            ModelManager.Instance.Subscribe((IDataDisplay)btnSwitchCounter);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyFurnaceSwitchCounter);
        }

        private void btnApplyCounterReactor_Click(object sender, EventArgs e)
        {
            // Saves the reactor taps counter preset only on Yes, then restores the display and
            // clears HasChange as in the furnace case.
            DialogResult ret = ConfirmDialog.Ask(ConfirmationType.Standard, Resources.Areyousuretocontinue);
            if (ret == DialogResult.Yes)
                ModelManager.Instance.SaveModel("ReactorTapsCounterPreset");
            
            dplyReactorCounter.BringToFront();
            btnEditCounterReactor.BringToFront();
            btnReactorCounterPreset.SendToBack();
            btnApplyCounterReactor.SendToBack();

            btnReactorCounterPreset.HasChange = false;
        }

        private void btnEditCounterSubstation_Click(object sender, EventArgs e)
        {
            // Same z-order swap, applied to the substation controls.
            btnSubstationCounterPreset.BringToFront();
            dplySubstationCounter.SendToBack();
            btnApplyCounterSubstation.BringToFront();
            btnEditCounterSubstation.SendToBack();
        }

        private void btnApplyCounterSubstation_Click(object sender, EventArgs e)
        {
            // Saves the substation taps counter preset only on Yes; display restore and HasChange
            // reset follow either way.
            DialogResult ret = ConfirmDialog.Ask(ConfirmationType.Standard, Resources.Areyousuretocontinue);
            if (ret == DialogResult.Yes)
                ModelManager.Instance.SaveModel("SubstationTapsCounterPreset");

            dplySubstationCounter.BringToFront();
            btnEditCounterSubstation.BringToFront();
            btnSubstationCounterPreset.SendToBack();
            btnApplyCounterSubstation.SendToBack();


            btnSubstationCounterPreset.HasChange = false;
        }

        private void btnEditSwitchCounter_Click(object sender, EventArgs e)
        {
            // Same z-order swap for the furnace switch-on counter controls.
            btnSwitchCounter.BringToFront();
            dplyFurnaceSwitchCounter.SendToBack();
            btnApplySwitchCounter.BringToFront();
            btnEditSwitchCounter.SendToBack();
        }

        private void btnApplySwitchCounter_Click(object sender, EventArgs e)
        {
            // Saves the furnace switch-on counter only on Yes; the display returns and HasChange
            // is cleared either way.
            DialogResult ret = ConfirmDialog.Ask(ConfirmationType.Standard, Resources.Areyousuretocontinue);
            if (ret == DialogResult.Yes)
                ModelManager.Instance.SaveModel("FurnaceSwitchOnCounter");

            dplyFurnaceSwitchCounter.BringToFront();
            btnEditSwitchCounter.BringToFront();
            btnSwitchCounter.SendToBack();
            btnApplySwitchCounter.SendToBack();

            btnSwitchCounter.HasChange = false;
        }

        #region Code generated by designer
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose with a
            // non-null container, then lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
