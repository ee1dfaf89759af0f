namespace SelviVex.Hmi.Dialogs
{
    partial class WaveLogVariableSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveLogVariableSelector));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.fpnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIChannel = new SelviVex.Widgets.CustomButton();
            this.btnVChannel = new SelviVex.Widgets.CustomButton();
            this.btnPrimaryVChannel = new SelviVex.Widgets.CustomButton();
            this.btnI = new SelviVex.Widgets.CustomButton();
            this.btnV = new SelviVex.Widgets.CustomButton();
            this.btnPrimaryV = new SelviVex.Widgets.CustomButton();
            this.btnNone = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.pnlExtendedRoot = new System.Windows.Forms.Panel();
            this.pnlExtended = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.pnlMain.SuspendLayout();
            this.fpnlMain.SuspendLayout();
            this.pnlRoot.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlExtendedRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.fpnlMain);
            this.pnlMain.Name = "pnlMain";
            this.toolTip.SetToolTip(this.pnlMain, resources.GetString("pnlMain.ToolTip"));
            // 
            // fpnlMain
            // 
            resources.ApplyResources(this.fpnlMain, "fpnlMain");
            this.fpnlMain.AllowDrop = true;
            this.fpnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fpnlMain.Controls.Add(this.btnIChannel);
            this.fpnlMain.Controls.Add(this.btnVChannel);
            this.fpnlMain.Controls.Add(this.btnPrimaryVChannel);
            this.fpnlMain.Controls.Add(this.btnI);
            this.fpnlMain.Controls.Add(this.btnV);
            this.fpnlMain.Controls.Add(this.btnPrimaryV);
            this.fpnlMain.Name = "fpnlMain";
            this.fpnlMain.Tag = "";
            this.toolTip.SetToolTip(this.fpnlMain, resources.GetString("fpnlMain.ToolTip"));
            // 
            // btnIChannel
            // 
            resources.ApplyResources(this.btnIChannel, "btnIChannel");
            this.btnIChannel.AllowDrop = true;
            this.btnIChannel.Name = "btnIChannel";
            this.btnIChannel.Tag = "IChannel";
            this.toolTip.SetToolTip(this.btnIChannel, resources.GetString("btnIChannel.ToolTip"));
            this.btnIChannel.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnIChannel.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnVChannel
            // 
            resources.ApplyResources(this.btnVChannel, "btnVChannel");
            this.btnVChannel.AllowDrop = true;
            this.btnVChannel.Name = "btnVChannel";
            this.btnVChannel.Tag = "VChannel";
            this.toolTip.SetToolTip(this.btnVChannel, resources.GetString("btnVChannel.ToolTip"));
            this.btnVChannel.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnVChannel.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryVChannel
            // 
            resources.ApplyResources(this.btnPrimaryVChannel, "btnPrimaryVChannel");
            this.btnPrimaryVChannel.AllowDrop = true;
            this.btnPrimaryVChannel.Name = "btnPrimaryVChannel";
            this.btnPrimaryVChannel.Tag = "PriVoltageChannel";
            this.toolTip.SetToolTip(this.btnPrimaryVChannel, resources.GetString("btnPrimaryVChannel.ToolTip"));
            this.btnPrimaryVChannel.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnPrimaryVChannel.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnI
            // 
            resources.ApplyResources(this.btnI, "btnI");
            this.btnI.AllowDrop = true;
            this.btnI.Name = "btnI";
            this.btnI.Tag = "WaveformCurrent";
            this.toolTip.SetToolTip(this.btnI, resources.GetString("btnI.ToolTip"));
            this.btnI.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnI.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnV
            // 
            resources.ApplyResources(this.btnV, "btnV");
            this.btnV.AllowDrop = true;
            this.btnV.Name = "btnV";
            this.btnV.Tag = "WaveformVoltage";
            this.toolTip.SetToolTip(this.btnV, resources.GetString("btnV.ToolTip"));
            this.btnV.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryV
            // 
            resources.ApplyResources(this.btnPrimaryV, "btnPrimaryV");
            this.btnPrimaryV.AllowDrop = true;
            this.btnPrimaryV.Name = "btnPrimaryV";
            this.btnPrimaryV.Tag = "WaveformPriVoltage";
            this.toolTip.SetToolTip(this.btnPrimaryV, resources.GetString("btnPrimaryV.ToolTip"));
            this.btnPrimaryV.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnPrimaryV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnNone
            // 
            resources.ApplyResources(this.btnNone, "btnNone");
            this.btnNone.Name = "btnNone";
            this.btnNone.Tag = "None";
            this.toolTip.SetToolTip(this.btnNone, resources.GetString("btnNone.ToolTip"));
            this.btnNone.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnNone.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlRoot
            // 
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Controls.Add(this.pnlMain);
            this.pnlRoot.Controls.Add(this.pnlCommands);
            this.pnlRoot.Controls.Add(this.pnlExtendedRoot);
            this.pnlRoot.Name = "pnlRoot";
            this.toolTip.SetToolTip(this.pnlRoot, resources.GetString("pnlRoot.ToolTip"));
            // 
            // pnlCommands
            // 
            resources.ApplyResources(this.pnlCommands, "pnlCommands");
            this.pnlCommands.Controls.Add(this.btnNone);
            this.pnlCommands.Controls.Add(this.btnCancel);
            this.pnlCommands.Name = "pnlCommands";
            this.toolTip.SetToolTip(this.pnlCommands, resources.GetString("pnlCommands.ToolTip"));
            // 
            // pnlExtendedRoot
            // 
            resources.ApplyResources(this.pnlExtendedRoot, "pnlExtendedRoot");
            this.pnlExtendedRoot.Controls.Add(this.pnlExtended);
            this.pnlExtendedRoot.Controls.Add(this.txtFilter);
            this.pnlExtendedRoot.Name = "pnlExtendedRoot";
            this.toolTip.SetToolTip(this.pnlExtendedRoot, resources.GetString("pnlExtendedRoot.ToolTip"));
            // 
            // pnlExtended
            // 
            resources.ApplyResources(this.pnlExtended, "pnlExtended");
            this.pnlExtended.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlExtended.Name = "pnlExtended";
            this.toolTip.SetToolTip(this.pnlExtended, resources.GetString("pnlExtended.ToolTip"));
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilter.ForeColor = System.Drawing.Color.Gray;
            this.txtFilter.Name = "txtFilter";
            this.toolTip.SetToolTip(this.txtFilter, resources.GetString("txtFilter.ToolTip"));
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.Enter += new System.EventHandler(this.txtFilter_Enter);
            this.txtFilter.Leave += new System.EventHandler(this.txtFilter_Leave);
            // 
            // WaveLogVariableSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlRoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WaveLogVariableSelector";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.pnlMain.ResumeLayout(false);
            this.fpnlMain.ResumeLayout(false);
            this.pnlRoot.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlExtendedRoot.ResumeLayout(false);
            this.pnlExtendedRoot.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.FlowLayoutPanel fpnlMain;
        private SelviVex.Widgets.CustomButton btnIChannel;
        private SelviVex.Widgets.CustomButton btnVChannel;
        private SelviVex.Widgets.CustomButton btnI;
        private SelviVex.Widgets.CustomButton btnNone;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnPrimaryVChannel;
        private SelviVex.Widgets.CustomButton btnV;
        private SelviVex.Widgets.CustomButton btnPrimaryV;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlRoot;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.Panel pnlExtendedRoot;
        private System.Windows.Forms.FlowLayoutPanel pnlExtended;
        private System.Windows.Forms.TextBox txtFilter;
    }
}
