using System;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Form with buttons for regulator system
    /// </summary>
    public partial class RegulatorMenu : Form
    {
        bool _isLMF;

        /// <summary>
        /// Selected tag of buttons
        /// </summary>
        public string ScreenName
        {
            get { return _screenName; }
        }
        /// <summary>
        /// Stays empty when the menu is cancelled before any screen button is pressed.
        /// </summary>
        string _screenName = string.Empty;

        /// <summary>
        /// Class constructor
        /// </summary>
        public RegulatorMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If any button is clicked, take tag and click 'Ok' button
        /// </summary>
        /// <param name="sender">CustomButton which has been clicked</param>
        /// <param name="e">Event arguments</param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Buttons whose Tag is not a string leave the name null; the close button has no Tag
            // and uses its own handler instead.
            _screenName = ((CustomButton)sender).Tag as string;
            // if the shift key is pressed and the button is the electrode speed test, the electrode speed test old screen will be displayed
            if (( ModifierKeys == Keys.Shift) && (_screenName == "ElectrodeSpeedTest"))
                _screenName = "OldElectrodeSpeedTest";
            // Communications
            else if (_screenName == btnCommunications.Tag.ToString())
            {
                // Only Communications preselects the CommProtocols model entry before closing. A
                // Shift-click on the speed test skips this branch because it is an else-if.
                ModelManager.Instance.Select("CommProtocols");
            }
            // Setting DialogResult closes the modal menu, so the caller reads ScreenName only
            // after an OK result.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Close the menu without selecting a screen
        /// </summary>
        /// <param name="sender">CustomButton which has been clicked</param>
        /// <param name="e">Event arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enable the back pressure control button according to the settings and hide the buttons not used by LMF products.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            
            // Back Pressure Control panel
            bool backPressureEnabled=ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.BackPressureControl");
            // Read each time the menu is shown, so a settings change takes effect the next time it
            // opens.
            btnBackPressureCtrl.Enabled = backPressureEnabled;
           
            ProductTypeEnum productType = HmiClient.Instance.ProductType;
            // OnShown runs after Load, so LMF hiding here comes after UpdateLMF.
            if (productType == ProductTypeEnum.LMF_AC || productType == ProductTypeEnum.LMF_DC)
            {
                btnAdvancedControl.Visible = false;
                btnStagesParameters.Visible = false;
            }
        }
        /// <summary>
        /// show/hide special variables button if shift is pressed during a mouse click
        /// </summary>
        /// <param name="sender">Form which has been clicked</param>
        /// <param name="e">Event arguments</param>
        private void RegulatorMenu_Click(object sender, EventArgs e)
        {
            // if the shift key is pressed when menu form is clicked, the special variables button is displayed
            if (ModifierKeys == Keys.Shift)
            {
                // Each Shift-click on the form background flips these three buttons, so a second
                // Shift-click hides them again. Their starting visibility comes from the form
                // resources.
                btnSpecialVariables.Visible = !btnSpecialVariables.Visible;
                btnSystemMaintenance.Visible = !btnSystemMaintenance.Visible;
                btnControllerCommands.Visible = !btnControllerCommands.Visible;
            }
        }

        private void RegulatorMenu_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC;
                if (IsLMF)
                {
                    UpdateLMF();
                }
            }
        }
        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }
        void UpdateLMF()
        {
            // The Overcurrent caption and the diagram hiding apply only once the form's controls
            // exist. The NCC caption is set either way.
            if (this.Created)
            {
                btnCaveIn.Text = Resources.Overcurrent;
                // UpdateLMF is only called when IsLMF is true, so this always hides the diagram
                // button.
                btnControlDiagram.Visible = !IsLMF;
            }
            bool useDrivesType = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.DrivesBasedSystem");
            btnNCC.Text = useDrivesType ? Resources.SlackCable : Resources.LowCylinderPressure;
        }
    }
}
