namespace SelviVex.Hmi.Screens
{
    partial class IOFilters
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOFilters));
            this.gpbInputFilters = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.lblInputBandwidth2 = new SelviVex.Widgets.CustomLabel();
            this.lblInputCutoff2 = new SelviVex.Widgets.CustomLabel();
            this.lblInOrder2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.btnUpdateChartInputFreqResp = new SelviVex.Widgets.CustomButton();
            this.customPanel6 = new SelviVex.Widgets.CustomPanel();
            this.ckbInputComb = new SelviVex.Widgets.CustomCheckBox();
            this.ckbInputF2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbInputF1 = new SelviVex.Widgets.CustomCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.graphInputFrequencyResp = new SelviVex.Widgets.Data.CustomZedGraph();
            this.wscInputsFilter = new SelviVex.Widgets.WorkingStateControl();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.lblInFilter1 = new SelviVex.Widgets.CustomLabel();
            this.lblInputBandwidth1 = new SelviVex.Widgets.CustomLabel();
            this.lblInputCutoff1 = new SelviVex.Widgets.CustomLabel();
            this.lblInOrder1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.pnlInFilter1 = new SelviVex.Widgets.CustomPanel();
            this.bevelControl9 = new SelviVex.Widgets.BevelControl();
            this.btnInputCutoffFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl8 = new SelviVex.Widgets.BevelControl();
            this.dplyInputFilter1Type = new SelviVex.Widgets.Data.NumericDisplay();
            this.bevelControl7 = new SelviVex.Widgets.BevelControl();
            this.ckbInputEnableFilter1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.rdbInputTypeLowFilter1 = new SelviVex.Widgets.CustomRadioButton();
            this.lblInOne = new System.Windows.Forms.Label();
            this.btnInputOrderFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.rdbInputTypeNotchFilter1 = new SelviVex.Widgets.CustomRadioButton();
            this.btnInputBandwidthFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnInputCenterFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.pnlInFilter2 = new SelviVex.Widgets.CustomPanel();
            this.btnInputCutoffFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyInputFilter2Type = new SelviVex.Widgets.Data.NumericDisplay();
            this.ckbInputEnableFilter2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.rdbInputTypeLowFilter2 = new SelviVex.Widgets.CustomRadioButton();
            this.lblInTwo = new System.Windows.Forms.Label();
            this.rdbInputTypeNotchFilter2 = new SelviVex.Widgets.CustomRadioButton();
            this.btnInputBandwidthFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnInputOrderFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnInputCenterFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.lblInputCenter1 = new SelviVex.Widgets.CustomLabel();
            this.lblInputCenter2 = new SelviVex.Widgets.CustomLabel();
            this.graphInputFilters = new SelviVex.Widgets.Data.CustomZedGraph();
            this.ckbFilteredFeedbackPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredFeedbackPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredFeedbackPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFeedbackPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFeedbackPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFeedbackPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbOutputFilters = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.lblOutOrder2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.lblOutputCutoff2 = new SelviVex.Widgets.CustomLabel();
            this.lblOutputBandwidth2 = new SelviVex.Widgets.CustomLabel();
            this.btnUpdateChartOutputFreqResp = new SelviVex.Widgets.CustomButton();
            this.customPanel7 = new SelviVex.Widgets.CustomPanel();
            this.ckbOutputComb = new SelviVex.Widgets.CustomCheckBox();
            this.ckbOutputF2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbOutputF1 = new SelviVex.Widgets.CustomCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.graphOutputFrequencyResp = new SelviVex.Widgets.Data.CustomZedGraph();
            this.wscOutputFilter = new SelviVex.Widgets.WorkingStateControl();
            this.bevelControl6 = new SelviVex.Widgets.BevelControl();
            this.bevelControl4 = new SelviVex.Widgets.BevelControl();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.bevelControl5 = new SelviVex.Widgets.BevelControl();
            this.pnlOutFilter2 = new SelviVex.Widgets.CustomPanel();
            this.btnOutputCutoffFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl12 = new SelviVex.Widgets.BevelControl();
            this.bevelControl11 = new SelviVex.Widgets.BevelControl();
            this.bevelControl10 = new SelviVex.Widgets.BevelControl();
            this.dplyOutputFilter2Type = new SelviVex.Widgets.Data.NumericDisplay();
            this.ckbOutputEnableFilter2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.rdbOutputTypeLowFilter2 = new SelviVex.Widgets.CustomRadioButton();
            this.lblOutTwo = new System.Windows.Forms.Label();
            this.rdbOutputTypeNotchFilter2 = new SelviVex.Widgets.CustomRadioButton();
            this.btnOutputBandwidthFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnOutputOrderFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnOutputCenterFilter2 = new SelviVex.Widgets.Data.NumericInput();
            this.pnlOutFilter1 = new SelviVex.Widgets.CustomPanel();
            this.btnOutputCutoffFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnOutputCenterFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyOutputFilter1Type = new SelviVex.Widgets.Data.NumericDisplay();
            this.ckbOutputEnableFilter1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.rdbOutputTypeLowFilter1 = new SelviVex.Widgets.CustomRadioButton();
            this.lblOutOne = new System.Windows.Forms.Label();
            this.btnOutputOrderFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.rdbOutputTypeNotchFilter1 = new SelviVex.Widgets.CustomRadioButton();
            this.btnOutputBandwidthFilter1 = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.lblOutOrder1 = new SelviVex.Widgets.CustomLabel();
            this.lblOutFilter = new SelviVex.Widgets.CustomLabel();
            this.lblOutputCutoff1 = new SelviVex.Widgets.CustomLabel();
            this.lblOutputBandwidth1 = new SelviVex.Widgets.CustomLabel();
            this.lblOutputCenter1 = new SelviVex.Widgets.CustomLabel();
            this.lblOutputCenter2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.btnZoomVOut = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomOut = new SelviVex.Widgets.CustomButton();
            this.btnZoomHOut = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAllOut = new SelviVex.Widgets.CustomButton();
            this.btnScalingOut = new SelviVex.Widgets.CustomButton();
            this.ckbFilteredOutputPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredOutputPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRampOutputPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredOutputPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRampOutputPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRampOutputPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.graphOutputFilters = new SelviVex.Widgets.Data.CustomZedGraph();
            this.dataHolderFiltersProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbInputFilters.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.pnlInFilter1.SuspendLayout();
            this.pnlInFilter2.SuspendLayout();
            this.gpbOutputFilters.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.pnlOutFilter2.SuspendLayout();
            this.pnlOutFilter1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbInputFilters
            // 
            resources.ApplyResources(this.gpbInputFilters, "gpbInputFilters");
            this.gpbInputFilters.Controls.Add(this.customLabel2);
            this.gpbInputFilters.Controls.Add(this.customLabel3);
            this.gpbInputFilters.Controls.Add(this.lblInputBandwidth2);
            this.gpbInputFilters.Controls.Add(this.lblInputCutoff2);
            this.gpbInputFilters.Controls.Add(this.lblInOrder2);
            this.gpbInputFilters.Controls.Add(this.customLabel8);
            this.gpbInputFilters.Controls.Add(this.btnUpdateChartInputFreqResp);
            this.gpbInputFilters.Controls.Add(this.customPanel6);
            this.gpbInputFilters.Controls.Add(this.bevelControl3);
            this.gpbInputFilters.Controls.Add(this.customLabel10);
            this.gpbInputFilters.Controls.Add(this.lblInFilter1);
            this.gpbInputFilters.Controls.Add(this.lblInputBandwidth1);
            this.gpbInputFilters.Controls.Add(this.lblInputCutoff1);
            this.gpbInputFilters.Controls.Add(this.lblInOrder1);
            this.gpbInputFilters.Controls.Add(this.customLabel1);
            this.gpbInputFilters.Controls.Add(this.pnlInFilter1);
            this.gpbInputFilters.Controls.Add(this.pnlInFilter2);
            this.gpbInputFilters.Controls.Add(this.lblInputCenter1);
            this.gpbInputFilters.Controls.Add(this.lblInputCenter2);
            this.gpbInputFilters.Name = "gpbInputFilters";
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputBandwidth2
            // 
            resources.ApplyResources(this.lblInputBandwidth2, "lblInputBandwidth2");
            this.lblInputBandwidth2.ForeColor = System.Drawing.Color.LightGray;
            this.lblInputBandwidth2.Name = "lblInputBandwidth2";
            this.lblInputBandwidth2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputCutoff2
            // 
            resources.ApplyResources(this.lblInputCutoff2, "lblInputCutoff2");
            this.lblInputCutoff2.Name = "lblInputCutoff2";
            this.lblInputCutoff2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInOrder2
            // 
            resources.ApplyResources(this.lblInOrder2, "lblInOrder2");
            this.lblInOrder2.Name = "lblInOrder2";
            this.lblInOrder2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnUpdateChartInputFreqResp
            // 
            resources.ApplyResources(this.btnUpdateChartInputFreqResp, "btnUpdateChartInputFreqResp");
            this.btnUpdateChartInputFreqResp.Name = "btnUpdateChartInputFreqResp";
            this.btnUpdateChartInputFreqResp.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUpdateChartInputFreqResp.Click += new System.EventHandler(this.btnUpdateChartInputFreqResp_Click);
            // 
            // customPanel6
            // 
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.ckbInputComb);
            this.customPanel6.Controls.Add(this.ckbInputF2);
            this.customPanel6.Controls.Add(this.ckbInputF1);
            this.customPanel6.Controls.Add(this.label5);
            this.customPanel6.Controls.Add(this.graphInputFrequencyResp);
            this.customPanel6.Controls.Add(this.wscInputsFilter);
            this.customPanel6.Name = "customPanel6";
            // 
            // ckbInputComb
            // 
            resources.ApplyResources(this.ckbInputComb, "ckbInputComb");
            this.ckbInputComb.BackColor = System.Drawing.Color.Transparent;
            this.ckbInputComb.BackColor2 = System.Drawing.Color.Empty;
            this.ckbInputComb.Checked = true;
            this.ckbInputComb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbInputComb.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbInputComb.ForeColor = System.Drawing.Color.Purple;
            this.ckbInputComb.Name = "ckbInputComb";
            this.ckbInputComb.UseVisualStyleBackColor = false;
            this.ckbInputComb.CheckedChanged += new System.EventHandler(this.ckbInputComb_CheckedChanged);
            this.ckbInputComb.MouseLeave += new System.EventHandler(this.ckbInput_MouseLeave);
            this.ckbInputComb.MouseHover += new System.EventHandler(this.ckbInput_MouseHover);
            // 
            // ckbInputF2
            // 
            resources.ApplyResources(this.ckbInputF2, "ckbInputF2");
            this.ckbInputF2.BackColor = System.Drawing.Color.Transparent;
            this.ckbInputF2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbInputF2.Checked = true;
            this.ckbInputF2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbInputF2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbInputF2.ForeColor = System.Drawing.Color.Chocolate;
            this.ckbInputF2.Name = "ckbInputF2";
            this.ckbInputF2.UseVisualStyleBackColor = false;
            this.ckbInputF2.CheckedChanged += new System.EventHandler(this.ckbInputF2_CheckedChanged);
            this.ckbInputF2.MouseLeave += new System.EventHandler(this.ckbInput_MouseLeave);
            this.ckbInputF2.MouseHover += new System.EventHandler(this.ckbInput_MouseHover);
            // 
            // ckbInputF1
            // 
            resources.ApplyResources(this.ckbInputF1, "ckbInputF1");
            this.ckbInputF1.BackColor = System.Drawing.Color.Transparent;
            this.ckbInputF1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbInputF1.Checked = true;
            this.ckbInputF1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbInputF1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbInputF1.ForeColor = System.Drawing.Color.Teal;
            this.ckbInputF1.Name = "ckbInputF1";
            this.ckbInputF1.UseVisualStyleBackColor = false;
            this.ckbInputF1.CheckedChanged += new System.EventHandler(this.ckbInputF1_CheckedChanged);
            this.ckbInputF1.MouseLeave += new System.EventHandler(this.ckbInput_MouseLeave);
            this.ckbInputF1.MouseHover += new System.EventHandler(this.ckbInput_MouseHover);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // graphInputFrequencyResp
            // 
            resources.ApplyResources(this.graphInputFrequencyResp, "graphInputFrequencyResp");
            this.graphInputFrequencyResp.ClickZoom = true;
            this.graphInputFrequencyResp.IsXYColorBlur = false;
            this.graphInputFrequencyResp.MaxUserCurvePts = int.MaxValue;
            this.graphInputFrequencyResp.Name = "graphInputFrequencyResp";
            this.graphInputFrequencyResp.NumberOfBins = 50;
            this.graphInputFrequencyResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphInputFrequencyResp.PointValueFormat = "0.####";
            this.graphInputFrequencyResp.RightAutoScroll = false;
            this.graphInputFrequencyResp.ShowCurvesColorStamp = false;
            this.graphInputFrequencyResp.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphInputFrequencyResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphInputFrequencyResp.XTickValuesFormat = "0.##";
            this.graphInputFrequencyResp.YTickValuesFormat = "f";
            this.graphInputFrequencyResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphInputFrequencyResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphInputFrequencyResp.ZColorAxisVisible = false;
            // 
            // wscInputsFilter
            // 
            resources.ApplyResources(this.wscInputsFilter, "wscInputsFilter");
            this.wscInputsFilter.BackColor = System.Drawing.Color.Transparent;
            this.wscInputsFilter.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscInputsFilter.Name = "wscInputsFilter";
            this.wscInputsFilter.UseWaitCursor = true;
            // 
            // bevelControl3
            // 
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl3.Name = "bevelControl3";
            this.bevelControl3.ShadowColor = System.Drawing.Color.Silver;
            // 
            // bevelControl2
            // 
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl2.Name = "bevelControl2";
            this.bevelControl2.ShadowColor = System.Drawing.Color.Silver;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInFilter1
            // 
            resources.ApplyResources(this.lblInFilter1, "lblInFilter1");
            this.lblInFilter1.Name = "lblInFilter1";
            this.lblInFilter1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputBandwidth1
            // 
            resources.ApplyResources(this.lblInputBandwidth1, "lblInputBandwidth1");
            this.lblInputBandwidth1.ForeColor = System.Drawing.Color.LightGray;
            this.lblInputBandwidth1.Name = "lblInputBandwidth1";
            this.lblInputBandwidth1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputCutoff1
            // 
            resources.ApplyResources(this.lblInputCutoff1, "lblInputCutoff1");
            this.lblInputCutoff1.Name = "lblInputCutoff1";
            this.lblInputCutoff1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInOrder1
            // 
            resources.ApplyResources(this.lblInOrder1, "lblInOrder1");
            this.lblInOrder1.Name = "lblInOrder1";
            this.lblInOrder1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlInFilter1
            // 
            resources.ApplyResources(this.pnlInFilter1, "pnlInFilter1");
            this.pnlInFilter1.BackColor2 = System.Drawing.Color.White;
            this.pnlInFilter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInFilter1.Controls.Add(this.bevelControl9);
            this.pnlInFilter1.Controls.Add(this.btnInputCutoffFilter1);
            this.pnlInFilter1.Controls.Add(this.bevelControl8);
            this.pnlInFilter1.Controls.Add(this.dplyInputFilter1Type);
            this.pnlInFilter1.Controls.Add(this.bevelControl7);
            this.pnlInFilter1.Controls.Add(this.ckbInputEnableFilter1);
            this.pnlInFilter1.Controls.Add(this.rdbInputTypeLowFilter1);
            this.pnlInFilter1.Controls.Add(this.lblInOne);
            this.pnlInFilter1.Controls.Add(this.btnInputOrderFilter1);
            this.pnlInFilter1.Controls.Add(this.rdbInputTypeNotchFilter1);
            this.pnlInFilter1.Controls.Add(this.btnInputBandwidthFilter1);
            this.pnlInFilter1.Controls.Add(this.btnInputCenterFilter1);
            this.pnlInFilter1.Name = "pnlInFilter1";
            // 
            // bevelControl9
            // 
            resources.ApplyResources(this.bevelControl9, "bevelControl9");
            this.bevelControl9.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl9.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl9.Name = "bevelControl9";
            this.bevelControl9.ShadowColor = System.Drawing.Color.Silver;
            // 
            // btnInputCutoffFilter1
            // 
            resources.ApplyResources(this.btnInputCutoffFilter1, "btnInputCutoffFilter1");
            this.btnInputCutoffFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter1.Cutoff";
            this.btnInputCutoffFilter1.Format = "0.0##";
            this.btnInputCutoffFilter1.MaxValue = "60";
            this.btnInputCutoffFilter1.MinValue = "0.1";
            this.btnInputCutoffFilter1.Name = "btnInputCutoffFilter1";
            this.btnInputCutoffFilter1.Tag = "1";
            this.btnInputCutoffFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // bevelControl8
            // 
            resources.ApplyResources(this.bevelControl8, "bevelControl8");
            this.bevelControl8.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl8.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl8.Name = "bevelControl8";
            this.bevelControl8.ShadowColor = System.Drawing.Color.Silver;
            // 
            // dplyInputFilter1Type
            // 
            resources.ApplyResources(this.dplyInputFilter1Type, "dplyInputFilter1Type");
            this.dplyInputFilter1Type.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter1.Type";
            this.dplyInputFilter1Type.Format = "0";
            this.dplyInputFilter1Type.Name = "dplyInputFilter1Type";
            this.dplyInputFilter1Type.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInputFilter1Type.ValueChanged += new System.EventHandler(this.dplyInputFilter1Type_ValueChanged);
            // 
            // bevelControl7
            // 
            resources.ApplyResources(this.bevelControl7, "bevelControl7");
            this.bevelControl7.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl7.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl7.Name = "bevelControl7";
            this.bevelControl7.ShadowColor = System.Drawing.Color.Silver;
            // 
            // ckbInputEnableFilter1
            // 
            resources.ApplyResources(this.ckbInputEnableFilter1, "ckbInputEnableFilter1");
            this.ckbInputEnableFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter1.Enabled";
            this.ckbInputEnableFilter1.Name = "ckbInputEnableFilter1";
            this.ckbInputEnableFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.ckbInputEnableFilter1.Click += new System.EventHandler(this.ckbEnableFilter_Click);
            // 
            // rdbInputTypeLowFilter1
            // 
            resources.ApplyResources(this.rdbInputTypeLowFilter1, "rdbInputTypeLowFilter1");
            this.rdbInputTypeLowFilter1.BackColor = System.Drawing.Color.Transparent;
            this.rdbInputTypeLowFilter1.Checked = true;
            this.rdbInputTypeLowFilter1.ForeColor = System.Drawing.Color.Black;
            this.rdbInputTypeLowFilter1.Name = "rdbInputTypeLowFilter1";
            this.rdbInputTypeLowFilter1.TabStop = true;
            this.rdbInputTypeLowFilter1.Tag = "InputFilter1";
            this.rdbInputTypeLowFilter1.UseVisualStyleBackColor = false;
            this.rdbInputTypeLowFilter1.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbInputTypeLowFilter1.Click += new System.EventHandler(this.rdbFilterTypeLowPass_Click);
            // 
            // lblInOne
            // 
            resources.ApplyResources(this.lblInOne, "lblInOne");
            this.lblInOne.BackColor = System.Drawing.Color.Transparent;
            this.lblInOne.ForeColor = System.Drawing.Color.Black;
            this.lblInOne.Name = "lblInOne";
            // 
            // btnInputOrderFilter1
            // 
            resources.ApplyResources(this.btnInputOrderFilter1, "btnInputOrderFilter1");
            this.btnInputOrderFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter1.Order";
            this.btnInputOrderFilter1.Format = "0";
            this.btnInputOrderFilter1.MaxValue = "32";
            this.btnInputOrderFilter1.MinValue = "1";
            this.btnInputOrderFilter1.Name = "btnInputOrderFilter1";
            this.btnInputOrderFilter1.Tag = "1";
            this.btnInputOrderFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // rdbInputTypeNotchFilter1
            // 
            resources.ApplyResources(this.rdbInputTypeNotchFilter1, "rdbInputTypeNotchFilter1");
            this.rdbInputTypeNotchFilter1.BackColor = System.Drawing.Color.Transparent;
            this.rdbInputTypeNotchFilter1.ForeColor = System.Drawing.Color.Black;
            this.rdbInputTypeNotchFilter1.Name = "rdbInputTypeNotchFilter1";
            this.rdbInputTypeNotchFilter1.Tag = "InputFilter1";
            this.rdbInputTypeNotchFilter1.UseVisualStyleBackColor = false;
            this.rdbInputTypeNotchFilter1.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbInputTypeNotchFilter1.Click += new System.EventHandler(this.rdbFilterTypeNotch_Click);
            // 
            // btnInputBandwidthFilter1
            // 
            resources.ApplyResources(this.btnInputBandwidthFilter1, "btnInputBandwidthFilter1");
            this.btnInputBandwidthFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter1.Bandwidth";
            this.btnInputBandwidthFilter1.Format = "0.##";
            this.btnInputBandwidthFilter1.MaxValue = "60";
            this.btnInputBandwidthFilter1.Name = "btnInputBandwidthFilter1";
            this.btnInputBandwidthFilter1.Tag = "1";
            this.btnInputBandwidthFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnInputCenterFilter1
            // 
            resources.ApplyResources(this.btnInputCenterFilter1, "btnInputCenterFilter1");
            this.btnInputCenterFilter1.Format = "0.0##";
            this.btnInputCenterFilter1.MaxValue = "60";
            this.btnInputCenterFilter1.MinValue = "0.1";
            this.btnInputCenterFilter1.Name = "btnInputCenterFilter1";
            this.btnInputCenterFilter1.Tag = "1";
            this.btnInputCenterFilter1.ValueChanged += new System.EventHandler(this.DataInput_ValueChanged);
            this.btnInputCenterFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlInFilter2
            // 
            resources.ApplyResources(this.pnlInFilter2, "pnlInFilter2");
            this.pnlInFilter2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInFilter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInFilter2.Controls.Add(this.btnInputCutoffFilter2);
            this.pnlInFilter2.Controls.Add(this.dplyInputFilter2Type);
            this.pnlInFilter2.Controls.Add(this.ckbInputEnableFilter2);
            this.pnlInFilter2.Controls.Add(this.rdbInputTypeLowFilter2);
            this.pnlInFilter2.Controls.Add(this.lblInTwo);
            this.pnlInFilter2.Controls.Add(this.rdbInputTypeNotchFilter2);
            this.pnlInFilter2.Controls.Add(this.btnInputBandwidthFilter2);
            this.pnlInFilter2.Controls.Add(this.btnInputOrderFilter2);
            this.pnlInFilter2.Controls.Add(this.bevelControl1);
            this.pnlInFilter2.Controls.Add(this.bevelControl2);
            this.pnlInFilter2.Controls.Add(this.btnInputCenterFilter2);
            this.pnlInFilter2.Name = "pnlInFilter2";
            // 
            // btnInputCutoffFilter2
            // 
            resources.ApplyResources(this.btnInputCutoffFilter2, "btnInputCutoffFilter2");
            this.btnInputCutoffFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter2.Cutoff";
            this.btnInputCutoffFilter2.Format = "0.0##";
            this.btnInputCutoffFilter2.MaxValue = "60";
            this.btnInputCutoffFilter2.MinValue = "0.1";
            this.btnInputCutoffFilter2.Name = "btnInputCutoffFilter2";
            this.btnInputCutoffFilter2.Tag = "2";
            this.btnInputCutoffFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyInputFilter2Type
            // 
            resources.ApplyResources(this.dplyInputFilter2Type, "dplyInputFilter2Type");
            this.dplyInputFilter2Type.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter2.Type";
            this.dplyInputFilter2Type.Format = "0";
            this.dplyInputFilter2Type.Name = "dplyInputFilter2Type";
            this.dplyInputFilter2Type.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInputFilter2Type.ValueChanged += new System.EventHandler(this.dplyInputFilter2Type_ValueChanged);
            // 
            // ckbInputEnableFilter2
            // 
            resources.ApplyResources(this.ckbInputEnableFilter2, "ckbInputEnableFilter2");
            this.ckbInputEnableFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter2.Enabled";
            this.ckbInputEnableFilter2.Name = "ckbInputEnableFilter2";
            this.ckbInputEnableFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.ckbInputEnableFilter2.Click += new System.EventHandler(this.ckbEnableFilter_Click);
            // 
            // rdbInputTypeLowFilter2
            // 
            resources.ApplyResources(this.rdbInputTypeLowFilter2, "rdbInputTypeLowFilter2");
            this.rdbInputTypeLowFilter2.BackColor = System.Drawing.Color.Transparent;
            this.rdbInputTypeLowFilter2.Checked = true;
            this.rdbInputTypeLowFilter2.ForeColor = System.Drawing.Color.Black;
            this.rdbInputTypeLowFilter2.Name = "rdbInputTypeLowFilter2";
            this.rdbInputTypeLowFilter2.TabStop = true;
            this.rdbInputTypeLowFilter2.Tag = "InputFilter2";
            this.rdbInputTypeLowFilter2.UseVisualStyleBackColor = false;
            this.rdbInputTypeLowFilter2.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbInputTypeLowFilter2.Click += new System.EventHandler(this.rdbFilterTypeLowPass_Click);
            // 
            // lblInTwo
            // 
            resources.ApplyResources(this.lblInTwo, "lblInTwo");
            this.lblInTwo.BackColor = System.Drawing.Color.Transparent;
            this.lblInTwo.ForeColor = System.Drawing.Color.Black;
            this.lblInTwo.Name = "lblInTwo";
            // 
            // rdbInputTypeNotchFilter2
            // 
            resources.ApplyResources(this.rdbInputTypeNotchFilter2, "rdbInputTypeNotchFilter2");
            this.rdbInputTypeNotchFilter2.BackColor = System.Drawing.Color.Transparent;
            this.rdbInputTypeNotchFilter2.ForeColor = System.Drawing.Color.Black;
            this.rdbInputTypeNotchFilter2.Name = "rdbInputTypeNotchFilter2";
            this.rdbInputTypeNotchFilter2.Tag = "InputFilter2";
            this.rdbInputTypeNotchFilter2.UseVisualStyleBackColor = false;
            this.rdbInputTypeNotchFilter2.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbInputTypeNotchFilter2.Click += new System.EventHandler(this.rdbFilterTypeNotch_Click);
            // 
            // btnInputBandwidthFilter2
            // 
            resources.ApplyResources(this.btnInputBandwidthFilter2, "btnInputBandwidthFilter2");
            this.btnInputBandwidthFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter2.Bandwidth";
            this.btnInputBandwidthFilter2.Format = "0.##";
            this.btnInputBandwidthFilter2.MaxValue = "60";
            this.btnInputBandwidthFilter2.Name = "btnInputBandwidthFilter2";
            this.btnInputBandwidthFilter2.Tag = "2";
            this.btnInputBandwidthFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnInputOrderFilter2
            // 
            resources.ApplyResources(this.btnInputOrderFilter2, "btnInputOrderFilter2");
            this.btnInputOrderFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.InputFilter2.Order";
            this.btnInputOrderFilter2.Format = "0";
            this.btnInputOrderFilter2.MaxValue = "32";
            this.btnInputOrderFilter2.MinValue = "1";
            this.btnInputOrderFilter2.Name = "btnInputOrderFilter2";
            this.btnInputOrderFilter2.Tag = "2";
            this.btnInputOrderFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl1.Name = "bevelControl1";
            this.bevelControl1.ShadowColor = System.Drawing.Color.Silver;
            // 
            // btnInputCenterFilter2
            // 
            resources.ApplyResources(this.btnInputCenterFilter2, "btnInputCenterFilter2");
            this.btnInputCenterFilter2.Format = "0.0##";
            this.btnInputCenterFilter2.MaxValue = "60";
            this.btnInputCenterFilter2.MinValue = "0.1";
            this.btnInputCenterFilter2.Name = "btnInputCenterFilter2";
            this.btnInputCenterFilter2.Tag = "2";
            this.btnInputCenterFilter2.ValueChanged += new System.EventHandler(this.DataInput_ValueChanged);
            this.btnInputCenterFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblInputCenter1
            // 
            resources.ApplyResources(this.lblInputCenter1, "lblInputCenter1");
            this.lblInputCenter1.ForeColor = System.Drawing.Color.LightGray;
            this.lblInputCenter1.Name = "lblInputCenter1";
            this.lblInputCenter1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputCenter2
            // 
            resources.ApplyResources(this.lblInputCenter2, "lblInputCenter2");
            this.lblInputCenter2.ForeColor = System.Drawing.Color.LightGray;
            this.lblInputCenter2.Name = "lblInputCenter2";
            this.lblInputCenter2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphInputFilters
            // 
            resources.ApplyResources(this.graphInputFilters, "graphInputFilters");
            this.graphInputFilters.ClickZoom = true;
            this.graphInputFilters.IsXYColorBlur = false;
            this.graphInputFilters.MaxUserCurvePts = int.MaxValue;
            this.graphInputFilters.Name = "graphInputFilters";
            this.graphInputFilters.NumberOfBins = 50;
            this.graphInputFilters.PointDateFormat = "h:mm:ss.fff tt";
            this.graphInputFilters.PointValueFormat = "0.####";
            this.graphInputFilters.ShowCreateEvent = true;
            this.graphInputFilters.ShowCurvesColorStamp = false;
            this.graphInputFilters.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphInputFilters.Y2AxisName = global::SelviVex.Hmi.Properties.Resources.FilteredFeedback;
            this.graphInputFilters.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphInputFilters.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphInputFilters.ZColorAxisVisible = false;
            this.graphInputFilters.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphInputFilters_RulerEventCreated);
            this.graphInputFilters.ZoomStackChanged += new System.EventHandler(this.graphInputFilters_ZoomStackChanged);
            // 
            // ckbFilteredFeedbackPhase3
            // 
            resources.ApplyResources(this.ckbFilteredFeedbackPhase3, "ckbFilteredFeedbackPhase3");
            this.ckbFilteredFeedbackPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredFeedbackPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredFeedbackPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredFeedbackPhase3.ForeColor = System.Drawing.Color.SeaGreen;
            this.ckbFilteredFeedbackPhase3.Name = "ckbFilteredFeedbackPhase3";
            this.ckbFilteredFeedbackPhase3.Tag = "RegStatus.RefFeedbackPhase3";
            this.ckbFilteredFeedbackPhase3.UseVisualStyleBackColor = false;
            this.ckbFilteredFeedbackPhase3.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFilteredFeedbackPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredFeedbackPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFilteredFeedbackPhase2
            // 
            resources.ApplyResources(this.ckbFilteredFeedbackPhase2, "ckbFilteredFeedbackPhase2");
            this.ckbFilteredFeedbackPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredFeedbackPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredFeedbackPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredFeedbackPhase2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbFilteredFeedbackPhase2.Name = "ckbFilteredFeedbackPhase2";
            this.ckbFilteredFeedbackPhase2.Tag = "RegStatus.RefFeedbackPhase2";
            this.ckbFilteredFeedbackPhase2.UseVisualStyleBackColor = false;
            this.ckbFilteredFeedbackPhase2.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFilteredFeedbackPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredFeedbackPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFilteredFeedbackPhase1
            // 
            resources.ApplyResources(this.ckbFilteredFeedbackPhase1, "ckbFilteredFeedbackPhase1");
            this.ckbFilteredFeedbackPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredFeedbackPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredFeedbackPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredFeedbackPhase1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbFilteredFeedbackPhase1.Name = "ckbFilteredFeedbackPhase1";
            this.ckbFilteredFeedbackPhase1.Tag = "RegStatus.RefFeedbackPhase1";
            this.ckbFilteredFeedbackPhase1.UseVisualStyleBackColor = false;
            this.ckbFilteredFeedbackPhase1.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFilteredFeedbackPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredFeedbackPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFeedbackPhase3
            // 
            resources.ApplyResources(this.ckbFeedbackPhase3, "ckbFeedbackPhase3");
            this.ckbFeedbackPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFeedbackPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFeedbackPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFeedbackPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbFeedbackPhase3.Name = "ckbFeedbackPhase3";
            this.ckbFeedbackPhase3.Tag = "RegStatus.RefRawFeedbackPhase3";
            this.ckbFeedbackPhase3.UseVisualStyleBackColor = false;
            this.ckbFeedbackPhase3.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFeedbackPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFeedbackPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFeedbackPhase2
            // 
            resources.ApplyResources(this.ckbFeedbackPhase2, "ckbFeedbackPhase2");
            this.ckbFeedbackPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFeedbackPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFeedbackPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFeedbackPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbFeedbackPhase2.Name = "ckbFeedbackPhase2";
            this.ckbFeedbackPhase2.Tag = "RegStatus.RefRawFeedbackPhase2";
            this.ckbFeedbackPhase2.UseVisualStyleBackColor = false;
            this.ckbFeedbackPhase2.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFeedbackPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFeedbackPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFeedbackPhase1
            // 
            resources.ApplyResources(this.ckbFeedbackPhase1, "ckbFeedbackPhase1");
            this.ckbFeedbackPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFeedbackPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFeedbackPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFeedbackPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbFeedbackPhase1.Name = "ckbFeedbackPhase1";
            this.ckbFeedbackPhase1.Tag = "RegStatus.RefRawFeedbackPhase1";
            this.ckbFeedbackPhase1.UseVisualStyleBackColor = false;
            this.ckbFeedbackPhase1.CheckedChanged += new System.EventHandler(this.ckbInputsFiltersTrends_CheckedChanged);
            this.ckbFeedbackPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFeedbackPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // gpbOutputFilters
            // 
            resources.ApplyResources(this.gpbOutputFilters, "gpbOutputFilters");
            this.gpbOutputFilters.Controls.Add(this.customLabel4);
            this.gpbOutputFilters.Controls.Add(this.customLabel6);
            this.gpbOutputFilters.Controls.Add(this.lblOutOrder2);
            this.gpbOutputFilters.Controls.Add(this.customLabel9);
            this.gpbOutputFilters.Controls.Add(this.lblOutputCutoff2);
            this.gpbOutputFilters.Controls.Add(this.lblOutputBandwidth2);
            this.gpbOutputFilters.Controls.Add(this.btnUpdateChartOutputFreqResp);
            this.gpbOutputFilters.Controls.Add(this.customPanel7);
            this.gpbOutputFilters.Controls.Add(this.bevelControl4);
            this.gpbOutputFilters.Controls.Add(this.customLabel12);
            this.gpbOutputFilters.Controls.Add(this.pnlOutFilter2);
            this.gpbOutputFilters.Controls.Add(this.pnlOutFilter1);
            this.gpbOutputFilters.Controls.Add(this.customLabel5);
            this.gpbOutputFilters.Controls.Add(this.lblOutOrder1);
            this.gpbOutputFilters.Controls.Add(this.lblOutFilter);
            this.gpbOutputFilters.Controls.Add(this.lblOutputCutoff1);
            this.gpbOutputFilters.Controls.Add(this.lblOutputBandwidth1);
            this.gpbOutputFilters.Controls.Add(this.lblOutputCenter1);
            this.gpbOutputFilters.Controls.Add(this.lblOutputCenter2);
            this.gpbOutputFilters.Name = "gpbOutputFilters";
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutOrder2
            // 
            resources.ApplyResources(this.lblOutOrder2, "lblOutOrder2");
            this.lblOutOrder2.Name = "lblOutOrder2";
            this.lblOutOrder2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputCutoff2
            // 
            resources.ApplyResources(this.lblOutputCutoff2, "lblOutputCutoff2");
            this.lblOutputCutoff2.Name = "lblOutputCutoff2";
            this.lblOutputCutoff2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputBandwidth2
            // 
            resources.ApplyResources(this.lblOutputBandwidth2, "lblOutputBandwidth2");
            this.lblOutputBandwidth2.ForeColor = System.Drawing.Color.LightGray;
            this.lblOutputBandwidth2.Name = "lblOutputBandwidth2";
            this.lblOutputBandwidth2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnUpdateChartOutputFreqResp
            // 
            resources.ApplyResources(this.btnUpdateChartOutputFreqResp, "btnUpdateChartOutputFreqResp");
            this.btnUpdateChartOutputFreqResp.Name = "btnUpdateChartOutputFreqResp";
            this.btnUpdateChartOutputFreqResp.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUpdateChartOutputFreqResp.Click += new System.EventHandler(this.btnUpdateChartOutputFreqResp_Click);
            // 
            // customPanel7
            // 
            resources.ApplyResources(this.customPanel7, "customPanel7");
            this.customPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel7.Controls.Add(this.ckbOutputComb);
            this.customPanel7.Controls.Add(this.ckbOutputF2);
            this.customPanel7.Controls.Add(this.ckbOutputF1);
            this.customPanel7.Controls.Add(this.label6);
            this.customPanel7.Controls.Add(this.graphOutputFrequencyResp);
            this.customPanel7.Controls.Add(this.wscOutputFilter);
            this.customPanel7.Name = "customPanel7";
            // 
            // ckbOutputComb
            // 
            resources.ApplyResources(this.ckbOutputComb, "ckbOutputComb");
            this.ckbOutputComb.BackColor = System.Drawing.Color.Transparent;
            this.ckbOutputComb.BackColor2 = System.Drawing.Color.Empty;
            this.ckbOutputComb.Checked = true;
            this.ckbOutputComb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbOutputComb.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbOutputComb.ForeColor = System.Drawing.Color.Purple;
            this.ckbOutputComb.Name = "ckbOutputComb";
            this.ckbOutputComb.UseVisualStyleBackColor = false;
            this.ckbOutputComb.CheckedChanged += new System.EventHandler(this.ckbOutputComb_CheckedChanged);
            this.ckbOutputComb.MouseLeave += new System.EventHandler(this.ckbOutput_MouseLeave);
            this.ckbOutputComb.MouseHover += new System.EventHandler(this.ckbOutput_MouseHover);
            // 
            // ckbOutputF2
            // 
            resources.ApplyResources(this.ckbOutputF2, "ckbOutputF2");
            this.ckbOutputF2.BackColor = System.Drawing.Color.Transparent;
            this.ckbOutputF2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbOutputF2.Checked = true;
            this.ckbOutputF2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbOutputF2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbOutputF2.ForeColor = System.Drawing.Color.Chocolate;
            this.ckbOutputF2.Name = "ckbOutputF2";
            this.ckbOutputF2.UseVisualStyleBackColor = false;
            this.ckbOutputF2.CheckedChanged += new System.EventHandler(this.ckbOutputF2_CheckedChanged);
            this.ckbOutputF2.MouseLeave += new System.EventHandler(this.ckbOutput_MouseLeave);
            this.ckbOutputF2.MouseHover += new System.EventHandler(this.ckbOutput_MouseHover);
            // 
            // ckbOutputF1
            // 
            resources.ApplyResources(this.ckbOutputF1, "ckbOutputF1");
            this.ckbOutputF1.BackColor = System.Drawing.Color.Transparent;
            this.ckbOutputF1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbOutputF1.Checked = true;
            this.ckbOutputF1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbOutputF1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbOutputF1.ForeColor = System.Drawing.Color.Teal;
            this.ckbOutputF1.Name = "ckbOutputF1";
            this.ckbOutputF1.UseVisualStyleBackColor = false;
            this.ckbOutputF1.CheckedChanged += new System.EventHandler(this.ckbOutputF1_CheckedChanged);
            this.ckbOutputF1.MouseLeave += new System.EventHandler(this.ckbOutput_MouseLeave);
            this.ckbOutputF1.MouseHover += new System.EventHandler(this.ckbOutput_MouseHover);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // graphOutputFrequencyResp
            // 
            resources.ApplyResources(this.graphOutputFrequencyResp, "graphOutputFrequencyResp");
            this.graphOutputFrequencyResp.ClickZoom = true;
            this.graphOutputFrequencyResp.IsXYColorBlur = false;
            this.graphOutputFrequencyResp.MaxUserCurvePts = int.MaxValue;
            this.graphOutputFrequencyResp.Name = "graphOutputFrequencyResp";
            this.graphOutputFrequencyResp.NumberOfBins = 50;
            this.graphOutputFrequencyResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphOutputFrequencyResp.PointValueFormat = "0.####";
            this.graphOutputFrequencyResp.RightAutoScroll = false;
            this.graphOutputFrequencyResp.ShowCurvesColorStamp = false;
            this.graphOutputFrequencyResp.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphOutputFrequencyResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphOutputFrequencyResp.XTickValuesFormat = "0.##";
            this.graphOutputFrequencyResp.YTickValuesFormat = "f";
            this.graphOutputFrequencyResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphOutputFrequencyResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphOutputFrequencyResp.ZColorAxisVisible = false;
            // 
            // wscOutputFilter
            // 
            resources.ApplyResources(this.wscOutputFilter, "wscOutputFilter");
            this.wscOutputFilter.BackColor = System.Drawing.Color.Transparent;
            this.wscOutputFilter.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscOutputFilter.Name = "wscOutputFilter";
            this.wscOutputFilter.UseWaitCursor = true;
            // 
            // bevelControl6
            // 
            resources.ApplyResources(this.bevelControl6, "bevelControl6");
            this.bevelControl6.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl6.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl6.Name = "bevelControl6";
            this.bevelControl6.ShadowColor = System.Drawing.Color.Silver;
            // 
            // bevelControl4
            // 
            resources.ApplyResources(this.bevelControl4, "bevelControl4");
            this.bevelControl4.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl4.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl4.Name = "bevelControl4";
            this.bevelControl4.ShadowColor = System.Drawing.Color.Silver;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // bevelControl5
            // 
            resources.ApplyResources(this.bevelControl5, "bevelControl5");
            this.bevelControl5.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl5.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl5.Name = "bevelControl5";
            this.bevelControl5.ShadowColor = System.Drawing.Color.Silver;
            // 
            // pnlOutFilter2
            // 
            resources.ApplyResources(this.pnlOutFilter2, "pnlOutFilter2");
            this.pnlOutFilter2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlOutFilter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutFilter2.Controls.Add(this.btnOutputCutoffFilter2);
            this.pnlOutFilter2.Controls.Add(this.bevelControl12);
            this.pnlOutFilter2.Controls.Add(this.bevelControl11);
            this.pnlOutFilter2.Controls.Add(this.bevelControl10);
            this.pnlOutFilter2.Controls.Add(this.dplyOutputFilter2Type);
            this.pnlOutFilter2.Controls.Add(this.ckbOutputEnableFilter2);
            this.pnlOutFilter2.Controls.Add(this.rdbOutputTypeLowFilter2);
            this.pnlOutFilter2.Controls.Add(this.lblOutTwo);
            this.pnlOutFilter2.Controls.Add(this.rdbOutputTypeNotchFilter2);
            this.pnlOutFilter2.Controls.Add(this.btnOutputBandwidthFilter2);
            this.pnlOutFilter2.Controls.Add(this.btnOutputOrderFilter2);
            this.pnlOutFilter2.Controls.Add(this.btnOutputCenterFilter2);
            this.pnlOutFilter2.Name = "pnlOutFilter2";
            // 
            // btnOutputCutoffFilter2
            // 
            resources.ApplyResources(this.btnOutputCutoffFilter2, "btnOutputCutoffFilter2");
            this.btnOutputCutoffFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter2.Cutoff";
            this.btnOutputCutoffFilter2.MaxValue = "60";
            this.btnOutputCutoffFilter2.MinValue = "0.1";
            this.btnOutputCutoffFilter2.Name = "btnOutputCutoffFilter2";
            this.btnOutputCutoffFilter2.Tag = "2";
            this.btnOutputCutoffFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // bevelControl12
            // 
            resources.ApplyResources(this.bevelControl12, "bevelControl12");
            this.bevelControl12.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl12.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl12.Name = "bevelControl12";
            this.bevelControl12.ShadowColor = System.Drawing.Color.Silver;
            // 
            // bevelControl11
            // 
            resources.ApplyResources(this.bevelControl11, "bevelControl11");
            this.bevelControl11.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl11.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl11.Name = "bevelControl11";
            this.bevelControl11.ShadowColor = System.Drawing.Color.Silver;
            // 
            // bevelControl10
            // 
            resources.ApplyResources(this.bevelControl10, "bevelControl10");
            this.bevelControl10.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl10.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl10.Name = "bevelControl10";
            this.bevelControl10.ShadowColor = System.Drawing.Color.Silver;
            // 
            // dplyOutputFilter2Type
            // 
            resources.ApplyResources(this.dplyOutputFilter2Type, "dplyOutputFilter2Type");
            this.dplyOutputFilter2Type.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter2.Type";
            this.dplyOutputFilter2Type.Format = "0";
            this.dplyOutputFilter2Type.Name = "dplyOutputFilter2Type";
            this.dplyOutputFilter2Type.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilter2Type.ValueChanged += new System.EventHandler(this.dplyOutputFilter2Type_ValueChanged);
            // 
            // ckbOutputEnableFilter2
            // 
            resources.ApplyResources(this.ckbOutputEnableFilter2, "ckbOutputEnableFilter2");
            this.ckbOutputEnableFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter2.Enabled";
            this.ckbOutputEnableFilter2.Name = "ckbOutputEnableFilter2";
            this.ckbOutputEnableFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.ckbOutputEnableFilter2.Click += new System.EventHandler(this.ckbEnableFilter_Click);
            // 
            // rdbOutputTypeLowFilter2
            // 
            resources.ApplyResources(this.rdbOutputTypeLowFilter2, "rdbOutputTypeLowFilter2");
            this.rdbOutputTypeLowFilter2.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutputTypeLowFilter2.Checked = true;
            this.rdbOutputTypeLowFilter2.ForeColor = System.Drawing.Color.Black;
            this.rdbOutputTypeLowFilter2.Name = "rdbOutputTypeLowFilter2";
            this.rdbOutputTypeLowFilter2.TabStop = true;
            this.rdbOutputTypeLowFilter2.Tag = "OutputFilter2";
            this.rdbOutputTypeLowFilter2.UseVisualStyleBackColor = false;
            this.rdbOutputTypeLowFilter2.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbOutputTypeLowFilter2.Click += new System.EventHandler(this.rdbFilterTypeLowPass_Click);
            // 
            // lblOutTwo
            // 
            resources.ApplyResources(this.lblOutTwo, "lblOutTwo");
            this.lblOutTwo.BackColor = System.Drawing.Color.Transparent;
            this.lblOutTwo.ForeColor = System.Drawing.Color.Black;
            this.lblOutTwo.Name = "lblOutTwo";
            // 
            // rdbOutputTypeNotchFilter2
            // 
            resources.ApplyResources(this.rdbOutputTypeNotchFilter2, "rdbOutputTypeNotchFilter2");
            this.rdbOutputTypeNotchFilter2.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutputTypeNotchFilter2.ForeColor = System.Drawing.Color.Black;
            this.rdbOutputTypeNotchFilter2.Name = "rdbOutputTypeNotchFilter2";
            this.rdbOutputTypeNotchFilter2.Tag = "OutputFilter2";
            this.rdbOutputTypeNotchFilter2.UseVisualStyleBackColor = false;
            this.rdbOutputTypeNotchFilter2.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbOutputTypeNotchFilter2.Click += new System.EventHandler(this.rdbFilterTypeNotch_Click);
            // 
            // btnOutputBandwidthFilter2
            // 
            resources.ApplyResources(this.btnOutputBandwidthFilter2, "btnOutputBandwidthFilter2");
            this.btnOutputBandwidthFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter2.Bandwidth";
            this.btnOutputBandwidthFilter2.Format = "0.##";
            this.btnOutputBandwidthFilter2.MaxValue = "60";
            this.btnOutputBandwidthFilter2.Name = "btnOutputBandwidthFilter2";
            this.btnOutputBandwidthFilter2.Tag = "2";
            this.btnOutputBandwidthFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnOutputOrderFilter2
            // 
            resources.ApplyResources(this.btnOutputOrderFilter2, "btnOutputOrderFilter2");
            this.btnOutputOrderFilter2.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter2.Order";
            this.btnOutputOrderFilter2.Format = "0";
            this.btnOutputOrderFilter2.MaxValue = "32";
            this.btnOutputOrderFilter2.MinValue = "1";
            this.btnOutputOrderFilter2.Name = "btnOutputOrderFilter2";
            this.btnOutputOrderFilter2.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnOutputOrderFilter2.Tag = "2";
            this.btnOutputOrderFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnOutputCenterFilter2
            // 
            resources.ApplyResources(this.btnOutputCenterFilter2, "btnOutputCenterFilter2");
            this.btnOutputCenterFilter2.MaxValue = "60";
            this.btnOutputCenterFilter2.MinValue = "0.1";
            this.btnOutputCenterFilter2.Name = "btnOutputCenterFilter2";
            this.btnOutputCenterFilter2.Tag = "2";
            this.btnOutputCenterFilter2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlOutFilter1
            // 
            resources.ApplyResources(this.pnlOutFilter1, "pnlOutFilter1");
            this.pnlOutFilter1.BackColor2 = System.Drawing.Color.White;
            this.pnlOutFilter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutFilter1.Controls.Add(this.btnOutputCutoffFilter1);
            this.pnlOutFilter1.Controls.Add(this.btnOutputCenterFilter1);
            this.pnlOutFilter1.Controls.Add(this.dplyOutputFilter1Type);
            this.pnlOutFilter1.Controls.Add(this.ckbOutputEnableFilter1);
            this.pnlOutFilter1.Controls.Add(this.rdbOutputTypeLowFilter1);
            this.pnlOutFilter1.Controls.Add(this.lblOutOne);
            this.pnlOutFilter1.Controls.Add(this.btnOutputOrderFilter1);
            this.pnlOutFilter1.Controls.Add(this.rdbOutputTypeNotchFilter1);
            this.pnlOutFilter1.Controls.Add(this.bevelControl6);
            this.pnlOutFilter1.Controls.Add(this.btnOutputBandwidthFilter1);
            this.pnlOutFilter1.Controls.Add(this.bevelControl5);
            this.pnlOutFilter1.Name = "pnlOutFilter1";
            // 
            // btnOutputCutoffFilter1
            // 
            resources.ApplyResources(this.btnOutputCutoffFilter1, "btnOutputCutoffFilter1");
            this.btnOutputCutoffFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter1.Cutoff";
            this.btnOutputCutoffFilter1.MaxValue = "60";
            this.btnOutputCutoffFilter1.MinValue = "0.1";
            this.btnOutputCutoffFilter1.Name = "btnOutputCutoffFilter1";
            this.btnOutputCutoffFilter1.Tag = "1";
            this.btnOutputCutoffFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnOutputCenterFilter1
            // 
            resources.ApplyResources(this.btnOutputCenterFilter1, "btnOutputCenterFilter1");
            this.btnOutputCenterFilter1.MaxValue = "60";
            this.btnOutputCenterFilter1.MinValue = "0.1";
            this.btnOutputCenterFilter1.Name = "btnOutputCenterFilter1";
            this.btnOutputCenterFilter1.Tag = "1";
            this.btnOutputCenterFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyOutputFilter1Type
            // 
            resources.ApplyResources(this.dplyOutputFilter1Type, "dplyOutputFilter1Type");
            this.dplyOutputFilter1Type.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter1.Type";
            this.dplyOutputFilter1Type.Format = "0";
            this.dplyOutputFilter1Type.Name = "dplyOutputFilter1Type";
            this.dplyOutputFilter1Type.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilter1Type.ValueChanged += new System.EventHandler(this.dplyOutputFilter1Type_ValueChanged);
            // 
            // ckbOutputEnableFilter1
            // 
            resources.ApplyResources(this.ckbOutputEnableFilter1, "ckbOutputEnableFilter1");
            this.ckbOutputEnableFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter1.Enabled";
            this.ckbOutputEnableFilter1.Name = "ckbOutputEnableFilter1";
            this.ckbOutputEnableFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.ckbOutputEnableFilter1.Click += new System.EventHandler(this.ckbEnableFilter_Click);
            // 
            // rdbOutputTypeLowFilter1
            // 
            resources.ApplyResources(this.rdbOutputTypeLowFilter1, "rdbOutputTypeLowFilter1");
            this.rdbOutputTypeLowFilter1.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutputTypeLowFilter1.Checked = true;
            this.rdbOutputTypeLowFilter1.ForeColor = System.Drawing.Color.Black;
            this.rdbOutputTypeLowFilter1.Name = "rdbOutputTypeLowFilter1";
            this.rdbOutputTypeLowFilter1.TabStop = true;
            this.rdbOutputTypeLowFilter1.Tag = "OutputFilter1";
            this.rdbOutputTypeLowFilter1.UseVisualStyleBackColor = false;
            this.rdbOutputTypeLowFilter1.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbOutputTypeLowFilter1.Click += new System.EventHandler(this.rdbFilterTypeLowPass_Click);
            // 
            // lblOutOne
            // 
            resources.ApplyResources(this.lblOutOne, "lblOutOne");
            this.lblOutOne.BackColor = System.Drawing.Color.Transparent;
            this.lblOutOne.ForeColor = System.Drawing.Color.Black;
            this.lblOutOne.Name = "lblOutOne";
            // 
            // btnOutputOrderFilter1
            // 
            resources.ApplyResources(this.btnOutputOrderFilter1, "btnOutputOrderFilter1");
            this.btnOutputOrderFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter1.Order";
            this.btnOutputOrderFilter1.Format = "0";
            this.btnOutputOrderFilter1.MaxValue = "32";
            this.btnOutputOrderFilter1.MinValue = "1";
            this.btnOutputOrderFilter1.Name = "btnOutputOrderFilter1";
            this.btnOutputOrderFilter1.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnOutputOrderFilter1.Tag = "1";
            this.btnOutputOrderFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // rdbOutputTypeNotchFilter1
            // 
            resources.ApplyResources(this.rdbOutputTypeNotchFilter1, "rdbOutputTypeNotchFilter1");
            this.rdbOutputTypeNotchFilter1.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutputTypeNotchFilter1.ForeColor = System.Drawing.Color.Black;
            this.rdbOutputTypeNotchFilter1.Name = "rdbOutputTypeNotchFilter1";
            this.rdbOutputTypeNotchFilter1.Tag = "OutputFilter1";
            this.rdbOutputTypeNotchFilter1.UseVisualStyleBackColor = false;
            this.rdbOutputTypeNotchFilter1.CheckedChanged += new System.EventHandler(this.UpdateFiltersLayout);
            this.rdbOutputTypeNotchFilter1.Click += new System.EventHandler(this.rdbFilterTypeNotch_Click);
            // 
            // btnOutputBandwidthFilter1
            // 
            resources.ApplyResources(this.btnOutputBandwidthFilter1, "btnOutputBandwidthFilter1");
            this.btnOutputBandwidthFilter1.DataSourcePath = "Edit.IOFilters.Profile{0}.OutputFilter1.Bandwidth";
            this.btnOutputBandwidthFilter1.Format = "0.##";
            this.btnOutputBandwidthFilter1.MaxValue = "60";
            this.btnOutputBandwidthFilter1.Name = "btnOutputBandwidthFilter1";
            this.btnOutputBandwidthFilter1.Tag = "1";
            this.btnOutputBandwidthFilter1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutOrder1
            // 
            resources.ApplyResources(this.lblOutOrder1, "lblOutOrder1");
            this.lblOutOrder1.Name = "lblOutOrder1";
            this.lblOutOrder1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutFilter
            // 
            resources.ApplyResources(this.lblOutFilter, "lblOutFilter");
            this.lblOutFilter.Name = "lblOutFilter";
            this.lblOutFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputCutoff1
            // 
            resources.ApplyResources(this.lblOutputCutoff1, "lblOutputCutoff1");
            this.lblOutputCutoff1.Name = "lblOutputCutoff1";
            this.lblOutputCutoff1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputBandwidth1
            // 
            resources.ApplyResources(this.lblOutputBandwidth1, "lblOutputBandwidth1");
            this.lblOutputBandwidth1.ForeColor = System.Drawing.Color.LightGray;
            this.lblOutputBandwidth1.Name = "lblOutputBandwidth1";
            this.lblOutputBandwidth1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputCenter1
            // 
            resources.ApplyResources(this.lblOutputCenter1, "lblOutputCenter1");
            this.lblOutputCenter1.ForeColor = System.Drawing.Color.LightGray;
            this.lblOutputCenter1.Name = "lblOutputCenter1";
            this.lblOutputCenter1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblOutputCenter2
            // 
            resources.ApplyResources(this.lblOutputCenter2, "lblOutputCenter2");
            this.lblOutputCenter2.ForeColor = System.Drawing.Color.LightGray;
            this.lblOutputCenter2.Name = "lblOutputCenter2";
            this.lblOutputCenter2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.ForeColor = System.Drawing.Color.Red;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.customGroupBox1);
            this.tabPage1.Controls.Add(this.gpbInputFilters);
            this.tabPage1.Name = "tabPage1";
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.btnZoomV);
            this.customGroupBox1.Controls.Add(this.btnUnzoom);
            this.customGroupBox1.Controls.Add(this.btnZoomH);
            this.customGroupBox1.Controls.Add(this.btnUnzoomAll);
            this.customGroupBox1.Controls.Add(this.btnScaling);
            this.customGroupBox1.Controls.Add(this.ckbFilteredFeedbackPhase3);
            this.customGroupBox1.Controls.Add(this.ckbFilteredFeedbackPhase2);
            this.customGroupBox1.Controls.Add(this.ckbFeedbackPhase1);
            this.customGroupBox1.Controls.Add(this.ckbFilteredFeedbackPhase1);
            this.customGroupBox1.Controls.Add(this.ckbFeedbackPhase2);
            this.customGroupBox1.Controls.Add(this.ckbFeedbackPhase3);
            this.customGroupBox1.Controls.Add(this.graphInputFilters);
            this.customGroupBox1.Controls.Add(this.customLabel17);
            this.customGroupBox1.Controls.Add(this.customLabel18);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 18;
            this.customGroupBox1.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.ImageText;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.customGroupBox2);
            this.tabPage2.Controls.Add(this.gpbOutputFilters);
            this.tabPage2.Name = "tabPage2";
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.btnZoomVOut);
            this.customGroupBox2.Controls.Add(this.btnUnzoomOut);
            this.customGroupBox2.Controls.Add(this.btnZoomHOut);
            this.customGroupBox2.Controls.Add(this.btnUnzoomAllOut);
            this.customGroupBox2.Controls.Add(this.btnScalingOut);
            this.customGroupBox2.Controls.Add(this.ckbFilteredOutputPhase3);
            this.customGroupBox2.Controls.Add(this.ckbFilteredOutputPhase2);
            this.customGroupBox2.Controls.Add(this.ckbRampOutputPhase1);
            this.customGroupBox2.Controls.Add(this.ckbFilteredOutputPhase1);
            this.customGroupBox2.Controls.Add(this.ckbRampOutputPhase2);
            this.customGroupBox2.Controls.Add(this.ckbRampOutputPhase3);
            this.customGroupBox2.Controls.Add(this.customLabel13);
            this.customGroupBox2.Controls.Add(this.customLabel14);
            this.customGroupBox2.Controls.Add(this.graphOutputFilters);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TitleHeight = 18;
            this.customGroupBox2.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZoomVOut
            // 
            resources.ApplyResources(this.btnZoomVOut, "btnZoomVOut");
            this.btnZoomVOut.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomVOut.Name = "btnZoomVOut";
            this.btnZoomVOut.StyleSize = 1.3F;
            this.btnZoomVOut.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnZoomVOut.Click += new System.EventHandler(this.btnZoomVOut_Click);
            // 
            // btnUnzoomOut
            // 
            resources.ApplyResources(this.btnUnzoomOut, "btnUnzoomOut");
            this.btnUnzoomOut.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoomOut.Name = "btnUnzoomOut";
            this.btnUnzoomOut.StyleSize = 1.3F;
            this.btnUnzoomOut.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnUnzoomOut.Click += new System.EventHandler(this.btnUnzoomOut_Click);
            // 
            // btnZoomHOut
            // 
            resources.ApplyResources(this.btnZoomHOut, "btnZoomHOut");
            this.btnZoomHOut.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomHOut.Name = "btnZoomHOut";
            this.btnZoomHOut.StyleSize = 1.3F;
            this.btnZoomHOut.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnZoomHOut.Click += new System.EventHandler(this.btnZoomHOut_Click);
            // 
            // btnUnzoomAllOut
            // 
            resources.ApplyResources(this.btnUnzoomAllOut, "btnUnzoomAllOut");
            this.btnUnzoomAllOut.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoomAllOut.Name = "btnUnzoomAllOut";
            this.btnUnzoomAllOut.StyleSize = 1.3F;
            this.btnUnzoomAllOut.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnUnzoomAllOut.Click += new System.EventHandler(this.btnUnzoomAllOut_Click);
            // 
            // btnScalingOut
            // 
            resources.ApplyResources(this.btnScalingOut, "btnScalingOut");
            this.btnScalingOut.ButtonType = SelviVex.Widgets.ButtonType.ImageText;
            this.btnScalingOut.Name = "btnScalingOut";
            this.btnScalingOut.StyleSize = 1.25F;
            this.btnScalingOut.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnScalingOut.Click += new System.EventHandler(this.btnScalingOut_Click);
            // 
            // ckbFilteredOutputPhase3
            // 
            resources.ApplyResources(this.ckbFilteredOutputPhase3, "ckbFilteredOutputPhase3");
            this.ckbFilteredOutputPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredOutputPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredOutputPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredOutputPhase3.ForeColor = System.Drawing.Color.SeaGreen;
            this.ckbFilteredOutputPhase3.Name = "ckbFilteredOutputPhase3";
            this.ckbFilteredOutputPhase3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.ckbFilteredOutputPhase3.UseVisualStyleBackColor = false;
            this.ckbFilteredOutputPhase3.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbFilteredOutputPhase3.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbFilteredOutputPhase3.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // ckbFilteredOutputPhase2
            // 
            resources.ApplyResources(this.ckbFilteredOutputPhase2, "ckbFilteredOutputPhase2");
            this.ckbFilteredOutputPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredOutputPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredOutputPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredOutputPhase2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbFilteredOutputPhase2.Name = "ckbFilteredOutputPhase2";
            this.ckbFilteredOutputPhase2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.ckbFilteredOutputPhase2.UseVisualStyleBackColor = false;
            this.ckbFilteredOutputPhase2.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbFilteredOutputPhase2.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbFilteredOutputPhase2.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // ckbRampOutputPhase1
            // 
            resources.ApplyResources(this.ckbRampOutputPhase1, "ckbRampOutputPhase1");
            this.ckbRampOutputPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampOutputPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRampOutputPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampOutputPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbRampOutputPhase1.Name = "ckbRampOutputPhase1";
            this.ckbRampOutputPhase1.Tag = "RegOutputs.RampedRegOutPhase1";
            this.ckbRampOutputPhase1.UseVisualStyleBackColor = false;
            this.ckbRampOutputPhase1.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbRampOutputPhase1.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbRampOutputPhase1.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // ckbFilteredOutputPhase1
            // 
            resources.ApplyResources(this.ckbFilteredOutputPhase1, "ckbFilteredOutputPhase1");
            this.ckbFilteredOutputPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredOutputPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredOutputPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredOutputPhase1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbFilteredOutputPhase1.Name = "ckbFilteredOutputPhase1";
            this.ckbFilteredOutputPhase1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.ckbFilteredOutputPhase1.UseVisualStyleBackColor = false;
            this.ckbFilteredOutputPhase1.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbFilteredOutputPhase1.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbFilteredOutputPhase1.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // ckbRampOutputPhase2
            // 
            resources.ApplyResources(this.ckbRampOutputPhase2, "ckbRampOutputPhase2");
            this.ckbRampOutputPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampOutputPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRampOutputPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampOutputPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbRampOutputPhase2.Name = "ckbRampOutputPhase2";
            this.ckbRampOutputPhase2.Tag = "RegOutputs.RampedRegOutPhase2";
            this.ckbRampOutputPhase2.UseVisualStyleBackColor = false;
            this.ckbRampOutputPhase2.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbRampOutputPhase2.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbRampOutputPhase2.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // ckbRampOutputPhase3
            // 
            resources.ApplyResources(this.ckbRampOutputPhase3, "ckbRampOutputPhase3");
            this.ckbRampOutputPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampOutputPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRampOutputPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampOutputPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbRampOutputPhase3.Name = "ckbRampOutputPhase3";
            this.ckbRampOutputPhase3.Tag = "RegOutputs.RampedRegOutPhase3";
            this.ckbRampOutputPhase3.UseVisualStyleBackColor = false;
            this.ckbRampOutputPhase3.CheckedChanged += new System.EventHandler(this.ckbOutputFiltersTrends_CheckedChanged);
            this.ckbRampOutputPhase3.MouseLeave += new System.EventHandler(this.ckbRampOutput_MouseLeave);
            this.ckbRampOutputPhase3.MouseHover += new System.EventHandler(this.ckbRampOutput_MouseHover);
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphOutputFilters
            // 
            resources.ApplyResources(this.graphOutputFilters, "graphOutputFilters");
            this.graphOutputFilters.ClickZoom = true;
            this.graphOutputFilters.IsXYColorBlur = false;
            this.graphOutputFilters.MaxUserCurvePts = int.MaxValue;
            this.graphOutputFilters.Name = "graphOutputFilters";
            this.graphOutputFilters.NumberOfBins = 50;
            this.graphOutputFilters.PointDateFormat = "h:mm:ss.fff tt";
            this.graphOutputFilters.PointValueFormat = "0.####";
            this.graphOutputFilters.ShowCurvesColorStamp = false;
            this.graphOutputFilters.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphOutputFilters.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphOutputFilters.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphOutputFilters.ZColorAxisVisible = false;
            this.graphOutputFilters.ZoomStackChanged += new System.EventHandler(this.graphOutputFilters_ZoomStackChanged);
            // 
            // dataHolderFiltersProfile
            // 
            this.dataHolderFiltersProfile.DataSourcePath = "RegProfiles.Filters";
            this.dataHolderFiltersProfile.Tag = null;
            this.dataHolderFiltersProfile.ValueChanged += new System.EventHandler(this.dataHolderFiltersProfile_ValueChanged);
            // 
            // IOFilters
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.customLabel7);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.profileSelector);
            this.Name = "IOFilters";
            this.Load += new System.EventHandler(this.IOFilters_Load);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.customLabel7, 0);
            this.gpbInputFilters.ResumeLayout(false);
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.pnlInFilter1.ResumeLayout(false);
            this.pnlInFilter1.PerformLayout();
            this.pnlInFilter2.ResumeLayout(false);
            this.pnlInFilter2.PerformLayout();
            this.gpbOutputFilters.ResumeLayout(false);
            this.customPanel7.ResumeLayout(false);
            this.customPanel7.PerformLayout();
            this.pnlOutFilter2.ResumeLayout(false);
            this.pnlOutFilter2.PerformLayout();
            this.pnlOutFilter1.ResumeLayout(false);
            this.pnlOutFilter1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbInputFilters;
        private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
        private SelviVex.Widgets.CustomRadioButton rdbInputTypeNotchFilter2;
        private SelviVex.Widgets.CustomRadioButton rdbInputTypeLowFilter2;
        private SelviVex.Widgets.Data.NumericInput btnInputOrderFilter2;
        private SelviVex.Widgets.Data.NumericInput btnInputBandwidthFilter2;
        private SelviVex.Widgets.CustomGroupBox gpbOutputFilters;
        private SelviVex.Widgets.Data.NumericInput btnInputOrderFilter1;
        private SelviVex.Widgets.Data.NumericInput btnInputBandwidthFilter1;
        private SelviVex.Widgets.CustomRadioButton rdbInputTypeNotchFilter1;
        private SelviVex.Widgets.CustomRadioButton rdbInputTypeLowFilter1;
        private SelviVex.Widgets.CustomLabel lblInFilter1;
        private SelviVex.Widgets.CustomLabel lblInputBandwidth1;
        private SelviVex.Widgets.CustomLabel lblInputCutoff1;
        private SelviVex.Widgets.CustomLabel lblInOrder1;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private System.Windows.Forms.Label lblInTwo;
        private System.Windows.Forms.Label lblInOne;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.CustomPanel pnlInFilter1;
        private SelviVex.Widgets.CustomPanel pnlInFilter2;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbInputEnableFilter1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbInputEnableFilter2;
        private SelviVex.Widgets.BevelControl bevelControl3;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.BevelControl bevelControl4;
        private SelviVex.Widgets.CustomLabel customLabel12;
        private SelviVex.Widgets.BevelControl bevelControl5;
        private SelviVex.Widgets.CustomPanel pnlOutFilter2;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbOutputEnableFilter2;
        private SelviVex.Widgets.CustomRadioButton rdbOutputTypeLowFilter2;
        private System.Windows.Forms.Label lblOutTwo;
        private SelviVex.Widgets.CustomRadioButton rdbOutputTypeNotchFilter2;
        private SelviVex.Widgets.Data.NumericInput btnOutputBandwidthFilter2;
        private SelviVex.Widgets.Data.NumericInput btnOutputOrderFilter2;
        private SelviVex.Widgets.BevelControl bevelControl6;
        private SelviVex.Widgets.CustomPanel pnlOutFilter1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbOutputEnableFilter1;
        private SelviVex.Widgets.CustomRadioButton rdbOutputTypeLowFilter1;
        private System.Windows.Forms.Label lblOutOne;
        private SelviVex.Widgets.Data.NumericInput btnOutputOrderFilter1;
        private SelviVex.Widgets.CustomRadioButton rdbOutputTypeNotchFilter1;
        private SelviVex.Widgets.Data.NumericInput btnOutputBandwidthFilter1;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.CustomLabel lblOutOrder1;
        private SelviVex.Widgets.CustomLabel lblOutFilter;
        private SelviVex.Widgets.CustomLabel lblOutputCutoff1;
        private SelviVex.Widgets.CustomLabel lblOutputBandwidth1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredFeedbackPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredFeedbackPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredFeedbackPhase1;
        private SelviVex.Widgets.CustomCheckBox ckbFeedbackPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbFeedbackPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbFeedbackPhase1;
        private SelviVex.Widgets.CustomLabel customLabel17;
        private SelviVex.Widgets.CustomLabel customLabel18;
        private SelviVex.Widgets.Data.CustomZedGraph graphInputFilters;
        private SelviVex.Widgets.Data.NumericDisplay dplyInputFilter1Type;
        private SelviVex.Widgets.Data.NumericDisplay dplyInputFilter2Type;
        private SelviVex.Widgets.Data.NumericDisplay dplyOutputFilter2Type;
        private SelviVex.Widgets.Data.NumericDisplay dplyOutputFilter1Type;
        private SelviVex.Widgets.Data.CustomZedGraph graphInputFrequencyResp;
        private SelviVex.Widgets.CustomPanel customPanel6;
        private SelviVex.Widgets.CustomButton btnUpdateChartInputFreqResp;
        private System.Windows.Forms.Label label5;
        private SelviVex.Widgets.CustomCheckBox ckbInputComb;
        private SelviVex.Widgets.CustomCheckBox ckbInputF2;
        private SelviVex.Widgets.CustomCheckBox ckbInputF1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredOutputPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredOutputPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbRampOutputPhase1;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredOutputPhase1;
        private SelviVex.Widgets.CustomCheckBox ckbRampOutputPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbRampOutputPhase3;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.CustomPanel customPanel7;
        private SelviVex.Widgets.CustomCheckBox ckbOutputComb;
        private SelviVex.Widgets.CustomCheckBox ckbOutputF2;
        private SelviVex.Widgets.CustomCheckBox ckbOutputF1;
        private System.Windows.Forms.Label label6;
        private SelviVex.Widgets.Data.CustomZedGraph graphOutputFrequencyResp;
        private SelviVex.Widgets.CustomButton btnUpdateChartOutputFreqResp;
        private SelviVex.Widgets.Data.CustomZedGraph graphOutputFilters;
        private SelviVex.Widgets.WorkingStateControl wscOutputFilter;
        private SelviVex.Widgets.WorkingStateControl wscInputsFilter;
        private SelviVex.Widgets.Data.DataHolder dataHolderFiltersProfile;
        private SelviVex.Widgets.CustomButton btnUnzoomAll;
        private SelviVex.Widgets.CustomButton btnScaling;
        private SelviVex.Widgets.CustomButton btnZoomV;
        private SelviVex.Widgets.CustomButton btnUnzoom;
        private SelviVex.Widgets.CustomButton btnZoomH;
        private SelviVex.Widgets.CustomButton btnZoomVOut;
        private SelviVex.Widgets.CustomButton btnUnzoomOut;
        private SelviVex.Widgets.CustomButton btnZoomHOut;
        private SelviVex.Widgets.CustomButton btnUnzoomAllOut;
        private SelviVex.Widgets.CustomButton btnScalingOut;
        private SelviVex.Widgets.BevelControl bevelControl8;
        private SelviVex.Widgets.BevelControl bevelControl7;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomLabel lblInputBandwidth2;
        private SelviVex.Widgets.CustomLabel lblInputCutoff2;
        private SelviVex.Widgets.CustomLabel lblInOrder2;
        private SelviVex.Widgets.CustomLabel customLabel8;
        private SelviVex.Widgets.BevelControl bevelControl9;
        private SelviVex.Widgets.CustomLabel lblInputCenter1;
        private SelviVex.Widgets.CustomLabel lblInputCenter2;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel customLabel6;
        private SelviVex.Widgets.CustomLabel lblOutOrder2;
        private SelviVex.Widgets.CustomLabel customLabel9;
        private SelviVex.Widgets.CustomLabel lblOutputCutoff2;
        private SelviVex.Widgets.CustomLabel lblOutputBandwidth2;
        private SelviVex.Widgets.BevelControl bevelControl12;
        private SelviVex.Widgets.BevelControl bevelControl11;
        private SelviVex.Widgets.BevelControl bevelControl10;
        private SelviVex.Widgets.CustomLabel lblOutputCenter1;
        private SelviVex.Widgets.CustomLabel lblOutputCenter2;
        private SelviVex.Widgets.Data.NumericInput btnInputCenterFilter1;
        private SelviVex.Widgets.Data.NumericInput btnInputCutoffFilter1;
        private SelviVex.Widgets.Data.NumericInput btnInputCenterFilter2;
        private SelviVex.Widgets.Data.NumericInput btnInputCutoffFilter2;
        private SelviVex.Widgets.Data.NumericInput btnOutputCenterFilter2;
        private SelviVex.Widgets.Data.NumericInput btnOutputCutoffFilter2;
        private SelviVex.Widgets.Data.NumericInput btnOutputCutoffFilter1;
        private SelviVex.Widgets.Data.NumericInput btnOutputCenterFilter1;
        private SelviVex.Widgets.CustomLabel customLabel7;
    }
}
