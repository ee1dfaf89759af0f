namespace SelviVex.Hmi.Screens
{
    partial class Ramps
    {
        /// <summary> 
        /// Variable del diseador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private SelviVex.Widgets.CustomLabel lblRefinePh3;
        private SelviVex.Widgets.CustomLabel lblRefinePh2;
        private SelviVex.Widgets.CustomLabel lblRefinePh1;       
        private SelviVex.Widgets.CustomLabel lblRefine;
        private SelviVex.Widgets.CustomLabel lblMeltPh3;
        private SelviVex.Widgets.CustomLabel lblMeltPh2;
        private SelviVex.Widgets.CustomLabel lblMeltPh1;
        private SelviVex.Widgets.CustomLabel lblMelt;
        private Widgets.Data.NumericInput btnBorePh3DnDec;
        private Widgets.Data.NumericInput btnBorePh3DnAcc;
        private Widgets.Data.NumericInput btnBorePh3UpDec;
        private Widgets.Data.NumericInput btnBorePh3UpAcc;
        private Widgets.Data.NumericInput btnBorePh2DnDec;
        private Widgets.Data.NumericInput btnBorePh2DnAcc;
        private Widgets.Data.NumericInput btnBorePh2UpDec;
        private Widgets.Data.NumericInput btnBorePh2UpAcc;

        private SelviVex.Widgets.CustomLabel lblBoreInPh3;
        private SelviVex.Widgets.CustomLabel lblBoreInPh2;
        private SelviVex.Widgets.CustomLabel lblBoreInPh1;
        private Widgets.Data.NumericInput btnBorePh1DnDec;
        private Widgets.Data.NumericInput btnBorePh1DnAcc;
        private Widgets.Data.NumericInput btnBorePh1UpDec;
        private SelviVex.Widgets.CustomLabel lblBoreIn;
        private Widgets.Data.NumericInput btnBorePh1UpAcc;
        private SelviVex.Widgets.CustomLabel lblDnDec;
        private SelviVex.Widgets.CustomLabel lblDnAcc;
        private SelviVex.Widgets.CustomLabel lblUpDec;
        private SelviVex.Widgets.CustomLabel lblUpAcc;
        private Compounds.ProfileSelector profileSelector;
        private SelviVex.Widgets.CustomGroupBox gpbSpeedLimiters;
        private Widgets.Data.NumericInput btnMeltDownPh1UpAcc;
        private Widgets.Data.NumericInput btnMeltDownPh1UpDec;
        private Widgets.Data.NumericInput btnMeltDownPh1DnAcc;
        private Widgets.Data.NumericInput btnMeltDownPh1DnDec;
        private Widgets.Data.NumericInput btnMeltDownPh2UpAcc;
        private Widgets.Data.NumericInput btnMeltDownPh2UpDec;
        private Widgets.Data.NumericInput btnMeltDownPh2DnAcc;
        private Widgets.Data.NumericInput btnMeltDownPh2DnDec;
        private Widgets.Data.NumericInput btnMeltDownPh3UpAcc;
        private Widgets.Data.NumericInput btnMeltDownPh3UpDec;
        private Widgets.Data.NumericInput btnMeltDownPh3DnAcc;
        private Widgets.Data.NumericInput btnMeltDownPh3DnDec;
        private Widgets.Data.NumericInput btnRefinePh1UpAcc;
        private Widgets.Data.NumericInput btnRefinePh1UpDec;
        private Widgets.Data.NumericInput btnRefinePh1DnAcc;
        private Widgets.Data.NumericInput btnRefinePh1DnDec;
        private Widgets.Data.NumericInput btnRefinePh2UpAcc;
        private Widgets.Data.NumericInput btnRefinePh2UpDec;
        private Widgets.Data.NumericInput btnRefinePh2DnAcc;
        private Widgets.Data.NumericInput btnRefinePh2DnDec;
        private Widgets.Data.NumericInput btnRefinePh3UpAcc;
        private Widgets.Data.NumericInput btnRefinePh3UpDec;
        private Widgets.Data.NumericInput btnRefinePh3DnAcc;
        private Widgets.Data.NumericInput btnRefinePh3DnDec;
        private SelviVex.Widgets.CustomGroupBox customGroupBox4;
        private Widgets.Data.CustomZedGraph graphTrendings;
        private Widgets.CustomGroupBox customGroupBox1;
        private Widgets.GraphPanel graphError;
        private Widgets.Data.DataHolder dataHolderHistogramSequence;
        private Widgets.Data.DataHolder dataHolderActiveProfile;
        private Widgets.CustomButton btnErrorPopup;
        private System.Windows.Forms.ContextMenuStrip cmsHistScaling;
        private System.Windows.Forms.ToolStripMenuItem scalingToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegulatorOut;
        private Widgets.BevelControl bevelControl1;
        private System.Windows.Forms.Label lblIntLoopError;
        private Widgets.CustomButton btnZoomV;
        private Widgets.CustomButton btnUnzoom;
        private Widgets.CustomButton btnUnzoomAll;
        private Widgets.CustomButton btnZoomH;
        private Widgets.CustomButton btnScaling;
        private System.Windows.Forms.Label label3;
        private Widgets.CustomCheckBox ckbRampedOut1;
        private Widgets.CustomCheckBox ckbRampedOut2;
        private Widgets.CustomCheckBox ckbRampedOut3;
        private Widgets.CustomCheckBox ckbRegOutPhase1;
        private Widgets.CustomCheckBox ckbRegOutPhase2;
        private Widgets.CustomCheckBox ckbRegOutPhase3;
        private Widgets.CustomCheckBox ckbIntErrorPhase1;
        private Widgets.CustomCheckBox ckbIntErrorPhase2;
        private Widgets.CustomCheckBox ckbIntErrorPhase3;
        private SelviVex.Widgets.CustomLabel customLabel46;
        private Widgets.CustomLabel customLabel3;
        private Widgets.CustomCheckBox ckbTestLMF;
        private Widgets.Data.DataHolder dataHolderHeatStage;
        private Widgets.Data.DataHolder dataHolderVibration;
        private SelviVex.Widgets.CustomLabel lblNCCRamps;
        private SelviVex.Widgets.CustomLabel lblCaveInRamps;
        private SelviVex.Widgets.CustomLabel label65;
        private SelviVex.Widgets.CustomLabel label64;
        private Widgets.Data.DataLed ledActiveCaveIn;
        private Widgets.Data.DataLed ledActiveNcc;
        private Widgets.Data.DataLed ledActiveAutoLower;
        private Widgets.Data.DataLed ledActiveManual;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private Widgets.Data.DataLed ledIdentificationRampActive;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private Widgets.Data.DataLed ledVibrationRampActive;
        private Widgets.CustomGroupBox gpbActiveRamps;        

        /// <summary> 
        /// Limpiar los recursos que se estn utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Cdigo generado por el Diseador de componentes

        /// <summary> 
        /// Mtodo necesario para admitir el Diseador. No se puede modificar
        /// el contenido de este mtodo con el editor de cdigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ramps));
            this.lblRefinePh3 = new SelviVex.Widgets.CustomLabel();
            this.lblRefinePh2 = new SelviVex.Widgets.CustomLabel();
            this.lblRefinePh1 = new SelviVex.Widgets.CustomLabel();
            this.lblRefine = new SelviVex.Widgets.CustomLabel();
            this.lblMeltPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblMeltPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblMeltPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblMelt = new SelviVex.Widgets.CustomLabel();
            this.btnBorePh3DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh3DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh3UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh3UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh2DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh2DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh2UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh2UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.lblBoreInPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblBoreInPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblBoreInPh1 = new SelviVex.Widgets.CustomLabel();
            this.btnBorePh1DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh1DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnBorePh1UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.lblBoreIn = new SelviVex.Widgets.CustomLabel();
            this.btnBorePh1UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.lblDnDec = new SelviVex.Widgets.CustomLabel();
            this.lblDnAcc = new SelviVex.Widgets.CustomLabel();
            this.lblUpDec = new SelviVex.Widgets.CustomLabel();
            this.lblUpAcc = new SelviVex.Widgets.CustomLabel();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbSpeedLimiters = new SelviVex.Widgets.CustomGroupBox();
            this.ckbTestLMF = new SelviVex.Widgets.CustomCheckBox();
            this.btnRefinePh1UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh1UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh1DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh1DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh2UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh2UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh2DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh2DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh3UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh3UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh3DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefinePh3DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh1UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh1UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh1DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh1DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh2UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh2UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh2DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh2DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh3UpAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh3UpDec = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh3DnAcc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDownPh3DnDec = new SelviVex.Widgets.Data.NumericInput();
            this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegulatorOut = new System.Windows.Forms.Label();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.lblIntLoopError = new System.Windows.Forms.Label();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.label3 = new System.Windows.Forms.Label();
            this.ckbRampedOut1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRampedOut2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRampedOut3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRegOutPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRegOutPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRegOutPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel46 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.graphTrendings = new SelviVex.Widgets.Data.CustomZedGraph();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.btnErrorPopup = new SelviVex.Widgets.CustomButton();
            this.graphError = new SelviVex.Widgets.GraphPanel();
            this.cmsHistScaling = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.scalingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataHolderHistogramSequence = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderActiveProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderHeatStage = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderVibration = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.lblNCCRamps = new SelviVex.Widgets.CustomLabel();
            this.lblCaveInRamps = new SelviVex.Widgets.CustomLabel();
            this.label65 = new SelviVex.Widgets.CustomLabel();
            this.label64 = new SelviVex.Widgets.CustomLabel();
            this.ledActiveCaveIn = new SelviVex.Widgets.Data.DataLed();
            this.ledActiveNcc = new SelviVex.Widgets.Data.DataLed();
            this.ledActiveAutoLower = new SelviVex.Widgets.Data.DataLed();
            this.ledActiveManual = new SelviVex.Widgets.Data.DataLed();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.ledIdentificationRampActive = new SelviVex.Widgets.Data.DataLed();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.ledVibrationRampActive = new SelviVex.Widgets.Data.DataLed();
            this.gpbActiveRamps = new SelviVex.Widgets.CustomGroupBox();
            this.gpbSpeedLimiters.SuspendLayout();
            this.customGroupBox4.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.cmsHistScaling.SuspendLayout();
            this.gpbActiveRamps.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRefinePh3
            // 
            this.lblRefinePh3.AllowDrop = true;
            resources.ApplyResources(this.lblRefinePh3, "lblRefinePh3");
            this.lblRefinePh3.ForeColor = System.Drawing.Color.Green;
            this.lblRefinePh3.Name = "lblRefinePh3";
            this.lblRefinePh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefinePh3.Tag = "Refine.Phase3";
            this.lblRefinePh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblRefinePh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblRefinePh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefinePh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblRefinePh2
            // 
            this.lblRefinePh2.AllowDrop = true;
            resources.ApplyResources(this.lblRefinePh2, "lblRefinePh2");
            this.lblRefinePh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRefinePh2.Name = "lblRefinePh2";
            this.lblRefinePh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefinePh2.Tag = "Refine.Phase2";
            this.lblRefinePh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblRefinePh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblRefinePh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefinePh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblRefinePh1
            // 
            this.lblRefinePh1.AllowDrop = true;
            resources.ApplyResources(this.lblRefinePh1, "lblRefinePh1");
            this.lblRefinePh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRefinePh1.Name = "lblRefinePh1";
            this.lblRefinePh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefinePh1.Tag = "Refine.Phase1";
            this.lblRefinePh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblRefinePh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblRefinePh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefinePh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblRefine
            // 
            this.lblRefine.AllowDrop = true;
            resources.ApplyResources(this.lblRefine, "lblRefine");
            this.lblRefine.ForeColor = System.Drawing.Color.Purple;
            this.lblRefine.Name = "lblRefine";
            this.lblRefine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefine.Tag = "Refine";
            this.lblRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblRefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblMeltPh3
            // 
            this.lblMeltPh3.AllowDrop = true;
            resources.ApplyResources(this.lblMeltPh3, "lblMeltPh3");
            this.lblMeltPh3.ForeColor = System.Drawing.Color.Green;
            this.lblMeltPh3.Name = "lblMeltPh3";
            this.lblMeltPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMeltPh3.Tag = "MeltDown.Phase3";
            this.lblMeltPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblMeltPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblMeltPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMeltPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblMeltPh2
            // 
            this.lblMeltPh2.AllowDrop = true;
            resources.ApplyResources(this.lblMeltPh2, "lblMeltPh2");
            this.lblMeltPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMeltPh2.Name = "lblMeltPh2";
            this.lblMeltPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMeltPh2.Tag = "MeltDown.Phase2";
            this.lblMeltPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblMeltPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblMeltPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMeltPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblMeltPh1
            // 
            this.lblMeltPh1.AllowDrop = true;
            resources.ApplyResources(this.lblMeltPh1, "lblMeltPh1");
            this.lblMeltPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblMeltPh1.Name = "lblMeltPh1";
            this.lblMeltPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMeltPh1.Tag = "MeltDown.Phase1";
            this.lblMeltPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblMeltPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblMeltPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMeltPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblMelt
            // 
            this.lblMelt.AllowDrop = true;
            resources.ApplyResources(this.lblMelt, "lblMelt");
            this.lblMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.lblMelt.Name = "lblMelt";
            this.lblMelt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMelt.Tag = "MeltDown";
            this.lblMelt.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblMelt.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblMelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // btnBorePh3DnDec
            // 
            resources.ApplyResources(this.btnBorePh3DnDec, "btnBorePh3DnDec");
            this.btnBorePh3DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase3.DownDecelerating";
            this.btnBorePh3DnDec.MaxValue = "30000";
            this.btnBorePh3DnDec.Name = "btnBorePh3DnDec";
            this.btnBorePh3DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh3DnAcc
            // 
            resources.ApplyResources(this.btnBorePh3DnAcc, "btnBorePh3DnAcc");
            this.btnBorePh3DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase3.DownAccelerating";
            this.btnBorePh3DnAcc.MaxValue = "30000";
            this.btnBorePh3DnAcc.Name = "btnBorePh3DnAcc";
            this.btnBorePh3DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh3UpDec
            // 
            resources.ApplyResources(this.btnBorePh3UpDec, "btnBorePh3UpDec");
            this.btnBorePh3UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase3.UpDecelerating";
            this.btnBorePh3UpDec.MaxValue = "30000";
            this.btnBorePh3UpDec.Name = "btnBorePh3UpDec";
            this.btnBorePh3UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh3UpAcc
            // 
            resources.ApplyResources(this.btnBorePh3UpAcc, "btnBorePh3UpAcc");
            this.btnBorePh3UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase3.UpAccelerating";
            this.btnBorePh3UpAcc.MaxValue = "30000";
            this.btnBorePh3UpAcc.Name = "btnBorePh3UpAcc";
            this.btnBorePh3UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh2DnDec
            // 
            resources.ApplyResources(this.btnBorePh2DnDec, "btnBorePh2DnDec");
            this.btnBorePh2DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase2.DownDecelerating";
            this.btnBorePh2DnDec.MaxValue = "30000";
            this.btnBorePh2DnDec.Name = "btnBorePh2DnDec";
            this.btnBorePh2DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh2DnAcc
            // 
            resources.ApplyResources(this.btnBorePh2DnAcc, "btnBorePh2DnAcc");
            this.btnBorePh2DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase2.DownAccelerating";
            this.btnBorePh2DnAcc.MaxValue = "30000";
            this.btnBorePh2DnAcc.Name = "btnBorePh2DnAcc";
            this.btnBorePh2DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh2UpDec
            // 
            resources.ApplyResources(this.btnBorePh2UpDec, "btnBorePh2UpDec");
            this.btnBorePh2UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase2.UpDecelerating";
            this.btnBorePh2UpDec.MaxValue = "30000";
            this.btnBorePh2UpDec.Name = "btnBorePh2UpDec";
            this.btnBorePh2UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh2UpAcc
            // 
            resources.ApplyResources(this.btnBorePh2UpAcc, "btnBorePh2UpAcc");
            this.btnBorePh2UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase2.UpAccelerating";
            this.btnBorePh2UpAcc.MaxValue = "30000";
            this.btnBorePh2UpAcc.Name = "btnBorePh2UpAcc";
            this.btnBorePh2UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblBoreInPh3
            // 
            this.lblBoreInPh3.AllowDrop = true;
            resources.ApplyResources(this.lblBoreInPh3, "lblBoreInPh3");
            this.lblBoreInPh3.ForeColor = System.Drawing.Color.Green;
            this.lblBoreInPh3.Name = "lblBoreInPh3";
            this.lblBoreInPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreInPh3.Tag = "BoreIn.Phase3";
            this.lblBoreInPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblBoreInPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblBoreInPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreInPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblBoreInPh2
            // 
            this.lblBoreInPh2.AllowDrop = true;
            resources.ApplyResources(this.lblBoreInPh2, "lblBoreInPh2");
            this.lblBoreInPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBoreInPh2.Name = "lblBoreInPh2";
            this.lblBoreInPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreInPh2.Tag = "BoreIn.Phase2";
            this.lblBoreInPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblBoreInPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblBoreInPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreInPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblBoreInPh1
            // 
            this.lblBoreInPh1.AllowDrop = true;
            resources.ApplyResources(this.lblBoreInPh1, "lblBoreInPh1");
            this.lblBoreInPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBoreInPh1.Name = "lblBoreInPh1";
            this.lblBoreInPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreInPh1.Tag = "BoreIn.Phase1";
            this.lblBoreInPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblBoreInPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblBoreInPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreInPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // btnBorePh1DnDec
            // 
            resources.ApplyResources(this.btnBorePh1DnDec, "btnBorePh1DnDec");
            this.btnBorePh1DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase1.DownDecelerating";
            this.btnBorePh1DnDec.MaxValue = "30000";
            this.btnBorePh1DnDec.Name = "btnBorePh1DnDec";
            this.btnBorePh1DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh1DnAcc
            // 
            resources.ApplyResources(this.btnBorePh1DnAcc, "btnBorePh1DnAcc");
            this.btnBorePh1DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase1.DownAccelerating";
            this.btnBorePh1DnAcc.MaxValue = "30000";
            this.btnBorePh1DnAcc.Name = "btnBorePh1DnAcc";
            this.btnBorePh1DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBorePh1UpDec
            // 
            resources.ApplyResources(this.btnBorePh1UpDec, "btnBorePh1UpDec");
            this.btnBorePh1UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase1.UpDecelerating";
            this.btnBorePh1UpDec.MaxValue = "30000";
            this.btnBorePh1UpDec.Name = "btnBorePh1UpDec";
            this.btnBorePh1UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblBoreIn
            // 
            this.lblBoreIn.AllowDrop = true;
            resources.ApplyResources(this.lblBoreIn, "lblBoreIn");
            this.lblBoreIn.ForeColor = System.Drawing.Color.Teal;
            this.lblBoreIn.Name = "lblBoreIn";
            this.lblBoreIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreIn.Tag = "BoreIn";
            this.lblBoreIn.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblBoreIn.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblBoreIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // btnBorePh1UpAcc
            // 
            resources.ApplyResources(this.btnBorePh1UpAcc, "btnBorePh1UpAcc");
            this.btnBorePh1UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.BoreIn.Phase1.UpAccelerating";
            this.btnBorePh1UpAcc.MaxValue = "30000";
            this.btnBorePh1UpAcc.Name = "btnBorePh1UpAcc";
            this.btnBorePh1UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblDnDec
            // 
            resources.ApplyResources(this.lblDnDec, "lblDnDec");
            this.lblDnDec.Name = "lblDnDec";
            this.lblDnDec.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblDnDec.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblDnAcc
            // 
            resources.ApplyResources(this.lblDnAcc, "lblDnAcc");
            this.lblDnAcc.Name = "lblDnAcc";
            this.lblDnAcc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblDnAcc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblUpDec
            // 
            resources.ApplyResources(this.lblUpDec, "lblUpDec");
            this.lblUpDec.Name = "lblUpDec";
            this.lblUpDec.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblUpDec.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // lblUpAcc
            // 
            resources.ApplyResources(this.lblUpAcc, "lblUpAcc");
            this.lblUpAcc.Name = "lblUpAcc";
            this.lblUpAcc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblUpAcc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // gpbSpeedLimiters
            // 
            this.gpbSpeedLimiters.Controls.Add(this.ckbTestLMF);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh1UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh1UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh1DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh1DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh2UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh2UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh2DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh2DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh3UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh3UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh3DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnRefinePh3DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh1UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh1UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh1DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh1DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh2UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh2UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh2DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh2DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh3UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh3UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh3DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnMeltDownPh3DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh1UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh1UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh1DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.lblBoreIn);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh1DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.lblBoreInPh1);
            this.gpbSpeedLimiters.Controls.Add(this.lblBoreInPh2);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh2UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.lblBoreInPh3);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh2UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh2DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh2DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh3UpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh3UpDec);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh3DnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.btnBorePh3DnDec);
            this.gpbSpeedLimiters.Controls.Add(this.lblMeltPh1);
            this.gpbSpeedLimiters.Controls.Add(this.lblMelt);
            this.gpbSpeedLimiters.Controls.Add(this.lblMeltPh2);
            this.gpbSpeedLimiters.Controls.Add(this.lblRefine);
            this.gpbSpeedLimiters.Controls.Add(this.lblMeltPh3);
            this.gpbSpeedLimiters.Controls.Add(this.lblRefinePh3);
            this.gpbSpeedLimiters.Controls.Add(this.lblUpAcc);
            this.gpbSpeedLimiters.Controls.Add(this.lblRefinePh2);
            this.gpbSpeedLimiters.Controls.Add(this.lblUpDec);
            this.gpbSpeedLimiters.Controls.Add(this.lblRefinePh1);
            this.gpbSpeedLimiters.Controls.Add(this.lblDnAcc);
            this.gpbSpeedLimiters.Controls.Add(this.lblDnDec);
            resources.ApplyResources(this.gpbSpeedLimiters, "gpbSpeedLimiters");
            this.gpbSpeedLimiters.Name = "gpbSpeedLimiters";
            this.gpbSpeedLimiters.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // ckbTestLMF
            // 
            resources.ApplyResources(this.ckbTestLMF, "ckbTestLMF");
            this.ckbTestLMF.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbTestLMF.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbTestLMF.ForeColor = System.Drawing.Color.Black;
            this.ckbTestLMF.Name = "ckbTestLMF";
            this.ckbTestLMF.UseVisualStyleBackColor = true;
            this.ckbTestLMF.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnRefinePh1UpAcc
            // 
            resources.ApplyResources(this.btnRefinePh1UpAcc, "btnRefinePh1UpAcc");
            this.btnRefinePh1UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase1.UpAccelerating";
            this.btnRefinePh1UpAcc.MaxValue = "30000";
            this.btnRefinePh1UpAcc.Name = "btnRefinePh1UpAcc";
            this.btnRefinePh1UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh1UpDec
            // 
            resources.ApplyResources(this.btnRefinePh1UpDec, "btnRefinePh1UpDec");
            this.btnRefinePh1UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase1.UpDecelerating";
            this.btnRefinePh1UpDec.MaxValue = "30000";
            this.btnRefinePh1UpDec.Name = "btnRefinePh1UpDec";
            this.btnRefinePh1UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh1DnAcc
            // 
            resources.ApplyResources(this.btnRefinePh1DnAcc, "btnRefinePh1DnAcc");
            this.btnRefinePh1DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase1.DownAccelerating";
            this.btnRefinePh1DnAcc.MaxValue = "30000";
            this.btnRefinePh1DnAcc.Name = "btnRefinePh1DnAcc";
            this.btnRefinePh1DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh1DnDec
            // 
            resources.ApplyResources(this.btnRefinePh1DnDec, "btnRefinePh1DnDec");
            this.btnRefinePh1DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase1.DownDecelerating";
            this.btnRefinePh1DnDec.MaxValue = "30000";
            this.btnRefinePh1DnDec.Name = "btnRefinePh1DnDec";
            this.btnRefinePh1DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh2UpAcc
            // 
            resources.ApplyResources(this.btnRefinePh2UpAcc, "btnRefinePh2UpAcc");
            this.btnRefinePh2UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase2.UpAccelerating";
            this.btnRefinePh2UpAcc.MaxValue = "30000";
            this.btnRefinePh2UpAcc.Name = "btnRefinePh2UpAcc";
            this.btnRefinePh2UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh2UpDec
            // 
            resources.ApplyResources(this.btnRefinePh2UpDec, "btnRefinePh2UpDec");
            this.btnRefinePh2UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase2.UpDecelerating";
            this.btnRefinePh2UpDec.MaxValue = "30000";
            this.btnRefinePh2UpDec.Name = "btnRefinePh2UpDec";
            this.btnRefinePh2UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh2DnAcc
            // 
            resources.ApplyResources(this.btnRefinePh2DnAcc, "btnRefinePh2DnAcc");
            this.btnRefinePh2DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase2.DownAccelerating";
            this.btnRefinePh2DnAcc.MaxValue = "30000";
            this.btnRefinePh2DnAcc.Name = "btnRefinePh2DnAcc";
            this.btnRefinePh2DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh2DnDec
            // 
            resources.ApplyResources(this.btnRefinePh2DnDec, "btnRefinePh2DnDec");
            this.btnRefinePh2DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase2.DownDecelerating";
            this.btnRefinePh2DnDec.MaxValue = "30000";
            this.btnRefinePh2DnDec.Name = "btnRefinePh2DnDec";
            this.btnRefinePh2DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh3UpAcc
            // 
            resources.ApplyResources(this.btnRefinePh3UpAcc, "btnRefinePh3UpAcc");
            this.btnRefinePh3UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase3.UpAccelerating";
            this.btnRefinePh3UpAcc.MaxValue = "30000";
            this.btnRefinePh3UpAcc.Name = "btnRefinePh3UpAcc";
            this.btnRefinePh3UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh3UpDec
            // 
            resources.ApplyResources(this.btnRefinePh3UpDec, "btnRefinePh3UpDec");
            this.btnRefinePh3UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase3.UpDecelerating";
            this.btnRefinePh3UpDec.MaxValue = "30000";
            this.btnRefinePh3UpDec.Name = "btnRefinePh3UpDec";
            this.btnRefinePh3UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh3DnAcc
            // 
            resources.ApplyResources(this.btnRefinePh3DnAcc, "btnRefinePh3DnAcc");
            this.btnRefinePh3DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase3.DownAccelerating";
            this.btnRefinePh3DnAcc.MaxValue = "30000";
            this.btnRefinePh3DnAcc.Name = "btnRefinePh3DnAcc";
            this.btnRefinePh3DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefinePh3DnDec
            // 
            resources.ApplyResources(this.btnRefinePh3DnDec, "btnRefinePh3DnDec");
            this.btnRefinePh3DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.Refine.Phase3.DownDecelerating";
            this.btnRefinePh3DnDec.MaxValue = "30000";
            this.btnRefinePh3DnDec.Name = "btnRefinePh3DnDec";
            this.btnRefinePh3DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh1UpAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh1UpAcc, "btnMeltDownPh1UpAcc");
            this.btnMeltDownPh1UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase1.UpAccelerating";
            this.btnMeltDownPh1UpAcc.MaxValue = "30000";
            this.btnMeltDownPh1UpAcc.Name = "btnMeltDownPh1UpAcc";
            this.btnMeltDownPh1UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh1UpDec
            // 
            resources.ApplyResources(this.btnMeltDownPh1UpDec, "btnMeltDownPh1UpDec");
            this.btnMeltDownPh1UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase1.UpDecelerating";
            this.btnMeltDownPh1UpDec.MaxValue = "30000";
            this.btnMeltDownPh1UpDec.Name = "btnMeltDownPh1UpDec";
            this.btnMeltDownPh1UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh1DnAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh1DnAcc, "btnMeltDownPh1DnAcc");
            this.btnMeltDownPh1DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase1.DownAccelerating";
            this.btnMeltDownPh1DnAcc.MaxValue = "30000";
            this.btnMeltDownPh1DnAcc.Name = "btnMeltDownPh1DnAcc";
            this.btnMeltDownPh1DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh1DnDec
            // 
            resources.ApplyResources(this.btnMeltDownPh1DnDec, "btnMeltDownPh1DnDec");
            this.btnMeltDownPh1DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase1.DownDecelerating";
            this.btnMeltDownPh1DnDec.MaxValue = "30000";
            this.btnMeltDownPh1DnDec.Name = "btnMeltDownPh1DnDec";
            this.btnMeltDownPh1DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh2UpAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh2UpAcc, "btnMeltDownPh2UpAcc");
            this.btnMeltDownPh2UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase2.UpAccelerating";
            this.btnMeltDownPh2UpAcc.MaxValue = "30000";
            this.btnMeltDownPh2UpAcc.Name = "btnMeltDownPh2UpAcc";
            this.btnMeltDownPh2UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh2UpDec
            // 
            resources.ApplyResources(this.btnMeltDownPh2UpDec, "btnMeltDownPh2UpDec");
            this.btnMeltDownPh2UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase2.UpDecelerating";
            this.btnMeltDownPh2UpDec.MaxValue = "30000";
            this.btnMeltDownPh2UpDec.Name = "btnMeltDownPh2UpDec";
            this.btnMeltDownPh2UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh2DnAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh2DnAcc, "btnMeltDownPh2DnAcc");
            this.btnMeltDownPh2DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase2.DownAccelerating";
            this.btnMeltDownPh2DnAcc.MaxValue = "30000";
            this.btnMeltDownPh2DnAcc.Name = "btnMeltDownPh2DnAcc";
            this.btnMeltDownPh2DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh2DnDec
            // 
            resources.ApplyResources(this.btnMeltDownPh2DnDec, "btnMeltDownPh2DnDec");
            this.btnMeltDownPh2DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase2.DownDecelerating";
            this.btnMeltDownPh2DnDec.MaxValue = "30000";
            this.btnMeltDownPh2DnDec.Name = "btnMeltDownPh2DnDec";
            this.btnMeltDownPh2DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh3UpAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh3UpAcc, "btnMeltDownPh3UpAcc");
            this.btnMeltDownPh3UpAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase3.UpAccelerating";
            this.btnMeltDownPh3UpAcc.MaxValue = "30000";
            this.btnMeltDownPh3UpAcc.Name = "btnMeltDownPh3UpAcc";
            this.btnMeltDownPh3UpAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh3UpDec
            // 
            resources.ApplyResources(this.btnMeltDownPh3UpDec, "btnMeltDownPh3UpDec");
            this.btnMeltDownPh3UpDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase3.UpDecelerating";
            this.btnMeltDownPh3UpDec.MaxValue = "30000";
            this.btnMeltDownPh3UpDec.Name = "btnMeltDownPh3UpDec";
            this.btnMeltDownPh3UpDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh3DnAcc
            // 
            resources.ApplyResources(this.btnMeltDownPh3DnAcc, "btnMeltDownPh3DnAcc");
            this.btnMeltDownPh3DnAcc.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase3.DownAccelerating";
            this.btnMeltDownPh3DnAcc.MaxValue = "30000";
            this.btnMeltDownPh3DnAcc.Name = "btnMeltDownPh3DnAcc";
            this.btnMeltDownPh3DnAcc.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDownPh3DnDec
            // 
            resources.ApplyResources(this.btnMeltDownPh3DnDec, "btnMeltDownPh3DnDec");
            this.btnMeltDownPh3DnDec.DataSourcePath = "Edit.Ramps.Profile{0}.MeltDown.Phase3.DownDecelerating";
            this.btnMeltDownPh3DnDec.MaxValue = "30000";
            this.btnMeltDownPh3DnDec.Name = "btnMeltDownPh3DnDec";
            this.btnMeltDownPh3DnDec.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customGroupBox4
            // 
            this.customGroupBox4.Controls.Add(this.label2);
            this.customGroupBox4.Controls.Add(this.lblRegulatorOut);
            this.customGroupBox4.Controls.Add(this.bevelControl1);
            this.customGroupBox4.Controls.Add(this.lblIntLoopError);
            this.customGroupBox4.Controls.Add(this.btnZoomV);
            this.customGroupBox4.Controls.Add(this.btnUnzoom);
            this.customGroupBox4.Controls.Add(this.btnUnzoomAll);
            this.customGroupBox4.Controls.Add(this.btnZoomH);
            this.customGroupBox4.Controls.Add(this.btnScaling);
            this.customGroupBox4.Controls.Add(this.label3);
            this.customGroupBox4.Controls.Add(this.ckbRampedOut1);
            this.customGroupBox4.Controls.Add(this.ckbRampedOut2);
            this.customGroupBox4.Controls.Add(this.ckbRampedOut3);
            this.customGroupBox4.Controls.Add(this.ckbRegOutPhase1);
            this.customGroupBox4.Controls.Add(this.ckbRegOutPhase2);
            this.customGroupBox4.Controls.Add(this.ckbRegOutPhase3);
            this.customGroupBox4.Controls.Add(this.ckbIntErrorPhase1);
            this.customGroupBox4.Controls.Add(this.ckbIntErrorPhase2);
            this.customGroupBox4.Controls.Add(this.ckbIntErrorPhase3);
            this.customGroupBox4.Controls.Add(this.customLabel46);
            this.customGroupBox4.Controls.Add(this.customLabel3);
            this.customGroupBox4.Controls.Add(this.graphTrendings);
            resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
            this.customGroupBox4.Name = "customGroupBox4";
            this.customGroupBox4.TitleHeight = 18;
            this.customGroupBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // lblRegulatorOut
            // 
            resources.ApplyResources(this.lblRegulatorOut, "lblRegulatorOut");
            this.lblRegulatorOut.ForeColor = System.Drawing.Color.Black;
            this.lblRegulatorOut.Name = "lblRegulatorOut";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.RaisedInner;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // lblIntLoopError
            // 
            resources.ApplyResources(this.lblIntLoopError, "lblIntLoopError");
            this.lblIntLoopError.ForeColor = System.Drawing.Color.Black;
            this.lblIntLoopError.Name = "lblIntLoopError";
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Object_Both;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Object_Both;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Object_Both;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Object_Both;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Cancel_Phase_Object;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // ckbRampedOut1
            // 
            this.ckbRampedOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampedOut1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRampedOut1, "ckbRampedOut1");
            this.ckbRampedOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampedOut1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.ckbRampedOut1.Name = "ckbRampedOut1";
            this.ckbRampedOut1.Tag = "RegOutputs.RampedRegOutPhase1";
            this.ckbRampedOut1.UseVisualStyleBackColor = false;
            this.ckbRampedOut1.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRampedOut1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRampedOut1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbRampedOut2
            // 
            this.ckbRampedOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampedOut2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRampedOut2, "ckbRampedOut2");
            this.ckbRampedOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampedOut2.ForeColor = System.Drawing.Color.LightCoral;
            this.ckbRampedOut2.Name = "ckbRampedOut2";
            this.ckbRampedOut2.Tag = "RegOutputs.RampedRegOutPhase2";
            this.ckbRampedOut2.UseVisualStyleBackColor = false;
            this.ckbRampedOut2.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRampedOut2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRampedOut2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbRampedOut3
            // 
            this.ckbRampedOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRampedOut3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRampedOut3, "ckbRampedOut3");
            this.ckbRampedOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRampedOut3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbRampedOut3.Name = "ckbRampedOut3";
            this.ckbRampedOut3.Tag = "RegOutputs.RampedRegOutPhase3";
            this.ckbRampedOut3.UseVisualStyleBackColor = false;
            this.ckbRampedOut3.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRampedOut3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRampedOut3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbRegOutPhase1
            // 
            this.ckbRegOutPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPhase1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRegOutPhase1, "ckbRegOutPhase1");
            this.ckbRegOutPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRegOutPhase1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbRegOutPhase1.Name = "ckbRegOutPhase1";
            this.ckbRegOutPhase1.Tag = "RegOutputs.RawRegOutPhase1";
            this.ckbRegOutPhase1.UseVisualStyleBackColor = false;
            this.ckbRegOutPhase1.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRegOutPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRegOutPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbRegOutPhase2
            // 
            this.ckbRegOutPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPhase2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRegOutPhase2, "ckbRegOutPhase2");
            this.ckbRegOutPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRegOutPhase2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbRegOutPhase2.Name = "ckbRegOutPhase2";
            this.ckbRegOutPhase2.Tag = "RegOutputs.RawRegOutPhase2";
            this.ckbRegOutPhase2.UseVisualStyleBackColor = false;
            this.ckbRegOutPhase2.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRegOutPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRegOutPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbRegOutPhase3
            // 
            this.ckbRegOutPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPhase3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbRegOutPhase3, "ckbRegOutPhase3");
            this.ckbRegOutPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbRegOutPhase3.ForeColor = System.Drawing.Color.SeaGreen;
            this.ckbRegOutPhase3.Name = "ckbRegOutPhase3";
            this.ckbRegOutPhase3.Tag = "RegOutputs.RawRegOutPhase3";
            this.ckbRegOutPhase3.UseVisualStyleBackColor = false;
            this.ckbRegOutPhase3.CheckedChanged += new System.EventHandler(this.ckbRegulatorOutPhases_CheckedChanged);
            this.ckbRegOutPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbRegOutPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase1
            // 
            this.ckbIntErrorPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbIntErrorPhase1, "ckbIntErrorPhase1");
            this.ckbIntErrorPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbIntErrorPhase1.Name = "ckbIntErrorPhase1";
            this.ckbIntErrorPhase1.Tag = "RegMonitor.InternalErrorPhase1";
            this.ckbIntErrorPhase1.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase1.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase2
            // 
            this.ckbIntErrorPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbIntErrorPhase2, "ckbIntErrorPhase2");
            this.ckbIntErrorPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbIntErrorPhase2.Name = "ckbIntErrorPhase2";
            this.ckbIntErrorPhase2.Tag = "RegMonitor.InternalErrorPhase2";
            this.ckbIntErrorPhase2.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase2.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase3
            // 
            this.ckbIntErrorPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbIntErrorPhase3, "ckbIntErrorPhase3");
            this.ckbIntErrorPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbIntErrorPhase3.Name = "ckbIntErrorPhase3";
            this.ckbIntErrorPhase3.Tag = "RegMonitor.InternalErrorPhase3";
            this.ckbIntErrorPhase3.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase3.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // customLabel46
            // 
            this.customLabel46.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel46.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // customLabel3
            // 
            this.customLabel3.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // graphTrendings
            // 
            resources.ApplyResources(this.graphTrendings, "graphTrendings");
            this.graphTrendings.ClickZoom = true;
            this.graphTrendings.IsXYColorBlur = false;
            this.graphTrendings.MaxUserCurvePts = 2147483647;
            this.graphTrendings.Name = "graphTrendings";
            this.graphTrendings.NumberOfBins = 50;
            this.graphTrendings.PointDateFormat = "h:mm:ss.fff tt";
            this.graphTrendings.PointValueFormat = "0.####";
            this.graphTrendings.ShowCreateEvent = true;
            this.graphTrendings.ShowCurvesColorStamp = false;
            this.graphTrendings.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphTrendings.XHistogramNBins = -1;
            this.graphTrendings.XHistogramVisible = false;
            this.graphTrendings.YHistogramNBins = -1;
            this.graphTrendings.YHistogramVisible = false;
            this.graphTrendings.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphTrendings.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphTrendings.ZColorAxisVisible = false;
            this.graphTrendings.ZHistogramNBins = -1;
            this.graphTrendings.ZHistogramVisible = false;
            this.graphTrendings.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphTrendings_RulerEventCreated);
            this.graphTrendings.ZoomStackChanged += new System.EventHandler(this.graphTrendings_ZoomStackChanged);
            // 
            // customGroupBox1
            // 
            this.customGroupBox1.Controls.Add(this.btnErrorPopup);
            this.customGroupBox1.Controls.Add(this.graphError);
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 18;
            this.customGroupBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // btnErrorPopup
            // 
            this.btnErrorPopup.ButtonType = SelviVex.Widgets.ButtonType.OpenPopup;
            resources.ApplyResources(this.btnErrorPopup, "btnErrorPopup");
            this.btnErrorPopup.Name = "btnErrorPopup";
            this.btnErrorPopup.VisualStyle = SelviVex.Widgets.ButtonStyle.Arrow_Both;
            this.btnErrorPopup.Click += new System.EventHandler(this.btnErrorPopup_Click);
            // 
            // graphError
            // 
            this.graphError.AxisXTickMarkSpan = 1F;
            this.graphError.AxisYTickMarkSpan = 20F;
            this.graphError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphError.ContextMenuStrip = this.cmsHistScaling;
            this.graphError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            resources.ApplyResources(this.graphError, "graphError");
            this.graphError.MaxX = 10F;
            this.graphError.MaxY = 120F;
            this.graphError.MinX = -10F;
            this.graphError.MinY = 0F;
            this.graphError.Name = "graphError";
            this.graphError.ShowGridlines = false;
            this.graphError.ShowYAxisTickValues = true;
            // 
            // cmsHistScaling
            // 
            this.cmsHistScaling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scalingToolStripMenuItem});
            this.cmsHistScaling.Name = "cmsHistScaling";
            this.cmsHistScaling.ShowImageMargin = false;
            resources.ApplyResources(this.cmsHistScaling, "cmsHistScaling");
            // 
            // scalingToolStripMenuItem
            // 
            this.scalingToolStripMenuItem.Name = "scalingToolStripMenuItem";
            resources.ApplyResources(this.scalingToolStripMenuItem, "scalingToolStripMenuItem");
            this.scalingToolStripMenuItem.Click += new System.EventHandler(this.scalingToolStripMenuItem_Click);
            // 
            // dataHolderHistogramSequence
            // 
            this.dataHolderHistogramSequence.DataSourcePath = "ErrorHistogram.Sequence";
            this.dataHolderHistogramSequence.Tag = null;
            this.dataHolderHistogramSequence.ValueChanged += new System.EventHandler(this.dataHolderHistogramSequence_ValueChanged);
            // 
            // dataHolderActiveProfile
            // 
            this.dataHolderActiveProfile.DataSourcePath = "RegProfiles.Ramps";
            this.dataHolderActiveProfile.Tag = null;
            this.dataHolderActiveProfile.ValueChanged += new System.EventHandler(this.dataHolderActiveProfile_ValueChanged);
            // 
            // dataHolderHeatStage
            // 
            this.dataHolderHeatStage.DataSourcePath = "RegStatus.HeatStage";
            this.dataHolderHeatStage.Tag = null;
            this.dataHolderHeatStage.ValueChanged += new System.EventHandler(this.dataHolderHeatStage_ValueChanged);
            // 
            // dataHolderVibration
            // 
            this.dataHolderVibration.DataSourcePath = "AlarmsLimits.Special.Vibration.Active";
            this.dataHolderVibration.Tag = null;
            this.dataHolderVibration.ValueChanged += new System.EventHandler(this.dataHolderVibration_ValueChanged);
            // 
            // lblNCCRamps
            // 
            resources.ApplyResources(this.lblNCCRamps, "lblNCCRamps");
            this.lblNCCRamps.Name = "lblNCCRamps";
            this.lblNCCRamps.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCaveInRamps
            // 
            resources.ApplyResources(this.lblCaveInRamps, "lblCaveInRamps");
            this.lblCaveInRamps.Name = "lblCaveInRamps";
            this.lblCaveInRamps.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            this.label65.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            this.label64.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledActiveCaveIn
            // 
            resources.ApplyResources(this.ledActiveCaveIn, "ledActiveCaveIn");
            this.ledActiveCaveIn.DataSourcePath = "RegStatus.CaveInRampActive";
            this.ledActiveCaveIn.Name = "ledActiveCaveIn";
            // 
            // ledActiveNcc
            // 
            resources.ApplyResources(this.ledActiveNcc, "ledActiveNcc");
            this.ledActiveNcc.DataSourcePath = "RegStatus.NccRampActive";
            this.ledActiveNcc.Name = "ledActiveNcc";
            // 
            // ledActiveAutoLower
            // 
            resources.ApplyResources(this.ledActiveAutoLower, "ledActiveAutoLower");
            this.ledActiveAutoLower.DataSourcePath = "RegStatus.AutoLowerRampActive";
            this.ledActiveAutoLower.Name = "ledActiveAutoLower";
            // 
            // ledActiveManual
            // 
            resources.ApplyResources(this.ledActiveManual, "ledActiveManual");
            this.ledActiveManual.DataSourcePath = "RegStatus.ManualRampActive";
            this.ledActiveManual.Name = "ledActiveManual";
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledIdentificationRampActive
            // 
            resources.ApplyResources(this.ledIdentificationRampActive, "ledIdentificationRampActive");
            this.ledIdentificationRampActive.DataSourcePath = "RegStatus.IdentificationRampActive";
            this.ledIdentificationRampActive.Name = "ledIdentificationRampActive";
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledVibrationRampActive
            // 
            resources.ApplyResources(this.ledVibrationRampActive, "ledVibrationRampActive");
            this.ledVibrationRampActive.DataSourcePath = "RegStatus.VibrationRampActive";
            this.ledVibrationRampActive.Name = "ledVibrationRampActive";
            // 
            // gpbActiveRamps
            // 
            this.gpbActiveRamps.Controls.Add(this.ledVibrationRampActive);
            this.gpbActiveRamps.Controls.Add(this.customLabel2);
            this.gpbActiveRamps.Controls.Add(this.ledIdentificationRampActive);
            this.gpbActiveRamps.Controls.Add(this.customLabel1);
            this.gpbActiveRamps.Controls.Add(this.ledActiveManual);
            this.gpbActiveRamps.Controls.Add(this.ledActiveAutoLower);
            this.gpbActiveRamps.Controls.Add(this.ledActiveNcc);
            this.gpbActiveRamps.Controls.Add(this.ledActiveCaveIn);
            this.gpbActiveRamps.Controls.Add(this.label64);
            this.gpbActiveRamps.Controls.Add(this.label65);
            this.gpbActiveRamps.Controls.Add(this.lblCaveInRamps);
            this.gpbActiveRamps.Controls.Add(this.lblNCCRamps);
            resources.ApplyResources(this.gpbActiveRamps, "gpbActiveRamps");
            this.gpbActiveRamps.Name = "gpbActiveRamps";
            this.gpbActiveRamps.TitleHeight = 18;
            this.gpbActiveRamps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            // 
            // Ramps
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.customGroupBox4);
            this.Controls.Add(this.gpbActiveRamps);
            this.Controls.Add(this.gpbSpeedLimiters);
            this.Controls.Add(this.profileSelector);
            this.Name = "Ramps";
            this.Load += new System.EventHandler(this.Ramps_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Ramps_GiveFeedback);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Ramps_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ramps_MouseMove);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.gpbSpeedLimiters, 0);
            this.Controls.SetChildIndex(this.gpbActiveRamps, 0);
            this.Controls.SetChildIndex(this.customGroupBox4, 0);
            this.Controls.SetChildIndex(this.customGroupBox1, 0);
            this.gpbSpeedLimiters.ResumeLayout(false);
            this.gpbSpeedLimiters.PerformLayout();
            this.customGroupBox4.ResumeLayout(false);
            this.customGroupBox4.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.cmsHistScaling.ResumeLayout(false);
            this.gpbActiveRamps.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
