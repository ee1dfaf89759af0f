namespace SelviVex.Hmi.Compounds
{
    partial class PowerCurvesChartPreferencesPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SelviVex.Widgets.CustomGroupBox pnlSamples;
        private System.Windows.Forms.DataGridView dgSamples;
        private SelviVex.Widgets.CustomGroupBox pnlAxis;
        private SelviVex.Widgets.CustomButton btnY2Scale;
        private SelviVex.Widgets.CustomButton btnYScale;
        private SelviVex.Widgets.CustomButton btnXScale;
        private System.Windows.Forms.ComboBox cmbY2Axis;
        private System.Windows.Forms.ComboBox cmbYAxis;
        private System.Windows.Forms.ComboBox cmbXAxis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.CustomGroupBox pnlCurves;
        private System.Windows.Forms.DataGridView dgCurves;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taps;
        private System.Windows.Forms.DataGridViewImageColumn YLine;
        private System.Windows.Forms.DataGridViewImageColumn Y2Line;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn x;
        private System.Windows.Forms.DataGridViewTextBoxColumn y;
        private System.Windows.Forms.DataGridViewImageColumn color;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorRGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn isY2;
        private System.Windows.Forms.FlowLayoutPanel pnlAxisInner;
        private System.Windows.Forms.Panel pnlYAxis;
        private System.Windows.Forms.Panel pnlXAxis;
        private System.Windows.Forms.Panel pnlY2Axis;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSamples = new SelviVex.Widgets.CustomGroupBox();
            this.dgSamples = new System.Windows.Forms.DataGridView();
            this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.color = new System.Windows.Forms.DataGridViewImageColumn();
            this.colorRGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isY2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlAxis = new SelviVex.Widgets.CustomGroupBox();
            this.pnlAxisInner = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlXAxis = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbXAxis = new System.Windows.Forms.ComboBox();
            this.btnXScale = new SelviVex.Widgets.CustomButton();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.pnlYAxis = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbYAxis = new System.Windows.Forms.ComboBox();
            this.btnYScale = new SelviVex.Widgets.CustomButton();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.pnlY2Axis = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbY2Axis = new System.Windows.Forms.ComboBox();
            this.btnY2Scale = new SelviVex.Widgets.CustomButton();
            this.pnlCurves = new SelviVex.Widgets.CustomGroupBox();
            this.dgCurves = new System.Windows.Forms.DataGridView();
            this.Taps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YLine = new System.Windows.Forms.DataGridViewImageColumn();
            this.Y2Line = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgSamples)).BeginInit();
            this.pnlAxisInner.SuspendLayout();
            this.pnlXAxis.SuspendLayout();
            this.pnlYAxis.SuspendLayout();
            this.pnlY2Axis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCurves)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSamples
            // 
            this.pnlSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSamples.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlSamples.Location = new System.Drawing.Point(1, 1);
            this.pnlSamples.Name = "pnlSamples";
            this.pnlSamples.Size = new System.Drawing.Size(308, 30);
            this.pnlSamples.TabIndex = 6;
            this.pnlSamples.Title = "Samples";
            // 
            // dgSamples
            // 
            this.dgSamples.AllowUserToAddRows = false;
            this.dgSamples.AllowUserToDeleteRows = false;
            this.dgSamples.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSamples.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSamples.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSamples.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.enable,
            this.x,
            this.y,
            this.color,
            this.colorRGB,
            this.isY2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSamples.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgSamples.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSamples.Location = new System.Drawing.Point(1, 31);
            this.dgSamples.Name = "dgSamples";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSamples.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSamples.RowHeadersVisible = false;
            this.dgSamples.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgSamples.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSamples.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgSamples.Size = new System.Drawing.Size(308, 153);
            this.dgSamples.TabIndex = 2;
            this.dgSamples.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellClick);
            this.dgSamples.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSamples_CellMouseClick);
            this.dgSamples.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellMouseEnter);
            this.dgSamples.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSamples_CellMouseLeave);
            // 
            // x
            // 
            this.x.DataPropertyName = "x";
            this.x.HeaderText = "X Axis";
            this.x.Name = "x";
            this.x.ReadOnly = true;
            this.x.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.x.Width = 80;
            // 
            // y
            // 
            this.y.DataPropertyName = "y";
            this.y.HeaderText = "Y Axis";
            this.y.Name = "y";
            this.y.ReadOnly = true;
            this.y.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.y.Width = 80;
            // 
            // color
            // 
            this.color.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.color.HeaderText = "Color";
            this.color.Name = "color";
            this.color.ReadOnly = true;
            this.color.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colorRGB
            // 
            this.colorRGB.DataPropertyName = "color";
            this.colorRGB.HeaderText = "Color RGB";
            this.colorRGB.Name = "colorRGB";
            this.colorRGB.ReadOnly = true;
            this.colorRGB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colorRGB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colorRGB.Visible = false;
            this.colorRGB.Width = 20;
            // 
            // isY2
            // 
            this.isY2.DataPropertyName = "isy2";
            this.isY2.HeaderText = "Is Y2";
            this.isY2.Name = "isY2";
            this.isY2.ReadOnly = true;
            this.isY2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.isY2.Visible = false;
            this.isY2.Width = 10;
            // 
            // pnlAxis
            // 
            this.pnlAxis.AutoScroll = true;
            this.pnlAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAxis.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlAxis.Location = new System.Drawing.Point(1, 1);
            this.pnlAxis.Name = "pnlAxis";
            this.pnlAxis.Size = new System.Drawing.Size(308, 30);
            this.pnlAxis.TabIndex = 5;
            this.pnlAxis.Title = "Axis";
            // 
            // pnlAxisInner
            // 
            this.pnlAxisInner.AutoScroll = true;
            this.pnlAxisInner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAxisInner.Controls.Add(this.pnlXAxis);
            this.pnlAxisInner.Controls.Add(this.bevelControl1);
            this.pnlAxisInner.Controls.Add(this.pnlYAxis);
            this.pnlAxisInner.Controls.Add(this.bevelControl2);
            this.pnlAxisInner.Controls.Add(this.pnlY2Axis);
            this.pnlAxisInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAxisInner.Location = new System.Drawing.Point(1, 31);
            this.pnlAxisInner.Name = "pnlAxisInner";
            this.pnlAxisInner.Size = new System.Drawing.Size(308, 184);
            this.pnlAxisInner.TabIndex = 240;
            // 
            // pnlXAxis
            // 
            this.pnlXAxis.Controls.Add(this.label2);
            this.pnlXAxis.Controls.Add(this.cmbXAxis);
            this.pnlXAxis.Controls.Add(this.btnXScale);
            this.pnlXAxis.Location = new System.Drawing.Point(1, 1);
            this.pnlXAxis.Margin = new System.Windows.Forms.Padding(1);
            this.pnlXAxis.Name = "pnlXAxis";
            this.pnlXAxis.Size = new System.Drawing.Size(260, 45);
            this.pnlXAxis.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 33);
            this.label2.TabIndex = 4;
            this.label2.Text = "X Axis:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbXAxis
            // 
            this.cmbXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXAxis.BackColor = System.Drawing.Color.Navy;
            this.cmbXAxis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbXAxis.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbXAxis.ForeColor = System.Drawing.Color.White;
            this.cmbXAxis.FormattingEnabled = true;
            this.cmbXAxis.ItemHeight = 30;
            this.cmbXAxis.Location = new System.Drawing.Point(64, 2);
            this.cmbXAxis.Name = "cmbXAxis";
            this.cmbXAxis.Size = new System.Drawing.Size(117, 36);
            this.cmbXAxis.TabIndex = 212;
            this.cmbXAxis.Tag = "X";
            this.cmbXAxis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnXScale
            // 
            this.btnXScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXScale.ButtonType = SelviVex.Widgets.ButtonType.LowPass;
            this.btnXScale.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnXScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnXScale.Location = new System.Drawing.Point(187, 3);
            this.btnXScale.Name = "btnXScale";
            this.btnXScale.Size = new System.Drawing.Size(70, 36);
            this.btnXScale.TabIndex = 237;
            this.btnXScale.Text = "Scale";
            this.btnXScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Engineering;
            this.btnXScale.Click += new System.EventHandler(this.btnXScale_Click);
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.Location = new System.Drawing.Point(1, 48);
            this.bevelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.bevelControl1.Name = "bevelControl1";
            this.bevelControl1.Size = new System.Drawing.Size(255, 2);
            this.bevelControl1.TabIndex = 244;
            this.bevelControl1.Text = "bevelControl1";
            // 
            // pnlYAxis
            // 
            this.pnlYAxis.Controls.Add(this.label1);
            this.pnlYAxis.Controls.Add(this.cmbYAxis);
            this.pnlYAxis.Controls.Add(this.btnYScale);
            this.pnlYAxis.Location = new System.Drawing.Point(1, 52);
            this.pnlYAxis.Margin = new System.Windows.Forms.Padding(1);
            this.pnlYAxis.Name = "pnlYAxis";
            this.pnlYAxis.Size = new System.Drawing.Size(260, 45);
            this.pnlYAxis.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 33);
            this.label1.TabIndex = 5;
            this.label1.Text = "Y Axis:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbYAxis
            // 
            this.cmbYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbYAxis.BackColor = System.Drawing.Color.Navy;
            this.cmbYAxis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbYAxis.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbYAxis.ForeColor = System.Drawing.Color.White;
            this.cmbYAxis.FormattingEnabled = true;
            this.cmbYAxis.ItemHeight = 30;
            this.cmbYAxis.Location = new System.Drawing.Point(64, 2);
            this.cmbYAxis.Name = "cmbYAxis";
            this.cmbYAxis.Size = new System.Drawing.Size(117, 36);
            this.cmbYAxis.TabIndex = 213;
            this.cmbYAxis.Tag = "Y";
            this.cmbYAxis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnYScale
            // 
            this.btnYScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYScale.ButtonType = SelviVex.Widgets.ButtonType.LowPass;
            this.btnYScale.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnYScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnYScale.Location = new System.Drawing.Point(187, 3);
            this.btnYScale.Name = "btnYScale";
            this.btnYScale.Size = new System.Drawing.Size(70, 36);
            this.btnYScale.TabIndex = 238;
            this.btnYScale.Text = "Scale";
            this.btnYScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Engineering;
            this.btnYScale.Click += new System.EventHandler(this.btnYScale_Click);
            // 
            // bevelControl2
            // 
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.Location = new System.Drawing.Point(1, 99);
            this.bevelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.bevelControl2.Name = "bevelControl2";
            this.bevelControl2.Size = new System.Drawing.Size(255, 2);
            this.bevelControl2.TabIndex = 245;
            this.bevelControl2.Text = "bevelControl2";
            // 
            // pnlY2Axis
            // 
            this.pnlY2Axis.Controls.Add(this.label3);
            this.pnlY2Axis.Controls.Add(this.cmbY2Axis);
            this.pnlY2Axis.Controls.Add(this.btnY2Scale);
            this.pnlY2Axis.Location = new System.Drawing.Point(1, 103);
            this.pnlY2Axis.Margin = new System.Windows.Forms.Padding(1);
            this.pnlY2Axis.Name = "pnlY2Axis";
            this.pnlY2Axis.Size = new System.Drawing.Size(260, 45);
            this.pnlY2Axis.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 36);
            this.label3.TabIndex = 6;
            this.label3.Text = "Y2 Axis:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbY2Axis
            // 
            this.cmbY2Axis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbY2Axis.BackColor = System.Drawing.Color.Navy;
            this.cmbY2Axis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbY2Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbY2Axis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbY2Axis.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbY2Axis.ForeColor = System.Drawing.Color.White;
            this.cmbY2Axis.FormattingEnabled = true;
            this.cmbY2Axis.ItemHeight = 30;
            this.cmbY2Axis.Location = new System.Drawing.Point(63, 2);
            this.cmbY2Axis.Name = "cmbY2Axis";
            this.cmbY2Axis.Size = new System.Drawing.Size(117, 36);
            this.cmbY2Axis.TabIndex = 214;
            this.cmbY2Axis.Tag = "Y2";
            this.cmbY2Axis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // btnY2Scale
            // 
            this.btnY2Scale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnY2Scale.ButtonType = SelviVex.Widgets.ButtonType.LowPass;
            this.btnY2Scale.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnY2Scale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnY2Scale.Location = new System.Drawing.Point(187, 3);
            this.btnY2Scale.Name = "btnY2Scale";
            this.btnY2Scale.Size = new System.Drawing.Size(70, 36);
            this.btnY2Scale.TabIndex = 239;
            this.btnY2Scale.Text = "Scale";
            this.btnY2Scale.VisualStyle = SelviVex.Widgets.ButtonStyle.Engineering;
            this.btnY2Scale.Click += new System.EventHandler(this.btnY2Scale_Click);
            // 
            // pnlCurves
            // 
            this.pnlCurves.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurves.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlCurves.Location = new System.Drawing.Point(1, 1);
            this.pnlCurves.Name = "pnlCurves";
            this.pnlCurves.Size = new System.Drawing.Size(308, 30);
            this.pnlCurves.TabIndex = 7;
            this.pnlCurves.Title = "Curves";
            // 
            // dgCurves
            // 
            this.dgCurves.AllowUserToAddRows = false;
            this.dgCurves.AllowUserToDeleteRows = false;
            this.dgCurves.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCurves.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgCurves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCurves.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Taps,
            this.YLine,
            this.Y2Line});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCurves.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCurves.Location = new System.Drawing.Point(1, 31);
            this.dgCurves.Name = "dgCurves";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCurves.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgCurves.RowHeadersVisible = false;
            this.dgCurves.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgCurves.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgCurves.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgCurves.Size = new System.Drawing.Size(308, 167);
            this.dgCurves.TabIndex = 2;
            this.dgCurves.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCurves_CellMouseClick);
            this.dgCurves.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCurves_CellMouseEnter);
            this.dgCurves.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCurves_CellMouseLeave);
            // 
            // Taps
            // 
            this.Taps.HeaderText = "Taps";
            this.Taps.Name = "Taps";
            this.Taps.Width = 80;
            // 
            // YLine
            // 
            this.YLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.YLine.HeaderText = "Y Axis";
            this.YLine.Name = "YLine";
            // 
            // Y2Line
            // 
            this.Y2Line.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Y2Line.HeaderText = "Y2 Axis";
            this.Y2Line.Name = "Y2Line";
            this.Y2Line.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgCurves);
            this.panel1.Controls.Add(this.pnlCurves);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 216);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(310, 199);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgSamples);
            this.panel2.Controls.Add(this.pnlSamples);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 415);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(310, 185);
            this.panel2.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pnlAxisInner);
            this.panel3.Controls.Add(this.pnlAxis);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(310, 216);
            this.panel3.TabIndex = 10;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "enable";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Enable";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // enable
            // 
            this.enable.DataPropertyName = "enable";
            this.enable.HeaderText = "Enable";
            this.enable.Name = "enable";
            this.enable.Width = 60;
            // 
            // PowerCurvesChartPreferencesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "PowerCurvesChartPreferencesPanel";
            this.Size = new System.Drawing.Size(310, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgSamples)).EndInit();
            this.pnlAxisInner.ResumeLayout(false);
            this.pnlXAxis.ResumeLayout(false);
            this.pnlYAxis.ResumeLayout(false);
            this.pnlY2Axis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCurves)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
