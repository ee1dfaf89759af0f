namespace SelviVex.Hmi.Screens
{
	partial class UserPreferences
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPreferences));
			this.gpbTrends = new SelviVex.Widgets.CustomGroupBox();
			this.lblTimeSpan = new System.Windows.Forms.Label();
			this.btnTimeSpan = new SelviVex.Widgets.Data.NumericInput();
			this.bevelControl3 = new SelviVex.Widgets.BevelControl();
			this.rdbSamplingFreq10 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbSamplingFreq1 = new SelviVex.Widgets.CustomRadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.btnResetAndRetrieve = new SelviVex.Widgets.CustomButton();
			this.bevelControl1 = new SelviVex.Widgets.BevelControl();
			this.btnResetTrends = new SelviVex.Widgets.CustomButton();
			this.btnApplyTrends = new SelviVex.Widgets.CustomButton();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
			this.btnApplyLanguage = new SelviVex.Widgets.CustomButton();
			this.gpbVarsLimits = new SelviVex.Widgets.CustomGroupBox();
			this.btnToSystemDefault = new SelviVex.Widgets.CustomButton();
			this.btnSetAsDefault = new SelviVex.Widgets.CustomButton();
			this.pnlFrame = new SelviVex.Widgets.CustomPanel();
			this.fpnlVarLimits = new System.Windows.Forms.FlowLayoutPanel();
			this.btnToUserDefault = new SelviVex.Widgets.CustomButton();
			this.btnSaveVarsLimits = new SelviVex.Widgets.CustomButton();
			this.customLabel19 = new SelviVex.Widgets.CustomLabel();
			this.customLabel20 = new SelviVex.Widgets.CustomLabel();
			this.customLabel21 = new SelviVex.Widgets.CustomLabel();
			this.btnSave = new SelviVex.Widgets.CustomButton();
			this.rdbInputsDarkStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbInputsHalfStyle = new SelviVex.Widgets.CustomRadioButton();
			this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.graphPanel3 = new SelviVex.Widgets.GraphPanel();
			this.graphPanel2 = new SelviVex.Widgets.GraphPanel();
			this.graphPanel1 = new SelviVex.Widgets.GraphPanel();
			this.rdbChartDarkStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbChartLightStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbChartHalfStyle = new SelviVex.Widgets.CustomRadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
			this.rdbGpbDarkStyle = new SelviVex.Widgets.CustomRadioButton();
			this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
			this.rdbGpbLightStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbGpbHalfStyle = new SelviVex.Widgets.CustomRadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.customButton11 = new SelviVex.Widgets.CustomButton();
			this.rdbInputsLightStyle = new SelviVex.Widgets.CustomRadioButton();
			this.customButton8 = new SelviVex.Widgets.CustomButton();
			this.customButton20 = new SelviVex.Widgets.CustomButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.customLabel23 = new SelviVex.Widgets.CustomLabel();
			this.rdbOutputsDarkStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbOutputsHalfStyle = new SelviVex.Widgets.CustomRadioButton();
			this.rdbOutputsLightStyle = new SelviVex.Widgets.CustomRadioButton();
			this.customLabel24 = new SelviVex.Widgets.CustomLabel();
			this.customLabel22 = new SelviVex.Widgets.CustomLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ckbShowConnSettings = new SelviVex.Widgets.CustomCheckBox();
			this.nudAlpha = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlMisc = new SelviVex.Widgets.CustomGroupBox();
			this.lblWebCache = new System.Windows.Forms.Label();
			this.btnResetWebCache = new SelviVex.Widgets.CustomButton();
			this.btnLockTouchscreen = new SelviVex.Widgets.CustomButton();
			this.bevelControl2 = new SelviVex.Widgets.BevelControl();
			this.ttVariablesId = new System.Windows.Forms.ToolTip(this.components);
			this.btnRestoreUserData = new SelviVex.Widgets.CustomButton();
			this.btnBackupUserData = new SelviVex.Widgets.CustomButton();
			this.gpbShell = new SelviVex.Widgets.CustomGroupBox();
			this.btnAuto = new SelviVex.Widgets.CustomButton();
			this.btnShell2 = new SelviVex.Widgets.CustomButton();
			this.btnShell1 = new SelviVex.Widgets.CustomButton();
			this.customGroupBox6 = new SelviVex.Widgets.CustomGroupBox();
			this.customLabel1 = new SelviVex.Widgets.CustomLabel();
			this.dataHolderTwinShell = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.gpbTrends.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.customGroupBox1.SuspendLayout();
			this.gpbVarsLimits.SuspendLayout();
			this.pnlFrame.SuspendLayout();
			this.customGroupBox2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).BeginInit();
			this.pnlMisc.SuspendLayout();
			this.gpbShell.SuspendLayout();
			this.customGroupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpbTrends
			// 
			this.gpbTrends.Controls.Add(this.lblTimeSpan);
			this.gpbTrends.Controls.Add(this.btnTimeSpan);
			this.gpbTrends.Controls.Add(this.bevelControl3);
			this.gpbTrends.Controls.Add(this.rdbSamplingFreq10);
			this.gpbTrends.Controls.Add(this.rdbSamplingFreq1);
			this.gpbTrends.Controls.Add(this.label4);
			this.gpbTrends.Controls.Add(this.btnResetAndRetrieve);
			this.gpbTrends.Controls.Add(this.bevelControl1);
			this.gpbTrends.Controls.Add(this.btnResetTrends);
			this.gpbTrends.Controls.Add(this.btnApplyTrends);
			this.gpbTrends.Controls.Add(this.label1);
			resources.ApplyResources(this.gpbTrends, "gpbTrends");
			this.gpbTrends.Name = "gpbTrends";
			// 
			// lblTimeSpan
			// 
			resources.ApplyResources(this.lblTimeSpan, "lblTimeSpan");
			this.lblTimeSpan.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeSpan.ForeColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Name = "lblTimeSpan";
			// 
			// btnTimeSpan
			// 
			this.btnTimeSpan.Format = "0";
			resources.ApplyResources(this.btnTimeSpan, "btnTimeSpan");
			this.btnTimeSpan.MaxValue = "32767";
			this.btnTimeSpan.MinValue = "1";
			this.btnTimeSpan.Name = "btnTimeSpan";
			this.btnTimeSpan.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
			this.btnTimeSpan.ValueChangedUI += new System.EventHandler(this.btnTimeSpan_ValueChangedUI);
			// 
			// bevelControl3
			// 
			this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
			this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Horizontal;
			resources.ApplyResources(this.bevelControl3, "bevelControl3");
			this.bevelControl3.Name = "bevelControl3";
			// 
			// rdbSamplingFreq10
			// 
			resources.ApplyResources(this.rdbSamplingFreq10, "rdbSamplingFreq10");
			this.rdbSamplingFreq10.BackColor = System.Drawing.Color.Transparent;
			this.rdbSamplingFreq10.ForeColor = System.Drawing.Color.Black;
			this.rdbSamplingFreq10.Name = "rdbSamplingFreq10";
			this.rdbSamplingFreq10.UseVisualStyleBackColor = true;
			this.rdbSamplingFreq10.CheckedChanged += new System.EventHandler(this.rdbSamplingFreq_CheckedChanged);
			// 
			// rdbSamplingFreq1
			// 
			resources.ApplyResources(this.rdbSamplingFreq1, "rdbSamplingFreq1");
			this.rdbSamplingFreq1.BackColor = System.Drawing.Color.Transparent;
			this.rdbSamplingFreq1.Checked = true;
			this.rdbSamplingFreq1.ForeColor = System.Drawing.Color.Black;
			this.rdbSamplingFreq1.Name = "rdbSamplingFreq1";
			this.rdbSamplingFreq1.TabStop = true;
			this.rdbSamplingFreq1.UseVisualStyleBackColor = true;
			this.rdbSamplingFreq1.CheckedChanged += new System.EventHandler(this.rdbSamplingFreq_CheckedChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// btnResetAndRetrieve
			// 
			resources.ApplyResources(this.btnResetAndRetrieve, "btnResetAndRetrieve");
			this.btnResetAndRetrieve.Name = "btnResetAndRetrieve";
			this.btnResetAndRetrieve.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnResetAndRetrieve.Click += new System.EventHandler(this.btnResetAndRetrieve_Click);
			// 
			// bevelControl1
			// 
			this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
			this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Horizontal;
			resources.ApplyResources(this.bevelControl1, "bevelControl1");
			this.bevelControl1.Name = "bevelControl1";
			// 
			// btnResetTrends
			// 
			resources.ApplyResources(this.btnResetTrends, "btnResetTrends");
			this.btnResetTrends.Name = "btnResetTrends";
			this.btnResetTrends.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnResetTrends.Click += new System.EventHandler(this.btnResetTrends_Click);
			// 
			// btnApplyTrends
			// 
			this.btnApplyTrends.ButtonType = SelviVex.Widgets.ButtonType.Accept;
			resources.ApplyResources(this.btnApplyTrends, "btnApplyTrends");
			this.btnApplyTrends.Name = "btnApplyTrends";
			this.btnApplyTrends.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnApplyTrends.Click += new System.EventHandler(this.btnApplyTrends_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
			this.numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.BackColor = System.Drawing.Color.Black;
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
			this.cmbLanguage.ForeColor = System.Drawing.Color.Yellow;
			this.cmbLanguage.FormattingEnabled = true;
			this.cmbLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLanguage.Items"),
            resources.GetString("cmbLanguage.Items1"),
            resources.GetString("cmbLanguage.Items2"),
            resources.GetString("cmbLanguage.Items3"),
            resources.GetString("cmbLanguage.Items4"),
            resources.GetString("cmbLanguage.Items5"),
            resources.GetString("cmbLanguage.Items6"),
            resources.GetString("cmbLanguage.Items7"),
            resources.GetString("cmbLanguage.Items8")});
			this.cmbLanguage.Name = "cmbLanguage";
			// 
			// customGroupBox1
			// 
			this.customGroupBox1.Controls.Add(this.cmbLanguage);
			this.customGroupBox1.Controls.Add(this.btnApplyLanguage);
			resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
			this.customGroupBox1.Name = "customGroupBox1";
			// 
			// btnApplyLanguage
			// 
			this.btnApplyLanguage.ButtonType = SelviVex.Widgets.ButtonType.Accept;
			resources.ApplyResources(this.btnApplyLanguage, "btnApplyLanguage");
			this.btnApplyLanguage.Name = "btnApplyLanguage";
			this.btnApplyLanguage.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnApplyLanguage.Click += new System.EventHandler(this.btnApplyLanguage_Click);
			// 
			// gpbVarsLimits
			// 
			this.gpbVarsLimits.Controls.Add(this.btnToSystemDefault);
			this.gpbVarsLimits.Controls.Add(this.btnSetAsDefault);
			this.gpbVarsLimits.Controls.Add(this.pnlFrame);
			this.gpbVarsLimits.Controls.Add(this.btnToUserDefault);
			this.gpbVarsLimits.Controls.Add(this.btnSaveVarsLimits);
			this.gpbVarsLimits.Controls.Add(this.customLabel19);
			this.gpbVarsLimits.Controls.Add(this.customLabel20);
			this.gpbVarsLimits.Controls.Add(this.customLabel21);
			resources.ApplyResources(this.gpbVarsLimits, "gpbVarsLimits");
			this.gpbVarsLimits.Name = "gpbVarsLimits";
			// 
			// btnToSystemDefault
			// 
			resources.ApplyResources(this.btnToSystemDefault, "btnToSystemDefault");
			this.btnToSystemDefault.Name = "btnToSystemDefault";
			this.btnToSystemDefault.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnToSystemDefault.Click += new System.EventHandler(this.btnToSystemDefault_Click);
			// 
			// btnSetAsDefault
			// 
			this.btnSetAsDefault.ButtonType = SelviVex.Widgets.ButtonType.Accept;
			resources.ApplyResources(this.btnSetAsDefault, "btnSetAsDefault");
			this.btnSetAsDefault.Name = "btnSetAsDefault";
			this.btnSetAsDefault.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
			// 
			// pnlFrame
			// 
			this.pnlFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFrame.Controls.Add(this.fpnlVarLimits);
			resources.ApplyResources(this.pnlFrame, "pnlFrame");
			this.pnlFrame.Name = "pnlFrame";
			// 
			// fpnlVarLimits
			// 
			resources.ApplyResources(this.fpnlVarLimits, "fpnlVarLimits");
			this.fpnlVarLimits.BackColor = System.Drawing.Color.Transparent;
			this.fpnlVarLimits.ForeColor = System.Drawing.Color.Transparent;
			this.fpnlVarLimits.Name = "fpnlVarLimits";
			// 
			// btnToUserDefault
			// 
			resources.ApplyResources(this.btnToUserDefault, "btnToUserDefault");
			this.btnToUserDefault.Name = "btnToUserDefault";
			this.btnToUserDefault.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnToUserDefault.Click += new System.EventHandler(this.btnToUserDefault_Click);
			// 
			// btnSaveVarsLimits
			// 
			this.btnSaveVarsLimits.ButtonType = SelviVex.Widgets.ButtonType.Accept;
			resources.ApplyResources(this.btnSaveVarsLimits, "btnSaveVarsLimits");
			this.btnSaveVarsLimits.Name = "btnSaveVarsLimits";
			this.btnSaveVarsLimits.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnSaveVarsLimits.Click += new System.EventHandler(this.btnSaveVarsLimits_Click);
			// 
			// customLabel19
			// 
			resources.ApplyResources(this.customLabel19, "customLabel19");
			this.customLabel19.Name = "customLabel19";
			this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// customLabel20
			// 
			resources.ApplyResources(this.customLabel20, "customLabel20");
			this.customLabel20.Name = "customLabel20";
			this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// customLabel21
			// 
			resources.ApplyResources(this.customLabel21, "customLabel21");
			this.customLabel21.Name = "customLabel21";
			this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// btnSave
			// 
			this.btnSave.ButtonType = SelviVex.Widgets.ButtonType.Accept;
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// rdbInputsDarkStyle
			// 
			resources.ApplyResources(this.rdbInputsDarkStyle, "rdbInputsDarkStyle");
			this.rdbInputsDarkStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbInputsDarkStyle.Checked = true;
			this.rdbInputsDarkStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbInputsDarkStyle.Name = "rdbInputsDarkStyle";
			this.rdbInputsDarkStyle.TabStop = true;
			this.rdbInputsDarkStyle.UseVisualStyleBackColor = false;
			this.rdbInputsDarkStyle.Click += new System.EventHandler(this.rdbInputsDarkStyle_Click);
			// 
			// rdbInputsHalfStyle
			// 
			resources.ApplyResources(this.rdbInputsHalfStyle, "rdbInputsHalfStyle");
			this.rdbInputsHalfStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbInputsHalfStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbInputsHalfStyle.Name = "rdbInputsHalfStyle";
			this.rdbInputsHalfStyle.UseVisualStyleBackColor = false;
			this.rdbInputsHalfStyle.Click += new System.EventHandler(this.rdbInputsHalfStyle_Click);
			// 
			// customGroupBox2
			// 
			this.customGroupBox2.Controls.Add(this.panel4);
			this.customGroupBox2.Controls.Add(this.label9);
			this.customGroupBox2.Controls.Add(this.label7);
			this.customGroupBox2.Controls.Add(this.panel3);
			this.customGroupBox2.Controls.Add(this.panel1);
			this.customGroupBox2.Controls.Add(this.panel2);
			this.customGroupBox2.Controls.Add(this.label6);
			this.customGroupBox2.Controls.Add(this.label5);
			resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
			this.customGroupBox2.Name = "customGroupBox2";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.Controls.Add(this.graphPanel3);
			this.panel4.Controls.Add(this.graphPanel2);
			this.panel4.Controls.Add(this.graphPanel1);
			this.panel4.Controls.Add(this.rdbChartDarkStyle);
			this.panel4.Controls.Add(this.rdbChartLightStyle);
			this.panel4.Controls.Add(this.rdbChartHalfStyle);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// graphPanel3
			// 
			this.graphPanel3.AxesColor = System.Drawing.Color.White;
			this.graphPanel3.AxisXTickMarkSpan = 2F;
			this.graphPanel3.AxisYTickMarkSpan = 5F;
			this.graphPanel3.BackColor = System.Drawing.Color.DimGray;
			this.graphPanel3.BackColor2 = System.Drawing.Color.Black;
			this.graphPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graphPanel3.ForeColor = System.Drawing.Color.White;
			this.graphPanel3.GridlinesColor = System.Drawing.Color.Gray;
			resources.ApplyResources(this.graphPanel3, "graphPanel3");
			this.graphPanel3.MaxX = 10F;
			this.graphPanel3.MaxY = 20F;
			this.graphPanel3.MinX = 0F;
			this.graphPanel3.MinY = 0F;
			this.graphPanel3.Name = "graphPanel3";
			this.graphPanel3.UseVisualStyle = false;
			// 
			// graphPanel2
			// 
			this.graphPanel2.AxesColor = System.Drawing.Color.DimGray;
			this.graphPanel2.AxisXTickMarkSpan = 2F;
			this.graphPanel2.AxisYTickMarkSpan = 5F;
			this.graphPanel2.BackColor = System.Drawing.Color.Silver;
			this.graphPanel2.BackColor2 = System.Drawing.Color.DarkGray;
			this.graphPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graphPanel2.GridlinesColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.graphPanel2, "graphPanel2");
			this.graphPanel2.MaxX = 10F;
			this.graphPanel2.MaxY = 20F;
			this.graphPanel2.MinX = 0F;
			this.graphPanel2.MinY = 0F;
			this.graphPanel2.Name = "graphPanel2";
			this.graphPanel2.UseVisualStyle = false;
			// 
			// graphPanel1
			// 
			this.graphPanel1.AxisXTickMarkSpan = 2F;
			this.graphPanel1.AxisYTickMarkSpan = 5F;
			this.graphPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.graphPanel1, "graphPanel1");
			this.graphPanel1.MaxX = 10F;
			this.graphPanel1.MaxY = 20F;
			this.graphPanel1.MinX = 0F;
			this.graphPanel1.MinY = 0F;
			this.graphPanel1.Name = "graphPanel1";
			this.graphPanel1.UseVisualStyle = false;
			// 
			// rdbChartDarkStyle
			// 
			resources.ApplyResources(this.rdbChartDarkStyle, "rdbChartDarkStyle");
			this.rdbChartDarkStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbChartDarkStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbChartDarkStyle.Name = "rdbChartDarkStyle";
			this.rdbChartDarkStyle.UseVisualStyleBackColor = false;
			this.rdbChartDarkStyle.CheckedChanged += new System.EventHandler(this.rdbChartDarkStyle_CheckedChanged);
			// 
			// rdbChartLightStyle
			// 
			resources.ApplyResources(this.rdbChartLightStyle, "rdbChartLightStyle");
			this.rdbChartLightStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbChartLightStyle.Checked = true;
			this.rdbChartLightStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbChartLightStyle.Name = "rdbChartLightStyle";
			this.rdbChartLightStyle.TabStop = true;
			this.rdbChartLightStyle.UseVisualStyleBackColor = false;
			this.rdbChartLightStyle.CheckedChanged += new System.EventHandler(this.rdbChartLightStyle_CheckedChanged);
			// 
			// rdbChartHalfStyle
			// 
			resources.ApplyResources(this.rdbChartHalfStyle, "rdbChartHalfStyle");
			this.rdbChartHalfStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbChartHalfStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbChartHalfStyle.Name = "rdbChartHalfStyle";
			this.rdbChartHalfStyle.UseVisualStyleBackColor = false;
			this.rdbChartHalfStyle.CheckedChanged += new System.EventHandler(this.rdbChartHalfStyle_CheckedChanged);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Name = "label9";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Name = "label7";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.customGroupBox5);
			this.panel3.Controls.Add(this.rdbGpbDarkStyle);
			this.panel3.Controls.Add(this.customGroupBox3);
			this.panel3.Controls.Add(this.customGroupBox4);
			this.panel3.Controls.Add(this.rdbGpbLightStyle);
			this.panel3.Controls.Add(this.rdbGpbHalfStyle);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// customGroupBox5
			// 
			resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
			this.customGroupBox5.Name = "customGroupBox5";
			this.customGroupBox5.TitleBackColor = System.Drawing.Color.Black;
			this.customGroupBox5.TitleFadeColor = System.Drawing.Color.DimGray;
			this.customGroupBox5.TitleHeight = 18;
			this.customGroupBox5.UseVisualStyle = false;
			// 
			// rdbGpbDarkStyle
			// 
			resources.ApplyResources(this.rdbGpbDarkStyle, "rdbGpbDarkStyle");
			this.rdbGpbDarkStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbGpbDarkStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbGpbDarkStyle.Name = "rdbGpbDarkStyle";
			this.rdbGpbDarkStyle.UseVisualStyleBackColor = false;
			this.rdbGpbDarkStyle.Click += new System.EventHandler(this.rdbGpbDarkStyle_Click);
			// 
			// customGroupBox3
			// 
			resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
			this.customGroupBox3.Name = "customGroupBox3";
			this.customGroupBox3.TitleHeight = 18;
			this.customGroupBox3.UseVisualStyle = false;
			// 
			// customGroupBox4
			// 
			resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
			this.customGroupBox4.Name = "customGroupBox4";
			this.customGroupBox4.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(87)))), ((int)(((byte)(163)))));
			this.customGroupBox4.TitleFadeColor = System.Drawing.Color.CornflowerBlue;
			this.customGroupBox4.TitleHeight = 18;
			this.customGroupBox4.UseVisualStyle = false;
			// 
			// rdbGpbLightStyle
			// 
			resources.ApplyResources(this.rdbGpbLightStyle, "rdbGpbLightStyle");
			this.rdbGpbLightStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbGpbLightStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbGpbLightStyle.Name = "rdbGpbLightStyle";
			this.rdbGpbLightStyle.UseVisualStyleBackColor = false;
			this.rdbGpbLightStyle.Click += new System.EventHandler(this.rdbGpbLightStyle_Click);
			// 
			// rdbGpbHalfStyle
			// 
			resources.ApplyResources(this.rdbGpbHalfStyle, "rdbGpbHalfStyle");
			this.rdbGpbHalfStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbGpbHalfStyle.Checked = true;
			this.rdbGpbHalfStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbGpbHalfStyle.Name = "rdbGpbHalfStyle";
			this.rdbGpbHalfStyle.TabStop = true;
			this.rdbGpbHalfStyle.UseVisualStyleBackColor = false;
			this.rdbGpbHalfStyle.Click += new System.EventHandler(this.rdbGpbHalfStyle_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.customButton11);
			this.panel1.Controls.Add(this.rdbInputsDarkStyle);
			this.panel1.Controls.Add(this.rdbInputsHalfStyle);
			this.panel1.Controls.Add(this.rdbInputsLightStyle);
			this.panel1.Controls.Add(this.customButton8);
			this.panel1.Controls.Add(this.customButton20);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// customButton11
			// 
			resources.ApplyResources(this.customButton11, "customButton11");
			this.customButton11.Name = "customButton11";
			this.customButton11.TextShadow = false;
			// 
			// rdbInputsLightStyle
			// 
			resources.ApplyResources(this.rdbInputsLightStyle, "rdbInputsLightStyle");
			this.rdbInputsLightStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbInputsLightStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbInputsLightStyle.Name = "rdbInputsLightStyle";
			this.rdbInputsLightStyle.UseVisualStyleBackColor = false;
			this.rdbInputsLightStyle.Click += new System.EventHandler(this.rdbInputsLightStyle_Click);
			// 
			// customButton8
			// 
			this.customButton8.BackColor = System.Drawing.Color.Gainsboro;
			this.customButton8.BackColor2 = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.customButton8, "customButton8");
			this.customButton8.ForeColor = System.Drawing.Color.Black;
			this.customButton8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.customButton8.Name = "customButton8";
			this.customButton8.TextShadow = false;
			// 
			// customButton20
			// 
			this.customButton20.BackColor = System.Drawing.Color.Green;
			this.customButton20.BackColor2 = System.Drawing.Color.DarkGreen;
			resources.ApplyResources(this.customButton20, "customButton20");
			this.customButton20.ForeColor = System.Drawing.Color.White;
			this.customButton20.Name = "customButton20";
			this.customButton20.TextShadow = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.customLabel23);
			this.panel2.Controls.Add(this.rdbOutputsDarkStyle);
			this.panel2.Controls.Add(this.rdbOutputsHalfStyle);
			this.panel2.Controls.Add(this.rdbOutputsLightStyle);
			this.panel2.Controls.Add(this.customLabel24);
			this.panel2.Controls.Add(this.customLabel22);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// customLabel23
			// 
			this.customLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.customLabel23.BackColor2 = System.Drawing.Color.Black;
			this.customLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.customLabel23, "customLabel23");
			this.customLabel23.ForeColor = System.Drawing.Color.Lime;
			this.customLabel23.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.customLabel23.Name = "customLabel23";
			this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// rdbOutputsDarkStyle
			// 
			resources.ApplyResources(this.rdbOutputsDarkStyle, "rdbOutputsDarkStyle");
			this.rdbOutputsDarkStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbOutputsDarkStyle.Checked = true;
			this.rdbOutputsDarkStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbOutputsDarkStyle.Name = "rdbOutputsDarkStyle";
			this.rdbOutputsDarkStyle.TabStop = true;
			this.rdbOutputsDarkStyle.UseVisualStyleBackColor = false;
			this.rdbOutputsDarkStyle.Click += new System.EventHandler(this.rdbOutputsDarkStyle_Click);
			// 
			// rdbOutputsHalfStyle
			// 
			resources.ApplyResources(this.rdbOutputsHalfStyle, "rdbOutputsHalfStyle");
			this.rdbOutputsHalfStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbOutputsHalfStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbOutputsHalfStyle.Name = "rdbOutputsHalfStyle";
			this.rdbOutputsHalfStyle.UseVisualStyleBackColor = false;
			this.rdbOutputsHalfStyle.Click += new System.EventHandler(this.rdbOutputsHalfStyle_Click);
			// 
			// rdbOutputsLightStyle
			// 
			resources.ApplyResources(this.rdbOutputsLightStyle, "rdbOutputsLightStyle");
			this.rdbOutputsLightStyle.BackColor = System.Drawing.Color.Transparent;
			this.rdbOutputsLightStyle.ForeColor = System.Drawing.Color.Black;
			this.rdbOutputsLightStyle.Name = "rdbOutputsLightStyle";
			this.rdbOutputsLightStyle.UseVisualStyleBackColor = false;
			this.rdbOutputsLightStyle.Click += new System.EventHandler(this.rdbOutputsLightStyle_Click);
			// 
			// customLabel24
			// 
			this.customLabel24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.customLabel24, "customLabel24");
			this.customLabel24.ForeColor = System.Drawing.Color.Green;
			this.customLabel24.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.customLabel24.Name = "customLabel24";
			this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// customLabel22
			// 
			this.customLabel22.BackColor = System.Drawing.Color.Gray;
			this.customLabel22.BackColor2 = System.Drawing.Color.DimGray;
			resources.ApplyResources(this.customLabel22, "customLabel22");
			this.customLabel22.ForeColor = System.Drawing.Color.White;
			this.customLabel22.Name = "customLabel22";
			this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Name = "label5";
			// 
			// ckbShowConnSettings
			// 
			resources.ApplyResources(this.ckbShowConnSettings, "ckbShowConnSettings");
			this.ckbShowConnSettings.BackColor = System.Drawing.Color.Transparent;
			this.ckbShowConnSettings.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbShowConnSettings.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbShowConnSettings.ForeColor = System.Drawing.Color.Black;
			this.ckbShowConnSettings.Name = "ckbShowConnSettings";
			this.ckbShowConnSettings.UseVisualStyleBackColor = false;
			this.ckbShowConnSettings.CheckedChanged += new System.EventHandler(this.ckbShowConnSettings_CheckedChanged);
			// 
			// nudAlpha
			// 
			this.nudAlpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudAlpha.DecimalPlaces = 3;
			resources.ApplyResources(this.nudAlpha, "nudAlpha");
			this.nudAlpha.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.nudAlpha.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudAlpha.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudAlpha.Name = "nudAlpha";
			this.nudAlpha.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.nudAlpha.ValueChanged += new System.EventHandler(this.nudAlpha_ValueChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// pnlMisc
			// 
			this.pnlMisc.Controls.Add(this.lblWebCache);
			this.pnlMisc.Controls.Add(this.btnResetWebCache);
			this.pnlMisc.Controls.Add(this.nudAlpha);
			this.pnlMisc.Controls.Add(this.ckbShowConnSettings);
			this.pnlMisc.Controls.Add(this.label3);
			resources.ApplyResources(this.pnlMisc, "pnlMisc");
			this.pnlMisc.Name = "pnlMisc";
			// 
			// lblWebCache
			// 
			resources.ApplyResources(this.lblWebCache, "lblWebCache");
			this.lblWebCache.BackColor = System.Drawing.Color.Transparent;
			this.lblWebCache.ForeColor = System.Drawing.Color.Black;
			this.lblWebCache.Name = "lblWebCache";
			// 
			// btnResetWebCache
			// 
			resources.ApplyResources(this.btnResetWebCache, "btnResetWebCache");
			this.btnResetWebCache.Name = "btnResetWebCache";
			this.btnResetWebCache.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnResetWebCache.Click += new System.EventHandler(this.btnResetWebCache_Click);
			// 
			// btnLockTouchscreen
			// 
			resources.ApplyResources(this.btnLockTouchscreen, "btnLockTouchscreen");
			this.btnLockTouchscreen.Name = "btnLockTouchscreen";
			this.btnLockTouchscreen.VisualStyle = SelviVex.Widgets.ButtonStyle.Alert3D;
			this.btnLockTouchscreen.Click += new System.EventHandler(this.btnLockTouchscreen_Click);
			// 
			// bevelControl2
			// 
			this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
			this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.Vertical;
			resources.ApplyResources(this.bevelControl2, "bevelControl2");
			this.bevelControl2.Name = "bevelControl2";
			// 
			// btnRestoreUserData
			// 
			resources.ApplyResources(this.btnRestoreUserData, "btnRestoreUserData");
			this.btnRestoreUserData.Name = "btnRestoreUserData";
			this.ttVariablesId.SetToolTip(this.btnRestoreUserData, resources.GetString("btnRestoreUserData.ToolTip"));
			this.btnRestoreUserData.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnRestoreUserData.Click += new System.EventHandler(this.btnRestoreUserData_Click);
			// 
			// btnBackupUserData
			// 
			resources.ApplyResources(this.btnBackupUserData, "btnBackupUserData");
			this.btnBackupUserData.Name = "btnBackupUserData";
			this.ttVariablesId.SetToolTip(this.btnBackupUserData, resources.GetString("btnBackupUserData.ToolTip"));
			this.btnBackupUserData.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnBackupUserData.Click += new System.EventHandler(this.btnBackupUserData_Click);
			// 
			// gpbShell
			// 
			this.gpbShell.Controls.Add(this.btnAuto);
			this.gpbShell.Controls.Add(this.btnShell2);
			this.gpbShell.Controls.Add(this.btnShell1);
			resources.ApplyResources(this.gpbShell, "gpbShell");
			this.gpbShell.Name = "gpbShell";
			// 
			// btnAuto
			// 
			resources.ApplyResources(this.btnAuto, "btnAuto");
			this.btnAuto.Name = "btnAuto";
			this.btnAuto.Tag = "0";
			this.btnAuto.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnAuto.Click += new System.EventHandler(this.rdbShell_Click);
			// 
			// btnShell2
			// 
			resources.ApplyResources(this.btnShell2, "btnShell2");
			this.btnShell2.Name = "btnShell2";
			this.btnShell2.Tag = "2";
			this.btnShell2.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnShell2.Click += new System.EventHandler(this.rdbShell_Click);
			// 
			// btnShell1
			// 
			resources.ApplyResources(this.btnShell1, "btnShell1");
			this.btnShell1.Name = "btnShell1";
			this.btnShell1.Tag = "1";
			this.btnShell1.VisualStyle = SelviVex.Widgets.ButtonStyle.VisitedButton3D;
			this.btnShell1.Click += new System.EventHandler(this.rdbShell_Click);
			// 
			// customGroupBox6
			// 
			this.customGroupBox6.Controls.Add(this.customLabel1);
			this.customGroupBox6.Controls.Add(this.btnRestoreUserData);
			this.customGroupBox6.Controls.Add(this.btnBackupUserData);
			resources.ApplyResources(this.customGroupBox6, "customGroupBox6");
			this.customGroupBox6.Name = "customGroupBox6";
			// 
			// customLabel1
			// 
			resources.ApplyResources(this.customLabel1, "customLabel1");
			this.customLabel1.Name = "customLabel1";
			this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// dataHolderTwinShell
			// 
			this.dataHolderTwinShell.DataSourcePath = "FurnaceType.TwinShell";
			this.dataHolderTwinShell.Tag = null;
			this.dataHolderTwinShell.ValueChanged += new System.EventHandler(this.dataHolderTwinShell_ValueChanged);
			// 
			// UserPreferences
			// 
			this.AccessLevel = ScreenAccessLevel.Operation;
			this.Controls.Add(this.customGroupBox6);
			this.Controls.Add(this.gpbShell);
			this.Controls.Add(this.bevelControl2);
			this.Controls.Add(this.btnLockTouchscreen);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.pnlMisc);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.gpbVarsLimits);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.gpbTrends);
			this.Controls.Add(this.customGroupBox2);
			this.Controls.Add(this.customGroupBox1);
			this.Name = "UserPreferences";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.customGroupBox1, 0);
			this.Controls.SetChildIndex(this.customGroupBox2, 0);
			this.Controls.SetChildIndex(this.gpbTrends, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.gpbVarsLimits, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.pnlMisc, 0);
			this.Controls.SetChildIndex(this.numericUpDown1, 0);
			this.Controls.SetChildIndex(this.btnLockTouchscreen, 0);
			this.Controls.SetChildIndex(this.bevelControl2, 0);
			this.Controls.SetChildIndex(this.gpbShell, 0);
			this.Controls.SetChildIndex(this.customGroupBox6, 0);
			this.gpbTrends.ResumeLayout(false);
			this.gpbTrends.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.customGroupBox1.ResumeLayout(false);
			this.gpbVarsLimits.ResumeLayout(false);
			this.pnlFrame.ResumeLayout(false);
			this.customGroupBox2.ResumeLayout(false);
			this.customGroupBox2.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).EndInit();
			this.pnlMisc.ResumeLayout(false);
			this.pnlMisc.PerformLayout();
			this.gpbShell.ResumeLayout(false);
			this.customGroupBox6.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private SelviVex.Widgets.CustomGroupBox gpbTrends;
		private System.Windows.Forms.Label label1;
		private SelviVex.Widgets.CustomButton btnApplyTrends;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.ComboBox cmbLanguage;
		private SelviVex.Widgets.CustomGroupBox customGroupBox1;
		private SelviVex.Widgets.CustomButton btnApplyLanguage;
		private SelviVex.Widgets.CustomGroupBox gpbVarsLimits;
		private SelviVex.Widgets.CustomButton btnSaveVarsLimits;
		private SelviVex.Widgets.CustomButton btnSave;
		private SelviVex.Widgets.CustomButton btnResetTrends;
		private SelviVex.Widgets.CustomButton btnResetAndRetrieve;
		private SelviVex.Widgets.BevelControl bevelControl1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private SelviVex.Widgets.CustomButton btnToUserDefault;
		private SelviVex.Widgets.CustomLabel customLabel19;
		private SelviVex.Widgets.CustomLabel customLabel20;
		private SelviVex.Widgets.CustomLabel customLabel21;
		private SelviVex.Widgets.CustomRadioButton rdbInputsDarkStyle;
		private SelviVex.Widgets.CustomRadioButton rdbInputsHalfStyle;
		private SelviVex.Widgets.CustomGroupBox customGroupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private SelviVex.Widgets.CustomButton customButton20;
		private SelviVex.Widgets.CustomButton customButton8;
		private SelviVex.Widgets.CustomButton customButton11;
		private SelviVex.Widgets.CustomRadioButton rdbInputsLightStyle;
		private SelviVex.Widgets.CustomLabel customLabel22;
		private SelviVex.Widgets.CustomLabel customLabel24;
		private SelviVex.Widgets.CustomLabel customLabel23;
		private SelviVex.Widgets.CustomRadioButton rdbOutputsLightStyle;
		private SelviVex.Widgets.CustomRadioButton rdbOutputsHalfStyle;
		private SelviVex.Widgets.CustomRadioButton rdbOutputsDarkStyle;
		private SelviVex.Widgets.CustomGroupBox customGroupBox3;
		private SelviVex.Widgets.CustomGroupBox customGroupBox4;
		private SelviVex.Widgets.CustomRadioButton rdbGpbLightStyle;
		private SelviVex.Widgets.CustomRadioButton rdbGpbHalfStyle;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel3;
		private SelviVex.Widgets.CustomGroupBox customGroupBox5;
		private SelviVex.Widgets.CustomRadioButton rdbGpbDarkStyle;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private SelviVex.Widgets.CustomPanel pnlFrame;
		private System.Windows.Forms.FlowLayoutPanel fpnlVarLimits;
		private System.Windows.Forms.Panel panel4;
		private SelviVex.Widgets.CustomRadioButton rdbChartDarkStyle;
		private SelviVex.Widgets.CustomRadioButton rdbChartLightStyle;
		private SelviVex.Widgets.CustomRadioButton rdbChartHalfStyle;
		private System.Windows.Forms.Label label9;
		private SelviVex.Widgets.GraphPanel graphPanel3;
		private SelviVex.Widgets.GraphPanel graphPanel2;
		private SelviVex.Widgets.GraphPanel graphPanel1;
		private SelviVex.Widgets.CustomCheckBox ckbShowConnSettings;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudAlpha;
		private SelviVex.Widgets.CustomGroupBox pnlMisc;
		private SelviVex.Widgets.CustomButton btnLockTouchscreen;
		private SelviVex.Widgets.CustomButton btnSetAsDefault;
		private SelviVex.Widgets.CustomButton btnToSystemDefault;
		private SelviVex.Widgets.BevelControl bevelControl2;
		private System.Windows.Forms.ToolTip ttVariablesId;
		private SelviVex.Widgets.CustomRadioButton rdbSamplingFreq10;
		private SelviVex.Widgets.CustomRadioButton rdbSamplingFreq1;
		private SelviVex.Widgets.CustomGroupBox gpbShell;
		private SelviVex.Widgets.Data.DataHolder dataHolderTwinShell;
		private SelviVex.Widgets.CustomButton btnRestoreUserData;
		private SelviVex.Widgets.CustomButton btnBackupUserData;
		private SelviVex.Widgets.CustomGroupBox customGroupBox6;
		private SelviVex.Widgets.CustomLabel customLabel1;
		private System.Windows.Forms.Label lblTimeSpan;
		private SelviVex.Widgets.Data.NumericInput btnTimeSpan;
		private SelviVex.Widgets.BevelControl bevelControl3;
		private SelviVex.Widgets.CustomButton btnAuto;
		private SelviVex.Widgets.CustomButton btnShell2;
		private SelviVex.Widgets.CustomButton btnShell1;
		private System.Windows.Forms.Label lblWebCache;
		private SelviVex.Widgets.CustomButton btnResetWebCache;
	}
}
