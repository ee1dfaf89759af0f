using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Model;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Asks how to work offline: the product type, whether to read Modbus (IP and port) and use the web
    /// server (IP), and the configuration file (.tgz) whose models the HMI loads.
    /// </summary>
    public class GoOffLineBox : Form
    {
        private readonly ComboBox cmbProductType = new ComboBox();
        private readonly CheckBox ckbUseModbus = new CheckBox();
        private readonly TextBox txtModbusIP = new TextBox();
        private readonly NumericUpDown nudModbusPort = new NumericUpDown();
        private readonly CheckBox ckbUseWebServer = new CheckBox();
        private readonly TextBox txtWebServerIP = new TextBox();
        private readonly TextBox txtCfgPath = new TextBox();
        private readonly Button btnBrowse = new Button();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        public GoOffLineBox(int productType, string modbusIP, int modbusPort, string webServerIP,
                            bool useModbus, bool useWebServer, string cfgPath)
        {
            this.Text = "Work offline";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(460, 250);

            this.cmbProductType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProductType.Items.AddRange(Enum.GetNames(typeof(ProductTypeEnum)));
            this.cmbProductType.SelectedItem = Enum.IsDefined(typeof(ProductTypeEnum), productType)
                ? Enum.GetName(typeof(ProductTypeEnum), productType) : null;
            if (this.cmbProductType.SelectedIndex < 0)
            {
                this.cmbProductType.SelectedIndex = 0;
            }
            this.ckbUseModbus.Text = "Read Modbus from";
            this.ckbUseModbus.Checked = useModbus;
            this.txtModbusIP.Text = modbusIP;
            this.nudModbusPort.Maximum = 65535;
            this.nudModbusPort.Value = Math.Max(0, Math.Min(65535, modbusPort));
            this.ckbUseWebServer.Text = "Use web server";
            this.ckbUseWebServer.Checked = useWebServer;
            this.txtWebServerIP.Text = webServerIP;
            this.txtCfgPath.Text = cfgPath;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(btnBrowse_Click);
            this.btnOk.Text = "OK";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;

            AddRow(0, "Product type", this.cmbProductType, 200);
            AddRow(1, null, this.ckbUseModbus, 140);
            Place(this.txtModbusIP, 270, RowTop(1), 110);
            Place(this.nudModbusPort, 385, RowTop(1), 65);
            AddRow(2, null, this.ckbUseWebServer, 140);
            Place(this.txtWebServerIP, 270, RowTop(2), 180);
            AddRow(3, "Configuration file", this.txtCfgPath, 255);
            Place(this.btnBrowse, 410, RowTop(3), 40);
            Place(this.btnOk, 280, 210, 80);
            Place(this.btnCancel, 370, 210, 80);
        }

        public int ProductType
        {
            get { return (int)Enum.Parse(typeof(ProductTypeEnum), (string)cmbProductType.SelectedItem); }
        }

        public bool UseModbus
        {
            get { return ckbUseModbus.Checked; }
        }

        public string ModbusIP
        {
            get { return txtModbusIP.Text.Trim(); }
        }

        public int ModbusPort
        {
            get { return (int)nudModbusPort.Value; }
        }

        public bool UseWebServer
        {
            get { return ckbUseWebServer.Checked; }
        }

        public string WebServerIP
        {
            get { return txtWebServerIP.Text.Trim(); }
        }

        /// <summary>Path of the configuration file (.tgz) to load.</summary>
        public string CfgPath
        {
            get { return txtCfgPath.Text.Trim(); }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Configuration (*.tgz)|*.tgz|All files (*.*)|*.*";
                dlg.FileName = this.txtCfgPath.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtCfgPath.Text = dlg.FileName;
                }
            }
        }

        private static int RowTop(int row)
        {
            return 15 + row * 45;
        }

        private void AddRow(int row, string caption, Control ctrl, int width)
        {
            if (caption != null)
            {
                Label label = new Label();
                label.Text = caption;
                label.AutoSize = true;
                Place(label, 12, RowTop(row) + 3, 130);
                Place(ctrl, 150, RowTop(row), width);
            }
            else
            {
                Place(ctrl, 12, RowTop(row), width + 110);
                ctrl.Width = 250;
            }
        }

        private void Place(Control ctrl, int left, int top, int width)
        {
            ctrl.Location = new Point(left, top);
            ctrl.Width = width;
            this.Controls.Add(ctrl);
        }
    }
}
