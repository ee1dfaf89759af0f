/*
 * Collects logon and connection details in a modal dialog driven by touch-style input. Clicking a
 * field button opens the on-screen Keyboard or Keypad, and the value entered is written back to
 * that button's caption or to a backing field. The public properties read those captions and
 * fields after the dialog closes. ConnectionSettingsOnly switches the dialog between a connection
 * form and a user/password form. The caller tells which button closed it from DialogResult: OK for
 * Log on/Connect, Cancel, or Ignore for Go Offline.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelviVex.Widgets
{
    public partial class LogonBox : Form
    {
        #region Fields

        /// <summary>
        /// Backing value for HostPort, and 0 until something assigns it; the HostPort setter keeps
        /// btnPort's caption in step with it.
        /// </summary>
        int _port = 0;
        int _modbusPort = 0;
        /// <summary>
        /// The password lives only here, never in a control; btnPassword shows just as many
        /// asterisks as it has characters.
        /// </summary>
        string _password = string.Empty;

        #endregion

        #region Constructor

        public LogonBox()
        {
            InitializeComponent();

            // Clears whatever caption the resources applied, so the password button starts blank
            // to match the empty _password.
            btnPassword.Text = string.Empty;
        }

        public bool ConnectionSettingsOnly
        {
            // Reads back the mode from the logon button caption, which the setter keeps in step.
            get { return btnLogon.Text == "Connect"; }
            // True shows the connection panel, the checkbox and Go Offline, and hides the
            // user/password panel; the caption change is what the getter reads back, so code that
            // retitles btnLogon also changes this property.
            set
            {
                pnlConnSettings.Visible = value;
                pnlUserPwd.Visible = !value;
                ckbConnNextTime.Visible = value;
                btnLogon.Text = value ? "Connect" : "Log on";
                btnGoOffLine.Visible = value;
            }
        }

        public bool ConnectionSettingsLink
        {
            get { return lklShowConnSettings.Visible; }
            set
            {
                lklShowConnSettings.Visible = value;
            }
        }

        #endregion

        #region Events

        #region Link Label

        /// <summary>
        /// Flips the connection panel's visibility and keeps the link caption describing the next
        /// action, e.g. a visible panel gets hidden and the link then reads "Show Connection
        /// Settings".
        /// </summary>
        private void lklShowConnSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pnlConnSettings.Visible)
            {
                pnlConnSettings.Visible = false;
                lklShowConnSettings.Text = "Show Connection Settings";
            }
            else
            {
                pnlConnSettings.Visible = true;
                lklShowConnSettings.Text = "Hide Connection Settings";
            }
        }

        #endregion

        #region Buttons

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form ends ShowDialog with that value.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnLogon_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnGoOffLine_Click(object sender, EventArgs e)
        {
            // Ignore is the only result that tells the caller the user chose Go Offline rather
            // than logging on or cancelling.
            this.DialogResult = DialogResult.Ignore;
        }

        #endregion

        #region Password, UserName, HostIP, Port Click

        void btnUser_Click(object sender, EventArgs e)
        {
            // The current caption is offered as the starting text; on any result but OK the user
            // name is left as it was.
            KeyboardResult res = Keyboard.CaptureString(SelviVex.Widgets.Properties.Resources.UserName, this.btnUser.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                this.btnUser.Text = res.GetStringValue();
                this.btnPassword.Focus();
            }
        }

        void btnPassword_Click(object sender, System.EventArgs e)
        {
            // No starting value is passed, so each entry replaces the whole password; e.g.
            // entering five characters leaves the caption as "*****".
            KeyboardResult res = Keyboard.CapturePassword(SelviVex.Widgets.Properties.Resources.UserPass);
            if (res.DialogResult == DialogResult.OK)
            {
                this._password = res.GetStringValue();
                this.btnPassword.Text = string.Empty.PadLeft(_password.Length, '*');
                this.btnLogon.Focus();
            }
        }

        void btnIP_Click(object sender, System.EventArgs e)
        {
            //IP Address Regex
            Regex pattern = new System.Text.RegularExpressions.Regex("^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$");
            KeyboardResult res = Keyboard.CaptureString("Host IP", btnIP.Text, pattern);

            if (res.DialogResult == DialogResult.OK)
            {
                btnIP.Text = res.GetStringValue();
                this.btnLogon.Focus();
            }
        }

        void btnPort_Click(object sender, System.EventArgs e)
        {
            // Limits the entry to 0 through 60000 and passes no starting value; storing through
            // HostPort updates both the field and the caption.
            KeypadResult result = Keypad.CaptureInteger(0, 60000, "Host port");
            if (result.DialogResult == DialogResult.OK)
            {
                HostPort = result.IntValue;
                this.btnLogon.Focus();
            }
        }

        private void btnModbusPort_Click(object sender, EventArgs e)
        {
            // Only 502 or 503 can be entered here, and the current Modbus port is offered as the
            // starting value.
            KeypadResult result = SelviVex.Widgets.Keypad.CaptureInteger(502, 503, _modbusPort, "Host Modbus port");
            if (result.DialogResult == DialogResult.OK)
            {
                this.ModbusPort = result.IntValue;
                this.btnLogon.Focus();
            }
        }

        #endregion

        #region Properties

        public string UserName
        {
            get { return this.btnUser.Text; }
            set { this.btnUser.Text = value; }
        }

        /// <summary>
        /// Read-only: only btnPassword_Click ever sets the value.
        /// </summary>
        public string Password
        {
            get { return this._password; }
        }

        public string HostIP
        {
            get { return this.btnIP.Text; }
            set { this.btnIP.Text = value; }
        }

        public int HostPort
        {
            get { return this._port; }
            set
            {
                this._port = value;
                this.btnPort.Text = this._port.ToString();
            }
        }

        public int ModbusPort
        {
            get { return this._modbusPort; }
            set
            {
                this._modbusPort = value;
                this.btnModbusPort.Text = this._modbusPort.ToString();
            }
        }

        public bool ConnNextTime
        {
            get { return this.ckbConnNextTime.Checked; }
            set { this.ckbConnNextTime.Checked = value; }
        }
        #endregion

        #endregion

        private void pnlConnSettings_Click(object sender, EventArgs e)
        {
            // The test is for equality, so Shift alone reveals the port controls while Shift
            // together with Ctrl or Alt does not; nothing in this class hides them again.
            if (Control.ModifierKeys == Keys.Shift)
            {
                btnPort.Show();
                lblPort.Show();
                lblModbusPort.Show();
                btnModbusPort.Show();
            }
        }
    }
}
