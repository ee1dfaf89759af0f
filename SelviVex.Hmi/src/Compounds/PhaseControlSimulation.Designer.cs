namespace SelviVex.Hmi.Compounds {
    partial class PhaseControlSimulation {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhaseControlSimulation));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tmrUpdateView = new System.Windows.Forms.Timer(this.components);
            this.toolTipPoint = new System.Windows.Forms.ToolTip(this.components);
            this.bgWkrWaitForData = new System.ComponentModel.BackgroundWorker();
            this.gpbGains = new SelviVex.Widgets.CustomGroupBox();
            this.btnPlantDelay = new SelviVex.Widgets.Data.NumericInput();
            this.ckbControllerIntegrator = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPlantIntegrator = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbContGenerated = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblPlantDelay = new System.Windows.Forms.Label();
            this.dplyDelay = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPlantCoeffsB = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyControllerCoeffsB = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyPlantCoeffsA = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyControllerCoeffsA = new SelviVex.Widgets.Data.StringDisplay();
            this.gpbRefine = new SelviVex.Widgets.CustomGroupBox();
            this.spnlRefine = new System.Windows.Forms.SplitContainer();
            this.btnRefineMaxOutputDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineMaxOutputUp = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.btnRefineKuDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineKuUp = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel24 = new SelviVex.Widgets.CustomLabel();
            this.btnRefineKgDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineKgUp = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.customLabel25 = new SelviVex.Widgets.CustomLabel();
            this.graphPnlRefi = new SelviVex.Widgets.GraphPanel();
            this.ckbEnableRefine = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.gpbMelt = new SelviVex.Widgets.CustomGroupBox();
            this.ckbEnableMelt = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.spnlMelt = new System.Windows.Forms.SplitContainer();
            this.btnMeltMaxOutputDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltMaxOutputUp = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.btnMeltKuDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltKuUp = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltKgDown = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.btnMeltKgUp = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.graphPnlMelt = new SelviVex.Widgets.GraphPanel();
            this.gpbBore = new SelviVex.Widgets.CustomGroupBox();
            this.spnlBoreIn = new System.Windows.Forms.SplitContainer();
            this.btnBoreMaxOutputDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreKuDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreMaxOutputUp = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreKuUp = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreKgUp = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreKgDown = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.customLabel16 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.graphPnlBore = new SelviVex.Widgets.GraphPanel();
            this.ckbEnableBore = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.gpbSetpoints = new SelviVex.Widgets.CustomGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNotice = new System.Windows.Forms.Label();
            this.btnSimulate = new SelviVex.Widgets.CustomButton();
            this.gpbData = new SelviVex.Widgets.CustomGroupBox();
            this.lblSpFilter = new System.Windows.Forms.Label();
            this.btnSpFilter = new SelviVex.Widgets.Data.NumericInput();
            this.ckbUseRamps = new SelviVex.Widgets.CustomCheckBox();
            this.pnlStage = new System.Windows.Forms.Panel();
            this.rdbRefine = new SelviVex.Widgets.CustomRadioButton();
            this.rdbBore = new SelviVex.Widgets.CustomRadioButton();
            this.rdbMelt = new SelviVex.Widgets.CustomRadioButton();
            this.lblStageGains = new System.Windows.Forms.Label();
            this.dplyDataFile = new SelviVex.Widgets.Data.StringDisplay();
            this.btnBrowse = new SelviVex.Widgets.CustomButton();
            this.rdbLoadFromFile = new SelviVex.Widgets.CustomRadioButton();
            this.rdbAutoData = new SelviVex.Widgets.CustomRadioButton();
            this.lblHz = new System.Windows.Forms.Label();
            this.gpbNoise = new SelviVex.Widgets.CustomGroupBox();
            this.btnNoiseUniformMax = new SelviVex.Widgets.Data.NumericInput();
            this.btnNoiseWhiteStdDev = new SelviVex.Widgets.Data.NumericInput();
            this.btnNoiseWhiteMean = new SelviVex.Widgets.Data.NumericInput();
            this.btnNoiseUniformMin = new SelviVex.Widgets.Data.NumericInput();
            this.rdbNoiseWhite = new SelviVex.Widgets.CustomRadioButton();
            this.rdbNoiseUniform = new SelviVex.Widgets.CustomRadioButton();
            this.rdbNoiseNone = new SelviVex.Widgets.CustomRadioButton();
            this.lblStdDev = new System.Windows.Forms.Label();
            this.lblMean = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpbStep = new SelviVex.Widgets.CustomGroupBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.lblAmplitude = new System.Windows.Forms.Label();
            this.btnStepDuration = new SelviVex.Widgets.Data.NumericInput();
            this.btnStepPosition = new SelviVex.Widgets.Data.NumericInput();
            this.btnStepAmplitude = new SelviVex.Widgets.Data.NumericInput();
            this.lblPosition = new System.Windows.Forms.Label();
            this.gpbOutput = new SelviVex.Widgets.CustomGroupBox();
            this.bvlRamped = new SelviVex.Widgets.BevelControl();
            this.ckbRamped = new SelviVex.Widgets.CustomCheckBox();
            this.bvlDelayed = new SelviVex.Widgets.BevelControl();
            this.ckbDelayed = new SelviVex.Widgets.CustomCheckBox();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.bvlMode = new SelviVex.Widgets.BevelControl();
            this.bvlSP = new SelviVex.Widgets.BevelControl();
            this.bvlRegOut = new SelviVex.Widgets.BevelControl();
            this.ckbRegOut = new SelviVex.Widgets.CustomCheckBox();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.lblRegulatorOut = new SelviVex.Widgets.CustomLabel();
            this.ckbSP = new SelviVex.Widgets.CustomCheckBox();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.graphSimulation = new SelviVex.Widgets.Data.CustomZedGraph();
            this.ckbRef = new SelviVex.Widgets.CustomCheckBox();
            this.lblModeReference = new SelviVex.Widgets.CustomLabel();
            this.lblSetpoint = new SelviVex.Widgets.CustomLabel();
            this.gpbGains.SuspendLayout();
            this.gpbRefine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnlRefine)).BeginInit();
            this.spnlRefine.Panel1.SuspendLayout();
            this.spnlRefine.Panel2.SuspendLayout();
            this.spnlRefine.SuspendLayout();
            this.gpbMelt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnlMelt)).BeginInit();
            this.spnlMelt.Panel1.SuspendLayout();
            this.spnlMelt.Panel2.SuspendLayout();
            this.spnlMelt.SuspendLayout();
            this.gpbBore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnlBoreIn)).BeginInit();
            this.spnlBoreIn.Panel1.SuspendLayout();
            this.spnlBoreIn.Panel2.SuspendLayout();
            this.spnlBoreIn.SuspendLayout();
            this.gpbSetpoints.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpbData.SuspendLayout();
            this.pnlStage.SuspendLayout();
            this.gpbNoise.SuspendLayout();
            this.gpbStep.SuspendLayout();
            this.gpbOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // tmrUpdateView
            // 
            this.tmrUpdateView.Interval = 1000;
            this.tmrUpdateView.Tick += new System.EventHandler(this.tmrUpdateView_Tick);
            // 
            // toolTipPoint
            // 
            this.toolTipPoint.AutomaticDelay = 100;
            this.toolTipPoint.AutoPopDelay = 3000;
            this.toolTipPoint.InitialDelay = 300;
            this.toolTipPoint.IsBalloon = true;
            this.toolTipPoint.ReshowDelay = 20;
            this.toolTipPoint.ShowAlways = true;
            this.toolTipPoint.ToolTipTitle = "Shaper Parameters";
            this.toolTipPoint.UseAnimation = false;
            this.toolTipPoint.UseFading = false;
            // 
            // bgWkrWaitForData
            // 
            this.bgWkrWaitForData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWkrWaitForData_DoWork);
            // 
            // gpbGains
            // 
            resources.ApplyResources(this.gpbGains, "gpbGains");
            this.gpbGains.Controls.Add(this.btnPlantDelay);
            this.gpbGains.Controls.Add(this.ckbControllerIntegrator);
            this.gpbGains.Controls.Add(this.ckbPlantIntegrator);
            this.gpbGains.Controls.Add(this.ckbContGenerated);
            this.gpbGains.Controls.Add(this.lblPlantDelay);
            this.gpbGains.Controls.Add(this.dplyDelay);
            this.gpbGains.Controls.Add(this.dplyPlantCoeffsB);
            this.gpbGains.Controls.Add(this.dplyControllerCoeffsB);
            this.gpbGains.Controls.Add(this.dplyPlantCoeffsA);
            this.gpbGains.Controls.Add(this.dplyControllerCoeffsA);
            this.gpbGains.Controls.Add(this.gpbRefine);
            this.gpbGains.Controls.Add(this.gpbMelt);
            this.gpbGains.Controls.Add(this.gpbBore);
            this.gpbGains.Name = "gpbGains";
            this.toolTipPoint.SetToolTip(this.gpbGains, resources.GetString("gpbGains.ToolTip"));
            this.gpbGains.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnPlantDelay
            // 
            resources.ApplyResources(this.btnPlantDelay, "btnPlantDelay");
            this.btnPlantDelay.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Plant.Delay";
            this.btnPlantDelay.Format = "0";
            this.btnPlantDelay.Name = "btnPlantDelay";
            this.btnPlantDelay.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbControllerIntegrator
            // 
            resources.ApplyResources(this.ckbControllerIntegrator, "ckbControllerIntegrator");
            this.ckbControllerIntegrator.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Controller.Integrator";
            this.ckbControllerIntegrator.Name = "ckbControllerIntegrator";
            // 
            // ckbPlantIntegrator
            // 
            resources.ApplyResources(this.ckbPlantIntegrator, "ckbPlantIntegrator");
            this.ckbPlantIntegrator.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Plant.Integrator";
            this.ckbPlantIntegrator.Name = "ckbPlantIntegrator";
            // 
            // ckbContGenerated
            // 
            resources.ApplyResources(this.ckbContGenerated, "ckbContGenerated");
            this.ckbContGenerated.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Controller.Generated";
            this.ckbContGenerated.Name = "ckbContGenerated";
            this.ckbContGenerated.Value = true;
            this.ckbContGenerated.ValueChanged += new System.EventHandler(this.ckbContGenerated_ValueChanged);
            // 
            // lblPlantDelay
            // 
            resources.ApplyResources(this.lblPlantDelay, "lblPlantDelay");
            this.lblPlantDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPlantDelay.ForeColor = System.Drawing.Color.Black;
            this.lblPlantDelay.Name = "lblPlantDelay";
            this.toolTipPoint.SetToolTip(this.lblPlantDelay, resources.GetString("lblPlantDelay.ToolTip"));
            // 
            // dplyDelay
            // 
            resources.ApplyResources(this.dplyDelay, "dplyDelay");
            this.dplyDelay.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Plant.Delay";
            this.dplyDelay.Name = "dplyDelay";
            this.dplyDelay.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPlantCoeffsB
            // 
            resources.ApplyResources(this.dplyPlantCoeffsB, "dplyPlantCoeffsB");
            this.dplyPlantCoeffsB.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Plant.CoeffsPolynomialB";
            this.dplyPlantCoeffsB.Name = "dplyPlantCoeffsB";
            this.dplyPlantCoeffsB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dplyControllerCoeffsB
            // 
            resources.ApplyResources(this.dplyControllerCoeffsB, "dplyControllerCoeffsB");
            this.dplyControllerCoeffsB.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Controller.CoeffsPolynomialB";
            this.dplyControllerCoeffsB.Name = "dplyControllerCoeffsB";
            this.dplyControllerCoeffsB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dplyPlantCoeffsA
            // 
            resources.ApplyResources(this.dplyPlantCoeffsA, "dplyPlantCoeffsA");
            this.dplyPlantCoeffsA.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Plant.CoeffsPolynomialA";
            this.dplyPlantCoeffsA.Name = "dplyPlantCoeffsA";
            this.dplyPlantCoeffsA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dplyControllerCoeffsA
            // 
            resources.ApplyResources(this.dplyControllerCoeffsA, "dplyControllerCoeffsA");
            this.dplyControllerCoeffsA.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.Controller.CoeffsPolynomialA";
            this.dplyControllerCoeffsA.Name = "dplyControllerCoeffsA";
            this.dplyControllerCoeffsA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpbRefine
            // 
            resources.ApplyResources(this.gpbRefine, "gpbRefine");
            this.gpbRefine.AllowDrop = true;
            this.gpbRefine.BackColor2 = System.Drawing.Color.White;
            this.gpbRefine.Controls.Add(this.spnlRefine);
            this.gpbRefine.Controls.Add(this.ckbEnableRefine);
            this.gpbRefine.ForeColor = System.Drawing.Color.Purple;
            this.gpbRefine.Name = "gpbRefine";
            this.gpbRefine.TextShadow = false;
            this.gpbRefine.TitleBackColor = System.Drawing.Color.White;
            this.gpbRefine.TitleFadeColor = System.Drawing.Color.WhiteSmoke;
            this.gpbRefine.TitleHeight = 22;
            this.toolTipPoint.SetToolTip(this.gpbRefine, resources.GetString("gpbRefine.ToolTip"));
            this.gpbRefine.UseVisualStyle = false;
            this.gpbRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragDrop);
            this.gpbRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragEnter);
            this.gpbRefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gpbDragger_MouseDown);
            this.gpbRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlRefine
            // 
            resources.ApplyResources(this.spnlRefine, "spnlRefine");
            this.spnlRefine.BackColor = System.Drawing.Color.Transparent;
            this.spnlRefine.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.spnlRefine.Name = "spnlRefine";
            // 
            // spnlRefine.Panel1
            // 
            resources.ApplyResources(this.spnlRefine.Panel1, "spnlRefine.Panel1");
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineMaxOutputDown);
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineMaxOutputUp);
            this.spnlRefine.Panel1.Controls.Add(this.customLabel3);
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineKuDown);
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineKuUp);
            this.spnlRefine.Panel1.Controls.Add(this.customLabel24);
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineKgDown);
            this.spnlRefine.Panel1.Controls.Add(this.btnRefineKgUp);
            this.spnlRefine.Panel1.Controls.Add(this.customLabel7);
            this.spnlRefine.Panel1.Controls.Add(this.customLabel6);
            this.spnlRefine.Panel1.Controls.Add(this.customLabel25);
            this.toolTipPoint.SetToolTip(this.spnlRefine.Panel1, resources.GetString("spnlRefine.Panel1.ToolTip"));
            this.spnlRefine.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlRefine.Panel2
            // 
            resources.ApplyResources(this.spnlRefine.Panel2, "spnlRefine.Panel2");
            this.spnlRefine.Panel2.Controls.Add(this.graphPnlRefi);
            this.toolTipPoint.SetToolTip(this.spnlRefine.Panel2, resources.GetString("spnlRefine.Panel2.ToolTip"));
            this.spnlRefine.Panel2Collapsed = true;
            this.toolTipPoint.SetToolTip(this.spnlRefine, resources.GetString("spnlRefine.ToolTip"));
            // 
            // btnRefineMaxOutputDown
            // 
            resources.ApplyResources(this.btnRefineMaxOutputDown, "btnRefineMaxOutputDown");
            this.btnRefineMaxOutputDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.MaxOutputDown";
            this.btnRefineMaxOutputDown.Format = "0.0###";
            this.btnRefineMaxOutputDown.MaxValue = "0";
            this.btnRefineMaxOutputDown.MinValue = "-10000";
            this.btnRefineMaxOutputDown.Name = "btnRefineMaxOutputDown";
            // 
            // btnRefineMaxOutputUp
            // 
            resources.ApplyResources(this.btnRefineMaxOutputUp, "btnRefineMaxOutputUp");
            this.btnRefineMaxOutputUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.MaxOutputUp";
            this.btnRefineMaxOutputUp.Format = "0.0###";
            this.btnRefineMaxOutputUp.MaxValue = "10000";
            this.btnRefineMaxOutputUp.Name = "btnRefineMaxOutputUp";
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
            this.customLabel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnRefineKuDown
            // 
            resources.ApplyResources(this.btnRefineKuDown, "btnRefineKuDown");
            this.btnRefineKuDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.KuDown";
            this.btnRefineKuDown.Format = "0.0###";
            this.btnRefineKuDown.Name = "btnRefineKuDown";
            this.btnRefineKuDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineKuUp
            // 
            resources.ApplyResources(this.btnRefineKuUp, "btnRefineKuUp");
            this.btnRefineKuUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.KuUp";
            this.btnRefineKuUp.Format = "0.0###";
            this.btnRefineKuUp.Name = "btnRefineKuUp";
            this.btnRefineKuUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel24, resources.GetString("customLabel24.ToolTip"));
            this.customLabel24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnRefineKgDown
            // 
            resources.ApplyResources(this.btnRefineKgDown, "btnRefineKgDown");
            this.btnRefineKgDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.KgDown";
            this.btnRefineKgDown.Format = "0.0###";
            this.btnRefineKgDown.Name = "btnRefineKgDown";
            this.btnRefineKgDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineKgUp
            // 
            resources.ApplyResources(this.btnRefineKgUp, "btnRefineKgUp");
            this.btnRefineKgUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.KgUp";
            this.btnRefineKgUp.Format = "0.0###";
            this.btnRefineKgUp.Name = "btnRefineKgUp";
            this.btnRefineKgUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel7, resources.GetString("customLabel7.ToolTip"));
            this.customLabel7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel6, resources.GetString("customLabel6.ToolTip"));
            this.customLabel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel25
            // 
            resources.ApplyResources(this.customLabel25, "customLabel25");
            this.customLabel25.BackColor2 = System.Drawing.Color.White;
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel25, resources.GetString("customLabel25.ToolTip"));
            this.customLabel25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // graphPnlRefi
            // 
            resources.ApplyResources(this.graphPnlRefi, "graphPnlRefi");
            this.graphPnlRefi.AllowDrop = true;
            this.graphPnlRefi.AxisXTickMarkSpan = 2.5F;
            this.graphPnlRefi.AxisYTickMarkSpan = 2500F;
            this.graphPnlRefi.BorderColor = System.Drawing.Color.LightGray;
            this.graphPnlRefi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphPnlRefi.MaxX = 10F;
            this.graphPnlRefi.MaxY = 10000F;
            this.graphPnlRefi.MinX = -10F;
            this.graphPnlRefi.MinY = -10000F;
            this.graphPnlRefi.Name = "graphPnlRefi";
            this.graphPnlRefi.ShowGridlines = false;
            this.toolTipPoint.SetToolTip(this.graphPnlRefi, resources.GetString("graphPnlRefi.ToolTip"));
            // 
            // ckbEnableRefine
            // 
            resources.ApplyResources(this.ckbEnableRefine, "ckbEnableRefine");
            this.ckbEnableRefine.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.RefineGains.Enabled";
            this.ckbEnableRefine.Name = "ckbEnableRefine";
            this.ckbEnableRefine.ValueChanged += new System.EventHandler(this.ckbEnableRefine_ValueChanged);
            this.ckbEnableRefine.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.ckbEnableRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // gpbMelt
            // 
            resources.ApplyResources(this.gpbMelt, "gpbMelt");
            this.gpbMelt.AllowDrop = true;
            this.gpbMelt.BackColor2 = System.Drawing.Color.White;
            this.gpbMelt.Controls.Add(this.ckbEnableMelt);
            this.gpbMelt.Controls.Add(this.spnlMelt);
            this.gpbMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.gpbMelt.Name = "gpbMelt";
            this.gpbMelt.TextShadow = false;
            this.gpbMelt.TitleBackColor = System.Drawing.Color.White;
            this.gpbMelt.TitleFadeColor = System.Drawing.Color.WhiteSmoke;
            this.gpbMelt.TitleHeight = 22;
            this.toolTipPoint.SetToolTip(this.gpbMelt, resources.GetString("gpbMelt.ToolTip"));
            this.gpbMelt.UseVisualStyle = false;
            this.gpbMelt.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragDrop);
            this.gpbMelt.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragEnter);
            this.gpbMelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gpbDragger_MouseDown);
            this.gpbMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // ckbEnableMelt
            // 
            resources.ApplyResources(this.ckbEnableMelt, "ckbEnableMelt");
            this.ckbEnableMelt.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.Enabled";
            this.ckbEnableMelt.Name = "ckbEnableMelt";
            this.ckbEnableMelt.ValueChanged += new System.EventHandler(this.ckbEnableMelt_ValueChanged);
            this.ckbEnableMelt.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.ckbEnableMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlMelt
            // 
            resources.ApplyResources(this.spnlMelt, "spnlMelt");
            this.spnlMelt.BackColor = System.Drawing.Color.Transparent;
            this.spnlMelt.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.spnlMelt.Name = "spnlMelt";
            // 
            // spnlMelt.Panel1
            // 
            resources.ApplyResources(this.spnlMelt.Panel1, "spnlMelt.Panel1");
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltMaxOutputDown);
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltMaxOutputUp);
            this.spnlMelt.Panel1.Controls.Add(this.customLabel2);
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltKuDown);
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltKuUp);
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltKgDown);
            this.spnlMelt.Panel1.Controls.Add(this.customLabel19);
            this.spnlMelt.Panel1.Controls.Add(this.btnMeltKgUp);
            this.spnlMelt.Panel1.Controls.Add(this.customLabel13);
            this.spnlMelt.Panel1.Controls.Add(this.customLabel8);
            this.spnlMelt.Panel1.Controls.Add(this.customLabel20);
            this.toolTipPoint.SetToolTip(this.spnlMelt.Panel1, resources.GetString("spnlMelt.Panel1.ToolTip"));
            this.spnlMelt.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlMelt.Panel2
            // 
            resources.ApplyResources(this.spnlMelt.Panel2, "spnlMelt.Panel2");
            this.spnlMelt.Panel2.Controls.Add(this.graphPnlMelt);
            this.toolTipPoint.SetToolTip(this.spnlMelt.Panel2, resources.GetString("spnlMelt.Panel2.ToolTip"));
            this.spnlMelt.Panel2Collapsed = true;
            this.toolTipPoint.SetToolTip(this.spnlMelt, resources.GetString("spnlMelt.ToolTip"));
            // 
            // btnMeltMaxOutputDown
            // 
            resources.ApplyResources(this.btnMeltMaxOutputDown, "btnMeltMaxOutputDown");
            this.btnMeltMaxOutputDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.MaxOutputDown";
            this.btnMeltMaxOutputDown.Format = "0.0###";
            this.btnMeltMaxOutputDown.MaxValue = "0";
            this.btnMeltMaxOutputDown.MinValue = "-10000";
            this.btnMeltMaxOutputDown.Name = "btnMeltMaxOutputDown";
            // 
            // btnMeltMaxOutputUp
            // 
            resources.ApplyResources(this.btnMeltMaxOutputUp, "btnMeltMaxOutputUp");
            this.btnMeltMaxOutputUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.MaxOutputUp";
            this.btnMeltMaxOutputUp.Format = "0.0###";
            this.btnMeltMaxOutputUp.MaxValue = "10000";
            this.btnMeltMaxOutputUp.Name = "btnMeltMaxOutputUp";
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            this.customLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnMeltKuDown
            // 
            resources.ApplyResources(this.btnMeltKuDown, "btnMeltKuDown");
            this.btnMeltKuDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.KuDown";
            this.btnMeltKuDown.Format = "0.0###";
            this.btnMeltKuDown.Name = "btnMeltKuDown";
            this.btnMeltKuDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltKuUp
            // 
            resources.ApplyResources(this.btnMeltKuUp, "btnMeltKuUp");
            this.btnMeltKuUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.KuUp";
            this.btnMeltKuUp.Format = "0.0###";
            this.btnMeltKuUp.Name = "btnMeltKuUp";
            this.btnMeltKuUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltKgDown
            // 
            resources.ApplyResources(this.btnMeltKgDown, "btnMeltKgDown");
            this.btnMeltKgDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.KgDown";
            this.btnMeltKgDown.Format = "0.0###";
            this.btnMeltKgDown.Name = "btnMeltKgDown";
            this.btnMeltKgDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel19, resources.GetString("customLabel19.ToolTip"));
            this.customLabel19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnMeltKgUp
            // 
            resources.ApplyResources(this.btnMeltKgUp, "btnMeltKgUp");
            this.btnMeltKgUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.MeltGains.KgUp";
            this.btnMeltKgUp.Format = "0.0###";
            this.btnMeltKgUp.Name = "btnMeltKgUp";
            this.btnMeltKgUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel13, resources.GetString("customLabel13.ToolTip"));
            this.customLabel13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel8, resources.GetString("customLabel8.ToolTip"));
            this.customLabel8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.BackColor2 = System.Drawing.Color.White;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel20, resources.GetString("customLabel20.ToolTip"));
            this.customLabel20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // graphPnlMelt
            // 
            resources.ApplyResources(this.graphPnlMelt, "graphPnlMelt");
            this.graphPnlMelt.AllowDrop = true;
            this.graphPnlMelt.AxisXTickMarkSpan = 2.5F;
            this.graphPnlMelt.AxisYTickMarkSpan = 2500F;
            this.graphPnlMelt.BorderColor = System.Drawing.Color.LightGray;
            this.graphPnlMelt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphPnlMelt.MaxX = 10F;
            this.graphPnlMelt.MaxY = 10000F;
            this.graphPnlMelt.MinX = -10F;
            this.graphPnlMelt.MinY = -10000F;
            this.graphPnlMelt.Name = "graphPnlMelt";
            this.graphPnlMelt.ShowGridlines = false;
            this.toolTipPoint.SetToolTip(this.graphPnlMelt, resources.GetString("graphPnlMelt.ToolTip"));
            // 
            // gpbBore
            // 
            resources.ApplyResources(this.gpbBore, "gpbBore");
            this.gpbBore.AllowDrop = true;
            this.gpbBore.BackColor2 = System.Drawing.Color.White;
            this.gpbBore.Controls.Add(this.spnlBoreIn);
            this.gpbBore.Controls.Add(this.ckbEnableBore);
            this.gpbBore.ForeColor = System.Drawing.Color.Teal;
            this.gpbBore.Name = "gpbBore";
            this.gpbBore.TextShadow = false;
            this.gpbBore.TitleBackColor = System.Drawing.Color.White;
            this.gpbBore.TitleFadeColor = System.Drawing.Color.WhiteSmoke;
            this.gpbBore.TitleHeight = 22;
            this.toolTipPoint.SetToolTip(this.gpbBore, resources.GetString("gpbBore.ToolTip"));
            this.gpbBore.UseVisualStyle = false;
            this.gpbBore.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragDrop);
            this.gpbBore.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpbDragger_DragEnter);
            this.gpbBore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gpbDragger_MouseDown);
            this.gpbBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlBoreIn
            // 
            resources.ApplyResources(this.spnlBoreIn, "spnlBoreIn");
            this.spnlBoreIn.BackColor = System.Drawing.Color.Transparent;
            this.spnlBoreIn.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.spnlBoreIn.Name = "spnlBoreIn";
            // 
            // spnlBoreIn.Panel1
            // 
            resources.ApplyResources(this.spnlBoreIn.Panel1, "spnlBoreIn.Panel1");
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreMaxOutputDown);
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreKuDown);
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreMaxOutputUp);
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreKuUp);
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreKgUp);
            this.spnlBoreIn.Panel1.Controls.Add(this.btnBoreKgDown);
            this.spnlBoreIn.Panel1.Controls.Add(this.customLabel18);
            this.spnlBoreIn.Panel1.Controls.Add(this.customLabel16);
            this.spnlBoreIn.Panel1.Controls.Add(this.customLabel1);
            this.spnlBoreIn.Panel1.Controls.Add(this.customLabel15);
            this.spnlBoreIn.Panel1.Controls.Add(this.customLabel14);
            this.toolTipPoint.SetToolTip(this.spnlBoreIn.Panel1, resources.GetString("spnlBoreIn.Panel1.ToolTip"));
            this.spnlBoreIn.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // spnlBoreIn.Panel2
            // 
            resources.ApplyResources(this.spnlBoreIn.Panel2, "spnlBoreIn.Panel2");
            this.spnlBoreIn.Panel2.Controls.Add(this.graphPnlBore);
            this.toolTipPoint.SetToolTip(this.spnlBoreIn.Panel2, resources.GetString("spnlBoreIn.Panel2.ToolTip"));
            this.spnlBoreIn.Panel2Collapsed = true;
            this.toolTipPoint.SetToolTip(this.spnlBoreIn, resources.GetString("spnlBoreIn.ToolTip"));
            // 
            // btnBoreMaxOutputDown
            // 
            resources.ApplyResources(this.btnBoreMaxOutputDown, "btnBoreMaxOutputDown");
            this.btnBoreMaxOutputDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.MaxOutputDown";
            this.btnBoreMaxOutputDown.Format = "0.0###";
            this.btnBoreMaxOutputDown.MaxValue = "0";
            this.btnBoreMaxOutputDown.MinValue = "-10000";
            this.btnBoreMaxOutputDown.Name = "btnBoreMaxOutputDown";
            this.btnBoreMaxOutputDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreKuDown
            // 
            resources.ApplyResources(this.btnBoreKuDown, "btnBoreKuDown");
            this.btnBoreKuDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.KuDown";
            this.btnBoreKuDown.Format = "0.0###";
            this.btnBoreKuDown.Name = "btnBoreKuDown";
            this.btnBoreKuDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreMaxOutputUp
            // 
            resources.ApplyResources(this.btnBoreMaxOutputUp, "btnBoreMaxOutputUp");
            this.btnBoreMaxOutputUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.MaxOutputUp";
            this.btnBoreMaxOutputUp.Format = "0.0###";
            this.btnBoreMaxOutputUp.MaxValue = "10000";
            this.btnBoreMaxOutputUp.Name = "btnBoreMaxOutputUp";
            this.btnBoreMaxOutputUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreKuUp
            // 
            resources.ApplyResources(this.btnBoreKuUp, "btnBoreKuUp");
            this.btnBoreKuUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.KuUp";
            this.btnBoreKuUp.Format = "0.0###";
            this.btnBoreKuUp.Name = "btnBoreKuUp";
            this.btnBoreKuUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreKgUp
            // 
            resources.ApplyResources(this.btnBoreKgUp, "btnBoreKgUp");
            this.btnBoreKgUp.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.KgUp";
            this.btnBoreKgUp.Format = "0.0###";
            this.btnBoreKgUp.Name = "btnBoreKgUp";
            this.btnBoreKgUp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreKgDown
            // 
            resources.ApplyResources(this.btnBoreKgDown, "btnBoreKgDown");
            this.btnBoreKgDown.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.KgDown";
            this.btnBoreKgDown.Format = "0.0###";
            this.btnBoreKgDown.Name = "btnBoreKgDown";
            this.btnBoreKgDown.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel18, resources.GetString("customLabel18.ToolTip"));
            this.customLabel18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel16, resources.GetString("customLabel16.ToolTip"));
            this.customLabel16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            this.customLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor2 = System.Drawing.Color.White;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel15, resources.GetString("customLabel15.ToolTip"));
            this.customLabel15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.customLabel14, resources.GetString("customLabel14.ToolTip"));
            this.customLabel14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // graphPnlBore
            // 
            resources.ApplyResources(this.graphPnlBore, "graphPnlBore");
            this.graphPnlBore.AllowDrop = true;
            this.graphPnlBore.AxisXTickMarkSpan = 2.5F;
            this.graphPnlBore.AxisYTickMarkSpan = 2500F;
            this.graphPnlBore.BorderColor = System.Drawing.Color.LightGray;
            this.graphPnlBore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphPnlBore.MaxX = 10F;
            this.graphPnlBore.MaxY = 10000F;
            this.graphPnlBore.MinX = -10F;
            this.graphPnlBore.MinY = -10000F;
            this.graphPnlBore.Name = "graphPnlBore";
            this.graphPnlBore.ShowGridlines = false;
            this.toolTipPoint.SetToolTip(this.graphPnlBore, resources.GetString("graphPnlBore.ToolTip"));
            // 
            // ckbEnableBore
            // 
            resources.ApplyResources(this.ckbEnableBore, "ckbEnableBore");
            this.ckbEnableBore.DataSourcePath = "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}.BoreGains.Enabled";
            this.ckbEnableBore.Name = "ckbEnableBore";
            this.ckbEnableBore.ValueChanged += new System.EventHandler(this.ckbEnableBore_ValueChanged);
            this.ckbEnableBore.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            this.ckbEnableBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // gpbSetpoints
            // 
            resources.ApplyResources(this.gpbSetpoints, "gpbSetpoints");
            this.gpbSetpoints.Controls.Add(this.panel1);
            this.gpbSetpoints.Controls.Add(this.gpbData);
            this.gpbSetpoints.Controls.Add(this.gpbNoise);
            this.gpbSetpoints.Controls.Add(this.gpbStep);
            this.gpbSetpoints.Name = "gpbSetpoints";
            this.toolTipPoint.SetToolTip(this.gpbSetpoints, resources.GetString("gpbSetpoints.ToolTip"));
            this.gpbSetpoints.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblNotice);
            this.panel1.Controls.Add(this.btnSimulate);
            this.panel1.Name = "panel1";
            this.toolTipPoint.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // lblNotice
            // 
            resources.ApplyResources(this.lblNotice, "lblNotice");
            this.lblNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblNotice.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNotice.Name = "lblNotice";
            this.toolTipPoint.SetToolTip(this.lblNotice, resources.GetString("lblNotice.ToolTip"));
            // 
            // btnSimulate
            // 
            resources.ApplyResources(this.btnSimulate, "btnSimulate");
            this.btnSimulate.Name = "btnSimulate";
            this.toolTipPoint.SetToolTip(this.btnSimulate, resources.GetString("btnSimulate.ToolTip"));
            this.btnSimulate.VisualStyle = SelviVex.Widgets.ButtonStyle.ArrowButton;
            this.btnSimulate.Click += new System.EventHandler(this.btnSimulate_Click);
            // 
            // gpbData
            // 
            resources.ApplyResources(this.gpbData, "gpbData");
            this.gpbData.BackColor2 = System.Drawing.Color.White;
            this.gpbData.Controls.Add(this.lblSpFilter);
            this.gpbData.Controls.Add(this.btnSpFilter);
            this.gpbData.Controls.Add(this.ckbUseRamps);
            this.gpbData.Controls.Add(this.pnlStage);
            this.gpbData.Controls.Add(this.dplyDataFile);
            this.gpbData.Controls.Add(this.btnBrowse);
            this.gpbData.Controls.Add(this.rdbLoadFromFile);
            this.gpbData.Controls.Add(this.rdbAutoData);
            this.gpbData.Controls.Add(this.lblHz);
            this.gpbData.ForeColor = System.Drawing.Color.Black;
            this.gpbData.Name = "gpbData";
            this.gpbData.TextShadow = false;
            this.gpbData.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbData.TitleFadeColor = System.Drawing.Color.White;
            this.gpbData.TitleHeight = 20;
            this.toolTipPoint.SetToolTip(this.gpbData, resources.GetString("gpbData.ToolTip"));
            this.gpbData.UseVisualStyle = false;
            this.gpbData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // lblSpFilter
            // 
            resources.ApplyResources(this.lblSpFilter, "lblSpFilter");
            this.lblSpFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblSpFilter.ForeColor = System.Drawing.Color.Black;
            this.lblSpFilter.Name = "lblSpFilter";
            this.toolTipPoint.SetToolTip(this.lblSpFilter, resources.GetString("lblSpFilter.ToolTip"));
            // 
            // btnSpFilter
            // 
            resources.ApplyResources(this.btnSpFilter, "btnSpFilter");
            this.btnSpFilter.Format = "0.0####";
            this.btnSpFilter.Name = "btnSpFilter";
            // 
            // ckbUseRamps
            // 
            resources.ApplyResources(this.ckbUseRamps, "ckbUseRamps");
            this.ckbUseRamps.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbUseRamps.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbUseRamps.Name = "ckbUseRamps";
            this.toolTipPoint.SetToolTip(this.ckbUseRamps, resources.GetString("ckbUseRamps.ToolTip"));
            this.ckbUseRamps.UseVisualStyleBackColor = true;
            // 
            // pnlStage
            // 
            resources.ApplyResources(this.pnlStage, "pnlStage");
            this.pnlStage.BackColor = System.Drawing.Color.Transparent;
            this.pnlStage.Controls.Add(this.rdbRefine);
            this.pnlStage.Controls.Add(this.rdbBore);
            this.pnlStage.Controls.Add(this.rdbMelt);
            this.pnlStage.Controls.Add(this.lblStageGains);
            this.pnlStage.Name = "pnlStage";
            this.toolTipPoint.SetToolTip(this.pnlStage, resources.GetString("pnlStage.ToolTip"));
            // 
            // rdbRefine
            // 
            resources.ApplyResources(this.rdbRefine, "rdbRefine");
            this.rdbRefine.BackColor = System.Drawing.Color.Transparent;
            this.rdbRefine.ForeColor = System.Drawing.Color.Purple;
            this.rdbRefine.Name = "rdbRefine";
            this.toolTipPoint.SetToolTip(this.rdbRefine, resources.GetString("rdbRefine.ToolTip"));
            this.rdbRefine.UseVisualStyleBackColor = false;
            // 
            // rdbBore
            // 
            resources.ApplyResources(this.rdbBore, "rdbBore");
            this.rdbBore.BackColor = System.Drawing.Color.Transparent;
            this.rdbBore.Checked = true;
            this.rdbBore.ForeColor = System.Drawing.Color.Teal;
            this.rdbBore.Name = "rdbBore";
            this.rdbBore.TabStop = true;
            this.toolTipPoint.SetToolTip(this.rdbBore, resources.GetString("rdbBore.ToolTip"));
            this.rdbBore.UseVisualStyleBackColor = false;
            // 
            // rdbMelt
            // 
            resources.ApplyResources(this.rdbMelt, "rdbMelt");
            this.rdbMelt.BackColor = System.Drawing.Color.Transparent;
            this.rdbMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.rdbMelt.Name = "rdbMelt";
            this.toolTipPoint.SetToolTip(this.rdbMelt, resources.GetString("rdbMelt.ToolTip"));
            this.rdbMelt.UseVisualStyleBackColor = false;
            // 
            // lblStageGains
            // 
            resources.ApplyResources(this.lblStageGains, "lblStageGains");
            this.lblStageGains.BackColor = System.Drawing.Color.Transparent;
            this.lblStageGains.ForeColor = System.Drawing.Color.Black;
            this.lblStageGains.Name = "lblStageGains";
            this.toolTipPoint.SetToolTip(this.lblStageGains, resources.GetString("lblStageGains.ToolTip"));
            // 
            // dplyDataFile
            // 
            resources.ApplyResources(this.dplyDataFile, "dplyDataFile");
            this.dplyDataFile.Name = "dplyDataFile";
            this.dplyDataFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.toolTipPoint.SetToolTip(this.btnBrowse, resources.GetString("btnBrowse.ToolTip"));
            this.btnBrowse.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // rdbLoadFromFile
            // 
            resources.ApplyResources(this.rdbLoadFromFile, "rdbLoadFromFile");
            this.rdbLoadFromFile.BackColor = System.Drawing.Color.Transparent;
            this.rdbLoadFromFile.ForeColor = System.Drawing.Color.Black;
            this.rdbLoadFromFile.Name = "rdbLoadFromFile";
            this.toolTipPoint.SetToolTip(this.rdbLoadFromFile, resources.GetString("rdbLoadFromFile.ToolTip"));
            this.rdbLoadFromFile.UseVisualStyleBackColor = false;
            this.rdbLoadFromFile.CheckedChanged += new System.EventHandler(this.rdbLoadFromFile_CheckedChanged);
            // 
            // rdbAutoData
            // 
            resources.ApplyResources(this.rdbAutoData, "rdbAutoData");
            this.rdbAutoData.BackColor = System.Drawing.Color.Transparent;
            this.rdbAutoData.Checked = true;
            this.rdbAutoData.ForeColor = System.Drawing.Color.Black;
            this.rdbAutoData.Name = "rdbAutoData";
            this.rdbAutoData.TabStop = true;
            this.toolTipPoint.SetToolTip(this.rdbAutoData, resources.GetString("rdbAutoData.ToolTip"));
            this.rdbAutoData.UseVisualStyleBackColor = false;
            this.rdbAutoData.CheckedChanged += new System.EventHandler(this.rdbAutoData_CheckedChanged);
            // 
            // lblHz
            // 
            resources.ApplyResources(this.lblHz, "lblHz");
            this.lblHz.BackColor = System.Drawing.Color.Transparent;
            this.lblHz.ForeColor = System.Drawing.Color.Black;
            this.lblHz.Name = "lblHz";
            this.toolTipPoint.SetToolTip(this.lblHz, resources.GetString("lblHz.ToolTip"));
            // 
            // gpbNoise
            // 
            resources.ApplyResources(this.gpbNoise, "gpbNoise");
            this.gpbNoise.BackColor2 = System.Drawing.Color.White;
            this.gpbNoise.Controls.Add(this.btnNoiseUniformMax);
            this.gpbNoise.Controls.Add(this.btnNoiseWhiteStdDev);
            this.gpbNoise.Controls.Add(this.btnNoiseWhiteMean);
            this.gpbNoise.Controls.Add(this.btnNoiseUniformMin);
            this.gpbNoise.Controls.Add(this.rdbNoiseWhite);
            this.gpbNoise.Controls.Add(this.rdbNoiseUniform);
            this.gpbNoise.Controls.Add(this.rdbNoiseNone);
            this.gpbNoise.Controls.Add(this.lblStdDev);
            this.gpbNoise.Controls.Add(this.lblMean);
            this.gpbNoise.Controls.Add(this.label1);
            this.gpbNoise.Controls.Add(this.label2);
            this.gpbNoise.ForeColor = System.Drawing.Color.Black;
            this.gpbNoise.Name = "gpbNoise";
            this.gpbNoise.TextShadow = false;
            this.gpbNoise.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbNoise.TitleFadeColor = System.Drawing.Color.White;
            this.gpbNoise.TitleHeight = 20;
            this.toolTipPoint.SetToolTip(this.gpbNoise, resources.GetString("gpbNoise.ToolTip"));
            this.gpbNoise.UseVisualStyle = false;
            this.gpbNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // btnNoiseUniformMax
            // 
            resources.ApplyResources(this.btnNoiseUniformMax, "btnNoiseUniformMax");
            this.btnNoiseUniformMax.Format = "0.0##";
            this.btnNoiseUniformMax.MinValue = "-100";
            this.btnNoiseUniformMax.Name = "btnNoiseUniformMax";
            // 
            // btnNoiseWhiteStdDev
            // 
            resources.ApplyResources(this.btnNoiseWhiteStdDev, "btnNoiseWhiteStdDev");
            this.btnNoiseWhiteStdDev.Format = "0.0##";
            this.btnNoiseWhiteStdDev.MinValue = "-100";
            this.btnNoiseWhiteStdDev.Name = "btnNoiseWhiteStdDev";
            // 
            // btnNoiseWhiteMean
            // 
            resources.ApplyResources(this.btnNoiseWhiteMean, "btnNoiseWhiteMean");
            this.btnNoiseWhiteMean.Format = "0.0##";
            this.btnNoiseWhiteMean.MinValue = "-100";
            this.btnNoiseWhiteMean.Name = "btnNoiseWhiteMean";
            // 
            // btnNoiseUniformMin
            // 
            resources.ApplyResources(this.btnNoiseUniformMin, "btnNoiseUniformMin");
            this.btnNoiseUniformMin.Format = "0.0##";
            this.btnNoiseUniformMin.MinValue = "-100";
            this.btnNoiseUniformMin.Name = "btnNoiseUniformMin";
            // 
            // rdbNoiseWhite
            // 
            resources.ApplyResources(this.rdbNoiseWhite, "rdbNoiseWhite");
            this.rdbNoiseWhite.BackColor = System.Drawing.Color.Transparent;
            this.rdbNoiseWhite.ForeColor = System.Drawing.Color.Black;
            this.rdbNoiseWhite.Name = "rdbNoiseWhite";
            this.toolTipPoint.SetToolTip(this.rdbNoiseWhite, resources.GetString("rdbNoiseWhite.ToolTip"));
            this.rdbNoiseWhite.UseVisualStyleBackColor = false;
            // 
            // rdbNoiseUniform
            // 
            resources.ApplyResources(this.rdbNoiseUniform, "rdbNoiseUniform");
            this.rdbNoiseUniform.BackColor = System.Drawing.Color.Transparent;
            this.rdbNoiseUniform.ForeColor = System.Drawing.Color.Black;
            this.rdbNoiseUniform.Name = "rdbNoiseUniform";
            this.toolTipPoint.SetToolTip(this.rdbNoiseUniform, resources.GetString("rdbNoiseUniform.ToolTip"));
            this.rdbNoiseUniform.UseVisualStyleBackColor = false;
            // 
            // rdbNoiseNone
            // 
            resources.ApplyResources(this.rdbNoiseNone, "rdbNoiseNone");
            this.rdbNoiseNone.BackColor = System.Drawing.Color.Transparent;
            this.rdbNoiseNone.Checked = true;
            this.rdbNoiseNone.ForeColor = System.Drawing.Color.Black;
            this.rdbNoiseNone.Name = "rdbNoiseNone";
            this.rdbNoiseNone.TabStop = true;
            this.toolTipPoint.SetToolTip(this.rdbNoiseNone, resources.GetString("rdbNoiseNone.ToolTip"));
            this.rdbNoiseNone.UseVisualStyleBackColor = false;
            // 
            // lblStdDev
            // 
            resources.ApplyResources(this.lblStdDev, "lblStdDev");
            this.lblStdDev.BackColor = System.Drawing.Color.Transparent;
            this.lblStdDev.ForeColor = System.Drawing.Color.Black;
            this.lblStdDev.Name = "lblStdDev";
            this.toolTipPoint.SetToolTip(this.lblStdDev, resources.GetString("lblStdDev.ToolTip"));
            // 
            // lblMean
            // 
            resources.ApplyResources(this.lblMean, "lblMean");
            this.lblMean.BackColor = System.Drawing.Color.Transparent;
            this.lblMean.ForeColor = System.Drawing.Color.Black;
            this.lblMean.Name = "lblMean";
            this.toolTipPoint.SetToolTip(this.lblMean, resources.GetString("lblMean.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTipPoint.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            this.toolTipPoint.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // gpbStep
            // 
            resources.ApplyResources(this.gpbStep, "gpbStep");
            this.gpbStep.BackColor2 = System.Drawing.Color.White;
            this.gpbStep.Controls.Add(this.lblDuration);
            this.gpbStep.Controls.Add(this.lblAmplitude);
            this.gpbStep.Controls.Add(this.btnStepDuration);
            this.gpbStep.Controls.Add(this.btnStepPosition);
            this.gpbStep.Controls.Add(this.btnStepAmplitude);
            this.gpbStep.Controls.Add(this.lblPosition);
            this.gpbStep.ForeColor = System.Drawing.Color.Black;
            this.gpbStep.Name = "gpbStep";
            this.gpbStep.TextShadow = false;
            this.gpbStep.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbStep.TitleFadeColor = System.Drawing.Color.White;
            this.gpbStep.TitleHeight = 20;
            this.toolTipPoint.SetToolTip(this.gpbStep, resources.GetString("gpbStep.ToolTip"));
            this.gpbStep.UseVisualStyle = false;
            this.gpbStep.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // lblDuration
            // 
            resources.ApplyResources(this.lblDuration, "lblDuration");
            this.lblDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblDuration.ForeColor = System.Drawing.Color.Black;
            this.lblDuration.Name = "lblDuration";
            this.toolTipPoint.SetToolTip(this.lblDuration, resources.GetString("lblDuration.ToolTip"));
            // 
            // lblAmplitude
            // 
            resources.ApplyResources(this.lblAmplitude, "lblAmplitude");
            this.lblAmplitude.BackColor = System.Drawing.Color.Transparent;
            this.lblAmplitude.ForeColor = System.Drawing.Color.Black;
            this.lblAmplitude.Name = "lblAmplitude";
            this.toolTipPoint.SetToolTip(this.lblAmplitude, resources.GetString("lblAmplitude.ToolTip"));
            // 
            // btnStepDuration
            // 
            resources.ApplyResources(this.btnStepDuration, "btnStepDuration");
            this.btnStepDuration.Format = "0";
            this.btnStepDuration.MaxValue = "8000";
            this.btnStepDuration.Name = "btnStepDuration";
            this.btnStepDuration.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            // 
            // btnStepPosition
            // 
            resources.ApplyResources(this.btnStepPosition, "btnStepPosition");
            this.btnStepPosition.Format = "0";
            this.btnStepPosition.Name = "btnStepPosition";
            this.btnStepPosition.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            // 
            // btnStepAmplitude
            // 
            resources.ApplyResources(this.btnStepAmplitude, "btnStepAmplitude");
            this.btnStepAmplitude.Format = "0.0##";
            this.btnStepAmplitude.MaxValue = "10000";
            this.btnStepAmplitude.MinValue = "-10000";
            this.btnStepAmplitude.Name = "btnStepAmplitude";
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition.ForeColor = System.Drawing.Color.Black;
            this.lblPosition.Name = "lblPosition";
            this.toolTipPoint.SetToolTip(this.lblPosition, resources.GetString("lblPosition.ToolTip"));
            // 
            // gpbOutput
            // 
            resources.ApplyResources(this.gpbOutput, "gpbOutput");
            this.gpbOutput.Controls.Add(this.bvlRamped);
            this.gpbOutput.Controls.Add(this.ckbRamped);
            this.gpbOutput.Controls.Add(this.bvlDelayed);
            this.gpbOutput.Controls.Add(this.ckbDelayed);
            this.gpbOutput.Controls.Add(this.btnExport);
            this.gpbOutput.Controls.Add(this.bvlMode);
            this.gpbOutput.Controls.Add(this.bvlSP);
            this.gpbOutput.Controls.Add(this.bvlRegOut);
            this.gpbOutput.Controls.Add(this.ckbRegOut);
            this.gpbOutput.Controls.Add(this.btnUnzoomAll);
            this.gpbOutput.Controls.Add(this.btnZoomV);
            this.gpbOutput.Controls.Add(this.btnUnzoom);
            this.gpbOutput.Controls.Add(this.btnZoomH);
            this.gpbOutput.Controls.Add(this.lblRegulatorOut);
            this.gpbOutput.Controls.Add(this.ckbSP);
            this.gpbOutput.Controls.Add(this.btnScaling);
            this.gpbOutput.Controls.Add(this.graphSimulation);
            this.gpbOutput.Controls.Add(this.ckbRef);
            this.gpbOutput.Controls.Add(this.lblModeReference);
            this.gpbOutput.Controls.Add(this.lblSetpoint);
            this.gpbOutput.Name = "gpbOutput";
            this.toolTipPoint.SetToolTip(this.gpbOutput, resources.GetString("gpbOutput.ToolTip"));
            this.gpbOutput.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            // 
            // bvlRamped
            // 
            resources.ApplyResources(this.bvlRamped, "bvlRamped");
            this.bvlRamped.BackColor = System.Drawing.Color.Navy;
            this.bvlRamped.BevelStyle = SelviVex.Widgets.BevelStyle.Round;
            this.bvlRamped.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlRamped.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlRamped.Name = "bvlRamped";
            this.toolTipPoint.SetToolTip(this.bvlRamped, resources.GetString("bvlRamped.ToolTip"));
            this.bvlRamped.Click += new System.EventHandler(this.bvlRamped_Click);
            // 
            // ckbRamped
            // 
            resources.ApplyResources(this.ckbRamped, "ckbRamped");
            this.ckbRamped.BackColor = System.Drawing.Color.Transparent;
            this.ckbRamped.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRamped.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRamped.ForeColor = System.Drawing.Color.Navy;
            this.ckbRamped.Name = "ckbRamped";
            this.ckbRamped.Tag = "RampedOutput";
            this.toolTipPoint.SetToolTip(this.ckbRamped, resources.GetString("ckbRamped.ToolTip"));
            this.ckbRamped.UseVisualStyleBackColor = false;
            this.ckbRamped.CheckedChanged += new System.EventHandler(this.ckbPencil_CheckedChanged);
            this.ckbRamped.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRamped.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // bvlDelayed
            // 
            resources.ApplyResources(this.bvlDelayed, "bvlDelayed");
            this.bvlDelayed.BackColor = System.Drawing.Color.SkyBlue;
            this.bvlDelayed.BevelStyle = SelviVex.Widgets.BevelStyle.Round;
            this.bvlDelayed.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlDelayed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlDelayed.Name = "bvlDelayed";
            this.toolTipPoint.SetToolTip(this.bvlDelayed, resources.GetString("bvlDelayed.ToolTip"));
            this.bvlDelayed.Click += new System.EventHandler(this.bvlDelayed_Click);
            // 
            // ckbDelayed
            // 
            resources.ApplyResources(this.ckbDelayed, "ckbDelayed");
            this.ckbDelayed.BackColor = System.Drawing.Color.Transparent;
            this.ckbDelayed.BackColor2 = System.Drawing.Color.Empty;
            this.ckbDelayed.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbDelayed.ForeColor = System.Drawing.Color.SkyBlue;
            this.ckbDelayed.Name = "ckbDelayed";
            this.ckbDelayed.Tag = "OutputDelayed";
            this.toolTipPoint.SetToolTip(this.ckbDelayed, resources.GetString("ckbDelayed.ToolTip"));
            this.ckbDelayed.UseVisualStyleBackColor = false;
            this.ckbDelayed.CheckedChanged += new System.EventHandler(this.ckbPencil_CheckedChanged);
            this.ckbDelayed.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbDelayed.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Monitor;
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.3F;
            this.toolTipPoint.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.ArrowButton;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bvlMode
            // 
            resources.ApplyResources(this.bvlMode, "bvlMode");
            this.bvlMode.BackColor = System.Drawing.Color.MediumBlue;
            this.bvlMode.BevelStyle = SelviVex.Widgets.BevelStyle.Round;
            this.bvlMode.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlMode.Name = "bvlMode";
            this.toolTipPoint.SetToolTip(this.bvlMode, resources.GetString("bvlMode.ToolTip"));
            this.bvlMode.Click += new System.EventHandler(this.bvlMode_Click);
            // 
            // bvlSP
            // 
            resources.ApplyResources(this.bvlSP, "bvlSP");
            this.bvlSP.BackColor = System.Drawing.Color.DodgerBlue;
            this.bvlSP.BevelStyle = SelviVex.Widgets.BevelStyle.Round;
            this.bvlSP.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlSP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlSP.Name = "bvlSP";
            this.toolTipPoint.SetToolTip(this.bvlSP, resources.GetString("bvlSP.ToolTip"));
            this.bvlSP.Click += new System.EventHandler(this.bvlSP_Click);
            // 
            // bvlRegOut
            // 
            resources.ApplyResources(this.bvlRegOut, "bvlRegOut");
            this.bvlRegOut.BackColor = System.Drawing.Color.SteelBlue;
            this.bvlRegOut.BevelStyle = SelviVex.Widgets.BevelStyle.Round;
            this.bvlRegOut.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlRegOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlRegOut.Name = "bvlRegOut";
            this.toolTipPoint.SetToolTip(this.bvlRegOut, resources.GetString("bvlRegOut.ToolTip"));
            this.bvlRegOut.Click += new System.EventHandler(this.bvlRegOut_Click);
            // 
            // ckbRegOut
            // 
            resources.ApplyResources(this.ckbRegOut, "ckbRegOut");
            this.ckbRegOut.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOut.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOut.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRegOut.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbRegOut.Name = "ckbRegOut";
            this.ckbRegOut.Tag = "Output";
            this.toolTipPoint.SetToolTip(this.ckbRegOut, resources.GetString("ckbRegOut.ToolTip"));
            this.ckbRegOut.UseVisualStyleBackColor = false;
            this.ckbRegOut.CheckedChanged += new System.EventHandler(this.ckbPencil_CheckedChanged);
            this.ckbRegOut.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRegOut.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom2;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.toolTipPoint.SetToolTip(this.btnUnzoomAll, resources.GetString("btnUnzoomAll.ToolTip"));
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Zoom2;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.toolTipPoint.SetToolTip(this.btnZoomV, resources.GetString("btnZoomV.ToolTip"));
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom2;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.toolTipPoint.SetToolTip(this.btnUnzoom, resources.GetString("btnUnzoom.ToolTip"));
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Zoom2;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.toolTipPoint.SetToolTip(this.btnZoomH, resources.GetString("btnZoomH.ToolTip"));
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // lblRegulatorOut
            // 
            resources.ApplyResources(this.lblRegulatorOut, "lblRegulatorOut");
            this.lblRegulatorOut.BackColor2 = System.Drawing.Color.White;
            this.lblRegulatorOut.Name = "lblRegulatorOut";
            this.lblRegulatorOut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.lblRegulatorOut, resources.GetString("lblRegulatorOut.ToolTip"));
            // 
            // ckbSP
            // 
            resources.ApplyResources(this.ckbSP, "ckbSP");
            this.ckbSP.BackColor = System.Drawing.Color.Transparent;
            this.ckbSP.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSP.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbSP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbSP.Name = "ckbSP";
            this.ckbSP.Tag = "Setpoint";
            this.toolTipPoint.SetToolTip(this.ckbSP, resources.GetString("ckbSP.ToolTip"));
            this.ckbSP.UseVisualStyleBackColor = false;
            this.ckbSP.CheckedChanged += new System.EventHandler(this.ckbPencil_CheckedChanged);
            this.ckbSP.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbSP.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Ruler;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.toolTipPoint.SetToolTip(this.btnScaling, resources.GetString("btnScaling.ToolTip"));
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.AdvancedButton;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // graphSimulation
            // 
            resources.ApplyResources(this.graphSimulation, "graphSimulation");
            this.graphSimulation.AllowUpdateInstancesView = false;
            this.graphSimulation.ClickAction = ZedGraph.ClickAction.Pencil;
            this.graphSimulation.ClickZoom = true;
            this.graphSimulation.IsXYColorBlur = false;
            this.graphSimulation.MaxUserCurvePts = 2147483647;
            this.graphSimulation.Name = "graphSimulation";
            this.graphSimulation.NumberOfBins = 50;
            this.graphSimulation.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSimulation.PointValueFormat = "0.####";
            this.graphSimulation.RightAutoScroll = false;
            this.graphSimulation.ShowCurvesColorStamp = true;
            this.graphSimulation.ThreePhaseLayout = ZedGraph.PaneLayout.SingleColumn;
            this.toolTipPoint.SetToolTip(this.graphSimulation, resources.GetString("graphSimulation.ToolTip"));
            this.graphSimulation.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphSimulation.XTickValuesFormat = "0.#";
            this.graphSimulation.ZColorAxisScaleAuto = false;
            this.graphSimulation.ZColorAxisScaleMax = 1D;
            this.graphSimulation.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSimulation.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSimulation.ZColorAxisVisible = false;
            this.graphSimulation.ZoomStackChanged += new System.EventHandler(this.graphSimulation_ZoomStackChanged);
            // 
            // ckbRef
            // 
            resources.ApplyResources(this.ckbRef, "ckbRef");
            this.ckbRef.BackColor = System.Drawing.Color.Transparent;
            this.ckbRef.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRef.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRef.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbRef.Name = "ckbRef";
            this.ckbRef.Tag = "Feedback";
            this.toolTipPoint.SetToolTip(this.ckbRef, resources.GetString("ckbRef.ToolTip"));
            this.ckbRef.UseVisualStyleBackColor = false;
            this.ckbRef.CheckedChanged += new System.EventHandler(this.ckbPencil_CheckedChanged);
            this.ckbRef.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRef.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // lblModeReference
            // 
            resources.ApplyResources(this.lblModeReference, "lblModeReference");
            this.lblModeReference.BackColor2 = System.Drawing.Color.White;
            this.lblModeReference.Name = "lblModeReference";
            this.lblModeReference.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.lblModeReference, resources.GetString("lblModeReference.ToolTip"));
            // 
            // lblSetpoint
            // 
            resources.ApplyResources(this.lblSetpoint, "lblSetpoint");
            this.lblSetpoint.BackColor2 = System.Drawing.Color.White;
            this.lblSetpoint.Name = "lblSetpoint";
            this.lblSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTipPoint.SetToolTip(this.lblSetpoint, resources.GetString("lblSetpoint.ToolTip"));
            // 
            // PhaseControlSimulation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpbGains);
            this.Controls.Add(this.gpbSetpoints);
            this.Controls.Add(this.gpbOutput);
            this.Name = "PhaseControlSimulation";
            this.toolTipPoint.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.PhaseControlSimulation_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.PhaseControlSimulation_GiveFeedback);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhaseControlSimulation_MouseMove);
            this.gpbGains.ResumeLayout(false);
            this.gpbGains.PerformLayout();
            this.gpbRefine.ResumeLayout(false);
            this.gpbRefine.PerformLayout();
            this.spnlRefine.Panel1.ResumeLayout(false);
            this.spnlRefine.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnlRefine)).EndInit();
            this.spnlRefine.ResumeLayout(false);
            this.gpbMelt.ResumeLayout(false);
            this.gpbMelt.PerformLayout();
            this.spnlMelt.Panel1.ResumeLayout(false);
            this.spnlMelt.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnlMelt)).EndInit();
            this.spnlMelt.ResumeLayout(false);
            this.gpbBore.ResumeLayout(false);
            this.gpbBore.PerformLayout();
            this.spnlBoreIn.Panel1.ResumeLayout(false);
            this.spnlBoreIn.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnlBoreIn)).EndInit();
            this.spnlBoreIn.ResumeLayout(false);
            this.gpbSetpoints.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gpbData.ResumeLayout(false);
            this.gpbData.PerformLayout();
            this.pnlStage.ResumeLayout(false);
            this.pnlStage.PerformLayout();
            this.gpbNoise.ResumeLayout(false);
            this.gpbNoise.PerformLayout();
            this.gpbStep.ResumeLayout(false);
            this.gpbStep.PerformLayout();
            this.gpbOutput.ResumeLayout(false);
            this.gpbOutput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbGains;
        private SelviVex.Widgets.CustomGroupBox gpbRefine;
        private SelviVex.Widgets.Data.NumericInput btnRefineKuDown;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnableRefine;
        private SelviVex.Widgets.Data.NumericInput btnRefineKuUp;
        private SelviVex.Widgets.Data.NumericInput btnRefineKgDown;
        private SelviVex.Widgets.Data.NumericInput btnRefineKgUp;
        private SelviVex.Widgets.CustomLabel customLabel24;
        private SelviVex.Widgets.CustomLabel customLabel25;
        private SelviVex.Widgets.CustomLabel customLabel6;
        private SelviVex.Widgets.CustomLabel customLabel7;
        private SelviVex.Widgets.CustomGroupBox gpbMelt;
        private SelviVex.Widgets.Data.NumericInput btnMeltKuDown;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnableMelt;
        private SelviVex.Widgets.Data.NumericInput btnMeltKuUp;
        private SelviVex.Widgets.Data.NumericInput btnMeltKgDown;
        private SelviVex.Widgets.Data.NumericInput btnMeltKgUp;
        private SelviVex.Widgets.CustomLabel customLabel19;
        private SelviVex.Widgets.CustomLabel customLabel20;
        private SelviVex.Widgets.CustomLabel customLabel8;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.CustomGroupBox gpbBore;
        private SelviVex.Widgets.Data.NumericInput btnBoreKuDown;
        private SelviVex.Widgets.Data.NumericInput btnBoreKuUp;
        private SelviVex.Widgets.Data.NumericInput btnBoreKgUp;
        private SelviVex.Widgets.Data.NumericInput btnBoreKgDown;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnableBore;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.CustomLabel customLabel15;
        private SelviVex.Widgets.CustomLabel customLabel16;
        private SelviVex.Widgets.CustomLabel customLabel18;
        private SelviVex.Widgets.CustomGroupBox gpbSetpoints;
        private System.Windows.Forms.Label lblStageGains;
        private SelviVex.Widgets.CustomButton btnSimulate;
        private SelviVex.Widgets.CustomRadioButton rdbMelt;
        private SelviVex.Widgets.CustomRadioButton rdbBore;
        private SelviVex.Widgets.CustomRadioButton rdbRefine;
        private SelviVex.Widgets.CustomGroupBox gpbNoise;
        private System.Windows.Forms.Label lblStdDev;
        private System.Windows.Forms.Label lblMean;
        private SelviVex.Widgets.Data.NumericInput btnNoiseWhiteStdDev;
        private SelviVex.Widgets.Data.NumericInput btnNoiseWhiteMean;
        private SelviVex.Widgets.Data.NumericInput btnNoiseUniformMin;
        private SelviVex.Widgets.CustomRadioButton rdbNoiseWhite;
        private SelviVex.Widgets.CustomRadioButton rdbNoiseUniform;
        private SelviVex.Widgets.CustomRadioButton rdbNoiseNone;
        private SelviVex.Widgets.CustomGroupBox gpbStep;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label lblAmplitude;
        private System.Windows.Forms.Label lblPosition;
        private SelviVex.Widgets.Data.NumericInput btnStepDuration;
        private SelviVex.Widgets.Data.NumericInput btnStepPosition;
        private SelviVex.Widgets.Data.NumericInput btnStepAmplitude;
        private SelviVex.Widgets.Data.StringDisplay dplyControllerCoeffsB;
        private SelviVex.Widgets.Data.StringDisplay dplyControllerCoeffsA;
        private SelviVex.Widgets.Data.StringDisplay dplyPlantCoeffsB;
        private SelviVex.Widgets.Data.StringDisplay dplyPlantCoeffsA;
        private SelviVex.Widgets.CustomGroupBox gpbData;
        private SelviVex.Widgets.CustomRadioButton rdbLoadFromFile;
        private SelviVex.Widgets.CustomRadioButton rdbAutoData;
        private SelviVex.Widgets.Data.StringDisplay dplyDataFile;
        private SelviVex.Widgets.CustomButton btnBrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private SelviVex.Widgets.Data.NumericDisplay dplyDelay;
        private System.Windows.Forms.Timer tmrUpdateView;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbContGenerated;
        private SelviVex.Widgets.Data.NumericInput btnNoiseUniformMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPlantDelay;
        private SelviVex.Widgets.Data.NumericInput btnPlantDelay;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPlantIntegrator;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.Panel pnlStage;
        private System.Windows.Forms.SplitContainer spnlBoreIn;
        private System.Windows.Forms.SplitContainer spnlRefine;
        private SelviVex.Widgets.GraphPanel graphPnlRefi;
        private System.Windows.Forms.SplitContainer spnlMelt;
        private SelviVex.Widgets.GraphPanel graphPnlMelt;
        private System.Windows.Forms.ToolTip toolTipPoint;
        private SelviVex.Widgets.CustomCheckBox ckbUseRamps;
        private System.Windows.Forms.Label lblSpFilter;
        private SelviVex.Widgets.Data.NumericInput btnSpFilter;
        private System.Windows.Forms.Label lblHz;
        private SelviVex.Widgets.CustomLabel lblSetpoint;
        private SelviVex.Widgets.CustomLabel lblModeReference;
        private SelviVex.Widgets.CustomCheckBox ckbRef;
        private SelviVex.Widgets.CustomButton btnScaling;
        private SelviVex.Widgets.CustomCheckBox ckbSP;
        private SelviVex.Widgets.CustomLabel lblRegulatorOut;
        private SelviVex.Widgets.CustomButton btnZoomH;
        private SelviVex.Widgets.CustomButton btnUnzoom;
        private SelviVex.Widgets.CustomButton btnZoomV;
        private SelviVex.Widgets.CustomButton btnUnzoomAll;
        private SelviVex.Widgets.CustomCheckBox ckbRegOut;
        private SelviVex.Widgets.BevelControl bvlRegOut;
        private SelviVex.Widgets.BevelControl bvlSP;
        private SelviVex.Widgets.BevelControl bvlMode;
        private SelviVex.Widgets.CustomButton btnExport;
        private SelviVex.Widgets.CustomCheckBox ckbDelayed;
        private SelviVex.Widgets.BevelControl bvlDelayed;
        private SelviVex.Widgets.CustomCheckBox ckbRamped;
        private SelviVex.Widgets.BevelControl bvlRamped;
        private SelviVex.Widgets.CustomGroupBox gpbOutput;
        private SelviVex.Widgets.Data.CustomZedGraph graphSimulation;
        private System.ComponentModel.BackgroundWorker bgWkrWaitForData;
        private SelviVex.Widgets.GraphPanel graphPnlBore;
        private SelviVex.Widgets.Data.NumericInput btnBoreMaxOutputDown;
        private SelviVex.Widgets.Data.NumericInput btnBoreMaxOutputUp;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.Data.NumericInput btnMeltMaxOutputDown;
        private SelviVex.Widgets.Data.NumericInput btnMeltMaxOutputUp;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.Data.NumericInput btnRefineMaxOutputDown;
        private SelviVex.Widgets.Data.NumericInput btnRefineMaxOutputUp;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbControllerIntegrator;
        private System.Windows.Forms.Panel panel1;
    }
}
