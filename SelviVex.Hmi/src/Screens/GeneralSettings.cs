using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using System.Text.RegularExpressions;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Modify the General Settings
    /// </summary>
    public partial class GeneralSettings : BaseScreen, IView
    {
        // Indicates if the screen is active/visible
        private bool _active;


        private bool _isLMF;

        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// ctor.
        /// </summary>
        public GeneralSettings()
        {
            InitializeComponent();

            // Setting up toolBar base for paths
            toolBar1.BasePath = "Edit.GeneralSettings";
        }


        /// <summary>
        /// Handle Load.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void GeneralSettings_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The product type is read once, on the first load only. Outside design mode it
                // hides the max-charges row for liquid metal furnaces.
                IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);
                if (IsLMF)
                {
                    UpdateLMF();
                }
            }
        }

        /// <summary>
        /// Handle the Control value changed UI.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            // Mark the screen as active
            Active = true;
            // Show the red colour button in the tool bar
            toolBar1.ModelModified();
            // Every bound input funnels through here, so mode dependencies are rechecked after any
            // edit, not only mode checkboxes.
            ValidateModes();
        }

        /// <summary>
        /// Handle the language in the combobox has been changed.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void dplyLanguage_ValueChanged(object sender, EventArgs e)
        {
            // Pushes the model language into the combo. The combo's SelectedIndexChanged then
            // finds the value equal to the model and writes nothing, so loading data does not flag
            // the screen as modified.
            cmbLanguage.SelectedItem = dplyLanguage.Value.ToString();
        }


        /// <summary>
        /// Handle the click to edit the customer name.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void btnEditCustomerName_Click(object sender, System.EventArgs e)
        {
            // Open keyboard with the current Client name
            KeyboardResult keyboardResult = Keyboard.CaptureString(lblCustomerName.Text, dplyCustomerName.Value);
            // Only if OK button pressed then set new value in Model
            if (keyboardResult.DialogResult == DialogResult.OK)
            {
                // The customer name control only displays the value, so the keyboard result is
                // written straight into the model.
                ModelManager.Instance.SetValue(dplyCustomerName.DataSourcePath, keyboardResult.GetStringValue());

                // The model write does not raise ValueChangedUI, so the screen is marked active
                // and modified here.
                Active = true;
                toolBar1.ModelModified();
            }
        }


        /// <summary>
        /// Handles the click event on the radio button for Full/Half cycle
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void rdbFullHalfCycle_Click(object sender, EventArgs e)
        {
            // Store whether the full cycle is selected
            ModelManager.Instance.SetValue(dplyScanTimeFullCycle.DataSourcePath, rdbFullCycle.Checked);
            // Mark the screen as active
            Active = true;
            // Show the red colour button in the tool bar
            toolBar1.ModelModified();
        }

        /// <summary>
        /// Handle the Value Changed event from dplyScanTimeFullCycle.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void dplyScanTimeFullCycle_ValueChanged(object sender, EventArgs e)
        {
            // The bound value must be a boxed bool, or the cast throws. Checking one radio
            // unchecks the other, so the pair always mirrors the model.
            if ((bool)dplyScanTimeFullCycle.Value == true)
            {
                rdbFullCycle.Checked = true;
            }
            else
            {
                rdbHalfCycle.Checked = true;
            }
        }

        /// <summary>
        /// Handle the Value Changed event from dplyMWhSource.
        /// Update radio button Checked State
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void dplyMWhSource_ValueChanged(object sender, EventArgs e)
        {
            // The bound value must be a boxed Int16. An unknown source code falls to default and
            // leaves whichever radio was already checked.
            switch ((Int16)dplyMWhSource.Value)
            {
                case (Int16)SelviVex.Model.MWSource.PLC:
                    rdbPLC.Checked = true;
                    break;

                case (Int16)SelviVex.Model.MWSource.MeterPrimary:
                    rdbPrimaryMeter.Checked = true;
                    break;

                case (Int16)SelviVex.Model.MWSource.MeterSecondary:
                    rdbSecondary.Checked = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the click event on the radio button for MW Source
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void rdbMWhSource_Click(object sender, EventArgs e)
        {
            // Click fires after the radio has become checked, so Checked already reflects the
            // operator's choice. If none is checked, nothing is written but the screen is still
            // flagged as modified.
            if (this.rdbPLC.Checked)
            {
                ModelManager.Instance.SetValue(dplyMWhSource.DataSourcePath, (Int16)SelviVex.Model.MWSource.PLC);
            }
            else if (this.rdbPrimaryMeter.Checked)
            {
                ModelManager.Instance.SetValue(dplyMWhSource.DataSourcePath, (Int16)SelviVex.Model.MWSource.MeterPrimary);
            }
            else if (this.rdbSecondary.Checked)
            {
                ModelManager.Instance.SetValue(dplyMWhSource.DataSourcePath, (Int16)SelviVex.Model.MWSource.MeterSecondary);
            }

            Active = true;
            toolBar1.ModelModified();
        }

        /// <summary>
        /// Sets the selected language.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            string newLanguage = cmbLanguage.SelectedItem.ToString();
            string currentLanguage = ModelManager.Instance.GetStringValue(dplyLanguage.DataSourcePath);

            // Only a real change is written, so re-selecting the same language leaves the tool bar
            // unmodified.
            if (currentLanguage != newLanguage)
            {
                ModelManager.Instance.SetValue(dplyLanguage.DataSourcePath, newLanguage);

                Active = true;
                toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// Handle the import events of the tool bar.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            // Mark the screen as active
            Active = true;

            // Bind all controls and enable as needed
            BindData();
            // Runs after BindData so child enable states follow the imported values.
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Handle the save events of the tool bar.
        /// </summary>
        /// <param name="sender">Object which sent the message.</param>
        /// <param name="e">Event argument.</param>
        private void toolBar1_SaveButtonPressed(object sender, EventArgs e)
        {
            // Nothing is sent while disconnected. The quota is always sent when connected, while
            // the data directory is sent only when it is not blank or whitespace.
            if (WebClient.Instance.Connected)
            {
                int diskMax = btnLogsDiskSpace.IntValue;
                if (!String.IsNullOrEmpty(dplyDataDirectory.Value.Trim()))
                {
                    WebClient.Instance.ChangeDataDirectory(dplyDataDirectory.Value);
                }
                WebClient.Instance.SetPackagesQuota(diskMax);
            }
        }

        /// <summary>
        /// This handler requests to the to Screen Manager the diagnostics screen for configuration
        /// </summary>
        /// <param name="sender">The Control</param>
        /// <param name="e">The event parameters</param>
        private void btnGoToDiagnostics_Click(object sender, EventArgs e)
        {
            // Switches screens by name; the name must match a screen registered with the Screen
            // Manager.
            ScreenManager.Instance.ShowScreen("DiagnosticsConfig");
        }


        /// <summary>
        /// Keeps each dependent regulation mode subordinate to its parent mode: while the parent is
        /// off, its children are greyed out and also forced to false in the model. A saved
        /// configuration therefore never holds a child mode enabled under a disabled parent.
        /// Turning the parent back on only re-enables the boxes and does not restore earlier child
        /// values.
        /// </summary>
        private void ValidateModes()
        {
            if (ckb_IRM_I_Enable.Value)
            {
                ckb_ERM_VI_Enable.Enabled = true;
                ckb_ERM_PFI_Enable.Enabled = true;
                ckb_ERM_MWI_Enable.Enabled = true;
            }
            else
            {
                ckb_ERM_VI_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_VI_Enable.DataSourcePath, false);

                ckb_ERM_PFI_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_PFI_Enable.DataSourcePath, false);

                ckb_ERM_MWI_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_MWI_Enable.DataSourcePath, false);
            }

            // Parent Z governs four children, including IZ.
            if (ckb_IRM_Z_Enable.Value)
            {
                ckb_ERM_VZ_Enable.Enabled = true;
                ckb_ERM_PFZ_Enable.Enabled = true;
                ckb_ERM_MWZ_Enable.Enabled = true;
                ckb_ERM_IZ_Enable.Enabled = true;
            }
            else
            {
                ckb_ERM_VZ_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_VZ_Enable.DataSourcePath, false);

                ckb_ERM_PFZ_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_PFZ_Enable.DataSourcePath, false);

                ckb_ERM_MWZ_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_MWZ_Enable.DataSourcePath, false);

                ckb_ERM_IZ_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_IZ_Enable.DataSourcePath, false);
            }

            // Parent R governs four children, including IR.
            if (ckb_IRM_R_Enable.Value)
            {
                ckb_ERM_VR_Enable.Enabled = true;
                ckb_ERM_PFR_Enable.Enabled = true;
                ckb_ERM_MWR_Enable.Enabled = true;
                ckb_ERM_IR_Enable.Enabled = true;
            }
            else
            {
                ckb_ERM_VR_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_VR_Enable.DataSourcePath, false);

                ckb_ERM_PFR_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_PFR_Enable.DataSourcePath, false);

                ckb_ERM_MWR_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_MWR_Enable.DataSourcePath, false);

                ckb_ERM_IR_Enable.Enabled = false;
                ModelManager.Instance.SetValue(ckb_ERM_IR_Enable.DataSourcePath, false);

            }
        }

        #region IView Members

        /// <summary>
        /// Forces the control to bind all its controls to data values, including all sub controls
        /// </summary>
        public void BindData()
        {
            // When Select returns true the controls are not subscribed and the screen stays in its
            // wait state. The import path calls BindData again to get past it.
            if (!ModelManager.Instance.Select("GeneralSettings"))
            {
                foreach (Control child in Controls)
                {
                    ModelManager.Instance.Subscribe(child);
                }

                // Runs after subscribing so the enable states match the freshly bound parent
                // values rather than the designer defaults.
                ValidateModes();
                
                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the display is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                // Active also drives Visible, so deactivating the screen hides it.
                Visible = value;
                if (_active)
                {
                    // Only activation refreshes the stamp, so IdleTime counts from the last
                    // activation or edit.
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// The idle time.
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /// <summary>
        /// Unloads this instance.
        /// </summary>
        public void Unload()
        {
            // Unsubscribe all controls from data sources
            ModelManager.Instance.Unsubscribe(this);
            // The designer components container is unsubscribed as well as the control tree,
            // covering anything subscribed through it.
            ModelManager.Instance.Unsubscribe(this.components);
        }

        #endregion

        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }

        private void UpdateLMF()
        {
            // Created is false until the handle exists, and in that case the layout is left
            // untouched.
            if (Created)
            {
                lblMaxCharges.Visible = !IsLMF;
                btnMaxCharges.Visible = !IsLMF;

                // The logs disk space row takes over the hidden max-charges slot. The units label
                // keeps its X position and only moves to the new row height.
                lblLogsDiskSpace.Location = new Point(lblMaxCharges.Location.X, lblMaxCharges.Location.Y);
                btnLogsDiskSpace.Location = new Point(btnMaxCharges.Location.X, btnMaxCharges.Location.Y);
                lblUnitsLogsDiskSpace.Location = new Point(lblUnitsLogsDiskSpace.Location.X, lblMaxCharges.Location.Y);
            }
        }

        private void gpbRegSettings_Click(object sender, EventArgs e)
        {
            
            // A Shift-click on the group box toggles the regulation modes panel and the PLC
            // loopbacks box together. Each click flips their current visibility.
            if( Control.ModifierKeys == Keys.Shift )
            {
                pnlRegModes.Visible = !pnlRegModes.Visible;
                ckbPlcLoopbacks.Visible = !ckbPlcLoopbacks.Visible;
            }            
        }

        private void customButton1_Click(object sender, EventArgs e)
        {
            
            // Shift selects the trends window editor. A plain click opens the heat events colour
            // dialog.
            if (Control.ModifierKeys == Keys.Shift)
            {
                WindowsTrendsEdit dlg = new WindowsTrendsEdit();
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowDialog();
            }
            else
            {
                DefineHeatEventsColors dlg = new DefineHeatEventsColors();
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowDialog();                
            }
        }

        private void btnHeatNumberPrefix_Click(object sender, EventArgs e)
        {
            // The current prefix is offered as the starting text in the keyboard.
            KeyboardResult keyboardResult = Keyboard.CaptureString(lblHeatNumberPrefix.Text, btnHeatNumberPrefix.Value, 3);

            if (!Regex.IsMatch(keyboardResult.GetStringValue(), @"[\d\D]{0,2}"))
            {
                MessagePopup.Show(Resources.NotValidValue);
                return;
            }

            // Only an OK result is stored. Cancel leaves the model unchanged.
            if (keyboardResult.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(btnHeatNumberPrefix.DataSourcePath, keyboardResult.GetStringValue());
                // Reuses the common handler so a prefix edit flags the tool bar and revalidates
                // modes like any other input.
                DataInput_ValueChangedUI(sender, e);
            }
        }

    }
}
