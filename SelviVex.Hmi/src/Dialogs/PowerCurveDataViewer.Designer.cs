namespace SelviVex.Hmi.Dialogs {
    partial class PowerCurveDataViewer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurveDataViewer));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlFurnace = new System.Windows.Forms.Panel();
            this.dplyFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblFurnaceTap = new SelviVex.Widgets.CustomLabel();
            this.pnlReactor = new System.Windows.Forms.Panel();
            this.dplyReactorTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblReactorTap = new SelviVex.Widgets.CustomLabel();
            this.pnlSubstation = new System.Windows.Forms.Panel();
            this.dplySubstationTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblSubstationTap = new SelviVex.Widgets.CustomLabel();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.FurnaceTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReactorTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubstationTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Isec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MVAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ysec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Varc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Larc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RWI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlHeader.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.pnlFurnace.SuspendLayout();
            this.pnlReactor.SuspendLayout();
            this.pnlSubstation.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.pnlHeader.Controls.Add(this.flowLayoutPanel);
            this.pnlHeader.Controls.Add(this.btnExport);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // flowLayoutPanel
            // 
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.Controls.Add(this.pnlFurnace);
            this.flowLayoutPanel.Controls.Add(this.pnlReactor);
            this.flowLayoutPanel.Controls.Add(this.pnlSubstation);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // pnlFurnace
            // 
            resources.ApplyResources(this.pnlFurnace, "pnlFurnace");
            this.pnlFurnace.Controls.Add(this.dplyFurnaceTap);
            this.pnlFurnace.Controls.Add(this.lblFurnaceTap);
            this.pnlFurnace.Name = "pnlFurnace";
            // 
            // dplyFurnaceTap
            // 
            resources.ApplyResources(this.dplyFurnaceTap, "dplyFurnaceTap");
            this.dplyFurnaceTap.Format = "0";
            this.dplyFurnaceTap.Name = "dplyFurnaceTap";
            this.dplyFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblFurnaceTap
            // 
            resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
            this.lblFurnaceTap.Name = "lblFurnaceTap";
            this.lblFurnaceTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlReactor
            // 
            resources.ApplyResources(this.pnlReactor, "pnlReactor");
            this.pnlReactor.Controls.Add(this.dplyReactorTap);
            this.pnlReactor.Controls.Add(this.lblReactorTap);
            this.pnlReactor.Name = "pnlReactor";
            // 
            // dplyReactorTap
            // 
            resources.ApplyResources(this.dplyReactorTap, "dplyReactorTap");
            this.dplyReactorTap.Format = "0";
            this.dplyReactorTap.Name = "dplyReactorTap";
            this.dplyReactorTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblReactorTap
            // 
            resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
            this.lblReactorTap.Name = "lblReactorTap";
            this.lblReactorTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlSubstation
            // 
            resources.ApplyResources(this.pnlSubstation, "pnlSubstation");
            this.pnlSubstation.Controls.Add(this.dplySubstationTap);
            this.pnlSubstation.Controls.Add(this.lblSubstationTap);
            this.pnlSubstation.Name = "pnlSubstation";
            // 
            // dplySubstationTap
            // 
            resources.ApplyResources(this.dplySubstationTap, "dplySubstationTap");
            this.dplySubstationTap.Format = "0";
            this.dplySubstationTap.Name = "dplySubstationTap";
            this.dplySubstationTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSubstationTap
            // 
            resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
            this.lblSubstationTap.Name = "lblSubstationTap";
            this.lblSubstationTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Print;
            this.btnExport.Name = "btnExport";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Action;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlData
            // 
            resources.ApplyResources(this.pnlData, "pnlData");
            this.pnlData.Controls.Add(this.dgData);
            this.pnlData.Name = "pnlData";
            // 
            // dgData
            // 
            resources.ApplyResources(this.dgData, "dgData");
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FurnaceTap,
            this.ReactorTap,
            this.SubstationTap,
            this.Isec,
            this.Z_tot,
            this.R_tot,
            this.Rsec,
            this.MVAR,
            this.MW,
            this.MVA,
            this.PF,
            this.Zsec,
            this.Ysec,
            this.Vsec,
            this.Parc,
            this.Varc,
            this.Larc,
            this.RWI});
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgData.RowTemplate.DefaultCellStyle.Format = "0.0###";
            // 
            // FurnaceTap
            // 
            this.FurnaceTap.DataPropertyName = "FurnaceTap";
            resources.ApplyResources(this.FurnaceTap, "FurnaceTap");
            this.FurnaceTap.Name = "FurnaceTap";
            this.FurnaceTap.ReadOnly = true;
            // 
            // ReactorTap
            // 
            this.ReactorTap.DataPropertyName = "ReactorTap";
            resources.ApplyResources(this.ReactorTap, "ReactorTap");
            this.ReactorTap.Name = "ReactorTap";
            this.ReactorTap.ReadOnly = true;
            // 
            // SubstationTap
            // 
            this.SubstationTap.DataPropertyName = "SubstationTap";
            resources.ApplyResources(this.SubstationTap, "SubstationTap");
            this.SubstationTap.Name = "SubstationTap";
            this.SubstationTap.ReadOnly = true;
            // 
            // Isec
            // 
            this.Isec.DataPropertyName = "Isec";
            resources.ApplyResources(this.Isec, "Isec");
            this.Isec.Name = "Isec";
            this.Isec.ReadOnly = true;
            // 
            // Z_tot
            // 
            this.Z_tot.DataPropertyName = "Z_tot";
            resources.ApplyResources(this.Z_tot, "Z_tot");
            this.Z_tot.Name = "Z_tot";
            this.Z_tot.ReadOnly = true;
            // 
            // R_tot
            // 
            this.R_tot.DataPropertyName = "R_tot";
            resources.ApplyResources(this.R_tot, "R_tot");
            this.R_tot.Name = "R_tot";
            this.R_tot.ReadOnly = true;
            // 
            // Rsec
            // 
            this.Rsec.DataPropertyName = "Rsec";
            resources.ApplyResources(this.Rsec, "Rsec");
            this.Rsec.Name = "Rsec";
            this.Rsec.ReadOnly = true;
            // 
            // MVAR
            // 
            this.MVAR.DataPropertyName = "MVAR";
            resources.ApplyResources(this.MVAR, "MVAR");
            this.MVAR.Name = "MVAR";
            this.MVAR.ReadOnly = true;
            // 
            // MW
            // 
            this.MW.DataPropertyName = "MW";
            resources.ApplyResources(this.MW, "MW");
            this.MW.Name = "MW";
            this.MW.ReadOnly = true;
            // 
            // MVA
            // 
            this.MVA.DataPropertyName = "MVA";
            resources.ApplyResources(this.MVA, "MVA");
            this.MVA.Name = "MVA";
            this.MVA.ReadOnly = true;
            // 
            // PF
            // 
            this.PF.DataPropertyName = "PF";
            resources.ApplyResources(this.PF, "PF");
            this.PF.Name = "PF";
            this.PF.ReadOnly = true;
            // 
            // Zsec
            // 
            this.Zsec.DataPropertyName = "Zsec";
            resources.ApplyResources(this.Zsec, "Zsec");
            this.Zsec.Name = "Zsec";
            this.Zsec.ReadOnly = true;
            // 
            // Ysec
            // 
            this.Ysec.DataPropertyName = "Ysec";
            resources.ApplyResources(this.Ysec, "Ysec");
            this.Ysec.Name = "Ysec";
            this.Ysec.ReadOnly = true;
            // 
            // Vsec
            // 
            this.Vsec.DataPropertyName = "Vsec";
            resources.ApplyResources(this.Vsec, "Vsec");
            this.Vsec.Name = "Vsec";
            this.Vsec.ReadOnly = true;
            // 
            // Parc
            // 
            this.Parc.DataPropertyName = "Parc";
            resources.ApplyResources(this.Parc, "Parc");
            this.Parc.Name = "Parc";
            this.Parc.ReadOnly = true;
            // 
            // Varc
            // 
            this.Varc.DataPropertyName = "Varc";
            resources.ApplyResources(this.Varc, "Varc");
            this.Varc.Name = "Varc";
            this.Varc.ReadOnly = true;
            // 
            // Larc
            // 
            this.Larc.DataPropertyName = "Larc";
            resources.ApplyResources(this.Larc, "Larc");
            this.Larc.Name = "Larc";
            this.Larc.ReadOnly = true;
            // 
            // RWI
            // 
            this.RWI.DataPropertyName = "RWI";
            resources.ApplyResources(this.RWI, "RWI");
            this.RWI.Name = "RWI";
            this.RWI.ReadOnly = true;
            // 
            // PowerCurveDataViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PowerCurveDataViewer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.pnlHeader.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.pnlFurnace.ResumeLayout(false);
            this.pnlReactor.ResumeLayout(false);
            this.pnlSubstation.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.DataGridView dgData;
        private SelviVex.Widgets.CustomButton btnClose;
        private SelviVex.Widgets.Data.NumericDisplay dplySubstationTap;
        private SelviVex.Widgets.CustomLabel lblSubstationTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyReactorTap;
        private SelviVex.Widgets.CustomLabel lblReactorTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyFurnaceTap;
        private SelviVex.Widgets.CustomLabel lblFurnaceTap;
        private SelviVex.Widgets.CustomButton btnExport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel pnlFurnace;
        private System.Windows.Forms.Panel pnlReactor;
        private System.Windows.Forms.Panel pnlSubstation;
        private System.Windows.Forms.DataGridViewTextBoxColumn FurnaceTap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReactorTap;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubstationTap;
        private System.Windows.Forms.DataGridViewTextBoxColumn Isec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Z_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn MVAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn MW;
        private System.Windows.Forms.DataGridViewTextBoxColumn MVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ysec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Varc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Larc;
        private System.Windows.Forms.DataGridViewTextBoxColumn RWI;
    }
}
