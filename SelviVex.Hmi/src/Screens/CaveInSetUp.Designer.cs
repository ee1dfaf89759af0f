namespace SelviVex.Hmi.Screens
{
    partial class CaveInSetUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaveInSetUp));
            this.btnTripleCaveInTime = new SelviVex.Widgets.Data.NumericInput();
            this.rdbPhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPhase2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbUseDoubleCaveIn = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnOffDelay = new SelviVex.Widgets.Data.NumericInput();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbAllPhases = new SelviVex.Widgets.CustomRadioButton();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbSettings = new SelviVex.Widgets.CustomGroupBox();
            this.lblCurrentFilter = new System.Windows.Forms.Label();
            this.btnCurrentFilter = new SelviVex.Widgets.Data.NumericInput();
            this.dplyDependentPhase = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblOffDelay = new System.Windows.Forms.Label();
            this.lblTripleCaveIn = new System.Windows.Forms.Label();
            this.btnSpeedPh3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnRampPh1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnRampPh3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnRampPh2 = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnSpeedPh1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPh2 = new SelviVex.Widgets.Data.NumericInput();
            this.ckbUseFastRaise = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSettingsPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblSettingsPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblRamp = new SelviVex.Widgets.CustomLabel();
            this.lblSpeed = new SelviVex.Widgets.CustomLabel();
            this.lblSettingsPh1 = new SelviVex.Widgets.CustomLabel();
            this.overcurrentReactor = new SelviVex.Hmi.Compounds.Overcurrent();
            this.overcurrentSubstation = new SelviVex.Hmi.Compounds.Overcurrent();
            this.overcurrentFurnace = new SelviVex.Hmi.Compounds.Overcurrent();
            this.dataHolderReactorChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpbReferences = new SelviVex.Widgets.CustomGroupBox();
            this.dplyFilteredCurrent3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFilteredCurrent2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFilteredCurrent1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbSecondary = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPrimary = new SelviVex.Widgets.CustomRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dplyCurrent3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCurrent2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCurrent1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIOverloadPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dplyIOverloadPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIOverloadPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.dataHolderCaveInProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderILoadPh1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderILoadPh2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderILoadPh3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderIPh1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderIPh2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderIPh3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_CaveIn1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_CaveIn2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_CaveIn3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_TripleCaveInR = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_TripleCaveInF = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_TripleCaveInS = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_DoubleCaveInPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_DoubleCaveInPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_DoubleCaveInPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI1Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI1Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI1Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI2Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI2Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI2Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI3Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI3Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI3Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI4Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI4Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceCaveInI4Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI1Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI1Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI1Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI2Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI2Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI2Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI3Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI3Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI3Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI4Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI4Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorCaveInI4Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI1Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI1Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI1Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI2Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI2Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI2Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI3Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI3Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI3Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI4Phase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI4Phase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationCaveInI4Phase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FilteredCurrent1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FilteredCurrent2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FilteredCurrent3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone1PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone1PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone1PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone2PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone2PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone2PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone3PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone3PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone3PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone4PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone4PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_FurnaceZone4PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone1PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone1PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone1PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone2PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone2PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone2PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone3PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone3PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone3PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone4PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone4PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_ReactorZone4PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone1PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone1PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone1PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone2PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone2PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone2PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone3PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone3PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone3PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone4PhaseTime1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone4PhaseTime2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.caveInStatus_SubstationZone4PhaseTime3 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbSettings.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gpbReferences.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTripleCaveInTime
            // 
            resources.ApplyResources(this.btnTripleCaveInTime, "btnTripleCaveInTime");
            this.btnTripleCaveInTime.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.TripleCaveInTime";
            this.btnTripleCaveInTime.Format = "0.##";
            this.btnTripleCaveInTime.MaxValue = "15000";
            this.btnTripleCaveInTime.Name = "btnTripleCaveInTime";
            this.btnTripleCaveInTime.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // rdbPhase3
            // 
            resources.ApplyResources(this.rdbPhase3, "rdbPhase3");
            this.rdbPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbPhase3.Name = "rdbPhase3";
            this.rdbPhase3.UseVisualStyleBackColor = false;
            this.rdbPhase3.Click += new System.EventHandler(this.rdbDependentPhase_Click);
            // 
            // rdbPhase2
            // 
            resources.ApplyResources(this.rdbPhase2, "rdbPhase2");
            this.rdbPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbPhase2.Name = "rdbPhase2";
            this.rdbPhase2.UseVisualStyleBackColor = false;
            this.rdbPhase2.Click += new System.EventHandler(this.rdbDependentPhase_Click);
            // 
            // rdbPhase1
            // 
            resources.ApplyResources(this.rdbPhase1, "rdbPhase1");
            this.rdbPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbPhase1.Name = "rdbPhase1";
            this.rdbPhase1.UseVisualStyleBackColor = false;
            this.rdbPhase1.Click += new System.EventHandler(this.rdbDependentPhase_Click);
            // 
            // ckbUseDoubleCaveIn
            // 
            resources.ApplyResources(this.ckbUseDoubleCaveIn, "ckbUseDoubleCaveIn");
            this.ckbUseDoubleCaveIn.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.UseDoubleCaveInDetection";
            this.ckbUseDoubleCaveIn.Name = "ckbUseDoubleCaveIn";
            this.ckbUseDoubleCaveIn.Click += new System.EventHandler(this.ckbUseDoubleCaveIn_Click);
            // 
            // btnOffDelay
            // 
            resources.ApplyResources(this.btnOffDelay, "btnOffDelay");
            this.btnOffDelay.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.OffDelay";
            this.btnOffDelay.MaxValue = "10";
            this.btnOffDelay.Name = "btnOffDelay";
            this.btnOffDelay.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // rdbAllPhases
            // 
            resources.ApplyResources(this.rdbAllPhases, "rdbAllPhases");
            this.rdbAllPhases.BackColor = System.Drawing.Color.Transparent;
            this.rdbAllPhases.Checked = true;
            this.rdbAllPhases.ForeColor = System.Drawing.Color.Black;
            this.rdbAllPhases.Name = "rdbAllPhases";
            this.rdbAllPhases.TabStop = true;
            this.rdbAllPhases.UseVisualStyleBackColor = false;
            this.rdbAllPhases.Click += new System.EventHandler(this.rdbDependentPhase_Click);
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.PerformButtonsActions = false;
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.SaveButtonPressed += new System.EventHandler(this.profileSelector_SaveButtonPressed);
            this.profileSelector.CopyToAllButtonPressed += new System.EventHandler(this.profileSelector_CopyToAllButtonPressed);
            this.profileSelector.SaveAsButtonPressed += new System.EventHandler(this.profileSelector_SaveAsButtonPressed);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            this.profileSelector.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            // 
            // gpbSettings
            // 
            resources.ApplyResources(this.gpbSettings, "gpbSettings");
            this.gpbSettings.Controls.Add(this.btnTripleCaveInTime);
            this.gpbSettings.Controls.Add(this.lblCurrentFilter);
            this.gpbSettings.Controls.Add(this.btnCurrentFilter);
            this.gpbSettings.Controls.Add(this.dplyDependentPhase);
            this.gpbSettings.Controls.Add(this.lblOffDelay);
            this.gpbSettings.Controls.Add(this.lblTripleCaveIn);
            this.gpbSettings.Controls.Add(this.btnSpeedPh3);
            this.gpbSettings.Controls.Add(this.btnRampPh1);
            this.gpbSettings.Controls.Add(this.btnRampPh3);
            this.gpbSettings.Controls.Add(this.btnRampPh2);
            this.gpbSettings.Controls.Add(this.bevelControl1);
            this.gpbSettings.Controls.Add(this.btnSpeedPh1);
            this.gpbSettings.Controls.Add(this.label6);
            this.gpbSettings.Controls.Add(this.btnSpeedPh2);
            this.gpbSettings.Controls.Add(this.ckbUseFastRaise);
            this.gpbSettings.Controls.Add(this.lblSettingsPh3);
            this.gpbSettings.Controls.Add(this.btnOffDelay);
            this.gpbSettings.Controls.Add(this.lblSettingsPh2);
            this.gpbSettings.Controls.Add(this.ckbUseDoubleCaveIn);
            this.gpbSettings.Controls.Add(this.lblRamp);
            this.gpbSettings.Controls.Add(this.rdbPhase1);
            this.gpbSettings.Controls.Add(this.lblSpeed);
            this.gpbSettings.Controls.Add(this.lblSettingsPh1);
            this.gpbSettings.Controls.Add(this.rdbAllPhases);
            this.gpbSettings.Controls.Add(this.rdbPhase3);
            this.gpbSettings.Controls.Add(this.rdbPhase2);
            this.gpbSettings.Name = "gpbSettings";
            this.gpbSettings.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.gpbSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // lblCurrentFilter
            // 
            resources.ApplyResources(this.lblCurrentFilter, "lblCurrentFilter");
            this.lblCurrentFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFilter.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentFilter.Name = "lblCurrentFilter";
            // 
            // btnCurrentFilter
            // 
            resources.ApplyResources(this.btnCurrentFilter, "btnCurrentFilter");
            this.btnCurrentFilter.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.CurrentFilter";
            this.btnCurrentFilter.Format = "0.0###";
            this.btnCurrentFilter.MaxValue = "1000";
            this.btnCurrentFilter.Name = "btnCurrentFilter";
            this.btnCurrentFilter.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // dplyDependentPhase
            // 
            resources.ApplyResources(this.dplyDependentPhase, "dplyDependentPhase");
            this.dplyDependentPhase.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.DependentPhase";
            this.dplyDependentPhase.Format = "0";
            this.dplyDependentPhase.Name = "dplyDependentPhase";
            this.dplyDependentPhase.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyDependentPhase.ValueChanged += new System.EventHandler(this.dplyDependentPhase_ValueChanged);
            // 
            // lblOffDelay
            // 
            resources.ApplyResources(this.lblOffDelay, "lblOffDelay");
            this.lblOffDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblOffDelay.ForeColor = System.Drawing.Color.Black;
            this.lblOffDelay.Name = "lblOffDelay";
            // 
            // lblTripleCaveIn
            // 
            resources.ApplyResources(this.lblTripleCaveIn, "lblTripleCaveIn");
            this.lblTripleCaveIn.BackColor = System.Drawing.Color.Transparent;
            this.lblTripleCaveIn.ForeColor = System.Drawing.Color.Black;
            this.lblTripleCaveIn.Name = "lblTripleCaveIn";
            // 
            // btnSpeedPh3
            // 
            resources.ApplyResources(this.btnSpeedPh3, "btnSpeedPh3");
            this.btnSpeedPh3.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.SpeedPhase3";
            this.btnSpeedPh3.MaxValue = "10000";
            this.btnSpeedPh3.Name = "btnSpeedPh3";
            this.btnSpeedPh3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRampPh1
            // 
            resources.ApplyResources(this.btnRampPh1, "btnRampPh1");
            this.btnRampPh1.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.RampPhase1";
            this.btnRampPh1.MaxValue = "30000";
            this.btnRampPh1.Name = "btnRampPh1";
            this.btnRampPh1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRampPh3
            // 
            resources.ApplyResources(this.btnRampPh3, "btnRampPh3");
            this.btnRampPh3.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.RampPhase3";
            this.btnRampPh3.MaxValue = "30000";
            this.btnRampPh3.Name = "btnRampPh3";
            this.btnRampPh3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRampPh2
            // 
            resources.ApplyResources(this.btnRampPh2, "btnRampPh2");
            this.btnRampPh2.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.RampPhase2";
            this.btnRampPh2.MaxValue = "30000";
            this.btnRampPh2.Name = "btnRampPh2";
            this.btnRampPh2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // btnSpeedPh1
            // 
            resources.ApplyResources(this.btnSpeedPh1, "btnSpeedPh1");
            this.btnSpeedPh1.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.SpeedPhase1";
            this.btnSpeedPh1.MaxValue = "10000";
            this.btnSpeedPh1.Name = "btnSpeedPh1";
            this.btnSpeedPh1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnSpeedPh2
            // 
            resources.ApplyResources(this.btnSpeedPh2, "btnSpeedPh2");
            this.btnSpeedPh2.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.SpeedPhase2";
            this.btnSpeedPh2.MaxValue = "10000";
            this.btnSpeedPh2.Name = "btnSpeedPh2";
            this.btnSpeedPh2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbUseFastRaise
            // 
            resources.ApplyResources(this.ckbUseFastRaise, "ckbUseFastRaise");
            this.ckbUseFastRaise.DataSourcePath = "Edit.CaveIn.Profile{0}.Settings.UseFastRaise";
            this.ckbUseFastRaise.Name = "ckbUseFastRaise";
            this.ckbUseFastRaise.Click += new System.EventHandler(this.ckbUseFastRaise_Click);
            // 
            // lblSettingsPh3
            // 
            resources.ApplyResources(this.lblSettingsPh3, "lblSettingsPh3");
            this.lblSettingsPh3.ForeColor = System.Drawing.Color.Green;
            this.lblSettingsPh3.Name = "lblSettingsPh3";
            this.lblSettingsPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSettingsPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // lblSettingsPh2
            // 
            resources.ApplyResources(this.lblSettingsPh2, "lblSettingsPh2");
            this.lblSettingsPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSettingsPh2.Name = "lblSettingsPh2";
            this.lblSettingsPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSettingsPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // lblRamp
            // 
            resources.ApplyResources(this.lblRamp, "lblRamp");
            this.lblRamp.Name = "lblRamp";
            this.lblRamp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRamp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // lblSpeed
            // 
            resources.ApplyResources(this.lblSpeed, "lblSpeed");
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // lblSettingsPh1
            // 
            resources.ApplyResources(this.lblSettingsPh1, "lblSettingsPh1");
            this.lblSettingsPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSettingsPh1.Name = "lblSettingsPh1";
            this.lblSettingsPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblSettingsPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // overcurrentReactor
            // 
            resources.ApplyResources(this.overcurrentReactor, "overcurrentReactor");
            this.overcurrentReactor.AllowDrop = true;
            this.overcurrentReactor.I1Highlight = false;
            this.overcurrentReactor.I2Highlight = false;
            this.overcurrentReactor.I3Highlight = false;
            this.overcurrentReactor.I4Highlight = false;
            this.overcurrentReactor.Name = "overcurrentReactor";
            this.overcurrentReactor.Simulation = false;
            this.overcurrentReactor.TapDataSourcePath = "TapStatus.ReactorTapActual";
            this.overcurrentReactor.UsePrimaryCurrent = false;
            this.overcurrentReactor.Zone1Time1 = 0D;
            this.overcurrentReactor.Zone1Time2 = 0D;
            this.overcurrentReactor.Zone1Time3 = 0D;
            this.overcurrentReactor.Zone2Time1 = 0D;
            this.overcurrentReactor.Zone2Time2 = 0D;
            this.overcurrentReactor.Zone2Time3 = 0D;
            this.overcurrentReactor.Zone3Time1 = 0D;
            this.overcurrentReactor.Zone3Time2 = 0D;
            this.overcurrentReactor.Zone3Time3 = 0D;
            this.overcurrentReactor.Zone4Time1 = 0D;
            this.overcurrentReactor.Zone4Time2 = 0D;
            this.overcurrentReactor.Zone4Time3 = 0D;
            this.overcurrentReactor.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.overcurrentReactor.DragDrop += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragDrop);
            this.overcurrentReactor.DragEnter += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragEnter);
            this.overcurrentReactor.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.overcurrentReactor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctrlDragger_MouseDown);
            this.overcurrentReactor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // overcurrentSubstation
            // 
            resources.ApplyResources(this.overcurrentSubstation, "overcurrentSubstation");
            this.overcurrentSubstation.AllowDrop = true;
            this.overcurrentSubstation.I1Highlight = false;
            this.overcurrentSubstation.I2Highlight = false;
            this.overcurrentSubstation.I3Highlight = false;
            this.overcurrentSubstation.I4Highlight = false;
            this.overcurrentSubstation.Name = "overcurrentSubstation";
            this.overcurrentSubstation.Simulation = false;
            this.overcurrentSubstation.TapDataSourcePath = "TapStatus.SubstationTapActual";
            this.overcurrentSubstation.UsePrimaryCurrent = false;
            this.overcurrentSubstation.Zone1Time1 = 0D;
            this.overcurrentSubstation.Zone1Time2 = 0D;
            this.overcurrentSubstation.Zone1Time3 = 0D;
            this.overcurrentSubstation.Zone2Time1 = 0D;
            this.overcurrentSubstation.Zone2Time2 = 0D;
            this.overcurrentSubstation.Zone2Time3 = 0D;
            this.overcurrentSubstation.Zone3Time1 = 0D;
            this.overcurrentSubstation.Zone3Time2 = 0D;
            this.overcurrentSubstation.Zone3Time3 = 0D;
            this.overcurrentSubstation.Zone4Time1 = 0D;
            this.overcurrentSubstation.Zone4Time2 = 0D;
            this.overcurrentSubstation.Zone4Time3 = 0D;
            this.overcurrentSubstation.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.overcurrentSubstation.DragDrop += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragDrop);
            this.overcurrentSubstation.DragEnter += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragEnter);
            this.overcurrentSubstation.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.overcurrentSubstation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctrlDragger_MouseDown);
            this.overcurrentSubstation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // overcurrentFurnace
            // 
            resources.ApplyResources(this.overcurrentFurnace, "overcurrentFurnace");
            this.overcurrentFurnace.AllowDrop = true;
            this.overcurrentFurnace.I1Highlight = false;
            this.overcurrentFurnace.I2Highlight = false;
            this.overcurrentFurnace.I3Highlight = false;
            this.overcurrentFurnace.I4Highlight = false;
            this.overcurrentFurnace.Name = "overcurrentFurnace";
            this.overcurrentFurnace.Simulation = false;
            this.overcurrentFurnace.TapDataSourcePath = "TapStatus.FurnaceTapActual";
            this.overcurrentFurnace.UsePrimaryCurrent = false;
            this.overcurrentFurnace.Zone1Time1 = 0D;
            this.overcurrentFurnace.Zone1Time2 = 0D;
            this.overcurrentFurnace.Zone1Time3 = 0D;
            this.overcurrentFurnace.Zone2Time1 = 0D;
            this.overcurrentFurnace.Zone2Time2 = 0D;
            this.overcurrentFurnace.Zone2Time3 = 0D;
            this.overcurrentFurnace.Zone3Time1 = 0D;
            this.overcurrentFurnace.Zone3Time2 = 0D;
            this.overcurrentFurnace.Zone3Time3 = 0D;
            this.overcurrentFurnace.Zone4Time1 = 0D;
            this.overcurrentFurnace.Zone4Time2 = 0D;
            this.overcurrentFurnace.Zone4Time3 = 0D;
            this.overcurrentFurnace.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.overcurrentFurnace.DragDrop += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragDrop);
            this.overcurrentFurnace.DragEnter += new System.Windows.Forms.DragEventHandler(this.ctrlDraggerXFrmn_DragEnter);
            this.overcurrentFurnace.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.overcurrentFurnace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctrlDragger_MouseDown);
            this.overcurrentFurnace.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // dataHolderReactorChanger
            // 
            this.dataHolderReactorChanger.DataSourcePath = "GeneralSettings.Facility.ReactorTapChanger";
            this.dataHolderReactorChanger.Tag = null;
            this.dataHolderReactorChanger.Value = 0;
            this.dataHolderReactorChanger.ValueChanged += new System.EventHandler(this.dataHolderReactorChanger_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.gpbReferences);
            this.flowLayoutPanel1.Controls.Add(this.gpbSettings);
            this.flowLayoutPanel1.Controls.Add(this.overcurrentFurnace);
            this.flowLayoutPanel1.Controls.Add(this.overcurrentReactor);
            this.flowLayoutPanel1.Controls.Add(this.overcurrentSubstation);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // gpbReferences
            // 
            resources.ApplyResources(this.gpbReferences, "gpbReferences");
            this.gpbReferences.Controls.Add(this.dplyFilteredCurrent3);
            this.gpbReferences.Controls.Add(this.dplyFilteredCurrent2);
            this.gpbReferences.Controls.Add(this.dplyFilteredCurrent1);
            this.gpbReferences.Controls.Add(this.label4);
            this.gpbReferences.Controls.Add(this.rdbSecondary);
            this.gpbReferences.Controls.Add(this.rdbPrimary);
            this.gpbReferences.Controls.Add(this.label2);
            this.gpbReferences.Controls.Add(this.dplyCurrent3);
            this.gpbReferences.Controls.Add(this.dplyCurrent2);
            this.gpbReferences.Controls.Add(this.dplyCurrent1);
            this.gpbReferences.Controls.Add(this.dplyIOverloadPh3);
            this.gpbReferences.Controls.Add(this.label3);
            this.gpbReferences.Controls.Add(this.label8);
            this.gpbReferences.Controls.Add(this.label9);
            this.gpbReferences.Controls.Add(this.dplyIOverloadPh2);
            this.gpbReferences.Controls.Add(this.dplyIOverloadPh1);
            this.gpbReferences.Controls.Add(this.label1);
            this.gpbReferences.Name = "gpbReferences";
            this.gpbReferences.TitleHeight = 18;
            this.gpbReferences.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.gpbReferences.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveInSetUp_MouseMove);
            // 
            // dplyFilteredCurrent3
            // 
            resources.ApplyResources(this.dplyFilteredCurrent3, "dplyFilteredCurrent3");
            this.dplyFilteredCurrent3.FontSize = 8F;
            this.dplyFilteredCurrent3.Name = "dplyFilteredCurrent3";
            this.dplyFilteredCurrent3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyFilteredCurrent2
            // 
            resources.ApplyResources(this.dplyFilteredCurrent2, "dplyFilteredCurrent2");
            this.dplyFilteredCurrent2.FontSize = 8F;
            this.dplyFilteredCurrent2.Name = "dplyFilteredCurrent2";
            this.dplyFilteredCurrent2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyFilteredCurrent1
            // 
            resources.ApplyResources(this.dplyFilteredCurrent1, "dplyFilteredCurrent1");
            this.dplyFilteredCurrent1.FontSize = 8F;
            this.dplyFilteredCurrent1.Name = "dplyFilteredCurrent1";
            this.dplyFilteredCurrent1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // rdbSecondary
            // 
            resources.ApplyResources(this.rdbSecondary, "rdbSecondary");
            this.rdbSecondary.BackColor = System.Drawing.Color.Transparent;
            this.rdbSecondary.Checked = true;
            this.rdbSecondary.ForeColor = System.Drawing.Color.Black;
            this.rdbSecondary.Name = "rdbSecondary";
            this.rdbSecondary.TabStop = true;
            this.rdbSecondary.UseVisualStyleBackColor = false;
            this.rdbSecondary.CheckedChanged += new System.EventHandler(this.rdbCurrent_CheckedChanged);
            // 
            // rdbPrimary
            // 
            resources.ApplyResources(this.rdbPrimary, "rdbPrimary");
            this.rdbPrimary.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrimary.ForeColor = System.Drawing.Color.Black;
            this.rdbPrimary.Name = "rdbPrimary";
            this.rdbPrimary.UseVisualStyleBackColor = false;
            this.rdbPrimary.CheckedChanged += new System.EventHandler(this.rdbCurrent_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // dplyCurrent3
            // 
            resources.ApplyResources(this.dplyCurrent3, "dplyCurrent3");
            this.dplyCurrent3.DataSourcePath = "IOFrame.Current3";
            this.dplyCurrent3.FontSize = 8F;
            this.dplyCurrent3.Name = "dplyCurrent3";
            this.dplyCurrent3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCurrent2
            // 
            resources.ApplyResources(this.dplyCurrent2, "dplyCurrent2");
            this.dplyCurrent2.DataSourcePath = "IOFrame.Current2";
            this.dplyCurrent2.FontSize = 8F;
            this.dplyCurrent2.Name = "dplyCurrent2";
            this.dplyCurrent2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCurrent1
            // 
            resources.ApplyResources(this.dplyCurrent1, "dplyCurrent1");
            this.dplyCurrent1.DataSourcePath = "IOFrame.Current1";
            this.dplyCurrent1.FontSize = 8F;
            this.dplyCurrent1.Name = "dplyCurrent1";
            this.dplyCurrent1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIOverloadPh3
            // 
            resources.ApplyResources(this.dplyIOverloadPh3, "dplyIOverloadPh3");
            this.dplyIOverloadPh3.FontSize = 8F;
            this.dplyIOverloadPh3.Name = "dplyIOverloadPh3";
            this.dplyIOverloadPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Firebrick;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.MediumBlue;
            this.label9.Name = "label9";
            // 
            // dplyIOverloadPh2
            // 
            resources.ApplyResources(this.dplyIOverloadPh2, "dplyIOverloadPh2");
            this.dplyIOverloadPh2.FontSize = 8F;
            this.dplyIOverloadPh2.Name = "dplyIOverloadPh2";
            this.dplyIOverloadPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIOverloadPh1
            // 
            resources.ApplyResources(this.dplyIOverloadPh1, "dplyIOverloadPh1");
            this.dplyIOverloadPh1.FontSize = 8F;
            this.dplyIOverloadPh1.Name = "dplyIOverloadPh1";
            this.dplyIOverloadPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // dataHolderCaveInProfile
            // 
            this.dataHolderCaveInProfile.DataSourcePath = "RegProfiles.CaveIn";
            this.dataHolderCaveInProfile.Tag = null;
            this.dataHolderCaveInProfile.ValueChanged += new System.EventHandler(this.dataHolderCaveInProfile_ValueChanged);
            // 
            // dataHolderILoadPh1
            // 
            this.dataHolderILoadPh1.DataSourcePath = "IOFrame.CurrentLoadPercent1";
            this.dataHolderILoadPh1.Tag = null;
            this.dataHolderILoadPh1.ValueChanged += new System.EventHandler(this.dataHolderILoadPh1_ValueChanged);
            // 
            // dataHolderILoadPh2
            // 
            this.dataHolderILoadPh2.DataSourcePath = "IOFrame.CurrentLoadPercent2";
            this.dataHolderILoadPh2.Tag = null;
            this.dataHolderILoadPh2.ValueChanged += new System.EventHandler(this.dataHolderILoadPh2_ValueChanged);
            // 
            // dataHolderILoadPh3
            // 
            this.dataHolderILoadPh3.DataSourcePath = "IOFrame.CurrentLoadPercent3";
            this.dataHolderILoadPh3.Tag = null;
            this.dataHolderILoadPh3.ValueChanged += new System.EventHandler(this.dataHolderILoadPh3_ValueChanged);
            // 
            // dataHolderIPh1
            // 
            this.dataHolderIPh1.DataSourcePath = "IOFrame.Current1";
            this.dataHolderIPh1.Tag = null;
            this.dataHolderIPh1.ValueChanged += new System.EventHandler(this.dataHolderIPh1_ValueChanged);
            // 
            // dataHolderIPh2
            // 
            this.dataHolderIPh2.DataSourcePath = "IOFrame.Current2";
            this.dataHolderIPh2.Tag = null;
            this.dataHolderIPh2.ValueChanged += new System.EventHandler(this.dataHolderIPh2_ValueChanged);
            // 
            // dataHolderIPh3
            // 
            this.dataHolderIPh3.DataSourcePath = "IOFrame.Current3";
            this.dataHolderIPh3.Tag = null;
            this.dataHolderIPh3.ValueChanged += new System.EventHandler(this.dataHolderIPh3_ValueChanged);
            // 
            // caveInStatus_CaveIn1
            // 
            this.caveInStatus_CaveIn1.DataSourcePath = "CaveInStatus.CaveIn1";
            this.caveInStatus_CaveIn1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_CaveIn1.Tag = null;
            this.caveInStatus_CaveIn1.Value = false;
            this.caveInStatus_CaveIn1.ValueChanged += new System.EventHandler(this.caveInStatus_ValueChanged);
            // 
            // caveInStatus_CaveIn2
            // 
            this.caveInStatus_CaveIn2.DataSourcePath = "CaveInStatus.CaveIn2";
            this.caveInStatus_CaveIn2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_CaveIn2.Tag = null;
            this.caveInStatus_CaveIn2.Value = false;
            this.caveInStatus_CaveIn2.ValueChanged += new System.EventHandler(this.caveInStatus_ValueChanged);
            // 
            // caveInStatus_CaveIn3
            // 
            this.caveInStatus_CaveIn3.DataSourcePath = "CaveInStatus.CaveIn3";
            this.caveInStatus_CaveIn3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_CaveIn3.Tag = null;
            this.caveInStatus_CaveIn3.Value = false;
            this.caveInStatus_CaveIn3.ValueChanged += new System.EventHandler(this.caveInStatus_ValueChanged);
            // 
            // caveInStatus_TripleCaveInR
            // 
            this.caveInStatus_TripleCaveInR.DataSourcePath = "CaveInStatus.TripleCaveInR";
            this.caveInStatus_TripleCaveInR.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_TripleCaveInR.Tag = null;
            this.caveInStatus_TripleCaveInR.Value = false;
            this.caveInStatus_TripleCaveInR.ValueChanged += new System.EventHandler(this.caveInStatus_TripleCaveIn);
            // 
            // caveInStatus_TripleCaveInF
            // 
            this.caveInStatus_TripleCaveInF.DataSourcePath = "CaveInStatus.TripleCaveInF";
            this.caveInStatus_TripleCaveInF.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_TripleCaveInF.Tag = null;
            this.caveInStatus_TripleCaveInF.Value = false;
            this.caveInStatus_TripleCaveInF.ValueChanged += new System.EventHandler(this.caveInStatus_TripleCaveIn);
            // 
            // caveInStatus_TripleCaveInS
            // 
            this.caveInStatus_TripleCaveInS.DataSourcePath = "CaveInStatus.TripleCaveInS";
            this.caveInStatus_TripleCaveInS.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_TripleCaveInS.Tag = null;
            this.caveInStatus_TripleCaveInS.Value = false;
            this.caveInStatus_TripleCaveInS.ValueChanged += new System.EventHandler(this.caveInStatus_TripleCaveIn);
            // 
            // caveInStatus_DoubleCaveInPhase1
            // 
            this.caveInStatus_DoubleCaveInPhase1.DataSourcePath = "CaveInStatus.DoubleCaveInPhase1";
            this.caveInStatus_DoubleCaveInPhase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_DoubleCaveInPhase1.Tag = null;
            this.caveInStatus_DoubleCaveInPhase1.Value = false;
            this.caveInStatus_DoubleCaveInPhase1.ValueChanged += new System.EventHandler(this.doubleCaveIn_ValueChanged);
            // 
            // caveInStatus_DoubleCaveInPhase2
            // 
            this.caveInStatus_DoubleCaveInPhase2.DataSourcePath = "CaveInStatus.DoubleCaveInPhase2";
            this.caveInStatus_DoubleCaveInPhase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_DoubleCaveInPhase2.Tag = null;
            this.caveInStatus_DoubleCaveInPhase2.Value = false;
            this.caveInStatus_DoubleCaveInPhase2.ValueChanged += new System.EventHandler(this.doubleCaveIn_ValueChanged);
            // 
            // caveInStatus_DoubleCaveInPhase3
            // 
            this.caveInStatus_DoubleCaveInPhase3.DataSourcePath = "CaveInStatus.DoubleCaveInPhase3";
            this.caveInStatus_DoubleCaveInPhase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_DoubleCaveInPhase3.Tag = null;
            this.caveInStatus_DoubleCaveInPhase3.Value = false;
            this.caveInStatus_DoubleCaveInPhase3.ValueChanged += new System.EventHandler(this.doubleCaveIn_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI1Phase1
            // 
            this.caveInStatus_FurnaceCaveInI1Phase1.DataSourcePath = "CaveInStatus.FurnaceCaveInI1Phase1";
            this.caveInStatus_FurnaceCaveInI1Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI1Phase1.Tag = null;
            this.caveInStatus_FurnaceCaveInI1Phase1.Value = false;
            this.caveInStatus_FurnaceCaveInI1Phase1.ValueChanged += new System.EventHandler(this.FurnaceCaveInI1_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI1Phase2
            // 
            this.caveInStatus_FurnaceCaveInI1Phase2.DataSourcePath = "CaveInStatus.FurnaceCaveInI1Phase2";
            this.caveInStatus_FurnaceCaveInI1Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI1Phase2.Tag = null;
            this.caveInStatus_FurnaceCaveInI1Phase2.Value = false;
            this.caveInStatus_FurnaceCaveInI1Phase2.ValueChanged += new System.EventHandler(this.FurnaceCaveInI1_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI1Phase3
            // 
            this.caveInStatus_FurnaceCaveInI1Phase3.DataSourcePath = "CaveInStatus.FurnaceCaveInI1Phase3";
            this.caveInStatus_FurnaceCaveInI1Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI1Phase3.Tag = null;
            this.caveInStatus_FurnaceCaveInI1Phase3.Value = false;
            this.caveInStatus_FurnaceCaveInI1Phase3.ValueChanged += new System.EventHandler(this.FurnaceCaveInI1_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI2Phase1
            // 
            this.caveInStatus_FurnaceCaveInI2Phase1.DataSourcePath = "CaveInStatus.FurnaceCaveInI2Phase1";
            this.caveInStatus_FurnaceCaveInI2Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI2Phase1.Tag = null;
            this.caveInStatus_FurnaceCaveInI2Phase1.Value = false;
            this.caveInStatus_FurnaceCaveInI2Phase1.ValueChanged += new System.EventHandler(this.FurnaceCaveInI2_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI2Phase2
            // 
            this.caveInStatus_FurnaceCaveInI2Phase2.DataSourcePath = "CaveInStatus.FurnaceCaveInI2Phase2";
            this.caveInStatus_FurnaceCaveInI2Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI2Phase2.Tag = null;
            this.caveInStatus_FurnaceCaveInI2Phase2.Value = false;
            this.caveInStatus_FurnaceCaveInI2Phase2.ValueChanged += new System.EventHandler(this.FurnaceCaveInI2_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI2Phase3
            // 
            this.caveInStatus_FurnaceCaveInI2Phase3.DataSourcePath = "CaveInStatus.FurnaceCaveInI2Phase3";
            this.caveInStatus_FurnaceCaveInI2Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI2Phase3.Tag = null;
            this.caveInStatus_FurnaceCaveInI2Phase3.Value = false;
            this.caveInStatus_FurnaceCaveInI2Phase3.ValueChanged += new System.EventHandler(this.FurnaceCaveInI2_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI3Phase1
            // 
            this.caveInStatus_FurnaceCaveInI3Phase1.DataSourcePath = "CaveInStatus.FurnaceCaveInI3Phase1";
            this.caveInStatus_FurnaceCaveInI3Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI3Phase1.Tag = null;
            this.caveInStatus_FurnaceCaveInI3Phase1.Value = false;
            this.caveInStatus_FurnaceCaveInI3Phase1.ValueChanged += new System.EventHandler(this.FurnaceCaveInI3_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI3Phase2
            // 
            this.caveInStatus_FurnaceCaveInI3Phase2.DataSourcePath = "CaveInStatus.FurnaceCaveInI3Phase2";
            this.caveInStatus_FurnaceCaveInI3Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI3Phase2.Tag = null;
            this.caveInStatus_FurnaceCaveInI3Phase2.Value = false;
            this.caveInStatus_FurnaceCaveInI3Phase2.ValueChanged += new System.EventHandler(this.FurnaceCaveInI3_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI3Phase3
            // 
            this.caveInStatus_FurnaceCaveInI3Phase3.DataSourcePath = "CaveInStatus.FurnaceCaveInI3Phase3";
            this.caveInStatus_FurnaceCaveInI3Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI3Phase3.Tag = null;
            this.caveInStatus_FurnaceCaveInI3Phase3.Value = false;
            this.caveInStatus_FurnaceCaveInI3Phase3.ValueChanged += new System.EventHandler(this.FurnaceCaveInI3_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI4Phase1
            // 
            this.caveInStatus_FurnaceCaveInI4Phase1.DataSourcePath = "CaveInStatus.FurnaceCaveInI4Phase1";
            this.caveInStatus_FurnaceCaveInI4Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI4Phase1.Tag = null;
            this.caveInStatus_FurnaceCaveInI4Phase1.Value = false;
            this.caveInStatus_FurnaceCaveInI4Phase1.ValueChanged += new System.EventHandler(this.FurnaceCaveInI4_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI4Phase2
            // 
            this.caveInStatus_FurnaceCaveInI4Phase2.DataSourcePath = "CaveInStatus.FurnaceCaveInI4Phase2";
            this.caveInStatus_FurnaceCaveInI4Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI4Phase2.Tag = null;
            this.caveInStatus_FurnaceCaveInI4Phase2.Value = false;
            this.caveInStatus_FurnaceCaveInI4Phase2.ValueChanged += new System.EventHandler(this.FurnaceCaveInI4_ValueChanged);
            // 
            // caveInStatus_FurnaceCaveInI4Phase3
            // 
            this.caveInStatus_FurnaceCaveInI4Phase3.DataSourcePath = "CaveInStatus.FurnaceCaveInI4Phase3";
            this.caveInStatus_FurnaceCaveInI4Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceCaveInI4Phase3.Tag = null;
            this.caveInStatus_FurnaceCaveInI4Phase3.Value = false;
            this.caveInStatus_FurnaceCaveInI4Phase3.ValueChanged += new System.EventHandler(this.FurnaceCaveInI4_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI1Phase1
            // 
            this.caveInStatus_ReactorCaveInI1Phase1.DataSourcePath = "CaveInStatus.ReactorCaveInI1Phase1";
            this.caveInStatus_ReactorCaveInI1Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI1Phase1.Tag = null;
            this.caveInStatus_ReactorCaveInI1Phase1.Value = false;
            this.caveInStatus_ReactorCaveInI1Phase1.ValueChanged += new System.EventHandler(this.ReactorCaveInI1_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI1Phase2
            // 
            this.caveInStatus_ReactorCaveInI1Phase2.DataSourcePath = "CaveInStatus.ReactorCaveInI1Phase2";
            this.caveInStatus_ReactorCaveInI1Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI1Phase2.Tag = null;
            this.caveInStatus_ReactorCaveInI1Phase2.Value = false;
            this.caveInStatus_ReactorCaveInI1Phase2.ValueChanged += new System.EventHandler(this.ReactorCaveInI1_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI1Phase3
            // 
            this.caveInStatus_ReactorCaveInI1Phase3.DataSourcePath = "CaveInStatus.ReactorCaveInI1Phase3";
            this.caveInStatus_ReactorCaveInI1Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI1Phase3.Tag = null;
            this.caveInStatus_ReactorCaveInI1Phase3.Value = false;
            this.caveInStatus_ReactorCaveInI1Phase3.ValueChanged += new System.EventHandler(this.ReactorCaveInI1_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI2Phase1
            // 
            this.caveInStatus_ReactorCaveInI2Phase1.DataSourcePath = "CaveInStatus.ReactorCaveInI2Phase1";
            this.caveInStatus_ReactorCaveInI2Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI2Phase1.Tag = null;
            this.caveInStatus_ReactorCaveInI2Phase1.Value = false;
            this.caveInStatus_ReactorCaveInI2Phase1.ValueChanged += new System.EventHandler(this.ReactorCaveInI2_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI2Phase2
            // 
            this.caveInStatus_ReactorCaveInI2Phase2.DataSourcePath = "CaveInStatus.ReactorCaveInI2Phase2";
            this.caveInStatus_ReactorCaveInI2Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI2Phase2.Tag = null;
            this.caveInStatus_ReactorCaveInI2Phase2.Value = false;
            this.caveInStatus_ReactorCaveInI2Phase2.ValueChanged += new System.EventHandler(this.ReactorCaveInI2_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI2Phase3
            // 
            this.caveInStatus_ReactorCaveInI2Phase3.DataSourcePath = "CaveInStatus.ReactorCaveInI2Phase3";
            this.caveInStatus_ReactorCaveInI2Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI2Phase3.Tag = null;
            this.caveInStatus_ReactorCaveInI2Phase3.Value = false;
            this.caveInStatus_ReactorCaveInI2Phase3.ValueChanged += new System.EventHandler(this.ReactorCaveInI2_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI3Phase1
            // 
            this.caveInStatus_ReactorCaveInI3Phase1.DataSourcePath = "CaveInStatus.ReactorCaveInI3Phase1";
            this.caveInStatus_ReactorCaveInI3Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI3Phase1.Tag = null;
            this.caveInStatus_ReactorCaveInI3Phase1.Value = false;
            this.caveInStatus_ReactorCaveInI3Phase1.ValueChanged += new System.EventHandler(this.ReactorCaveInI3_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI3Phase2
            // 
            this.caveInStatus_ReactorCaveInI3Phase2.DataSourcePath = "CaveInStatus.ReactorCaveInI3Phase2";
            this.caveInStatus_ReactorCaveInI3Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI3Phase2.Tag = null;
            this.caveInStatus_ReactorCaveInI3Phase2.Value = false;
            this.caveInStatus_ReactorCaveInI3Phase2.ValueChanged += new System.EventHandler(this.ReactorCaveInI3_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI3Phase3
            // 
            this.caveInStatus_ReactorCaveInI3Phase3.DataSourcePath = "CaveInStatus.ReactorCaveInI3Phase3";
            this.caveInStatus_ReactorCaveInI3Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI3Phase3.Tag = null;
            this.caveInStatus_ReactorCaveInI3Phase3.Value = false;
            this.caveInStatus_ReactorCaveInI3Phase3.ValueChanged += new System.EventHandler(this.ReactorCaveInI3_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI4Phase1
            // 
            this.caveInStatus_ReactorCaveInI4Phase1.DataSourcePath = "CaveInStatus.ReactorCaveInI4Phase1";
            this.caveInStatus_ReactorCaveInI4Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI4Phase1.Tag = null;
            this.caveInStatus_ReactorCaveInI4Phase1.Value = false;
            this.caveInStatus_ReactorCaveInI4Phase1.ValueChanged += new System.EventHandler(this.ReactorCaveInI4_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI4Phase2
            // 
            this.caveInStatus_ReactorCaveInI4Phase2.DataSourcePath = "CaveInStatus.ReactorCaveInI4Phase2";
            this.caveInStatus_ReactorCaveInI4Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI4Phase2.Tag = null;
            this.caveInStatus_ReactorCaveInI4Phase2.Value = false;
            this.caveInStatus_ReactorCaveInI4Phase2.ValueChanged += new System.EventHandler(this.ReactorCaveInI4_ValueChanged);
            // 
            // caveInStatus_ReactorCaveInI4Phase3
            // 
            this.caveInStatus_ReactorCaveInI4Phase3.DataSourcePath = "CaveInStatus.ReactorCaveInI4Phase3";
            this.caveInStatus_ReactorCaveInI4Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorCaveInI4Phase3.Tag = null;
            this.caveInStatus_ReactorCaveInI4Phase3.Value = false;
            this.caveInStatus_ReactorCaveInI4Phase3.ValueChanged += new System.EventHandler(this.ReactorCaveInI4_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI1Phase1
            // 
            this.caveInStatus_SubstationCaveInI1Phase1.DataSourcePath = "CaveInStatus.SubstationCaveInI1Phase1";
            this.caveInStatus_SubstationCaveInI1Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI1Phase1.Tag = null;
            this.caveInStatus_SubstationCaveInI1Phase1.Value = false;
            this.caveInStatus_SubstationCaveInI1Phase1.ValueChanged += new System.EventHandler(this.SubstationCaveInI1_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI1Phase2
            // 
            this.caveInStatus_SubstationCaveInI1Phase2.DataSourcePath = "CaveInStatus.SubstationCaveInI1Phase2";
            this.caveInStatus_SubstationCaveInI1Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI1Phase2.Tag = null;
            this.caveInStatus_SubstationCaveInI1Phase2.Value = false;
            this.caveInStatus_SubstationCaveInI1Phase2.ValueChanged += new System.EventHandler(this.SubstationCaveInI1_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI1Phase3
            // 
            this.caveInStatus_SubstationCaveInI1Phase3.DataSourcePath = "CaveInStatus.SubstationCaveInI1Phase3";
            this.caveInStatus_SubstationCaveInI1Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI1Phase3.Tag = null;
            this.caveInStatus_SubstationCaveInI1Phase3.Value = false;
            this.caveInStatus_SubstationCaveInI1Phase3.ValueChanged += new System.EventHandler(this.SubstationCaveInI1_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI2Phase1
            // 
            this.caveInStatus_SubstationCaveInI2Phase1.DataSourcePath = "CaveInStatus.SubstationCaveInI2Phase1";
            this.caveInStatus_SubstationCaveInI2Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI2Phase1.Tag = null;
            this.caveInStatus_SubstationCaveInI2Phase1.Value = false;
            this.caveInStatus_SubstationCaveInI2Phase1.ValueChanged += new System.EventHandler(this.SubstationCaveInI2_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI2Phase2
            // 
            this.caveInStatus_SubstationCaveInI2Phase2.DataSourcePath = "CaveInStatus.SubstationCaveInI2Phase2";
            this.caveInStatus_SubstationCaveInI2Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI2Phase2.Tag = null;
            this.caveInStatus_SubstationCaveInI2Phase2.Value = false;
            this.caveInStatus_SubstationCaveInI2Phase2.ValueChanged += new System.EventHandler(this.SubstationCaveInI2_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI2Phase3
            // 
            this.caveInStatus_SubstationCaveInI2Phase3.DataSourcePath = "CaveInStatus.SubstationCaveInI2Phase3";
            this.caveInStatus_SubstationCaveInI2Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI2Phase3.Tag = null;
            this.caveInStatus_SubstationCaveInI2Phase3.Value = false;
            this.caveInStatus_SubstationCaveInI2Phase3.ValueChanged += new System.EventHandler(this.SubstationCaveInI2_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI3Phase1
            // 
            this.caveInStatus_SubstationCaveInI3Phase1.DataSourcePath = "CaveInStatus.SubstationCaveInI3Phase1";
            this.caveInStatus_SubstationCaveInI3Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI3Phase1.Tag = null;
            this.caveInStatus_SubstationCaveInI3Phase1.Value = false;
            this.caveInStatus_SubstationCaveInI3Phase1.ValueChanged += new System.EventHandler(this.SubstationCaveInI3_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI3Phase2
            // 
            this.caveInStatus_SubstationCaveInI3Phase2.DataSourcePath = "CaveInStatus.SubstationCaveInI3Phase2";
            this.caveInStatus_SubstationCaveInI3Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI3Phase2.Tag = null;
            this.caveInStatus_SubstationCaveInI3Phase2.Value = false;
            this.caveInStatus_SubstationCaveInI3Phase2.ValueChanged += new System.EventHandler(this.SubstationCaveInI3_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI3Phase3
            // 
            this.caveInStatus_SubstationCaveInI3Phase3.DataSourcePath = "CaveInStatus.SubstationCaveInI3Phase3";
            this.caveInStatus_SubstationCaveInI3Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI3Phase3.Tag = null;
            this.caveInStatus_SubstationCaveInI3Phase3.Value = false;
            this.caveInStatus_SubstationCaveInI3Phase3.ValueChanged += new System.EventHandler(this.SubstationCaveInI3_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI4Phase1
            // 
            this.caveInStatus_SubstationCaveInI4Phase1.DataSourcePath = "CaveInStatus.SubstationCaveInI4Phase1";
            this.caveInStatus_SubstationCaveInI4Phase1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI4Phase1.Tag = null;
            this.caveInStatus_SubstationCaveInI4Phase1.Value = false;
            this.caveInStatus_SubstationCaveInI4Phase1.ValueChanged += new System.EventHandler(this.SubstationCaveInI4_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI4Phase2
            // 
            this.caveInStatus_SubstationCaveInI4Phase2.DataSourcePath = "CaveInStatus.SubstationCaveInI4Phase2";
            this.caveInStatus_SubstationCaveInI4Phase2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI4Phase2.Tag = null;
            this.caveInStatus_SubstationCaveInI4Phase2.Value = false;
            this.caveInStatus_SubstationCaveInI4Phase2.ValueChanged += new System.EventHandler(this.SubstationCaveInI4_ValueChanged);
            // 
            // caveInStatus_SubstationCaveInI4Phase3
            // 
            this.caveInStatus_SubstationCaveInI4Phase3.DataSourcePath = "CaveInStatus.SubstationCaveInI4Phase3";
            this.caveInStatus_SubstationCaveInI4Phase3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationCaveInI4Phase3.Tag = null;
            this.caveInStatus_SubstationCaveInI4Phase3.Value = false;
            this.caveInStatus_SubstationCaveInI4Phase3.ValueChanged += new System.EventHandler(this.SubstationCaveInI4_ValueChanged);
            // 
            // caveInStatus_FilteredCurrent1
            // 
            this.caveInStatus_FilteredCurrent1.DataSourcePath = "CaveInStatus.FilteredCurrent1";
            this.caveInStatus_FilteredCurrent1.Tag = null;
            this.caveInStatus_FilteredCurrent1.ValueChanged += new System.EventHandler(this.FilteredCurrent1_ValueChanged);
            // 
            // caveInStatus_FilteredCurrent2
            // 
            this.caveInStatus_FilteredCurrent2.DataSourcePath = "CaveInStatus.FilteredCurrent2";
            this.caveInStatus_FilteredCurrent2.Tag = null;
            this.caveInStatus_FilteredCurrent2.ValueChanged += new System.EventHandler(this.FilteredCurrent2_ValueChanged);
            // 
            // caveInStatus_FilteredCurrent3
            // 
            this.caveInStatus_FilteredCurrent3.DataSourcePath = "CaveInStatus.FilteredCurrent3";
            this.caveInStatus_FilteredCurrent3.Tag = null;
            this.caveInStatus_FilteredCurrent3.ValueChanged += new System.EventHandler(this.FilteredCurrent3_ValueChanged);
            // 
            // caveInStatus_FurnaceZone1PhaseTime1
            // 
            this.caveInStatus_FurnaceZone1PhaseTime1.DataSourcePath = "CaveInStatus.FurnaceZone1PhaseTime1";
            this.caveInStatus_FurnaceZone1PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone1PhaseTime1.Tag = null;
            this.caveInStatus_FurnaceZone1PhaseTime1.Value = false;
            this.caveInStatus_FurnaceZone1PhaseTime1.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone1PhaseTime2
            // 
            this.caveInStatus_FurnaceZone1PhaseTime2.DataSourcePath = "CaveInStatus.FurnaceZone1PhaseTime2";
            this.caveInStatus_FurnaceZone1PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone1PhaseTime2.Tag = null;
            this.caveInStatus_FurnaceZone1PhaseTime2.Value = false;
            this.caveInStatus_FurnaceZone1PhaseTime2.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone1PhaseTime3
            // 
            this.caveInStatus_FurnaceZone1PhaseTime3.DataSourcePath = "CaveInStatus.FurnaceZone1PhaseTime3";
            this.caveInStatus_FurnaceZone1PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone1PhaseTime3.Tag = null;
            this.caveInStatus_FurnaceZone1PhaseTime3.Value = false;
            this.caveInStatus_FurnaceZone1PhaseTime3.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone2PhaseTime1
            // 
            this.caveInStatus_FurnaceZone2PhaseTime1.DataSourcePath = "CaveInStatus.FurnaceZone2PhaseTime1";
            this.caveInStatus_FurnaceZone2PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone2PhaseTime1.Tag = null;
            this.caveInStatus_FurnaceZone2PhaseTime1.Value = false;
            this.caveInStatus_FurnaceZone2PhaseTime1.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone2PhaseTime2
            // 
            this.caveInStatus_FurnaceZone2PhaseTime2.DataSourcePath = "CaveInStatus.FurnaceZone2PhaseTime2";
            this.caveInStatus_FurnaceZone2PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone2PhaseTime2.Tag = null;
            this.caveInStatus_FurnaceZone2PhaseTime2.Value = false;
            this.caveInStatus_FurnaceZone2PhaseTime2.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone2PhaseTime3
            // 
            this.caveInStatus_FurnaceZone2PhaseTime3.DataSourcePath = "CaveInStatus.FurnaceZone2PhaseTime3";
            this.caveInStatus_FurnaceZone2PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone2PhaseTime3.Tag = null;
            this.caveInStatus_FurnaceZone2PhaseTime3.Value = false;
            this.caveInStatus_FurnaceZone2PhaseTime3.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone3PhaseTime1
            // 
            this.caveInStatus_FurnaceZone3PhaseTime1.DataSourcePath = "CaveInStatus.FurnaceZone3PhaseTime1";
            this.caveInStatus_FurnaceZone3PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone3PhaseTime1.Tag = null;
            this.caveInStatus_FurnaceZone3PhaseTime1.Value = false;
            this.caveInStatus_FurnaceZone3PhaseTime1.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone3PhaseTime2
            // 
            this.caveInStatus_FurnaceZone3PhaseTime2.DataSourcePath = "CaveInStatus.FurnaceZone3PhaseTime2";
            this.caveInStatus_FurnaceZone3PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone3PhaseTime2.Tag = null;
            this.caveInStatus_FurnaceZone3PhaseTime2.Value = false;
            this.caveInStatus_FurnaceZone3PhaseTime2.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone3PhaseTime3
            // 
            this.caveInStatus_FurnaceZone3PhaseTime3.DataSourcePath = "CaveInStatus.FurnaceZone3PhaseTime3";
            this.caveInStatus_FurnaceZone3PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone3PhaseTime3.Tag = null;
            this.caveInStatus_FurnaceZone3PhaseTime3.Value = false;
            this.caveInStatus_FurnaceZone3PhaseTime3.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone4PhaseTime1
            // 
            this.caveInStatus_FurnaceZone4PhaseTime1.DataSourcePath = "CaveInStatus.FurnaceZone4PhaseTime1";
            this.caveInStatus_FurnaceZone4PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone4PhaseTime1.Tag = null;
            this.caveInStatus_FurnaceZone4PhaseTime1.Value = false;
            this.caveInStatus_FurnaceZone4PhaseTime1.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone4PhaseTime2
            // 
            this.caveInStatus_FurnaceZone4PhaseTime2.DataSourcePath = "CaveInStatus.FurnaceZone4PhaseTime2";
            this.caveInStatus_FurnaceZone4PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone4PhaseTime2.Tag = null;
            this.caveInStatus_FurnaceZone4PhaseTime2.Value = false;
            this.caveInStatus_FurnaceZone4PhaseTime2.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_FurnaceZone4PhaseTime3
            // 
            this.caveInStatus_FurnaceZone4PhaseTime3.DataSourcePath = "CaveInStatus.FurnaceZone4PhaseTime3";
            this.caveInStatus_FurnaceZone4PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_FurnaceZone4PhaseTime3.Tag = null;
            this.caveInStatus_FurnaceZone4PhaseTime3.Value = false;
            this.caveInStatus_FurnaceZone4PhaseTime3.ValueChanged += new System.EventHandler(this.FurnaceZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone1PhaseTime1
            // 
            this.caveInStatus_ReactorZone1PhaseTime1.DataSourcePath = "CaveInStatus.ReactorZone1PhaseTime1";
            this.caveInStatus_ReactorZone1PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone1PhaseTime1.Tag = null;
            this.caveInStatus_ReactorZone1PhaseTime1.Value = false;
            this.caveInStatus_ReactorZone1PhaseTime1.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone1PhaseTime2
            // 
            this.caveInStatus_ReactorZone1PhaseTime2.DataSourcePath = "CaveInStatus.ReactorZone1PhaseTime2";
            this.caveInStatus_ReactorZone1PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone1PhaseTime2.Tag = null;
            this.caveInStatus_ReactorZone1PhaseTime2.Value = false;
            this.caveInStatus_ReactorZone1PhaseTime2.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone1PhaseTime3
            // 
            this.caveInStatus_ReactorZone1PhaseTime3.DataSourcePath = "CaveInStatus.ReactorZone1PhaseTime3";
            this.caveInStatus_ReactorZone1PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone1PhaseTime3.Tag = null;
            this.caveInStatus_ReactorZone1PhaseTime3.Value = false;
            this.caveInStatus_ReactorZone1PhaseTime3.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone2PhaseTime1
            // 
            this.caveInStatus_ReactorZone2PhaseTime1.DataSourcePath = "CaveInStatus.ReactorZone2PhaseTime1";
            this.caveInStatus_ReactorZone2PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone2PhaseTime1.Tag = null;
            this.caveInStatus_ReactorZone2PhaseTime1.Value = false;
            this.caveInStatus_ReactorZone2PhaseTime1.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone2PhaseTime2
            // 
            this.caveInStatus_ReactorZone2PhaseTime2.DataSourcePath = "CaveInStatus.ReactorZone2PhaseTime2";
            this.caveInStatus_ReactorZone2PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone2PhaseTime2.Tag = null;
            this.caveInStatus_ReactorZone2PhaseTime2.Value = false;
            this.caveInStatus_ReactorZone2PhaseTime2.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone2PhaseTime3
            // 
            this.caveInStatus_ReactorZone2PhaseTime3.DataSourcePath = "CaveInStatus.ReactorZone2PhaseTime3";
            this.caveInStatus_ReactorZone2PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone2PhaseTime3.Tag = null;
            this.caveInStatus_ReactorZone2PhaseTime3.Value = false;
            this.caveInStatus_ReactorZone2PhaseTime3.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone3PhaseTime1
            // 
            this.caveInStatus_ReactorZone3PhaseTime1.DataSourcePath = "CaveInStatus.ReactorZone3PhaseTime1";
            this.caveInStatus_ReactorZone3PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone3PhaseTime1.Tag = null;
            this.caveInStatus_ReactorZone3PhaseTime1.Value = false;
            this.caveInStatus_ReactorZone3PhaseTime1.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone3PhaseTime2
            // 
            this.caveInStatus_ReactorZone3PhaseTime2.DataSourcePath = "CaveInStatus.ReactorZone3PhaseTime2";
            this.caveInStatus_ReactorZone3PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone3PhaseTime2.Tag = null;
            this.caveInStatus_ReactorZone3PhaseTime2.Value = false;
            this.caveInStatus_ReactorZone3PhaseTime2.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone3PhaseTime3
            // 
            this.caveInStatus_ReactorZone3PhaseTime3.DataSourcePath = "CaveInStatus.ReactorZone3PhaseTime3";
            this.caveInStatus_ReactorZone3PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone3PhaseTime3.Tag = null;
            this.caveInStatus_ReactorZone3PhaseTime3.Value = false;
            this.caveInStatus_ReactorZone3PhaseTime3.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone4PhaseTime1
            // 
            this.caveInStatus_ReactorZone4PhaseTime1.DataSourcePath = "CaveInStatus.ReactorZone4PhaseTime1";
            this.caveInStatus_ReactorZone4PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone4PhaseTime1.Tag = null;
            this.caveInStatus_ReactorZone4PhaseTime1.Value = false;
            this.caveInStatus_ReactorZone4PhaseTime1.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone4PhaseTime2
            // 
            this.caveInStatus_ReactorZone4PhaseTime2.DataSourcePath = "CaveInStatus.ReactorZone4PhaseTime2";
            this.caveInStatus_ReactorZone4PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone4PhaseTime2.Tag = null;
            this.caveInStatus_ReactorZone4PhaseTime2.Value = false;
            this.caveInStatus_ReactorZone4PhaseTime2.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_ReactorZone4PhaseTime3
            // 
            this.caveInStatus_ReactorZone4PhaseTime3.DataSourcePath = "CaveInStatus.ReactorZone4PhaseTime3";
            this.caveInStatus_ReactorZone4PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_ReactorZone4PhaseTime3.Tag = null;
            this.caveInStatus_ReactorZone4PhaseTime3.Value = false;
            this.caveInStatus_ReactorZone4PhaseTime3.ValueChanged += new System.EventHandler(this.ReactorZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone1PhaseTime1
            // 
            this.caveInStatus_SubstationZone1PhaseTime1.DataSourcePath = "CaveInStatus.SubstationZone1PhaseTime1";
            this.caveInStatus_SubstationZone1PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone1PhaseTime1.Tag = null;
            this.caveInStatus_SubstationZone1PhaseTime1.Value = false;
            this.caveInStatus_SubstationZone1PhaseTime1.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone1PhaseTime2
            // 
            this.caveInStatus_SubstationZone1PhaseTime2.DataSourcePath = "CaveInStatus.SubstationZone1PhaseTime2";
            this.caveInStatus_SubstationZone1PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone1PhaseTime2.Tag = null;
            this.caveInStatus_SubstationZone1PhaseTime2.Value = false;
            this.caveInStatus_SubstationZone1PhaseTime2.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone1PhaseTime3
            // 
            this.caveInStatus_SubstationZone1PhaseTime3.DataSourcePath = "CaveInStatus.SubstationZone1PhaseTime3";
            this.caveInStatus_SubstationZone1PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone1PhaseTime3.Tag = null;
            this.caveInStatus_SubstationZone1PhaseTime3.Value = false;
            this.caveInStatus_SubstationZone1PhaseTime3.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone2PhaseTime1
            // 
            this.caveInStatus_SubstationZone2PhaseTime1.DataSourcePath = "CaveInStatus.SubstationZone2PhaseTime1";
            this.caveInStatus_SubstationZone2PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone2PhaseTime1.Tag = null;
            this.caveInStatus_SubstationZone2PhaseTime1.Value = false;
            this.caveInStatus_SubstationZone2PhaseTime1.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone2PhaseTime2
            // 
            this.caveInStatus_SubstationZone2PhaseTime2.DataSourcePath = "CaveInStatus.SubstationZone2PhaseTime2";
            this.caveInStatus_SubstationZone2PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone2PhaseTime2.Tag = null;
            this.caveInStatus_SubstationZone2PhaseTime2.Value = false;
            this.caveInStatus_SubstationZone2PhaseTime2.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone2PhaseTime3
            // 
            this.caveInStatus_SubstationZone2PhaseTime3.DataSourcePath = "CaveInStatus.SubstationZone2PhaseTime3";
            this.caveInStatus_SubstationZone2PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone2PhaseTime3.Tag = null;
            this.caveInStatus_SubstationZone2PhaseTime3.Value = false;
            this.caveInStatus_SubstationZone2PhaseTime3.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone3PhaseTime1
            // 
            this.caveInStatus_SubstationZone3PhaseTime1.DataSourcePath = "CaveInStatus.SubstationZone3PhaseTime1";
            this.caveInStatus_SubstationZone3PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone3PhaseTime1.Tag = null;
            this.caveInStatus_SubstationZone3PhaseTime1.Value = false;
            this.caveInStatus_SubstationZone3PhaseTime1.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone3PhaseTime2
            // 
            this.caveInStatus_SubstationZone3PhaseTime2.DataSourcePath = "CaveInStatus.SubstationZone3PhaseTime2";
            this.caveInStatus_SubstationZone3PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone3PhaseTime2.Tag = null;
            this.caveInStatus_SubstationZone3PhaseTime2.Value = false;
            this.caveInStatus_SubstationZone3PhaseTime2.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone3PhaseTime3
            // 
            this.caveInStatus_SubstationZone3PhaseTime3.DataSourcePath = "CaveInStatus.SubstationZone3PhaseTime3";
            this.caveInStatus_SubstationZone3PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone3PhaseTime3.Tag = null;
            this.caveInStatus_SubstationZone3PhaseTime3.Value = false;
            this.caveInStatus_SubstationZone3PhaseTime3.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone4PhaseTime1
            // 
            this.caveInStatus_SubstationZone4PhaseTime1.DataSourcePath = "CaveInStatus.SubstationZone4PhaseTime1";
            this.caveInStatus_SubstationZone4PhaseTime1.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone4PhaseTime1.Tag = null;
            this.caveInStatus_SubstationZone4PhaseTime1.Value = false;
            this.caveInStatus_SubstationZone4PhaseTime1.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone4PhaseTime2
            // 
            this.caveInStatus_SubstationZone4PhaseTime2.DataSourcePath = "CaveInStatus.SubstationZone4PhaseTime2";
            this.caveInStatus_SubstationZone4PhaseTime2.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone4PhaseTime2.Tag = null;
            this.caveInStatus_SubstationZone4PhaseTime2.Value = false;
            this.caveInStatus_SubstationZone4PhaseTime2.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // caveInStatus_SubstationZone4PhaseTime3
            // 
            this.caveInStatus_SubstationZone4PhaseTime3.DataSourcePath = "CaveInStatus.SubstationZone4PhaseTime3";
            this.caveInStatus_SubstationZone4PhaseTime3.HolderType = SelviVex.Widgets.Data.DataHolderType.Boolean;
            this.caveInStatus_SubstationZone4PhaseTime3.Tag = null;
            this.caveInStatus_SubstationZone4PhaseTime3.Value = false;
            this.caveInStatus_SubstationZone4PhaseTime3.ValueChanged += new System.EventHandler(this.SubstationZone_ValueChanged);
            // 
            // CaveInSetUp
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.profileSelector);
            this.Name = "CaveInSetUp";
            this.Load += new System.EventHandler(this.CaveInSetUp_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CaveInSetUp_GiveFeedback);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gpbSettings.ResumeLayout(false);
            this.gpbSettings.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gpbReferences.ResumeLayout(false);
            this.gpbReferences.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.Data.NumericInput btnTripleCaveInTime;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUseDoubleCaveIn;
        private SelviVex.Widgets.Data.NumericInput btnOffDelay;
        private SelviVex.Widgets.CustomRadioButton rdbPhase3;
        private SelviVex.Widgets.CustomRadioButton rdbPhase2;
        private SelviVex.Widgets.CustomRadioButton rdbPhase1;
        private System.Windows.Forms.Label label6;
        private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
        private SelviVex.Hmi.Compounds.Overcurrent overcurrentFurnace;
        private SelviVex.Widgets.CustomRadioButton rdbAllPhases;
        private SelviVex.Hmi.Compounds.Overcurrent overcurrentSubstation;
        private SelviVex.Hmi.Compounds.Overcurrent overcurrentReactor;
        private SelviVex.Widgets.CustomGroupBox gpbSettings;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUseFastRaise;
        private SelviVex.Widgets.Data.NumericInput btnSpeedPh3;
        private SelviVex.Widgets.Data.NumericInput btnRampPh1;
        private SelviVex.Widgets.Data.NumericInput btnRampPh3;
        private SelviVex.Widgets.Data.NumericInput btnRampPh2;
        private SelviVex.Widgets.Data.NumericInput btnSpeedPh1;
        private SelviVex.Widgets.Data.NumericInput btnSpeedPh2;
        private SelviVex.Widgets.CustomLabel lblSettingsPh3;
        private SelviVex.Widgets.CustomLabel lblSettingsPh2;
        private SelviVex.Widgets.CustomLabel lblSettingsPh1;
        private SelviVex.Widgets.CustomLabel lblRamp;
        private SelviVex.Widgets.CustomLabel lblSpeed;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private System.Windows.Forms.Label lblTripleCaveIn;
        private System.Windows.Forms.Label lblOffDelay;
        private SelviVex.Widgets.Data.NumericDisplay dplyDependentPhase;
        private System.Windows.Forms.Label lblCurrentFilter;
        private SelviVex.Widgets.Data.NumericInput btnCurrentFilter;
        private SelviVex.Widgets.Data.DataHolder dataHolderReactorChanger;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SelviVex.Widgets.Data.DataHolder dataHolderCaveInProfile;
        private SelviVex.Widgets.CustomGroupBox gpbReferences;
        private SelviVex.Widgets.Data.NumericDisplay dplyIOverloadPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyIOverloadPh1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.Data.NumericDisplay dplyIOverloadPh3;
        private SelviVex.Widgets.Data.DataHolder dataHolderILoadPh1;
        private SelviVex.Widgets.Data.DataHolder dataHolderILoadPh2;
        private SelviVex.Widgets.Data.DataHolder dataHolderILoadPh3;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrent3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrent2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrent1;
        private SelviVex.Widgets.CustomRadioButton rdbSecondary;
        private SelviVex.Widgets.CustomRadioButton rdbPrimary;
        private SelviVex.Widgets.Data.DataHolder dataHolderIPh1;
        private SelviVex.Widgets.Data.DataHolder dataHolderIPh2;
        private SelviVex.Widgets.Data.DataHolder dataHolderIPh3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_CaveIn1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_CaveIn2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_CaveIn3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_TripleCaveInR;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_TripleCaveInF;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_TripleCaveInS;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_DoubleCaveInPhase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_DoubleCaveInPhase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_DoubleCaveInPhase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI1Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI1Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI1Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI2Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI2Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI2Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI3Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI3Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI3Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI4Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI4Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceCaveInI4Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI1Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI1Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI1Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI2Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI2Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI2Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI3Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI3Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI3Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI4Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI4Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorCaveInI4Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI1Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI1Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI1Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI2Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI2Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI2Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI3Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI3Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI3Phase3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI4Phase1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI4Phase2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationCaveInI4Phase3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredCurrent3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredCurrent2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFilteredCurrent1;
        private System.Windows.Forms.Label label4;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FilteredCurrent1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FilteredCurrent2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FilteredCurrent3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone1PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone1PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone2PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone2PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone2PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone3PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone3PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone3PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone4PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone4PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone4PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_FurnaceZone1PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone1PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone1PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone1PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone2PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone2PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone2PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone3PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone3PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone3PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone4PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone4PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_ReactorZone4PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone1PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone1PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone1PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone2PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone2PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone2PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone3PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone3PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone3PhaseTime3;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone4PhaseTime1;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone4PhaseTime2;
        private SelviVex.Widgets.Data.DataHolder caveInStatus_SubstationZone4PhaseTime3;
    }
}
