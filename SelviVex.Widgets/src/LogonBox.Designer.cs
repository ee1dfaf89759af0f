namespace SelviVex.Widgets
{
    partial class LogonBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogonBox));
            this.pnlLogin = new SelviVex.Widgets.CustomPanel();
            this.pnlConnSettings = new System.Windows.Forms.Panel();
            this.btnModbusPort = new SelviVex.Widgets.CustomButton();
            this.lblModbusPort = new System.Windows.Forms.Label();
            this.ckbConnNextTime = new SelviVex.Widgets.CustomCheckBox();
            this.btnIP = new SelviVex.Widgets.CustomButton();
            this.btnPort = new SelviVex.Widgets.CustomButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnGoOffLine = new SelviVex.Widgets.CustomButton();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnLogon = new SelviVex.Widgets.CustomButton();
            this.pnlUserPwd = new System.Windows.Forms.Panel();
            this.btnUser = new SelviVex.Widgets.CustomButton();
            this.lklShowConnSettings = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPassword = new SelviVex.Widgets.CustomButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlLogin.SuspendLayout();
            this.pnlConnSettings.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlUserPwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLogin
            // 
            resources.ApplyResources(this.pnlLogin, "pnlLogin");
            this.pnlLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogin.Controls.Add(this.pnlConnSettings);
            this.pnlLogin.Controls.Add(this.pnlButtons);
            this.pnlLogin.Controls.Add(this.pnlUserPwd);
            this.pnlLogin.ForeColor = System.Drawing.Color.Black;
            this.pnlLogin.Name = "pnlLogin";
            // 
            // pnlConnSettings
            // 
            this.pnlConnSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlConnSettings.Controls.Add(this.btnModbusPort);
            this.pnlConnSettings.Controls.Add(this.lblModbusPort);
            this.pnlConnSettings.Controls.Add(this.ckbConnNextTime);
            this.pnlConnSettings.Controls.Add(this.btnIP);
            this.pnlConnSettings.Controls.Add(this.btnPort);
            this.pnlConnSettings.Controls.Add(this.label3);
            this.pnlConnSettings.Controls.Add(this.lblPort);
            resources.ApplyResources(this.pnlConnSettings, "pnlConnSettings");
            this.pnlConnSettings.Name = "pnlConnSettings";
            this.pnlConnSettings.Click += new System.EventHandler(this.pnlConnSettings_Click);
            // 
            // btnModbusPort
            // 
            resources.ApplyResources(this.btnModbusPort, "btnModbusPort");
            this.btnModbusPort.Name = "btnModbusPort";
            this.btnModbusPort.Click += new System.EventHandler(this.btnModbusPort_Click);
            // 
            // lblModbusPort
            // 
            resources.ApplyResources(this.lblModbusPort, "lblModbusPort");
            this.lblModbusPort.BackColor = System.Drawing.Color.Transparent;
            this.lblModbusPort.Name = "lblModbusPort";
            // 
            // ckbConnNextTime
            // 
            resources.ApplyResources(this.ckbConnNextTime, "ckbConnNextTime");
            this.ckbConnNextTime.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbConnNextTime.Checked = true;
            this.ckbConnNextTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbConnNextTime.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbConnNextTime.Name = "ckbConnNextTime";
            this.ckbConnNextTime.UseVisualStyleBackColor = true;
            // 
            // btnIP
            // 
            resources.ApplyResources(this.btnIP, "btnIP");
            this.btnIP.Name = "btnIP";
            this.btnIP.Click += new System.EventHandler(this.btnIP_Click);
            // 
            // btnPort
            // 
            resources.ApplyResources(this.btnPort, "btnPort");
            this.btnPort.Name = "btnPort";
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.Name = "lblPort";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnGoOffLine);
            this.pnlButtons.Controls.Add(this.bevelControl1);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnLogon);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnGoOffLine
            // 
            resources.ApplyResources(this.btnGoOffLine, "btnGoOffLine");
            this.btnGoOffLine.Name = "btnGoOffLine";
            this.btnGoOffLine.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnGoOffLine.Click += new System.EventHandler(this.btnGoOffLine_Click);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLogon
            // 
            resources.ApplyResources(this.btnLogon, "btnLogon");
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnLogon.Click += new System.EventHandler(this.btnLogon_Click);
            // 
            // pnlUserPwd
            // 
            this.pnlUserPwd.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserPwd.Controls.Add(this.btnUser);
            this.pnlUserPwd.Controls.Add(this.lklShowConnSettings);
            this.pnlUserPwd.Controls.Add(this.label1);
            this.pnlUserPwd.Controls.Add(this.btnPassword);
            this.pnlUserPwd.Controls.Add(this.label2);
            resources.ApplyResources(this.pnlUserPwd, "pnlUserPwd");
            this.pnlUserPwd.Name = "pnlUserPwd";
            // 
            // btnUser
            // 
            resources.ApplyResources(this.btnUser, "btnUser");
            this.btnUser.Name = "btnUser";
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // lklShowConnSettings
            // 
            resources.ApplyResources(this.lklShowConnSettings, "lklShowConnSettings");
            this.lklShowConnSettings.Name = "lklShowConnSettings";
            this.lklShowConnSettings.TabStop = true;
            this.lklShowConnSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklShowConnSettings_LinkClicked);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // btnPassword
            // 
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // LogonBox
            // 
            this.AcceptButton = this.btnLogon;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LogonBox";
            this.pnlLogin.ResumeLayout(false);
            this.pnlConnSettings.ResumeLayout(false);
            this.pnlConnSettings.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlUserPwd.ResumeLayout(false);
            this.pnlUserPwd.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomPanel pnlLogin;
        private CustomButton btnLogon;
        private CustomButton btnCancel;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label label3;
        private CustomButton btnIP;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlConnSettings;
        private CustomButton btnPort;
        private BevelControl bevelControl1;
        private CustomCheckBox ckbConnNextTime;
        private System.Windows.Forms.Panel pnlUserPwd;
        private CustomButton btnUser;
        private System.Windows.Forms.LinkLabel lklShowConnSettings;
        private System.Windows.Forms.Label label1;
        private CustomButton btnPassword;
        private System.Windows.Forms.Label label2;
        private CustomButton btnModbusPort;
        private System.Windows.Forms.Label lblModbusPort;
        private CustomButton btnGoOffLine;
    }
}
