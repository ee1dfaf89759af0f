namespace SelviVex.Hmi.Screens
{
    partial class NCCSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NCCSetup));
            this.btnFceOnBandPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOnBandPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOnBandPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblBandOn = new SelviVex.Widgets.CustomLabel();
            this.lblSPOn = new SelviVex.Widgets.CustomLabel();
            this.lblOnPhase3 = new SelviVex.Widgets.CustomLabel();
            this.lblOnPhase2 = new SelviVex.Widgets.CustomLabel();
            this.lblOnPhase1 = new SelviVex.Widgets.CustomLabel();
            this.lblOn = new System.Windows.Forms.Label();
            this.rdbFbackDigital = new SelviVex.Widgets.CustomRadioButton();
            this.rdbFbackAnalog = new SelviVex.Widgets.CustomRadioButton();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbFeedbackType = new SelviVex.Widgets.CustomGroupBox();
            this.dplyFeedbackType = new SelviVex.Widgets.Data.NumericDisplay();
            this.gpbActionMode = new SelviVex.Widgets.CustomGroupBox();
            this.ckbDisableNCCinManual = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnDelayIntegratorsTime = new SelviVex.Widgets.Data.NumericInput();
            this.lblDelayIntegratorsTime = new SelviVex.Widgets.CustomLabel();
            this.btnRaiseTimeout = new SelviVex.Widgets.Data.NumericInput();
            this.btnRaiseSpeed = new SelviVex.Widgets.Data.NumericInput();
            this.lblRaiseTimeout = new SelviVex.Widgets.CustomLabel();
            this.lblRaiseSpeed = new SelviVex.Widgets.CustomLabel();
            this.dplyActionMode = new SelviVex.Widgets.Data.NumericDisplay();
            this.rdbActionModeStop = new SelviVex.Widgets.CustomRadioButton();
            this.rdbActionModeRaise = new SelviVex.Widgets.CustomRadioButton();
            this.gpbNccFurnace = new SelviVex.Widgets.CustomGroupBox();
            this.btnFceOffSpPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOffSpPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOffSpPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOffBandPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOffBandPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOffBandPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblOffPhase1 = new SelviVex.Widgets.CustomLabel();
            this.lblOffPhase2 = new SelviVex.Widgets.CustomLabel();
            this.lblOffPhase3 = new SelviVex.Widgets.CustomLabel();
            this.lblSPOff = new SelviVex.Widgets.CustomLabel();
            this.lblBandOff = new SelviVex.Widgets.CustomLabel();
            this.btnFceOnSpPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOnSpPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceOnSpPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.lblOff = new System.Windows.Forms.Label();
            this.pnlPressure = new System.Windows.Forms.Panel();
            this.dplyFilteredPressure3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFilteredPressure2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.dplyFilteredPressure1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.btnPressureFilter = new SelviVex.Widgets.Data.NumericInput();
            this.gpbPressureTrendings = new SelviVex.Widgets.CustomGroupBox();
            this.ckbNCCStatus3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbNCCStatus2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbNCCStatus1 = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.graphPressures = new SelviVex.Widgets.Data.CustomZedGraph();
            this.ckbFilteredPressurePhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredPressurePhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPressurePhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPressurePhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbFilteredPressurePhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPressurePhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.gpbPressure = new SelviVex.Widgets.CustomGroupBox();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.lblInitialPressureFilter = new System.Windows.Forms.Label();
            this.lblPressureFilter = new System.Windows.Forms.Label();
            this.btnInitialPressureFilter = new SelviVex.Widgets.Data.NumericInput();
            this.gpbAdvancedMode = new SelviVex.Widgets.CustomGroupBox();
            this.btnRamp = new SelviVex.Widgets.Data.NumericInput();
            this.btnTimeHold = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeed = new SelviVex.Widgets.Data.NumericInput();
            this.btnTimeDelay = new SelviVex.Widgets.Data.NumericInput();
            this.ckbAdvancedModeActive = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblPercentRamp = new SelviVex.Widgets.CustomLabel();
            this.lblPercentSpeed = new SelviVex.Widgets.CustomLabel();
            this.lblAdvancedModeActive = new SelviVex.Widgets.CustomLabel();
            this.lblTimeDelay = new SelviVex.Widgets.CustomLabel();
            this.lblTimeHold = new SelviVex.Widgets.CustomLabel();
            this.dataHolderNccProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbDynamicNCC = new SelviVex.Widgets.CustomGroupBox();
            this.dplyOffsetPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyOffsetPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyOffsetPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynNCCSetpoint3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynNCCSetpoint2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynNCCSetpoint1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnFurnaceOnFilterRatio = new SelviVex.Widgets.Data.NumericInput();
            this.lblFilterRatio = new SelviVex.Widgets.CustomLabel();
            this.btnFurnaceOnMaxOutput = new SelviVex.Widgets.Data.NumericInput();
            this.btnFurnaceOnMinOutput = new SelviVex.Widgets.Data.NumericInput();
            this.lblOutput = new SelviVex.Widgets.CustomLabel();
            this.btnMaxPressure = new SelviVex.Widgets.Data.NumericInput();
            this.btnMinPressure = new SelviVex.Widgets.Data.NumericInput();
            this.lblPressure = new SelviVex.Widgets.CustomLabel();
            this.ckbEnabledOffline = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.dplyInitialPressure3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynamicNCCSetpointPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInitialPressure2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynamicNCCSetpointPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInitialPressure1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDynamicNCCSetpointPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnDynamicNCCOffsetPh2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnDynamicNCCOffsetPh1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnDynamicNCCOffsetPh3 = new SelviVex.Widgets.Data.NumericInput();
            this.lblOffsetPh1 = new SelviVex.Widgets.CustomLabel();
            this.ckbDynamicNCCEnabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblOffsetPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblOffsetPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblDynamicNCCSetpoint = new SelviVex.Widgets.CustomLabel();
            this.lblDynamicNCCOffset = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.lblMinimum = new SelviVex.Widgets.CustomLabel();
            this.lblMaximum = new SelviVex.Widgets.CustomLabel();
            this.dhPressureMax = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhPressureMin = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhDriveBased = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbFeedbackType.SuspendLayout();
            this.gpbActionMode.SuspendLayout();
            this.gpbNccFurnace.SuspendLayout();
            this.pnlPressure.SuspendLayout();
            this.gpbPressureTrendings.SuspendLayout();
            this.gpbPressure.SuspendLayout();
            this.gpbAdvancedMode.SuspendLayout();
            this.gpbDynamicNCC.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFceOnBandPhase3
            // 
            resources.ApplyResources(this.btnFceOnBandPhase3, "btnFceOnBandPhase3");
            this.btnFceOnBandPhase3.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.BandPhase3";
            this.btnFceOnBandPhase3.MaxValue = "10000";
            this.btnFceOnBandPhase3.Name = "btnFceOnBandPhase3";
            this.btnFceOnBandPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOnBandPhase2
            // 
            resources.ApplyResources(this.btnFceOnBandPhase2, "btnFceOnBandPhase2");
            this.btnFceOnBandPhase2.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.BandPhase2";
            this.btnFceOnBandPhase2.MaxValue = "10000";
            this.btnFceOnBandPhase2.Name = "btnFceOnBandPhase2";
            this.btnFceOnBandPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOnBandPhase1
            // 
            resources.ApplyResources(this.btnFceOnBandPhase1, "btnFceOnBandPhase1");
            this.btnFceOnBandPhase1.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.BandPhase1";
            this.btnFceOnBandPhase1.MaxValue = "10000";
            this.btnFceOnBandPhase1.Name = "btnFceOnBandPhase1";
            this.btnFceOnBandPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblBandOn
            // 
            resources.ApplyResources(this.lblBandOn, "lblBandOn");
            this.lblBandOn.BackColor2 = System.Drawing.Color.White;
            this.lblBandOn.Name = "lblBandOn";
            this.lblBandOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBandOn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblSPOn
            // 
            resources.ApplyResources(this.lblSPOn, "lblSPOn");
            this.lblSPOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSPOn.Name = "lblSPOn";
            this.lblSPOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSPOn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOnPhase3
            // 
            resources.ApplyResources(this.lblOnPhase3, "lblOnPhase3");
            this.lblOnPhase3.AllowDrop = true;
            this.lblOnPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblOnPhase3.Name = "lblOnPhase3";
            this.lblOnPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOnPhase3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOnPhase3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOnPhase3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOnPhase3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOnPhase2
            // 
            resources.ApplyResources(this.lblOnPhase2, "lblOnPhase2");
            this.lblOnPhase2.AllowDrop = true;
            this.lblOnPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblOnPhase2.Name = "lblOnPhase2";
            this.lblOnPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOnPhase2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOnPhase2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOnPhase2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOnPhase2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOnPhase1
            // 
            resources.ApplyResources(this.lblOnPhase1, "lblOnPhase1");
            this.lblOnPhase1.AllowDrop = true;
            this.lblOnPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblOnPhase1.Name = "lblOnPhase1";
            this.lblOnPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOnPhase1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOnPhase1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOnPhase1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOnPhase1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOn
            // 
            resources.ApplyResources(this.lblOn, "lblOn");
            this.lblOn.BackColor = System.Drawing.Color.Transparent;
            this.lblOn.ForeColor = System.Drawing.Color.Black;
            this.lblOn.Name = "lblOn";
            this.lblOn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // rdbFbackDigital
            // 
            resources.ApplyResources(this.rdbFbackDigital, "rdbFbackDigital");
            this.rdbFbackDigital.BackColor = System.Drawing.Color.Transparent;
            this.rdbFbackDigital.ForeColor = System.Drawing.Color.Black;
            this.rdbFbackDigital.Name = "rdbFbackDigital";
            this.rdbFbackDigital.UseVisualStyleBackColor = false;
            this.rdbFbackDigital.Click += new System.EventHandler(this.rdbNCCFeedback_Click);
            // 
            // rdbFbackAnalog
            // 
            resources.ApplyResources(this.rdbFbackAnalog, "rdbFbackAnalog");
            this.rdbFbackAnalog.BackColor = System.Drawing.Color.Transparent;
            this.rdbFbackAnalog.Checked = true;
            this.rdbFbackAnalog.ForeColor = System.Drawing.Color.Black;
            this.rdbFbackAnalog.Name = "rdbFbackAnalog";
            this.rdbFbackAnalog.TabStop = true;
            this.rdbFbackAnalog.UseVisualStyleBackColor = false;
            this.rdbFbackAnalog.Click += new System.EventHandler(this.rdbNCCFeedback_Click);
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // gpbFeedbackType
            // 
            resources.ApplyResources(this.gpbFeedbackType, "gpbFeedbackType");
            this.gpbFeedbackType.Controls.Add(this.dplyFeedbackType);
            this.gpbFeedbackType.Controls.Add(this.rdbFbackDigital);
            this.gpbFeedbackType.Controls.Add(this.rdbFbackAnalog);
            this.gpbFeedbackType.Name = "gpbFeedbackType";
            this.gpbFeedbackType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // dplyFeedbackType
            // 
            resources.ApplyResources(this.dplyFeedbackType, "dplyFeedbackType");
            this.dplyFeedbackType.DataSourcePath = "Edit.NCC.Profile{0}.FeedbackType";
            this.dplyFeedbackType.Format = "0";
            this.dplyFeedbackType.Name = "dplyFeedbackType";
            this.dplyFeedbackType.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFeedbackType.ValueChanged += new System.EventHandler(this.dplyFeedbackType_ValueChanged);
            // 
            // gpbActionMode
            // 
            resources.ApplyResources(this.gpbActionMode, "gpbActionMode");
            this.gpbActionMode.Controls.Add(this.ckbDisableNCCinManual);
            this.gpbActionMode.Controls.Add(this.btnDelayIntegratorsTime);
            this.gpbActionMode.Controls.Add(this.lblDelayIntegratorsTime);
            this.gpbActionMode.Controls.Add(this.btnRaiseTimeout);
            this.gpbActionMode.Controls.Add(this.btnRaiseSpeed);
            this.gpbActionMode.Controls.Add(this.lblRaiseTimeout);
            this.gpbActionMode.Controls.Add(this.lblRaiseSpeed);
            this.gpbActionMode.Controls.Add(this.dplyActionMode);
            this.gpbActionMode.Controls.Add(this.rdbActionModeStop);
            this.gpbActionMode.Controls.Add(this.rdbActionModeRaise);
            this.gpbActionMode.Name = "gpbActionMode";
            this.gpbActionMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // ckbDisableNCCinManual
            // 
            resources.ApplyResources(this.ckbDisableNCCinManual, "ckbDisableNCCinManual");
            this.ckbDisableNCCinManual.DataSourcePath = "Edit.NCC.Profile{0}.DisableNCCInManual";
            this.ckbDisableNCCinManual.Name = "ckbDisableNCCinManual";
            this.ckbDisableNCCinManual.Value = true;
            this.ckbDisableNCCinManual.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnDelayIntegratorsTime
            // 
            resources.ApplyResources(this.btnDelayIntegratorsTime, "btnDelayIntegratorsTime");
            this.btnDelayIntegratorsTime.DataSourcePath = "Edit.NCC.Profile{0}.DelayIntegratorsTime";
            this.btnDelayIntegratorsTime.Format = "0.0";
            this.btnDelayIntegratorsTime.MaxValue = "1000";
            this.btnDelayIntegratorsTime.Name = "btnDelayIntegratorsTime";
            this.btnDelayIntegratorsTime.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblDelayIntegratorsTime
            // 
            resources.ApplyResources(this.lblDelayIntegratorsTime, "lblDelayIntegratorsTime");
            this.lblDelayIntegratorsTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDelayIntegratorsTime.Name = "lblDelayIntegratorsTime";
            this.lblDelayIntegratorsTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnRaiseTimeout
            // 
            resources.ApplyResources(this.btnRaiseTimeout, "btnRaiseTimeout");
            this.btnRaiseTimeout.DataSourcePath = "Edit.NCC.Profile{0}.RaiseTimeout";
            this.btnRaiseTimeout.Format = "0";
            this.btnRaiseTimeout.MaxValue = "10000";
            this.btnRaiseTimeout.Name = "btnRaiseTimeout";
            this.btnRaiseTimeout.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnRaiseTimeout.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRaiseSpeed
            // 
            resources.ApplyResources(this.btnRaiseSpeed, "btnRaiseSpeed");
            this.btnRaiseSpeed.DataSourcePath = "Edit.NCC.Profile{0}.RaiseSpeed";
            this.btnRaiseSpeed.Format = "0";
            this.btnRaiseSpeed.MaxValue = "10000";
            this.btnRaiseSpeed.Name = "btnRaiseSpeed";
            this.btnRaiseSpeed.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnRaiseSpeed.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblRaiseTimeout
            // 
            resources.ApplyResources(this.lblRaiseTimeout, "lblRaiseTimeout");
            this.lblRaiseTimeout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRaiseTimeout.Name = "lblRaiseTimeout";
            this.lblRaiseTimeout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRaiseTimeout.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblRaiseSpeed
            // 
            resources.ApplyResources(this.lblRaiseSpeed, "lblRaiseSpeed");
            this.lblRaiseSpeed.BackColor2 = System.Drawing.Color.White;
            this.lblRaiseSpeed.Name = "lblRaiseSpeed";
            this.lblRaiseSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRaiseSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // dplyActionMode
            // 
            resources.ApplyResources(this.dplyActionMode, "dplyActionMode");
            this.dplyActionMode.DataSourcePath = "Edit.NCC.Profile{0}.ActionMode";
            this.dplyActionMode.Format = "0";
            this.dplyActionMode.Name = "dplyActionMode";
            this.dplyActionMode.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyActionMode.ValueChanged += new System.EventHandler(this.dplyActionMode_ValueChanged);
            // 
            // rdbActionModeStop
            // 
            resources.ApplyResources(this.rdbActionModeStop, "rdbActionModeStop");
            this.rdbActionModeStop.BackColor = System.Drawing.Color.Transparent;
            this.rdbActionModeStop.Checked = true;
            this.rdbActionModeStop.ForeColor = System.Drawing.Color.Black;
            this.rdbActionModeStop.Name = "rdbActionModeStop";
            this.rdbActionModeStop.TabStop = true;
            this.rdbActionModeStop.UseVisualStyleBackColor = false;
            this.rdbActionModeStop.Click += new System.EventHandler(this.rdbActionMode_Click);
            // 
            // rdbActionModeRaise
            // 
            resources.ApplyResources(this.rdbActionModeRaise, "rdbActionModeRaise");
            this.rdbActionModeRaise.BackColor = System.Drawing.Color.Transparent;
            this.rdbActionModeRaise.ForeColor = System.Drawing.Color.Black;
            this.rdbActionModeRaise.Name = "rdbActionModeRaise";
            this.rdbActionModeRaise.UseVisualStyleBackColor = false;
            this.rdbActionModeRaise.Click += new System.EventHandler(this.rdbActionMode_Click);
            // 
            // gpbNccFurnace
            // 
            resources.ApplyResources(this.gpbNccFurnace, "gpbNccFurnace");
            this.gpbNccFurnace.BackColor2 = System.Drawing.Color.White;
            this.gpbNccFurnace.Controls.Add(this.btnFceOffSpPhase2);
            this.gpbNccFurnace.Controls.Add(this.btnFceOffSpPhase1);
            this.gpbNccFurnace.Controls.Add(this.btnFceOffSpPhase3);
            this.gpbNccFurnace.Controls.Add(this.btnFceOffBandPhase3);
            this.gpbNccFurnace.Controls.Add(this.btnFceOffBandPhase2);
            this.gpbNccFurnace.Controls.Add(this.btnFceOffBandPhase1);
            this.gpbNccFurnace.Controls.Add(this.lblOffPhase1);
            this.gpbNccFurnace.Controls.Add(this.lblOffPhase2);
            this.gpbNccFurnace.Controls.Add(this.lblOffPhase3);
            this.gpbNccFurnace.Controls.Add(this.lblSPOff);
            this.gpbNccFurnace.Controls.Add(this.lblBandOff);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnSpPhase2);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnSpPhase1);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnSpPhase3);
            this.gpbNccFurnace.Controls.Add(this.lblOn);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnBandPhase3);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnBandPhase2);
            this.gpbNccFurnace.Controls.Add(this.btnFceOnBandPhase1);
            this.gpbNccFurnace.Controls.Add(this.lblOnPhase1);
            this.gpbNccFurnace.Controls.Add(this.lblOnPhase2);
            this.gpbNccFurnace.Controls.Add(this.lblOnPhase3);
            this.gpbNccFurnace.Controls.Add(this.lblSPOn);
            this.gpbNccFurnace.Controls.Add(this.lblBandOn);
            this.gpbNccFurnace.Controls.Add(this.lblOff);
            this.gpbNccFurnace.Controls.Add(this.pnlPressure);
            this.gpbNccFurnace.Name = "gpbNccFurnace";
            this.gpbNccFurnace.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // btnFceOffSpPhase2
            // 
            resources.ApplyResources(this.btnFceOffSpPhase2, "btnFceOffSpPhase2");
            this.btnFceOffSpPhase2.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.SPPhase2";
            this.btnFceOffSpPhase2.MaxValue = "10000";
            this.btnFceOffSpPhase2.Name = "btnFceOffSpPhase2";
            this.btnFceOffSpPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOffSpPhase1
            // 
            resources.ApplyResources(this.btnFceOffSpPhase1, "btnFceOffSpPhase1");
            this.btnFceOffSpPhase1.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.SPPhase1";
            this.btnFceOffSpPhase1.MaxValue = "10000";
            this.btnFceOffSpPhase1.Name = "btnFceOffSpPhase1";
            this.btnFceOffSpPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOffSpPhase3
            // 
            resources.ApplyResources(this.btnFceOffSpPhase3, "btnFceOffSpPhase3");
            this.btnFceOffSpPhase3.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.SPPhase3";
            this.btnFceOffSpPhase3.MaxValue = "10000";
            this.btnFceOffSpPhase3.Name = "btnFceOffSpPhase3";
            this.btnFceOffSpPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOffBandPhase3
            // 
            resources.ApplyResources(this.btnFceOffBandPhase3, "btnFceOffBandPhase3");
            this.btnFceOffBandPhase3.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.BandPhase3";
            this.btnFceOffBandPhase3.MaxValue = "10000";
            this.btnFceOffBandPhase3.Name = "btnFceOffBandPhase3";
            this.btnFceOffBandPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOffBandPhase2
            // 
            resources.ApplyResources(this.btnFceOffBandPhase2, "btnFceOffBandPhase2");
            this.btnFceOffBandPhase2.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.BandPhase2";
            this.btnFceOffBandPhase2.MaxValue = "10000";
            this.btnFceOffBandPhase2.Name = "btnFceOffBandPhase2";
            this.btnFceOffBandPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOffBandPhase1
            // 
            resources.ApplyResources(this.btnFceOffBandPhase1, "btnFceOffBandPhase1");
            this.btnFceOffBandPhase1.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceOFF.BandPhase1";
            this.btnFceOffBandPhase1.MaxValue = "10000";
            this.btnFceOffBandPhase1.Name = "btnFceOffBandPhase1";
            this.btnFceOffBandPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOffPhase1
            // 
            resources.ApplyResources(this.lblOffPhase1, "lblOffPhase1");
            this.lblOffPhase1.AllowDrop = true;
            this.lblOffPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblOffPhase1.Name = "lblOffPhase1";
            this.lblOffPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffPhase1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOffPhase1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOffPhase1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOffPhase1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOffPhase2
            // 
            resources.ApplyResources(this.lblOffPhase2, "lblOffPhase2");
            this.lblOffPhase2.AllowDrop = true;
            this.lblOffPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblOffPhase2.Name = "lblOffPhase2";
            this.lblOffPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffPhase2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOffPhase2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOffPhase2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOffPhase2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOffPhase3
            // 
            resources.ApplyResources(this.lblOffPhase3, "lblOffPhase3");
            this.lblOffPhase3.AllowDrop = true;
            this.lblOffPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblOffPhase3.Name = "lblOffPhase3";
            this.lblOffPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffPhase3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragDrop);
            this.lblOffPhase3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerNccFurnace_DragEnter);
            this.lblOffPhase3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblOffPhase3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblSPOff
            // 
            resources.ApplyResources(this.lblSPOff, "lblSPOff");
            this.lblSPOff.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSPOff.Name = "lblSPOff";
            this.lblSPOff.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSPOff.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblBandOff
            // 
            resources.ApplyResources(this.lblBandOff, "lblBandOff");
            this.lblBandOff.BackColor2 = System.Drawing.Color.White;
            this.lblBandOff.Name = "lblBandOff";
            this.lblBandOff.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBandOff.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // btnFceOnSpPhase2
            // 
            resources.ApplyResources(this.btnFceOnSpPhase2, "btnFceOnSpPhase2");
            this.btnFceOnSpPhase2.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.SPPhase2";
            this.btnFceOnSpPhase2.MaxValue = "10000";
            this.btnFceOnSpPhase2.Name = "btnFceOnSpPhase2";
            this.btnFceOnSpPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOnSpPhase1
            // 
            resources.ApplyResources(this.btnFceOnSpPhase1, "btnFceOnSpPhase1");
            this.btnFceOnSpPhase1.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.SPPhase1";
            this.btnFceOnSpPhase1.MaxValue = "10000";
            this.btnFceOnSpPhase1.Name = "btnFceOnSpPhase1";
            this.btnFceOnSpPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFceOnSpPhase3
            // 
            resources.ApplyResources(this.btnFceOnSpPhase3, "btnFceOnSpPhase3");
            this.btnFceOnSpPhase3.DataSourcePath = "Edit.NCC.Profile{0}.FurnaceON.SPPhase3";
            this.btnFceOnSpPhase3.MaxValue = "10000";
            this.btnFceOnSpPhase3.Name = "btnFceOnSpPhase3";
            this.btnFceOnSpPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOff
            // 
            resources.ApplyResources(this.lblOff, "lblOff");
            this.lblOff.BackColor = System.Drawing.Color.Transparent;
            this.lblOff.ForeColor = System.Drawing.Color.Black;
            this.lblOff.Name = "lblOff";
            this.lblOff.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // pnlPressure
            // 
            resources.ApplyResources(this.pnlPressure, "pnlPressure");
            this.pnlPressure.BackColor = System.Drawing.Color.Transparent;
            this.pnlPressure.Controls.Add(this.dplyFilteredPressure3);
            this.pnlPressure.Controls.Add(this.dplyFilteredPressure2);
            this.pnlPressure.Controls.Add(this.customLabel5);
            this.pnlPressure.Controls.Add(this.dplyFilteredPressure1);
            this.pnlPressure.Controls.Add(this.customLabel4);
            this.pnlPressure.Controls.Add(this.customLabel3);
            this.pnlPressure.Controls.Add(this.customLabel2);
            this.pnlPressure.Name = "pnlPressure";
            // 
            // dplyFilteredPressure3
            // 
            resources.ApplyResources(this.dplyFilteredPressure3, "dplyFilteredPressure3");
            this.dplyFilteredPressure3.DataSourcePath = "MeasuredPressure.Pressure3";
            this.dplyFilteredPressure3.Name = "dplyFilteredPressure3";
            this.dplyFilteredPressure3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyFilteredPressure2
            // 
            resources.ApplyResources(this.dplyFilteredPressure2, "dplyFilteredPressure2");
            this.dplyFilteredPressure2.DataSourcePath = "MeasuredPressure.Pressure2";
            this.dplyFilteredPressure2.Name = "dplyFilteredPressure2";
            this.dplyFilteredPressure2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.AllowDrop = true;
            this.customLabel5.ForeColor = System.Drawing.Color.Green;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // dplyFilteredPressure1
            // 
            resources.ApplyResources(this.dplyFilteredPressure1, "dplyFilteredPressure1");
            this.dplyFilteredPressure1.DataSourcePath = "MeasuredPressure.Pressure1";
            this.dplyFilteredPressure1.Name = "dplyFilteredPressure1";
            this.dplyFilteredPressure1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.AllowDrop = true;
            this.customLabel4.ForeColor = System.Drawing.Color.Firebrick;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.AllowDrop = true;
            this.customLabel3.ForeColor = System.Drawing.Color.MediumBlue;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor2 = System.Drawing.Color.White;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // btnPressureFilter
            // 
            resources.ApplyResources(this.btnPressureFilter, "btnPressureFilter");
            this.btnPressureFilter.DataSourcePath = "Edit.NCC.Profile{0}.PressureFilter";
            this.btnPressureFilter.Format = "0.000";
            this.btnPressureFilter.MaxValue = "1000";
            this.btnPressureFilter.Name = "btnPressureFilter";
            this.btnPressureFilter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // gpbPressureTrendings
            // 
            resources.ApplyResources(this.gpbPressureTrendings, "gpbPressureTrendings");
            this.gpbPressureTrendings.Controls.Add(this.ckbNCCStatus3);
            this.gpbPressureTrendings.Controls.Add(this.ckbNCCStatus2);
            this.gpbPressureTrendings.Controls.Add(this.ckbNCCStatus1);
            this.gpbPressureTrendings.Controls.Add(this.customLabel6);
            this.gpbPressureTrendings.Controls.Add(this.btnUnzoomAll);
            this.gpbPressureTrendings.Controls.Add(this.btnZoomV);
            this.gpbPressureTrendings.Controls.Add(this.btnUnzoom);
            this.gpbPressureTrendings.Controls.Add(this.btnZoomH);
            this.gpbPressureTrendings.Controls.Add(this.btnScaling);
            this.gpbPressureTrendings.Controls.Add(this.graphPressures);
            this.gpbPressureTrendings.Controls.Add(this.ckbFilteredPressurePhase3);
            this.gpbPressureTrendings.Controls.Add(this.ckbFilteredPressurePhase2);
            this.gpbPressureTrendings.Controls.Add(this.ckbPressurePhase1);
            this.gpbPressureTrendings.Controls.Add(this.ckbPressurePhase2);
            this.gpbPressureTrendings.Controls.Add(this.ckbFilteredPressurePhase1);
            this.gpbPressureTrendings.Controls.Add(this.ckbPressurePhase3);
            this.gpbPressureTrendings.Controls.Add(this.customLabel17);
            this.gpbPressureTrendings.Controls.Add(this.customLabel18);
            this.gpbPressureTrendings.Name = "gpbPressureTrendings";
            this.gpbPressureTrendings.TitleHeight = 18;
            this.gpbPressureTrendings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // ckbNCCStatus3
            // 
            resources.ApplyResources(this.ckbNCCStatus3, "ckbNCCStatus3");
            this.ckbNCCStatus3.BackColor = System.Drawing.Color.Transparent;
            this.ckbNCCStatus3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbNCCStatus3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbNCCStatus3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbNCCStatus3.Name = "ckbNCCStatus3";
            this.ckbNCCStatus3.Tag = "RegStatus.NCCPhase3";
            this.ckbNCCStatus3.UseVisualStyleBackColor = false;
            this.ckbNCCStatus3.CheckedChanged += new System.EventHandler(this.chbNCCStatus_CheckedChanged);
            // 
            // ckbNCCStatus2
            // 
            resources.ApplyResources(this.ckbNCCStatus2, "ckbNCCStatus2");
            this.ckbNCCStatus2.BackColor = System.Drawing.Color.Transparent;
            this.ckbNCCStatus2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbNCCStatus2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbNCCStatus2.ForeColor = System.Drawing.Color.LightCoral;
            this.ckbNCCStatus2.Name = "ckbNCCStatus2";
            this.ckbNCCStatus2.Tag = "RegStatus.NCCPhase2";
            this.ckbNCCStatus2.UseVisualStyleBackColor = false;
            this.ckbNCCStatus2.CheckedChanged += new System.EventHandler(this.chbNCCStatus_CheckedChanged);
            // 
            // ckbNCCStatus1
            // 
            resources.ApplyResources(this.ckbNCCStatus1, "ckbNCCStatus1");
            this.ckbNCCStatus1.BackColor = System.Drawing.Color.Transparent;
            this.ckbNCCStatus1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbNCCStatus1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbNCCStatus1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.ckbNCCStatus1.Name = "ckbNCCStatus1";
            this.ckbNCCStatus1.Tag = "RegStatus.NCCPhase1";
            this.ckbNCCStatus1.UseVisualStyleBackColor = false;
            this.ckbNCCStatus1.CheckedChanged += new System.EventHandler(this.chbNCCStatus_CheckedChanged);
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Graph;
            this.btnUnzoomAll.FontSize = 9.75F;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Graph;
            this.btnZoomV.FontSize = 9.75F;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Graph;
            this.btnUnzoom.FontSize = 9.75F;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Graph;
            this.btnZoomH.FontSize = 9.75F;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Settings;
            this.btnScaling.FontSize = 9.75F;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // graphPressures
            // 
            resources.ApplyResources(this.graphPressures, "graphPressures");
            this.graphPressures.ClickZoom = true;
            this.graphPressures.IsXYColorBlur = false;
            this.graphPressures.MaxUserCurvePts = 2147483647;
            this.graphPressures.Name = "graphPressures";
            this.graphPressures.NumberOfBins = 50;
            this.graphPressures.PointDateFormat = "h:mm:ss.fff tt";
            this.graphPressures.PointValueFormat = "0.####";
            this.graphPressures.ShowCreateEvent = true;
            this.graphPressures.ShowCurvesColorStamp = false;
            this.graphPressures.ThreePhaseLayout = ZedGraph.PaneLayout.SingleColumn;
            this.graphPressures.XHistogramNBins = -1;
            this.graphPressures.XHistogramVisible = false;
            this.graphPressures.Y2AxisName = "NCC Status";
            this.graphPressures.YHistogramNBins = -1;
            this.graphPressures.YHistogramVisible = false;
            this.graphPressures.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphPressures.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphPressures.ZColorAxisVisible = false;
            this.graphPressures.ZHistogramNBins = -1;
            this.graphPressures.ZHistogramVisible = false;
            this.graphPressures.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphPressures_RulerEventCreated);
            this.graphPressures.ZoomStackChanged += new System.EventHandler(this.graphPressures_ZoomStackChanged);
            this.graphPressures.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // ckbFilteredPressurePhase3
            // 
            resources.ApplyResources(this.ckbFilteredPressurePhase3, "ckbFilteredPressurePhase3");
            this.ckbFilteredPressurePhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredPressurePhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredPressurePhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredPressurePhase3.ForeColor = System.Drawing.Color.SeaGreen;
            this.ckbFilteredPressurePhase3.Name = "ckbFilteredPressurePhase3";
            this.ckbFilteredPressurePhase3.Tag = "MeasuredPressure.Pressure3";
            this.ckbFilteredPressurePhase3.UseVisualStyleBackColor = false;
            this.ckbFilteredPressurePhase3.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbFilteredPressurePhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredPressurePhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFilteredPressurePhase2
            // 
            resources.ApplyResources(this.ckbFilteredPressurePhase2, "ckbFilteredPressurePhase2");
            this.ckbFilteredPressurePhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredPressurePhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredPressurePhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredPressurePhase2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbFilteredPressurePhase2.Name = "ckbFilteredPressurePhase2";
            this.ckbFilteredPressurePhase2.Tag = "MeasuredPressure.Pressure2";
            this.ckbFilteredPressurePhase2.UseVisualStyleBackColor = false;
            this.ckbFilteredPressurePhase2.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbFilteredPressurePhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredPressurePhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbPressurePhase1
            // 
            resources.ApplyResources(this.ckbPressurePhase1, "ckbPressurePhase1");
            this.ckbPressurePhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPressurePhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbPressurePhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPressurePhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbPressurePhase1.Name = "ckbPressurePhase1";
            this.ckbPressurePhase1.Tag = "MeasuredPressure.RawPressure1";
            this.ckbPressurePhase1.UseVisualStyleBackColor = false;
            this.ckbPressurePhase1.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbPressurePhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPressurePhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbPressurePhase2
            // 
            resources.ApplyResources(this.ckbPressurePhase2, "ckbPressurePhase2");
            this.ckbPressurePhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPressurePhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbPressurePhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPressurePhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbPressurePhase2.Name = "ckbPressurePhase2";
            this.ckbPressurePhase2.Tag = "MeasuredPressure.RawPressure2";
            this.ckbPressurePhase2.UseVisualStyleBackColor = false;
            this.ckbPressurePhase2.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbPressurePhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPressurePhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbFilteredPressurePhase1
            // 
            resources.ApplyResources(this.ckbFilteredPressurePhase1, "ckbFilteredPressurePhase1");
            this.ckbFilteredPressurePhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFilteredPressurePhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFilteredPressurePhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFilteredPressurePhase1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbFilteredPressurePhase1.Name = "ckbFilteredPressurePhase1";
            this.ckbFilteredPressurePhase1.Tag = "MeasuredPressure.Pressure1";
            this.ckbFilteredPressurePhase1.UseVisualStyleBackColor = false;
            this.ckbFilteredPressurePhase1.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbFilteredPressurePhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbFilteredPressurePhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbPressurePhase3
            // 
            resources.ApplyResources(this.ckbPressurePhase3, "ckbPressurePhase3");
            this.ckbPressurePhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPressurePhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbPressurePhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPressurePhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbPressurePhase3.Name = "ckbPressurePhase3";
            this.ckbPressurePhase3.Tag = "MeasuredPressure.RawPressure3";
            this.ckbPressurePhase3.UseVisualStyleBackColor = false;
            this.ckbPressurePhase3.CheckedChanged += new System.EventHandler(this.ckbPressurePhases_CheckedChanged);
            this.ckbPressurePhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPressurePhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // gpbPressure
            // 
            resources.ApplyResources(this.gpbPressure, "gpbPressure");
            this.gpbPressure.Controls.Add(this.bevelControl1);
            this.gpbPressure.Controls.Add(this.lblInitialPressureFilter);
            this.gpbPressure.Controls.Add(this.lblPressureFilter);
            this.gpbPressure.Controls.Add(this.btnInitialPressureFilter);
            this.gpbPressure.Controls.Add(this.btnPressureFilter);
            this.gpbPressure.Name = "gpbPressure";
            this.gpbPressure.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Line;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // lblInitialPressureFilter
            // 
            resources.ApplyResources(this.lblInitialPressureFilter, "lblInitialPressureFilter");
            this.lblInitialPressureFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblInitialPressureFilter.ForeColor = System.Drawing.Color.Black;
            this.lblInitialPressureFilter.Name = "lblInitialPressureFilter";
            // 
            // lblPressureFilter
            // 
            resources.ApplyResources(this.lblPressureFilter, "lblPressureFilter");
            this.lblPressureFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblPressureFilter.ForeColor = System.Drawing.Color.Black;
            this.lblPressureFilter.Name = "lblPressureFilter";
            // 
            // btnInitialPressureFilter
            // 
            resources.ApplyResources(this.btnInitialPressureFilter, "btnInitialPressureFilter");
            this.btnInitialPressureFilter.DataSourcePath = "Edit.NCC.Profile{0}.InitialPressureFilter";
            this.btnInitialPressureFilter.Format = "0.000";
            this.btnInitialPressureFilter.MaxValue = "1000";
            this.btnInitialPressureFilter.Name = "btnInitialPressureFilter";
            this.btnInitialPressureFilter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // gpbAdvancedMode
            // 
            resources.ApplyResources(this.gpbAdvancedMode, "gpbAdvancedMode");
            this.gpbAdvancedMode.Controls.Add(this.btnRamp);
            this.gpbAdvancedMode.Controls.Add(this.btnTimeHold);
            this.gpbAdvancedMode.Controls.Add(this.btnSpeed);
            this.gpbAdvancedMode.Controls.Add(this.btnTimeDelay);
            this.gpbAdvancedMode.Controls.Add(this.ckbAdvancedModeActive);
            this.gpbAdvancedMode.Controls.Add(this.lblPercentRamp);
            this.gpbAdvancedMode.Controls.Add(this.lblPercentSpeed);
            this.gpbAdvancedMode.Controls.Add(this.lblAdvancedModeActive);
            this.gpbAdvancedMode.Controls.Add(this.lblTimeDelay);
            this.gpbAdvancedMode.Controls.Add(this.lblTimeHold);
            this.gpbAdvancedMode.Name = "gpbAdvancedMode";
            this.gpbAdvancedMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // btnRamp
            // 
            resources.ApplyResources(this.btnRamp, "btnRamp");
            this.btnRamp.DataSourcePath = "Edit.NCC.Profile{0}.AdvancedMode.Ramp";
            this.btnRamp.Name = "btnRamp";
            this.btnRamp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnTimeHold
            // 
            resources.ApplyResources(this.btnTimeHold, "btnTimeHold");
            this.btnTimeHold.DataSourcePath = "Edit.NCC.Profile{0}.AdvancedMode.TimeHold";
            this.btnTimeHold.Format = "0.000";
            this.btnTimeHold.MaxValue = "600";
            this.btnTimeHold.Name = "btnTimeHold";
            this.btnTimeHold.ValueChanged += new System.EventHandler(this.btnTime_ValueChanged);
            this.btnTimeHold.ValueChangedUI += new System.EventHandler(this.btnTime_ValueChangedUI);
            // 
            // btnSpeed
            // 
            resources.ApplyResources(this.btnSpeed, "btnSpeed");
            this.btnSpeed.DataSourcePath = "Edit.NCC.Profile{0}.AdvancedMode.Speed";
            this.btnSpeed.MinValue = "-100";
            this.btnSpeed.Name = "btnSpeed";
            this.btnSpeed.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnTimeDelay
            // 
            resources.ApplyResources(this.btnTimeDelay, "btnTimeDelay");
            this.btnTimeDelay.DataSourcePath = "Edit.NCC.Profile{0}.AdvancedMode.TimeDelay";
            this.btnTimeDelay.Format = "0.000";
            this.btnTimeDelay.MaxValue = "120";
            this.btnTimeDelay.Name = "btnTimeDelay";
            this.btnTimeDelay.ValueChanged += new System.EventHandler(this.btnTime_ValueChanged);
            this.btnTimeDelay.ValueChangedUI += new System.EventHandler(this.btnTime_ValueChangedUI);
            // 
            // ckbAdvancedModeActive
            // 
            resources.ApplyResources(this.ckbAdvancedModeActive, "ckbAdvancedModeActive");
            this.ckbAdvancedModeActive.DataSourcePath = "Edit.NCC.Profile{0}.AdvancedMode.Active";
            this.ckbAdvancedModeActive.Name = "ckbAdvancedModeActive";
            this.ckbAdvancedModeActive.Value = true;
            this.ckbAdvancedModeActive.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblPercentRamp
            // 
            resources.ApplyResources(this.lblPercentRamp, "lblPercentRamp");
            this.lblPercentRamp.BackColor2 = System.Drawing.Color.White;
            this.lblPercentRamp.Name = "lblPercentRamp";
            this.lblPercentRamp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblPercentRamp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblPercentSpeed
            // 
            resources.ApplyResources(this.lblPercentSpeed, "lblPercentSpeed");
            this.lblPercentSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPercentSpeed.Name = "lblPercentSpeed";
            this.lblPercentSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblPercentSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblAdvancedModeActive
            // 
            resources.ApplyResources(this.lblAdvancedModeActive, "lblAdvancedModeActive");
            this.lblAdvancedModeActive.BackColor2 = System.Drawing.Color.White;
            this.lblAdvancedModeActive.Name = "lblAdvancedModeActive";
            this.lblAdvancedModeActive.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblAdvancedModeActive.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblTimeDelay
            // 
            resources.ApplyResources(this.lblTimeDelay, "lblTimeDelay");
            this.lblTimeDelay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTimeDelay.Name = "lblTimeDelay";
            this.lblTimeDelay.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblTimeDelay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblTimeHold
            // 
            resources.ApplyResources(this.lblTimeHold, "lblTimeHold");
            this.lblTimeHold.BackColor2 = System.Drawing.Color.White;
            this.lblTimeHold.Name = "lblTimeHold";
            this.lblTimeHold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblTimeHold.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // dataHolderNccProfile
            // 
            this.dataHolderNccProfile.DataSourcePath = "RegProfiles.NCC";
            this.dataHolderNccProfile.Tag = null;
            this.dataHolderNccProfile.ValueChanged += new System.EventHandler(this.dataHolderNccProfile_ValueChanged);
            // 
            // gpbDynamicNCC
            // 
            resources.ApplyResources(this.gpbDynamicNCC, "gpbDynamicNCC");
            this.gpbDynamicNCC.Controls.Add(this.dplyOffsetPh3);
            this.gpbDynamicNCC.Controls.Add(this.dplyOffsetPh2);
            this.gpbDynamicNCC.Controls.Add(this.dplyOffsetPh1);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynNCCSetpoint3);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynNCCSetpoint2);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynNCCSetpoint1);
            this.gpbDynamicNCC.Controls.Add(this.btnFurnaceOnFilterRatio);
            this.gpbDynamicNCC.Controls.Add(this.lblFilterRatio);
            this.gpbDynamicNCC.Controls.Add(this.btnFurnaceOnMaxOutput);
            this.gpbDynamicNCC.Controls.Add(this.btnFurnaceOnMinOutput);
            this.gpbDynamicNCC.Controls.Add(this.lblOutput);
            this.gpbDynamicNCC.Controls.Add(this.btnMaxPressure);
            this.gpbDynamicNCC.Controls.Add(this.btnMinPressure);
            this.gpbDynamicNCC.Controls.Add(this.lblPressure);
            this.gpbDynamicNCC.Controls.Add(this.ckbEnabledOffline);
            this.gpbDynamicNCC.Controls.Add(this.dplyInitialPressure3);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynamicNCCSetpointPh3);
            this.gpbDynamicNCC.Controls.Add(this.dplyInitialPressure2);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynamicNCCSetpointPh2);
            this.gpbDynamicNCC.Controls.Add(this.dplyInitialPressure1);
            this.gpbDynamicNCC.Controls.Add(this.dplyDynamicNCCSetpointPh1);
            this.gpbDynamicNCC.Controls.Add(this.btnDynamicNCCOffsetPh2);
            this.gpbDynamicNCC.Controls.Add(this.btnDynamicNCCOffsetPh1);
            this.gpbDynamicNCC.Controls.Add(this.btnDynamicNCCOffsetPh3);
            this.gpbDynamicNCC.Controls.Add(this.lblOffsetPh1);
            this.gpbDynamicNCC.Controls.Add(this.ckbDynamicNCCEnabled);
            this.gpbDynamicNCC.Controls.Add(this.lblOffsetPh2);
            this.gpbDynamicNCC.Controls.Add(this.lblOffsetPh3);
            this.gpbDynamicNCC.Controls.Add(this.lblDynamicNCCSetpoint);
            this.gpbDynamicNCC.Controls.Add(this.lblDynamicNCCOffset);
            this.gpbDynamicNCC.Controls.Add(this.customLabel1);
            this.gpbDynamicNCC.Controls.Add(this.lblMinimum);
            this.gpbDynamicNCC.Controls.Add(this.lblMaximum);
            this.gpbDynamicNCC.Name = "gpbDynamicNCC";
            this.gpbDynamicNCC.Click += new System.EventHandler(this.gpbDynamicNCC_Click);
            this.gpbDynamicNCC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // dplyOffsetPh3
            // 
            resources.ApplyResources(this.dplyOffsetPh3, "dplyOffsetPh3");
            this.dplyOffsetPh3.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh3";
            this.dplyOffsetPh3.Name = "dplyOffsetPh3";
            this.dplyOffsetPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOffsetPh3.ValueChanged += new System.EventHandler(this.InitialPressure3_ValueChanged);
            // 
            // dplyOffsetPh2
            // 
            resources.ApplyResources(this.dplyOffsetPh2, "dplyOffsetPh2");
            this.dplyOffsetPh2.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh2";
            this.dplyOffsetPh2.Name = "dplyOffsetPh2";
            this.dplyOffsetPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOffsetPh2.ValueChanged += new System.EventHandler(this.InitialPressure2_ValueChanged);
            // 
            // dplyOffsetPh1
            // 
            resources.ApplyResources(this.dplyOffsetPh1, "dplyOffsetPh1");
            this.dplyOffsetPh1.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh1";
            this.dplyOffsetPh1.Name = "dplyOffsetPh1";
            this.dplyOffsetPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOffsetPh1.ValueChanged += new System.EventHandler(this.InitialPressure1_ValueChanged);
            // 
            // dplyDynNCCSetpoint3
            // 
            resources.ApplyResources(this.dplyDynNCCSetpoint3, "dplyDynNCCSetpoint3");
            this.dplyDynNCCSetpoint3.Format = "0.0###";
            this.dplyDynNCCSetpoint3.Name = "dplyDynNCCSetpoint3";
            this.dplyDynNCCSetpoint3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyDynNCCSetpoint2
            // 
            resources.ApplyResources(this.dplyDynNCCSetpoint2, "dplyDynNCCSetpoint2");
            this.dplyDynNCCSetpoint2.Format = "0.0###";
            this.dplyDynNCCSetpoint2.Name = "dplyDynNCCSetpoint2";
            this.dplyDynNCCSetpoint2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyDynNCCSetpoint1
            // 
            resources.ApplyResources(this.dplyDynNCCSetpoint1, "dplyDynNCCSetpoint1");
            this.dplyDynNCCSetpoint1.Format = "0.0###";
            this.dplyDynNCCSetpoint1.Name = "dplyDynNCCSetpoint1";
            this.dplyDynNCCSetpoint1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnFurnaceOnFilterRatio
            // 
            resources.ApplyResources(this.btnFurnaceOnFilterRatio, "btnFurnaceOnFilterRatio");
            this.btnFurnaceOnFilterRatio.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.FurnaceOnFilterRatio";
            this.btnFurnaceOnFilterRatio.Format = "0.00";
            this.btnFurnaceOnFilterRatio.MaxValue = "1.0";
            this.btnFurnaceOnFilterRatio.Name = "btnFurnaceOnFilterRatio";
            this.btnFurnaceOnFilterRatio.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblFilterRatio
            // 
            resources.ApplyResources(this.lblFilterRatio, "lblFilterRatio");
            this.lblFilterRatio.BackColor2 = System.Drawing.Color.White;
            this.lblFilterRatio.Name = "lblFilterRatio";
            this.lblFilterRatio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnFurnaceOnMaxOutput
            // 
            resources.ApplyResources(this.btnFurnaceOnMaxOutput, "btnFurnaceOnMaxOutput");
            this.btnFurnaceOnMaxOutput.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.FurnaceOnMaxOutput";
            this.btnFurnaceOnMaxOutput.Format = "0";
            this.btnFurnaceOnMaxOutput.MaxValue = "10000";
            this.btnFurnaceOnMaxOutput.MinValue = "-10000";
            this.btnFurnaceOnMaxOutput.Name = "btnFurnaceOnMaxOutput";
            this.btnFurnaceOnMaxOutput.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnFurnaceOnMinOutput
            // 
            resources.ApplyResources(this.btnFurnaceOnMinOutput, "btnFurnaceOnMinOutput");
            this.btnFurnaceOnMinOutput.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.FurnaceOnMinOutput";
            this.btnFurnaceOnMinOutput.Format = "0";
            this.btnFurnaceOnMinOutput.MaxValue = "10000";
            this.btnFurnaceOnMinOutput.MinValue = "-10000";
            this.btnFurnaceOnMinOutput.Name = "btnFurnaceOnMinOutput";
            this.btnFurnaceOnMinOutput.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOutput
            // 
            resources.ApplyResources(this.lblOutput, "lblOutput");
            this.lblOutput.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMaxPressure
            // 
            resources.ApplyResources(this.btnMaxPressure, "btnMaxPressure");
            this.btnMaxPressure.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.MaxPressure";
            this.btnMaxPressure.Format = "0";
            this.btnMaxPressure.MaxValue = "99999";
            this.btnMaxPressure.Name = "btnMaxPressure";
            this.btnMaxPressure.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMinPressure
            // 
            resources.ApplyResources(this.btnMinPressure, "btnMinPressure");
            this.btnMinPressure.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.MinPressure";
            this.btnMinPressure.Format = "0";
            this.btnMinPressure.MaxValue = "99999";
            this.btnMinPressure.Name = "btnMinPressure";
            this.btnMinPressure.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblPressure
            // 
            resources.ApplyResources(this.lblPressure, "lblPressure");
            this.lblPressure.BackColor2 = System.Drawing.Color.White;
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnabledOffline
            // 
            resources.ApplyResources(this.ckbEnabledOffline, "ckbEnabledOffline");
            this.ckbEnabledOffline.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.EnabledOffline";
            this.ckbEnabledOffline.Name = "ckbEnabledOffline";
            this.ckbEnabledOffline.Value = true;
            this.ckbEnabledOffline.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyInitialPressure3
            // 
            resources.ApplyResources(this.dplyInitialPressure3, "dplyInitialPressure3");
            this.dplyInitialPressure3.DataSourcePath = "CaveInStatus.DynNCCSetpoint3";
            this.dplyInitialPressure3.Name = "dplyInitialPressure3";
            this.dplyInitialPressure3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInitialPressure3.ValueChanged += new System.EventHandler(this.InitialPressure3_ValueChanged);
            // 
            // dplyDynamicNCCSetpointPh3
            // 
            resources.ApplyResources(this.dplyDynamicNCCSetpointPh3, "dplyDynamicNCCSetpointPh3");
            this.dplyDynamicNCCSetpointPh3.Name = "dplyDynamicNCCSetpointPh3";
            this.dplyDynamicNCCSetpointPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInitialPressure2
            // 
            resources.ApplyResources(this.dplyInitialPressure2, "dplyInitialPressure2");
            this.dplyInitialPressure2.DataSourcePath = "CaveInStatus.DynNCCSetpoint2";
            this.dplyInitialPressure2.Name = "dplyInitialPressure2";
            this.dplyInitialPressure2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInitialPressure2.ValueChanged += new System.EventHandler(this.InitialPressure2_ValueChanged);
            // 
            // dplyDynamicNCCSetpointPh2
            // 
            resources.ApplyResources(this.dplyDynamicNCCSetpointPh2, "dplyDynamicNCCSetpointPh2");
            this.dplyDynamicNCCSetpointPh2.Name = "dplyDynamicNCCSetpointPh2";
            this.dplyDynamicNCCSetpointPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInitialPressure1
            // 
            resources.ApplyResources(this.dplyInitialPressure1, "dplyInitialPressure1");
            this.dplyInitialPressure1.DataSourcePath = "CaveInStatus.DynNCCSetpoint1";
            this.dplyInitialPressure1.Name = "dplyInitialPressure1";
            this.dplyInitialPressure1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInitialPressure1.ValueChanged += new System.EventHandler(this.InitialPressure1_ValueChanged);
            // 
            // dplyDynamicNCCSetpointPh1
            // 
            resources.ApplyResources(this.dplyDynamicNCCSetpointPh1, "dplyDynamicNCCSetpointPh1");
            this.dplyDynamicNCCSetpointPh1.Name = "dplyDynamicNCCSetpointPh1";
            this.dplyDynamicNCCSetpointPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyDynamicNCCSetpointPh1.ValueChanged += new System.EventHandler(this.InitialPressure1_ValueChanged);
            // 
            // btnDynamicNCCOffsetPh2
            // 
            resources.ApplyResources(this.btnDynamicNCCOffsetPh2, "btnDynamicNCCOffsetPh2");
            this.btnDynamicNCCOffsetPh2.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh2";
            this.btnDynamicNCCOffsetPh2.MaxValue = "10000";
            this.btnDynamicNCCOffsetPh2.Name = "btnDynamicNCCOffsetPh2";
            this.btnDynamicNCCOffsetPh2.ValueChanged += new System.EventHandler(this.InitialPressure2_ValueChanged);
            this.btnDynamicNCCOffsetPh2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnDynamicNCCOffsetPh1
            // 
            resources.ApplyResources(this.btnDynamicNCCOffsetPh1, "btnDynamicNCCOffsetPh1");
            this.btnDynamicNCCOffsetPh1.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh1";
            this.btnDynamicNCCOffsetPh1.MaxValue = "10000";
            this.btnDynamicNCCOffsetPh1.Name = "btnDynamicNCCOffsetPh1";
            this.btnDynamicNCCOffsetPh1.ValueChanged += new System.EventHandler(this.InitialPressure1_ValueChanged);
            this.btnDynamicNCCOffsetPh1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnDynamicNCCOffsetPh3
            // 
            resources.ApplyResources(this.btnDynamicNCCOffsetPh3, "btnDynamicNCCOffsetPh3");
            this.btnDynamicNCCOffsetPh3.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.OffsetPh3";
            this.btnDynamicNCCOffsetPh3.MaxValue = "10000";
            this.btnDynamicNCCOffsetPh3.Name = "btnDynamicNCCOffsetPh3";
            this.btnDynamicNCCOffsetPh3.ValueChanged += new System.EventHandler(this.InitialPressure3_ValueChanged);
            this.btnDynamicNCCOffsetPh3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOffsetPh1
            // 
            resources.ApplyResources(this.lblOffsetPh1, "lblOffsetPh1");
            this.lblOffsetPh1.AllowDrop = true;
            this.lblOffsetPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblOffsetPh1.Name = "lblOffsetPh1";
            this.lblOffsetPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffsetPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // ckbDynamicNCCEnabled
            // 
            resources.ApplyResources(this.ckbDynamicNCCEnabled, "ckbDynamicNCCEnabled");
            this.ckbDynamicNCCEnabled.DataSourcePath = "Edit.NCC.Profile{0}.DynamicNCC.Enabled";
            this.ckbDynamicNCCEnabled.Name = "ckbDynamicNCCEnabled";
            this.ckbDynamicNCCEnabled.Value = true;
            this.ckbDynamicNCCEnabled.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOffsetPh2
            // 
            resources.ApplyResources(this.lblOffsetPh2, "lblOffsetPh2");
            this.lblOffsetPh2.AllowDrop = true;
            this.lblOffsetPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblOffsetPh2.Name = "lblOffsetPh2";
            this.lblOffsetPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffsetPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblOffsetPh3
            // 
            resources.ApplyResources(this.lblOffsetPh3, "lblOffsetPh3");
            this.lblOffsetPh3.AllowDrop = true;
            this.lblOffsetPh3.ForeColor = System.Drawing.Color.Green;
            this.lblOffsetPh3.Name = "lblOffsetPh3";
            this.lblOffsetPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblOffsetPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblDynamicNCCSetpoint
            // 
            resources.ApplyResources(this.lblDynamicNCCSetpoint, "lblDynamicNCCSetpoint");
            this.lblDynamicNCCSetpoint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDynamicNCCSetpoint.Name = "lblDynamicNCCSetpoint";
            this.lblDynamicNCCSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblDynamicNCCSetpoint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblDynamicNCCOffset
            // 
            resources.ApplyResources(this.lblDynamicNCCOffset, "lblDynamicNCCOffset");
            this.lblDynamicNCCOffset.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDynamicNCCOffset.Name = "lblDynamicNCCOffset";
            this.lblDynamicNCCOffset.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblDynamicNCCOffset.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            // 
            // lblMinimum
            // 
            resources.ApplyResources(this.lblMinimum, "lblMinimum");
            this.lblMinimum.AllowDrop = true;
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblMaximum
            // 
            resources.ApplyResources(this.lblMaximum, "lblMaximum");
            this.lblMaximum.AllowDrop = true;
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dhPressureMax
            // 
            this.dhPressureMax.DataSourcePath = "VmeIOConfiguration.AnalogInputsIP330.PressureMax";
            this.dhPressureMax.Tag = null;
            this.dhPressureMax.ValueChanged += new System.EventHandler(this.dhPressure_ValueChanged);
            // 
            // dhPressureMin
            // 
            this.dhPressureMin.DataSourcePath = "VmeIOConfiguration.AnalogInputsIP330.PressureMin";
            this.dhPressureMin.Tag = null;
            this.dhPressureMin.ValueChanged += new System.EventHandler(this.dhPressure_ValueChanged);
            // 
            // dhDriveBased
            // 
            this.dhDriveBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            this.dhDriveBased.Tag = null;
            this.dhDriveBased.ValueChanged += new System.EventHandler(this.dhDriveBased_ValueChanged);
            // 
            // NCCSetup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gpbDynamicNCC);
            this.Controls.Add(this.gpbAdvancedMode);
            this.Controls.Add(this.gpbPressure);
            this.Controls.Add(this.gpbPressureTrendings);
            this.Controls.Add(this.gpbNccFurnace);
            this.Controls.Add(this.gpbActionMode);
            this.Controls.Add(this.gpbFeedbackType);
            this.Controls.Add(this.profileSelector);
            this.Name = "NCCSetup";
            this.Load += new System.EventHandler(this.NCCSetup_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.NCCSetup_GiveFeedback);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NCC_MouseMove);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.gpbFeedbackType, 0);
            this.Controls.SetChildIndex(this.gpbActionMode, 0);
            this.Controls.SetChildIndex(this.gpbNccFurnace, 0);
            this.Controls.SetChildIndex(this.gpbPressureTrendings, 0);
            this.Controls.SetChildIndex(this.gpbPressure, 0);
            this.Controls.SetChildIndex(this.gpbAdvancedMode, 0);
            this.Controls.SetChildIndex(this.gpbDynamicNCC, 0);
            this.gpbFeedbackType.ResumeLayout(false);
            this.gpbFeedbackType.PerformLayout();
            this.gpbActionMode.ResumeLayout(false);
            this.gpbActionMode.PerformLayout();
            this.gpbNccFurnace.ResumeLayout(false);
            this.gpbNccFurnace.PerformLayout();
            this.pnlPressure.ResumeLayout(false);
            this.gpbPressureTrendings.ResumeLayout(false);
            this.gpbPressureTrendings.PerformLayout();
            this.gpbPressure.ResumeLayout(false);
            this.gpbPressure.PerformLayout();
            this.gpbAdvancedMode.ResumeLayout(false);
            this.gpbAdvancedMode.PerformLayout();
            this.gpbDynamicNCC.ResumeLayout(false);
            this.gpbDynamicNCC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SelviVex.Widgets.CustomLabel lblBandOn;
        private SelviVex.Widgets.CustomLabel lblSPOn;
        private SelviVex.Widgets.CustomLabel lblOnPhase3;
        private SelviVex.Widgets.CustomLabel lblOnPhase2;
        private SelviVex.Widgets.CustomLabel lblOnPhase1;
        private System.Windows.Forms.Label lblOn;
        private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
        private SelviVex.Widgets.CustomRadioButton rdbFbackAnalog;
        private SelviVex.Widgets.CustomRadioButton rdbFbackDigital;
        private SelviVex.Widgets.Data.NumericInput btnFceOnBandPhase3;
        private SelviVex.Widgets.Data.NumericInput btnFceOnBandPhase2;
        private SelviVex.Widgets.Data.NumericInput btnFceOnBandPhase1;
        private SelviVex.Widgets.CustomGroupBox gpbFeedbackType;
        private SelviVex.Widgets.CustomGroupBox gpbActionMode;
        private SelviVex.Widgets.CustomRadioButton rdbActionModeRaise;
        private SelviVex.Widgets.CustomRadioButton rdbActionModeStop;
        private SelviVex.Widgets.CustomGroupBox gpbNccFurnace;
        private SelviVex.Widgets.CustomGroupBox gpbPressureTrendings;
        private SelviVex.Widgets.Data.NumericInput btnFceOnSpPhase2;
        private SelviVex.Widgets.Data.NumericInput btnFceOnSpPhase1;
        private SelviVex.Widgets.Data.NumericInput btnFceOnSpPhase3;
        private SelviVex.Widgets.Data.NumericInput btnFceOffSpPhase2;
        private SelviVex.Widgets.Data.NumericInput btnFceOffSpPhase1;
        private SelviVex.Widgets.Data.NumericInput btnFceOffSpPhase3;
        private System.Windows.Forms.Label lblOff;
        private SelviVex.Widgets.Data.NumericInput btnFceOffBandPhase3;
        private SelviVex.Widgets.Data.NumericInput btnFceOffBandPhase2;
        private SelviVex.Widgets.Data.NumericInput btnFceOffBandPhase1;
        private SelviVex.Widgets.CustomLabel lblOffPhase1;
        private SelviVex.Widgets.CustomLabel lblOffPhase2;
        private SelviVex.Widgets.CustomLabel lblOffPhase3;
        private SelviVex.Widgets.CustomLabel lblSPOff;
        private SelviVex.Widgets.CustomLabel lblBandOff;
        private SelviVex.Widgets.Data.NumericInput btnPressureFilter;
        private SelviVex.Widgets.CustomGroupBox gpbPressure;
        private SelviVex.Widgets.CustomGroupBox gpbAdvancedMode;
        private SelviVex.Widgets.Data.NumericInput btnRamp;
        private SelviVex.Widgets.Data.NumericInput btnTimeHold;
        private SelviVex.Widgets.Data.NumericInput btnSpeed;
        private SelviVex.Widgets.Data.NumericInput btnTimeDelay;
        private System.Windows.Forms.Label lblPressureFilter;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredPressurePhase3;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredPressurePhase2;
        private SelviVex.Widgets.CustomCheckBox ckbPressurePhase1;
        private SelviVex.Widgets.CustomCheckBox ckbPressurePhase2;
        private SelviVex.Widgets.CustomCheckBox ckbFilteredPressurePhase1;
        private SelviVex.Widgets.CustomCheckBox ckbPressurePhase3;
        private SelviVex.Widgets.CustomLabel customLabel17;
        private SelviVex.Widgets.CustomLabel customLabel18;
        private SelviVex.Widgets.Data.CustomZedGraph graphPressures;
        private SelviVex.Widgets.Data.NumericInput btnRaiseSpeed;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbAdvancedModeActive;
        private SelviVex.Widgets.Data.NumericDisplay dplyFeedbackType;
        private SelviVex.Widgets.Data.NumericDisplay dplyActionMode;
        private SelviVex.Widgets.Data.DataHolder dataHolderNccProfile;
        private SelviVex.Widgets.CustomButton btnUnzoomAll;
        private SelviVex.Widgets.CustomButton btnZoomV;
        private SelviVex.Widgets.CustomButton btnUnzoom;
        private SelviVex.Widgets.CustomButton btnZoomH;
        private SelviVex.Widgets.CustomButton btnScaling;
        private SelviVex.Widgets.Data.NumericInput btnRaiseTimeout;
        private System.Windows.Forms.Label lblInitialPressureFilter;
        private SelviVex.Widgets.Data.NumericInput btnInitialPressureFilter;
        private SelviVex.Widgets.CustomLabel lblTimeHold;
        private SelviVex.Widgets.CustomLabel lblPercentSpeed;
        private SelviVex.Widgets.CustomLabel lblTimeDelay;
        private SelviVex.Widgets.CustomLabel lblPercentRamp;
        private SelviVex.Widgets.CustomGroupBox gpbDynamicNCC;
        private SelviVex.Widgets.Data.NumericInput btnDynamicNCCOffsetPh2;
        private SelviVex.Widgets.Data.NumericInput btnDynamicNCCOffsetPh1;
        private SelviVex.Widgets.Data.NumericInput btnDynamicNCCOffsetPh3;
        private SelviVex.Widgets.CustomLabel lblOffsetPh1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbDynamicNCCEnabled;
        private SelviVex.Widgets.CustomLabel lblOffsetPh2;
        private SelviVex.Widgets.CustomLabel lblOffsetPh3;
        private SelviVex.Widgets.CustomLabel lblDynamicNCCOffset;
        private SelviVex.Widgets.CustomLabel lblRaiseSpeed;
        private SelviVex.Widgets.CustomLabel lblRaiseTimeout;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.CustomLabel lblAdvancedModeActive;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynamicNCCSetpointPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynamicNCCSetpointPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynamicNCCSetpointPh1;
        private SelviVex.Widgets.CustomLabel lblDynamicNCCSetpoint;
        private SelviVex.Widgets.Data.NumericDisplay dplyInitialPressure3;
        private SelviVex.Widgets.Data.NumericDisplay dplyInitialPressure2;
        private SelviVex.Widgets.Data.NumericDisplay dplyInitialPressure1;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private System.Windows.Forms.Panel pnlPressure;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredPressure3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredPressure2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredPressure1;
        private SelviVex.Widgets.CustomCheckBox ckbNCCStatus3;
        private SelviVex.Widgets.CustomCheckBox ckbNCCStatus2;
        private SelviVex.Widgets.CustomCheckBox ckbNCCStatus1;
        private SelviVex.Widgets.CustomLabel customLabel6;
        private SelviVex.Widgets.CustomLabel lblFilterRatio;
        private SelviVex.Widgets.Data.NumericInput btnFurnaceOnMaxOutput;
        private SelviVex.Widgets.Data.NumericInput btnFurnaceOnMinOutput;
        private SelviVex.Widgets.CustomLabel lblOutput;
        private SelviVex.Widgets.Data.NumericInput btnMaxPressure;
        private SelviVex.Widgets.Data.NumericInput btnMinPressure;
        private SelviVex.Widgets.CustomLabel lblPressure;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnabledOffline;
        private SelviVex.Widgets.CustomLabel lblMinimum;
        private SelviVex.Widgets.CustomLabel lblMaximum;
        private SelviVex.Widgets.Data.NumericInput btnFurnaceOnFilterRatio;
        private SelviVex.Widgets.Data.NumericInput btnDelayIntegratorsTime;
        private SelviVex.Widgets.CustomLabel lblDelayIntegratorsTime;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynNCCSetpoint3;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynNCCSetpoint2;
        private SelviVex.Widgets.Data.NumericDisplay dplyDynNCCSetpoint1;
        private SelviVex.Widgets.Data.DataHolder dhPressureMax;
        private SelviVex.Widgets.Data.DataHolder dhPressureMin;
        private SelviVex.Widgets.Data.NumericDisplay dplyOffsetPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyOffsetPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyOffsetPh1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbDisableNCCinManual;
        private SelviVex.Widgets.Data.DataHolder dhDriveBased;
    }
}
