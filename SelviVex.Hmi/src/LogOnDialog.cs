/*
 * A modal log-on dialog that lets the operator pick, edit, create, delete or connect to stored
 * connections, and reports the choice to the caller through DialogResult and the Connection
 * property. All handlers share one ConnectionData in _conn. The private Mode setter moves values
 * between _conn and the setting buttons and decides which panel and buttons are shown. Load picks
 * the start mode from the ConnectionManager list: Logon for zero or one entry, the list otherwise.
 * Edits are written back to ConnectionManager and saved only by Save and the two delete paths. OK
 * means connect, Ignore means go offline, and Cancel means leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
namespace SelviVex.Hmi
{
    public class LogOnDialog : Form
    {
        /// <summary>
        /// Mirrors the "connect next time" check box. It can be set by the caller before the dialog
        /// is shown, when the check box cannot be updated yet.
        /// </summary>
        private bool _connNextTime = false;
        /// <summary>
        /// The connection being shown, edited or chosen. The handlers and the Mode setter read and
        /// replace it, and the caller reads it back through Connection after the dialog closes.
        /// </summary>
        private ConnectionData _conn = new ConnectionData();
        /// <summary>
        /// Holds the mode that was last applied. The Mode setter assigns it only after its switch,
        /// so the ConnList case can still see the mode it is leaving.
        /// </summary>
        private LogOnDialogMode _mode;

        private IContainer components = null;
        private CustomButton btnModbusPort;
        private Label lblModbusPort;
        private CustomButton btnIP;
        private CustomButton btnPort;
        private Label lblIP;
        private Label lblPort;
        private CustomButton btnUser;
        private Label lblUser;
        private CustomButton btnPassword;
        private Label lblPassword;
        private CustomPanel pnlMain;
        private Panel pnlButtons;
        private CustomButton btnGoOffLine;
        private BevelControl bevelControl1;
        private CustomButton btnCancel;
        private CustomButton btnLogon;
        private DataGridView dgvConnections;
        private CustomButton btnConnectionName;
        private Label lblConnectionName;
        private CustomPanel pnlUserAndPassword;
        private CustomPanel pnlConnectionSettings;
        private CustomPanel pnlConnectionName;
        private CustomCheckBox ckbUserAndPassword;
        private CustomGroupBox gpbConnections;
        private CustomGroupBox gpbConnectionSettings;
        private CustomButton btnNew;
        private CustomButton btnSave;
        private CustomButton btnDelete;
        private CustomCheckBox ckbConnNextTime;
        private DataGridViewLinkColumn ConnectionNameColumn;
        private DataGridViewTextBoxColumn IPColumn;
        private DataGridViewButtonColumn DeleteColumn;
        private DataGridViewButtonColumn ConnectColumn;

        public string ConnectionName
        {
            get
            {
                return _conn.ConnectionName;
            }
            set
            {
                _conn.ConnectionName = value;
            }
        }

        public string UserName
        {
            get
            {
                return _conn.User;
            }
            set
            {
                _conn.User = value;
            }
        }

        public string Password
        {
            get
            {
                return _conn.Password;
            }
        }

        public string HostIP
        {
            get
            {
                return _conn.Ip;
            }
            set
            {
                _conn.Ip = value;
            }
        }

        public int HostPort
        {
            get
            {
                return _conn.Port;
            }
            set
            {
                _conn.Port = value;
            }
        }

        public int ModbusPort
        {
            get
            {
                return _conn.ModbusPort;
            }
            set
            {
                _conn.ModbusPort = value;
            }
        }

        public bool ConnNextTime
        {
            get
            {
                return _connNextTime;
            }
            set
            {
                _connNextTime = value;
                // Before the handle exists, only the field changes; LogOnDialog_Load then copies
                // it into the check box.
                if (ckbConnNextTime.IsHandleCreated)
                    ckbConnNextTime.Checked = _connNextTime;

            }
        }

        public ConnectionData Connection
        {
            get
            {
                return _conn;
            }
        }

        public LogOnDialog()
        {
            InitializeComponent();
            // Setting CancelButton gives Cancel a fixed Cancel result, which would close the dialog
            // before btnCancel_Click could return from Edit or New to the list; the handler sets
            // the result itself.
            btnCancel.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Runs once when the form loads. It picks the start mode: Logon for zero or one stored
        /// connection, ConnList otherwise.
        /// </summary>
        private void LogOnDialog_Load(object sender, EventArgs e)
        {
            ConnectionData[] conns = ConnectionManager.Instance.Connections;
            // With zero or one stored entry, _conn is left as it is, so the Logon fields show
            // whatever the caller set through the public properties.
            if ((conns == null) || (conns.Length <= 1))
            {
                Mode = LogOnDialogMode.Logon;
            }
            else
            {
                // Preselects the first stored connection before the list is shown, so Edit, New or
                // Connect always have a _conn to work on.
                _conn = conns[0];
                UpdateConnectionsGrid();
                Mode = LogOnDialogMode.ConnList;
            }
            ckbConnNextTime.Checked = _connNextTime;                       
        }

        /// <summary>
        /// The password is not read here because btnPassword_Click already stored it in _conn.
        /// Convert.ToInt32 throws on port text that is not a whole number.
        /// </summary>
        private void btnLogon_Click(object sender, EventArgs e)
        {
            _conn.ConnectionName = btnConnectionName.Text;
            _conn.Ip = btnIP.Text;
            _conn.Port = Convert.ToInt32(btnPort.Text);
            _conn.ModbusPort = Convert.ToInt32(btnModbusPort.Text);
            _conn.User = btnUser.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Esc reaches this handler too, through the form's CancelButton. In Edit or New, leaving
        /// the editor returns to the list without calling AddConnection or SaveAllConnections.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            switch (Mode)
            {
                case LogOnDialogMode.Logon:
                case LogOnDialogMode.ConnList:
                    DialogResult = DialogResult.Cancel;
                    break;
                case LogOnDialogMode.Edit:
                case LogOnDialogMode.New:
                    Mode = LogOnDialogMode.ConnList;
                    break;
                default:
                    break;

            }
        }

        private void btnGoOffLine_Click(object sender, EventArgs e)
        {
            // Ignore lets the caller tell "continue offline" apart from Cancel.
            DialogResult = DialogResult.Ignore;
        }

        /// <summary>
        /// Overwrites the fields of the current _conn object in place with the HmiClient defaults,
        /// and clears the name, password and options, before switching to New.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            _conn.ConnectionName = string.Empty;
            _conn.Ip = HmiClient.RegulatorHost;
            _conn.Port = HmiClient.RegulatorPort;
            _conn.ModbusPort = HmiClient.RegulatorModbusPort;
            _conn.User = HmiClient.LastUser;
            _conn.Password = string.Empty;
            _conn.Options = string.Empty;
            Mode = LogOnDialogMode.New;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(btnConnectionName.Text))
            {
                MessagePopup.Show(Messages.ConnectionNameRequired, MessagePopupIcon.Warning);
            }
            else
            {
                // The entry under the old name is removed first, so a rename leaves nothing under
                // that name. The add then replaces any entry already stored under the new name.
                if (ConnectionManager.Instance.Exist(_conn.ConnectionName))
                {
                    ConnectionManager.Instance.RemoveConnection(_conn.ConnectionName);
                }
                // This must come before AddConnection: while _mode is still Edit or New, the
                // ConnList setter copies the edited button texts, including the new name, into
                // _conn.
                Mode = LogOnDialogMode.ConnList;
                ConnectionManager.Instance.AddConnection(_conn, true);
                ConnectionManager.Instance.SaveAllConnections();
                UpdateConnectionsGrid();
            }
        }

        /// <summary>
        /// Asks for confirmation, removes the entry under the name _conn holds, saves, and returns
        /// to a rebuilt list.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.DeleteConnectionSetup, _conn.ConnectionName) == DialogResult.Yes)
            {
                if (ConnectionManager.Instance.Exist(_conn.ConnectionName))
                {
                    ConnectionManager.Instance.RemoveConnection(_conn.ConnectionName);
                }
                Mode = LogOnDialogMode.ConnList;
                ConnectionManager.Instance.SaveAllConnections();
                UpdateConnectionsGrid();
            }
        }

        private void btnConnectionName_Click(object sender, EventArgs e)
        {
            KeyboardResult res = Keyboard.CaptureString(lblConnectionName.Text, btnConnectionName.Text, new System.Text.RegularExpressions.Regex("[a-zA-Z'`-Â´\\s]{1,40}"));
            if (res.DialogResult == DialogResult.OK)
            {
                btnConnectionName.Text = res.GetStringValue();
                // Moving focus to Logon after an accepted entry is also done by the other field
                // handlers, except user, which moves on to the password.
                btnLogon.Focus();
            }
        }

        private void btnUser_Click(object sender, EventArgs e)
        {
            KeyboardResult res = Keyboard.CaptureString(lblUser.Text, btnUser.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                btnUser.Text = res.GetStringValue();
                btnPassword.Focus();
            }
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            // The password keypad does not show the earlier value, and the button only shows one
            // asterisk per character, for example four asterisks for a four-character entry; the
            // typed value is kept in the connection, not read back from the button.
            KeyboardResult res = Keyboard.CapturePassword(lblPassword.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                string val = res.GetStringValue();
                _conn.Password = val;
                btnPassword.Text = string.Empty.PadLeft(val.Length, '*');
                btnLogon.Focus();
            }
        }

        private void btnIP_Click(object sender, EventArgs e)
        {
            KeyboardResult res = Keyboard.CaptureString(lblIP.Text, btnIP.Text, new System.Text.RegularExpressions.Regex(@"^([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])$"));
            if (res.DialogResult == DialogResult.OK)
            {
                // Writes the value to both the button and _conn.Ip at once, unlike the name and
                // user, which reach _conn only through the Mode setter or btnLogon_Click.
                HostIP = btnIP.Text = res.GetStringValue();
                btnLogon.Focus();
            }
        }

        private void btnPort_Click(object sender, EventArgs e)
        {
            // The keypad starts from the current button value and accepts 0 to 60000.
            // Convert.ToInt32 throws if the button text is not numeric.
            KeypadResult res = Keypad.CaptureInteger(0, 60000, Convert.ToInt32(btnPort.Text), lblPort.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                HostPort = res.IntValue;
                btnPort.Text = Convert.ToString(HostPort);
                btnLogon.Focus();
            }
        }

        private void btnModbusPort_Click(object sender, EventArgs e)
        {
            // The Modbus port is limited to 502 or 503.
            KeypadResult res = Keypad.CaptureInteger(502, 503, Convert.ToInt32(btnModbusPort.Text), lblModbusPort.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                ModbusPort = res.IntValue;
                btnModbusPort.Text = Convert.ToString(ModbusPort);
                btnLogon.Focus();
            }
        }

        /// <summary>
        /// The column indices follow the AddRange order in InitializeComponent: 0 is the name link,
        /// 1 the IP, 2 delete and 3 connect. A RowIndex of -1 means the header row, which is
        /// ignored.
        /// </summary>
        private void dgvConnections_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (dgvConnections.Rows.Count > 0))
            {
                if (e.ColumnIndex == 0)
                {
                    string name = Convert.ToString(dgvConnections.Rows[e.RowIndex].Cells[0].Value);
                    // Looks the connection up again by the name shown in the cell, so the grid and
                    // the manager must agree on names.
                    _conn = ConnectionManager.Instance[name];
                    Mode = LogOnDialogMode.Edit;
                }
                else if (e.ColumnIndex == 2) // Delete Connection
                {
                    string connName = Convert.ToString(dgvConnections.Rows[e.RowIndex].Cells[0].Value);
                    if (ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.DeleteConnectionSetup, connName) == DialogResult.Yes)
                    {
                        ConnectionManager.Instance.RemoveConnection(connName);
                        ConnectionManager.Instance.SaveAllConnections();
                        UpdateConnectionsGrid();
                    }
                }
                else if (e.ColumnIndex == 3) // Connect
                {
                    string name = Convert.ToString(dgvConnections.Rows[e.RowIndex].Cells[0].Value);
                    _conn = ConnectionManager.Instance[name];
                    // Closes the dialog with the chosen stored connection in _conn, without
                    // showing its settings.
                    DialogResult = DialogResult.OK;
                }

            }
        }

        private void pnlConnectionSettings_Click(object sender, EventArgs e)
        {
            // Shift-clicking the panel background toggles the port label and button together. The
            // test is for Shift alone, so Shift+Ctrl does nothing.
            if (ModifierKeys == Keys.Shift)
            {
                lblPort.Visible = btnPort.Visible = !btnPort.Visible;
            }
        }

        private void ckbConnNextTime_Click(object sender, EventArgs e)
        {
            // Keeps the field in step with the box, so ConnNextTime is correct after the dialog
            // closes.
            _connNextTime = ckbConnNextTime.Checked;
        }

        /// <summary>
        /// Rebuilds the grid from scratch from the manager's current list. The value order in each
        /// row must match the column indices used in dgvConnections_CellContentClick.
        /// </summary>
        private void UpdateConnectionsGrid()
        {
            dgvConnections.Rows.Clear();
            foreach (ConnectionData conn in ConnectionManager.Instance.Connections)
            {
                dgvConnections.Rows.Add(new object[] { conn.ConnectionName, conn.Ip, Hmi.Properties.Resources.Delete, Hmi.Properties.Resources.Connect });
                if (dgvConnections.Rows.Count > 0)
                {
                    // The last row is the one just added. Both text cells get the connection's
                    // ToString as a tooltip.
                    dgvConnections.Rows[dgvConnections.Rows.Count - 1].Cells[0].ToolTipText = conn.ToString();
                    dgvConnections.Rows[dgvConnections.Rows.Count - 1].Cells[1].ToolTipText = conn.ToString();
                }
            }
        }

        /// <summary>
        /// Changes the screen layout for each mode. It fills the setting buttons from _conn when
        /// entering Logon, Edit or New, and reads them back into _conn when entering ConnList from
        /// Edit or New.
        /// </summary>
        private LogOnDialogMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                switch (value)
                {
                    case LogOnDialogMode.Logon:
                        btnConnectionName.Text = _conn.ConnectionName;
                        btnIP.Text = _conn.Ip;
                        btnPort.Text = Convert.ToString(_conn.Port);
                        btnModbusPort.Text = Convert.ToString(_conn.ModbusPort);
                        btnUser.Text = _conn.User;
                        btnPassword.Text = _conn.Password;
                        gpbConnectionSettings.Title = Messages.ConnectionProperties;
                        gpbConnectionSettings.BringToFront();
                        btnLogon.Visible = true;
                        btnNew.Visible = false;
                        btnSave.Visible = false;
                        btnDelete.Visible = false;
                        btnLogon.Select();
                        break;

                    case LogOnDialogMode.ConnList:
                        // Coming from Logon or from ConnList itself, the buttons may hold stale
                        // text, so _conn is not overwritten. The password is never read back here
                        // because its button shows only asterisks after entry.
                        if (_mode == LogOnDialogMode.Edit || _mode == LogOnDialogMode.New)
                        {   // Don't grab values from UI unless we're in Edit or New Connection mode
                            _conn.ConnectionName = btnConnectionName.Text;
                            _conn.Ip = btnIP.Text;
                            _conn.Port = Convert.ToInt32(btnPort.Text);
                            _conn.ModbusPort = Convert.ToInt32(btnModbusPort.Text);
                            _conn.User = btnUser.Text;
                        }
                        gpbConnections.BringToFront();
                        btnLogon.Visible = false;
                        btnNew.Visible = true;
                        btnSave.Visible = false;
                        btnDelete.Visible = false;
                        break;

                    case LogOnDialogMode.Edit:
                    case LogOnDialogMode.New:
                        btnConnectionName.Text = _conn.ConnectionName;
                        btnIP.Text = _conn.Ip;
                        btnPort.Text = Convert.ToString(_conn.Port);
                        btnModbusPort.Text = Convert.ToString(_conn.ModbusPort);
                        btnUser.Text = _conn.User;
                        btnPassword.Text = _conn.Password;
                        gpbConnectionSettings.Title = (value == LogOnDialogMode.New) ? Messages.NewConnection : Messages.EditConnection;
                        gpbConnectionSettings.BringToFront();
                        btnLogon.Visible = false;
                        btnNew.Visible = false;
                        btnSave.Visible = true;
                        // Delete is offered only for an existing entry; a New connection has
                        // nothing stored to remove.
                        btnDelete.Visible = (value == LogOnDialogMode.Edit);
                        break;

                    default:
                        break;
                }
                _mode = value;
            }
        }

        /// <summary>
        /// Disposes designer-owned components as well as the form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies the localized resources and wires each event handler.
        /// Because CancelButton is set to btnCancel, Esc clicks that button. The DialogResult that
        /// btnCancel gets here is reset to None by the constructor afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LogOnDialog));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.btnModbusPort = new CustomButton();
            this.lblModbusPort = new Label();
            this.btnIP = new CustomButton();
            this.btnPort = new CustomButton();
            this.lblIP = new Label();
            this.lblPort = new Label();
            this.btnUser = new CustomButton();
            this.lblUser = new Label();
            this.btnPassword = new CustomButton();
            this.lblPassword = new Label();
            this.pnlMain = new CustomPanel();
            this.pnlButtons = new Panel();
            this.btnDelete = new CustomButton();
            this.btnSave = new CustomButton();
            this.btnNew = new CustomButton();
            this.btnGoOffLine = new CustomButton();
            this.btnCancel = new CustomButton();
            this.btnLogon = new CustomButton();
            this.gpbConnectionSettings = new CustomGroupBox();
            this.pnlConnectionName = new CustomPanel();
            this.btnConnectionName = new CustomButton();
            this.lblConnectionName = new Label();
            this.bevelControl1 = new BevelControl();
            this.pnlUserAndPassword = new CustomPanel();
            this.pnlConnectionSettings = new CustomPanel();
            this.ckbConnNextTime = new CustomCheckBox();
            this.ckbUserAndPassword = new CustomCheckBox();
            this.gpbConnections = new CustomGroupBox();
            this.dgvConnections = new DataGridView();
            this.ConnectionNameColumn = new DataGridViewLinkColumn();
            this.IPColumn = new DataGridViewTextBoxColumn();
            this.DeleteColumn = new DataGridViewButtonColumn();
            this.ConnectColumn = new DataGridViewButtonColumn();
            this.pnlMain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.gpbConnectionSettings.SuspendLayout();
            this.pnlConnectionName.SuspendLayout();
            this.pnlUserAndPassword.SuspendLayout();
            this.pnlConnectionSettings.SuspendLayout();
            this.gpbConnections.SuspendLayout();
            ((ISupportInitialize)(this.dgvConnections)).BeginInit();
            this.SuspendLayout();
            // 
            // btnModbusPort
            // 
            resources.ApplyResources(this.btnModbusPort, "btnModbusPort");
            this.btnModbusPort.Name = "btnModbusPort";
            this.btnModbusPort.Click += new EventHandler(this.btnModbusPort_Click);
            // 
            // lblModbusPort
            // 
            resources.ApplyResources(this.lblModbusPort, "lblModbusPort");
            this.lblModbusPort.BackColor = Color.Transparent;
            this.lblModbusPort.ForeColor = Color.Black;
            this.lblModbusPort.Name = "lblModbusPort";
            // 
            // btnIP
            // 
            resources.ApplyResources(this.btnIP, "btnIP");
            this.btnIP.Name = "btnIP";
            this.btnIP.Click += new EventHandler(this.btnIP_Click);
            // 
            // btnPort
            // 
            resources.ApplyResources(this.btnPort, "btnPort");
            this.btnPort.Name = "btnPort";
            this.btnPort.Click += new EventHandler(this.btnPort_Click);
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.BackColor = Color.Transparent;
            this.lblIP.ForeColor = Color.Black;
            this.lblIP.Name = "lblIP";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.BackColor = Color.Transparent;
            this.lblPort.ForeColor = Color.Black;
            this.lblPort.Name = "lblPort";
            // 
            // btnUser
            // 
            resources.ApplyResources(this.btnUser, "btnUser");
            this.btnUser.Name = "btnUser";
            this.btnUser.Click += new EventHandler(this.btnUser_Click);
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.BackColor = Color.Transparent;
            this.lblUser.ForeColor = Color.Black;
            this.lblUser.Name = "lblUser";
            // 
            // btnPassword
            // 
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new EventHandler(this.btnPassword_Click);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = Color.Transparent;
            this.lblPassword.ForeColor = Color.Black;
            this.lblPassword.Name = "lblPassword";
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.pnlButtons);
            this.pnlMain.Controls.Add(this.gpbConnectionSettings);
            this.pnlMain.Controls.Add(this.gpbConnections);
            this.pnlMain.Name = "pnlMain";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnGoOffLine);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnLogon);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.VisualStyle = ButtonStyle.Cancel;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.VisualStyle = ButtonStyle.Accept;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.VisualStyle = ButtonStyle.Accept;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnGoOffLine
            // 
            resources.ApplyResources(this.btnGoOffLine, "btnGoOffLine");
            this.btnGoOffLine.Name = "btnGoOffLine";
            this.btnGoOffLine.VisualStyle = ButtonStyle.Accept;
            this.btnGoOffLine.Click += new EventHandler(this.btnGoOffLine_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Cancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnLogon
            // 
            resources.ApplyResources(this.btnLogon, "btnLogon");
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.VisualStyle = ButtonStyle.Accept;
            this.btnLogon.Click += new EventHandler(this.btnLogon_Click);
            // 
            // gpbConnectionSettings
            // 
            this.gpbConnectionSettings.Controls.Add(this.pnlConnectionName);
            this.gpbConnectionSettings.Controls.Add(this.bevelControl1);
            this.gpbConnectionSettings.Controls.Add(this.pnlUserAndPassword);
            this.gpbConnectionSettings.Controls.Add(this.pnlConnectionSettings);
            resources.ApplyResources(this.gpbConnectionSettings, "gpbConnectionSettings");
            this.gpbConnectionSettings.Name = "gpbConnectionSettings";
            // 
            // pnlConnectionName
            // 
            this.pnlConnectionName.BackColor = Color.WhiteSmoke;
            this.pnlConnectionName.Controls.Add(this.btnConnectionName);
            this.pnlConnectionName.Controls.Add(this.lblConnectionName);
            resources.ApplyResources(this.pnlConnectionName, "pnlConnectionName");
            this.pnlConnectionName.Name = "pnlConnectionName";
            // 
            // btnConnectionName
            // 
            resources.ApplyResources(this.btnConnectionName, "btnConnectionName");
            this.btnConnectionName.Name = "btnConnectionName";
            this.btnConnectionName.Click += new EventHandler(this.btnConnectionName_Click);
            // 
            // lblConnectionName
            // 
            resources.ApplyResources(this.lblConnectionName, "lblConnectionName");
            this.lblConnectionName.BackColor = Color.Transparent;
            this.lblConnectionName.ForeColor = Color.Black;
            this.lblConnectionName.Name = "lblConnectionName";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = Color.Transparent;
            this.bevelControl1.BevelType = BevelType.Horizontal;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // pnlUserAndPassword
            // 
            this.pnlUserAndPassword.BackColor = Color.WhiteSmoke;
            this.pnlUserAndPassword.Controls.Add(this.btnUser);
            this.pnlUserAndPassword.Controls.Add(this.lblPassword);
            this.pnlUserAndPassword.Controls.Add(this.lblUser);
            this.pnlUserAndPassword.Controls.Add(this.btnPassword);
            resources.ApplyResources(this.pnlUserAndPassword, "pnlUserAndPassword");
            this.pnlUserAndPassword.Name = "pnlUserAndPassword";
            // 
            // pnlConnectionSettings
            // 
            this.pnlConnectionSettings.BackColor = Color.WhiteSmoke;
            this.pnlConnectionSettings.Controls.Add(this.ckbConnNextTime);
            this.pnlConnectionSettings.Controls.Add(this.ckbUserAndPassword);
            this.pnlConnectionSettings.Controls.Add(this.btnIP);
            this.pnlConnectionSettings.Controls.Add(this.lblIP);
            this.pnlConnectionSettings.Controls.Add(this.btnPort);
            this.pnlConnectionSettings.Controls.Add(this.lblPort);
            this.pnlConnectionSettings.Controls.Add(this.btnModbusPort);
            this.pnlConnectionSettings.Controls.Add(this.lblModbusPort);
            resources.ApplyResources(this.pnlConnectionSettings, "pnlConnectionSettings");
            this.pnlConnectionSettings.Name = "pnlConnectionSettings";
            this.pnlConnectionSettings.Click += new EventHandler(this.pnlConnectionSettings_Click);
            // 
            // ckbConnNextTime
            // 
            resources.ApplyResources(this.ckbConnNextTime, "ckbConnNextTime");
            this.ckbConnNextTime.BackColor2 = Color.Transparent;
            this.ckbConnNextTime.Font2 = new Font("Arial", 12F);
            this.ckbConnNextTime.ForeColor = Color.Black;
            this.ckbConnNextTime.Name = "ckbConnNextTime";
            this.ckbConnNextTime.UseVisualStyleBackColor = true;
            this.ckbConnNextTime.Click += new EventHandler(this.ckbConnNextTime_Click);
            // 
            // ckbUserAndPassword
            // 
            resources.ApplyResources(this.ckbUserAndPassword, "ckbUserAndPassword");
            this.ckbUserAndPassword.BackColor2 = Color.Transparent;
            this.ckbUserAndPassword.Font2 = new Font("Arial", 12F);
            this.ckbUserAndPassword.ForeColor = Color.Black;
            this.ckbUserAndPassword.Name = "ckbUserAndPassword";
            this.ckbUserAndPassword.UseVisualStyleBackColor = true;
            // 
            // gpbConnections
            // 
            this.gpbConnections.Controls.Add(this.dgvConnections);
            resources.ApplyResources(this.gpbConnections, "gpbConnections");
            this.gpbConnections.Name = "gpbConnections";
            // 
            // dgvConnections
            // 
            this.dgvConnections.AllowUserToAddRows = false;
            this.dgvConnections.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvConnections, "dgvConnections");
            this.dgvConnections.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConnections.Columns.AddRange(new DataGridViewColumn[] {
            this.ConnectionNameColumn,
            this.IPColumn,
            this.DeleteColumn,
            this.ConnectColumn});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvConnections.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvConnections.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvConnections.MultiSelect = false;
            this.dgvConnections.Name = "dgvConnections";
            this.dgvConnections.ReadOnly = true;
            this.dgvConnections.RowHeadersVisible = false;
            this.dgvConnections.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvConnections.RowTemplate.Height = 35;
            this.dgvConnections.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvConnections.CellContentClick += new DataGridViewCellEventHandler(this.dgvConnections_CellContentClick);
            // 
            // ConnectionNameColumn
            // 
            resources.ApplyResources(this.ConnectionNameColumn, "ConnectionNameColumn");
            this.ConnectionNameColumn.Name = "ConnectionNameColumn";
            this.ConnectionNameColumn.ReadOnly = true;
            // 
            // IPColumn
            // 
            this.IPColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.IPColumn, "IPColumn");
            this.IPColumn.Name = "IPColumn";
            this.IPColumn.ReadOnly = true;
            // 
            // DeleteColumn
            // 
            resources.ApplyResources(this.DeleteColumn, "DeleteColumn");
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            // 
            // ConnectColumn
            // 
            resources.ApplyResources(this.ConnectColumn, "ConnectColumn");
            this.ConnectColumn.Name = "ConnectColumn";
            this.ConnectColumn.ReadOnly = true;
            this.ConnectColumn.Resizable = DataGridViewTriState.True;
            this.ConnectColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // LogOnDialog
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LogOnDialog";
            this.Load += new EventHandler(this.LogOnDialog_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.gpbConnectionSettings.ResumeLayout(false);
            this.pnlConnectionName.ResumeLayout(false);
            this.pnlConnectionName.PerformLayout();
            this.pnlUserAndPassword.ResumeLayout(false);
            this.pnlUserAndPassword.PerformLayout();
            this.pnlConnectionSettings.ResumeLayout(false);
            this.pnlConnectionSettings.PerformLayout();
            this.gpbConnections.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvConnections)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The four screens the Mode setter can show: a single-connection log-on form, the
        /// connection list, editing a stored connection, and creating a new one.
        /// </summary>
        private enum LogOnDialogMode
        {
            Logon, ConnList, Edit, New
        }
    }
}
