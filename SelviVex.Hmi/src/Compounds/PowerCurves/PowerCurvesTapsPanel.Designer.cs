namespace SelviVex.Hmi.Compounds.PowerCurves
{
    partial class PowerCurvesTapsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvesTapsPanel));
            this.dgTaps = new System.Windows.Forms.DataGridView();
            this.Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Furnace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewButtonColumn();
            this.InnerData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSelectedTaps = new System.Windows.Forms.Panel();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.chkUserDefaul = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.pnlTapCombinationSelection = new System.Windows.Forms.Panel();
            this.btnAdd = new SelviVex.Widgets.AsyncActionButton();
            this.pnlSubst = new System.Windows.Forms.Panel();
            this.cmbSubstTap = new System.Windows.Forms.ComboBox();
            this.lblSubstationTapHeader = new SelviVex.Widgets.CustomLabel();
            this.pnlReactor = new System.Windows.Forms.Panel();
            this.cmbReactorTap = new System.Windows.Forms.ComboBox();
            this.lblReactorTapHeader = new SelviVex.Widgets.CustomLabel();
            this.pnlFurnace = new System.Windows.Forms.Panel();
            this.cmbFurnaceTap = new System.Windows.Forms.ComboBox();
            this.lblFurnaceTapHeader = new SelviVex.Widgets.CustomLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbHeat = new System.Windows.Forms.RadioButton();
            this.rdbPowerProgram = new System.Windows.Forms.RadioButton();
            this.rdbUserDefined = new System.Windows.Forms.RadioButton();
            this.pnlTapsFrom = new System.Windows.Forms.Panel();
            this.pnlPowerProgramProfile = new System.Windows.Forms.Panel();
            this.btnPowerProgram = new SelviVex.Widgets.Data.NumericInput();
            this.lblPPProfile = new System.Windows.Forms.Label();
            this.pnlTapsFromOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgTaps)).BeginInit();
            this.pnlSelectedTaps.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.pnlTapCombinationSelection.SuspendLayout();
            this.pnlSubst.SuspendLayout();
            this.pnlReactor.SuspendLayout();
            this.pnlFurnace.SuspendLayout();
            this.pnlTapsFrom.SuspendLayout();
            this.pnlPowerProgramProfile.SuspendLayout();
            this.pnlTapsFromOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgTaps
            // 
            this.dgTaps.AllowUserToAddRows = false;
            this.dgTaps.AllowUserToDeleteRows = false;
            this.dgTaps.AllowUserToResizeColumns = false;
            this.dgTaps.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 7.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTaps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgTaps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTaps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enable,
            this.Furnace,
            this.Reactor,
            this.Subst,
            this.Data,
            this.InnerData});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 7.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTaps.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgTaps, "dgTaps");
            this.dgTaps.Name = "dgTaps";
            this.dgTaps.RowHeadersVisible = false;
            this.dgTaps.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgTaps.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgTaps.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTaps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTaps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTaps_CellDoubleClick);
            this.dgTaps.SelectionChanged += new System.EventHandler(this.dgTaps_SelectionChanged);
            // 
            // Enable
            // 
            this.Enable.DataPropertyName = "Enable";
            resources.ApplyResources(this.Enable, "Enable");
            this.Enable.Name = "Enable";
            // 
            // Furnace
            // 
            this.Furnace.DataPropertyName = "FurnaceTap";
            resources.ApplyResources(this.Furnace, "Furnace");
            this.Furnace.Name = "Furnace";
            this.Furnace.ReadOnly = true;
            this.Furnace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Reactor
            // 
            this.Reactor.DataPropertyName = "ReactorTap";
            resources.ApplyResources(this.Reactor, "Reactor");
            this.Reactor.Name = "Reactor";
            this.Reactor.ReadOnly = true;
            this.Reactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Subst
            // 
            this.Subst.DataPropertyName = "SubstationTap";
            resources.ApplyResources(this.Subst, "Subst");
            this.Subst.Name = "Subst";
            this.Subst.ReadOnly = true;
            this.Subst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.DataPropertyName = "Data";
            resources.ApplyResources(this.Data, "Data");
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // InnerData
            // 
            this.InnerData.DataPropertyName = "InnerData";
            resources.ApplyResources(this.InnerData, "InnerData");
            this.InnerData.Name = "InnerData";
            // 
            // pnlSelectedTaps
            // 
            this.pnlSelectedTaps.Controls.Add(this.dgTaps);
            this.pnlSelectedTaps.Controls.Add(this.pnlButtom);
            this.pnlSelectedTaps.Controls.Add(this.customGroupBox1);
            resources.ApplyResources(this.pnlSelectedTaps, "pnlSelectedTaps");
            this.pnlSelectedTaps.Name = "pnlSelectedTaps";
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.chkUserDefaul);
            this.pnlButtom.Controls.Add(this.btnDelete);
            this.pnlButtom.Controls.Add(this.btnClear);
            resources.ApplyResources(this.pnlButtom, "pnlButtom");
            this.pnlButtom.Name = "pnlButtom";
            // 
            // chkUserDefaul
            // 
            resources.ApplyResources(this.chkUserDefaul, "chkUserDefaul");
            this.chkUserDefaul.Checked = true;
            this.chkUserDefaul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserDefaul.Name = "chkUserDefaul";
            this.chkUserDefaul.UseVisualStyleBackColor = true;
            this.chkUserDefaul.CheckedChanged += new System.EventHandler(this.chkUserDefaul_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::SelviVex.Hmi.Properties.Resources.delete_16x16;
            this.btnDelete.Name = "btnDelete";
            this.toolTip.SetToolTip(this.btnDelete, resources.GetString("btnDelete.ToolTip"));
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Image = global::SelviVex.Hmi.Properties.Resources.data_delete_16x16;
            this.btnClear.Name = "btnClear";
            this.toolTip.SetToolTip(this.btnClear, resources.GetString("btnClear.ToolTip"));
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // pnlTapCombinationSelection
            // 
            this.pnlTapCombinationSelection.Controls.Add(this.btnAdd);
            this.pnlTapCombinationSelection.Controls.Add(this.pnlSubst);
            this.pnlTapCombinationSelection.Controls.Add(this.pnlReactor);
            this.pnlTapCombinationSelection.Controls.Add(this.pnlFurnace);
            this.pnlTapCombinationSelection.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlTapCombinationSelection, "pnlTapCombinationSelection");
            this.pnlTapCombinationSelection.Name = "pnlTapCombinationSelection";
            // 
            // btnAdd
            // 
            this.btnAdd.ActionArgument = null;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackColor = System.Drawing.Color.DimGray;
            this.btnAdd.ForeColor = System.Drawing.Color.Yellow;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnAdd.DoAction += new System.ComponentModel.DoWorkEventHandler(this.btnAdd_DoAction);
            this.btnAdd.ActionCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.btnAdd_ActionCompleted);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlSubst
            // 
            this.pnlSubst.Controls.Add(this.cmbSubstTap);
            this.pnlSubst.Controls.Add(this.lblSubstationTapHeader);
            resources.ApplyResources(this.pnlSubst, "pnlSubst");
            this.pnlSubst.Name = "pnlSubst";
            // 
            // cmbSubstTap
            // 
            this.cmbSubstTap.BackColor = System.Drawing.Color.Navy;
            this.cmbSubstTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubstTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSubstTap, "cmbSubstTap");
            this.cmbSubstTap.ForeColor = System.Drawing.Color.White;
            this.cmbSubstTap.FormattingEnabled = true;
            this.cmbSubstTap.Name = "cmbSubstTap";
            this.cmbSubstTap.Tag = "Substation";
            this.cmbSubstTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbCharts_DrawItem);
            // 
            // lblSubstationTapHeader
            // 
            resources.ApplyResources(this.lblSubstationTapHeader, "lblSubstationTapHeader");
            this.lblSubstationTapHeader.Name = "lblSubstationTapHeader";
            this.lblSubstationTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlReactor
            // 
            this.pnlReactor.Controls.Add(this.cmbReactorTap);
            this.pnlReactor.Controls.Add(this.lblReactorTapHeader);
            resources.ApplyResources(this.pnlReactor, "pnlReactor");
            this.pnlReactor.Name = "pnlReactor";
            // 
            // cmbReactorTap
            // 
            this.cmbReactorTap.BackColor = System.Drawing.Color.Navy;
            this.cmbReactorTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReactorTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReactorTap, "cmbReactorTap");
            this.cmbReactorTap.ForeColor = System.Drawing.Color.White;
            this.cmbReactorTap.FormattingEnabled = true;
            this.cmbReactorTap.Name = "cmbReactorTap";
            this.cmbReactorTap.Tag = "Reactor";
            this.cmbReactorTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbCharts_DrawItem);
            // 
            // lblReactorTapHeader
            // 
            resources.ApplyResources(this.lblReactorTapHeader, "lblReactorTapHeader");
            this.lblReactorTapHeader.Name = "lblReactorTapHeader";
            this.lblReactorTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlFurnace
            // 
            this.pnlFurnace.Controls.Add(this.cmbFurnaceTap);
            this.pnlFurnace.Controls.Add(this.lblFurnaceTapHeader);
            resources.ApplyResources(this.pnlFurnace, "pnlFurnace");
            this.pnlFurnace.Name = "pnlFurnace";
            // 
            // cmbFurnaceTap
            // 
            this.cmbFurnaceTap.BackColor = System.Drawing.Color.Navy;
            this.cmbFurnaceTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFurnaceTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFurnaceTap, "cmbFurnaceTap");
            this.cmbFurnaceTap.ForeColor = System.Drawing.Color.White;
            this.cmbFurnaceTap.FormattingEnabled = true;
            this.cmbFurnaceTap.Name = "cmbFurnaceTap";
            this.cmbFurnaceTap.Tag = "Furnace";
            this.cmbFurnaceTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbCharts_DrawItem);
            // 
            // lblFurnaceTapHeader
            // 
            resources.ApplyResources(this.lblFurnaceTapHeader, "lblFurnaceTapHeader");
            this.lblFurnaceTapHeader.Name = "lblFurnaceTapHeader";
            this.lblFurnaceTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rdbHeat
            // 
            resources.ApplyResources(this.rdbHeat, "rdbHeat");
            this.rdbHeat.ForeColor = System.Drawing.Color.Black;
            this.rdbHeat.Name = "rdbHeat";
            this.rdbHeat.Tag = "Heat";
            this.toolTip.SetToolTip(this.rdbHeat, resources.GetString("rdbHeat.ToolTip"));
            this.rdbHeat.UseVisualStyleBackColor = true;
            this.rdbHeat.Click += new System.EventHandler(this.rdbTapsFrom_Click);
            // 
            // rdbPowerProgram
            // 
            resources.ApplyResources(this.rdbPowerProgram, "rdbPowerProgram");
            this.rdbPowerProgram.ForeColor = System.Drawing.Color.Black;
            this.rdbPowerProgram.Name = "rdbPowerProgram";
            this.rdbPowerProgram.Tag = "PowerProgram";
            this.toolTip.SetToolTip(this.rdbPowerProgram, resources.GetString("rdbPowerProgram.ToolTip"));
            this.rdbPowerProgram.UseVisualStyleBackColor = true;
            this.rdbPowerProgram.Click += new System.EventHandler(this.rdbTapsFrom_Click);
            // 
            // rdbUserDefined
            // 
            resources.ApplyResources(this.rdbUserDefined, "rdbUserDefined");
            this.rdbUserDefined.ForeColor = System.Drawing.Color.Black;
            this.rdbUserDefined.Name = "rdbUserDefined";
            this.rdbUserDefined.Tag = "Undefined";
            this.toolTip.SetToolTip(this.rdbUserDefined, resources.GetString("rdbUserDefined.ToolTip"));
            this.rdbUserDefined.UseVisualStyleBackColor = true;
            this.rdbUserDefined.Click += new System.EventHandler(this.rdbTapsFrom_Click);
            // 
            // pnlTapsFrom
            // 
            this.pnlTapsFrom.Controls.Add(this.pnlPowerProgramProfile);
            this.pnlTapsFrom.Controls.Add(this.pnlTapsFromOptions);
            this.pnlTapsFrom.Controls.Add(this.pnlTapCombinationSelection);
            resources.ApplyResources(this.pnlTapsFrom, "pnlTapsFrom");
            this.pnlTapsFrom.Name = "pnlTapsFrom";
            // 
            // pnlPowerProgramProfile
            // 
            this.pnlPowerProgramProfile.Controls.Add(this.btnPowerProgram);
            this.pnlPowerProgramProfile.Controls.Add(this.lblPPProfile);
            resources.ApplyResources(this.pnlPowerProgramProfile, "pnlPowerProgramProfile");
            this.pnlPowerProgramProfile.Name = "pnlPowerProgramProfile";
            // 
            // btnPowerProgram
            // 
            resources.ApplyResources(this.btnPowerProgram, "btnPowerProgram");
            this.btnPowerProgram.Format = "0";
            this.btnPowerProgram.MinValue = "1";
            this.btnPowerProgram.Name = "btnPowerProgram";
            this.btnPowerProgram.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnPowerProgram.ValueChangedUI += new System.EventHandler(this.btnPowerProgram_ValueChangedUI);
            // 
            // lblPPProfile
            // 
            resources.ApplyResources(this.lblPPProfile, "lblPPProfile");
            this.lblPPProfile.ForeColor = System.Drawing.Color.Black;
            this.lblPPProfile.Name = "lblPPProfile";
            // 
            // pnlTapsFromOptions
            // 
            this.pnlTapsFromOptions.Controls.Add(this.rdbHeat);
            this.pnlTapsFromOptions.Controls.Add(this.rdbPowerProgram);
            this.pnlTapsFromOptions.Controls.Add(this.rdbUserDefined);
            resources.ApplyResources(this.pnlTapsFromOptions, "pnlTapsFromOptions");
            this.pnlTapsFromOptions.Name = "pnlTapsFromOptions";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Enable";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // PowerCurvesTapsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlSelectedTaps);
            this.Controls.Add(this.pnlTapsFrom);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PowerCurvesTapsPanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.PowerCurvesTapsPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTaps)).EndInit();
            this.pnlSelectedTaps.ResumeLayout(false);
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.pnlTapCombinationSelection.ResumeLayout(false);
            this.pnlTapCombinationSelection.PerformLayout();
            this.pnlSubst.ResumeLayout(false);
            this.pnlReactor.ResumeLayout(false);
            this.pnlFurnace.ResumeLayout(false);
            this.pnlTapsFrom.ResumeLayout(false);
            this.pnlPowerProgramProfile.ResumeLayout(false);
            this.pnlTapsFromOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgTaps;
        private System.Windows.Forms.Panel pnlSelectedTaps;
        private System.Windows.Forms.Panel pnlTapCombinationSelection;
        private System.Windows.Forms.Panel pnlFurnace;
        private System.Windows.Forms.ComboBox cmbFurnaceTap;
        private SelviVex.Widgets.CustomLabel lblFurnaceTapHeader;
        private System.Windows.Forms.Panel pnlReactor;
        private System.Windows.Forms.ComboBox cmbReactorTap;
        private SelviVex.Widgets.CustomLabel lblReactorTapHeader;
        private System.Windows.Forms.Panel pnlSubst;
        private System.Windows.Forms.ComboBox cmbSubstTap;
        private SelviVex.Widgets.CustomLabel lblSubstationTapHeader;
        private SelviVex.Widgets.AsyncActionButton btnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbHeat;
        private System.Windows.Forms.RadioButton rdbPowerProgram;
        private System.Windows.Forms.RadioButton rdbUserDefined;
        private System.Windows.Forms.Panel pnlTapsFrom;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private System.Windows.Forms.Panel pnlPowerProgramProfile;
        private System.Windows.Forms.Label lblPPProfile;
        private System.Windows.Forms.FlowLayoutPanel pnlTapsFromOptions;
        private System.Windows.Forms.ToolTip toolTip;
        private SelviVex.Widgets.Data.NumericInput btnPowerProgram;
        private System.Windows.Forms.CheckBox chkUserDefaul;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Furnace;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subst;
        private System.Windows.Forms.DataGridViewButtonColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn InnerData;
    }
}
