namespace SelviVex.Hmi.Compounds.PowerCurves
{
    partial class PowerCurvesChartSettingsPanel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvesChartSettingsPanel));
            this.pnlAxis = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbXAxis = new System.Windows.Forms.ComboBox();
            this.btnXScale = new SelviVex.Widgets.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbYAxis = new System.Windows.Forms.ComboBox();
            this.btnYScale = new SelviVex.Widgets.CustomButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbY2Axis = new System.Windows.Forms.ComboBox();
            this.btnY2Scale = new SelviVex.Widgets.CustomButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgCurves = new System.Windows.Forms.DataGridView();
            this.Taps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YLine = new System.Windows.Forms.DataGridViewImageColumn();
            this.Y2Line = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckbEnableAll = new SelviVex.Widgets.CustomCheckBox();
            this.dgSamples = new System.Windows.Forms.DataGridView();
            this.enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.color = new System.Windows.Forms.DataGridViewImageColumn();
            this.colorRGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isY2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAxis.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCurves)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSamples)).BeginInit();
            this.customGroupBox2.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAxis
            // 
            resources.ApplyResources(this.pnlAxis, "pnlAxis");
            this.pnlAxis.Controls.Add(this.label2);
            this.pnlAxis.Controls.Add(this.cmbXAxis);
            this.pnlAxis.Controls.Add(this.btnXScale);
            this.pnlAxis.Controls.Add(this.label1);
            this.pnlAxis.Controls.Add(this.cmbYAxis);
            this.pnlAxis.Controls.Add(this.btnYScale);
            this.pnlAxis.Controls.Add(this.label3);
            this.pnlAxis.Controls.Add(this.cmbY2Axis);
            this.pnlAxis.Controls.Add(this.btnY2Scale);
            this.pnlAxis.Name = "pnlAxis";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // cmbXAxis
            // 
            resources.ApplyResources(this.cmbXAxis, "cmbXAxis");
            this.cmbXAxis.BackColor = System.Drawing.Color.Navy;
            this.cmbXAxis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXAxis.ForeColor = System.Drawing.Color.White;
            this.cmbXAxis.FormattingEnabled = true;
            this.cmbXAxis.Name = "cmbXAxis";
            this.cmbXAxis.Tag = "X";
            this.cmbXAxis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnXScale
            // 
            resources.ApplyResources(this.btnXScale, "btnXScale");
            this.btnXScale.ButtonType = SelviVex.Widgets.ButtonType.Scale;
            this.btnXScale.Name = "btnXScale";
            this.btnXScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnXScale.Click += new System.EventHandler(this.btnXScale_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // cmbYAxis
            // 
            resources.ApplyResources(this.cmbYAxis, "cmbYAxis");
            this.cmbYAxis.BackColor = System.Drawing.Color.Navy;
            this.cmbYAxis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYAxis.ForeColor = System.Drawing.Color.White;
            this.cmbYAxis.FormattingEnabled = true;
            this.cmbYAxis.Name = "cmbYAxis";
            this.cmbYAxis.Tag = "Y";
            this.cmbYAxis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnYScale
            // 
            resources.ApplyResources(this.btnYScale, "btnYScale");
            this.btnYScale.ButtonType = SelviVex.Widgets.ButtonType.Scale;
            this.btnYScale.Name = "btnYScale";
            this.btnYScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnYScale.Click += new System.EventHandler(this.btnYScale_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // cmbY2Axis
            // 
            resources.ApplyResources(this.cmbY2Axis, "cmbY2Axis");
            this.cmbY2Axis.BackColor = System.Drawing.Color.Navy;
            this.cmbY2Axis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbY2Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbY2Axis.ForeColor = System.Drawing.Color.White;
            this.cmbY2Axis.FormattingEnabled = true;
            this.cmbY2Axis.Name = "cmbY2Axis";
            this.cmbY2Axis.Tag = "Y2";
            this.cmbY2Axis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnY2Scale
            // 
            resources.ApplyResources(this.btnY2Scale, "btnY2Scale");
            this.btnY2Scale.ButtonType = SelviVex.Widgets.ButtonType.Scale;
            this.btnY2Scale.Name = "btnY2Scale";
            this.btnY2Scale.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnY2Scale.Click += new System.EventHandler(this.btnY2Scale_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.dgCurves);
            this.panel3.Name = "panel3";
            // 
            // dgCurves
            // 
            resources.ApplyResources(this.dgCurves, "dgCurves");
            this.dgCurves.AllowUserToAddRows = false;
            this.dgCurves.AllowUserToDeleteRows = false;
            this.dgCurves.AllowUserToResizeRows = false;
            this.dgCurves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgCurves.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Taps,
            this.YLine,
            this.Y2Line});
            this.dgCurves.Name = "dgCurves";
            this.dgCurves.RowHeadersVisible = false;
            this.dgCurves.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgCurves.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgCurves.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCurves_CellMouseClick);
            this.dgCurves.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCurves_CellMouseEnter);
            this.dgCurves.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCurves_CellMouseLeave);
            // 
            // Taps
            // 
            resources.ApplyResources(this.Taps, "Taps");
            this.Taps.Name = "Taps";
            // 
            // YLine
            // 
            this.YLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.YLine, "YLine");
            this.YLine.Name = "YLine";
            // 
            // Y2Line
            // 
            this.Y2Line.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Y2Line, "Y2Line");
            this.Y2Line.Name = "Y2Line";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.ckbEnableAll);
            this.panel2.Controls.Add(this.dgSamples);
            this.panel2.Name = "panel2";
            // 
            // ckbEnableAll
            // 
            resources.ApplyResources(this.ckbEnableAll, "ckbEnableAll");
            this.ckbEnableAll.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbEnableAll.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbEnableAll.Name = "ckbEnableAll";
            this.ckbEnableAll.UseVisualStyleBackColor = true;
            this.ckbEnableAll.Click += new System.EventHandler(this.ckbEnableAll_Click);
            this.ckbEnableAll.MouseLeave += new System.EventHandler(this.ckbEnableAll_MouseLeave);
            // 
            // dgSamples
            // 
            resources.ApplyResources(this.dgSamples, "dgSamples");
            this.dgSamples.AllowUserToAddRows = false;
            this.dgSamples.AllowUserToDeleteRows = false;
            this.dgSamples.AllowUserToResizeRows = false;
            this.dgSamples.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSamples.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.enable,
            this.x,
            this.y,
            this.color,
            this.colorRGB,
            this.isY2});
            this.dgSamples.Name = "dgSamples";
            this.dgSamples.RowHeadersVisible = false;
            this.dgSamples.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgSamples.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSamples.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSamples_CellMouseClick);
            this.dgSamples.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellMouseEnter);
            this.dgSamples.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellMouseLeave);
            this.dgSamples.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellValueChanged);
            this.dgSamples.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgSamples_CurrentCellDirtyStateChanged);
            // 
            // enable
            // 
            this.enable.DataPropertyName = "enable";
            resources.ApplyResources(this.enable, "enable");
            this.enable.Name = "enable";
            // 
            // x
            // 
            this.x.DataPropertyName = "x";
            resources.ApplyResources(this.x, "x");
            this.x.Name = "x";
            this.x.ReadOnly = true;
            this.x.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // y
            // 
            this.y.DataPropertyName = "y";
            resources.ApplyResources(this.y, "y");
            this.y.Name = "y";
            this.y.ReadOnly = true;
            this.y.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // color
            // 
            this.color.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.color, "color");
            this.color.Name = "color";
            this.color.ReadOnly = true;
            this.color.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colorRGB
            // 
            this.colorRGB.DataPropertyName = "color";
            resources.ApplyResources(this.colorRGB, "colorRGB");
            this.colorRGB.Name = "colorRGB";
            this.colorRGB.ReadOnly = true;
            this.colorRGB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colorRGB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // isY2
            // 
            this.isY2.DataPropertyName = "isy2";
            resources.ApplyResources(this.isY2, "isY2");
            this.isY2.Name = "isY2";
            this.isY2.ReadOnly = true;
            this.isY2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "enable";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.panel3);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TitleHeight = 24;
            this.customGroupBox2.UseVisualStyle = false;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.panel2);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 24;
            this.customGroupBox1.UseVisualStyle = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.customGroupBox2);
            this.flowLayoutPanel1.Controls.Add(this.customGroupBox1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // PowerCurvesChartSettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlAxis);
            this.Name = "PowerCurvesChartSettingsPanel";
            this.pnlAxis.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCurves)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSamples)).EndInit();
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAxis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbXAxis;
        private SelviVex.Widgets.CustomButton btnXScale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbYAxis;
        private SelviVex.Widgets.CustomButton btnYScale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbY2Axis;
        private SelviVex.Widgets.CustomButton btnY2Scale;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgCurves;
        private System.Windows.Forms.DataGridView dgSamples;
        private System.Windows.Forms.ColorDialog colorDialog;
        private SelviVex.Widgets.CustomCheckBox ckbEnableAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taps;
        private System.Windows.Forms.DataGridViewImageColumn YLine;
        private System.Windows.Forms.DataGridViewImageColumn Y2Line;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn x;
        private System.Windows.Forms.DataGridViewTextBoxColumn y;
        private System.Windows.Forms.DataGridViewImageColumn color;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorRGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn isY2;
    }
}
