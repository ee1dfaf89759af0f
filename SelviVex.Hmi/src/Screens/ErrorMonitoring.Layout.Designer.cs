using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens
{
    partial class ErrorMonitoring
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorMonitoring));
            this.gpbTrendings = new SelviVex.Widgets.CustomGroupBox();
            this.ckbRegOutPh1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRegOutPh3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRegOutPh2 = new SelviVex.Widgets.CustomCheckBox();
            this.lblRegulatorOut = new System.Windows.Forms.Label();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.ckbSpillOverError = new SelviVex.Widgets.CustomCheckBox();
            this.ckbBalanceErrorPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbBalanceErrorPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbBalanceErrorPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.lblBalanceError = new System.Windows.Forms.Label();
            this.customLabel47 = new SelviVex.Widgets.CustomLabel();
            this.customLabel46 = new SelviVex.Widgets.CustomLabel();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.ckbIntErrorPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtLoopError = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.lblIntLoopError = new System.Windows.Forms.Label();
            this.graphError = new SelviVex.Widgets.Data.CustomZedGraph();
            this.customLabel44 = new SelviVex.Widgets.CustomLabel();
            this.customLabel45 = new SelviVex.Widgets.CustomLabel();
            this.dplyIntErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopError = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpilloverError = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.gpbFeedbacks = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel42 = new SelviVex.Widgets.CustomLabel();
            this.ledSpillover = new SelviVex.Widgets.Data.DataLed();
            this.numericDisplay22 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay23 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay24 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay25 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay26 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay27 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblInternalPh2 = new System.Windows.Forms.Label();
            this.lblInternalPh1 = new System.Windows.Forms.Label();
            this.lblInternalPh3 = new System.Windows.Forms.Label();
            this.numericDisplay20 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay21 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay17 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay18 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay19 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay6 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay5 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay4 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblBalancePh2 = new System.Windows.Forms.Label();
            this.lblBalancePh1 = new System.Windows.Forms.Label();
            this.lblBalancePh3 = new System.Windows.Forms.Label();
            this.lblInternal = new SelviVex.Widgets.CustomLabel();
            this.lblBalance = new SelviVex.Widgets.CustomLabel();
            this.lblExternal = new SelviVex.Widgets.CustomLabel();
            this.lblFeedback = new SelviVex.Widgets.CustomLabel();
            this.lblSP = new SelviVex.Widgets.CustomLabel();
            this.customLabel43 = new SelviVex.Widgets.CustomLabel();
            this.rdbExternalErrorHistogram = new SelviVex.Widgets.CustomRadioButton();
            this.rdbInternalErrorHistogram = new SelviVex.Widgets.CustomRadioButton();
            this.gpbHistogram = new SelviVex.Widgets.CustomGroupBox();
            this.ckbFreqPerc = new SelviVex.Widgets.CustomCheckBox();
            this.ckbShowBarsIntant = new SelviVex.Widgets.CustomCheckBox();
            this.ckbShowGridInstant = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHistogramPh3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbShowValuesInstant = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHistogramPh1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHistogramPh2 = new SelviVex.Widgets.CustomCheckBox();
            this.tabControlHistograms = new System.Windows.Forms.TabControl();
            this.tabHeat = new System.Windows.Forms.TabPage();
            this.dplyHeatSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay13 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay14 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay15 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay16 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay9 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay10 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay11 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay12 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay8 = new SelviVex.Widgets.Data.NumericDisplay();
            this.graphHeatError = new SelviVex.Widgets.GraphPanel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.lblSDev = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.tabCharges = new System.Windows.Forms.TabPage();
            this.dplyChargesSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyChargesSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyChargesSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel16 = new SelviVex.Widgets.CustomLabel();
            this.rdbRefine = new SelviVex.Widgets.CustomRadioButton();
            this.rdbMelt = new SelviVex.Widgets.CustomRadioButton();
            this.rdbBore = new SelviVex.Widgets.CustomRadioButton();
            this.rdbStagesAll = new SelviVex.Widgets.CustomRadioButton();
            this.numericDisplay51 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay52 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay53 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay54 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay55 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay56 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay57 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay58 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay59 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay60 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay61 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay62 = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlCharges = new System.Windows.Forms.Panel();
            this.rdbCharge11 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge12 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge4 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge10 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge5 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge9 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge6 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge8 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbCharge7 = new SelviVex.Widgets.CustomRadioButton();
            this.lblCharge = new System.Windows.Forms.Label();
            this.graphChargesError = new SelviVex.Widgets.GraphPanel();
            this.customLabel21 = new SelviVex.Widgets.CustomLabel();
            this.customLabel22 = new SelviVex.Widgets.CustomLabel();
            this.customLabel23 = new SelviVex.Widgets.CustomLabel();
            this.customLabel24 = new SelviVex.Widgets.CustomLabel();
            this.customLabel25 = new SelviVex.Widgets.CustomLabel();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.customLabel27 = new SelviVex.Widgets.CustomLabel();
            this.tabSteps = new System.Windows.Forms.TabPage();
            this.dplyStepsSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyStepsSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyStepsSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay63 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay64 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay65 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay66 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay67 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay68 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay69 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay70 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay71 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay72 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay73 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay74 = new SelviVex.Widgets.Data.NumericDisplay();
            this.fpanelSteps = new System.Windows.Forms.FlowLayoutPanel();
            this.customLabel28 = new SelviVex.Widgets.CustomLabel();
            this.customLabel29 = new SelviVex.Widgets.CustomLabel();
            this.customLabel30 = new SelviVex.Widgets.CustomLabel();
            this.customLabel31 = new SelviVex.Widgets.CustomLabel();
            this.customLabel32 = new SelviVex.Widgets.CustomLabel();
            this.customLabel33 = new SelviVex.Widgets.CustomLabel();
            this.customLabel34 = new SelviVex.Widgets.CustomLabel();
            this.lblStepSetpoint = new System.Windows.Forms.Label();
            this.graphStepsError = new SelviVex.Widgets.GraphPanel();
            this.tabCustom = new System.Windows.Forms.TabPage();
            this.dplyCustomSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCustomSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCustomSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay75 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay76 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay77 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay78 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay79 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay80 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay81 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay82 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay83 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay84 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay85 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay86 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnResetHistogram = new SelviVex.Widgets.CustomButton();
            this.customLabel35 = new SelviVex.Widgets.CustomLabel();
            this.customLabel36 = new SelviVex.Widgets.CustomLabel();
            this.customLabel37 = new SelviVex.Widgets.CustomLabel();
            this.customLabel38 = new SelviVex.Widgets.CustomLabel();
            this.customLabel39 = new SelviVex.Widgets.CustomLabel();
            this.customLabel40 = new SelviVex.Widgets.CustomLabel();
            this.customLabel41 = new SelviVex.Widgets.CustomLabel();
            this.graphCustomError = new SelviVex.Widgets.GraphPanel();
            this.tabInstant = new System.Windows.Forms.TabPage();
            this.dplyInstantSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInstantSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInstantSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay7 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay28 = new SelviVex.Widgets.Data.NumericDisplay();
            this.graphInstantError = new SelviVex.Widgets.GraphPanel();
            this.numericDisplay29 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay30 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay31 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay32 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay33 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay34 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay35 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay36 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay37 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay38 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.dataHolderHistogramSequence = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderMaxNumOfCharges = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderAccumHistogramSeq = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbExternalError = new SelviVex.Widgets.CustomGroupBox();
            this.ckbExternalErrorPct = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExternalErrorBars = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExternalErrorGrid = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExternalErrorAxisValues = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExternalError = new SelviVex.Widgets.CustomCheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabExternalErrorHeat = new System.Windows.Forms.TabPage();
            this.dplyExternalErrorHeatSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel54 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay99 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay101 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay103 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay104 = new SelviVex.Widgets.Data.NumericDisplay();
            this.graphExternalErrorHeat = new SelviVex.Widgets.GraphPanel();
            this.customLabel55 = new SelviVex.Widgets.CustomLabel();
            this.customLabel56 = new SelviVex.Widgets.CustomLabel();
            this.customLabel57 = new SelviVex.Widgets.CustomLabel();
            this.customLabel58 = new SelviVex.Widgets.CustomLabel();
            this.customLabel59 = new SelviVex.Widgets.CustomLabel();
            this.tabExternalErrorCharges = new System.Windows.Forms.TabPage();
            this.dplyExternalErrorChargesSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel62 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay114 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay116 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay118 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay119 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblExternalErrorCharge = new System.Windows.Forms.Label();
            this.graphExternalErrorCharges = new SelviVex.Widgets.GraphPanel();
            this.customLabel63 = new SelviVex.Widgets.CustomLabel();
            this.customLabel64 = new SelviVex.Widgets.CustomLabel();
            this.customLabel65 = new SelviVex.Widgets.CustomLabel();
            this.customLabel66 = new SelviVex.Widgets.CustomLabel();
            this.customLabel67 = new SelviVex.Widgets.CustomLabel();
            this.tabExternalErrorSteps = new System.Windows.Forms.TabPage();
            this.dplyExternalErrorStepsSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel70 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay129 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay131 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay133 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay134 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel71 = new SelviVex.Widgets.CustomLabel();
            this.customLabel72 = new SelviVex.Widgets.CustomLabel();
            this.customLabel73 = new SelviVex.Widgets.CustomLabel();
            this.customLabel74 = new SelviVex.Widgets.CustomLabel();
            this.customLabel75 = new SelviVex.Widgets.CustomLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.graphExternalErrorSteps = new SelviVex.Widgets.GraphPanel();
            this.tabExternalErrorCustom = new System.Windows.Forms.TabPage();
            this.dplyExternalErrorCustomSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel78 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay144 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay146 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay148 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay149 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.customLabel79 = new SelviVex.Widgets.CustomLabel();
            this.customLabel80 = new SelviVex.Widgets.CustomLabel();
            this.customLabel81 = new SelviVex.Widgets.CustomLabel();
            this.customLabel82 = new SelviVex.Widgets.CustomLabel();
            this.customLabel83 = new SelviVex.Widgets.CustomLabel();
            this.graphExternalErrorCustom = new SelviVex.Widgets.GraphPanel();
            this.gpbTrendings.SuspendLayout();
            this.gpbFeedbacks.SuspendLayout();
            this.gpbHistogram.SuspendLayout();
            this.tabControlHistograms.SuspendLayout();
            this.tabHeat.SuspendLayout();
            this.tabCharges.SuspendLayout();
            this.pnlCharges.SuspendLayout();
            this.tabSteps.SuspendLayout();
            this.tabCustom.SuspendLayout();
            this.tabInstant.SuspendLayout();
            this.gpbExternalError.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabExternalErrorHeat.SuspendLayout();
            this.tabExternalErrorCharges.SuspendLayout();
            this.tabExternalErrorSteps.SuspendLayout();
            this.tabExternalErrorCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbTrendings
            // 
            resources.ApplyResources(this.gpbTrendings, "gpbTrendings");
            this.gpbTrendings.Controls.Add(this.ckbRegOutPh1);
            this.gpbTrendings.Controls.Add(this.ckbRegOutPh3);
            this.gpbTrendings.Controls.Add(this.ckbRegOutPh2);
            this.gpbTrendings.Controls.Add(this.lblRegulatorOut);
            this.gpbTrendings.Controls.Add(this.bevelControl1);
            this.gpbTrendings.Controls.Add(this.ckbSpillOverError);
            this.gpbTrendings.Controls.Add(this.ckbBalanceErrorPhase1);
            this.gpbTrendings.Controls.Add(this.ckbBalanceErrorPhase3);
            this.gpbTrendings.Controls.Add(this.ckbBalanceErrorPhase2);
            this.gpbTrendings.Controls.Add(this.lblBalanceError);
            this.gpbTrendings.Controls.Add(this.customLabel47);
            this.gpbTrendings.Controls.Add(this.customLabel46);
            this.gpbTrendings.Controls.Add(this.btnUnzoomAll);
            this.gpbTrendings.Controls.Add(this.btnZoomV);
            this.gpbTrendings.Controls.Add(this.btnUnzoom);
            this.gpbTrendings.Controls.Add(this.btnZoomH);
            this.gpbTrendings.Controls.Add(this.btnScaling);
            this.gpbTrendings.Controls.Add(this.ckbIntErrorPhase1);
            this.gpbTrendings.Controls.Add(this.ckbExtLoopError);
            this.gpbTrendings.Controls.Add(this.ckbIntErrorPhase3);
            this.gpbTrendings.Controls.Add(this.ckbIntErrorPhase2);
            this.gpbTrendings.Controls.Add(this.lblIntLoopError);
            this.gpbTrendings.Controls.Add(this.graphError);
            this.gpbTrendings.Controls.Add(this.customLabel44);
            this.gpbTrendings.Controls.Add(this.customLabel45);
            this.gpbTrendings.Name = "gpbTrendings";
            // 
            // ckbRegOutPh1
            // 
            resources.ApplyResources(this.ckbRegOutPh1, "ckbRegOutPh1");
            this.ckbRegOutPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPh1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOutPh1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRegOutPh1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbRegOutPh1.Name = "ckbRegOutPh1";
            this.ckbRegOutPh1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.ckbRegOutPh1.UseVisualStyleBackColor = false;
            this.ckbRegOutPh1.CheckedChanged += new System.EventHandler(this.ckbPencil4_CheckedChanged);
            // 
            // ckbRegOutPh3
            // 
            resources.ApplyResources(this.ckbRegOutPh3, "ckbRegOutPh3");
            this.ckbRegOutPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPh3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOutPh3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRegOutPh3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbRegOutPh3.Name = "ckbRegOutPh3";
            this.ckbRegOutPh3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.ckbRegOutPh3.UseVisualStyleBackColor = false;
            this.ckbRegOutPh3.CheckedChanged += new System.EventHandler(this.ckbPencil4_CheckedChanged);
            // 
            // ckbRegOutPh2
            // 
            resources.ApplyResources(this.ckbRegOutPh2, "ckbRegOutPh2");
            this.ckbRegOutPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOutPh2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOutPh2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRegOutPh2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbRegOutPh2.Name = "ckbRegOutPh2";
            this.ckbRegOutPh2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.ckbRegOutPh2.UseVisualStyleBackColor = false;
            this.ckbRegOutPh2.CheckedChanged += new System.EventHandler(this.ckbPencil4_CheckedChanged);
            // 
            // lblRegulatorOut
            // 
            resources.ApplyResources(this.lblRegulatorOut, "lblRegulatorOut");
            this.lblRegulatorOut.BackColor = System.Drawing.Color.Transparent;
            this.lblRegulatorOut.ForeColor = System.Drawing.Color.Black;
            this.lblRegulatorOut.Name = "lblRegulatorOut";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.FlatRaised;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // ckbSpillOverError
            // 
            resources.ApplyResources(this.ckbSpillOverError, "ckbSpillOverError");
            this.ckbSpillOverError.BackColor = System.Drawing.Color.Transparent;
            this.ckbSpillOverError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSpillOverError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbSpillOverError.ForeColor = System.Drawing.Color.Peru;
            this.ckbSpillOverError.Name = "ckbSpillOverError";
            this.ckbSpillOverError.Tag = "RegMonitor.SpilloverError";
            this.ckbSpillOverError.UseVisualStyleBackColor = false;
            this.ckbSpillOverError.CheckedChanged += new System.EventHandler(this.ckbPencil4_CheckedChanged);
            this.ckbSpillOverError.MouseLeave += new System.EventHandler(this.ckbY2Axis2_MouseLeave);
            this.ckbSpillOverError.MouseHover += new System.EventHandler(this.ckbY2Axis2_MouseHover);
            // 
            // ckbBalanceErrorPhase1
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase1, "ckbBalanceErrorPhase1");
            this.ckbBalanceErrorPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbBalanceErrorPhase1.Name = "ckbBalanceErrorPhase1";
            this.ckbBalanceErrorPhase1.Tag = "RegMonitor.BalanceErrorPhase1";
            this.ckbBalanceErrorPhase1.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase1.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhase_CheckedChanged);
            this.ckbBalanceErrorPhase1.MouseLeave += new System.EventHandler(this.ckbY2Axis_MouseLeave);
            this.ckbBalanceErrorPhase1.MouseHover += new System.EventHandler(this.ckbY2Axis_MouseHover);
            // 
            // ckbBalanceErrorPhase3
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase3, "ckbBalanceErrorPhase3");
            this.ckbBalanceErrorPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbBalanceErrorPhase3.Name = "ckbBalanceErrorPhase3";
            this.ckbBalanceErrorPhase3.Tag = "RegMonitor.BalanceErrorPhase3";
            this.ckbBalanceErrorPhase3.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase3.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhase_CheckedChanged);
            this.ckbBalanceErrorPhase3.MouseLeave += new System.EventHandler(this.ckbY2Axis_MouseLeave);
            this.ckbBalanceErrorPhase3.MouseHover += new System.EventHandler(this.ckbY2Axis_MouseHover);
            // 
            // ckbBalanceErrorPhase2
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase2, "ckbBalanceErrorPhase2");
            this.ckbBalanceErrorPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbBalanceErrorPhase2.Name = "ckbBalanceErrorPhase2";
            this.ckbBalanceErrorPhase2.Tag = "RegMonitor.BalanceErrorPhase2";
            this.ckbBalanceErrorPhase2.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase2.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhase_CheckedChanged);
            this.ckbBalanceErrorPhase2.MouseLeave += new System.EventHandler(this.ckbY2Axis_MouseLeave);
            this.ckbBalanceErrorPhase2.MouseHover += new System.EventHandler(this.ckbY2Axis_MouseHover);
            // 
            // lblBalanceError
            // 
            resources.ApplyResources(this.lblBalanceError, "lblBalanceError");
            this.lblBalanceError.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceError.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceError.Name = "lblBalanceError";
            // 
            // customLabel47
            // 
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.BackColor2 = System.Drawing.Color.White;
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel46
            // 
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.BackColor2 = System.Drawing.Color.White;
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Styled;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Styled;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Styled;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Image;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Styled;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.CheckBox;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Styled;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // ckbIntErrorPhase1
            // 
            resources.ApplyResources(this.ckbIntErrorPhase1, "ckbIntErrorPhase1");
            this.ckbIntErrorPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbIntErrorPhase1.Name = "ckbIntErrorPhase1";
            this.ckbIntErrorPhase1.Tag = "RegMonitor.InternalErrorPhase1";
            this.ckbIntErrorPhase1.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase1.CheckedChanged += new System.EventHandler(this.ckbIntErrorPhase_CheckedChanged);
            this.ckbIntErrorPhase1.MouseLeave += new System.EventHandler(this.ckbYAxis_MouseLeave);
            this.ckbIntErrorPhase1.MouseHover += new System.EventHandler(this.ckbYAxis_MouseHover);
            // 
            // ckbExtLoopError
            // 
            resources.ApplyResources(this.ckbExtLoopError, "ckbExtLoopError");
            this.ckbExtLoopError.BackColor = System.Drawing.Color.Transparent;
            this.ckbExtLoopError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExtLoopError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExtLoopError.ForeColor = System.Drawing.Color.Purple;
            this.ckbExtLoopError.Name = "ckbExtLoopError";
            this.ckbExtLoopError.Tag = "RegMonitor.ExtLoopError";
            this.ckbExtLoopError.UseVisualStyleBackColor = false;
            this.ckbExtLoopError.CheckedChanged += new System.EventHandler(this.ckbExtLoopError_CheckedChanged);
            this.ckbExtLoopError.MouseLeave += new System.EventHandler(this.ckbYAxis2_MouseLeave);
            this.ckbExtLoopError.MouseHover += new System.EventHandler(this.ckbYAxis2_MouseHover);
            // 
            // ckbIntErrorPhase3
            // 
            resources.ApplyResources(this.ckbIntErrorPhase3, "ckbIntErrorPhase3");
            this.ckbIntErrorPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbIntErrorPhase3.Name = "ckbIntErrorPhase3";
            this.ckbIntErrorPhase3.Tag = "RegMonitor.InternalErrorPhase3";
            this.ckbIntErrorPhase3.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase3.CheckedChanged += new System.EventHandler(this.ckbIntErrorPhase_CheckedChanged);
            this.ckbIntErrorPhase3.MouseLeave += new System.EventHandler(this.ckbYAxis_MouseLeave);
            this.ckbIntErrorPhase3.MouseHover += new System.EventHandler(this.ckbYAxis_MouseHover);
            // 
            // ckbIntErrorPhase2
            // 
            resources.ApplyResources(this.ckbIntErrorPhase2, "ckbIntErrorPhase2");
            this.ckbIntErrorPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbIntErrorPhase2.Name = "ckbIntErrorPhase2";
            this.ckbIntErrorPhase2.Tag = "RegMonitor.InternalErrorPhase2";
            this.ckbIntErrorPhase2.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase2.CheckedChanged += new System.EventHandler(this.ckbIntErrorPhase_CheckedChanged);
            this.ckbIntErrorPhase2.MouseLeave += new System.EventHandler(this.ckbYAxis_MouseLeave);
            this.ckbIntErrorPhase2.MouseHover += new System.EventHandler(this.ckbYAxis_MouseHover);
            // 
            // lblIntLoopError
            // 
            resources.ApplyResources(this.lblIntLoopError, "lblIntLoopError");
            this.lblIntLoopError.BackColor = System.Drawing.Color.Transparent;
            this.lblIntLoopError.ForeColor = System.Drawing.Color.Black;
            this.lblIntLoopError.Name = "lblIntLoopError";
            // 
            // graphError
            // 
            resources.ApplyResources(this.graphError, "graphError");
            this.graphError.ClickZoom = true;
            this.graphError.IsXYColorBlur = false;
            this.graphError.MaxUserCurvePts = 2147483647;
            this.graphError.Name = "graphError";
            this.graphError.NumberOfBins = 50;
            this.graphError.PointDateFormat = "h:mm:ss.fff tt";
            this.graphError.PointValueFormat = "0.####";
            this.graphError.ShowCreateEvent = true;
            this.graphError.ShowCurvesColorStamp = true;
            this.graphError.ThreePhaseLayout = ZedGraph.PaneLayout.SingleColumn;
            this.graphError.XHistogramNBins = -1;
            this.graphError.XHistogramVisible = false;
            this.graphError.Y2Axis2Name = "Spridningseffekter fel";
            this.graphError.Y2Axis2ScaleAuto = false;
            this.graphError.Y2Axis2ScaleMax = 1D;
            this.graphError.Y2AxisName = "Balansen fel";
            this.graphError.YAxis2ScaleAuto = false;
            this.graphError.YAxis2ScaleMax = 1D;
            this.graphError.YHistogramNBins = -1;
            this.graphError.YHistogramVisible = false;
            this.graphError.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphError.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphError.ZColorAxisVisible = false;
            this.graphError.ZHistogramNBins = -1;
            this.graphError.ZHistogramVisible = false;
            this.graphError.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphError_RulerEventCreated);
            this.graphError.ZoomStackChanged += new System.EventHandler(this.graphError_ZoomStackChanged);
            // 
            // customLabel44
            // 
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.BackColor2 = System.Drawing.Color.White;
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel45
            // 
            resources.ApplyResources(this.customLabel45, "customLabel45");
            this.customLabel45.BackColor2 = System.Drawing.Color.White;
            this.customLabel45.Name = "customLabel45";
            this.customLabel45.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyIntErrorPh3
            // 
            resources.ApplyResources(this.dplyIntErrorPh3, "dplyIntErrorPh3");
            this.dplyIntErrorPh3.DataSourcePath = "RegMonitor.InternalErrorPhase3";
            this.dplyIntErrorPh3.Name = "dplyIntErrorPh3";
            this.dplyIntErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntErrorPh3.Smooth = true;
            // 
            // dplyIntErrorPh2
            // 
            resources.ApplyResources(this.dplyIntErrorPh2, "dplyIntErrorPh2");
            this.dplyIntErrorPh2.DataSourcePath = "RegMonitor.InternalErrorPhase2";
            this.dplyIntErrorPh2.Name = "dplyIntErrorPh2";
            this.dplyIntErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntErrorPh2.Smooth = true;
            // 
            // dplyIntErrorPh1
            // 
            resources.ApplyResources(this.dplyIntErrorPh1, "dplyIntErrorPh1");
            this.dplyIntErrorPh1.DataSourcePath = "RegMonitor.InternalErrorPhase1";
            this.dplyIntErrorPh1.Name = "dplyIntErrorPh1";
            this.dplyIntErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntErrorPh1.Smooth = true;
            // 
            // dplyExtLoopError
            // 
            resources.ApplyResources(this.dplyExtLoopError, "dplyExtLoopError");
            this.dplyExtLoopError.DataSourcePath = "RegMonitor.ExtLoopError";
            this.dplyExtLoopError.Name = "dplyExtLoopError";
            this.dplyExtLoopError.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySpilloverError
            // 
            resources.ApplyResources(this.dplySpilloverError, "dplySpilloverError");
            this.dplySpilloverError.DataSourcePath = "RegMonitor.SpilloverError";
            this.dplySpilloverError.Name = "dplySpilloverError";
            this.dplySpilloverError.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpilloverError.ValueChanged += new System.EventHandler(this.dplySpilloverError_ValueChanged);
            // 
            // dplyBalanceErrorPh3
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh3, "dplyBalanceErrorPh3");
            this.dplyBalanceErrorPh3.DataSourcePath = "RegMonitor.BalanceErrorPhase3";
            this.dplyBalanceErrorPh3.Name = "dplyBalanceErrorPh3";
            this.dplyBalanceErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceErrorPh2
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh2, "dplyBalanceErrorPh2");
            this.dplyBalanceErrorPh2.DataSourcePath = "RegMonitor.BalanceErrorPhase2";
            this.dplyBalanceErrorPh2.Name = "dplyBalanceErrorPh2";
            this.dplyBalanceErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceErrorPh1
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh1, "dplyBalanceErrorPh1");
            this.dplyBalanceErrorPh1.DataSourcePath = "RegMonitor.BalanceErrorPhase1";
            this.dplyBalanceErrorPh1.Name = "dplyBalanceErrorPh1";
            this.dplyBalanceErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // gpbFeedbacks
            // 
            resources.ApplyResources(this.gpbFeedbacks, "gpbFeedbacks");
            this.gpbFeedbacks.Controls.Add(this.dplySpilloverError);
            this.gpbFeedbacks.Controls.Add(this.dplyIntErrorPh1);
            this.gpbFeedbacks.Controls.Add(this.dplyIntErrorPh2);
            this.gpbFeedbacks.Controls.Add(this.dplyIntErrorPh3);
            this.gpbFeedbacks.Controls.Add(this.customLabel42);
            this.gpbFeedbacks.Controls.Add(this.ledSpillover);
            this.gpbFeedbacks.Controls.Add(this.dplyExtLoopError);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay22);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay23);
            this.gpbFeedbacks.Controls.Add(this.dplyBalanceErrorPh3);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay24);
            this.gpbFeedbacks.Controls.Add(this.dplyBalanceErrorPh2);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay25);
            this.gpbFeedbacks.Controls.Add(this.dplyBalanceErrorPh1);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay26);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay27);
            this.gpbFeedbacks.Controls.Add(this.lblInternalPh2);
            this.gpbFeedbacks.Controls.Add(this.lblInternalPh1);
            this.gpbFeedbacks.Controls.Add(this.lblInternalPh3);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay20);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay21);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay17);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay18);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay19);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay6);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay5);
            this.gpbFeedbacks.Controls.Add(this.numericDisplay4);
            this.gpbFeedbacks.Controls.Add(this.lblBalancePh2);
            this.gpbFeedbacks.Controls.Add(this.lblBalancePh1);
            this.gpbFeedbacks.Controls.Add(this.lblBalancePh3);
            this.gpbFeedbacks.Controls.Add(this.lblInternal);
            this.gpbFeedbacks.Controls.Add(this.lblBalance);
            this.gpbFeedbacks.Controls.Add(this.lblExternal);
            this.gpbFeedbacks.Controls.Add(this.lblFeedback);
            this.gpbFeedbacks.Controls.Add(this.lblSP);
            this.gpbFeedbacks.Controls.Add(this.customLabel43);
            this.gpbFeedbacks.Name = "gpbFeedbacks";
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledSpillover
            // 
            resources.ApplyResources(this.ledSpillover, "ledSpillover");
            this.ledSpillover.Name = "ledSpillover";
            // 
            // numericDisplay22
            // 
            resources.ApplyResources(this.numericDisplay22, "numericDisplay22");
            this.numericDisplay22.DataSourcePath = "RegStatus.RefFeedbackPhase3";
            this.numericDisplay22.Format = "0.0##";
            this.numericDisplay22.Name = "numericDisplay22";
            this.numericDisplay22.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay22.Smooth = true;
            // 
            // numericDisplay23
            // 
            resources.ApplyResources(this.numericDisplay23, "numericDisplay23");
            this.numericDisplay23.DataSourcePath = "RegStatus.RefFeedbackPhase2";
            this.numericDisplay23.Format = "0.0##";
            this.numericDisplay23.Name = "numericDisplay23";
            this.numericDisplay23.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay23.Smooth = true;
            // 
            // numericDisplay24
            // 
            resources.ApplyResources(this.numericDisplay24, "numericDisplay24");
            this.numericDisplay24.DataSourcePath = "RegStatus.RefFeedbackPhase1";
            this.numericDisplay24.Format = "0.0##";
            this.numericDisplay24.Name = "numericDisplay24";
            this.numericDisplay24.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay24.Smooth = true;
            // 
            // numericDisplay25
            // 
            resources.ApplyResources(this.numericDisplay25, "numericDisplay25");
            this.numericDisplay25.DataSourcePath = "RegStatus.RefSetpointPhase3";
            this.numericDisplay25.Format = "0.0##";
            this.numericDisplay25.Name = "numericDisplay25";
            this.numericDisplay25.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay26
            // 
            resources.ApplyResources(this.numericDisplay26, "numericDisplay26");
            this.numericDisplay26.DataSourcePath = "RegStatus.RefSetpointPhase2";
            this.numericDisplay26.Format = "0.0##";
            this.numericDisplay26.Name = "numericDisplay26";
            this.numericDisplay26.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay27
            // 
            resources.ApplyResources(this.numericDisplay27, "numericDisplay27");
            this.numericDisplay27.DataSourcePath = "RegStatus.RefSetpointPhase1";
            this.numericDisplay27.Format = "0.0##";
            this.numericDisplay27.Name = "numericDisplay27";
            this.numericDisplay27.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblInternalPh2
            // 
            resources.ApplyResources(this.lblInternalPh2, "lblInternalPh2");
            this.lblInternalPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInternalPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblInternalPh2.Name = "lblInternalPh2";
            // 
            // lblInternalPh1
            // 
            resources.ApplyResources(this.lblInternalPh1, "lblInternalPh1");
            this.lblInternalPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInternalPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblInternalPh1.Name = "lblInternalPh1";
            // 
            // lblInternalPh3
            // 
            resources.ApplyResources(this.lblInternalPh3, "lblInternalPh3");
            this.lblInternalPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInternalPh3.ForeColor = System.Drawing.Color.Green;
            this.lblInternalPh3.Name = "lblInternalPh3";
            // 
            // numericDisplay20
            // 
            resources.ApplyResources(this.numericDisplay20, "numericDisplay20");
            this.numericDisplay20.DataSourcePath = "RegMonitor.ExtLoopAverageFeedback";
            this.numericDisplay20.Format = "0.0##";
            this.numericDisplay20.Name = "numericDisplay20";
            this.numericDisplay20.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay20.Smooth = true;
            // 
            // numericDisplay21
            // 
            resources.ApplyResources(this.numericDisplay21, "numericDisplay21");
            this.numericDisplay21.DataSourcePath = "RegStatus.SetpointActual";
            this.numericDisplay21.Format = "0.0##";
            this.numericDisplay21.Name = "numericDisplay21";
            this.numericDisplay21.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay17
            // 
            resources.ApplyResources(this.numericDisplay17, "numericDisplay17");
            this.numericDisplay17.DataSourcePath = "RegMonitor.BalanceAveragePhase3";
            this.numericDisplay17.Format = "0.0##";
            this.numericDisplay17.Name = "numericDisplay17";
            this.numericDisplay17.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay18
            // 
            resources.ApplyResources(this.numericDisplay18, "numericDisplay18");
            this.numericDisplay18.DataSourcePath = "RegMonitor.BalanceAveragePhase2";
            this.numericDisplay18.Format = "0.0##";
            this.numericDisplay18.Name = "numericDisplay18";
            this.numericDisplay18.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay19
            // 
            resources.ApplyResources(this.numericDisplay19, "numericDisplay19");
            this.numericDisplay19.DataSourcePath = "RegMonitor.BalanceAveragePhase1";
            this.numericDisplay19.Format = "0.0##";
            this.numericDisplay19.Name = "numericDisplay19";
            this.numericDisplay19.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay6
            // 
            resources.ApplyResources(this.numericDisplay6, "numericDisplay6");
            this.numericDisplay6.DataSourcePath = "RegMonitor.BalanceSetpointPhase3";
            this.numericDisplay6.Format = "0.0##";
            this.numericDisplay6.Name = "numericDisplay6";
            this.numericDisplay6.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay5
            // 
            resources.ApplyResources(this.numericDisplay5, "numericDisplay5");
            this.numericDisplay5.DataSourcePath = "RegMonitor.BalanceSetpointPhase2";
            this.numericDisplay5.Format = "0.0##";
            this.numericDisplay5.Name = "numericDisplay5";
            this.numericDisplay5.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay4
            // 
            resources.ApplyResources(this.numericDisplay4, "numericDisplay4");
            this.numericDisplay4.DataSourcePath = "RegMonitor.BalanceSetpointPhase1";
            this.numericDisplay4.Format = "0.0##";
            this.numericDisplay4.Name = "numericDisplay4";
            this.numericDisplay4.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblBalancePh2
            // 
            resources.ApplyResources(this.lblBalancePh2, "lblBalancePh2");
            this.lblBalancePh2.BackColor = System.Drawing.Color.White;
            this.lblBalancePh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBalancePh2.Name = "lblBalancePh2";
            // 
            // lblBalancePh1
            // 
            resources.ApplyResources(this.lblBalancePh1, "lblBalancePh1");
            this.lblBalancePh1.BackColor = System.Drawing.Color.White;
            this.lblBalancePh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBalancePh1.Name = "lblBalancePh1";
            // 
            // lblBalancePh3
            // 
            resources.ApplyResources(this.lblBalancePh3, "lblBalancePh3");
            this.lblBalancePh3.BackColor = System.Drawing.Color.White;
            this.lblBalancePh3.ForeColor = System.Drawing.Color.Green;
            this.lblBalancePh3.Name = "lblBalancePh3";
            // 
            // lblInternal
            // 
            resources.ApplyResources(this.lblInternal, "lblInternal");
            this.lblInternal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInternal.Name = "lblInternal";
            this.lblInternal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalance
            // 
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.BackColor2 = System.Drawing.Color.White;
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExternal
            // 
            resources.ApplyResources(this.lblExternal, "lblExternal");
            this.lblExternal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExternal.Name = "lblExternal";
            this.lblExternal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFeedback
            // 
            resources.ApplyResources(this.lblFeedback, "lblFeedback");
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSP
            // 
            resources.ApplyResources(this.lblSP, "lblSP");
            this.lblSP.Name = "lblSP";
            this.lblSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel43
            // 
            resources.ApplyResources(this.customLabel43, "customLabel43");
            this.customLabel43.BackColor2 = System.Drawing.Color.White;
            this.customLabel43.Name = "customLabel43";
            this.customLabel43.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // rdbExternalErrorHistogram
            // 
            resources.ApplyResources(this.rdbExternalErrorHistogram, "rdbExternalErrorHistogram");
            this.rdbExternalErrorHistogram.BackColor = System.Drawing.Color.Transparent;
            this.rdbExternalErrorHistogram.ForeColor = System.Drawing.Color.Black;
            this.rdbExternalErrorHistogram.Name = "rdbExternalErrorHistogram";
            this.rdbExternalErrorHistogram.UseVisualStyleBackColor = true;
            this.rdbExternalErrorHistogram.CheckedChanged += new System.EventHandler(this.rdbExternalErrorHistogram_CheckedChanged);
            this.rdbExternalErrorHistogram.Click += new System.EventHandler(this.rdbHistogramType_Click);
            // 
            // rdbInternalErrorHistogram
            // 
            resources.ApplyResources(this.rdbInternalErrorHistogram, "rdbInternalErrorHistogram");
            this.rdbInternalErrorHistogram.BackColor = System.Drawing.Color.Transparent;
            this.rdbInternalErrorHistogram.Checked = true;
            this.rdbInternalErrorHistogram.ForeColor = System.Drawing.Color.Black;
            this.rdbInternalErrorHistogram.Name = "rdbInternalErrorHistogram";
            this.rdbInternalErrorHistogram.TabStop = true;
            this.rdbInternalErrorHistogram.UseVisualStyleBackColor = true;
            this.rdbInternalErrorHistogram.Click += new System.EventHandler(this.rdbHistogramType_Click);
            // 
            // gpbHistogram
            // 
            resources.ApplyResources(this.gpbHistogram, "gpbHistogram");
            this.gpbHistogram.Controls.Add(this.rdbExternalErrorHistogram);
            this.gpbHistogram.Controls.Add(this.ckbFreqPerc);
            this.gpbHistogram.Controls.Add(this.ckbShowBarsIntant);
            this.gpbHistogram.Controls.Add(this.ckbShowGridInstant);
            this.gpbHistogram.Controls.Add(this.rdbInternalErrorHistogram);
            this.gpbHistogram.Controls.Add(this.ckbHistogramPh3);
            this.gpbHistogram.Controls.Add(this.ckbShowValuesInstant);
            this.gpbHistogram.Controls.Add(this.ckbHistogramPh1);
            this.gpbHistogram.Controls.Add(this.ckbHistogramPh2);
            this.gpbHistogram.Controls.Add(this.tabControlHistograms);
            this.gpbHistogram.Name = "gpbHistogram";
            // 
            // ckbFreqPerc
            // 
            resources.ApplyResources(this.ckbFreqPerc, "ckbFreqPerc");
            this.ckbFreqPerc.BackColor = System.Drawing.Color.Transparent;
            this.ckbFreqPerc.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFreqPerc.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbFreqPerc.ForeColor = System.Drawing.Color.Black;
            this.ckbFreqPerc.Name = "ckbFreqPerc";
            this.ckbFreqPerc.Tag = "";
            this.ckbFreqPerc.UseVisualStyleBackColor = false;
            this.ckbFreqPerc.CheckedChanged += new System.EventHandler(this.ckbFreqPerc_CheckedChanged);
            // 
            // ckbShowBarsIntant
            // 
            resources.ApplyResources(this.ckbShowBarsIntant, "ckbShowBarsIntant");
            this.ckbShowBarsIntant.BackColor = System.Drawing.Color.Transparent;
            this.ckbShowBarsIntant.BackColor2 = System.Drawing.Color.Empty;
            this.ckbShowBarsIntant.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbShowBarsIntant.ForeColor = System.Drawing.Color.Black;
            this.ckbShowBarsIntant.Name = "ckbShowBarsIntant";
            this.ckbShowBarsIntant.Tag = "";
            this.ckbShowBarsIntant.UseVisualStyleBackColor = false;
            this.ckbShowBarsIntant.CheckedChanged += new System.EventHandler(this.ckbShowBars_CheckedChanged);
            // 
            // ckbShowGridInstant
            // 
            resources.ApplyResources(this.ckbShowGridInstant, "ckbShowGridInstant");
            this.ckbShowGridInstant.BackColor = System.Drawing.Color.Transparent;
            this.ckbShowGridInstant.BackColor2 = System.Drawing.Color.Empty;
            this.ckbShowGridInstant.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbShowGridInstant.ForeColor = System.Drawing.Color.Black;
            this.ckbShowGridInstant.Name = "ckbShowGridInstant";
            this.ckbShowGridInstant.Tag = "";
            this.ckbShowGridInstant.UseVisualStyleBackColor = false;
            this.ckbShowGridInstant.CheckedChanged += new System.EventHandler(this.ckbShowGrid_CheckedChanged);
            // 
            // ckbHistogramPh3
            // 
            resources.ApplyResources(this.ckbHistogramPh3, "ckbHistogramPh3");
            this.ckbHistogramPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbHistogramPh3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbHistogramPh3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbHistogramPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbHistogramPh3.Name = "ckbHistogramPh3";
            this.ckbHistogramPh3.Tag = "";
            this.ckbHistogramPh3.UseVisualStyleBackColor = false;
            this.ckbHistogramPh3.CheckedChanged += new System.EventHandler(this.ckbHistogram_CheckedChanged);
            // 
            // ckbShowValuesInstant
            // 
            resources.ApplyResources(this.ckbShowValuesInstant, "ckbShowValuesInstant");
            this.ckbShowValuesInstant.BackColor = System.Drawing.Color.Transparent;
            this.ckbShowValuesInstant.BackColor2 = System.Drawing.Color.Empty;
            this.ckbShowValuesInstant.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbShowValuesInstant.ForeColor = System.Drawing.Color.Black;
            this.ckbShowValuesInstant.Name = "ckbShowValuesInstant";
            this.ckbShowValuesInstant.Tag = "";
            this.ckbShowValuesInstant.UseVisualStyleBackColor = false;
            this.ckbShowValuesInstant.CheckedChanged += new System.EventHandler(this.ckbShowValues_CheckedChanged);
            // 
            // ckbHistogramPh1
            // 
            resources.ApplyResources(this.ckbHistogramPh1, "ckbHistogramPh1");
            this.ckbHistogramPh1.AllowDrop = true;
            this.ckbHistogramPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbHistogramPh1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbHistogramPh1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbHistogramPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbHistogramPh1.Name = "ckbHistogramPh1";
            this.ckbHistogramPh1.Tag = "";
            this.ckbHistogramPh1.UseVisualStyleBackColor = false;
            this.ckbHistogramPh1.CheckedChanged += new System.EventHandler(this.ckbHistogram_CheckedChanged);
            // 
            // ckbHistogramPh2
            // 
            resources.ApplyResources(this.ckbHistogramPh2, "ckbHistogramPh2");
            this.ckbHistogramPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbHistogramPh2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbHistogramPh2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbHistogramPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbHistogramPh2.Name = "ckbHistogramPh2";
            this.ckbHistogramPh2.Tag = "";
            this.ckbHistogramPh2.UseVisualStyleBackColor = false;
            this.ckbHistogramPh2.CheckedChanged += new System.EventHandler(this.ckbHistogram_CheckedChanged);
            // 
            // tabControlHistograms
            // 
            resources.ApplyResources(this.tabControlHistograms, "tabControlHistograms");
            this.tabControlHistograms.Controls.Add(this.tabHeat);
            this.tabControlHistograms.Controls.Add(this.tabCharges);
            this.tabControlHistograms.Controls.Add(this.tabSteps);
            this.tabControlHistograms.Controls.Add(this.tabCustom);
            this.tabControlHistograms.Controls.Add(this.tabInstant);
            this.tabControlHistograms.Name = "tabControlHistograms";
            this.tabControlHistograms.SelectedIndex = 0;
            this.tabControlHistograms.Click += new System.EventHandler(this.tabControlHistograms_SelectedIndexChanged);
            // 
            // tabHeat
            // 
            resources.ApplyResources(this.tabHeat, "tabHeat");
            this.tabHeat.BackColor = System.Drawing.Color.White;
            this.tabHeat.Controls.Add(this.graphHeatError);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh3);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh2);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh1);
            this.tabHeat.Controls.Add(this.customLabel15);
            this.tabHeat.Controls.Add(this.numericDisplay13);
            this.tabHeat.Controls.Add(this.numericDisplay14);
            this.tabHeat.Controls.Add(this.numericDisplay15);
            this.tabHeat.Controls.Add(this.numericDisplay16);
            this.tabHeat.Controls.Add(this.numericDisplay9);
            this.tabHeat.Controls.Add(this.numericDisplay10);
            this.tabHeat.Controls.Add(this.numericDisplay3);
            this.tabHeat.Controls.Add(this.numericDisplay11);
            this.tabHeat.Controls.Add(this.numericDisplay2);
            this.tabHeat.Controls.Add(this.numericDisplay12);
            this.tabHeat.Controls.Add(this.numericDisplay1);
            this.tabHeat.Controls.Add(this.numericDisplay8);
            this.tabHeat.Controls.Add(this.customLabel1);
            this.tabHeat.Controls.Add(this.customLabel2);
            this.tabHeat.Controls.Add(this.lblSDev);
            this.tabHeat.Controls.Add(this.customLabel4);
            this.tabHeat.Controls.Add(this.customLabel5);
            this.tabHeat.Controls.Add(this.customLabel6);
            this.tabHeat.Controls.Add(this.customLabel7);
            this.tabHeat.Name = "tabHeat";
            this.tabHeat.UseVisualStyleBackColor = true;
            // 
            // dplyHeatSamplesPh3
            // 
            resources.ApplyResources(this.dplyHeatSamplesPh3, "dplyHeatSamplesPh3");
            this.dplyHeatSamplesPh3.Format = "0";
            this.dplyHeatSamplesPh3.Name = "dplyHeatSamplesPh3";
            this.dplyHeatSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatSamplesPh2
            // 
            resources.ApplyResources(this.dplyHeatSamplesPh2, "dplyHeatSamplesPh2");
            this.dplyHeatSamplesPh2.Format = "0";
            this.dplyHeatSamplesPh2.Name = "dplyHeatSamplesPh2";
            this.dplyHeatSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatSamplesPh1
            // 
            resources.ApplyResources(this.dplyHeatSamplesPh1, "dplyHeatSamplesPh1");
            this.dplyHeatSamplesPh1.Format = "0";
            this.dplyHeatSamplesPh1.Name = "dplyHeatSamplesPh1";
            this.dplyHeatSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay13
            // 
            resources.ApplyResources(this.numericDisplay13, "numericDisplay13");
            this.numericDisplay13.DataSourcePath = "AccumErrorHistogram.Heat.Phase3.ZeroCrossTimes";
            this.numericDisplay13.Format = "0";
            this.numericDisplay13.Name = "numericDisplay13";
            this.numericDisplay13.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay14
            // 
            resources.ApplyResources(this.numericDisplay14, "numericDisplay14");
            this.numericDisplay14.DataSourcePath = "AccumErrorHistogram.Heat.Phase3.SDevError";
            this.numericDisplay14.Name = "numericDisplay14";
            this.numericDisplay14.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay15
            // 
            resources.ApplyResources(this.numericDisplay15, "numericDisplay15");
            this.numericDisplay15.DataSourcePath = "AccumErrorHistogram.Heat.Phase3.SquareError";
            this.numericDisplay15.Name = "numericDisplay15";
            this.numericDisplay15.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay16
            // 
            resources.ApplyResources(this.numericDisplay16, "numericDisplay16");
            this.numericDisplay16.DataSourcePath = "AccumErrorHistogram.Heat.Phase3.MeanError";
            this.numericDisplay16.Name = "numericDisplay16";
            this.numericDisplay16.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay9
            // 
            resources.ApplyResources(this.numericDisplay9, "numericDisplay9");
            this.numericDisplay9.DataSourcePath = "AccumErrorHistogram.Heat.Phase2.ZeroCrossTimes";
            this.numericDisplay9.Format = "0";
            this.numericDisplay9.Name = "numericDisplay9";
            this.numericDisplay9.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay10
            // 
            resources.ApplyResources(this.numericDisplay10, "numericDisplay10");
            this.numericDisplay10.DataSourcePath = "AccumErrorHistogram.Heat.Phase2.SDevError";
            this.numericDisplay10.Name = "numericDisplay10";
            this.numericDisplay10.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay3
            // 
            resources.ApplyResources(this.numericDisplay3, "numericDisplay3");
            this.numericDisplay3.DataSourcePath = "AccumErrorHistogram.Heat.Phase1.MeanError";
            this.numericDisplay3.Name = "numericDisplay3";
            this.numericDisplay3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay11
            // 
            resources.ApplyResources(this.numericDisplay11, "numericDisplay11");
            this.numericDisplay11.DataSourcePath = "AccumErrorHistogram.Heat.Phase2.SquareError";
            this.numericDisplay11.Name = "numericDisplay11";
            this.numericDisplay11.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay2
            // 
            resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
            this.numericDisplay2.DataSourcePath = "AccumErrorHistogram.Heat.Phase1.SquareError";
            this.numericDisplay2.Name = "numericDisplay2";
            this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay12
            // 
            resources.ApplyResources(this.numericDisplay12, "numericDisplay12");
            this.numericDisplay12.DataSourcePath = "AccumErrorHistogram.Heat.Phase2.MeanError";
            this.numericDisplay12.Name = "numericDisplay12";
            this.numericDisplay12.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay1
            // 
            resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
            this.numericDisplay1.DataSourcePath = "AccumErrorHistogram.Heat.Phase1.SDevError";
            this.numericDisplay1.Name = "numericDisplay1";
            this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay8
            // 
            resources.ApplyResources(this.numericDisplay8, "numericDisplay8");
            this.numericDisplay8.DataSourcePath = "AccumErrorHistogram.Heat.Phase1.ZeroCrossTimes";
            this.numericDisplay8.Format = "0";
            this.numericDisplay8.Name = "numericDisplay8";
            this.numericDisplay8.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // graphHeatError
            // 
            resources.ApplyResources(this.graphHeatError, "graphHeatError");
            this.graphHeatError.AxisXTickMarkSpan = 1F;
            this.graphHeatError.AxisYTickMarkSpan = 20F;
            this.graphHeatError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphHeatError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphHeatError.MaxX = 10F;
            this.graphHeatError.MaxY = 120F;
            this.graphHeatError.MinX = -10F;
            this.graphHeatError.MinY = 0F;
            this.graphHeatError.Name = "graphHeatError";
            this.graphHeatError.ShowGridlines = false;
            this.graphHeatError.ShowPointsMark = true;
            this.graphHeatError.ShowPointValues = true;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSDev
            // 
            resources.ApplyResources(this.lblSDev, "lblSDev");
            this.lblSDev.BackColor2 = System.Drawing.Color.White;
            this.lblSDev.Name = "lblSDev";
            this.lblSDev.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabCharges
            // 
            resources.ApplyResources(this.tabCharges, "tabCharges");
            this.tabCharges.BackColor = System.Drawing.Color.White;
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh3);
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh1);
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh2);
            this.tabCharges.Controls.Add(this.customLabel16);
            this.tabCharges.Controls.Add(this.rdbRefine);
            this.tabCharges.Controls.Add(this.rdbMelt);
            this.tabCharges.Controls.Add(this.rdbBore);
            this.tabCharges.Controls.Add(this.rdbStagesAll);
            this.tabCharges.Controls.Add(this.numericDisplay51);
            this.tabCharges.Controls.Add(this.numericDisplay52);
            this.tabCharges.Controls.Add(this.numericDisplay53);
            this.tabCharges.Controls.Add(this.numericDisplay54);
            this.tabCharges.Controls.Add(this.numericDisplay55);
            this.tabCharges.Controls.Add(this.numericDisplay56);
            this.tabCharges.Controls.Add(this.numericDisplay57);
            this.tabCharges.Controls.Add(this.numericDisplay58);
            this.tabCharges.Controls.Add(this.numericDisplay59);
            this.tabCharges.Controls.Add(this.numericDisplay60);
            this.tabCharges.Controls.Add(this.numericDisplay61);
            this.tabCharges.Controls.Add(this.numericDisplay62);
            this.tabCharges.Controls.Add(this.pnlCharges);
            this.tabCharges.Controls.Add(this.lblCharge);
            this.tabCharges.Controls.Add(this.graphChargesError);
            this.tabCharges.Controls.Add(this.customLabel21);
            this.tabCharges.Controls.Add(this.customLabel22);
            this.tabCharges.Controls.Add(this.customLabel23);
            this.tabCharges.Controls.Add(this.customLabel24);
            this.tabCharges.Controls.Add(this.customLabel25);
            this.tabCharges.Controls.Add(this.customLabel26);
            this.tabCharges.Controls.Add(this.customLabel27);
            this.tabCharges.Name = "tabCharges";
            this.tabCharges.UseVisualStyleBackColor = true;
            // 
            // dplyChargesSamplesPh3
            // 
            resources.ApplyResources(this.dplyChargesSamplesPh3, "dplyChargesSamplesPh3");
            this.dplyChargesSamplesPh3.Format = "0";
            this.dplyChargesSamplesPh3.Name = "dplyChargesSamplesPh3";
            this.dplyChargesSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyChargesSamplesPh1
            // 
            resources.ApplyResources(this.dplyChargesSamplesPh1, "dplyChargesSamplesPh1");
            this.dplyChargesSamplesPh1.Format = "0";
            this.dplyChargesSamplesPh1.Name = "dplyChargesSamplesPh1";
            this.dplyChargesSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyChargesSamplesPh2
            // 
            resources.ApplyResources(this.dplyChargesSamplesPh2, "dplyChargesSamplesPh2");
            this.dplyChargesSamplesPh2.Format = "0";
            this.dplyChargesSamplesPh2.Name = "dplyChargesSamplesPh2";
            this.dplyChargesSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // rdbRefine
            // 
            resources.ApplyResources(this.rdbRefine, "rdbRefine");
            this.rdbRefine.BackColor = System.Drawing.Color.Transparent;
            this.rdbRefine.ForeColor = System.Drawing.Color.Purple;
            this.rdbRefine.Name = "rdbRefine";
            this.rdbRefine.UseVisualStyleBackColor = true;
            this.rdbRefine.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // rdbMelt
            // 
            resources.ApplyResources(this.rdbMelt, "rdbMelt");
            this.rdbMelt.BackColor = System.Drawing.Color.Transparent;
            this.rdbMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.rdbMelt.Name = "rdbMelt";
            this.rdbMelt.UseVisualStyleBackColor = true;
            this.rdbMelt.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // rdbBore
            // 
            resources.ApplyResources(this.rdbBore, "rdbBore");
            this.rdbBore.BackColor = System.Drawing.Color.Transparent;
            this.rdbBore.ForeColor = System.Drawing.Color.Teal;
            this.rdbBore.Name = "rdbBore";
            this.rdbBore.UseVisualStyleBackColor = true;
            this.rdbBore.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // rdbStagesAll
            // 
            resources.ApplyResources(this.rdbStagesAll, "rdbStagesAll");
            this.rdbStagesAll.BackColor = System.Drawing.Color.Transparent;
            this.rdbStagesAll.ForeColor = System.Drawing.Color.Black;
            this.rdbStagesAll.Name = "rdbStagesAll";
            this.rdbStagesAll.UseVisualStyleBackColor = true;
            this.rdbStagesAll.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // numericDisplay51
            // 
            resources.ApplyResources(this.numericDisplay51, "numericDisplay51");
            this.numericDisplay51.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase3.ZeroCrossTimes";
            this.numericDisplay51.Format = "0";
            this.numericDisplay51.Name = "numericDisplay51";
            this.numericDisplay51.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay52
            // 
            resources.ApplyResources(this.numericDisplay52, "numericDisplay52");
            this.numericDisplay52.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase3.SDevError";
            this.numericDisplay52.Name = "numericDisplay52";
            this.numericDisplay52.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay53
            // 
            resources.ApplyResources(this.numericDisplay53, "numericDisplay53");
            this.numericDisplay53.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase3.SquareError";
            this.numericDisplay53.Name = "numericDisplay53";
            this.numericDisplay53.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay54
            // 
            resources.ApplyResources(this.numericDisplay54, "numericDisplay54");
            this.numericDisplay54.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase3.MeanError";
            this.numericDisplay54.Name = "numericDisplay54";
            this.numericDisplay54.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay55
            // 
            resources.ApplyResources(this.numericDisplay55, "numericDisplay55");
            this.numericDisplay55.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase2.ZeroCrossTimes";
            this.numericDisplay55.Format = "0";
            this.numericDisplay55.Name = "numericDisplay55";
            this.numericDisplay55.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay56
            // 
            resources.ApplyResources(this.numericDisplay56, "numericDisplay56");
            this.numericDisplay56.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase2.SDevError";
            this.numericDisplay56.Name = "numericDisplay56";
            this.numericDisplay56.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay57
            // 
            resources.ApplyResources(this.numericDisplay57, "numericDisplay57");
            this.numericDisplay57.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase1.MeanError";
            this.numericDisplay57.Name = "numericDisplay57";
            this.numericDisplay57.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay58
            // 
            resources.ApplyResources(this.numericDisplay58, "numericDisplay58");
            this.numericDisplay58.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase2.SquareError";
            this.numericDisplay58.Name = "numericDisplay58";
            this.numericDisplay58.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay59
            // 
            resources.ApplyResources(this.numericDisplay59, "numericDisplay59");
            this.numericDisplay59.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase1.SquareError";
            this.numericDisplay59.Name = "numericDisplay59";
            this.numericDisplay59.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay60
            // 
            resources.ApplyResources(this.numericDisplay60, "numericDisplay60");
            this.numericDisplay60.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase2.MeanError";
            this.numericDisplay60.Name = "numericDisplay60";
            this.numericDisplay60.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay61
            // 
            resources.ApplyResources(this.numericDisplay61, "numericDisplay61");
            this.numericDisplay61.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase1.SDevError";
            this.numericDisplay61.Name = "numericDisplay61";
            this.numericDisplay61.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay62
            // 
            resources.ApplyResources(this.numericDisplay62, "numericDisplay62");
            this.numericDisplay62.DataSourcePath = "AccumErrorHistogram.Charge{0}.Phase1.ZeroCrossTimes";
            this.numericDisplay62.Format = "0";
            this.numericDisplay62.Name = "numericDisplay62";
            this.numericDisplay62.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlCharges
            // 
            resources.ApplyResources(this.pnlCharges, "pnlCharges");
            this.pnlCharges.Controls.Add(this.rdbCharge11);
            this.pnlCharges.Controls.Add(this.rdbCharge1);
            this.pnlCharges.Controls.Add(this.rdbCharge2);
            this.pnlCharges.Controls.Add(this.rdbCharge12);
            this.pnlCharges.Controls.Add(this.rdbCharge3);
            this.pnlCharges.Controls.Add(this.rdbCharge4);
            this.pnlCharges.Controls.Add(this.rdbCharge10);
            this.pnlCharges.Controls.Add(this.rdbCharge5);
            this.pnlCharges.Controls.Add(this.rdbCharge9);
            this.pnlCharges.Controls.Add(this.rdbCharge6);
            this.pnlCharges.Controls.Add(this.rdbCharge8);
            this.pnlCharges.Controls.Add(this.rdbCharge7);
            this.pnlCharges.Name = "pnlCharges";
            // 
            // rdbCharge11
            // 
            resources.ApplyResources(this.rdbCharge11, "rdbCharge11");
            this.rdbCharge11.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge11.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge11.Name = "rdbCharge11";
            this.rdbCharge11.Tag = "11";
            this.rdbCharge11.UseVisualStyleBackColor = true;
            this.rdbCharge11.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge1
            // 
            resources.ApplyResources(this.rdbCharge1, "rdbCharge1");
            this.rdbCharge1.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge1.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge1.Name = "rdbCharge1";
            this.rdbCharge1.Tag = "1";
            this.rdbCharge1.UseVisualStyleBackColor = true;
            this.rdbCharge1.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge2
            // 
            resources.ApplyResources(this.rdbCharge2, "rdbCharge2");
            this.rdbCharge2.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge2.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge2.Name = "rdbCharge2";
            this.rdbCharge2.Tag = "2";
            this.rdbCharge2.UseVisualStyleBackColor = true;
            this.rdbCharge2.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge12
            // 
            resources.ApplyResources(this.rdbCharge12, "rdbCharge12");
            this.rdbCharge12.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge12.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge12.Name = "rdbCharge12";
            this.rdbCharge12.Tag = "12";
            this.rdbCharge12.UseVisualStyleBackColor = true;
            this.rdbCharge12.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge3
            // 
            resources.ApplyResources(this.rdbCharge3, "rdbCharge3");
            this.rdbCharge3.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge3.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge3.Name = "rdbCharge3";
            this.rdbCharge3.Tag = "3";
            this.rdbCharge3.UseVisualStyleBackColor = true;
            this.rdbCharge3.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge4
            // 
            resources.ApplyResources(this.rdbCharge4, "rdbCharge4");
            this.rdbCharge4.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge4.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge4.Name = "rdbCharge4";
            this.rdbCharge4.Tag = "4";
            this.rdbCharge4.UseVisualStyleBackColor = true;
            this.rdbCharge4.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge10
            // 
            resources.ApplyResources(this.rdbCharge10, "rdbCharge10");
            this.rdbCharge10.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge10.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge10.Name = "rdbCharge10";
            this.rdbCharge10.Tag = "10";
            this.rdbCharge10.UseVisualStyleBackColor = true;
            this.rdbCharge10.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge5
            // 
            resources.ApplyResources(this.rdbCharge5, "rdbCharge5");
            this.rdbCharge5.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge5.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge5.Name = "rdbCharge5";
            this.rdbCharge5.Tag = "5";
            this.rdbCharge5.UseVisualStyleBackColor = true;
            this.rdbCharge5.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge9
            // 
            resources.ApplyResources(this.rdbCharge9, "rdbCharge9");
            this.rdbCharge9.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge9.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge9.Name = "rdbCharge9";
            this.rdbCharge9.Tag = "9";
            this.rdbCharge9.UseVisualStyleBackColor = true;
            this.rdbCharge9.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge6
            // 
            resources.ApplyResources(this.rdbCharge6, "rdbCharge6");
            this.rdbCharge6.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge6.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge6.Name = "rdbCharge6";
            this.rdbCharge6.Tag = "6";
            this.rdbCharge6.UseVisualStyleBackColor = true;
            this.rdbCharge6.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge8
            // 
            resources.ApplyResources(this.rdbCharge8, "rdbCharge8");
            this.rdbCharge8.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge8.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge8.Name = "rdbCharge8";
            this.rdbCharge8.Tag = "8";
            this.rdbCharge8.UseVisualStyleBackColor = true;
            this.rdbCharge8.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge7
            // 
            resources.ApplyResources(this.rdbCharge7, "rdbCharge7");
            this.rdbCharge7.BackColor = System.Drawing.Color.Transparent;
            this.rdbCharge7.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge7.Name = "rdbCharge7";
            this.rdbCharge7.Tag = "7";
            this.rdbCharge7.UseVisualStyleBackColor = true;
            this.rdbCharge7.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // lblCharge
            // 
            resources.ApplyResources(this.lblCharge, "lblCharge");
            this.lblCharge.BackColor = System.Drawing.Color.Transparent;
            this.lblCharge.ForeColor = System.Drawing.Color.Black;
            this.lblCharge.Name = "lblCharge";
            // 
            // graphChargesError
            // 
            resources.ApplyResources(this.graphChargesError, "graphChargesError");
            this.graphChargesError.AxisXTickMarkSpan = 1F;
            this.graphChargesError.AxisYTickMarkSpan = 20F;
            this.graphChargesError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphChargesError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphChargesError.MaxX = 10F;
            this.graphChargesError.MaxY = 120F;
            this.graphChargesError.MinX = -10F;
            this.graphChargesError.MinY = 0F;
            this.graphChargesError.Name = "graphChargesError";
            this.graphChargesError.ShowGridlines = false;
            this.graphChargesError.ShowPointsMark = true;
            this.graphChargesError.ShowPointValues = true;
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.BackColor2 = System.Drawing.Color.White;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel22
            // 
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.BackColor2 = System.Drawing.Color.White;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel25
            // 
            resources.ApplyResources(this.customLabel25, "customLabel25");
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel27
            // 
            resources.ApplyResources(this.customLabel27, "customLabel27");
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabSteps
            // 
            resources.ApplyResources(this.tabSteps, "tabSteps");
            this.tabSteps.BackColor = System.Drawing.Color.White;
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh3);
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh1);
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh2);
            this.tabSteps.Controls.Add(this.customLabel17);
            this.tabSteps.Controls.Add(this.numericDisplay63);
            this.tabSteps.Controls.Add(this.numericDisplay64);
            this.tabSteps.Controls.Add(this.numericDisplay65);
            this.tabSteps.Controls.Add(this.numericDisplay66);
            this.tabSteps.Controls.Add(this.numericDisplay67);
            this.tabSteps.Controls.Add(this.numericDisplay68);
            this.tabSteps.Controls.Add(this.numericDisplay69);
            this.tabSteps.Controls.Add(this.numericDisplay70);
            this.tabSteps.Controls.Add(this.numericDisplay71);
            this.tabSteps.Controls.Add(this.numericDisplay72);
            this.tabSteps.Controls.Add(this.numericDisplay73);
            this.tabSteps.Controls.Add(this.numericDisplay74);
            this.tabSteps.Controls.Add(this.fpanelSteps);
            this.tabSteps.Controls.Add(this.customLabel28);
            this.tabSteps.Controls.Add(this.customLabel29);
            this.tabSteps.Controls.Add(this.customLabel30);
            this.tabSteps.Controls.Add(this.customLabel31);
            this.tabSteps.Controls.Add(this.customLabel32);
            this.tabSteps.Controls.Add(this.customLabel33);
            this.tabSteps.Controls.Add(this.customLabel34);
            this.tabSteps.Controls.Add(this.lblStepSetpoint);
            this.tabSteps.Controls.Add(this.graphStepsError);
            this.tabSteps.Name = "tabSteps";
            this.tabSteps.UseVisualStyleBackColor = true;
            // 
            // dplyStepsSamplesPh3
            // 
            resources.ApplyResources(this.dplyStepsSamplesPh3, "dplyStepsSamplesPh3");
            this.dplyStepsSamplesPh3.Format = "0";
            this.dplyStepsSamplesPh3.Name = "dplyStepsSamplesPh3";
            this.dplyStepsSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyStepsSamplesPh1
            // 
            resources.ApplyResources(this.dplyStepsSamplesPh1, "dplyStepsSamplesPh1");
            this.dplyStepsSamplesPh1.Format = "0";
            this.dplyStepsSamplesPh1.Name = "dplyStepsSamplesPh1";
            this.dplyStepsSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyStepsSamplesPh2
            // 
            resources.ApplyResources(this.dplyStepsSamplesPh2, "dplyStepsSamplesPh2");
            this.dplyStepsSamplesPh2.Format = "0";
            this.dplyStepsSamplesPh2.Name = "dplyStepsSamplesPh2";
            this.dplyStepsSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay63
            // 
            resources.ApplyResources(this.numericDisplay63, "numericDisplay63");
            this.numericDisplay63.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase3.ZeroCrossTimes";
            this.numericDisplay63.Format = "0";
            this.numericDisplay63.Name = "numericDisplay63";
            this.numericDisplay63.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay64
            // 
            resources.ApplyResources(this.numericDisplay64, "numericDisplay64");
            this.numericDisplay64.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase3.SDevError";
            this.numericDisplay64.Name = "numericDisplay64";
            this.numericDisplay64.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay65
            // 
            resources.ApplyResources(this.numericDisplay65, "numericDisplay65");
            this.numericDisplay65.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase3.SquareError";
            this.numericDisplay65.Name = "numericDisplay65";
            this.numericDisplay65.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay66
            // 
            resources.ApplyResources(this.numericDisplay66, "numericDisplay66");
            this.numericDisplay66.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase3.MeanError";
            this.numericDisplay66.Name = "numericDisplay66";
            this.numericDisplay66.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay67
            // 
            resources.ApplyResources(this.numericDisplay67, "numericDisplay67");
            this.numericDisplay67.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase2.ZeroCrossTimes";
            this.numericDisplay67.Format = "0";
            this.numericDisplay67.Name = "numericDisplay67";
            this.numericDisplay67.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay68
            // 
            resources.ApplyResources(this.numericDisplay68, "numericDisplay68");
            this.numericDisplay68.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase2.SDevError";
            this.numericDisplay68.Name = "numericDisplay68";
            this.numericDisplay68.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay69
            // 
            resources.ApplyResources(this.numericDisplay69, "numericDisplay69");
            this.numericDisplay69.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase1.MeanError";
            this.numericDisplay69.Name = "numericDisplay69";
            this.numericDisplay69.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay70
            // 
            resources.ApplyResources(this.numericDisplay70, "numericDisplay70");
            this.numericDisplay70.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase2.SquareError";
            this.numericDisplay70.Name = "numericDisplay70";
            this.numericDisplay70.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay71
            // 
            resources.ApplyResources(this.numericDisplay71, "numericDisplay71");
            this.numericDisplay71.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase1.SquareError";
            this.numericDisplay71.Name = "numericDisplay71";
            this.numericDisplay71.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay72
            // 
            resources.ApplyResources(this.numericDisplay72, "numericDisplay72");
            this.numericDisplay72.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase2.MeanError";
            this.numericDisplay72.Name = "numericDisplay72";
            this.numericDisplay72.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay73
            // 
            resources.ApplyResources(this.numericDisplay73, "numericDisplay73");
            this.numericDisplay73.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase1.SDevError";
            this.numericDisplay73.Name = "numericDisplay73";
            this.numericDisplay73.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay74
            // 
            resources.ApplyResources(this.numericDisplay74, "numericDisplay74");
            this.numericDisplay74.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].Phase1.ZeroCrossTimes";
            this.numericDisplay74.Format = "0";
            this.numericDisplay74.Name = "numericDisplay74";
            this.numericDisplay74.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // fpanelSteps
            // 
            resources.ApplyResources(this.fpanelSteps, "fpanelSteps");
            this.fpanelSteps.ForeColor = System.Drawing.Color.Black;
            this.fpanelSteps.Name = "fpanelSteps";
            // 
            // customLabel28
            // 
            resources.ApplyResources(this.customLabel28, "customLabel28");
            this.customLabel28.BackColor2 = System.Drawing.Color.White;
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel29
            // 
            resources.ApplyResources(this.customLabel29, "customLabel29");
            this.customLabel29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel30
            // 
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.BackColor2 = System.Drawing.Color.White;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel31
            // 
            resources.ApplyResources(this.customLabel31, "customLabel31");
            this.customLabel31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel31.Name = "customLabel31";
            this.customLabel31.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel32
            // 
            resources.ApplyResources(this.customLabel32, "customLabel32");
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel33
            // 
            resources.ApplyResources(this.customLabel33, "customLabel33");
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel34
            // 
            resources.ApplyResources(this.customLabel34, "customLabel34");
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblStepSetpoint
            // 
            resources.ApplyResources(this.lblStepSetpoint, "lblStepSetpoint");
            this.lblStepSetpoint.AutoEllipsis = true;
            this.lblStepSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.lblStepSetpoint.ForeColor = System.Drawing.Color.Black;
            this.lblStepSetpoint.Name = "lblStepSetpoint";
            // 
            // graphStepsError
            // 
            resources.ApplyResources(this.graphStepsError, "graphStepsError");
            this.graphStepsError.AxisXTickMarkSpan = 1F;
            this.graphStepsError.AxisYTickMarkSpan = 20F;
            this.graphStepsError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphStepsError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphStepsError.MaxX = 10F;
            this.graphStepsError.MaxY = 120F;
            this.graphStepsError.MinX = -10F;
            this.graphStepsError.MinY = 0F;
            this.graphStepsError.Name = "graphStepsError";
            this.graphStepsError.ShowGridlines = false;
            this.graphStepsError.ShowPointsMark = true;
            this.graphStepsError.ShowPointValues = true;
            // 
            // tabCustom
            // 
            resources.ApplyResources(this.tabCustom, "tabCustom");
            this.tabCustom.BackColor = System.Drawing.Color.White;
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh3);
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh2);
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh1);
            this.tabCustom.Controls.Add(this.customLabel18);
            this.tabCustom.Controls.Add(this.numericDisplay75);
            this.tabCustom.Controls.Add(this.numericDisplay76);
            this.tabCustom.Controls.Add(this.numericDisplay77);
            this.tabCustom.Controls.Add(this.numericDisplay78);
            this.tabCustom.Controls.Add(this.numericDisplay79);
            this.tabCustom.Controls.Add(this.numericDisplay80);
            this.tabCustom.Controls.Add(this.numericDisplay81);
            this.tabCustom.Controls.Add(this.numericDisplay82);
            this.tabCustom.Controls.Add(this.numericDisplay83);
            this.tabCustom.Controls.Add(this.numericDisplay84);
            this.tabCustom.Controls.Add(this.numericDisplay85);
            this.tabCustom.Controls.Add(this.numericDisplay86);
            this.tabCustom.Controls.Add(this.btnResetHistogram);
            this.tabCustom.Controls.Add(this.customLabel35);
            this.tabCustom.Controls.Add(this.customLabel36);
            this.tabCustom.Controls.Add(this.customLabel37);
            this.tabCustom.Controls.Add(this.customLabel38);
            this.tabCustom.Controls.Add(this.customLabel39);
            this.tabCustom.Controls.Add(this.customLabel40);
            this.tabCustom.Controls.Add(this.customLabel41);
            this.tabCustom.Controls.Add(this.graphCustomError);
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.UseVisualStyleBackColor = true;
            // 
            // dplyCustomSamplesPh3
            // 
            resources.ApplyResources(this.dplyCustomSamplesPh3, "dplyCustomSamplesPh3");
            this.dplyCustomSamplesPh3.Format = "0";
            this.dplyCustomSamplesPh3.Name = "dplyCustomSamplesPh3";
            this.dplyCustomSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCustomSamplesPh2
            // 
            resources.ApplyResources(this.dplyCustomSamplesPh2, "dplyCustomSamplesPh2");
            this.dplyCustomSamplesPh2.Format = "0";
            this.dplyCustomSamplesPh2.Name = "dplyCustomSamplesPh2";
            this.dplyCustomSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCustomSamplesPh1
            // 
            resources.ApplyResources(this.dplyCustomSamplesPh1, "dplyCustomSamplesPh1");
            this.dplyCustomSamplesPh1.Format = "0";
            this.dplyCustomSamplesPh1.Name = "dplyCustomSamplesPh1";
            this.dplyCustomSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay75
            // 
            resources.ApplyResources(this.numericDisplay75, "numericDisplay75");
            this.numericDisplay75.DataSourcePath = "AccumErrorHistogram.Custom.Phase3.ZeroCrossTimes";
            this.numericDisplay75.Format = "0";
            this.numericDisplay75.Name = "numericDisplay75";
            this.numericDisplay75.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay76
            // 
            resources.ApplyResources(this.numericDisplay76, "numericDisplay76");
            this.numericDisplay76.DataSourcePath = "AccumErrorHistogram.Custom.Phase3.SDevError";
            this.numericDisplay76.Name = "numericDisplay76";
            this.numericDisplay76.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay77
            // 
            resources.ApplyResources(this.numericDisplay77, "numericDisplay77");
            this.numericDisplay77.DataSourcePath = "AccumErrorHistogram.Custom.Phase3.SquareError";
            this.numericDisplay77.Name = "numericDisplay77";
            this.numericDisplay77.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay78
            // 
            resources.ApplyResources(this.numericDisplay78, "numericDisplay78");
            this.numericDisplay78.DataSourcePath = "AccumErrorHistogram.Custom.Phase3.MeanError";
            this.numericDisplay78.Name = "numericDisplay78";
            this.numericDisplay78.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay79
            // 
            resources.ApplyResources(this.numericDisplay79, "numericDisplay79");
            this.numericDisplay79.DataSourcePath = "AccumErrorHistogram.Custom.Phase2.ZeroCrossTimes";
            this.numericDisplay79.Format = "0";
            this.numericDisplay79.Name = "numericDisplay79";
            this.numericDisplay79.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay80
            // 
            resources.ApplyResources(this.numericDisplay80, "numericDisplay80");
            this.numericDisplay80.DataSourcePath = "AccumErrorHistogram.Custom.Phase2.SDevError";
            this.numericDisplay80.Name = "numericDisplay80";
            this.numericDisplay80.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay81
            // 
            resources.ApplyResources(this.numericDisplay81, "numericDisplay81");
            this.numericDisplay81.DataSourcePath = "AccumErrorHistogram.Custom.Phase1.MeanError";
            this.numericDisplay81.Name = "numericDisplay81";
            this.numericDisplay81.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay82
            // 
            resources.ApplyResources(this.numericDisplay82, "numericDisplay82");
            this.numericDisplay82.DataSourcePath = "AccumErrorHistogram.Custom.Phase2.SquareError";
            this.numericDisplay82.Name = "numericDisplay82";
            this.numericDisplay82.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay83
            // 
            resources.ApplyResources(this.numericDisplay83, "numericDisplay83");
            this.numericDisplay83.DataSourcePath = "AccumErrorHistogram.Custom.Phase1.SquareError";
            this.numericDisplay83.Name = "numericDisplay83";
            this.numericDisplay83.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay84
            // 
            resources.ApplyResources(this.numericDisplay84, "numericDisplay84");
            this.numericDisplay84.DataSourcePath = "AccumErrorHistogram.Custom.Phase2.MeanError";
            this.numericDisplay84.Name = "numericDisplay84";
            this.numericDisplay84.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay85
            // 
            resources.ApplyResources(this.numericDisplay85, "numericDisplay85");
            this.numericDisplay85.DataSourcePath = "AccumErrorHistogram.Custom.Phase1.SDevError";
            this.numericDisplay85.Name = "numericDisplay85";
            this.numericDisplay85.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay86
            // 
            resources.ApplyResources(this.numericDisplay86, "numericDisplay86");
            this.numericDisplay86.DataSourcePath = "AccumErrorHistogram.Custom.Phase1.ZeroCrossTimes";
            this.numericDisplay86.Format = "0";
            this.numericDisplay86.Name = "numericDisplay86";
            this.numericDisplay86.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnResetHistogram
            // 
            resources.ApplyResources(this.btnResetHistogram, "btnResetHistogram");
            this.btnResetHistogram.Name = "btnResetHistogram";
            this.btnResetHistogram.VisualStyle = SelviVex.Widgets.ButtonStyle.Simple;
            this.btnResetHistogram.Click += new System.EventHandler(this.btnResetHistogram_Click);
            // 
            // customLabel35
            // 
            resources.ApplyResources(this.customLabel35, "customLabel35");
            this.customLabel35.BackColor2 = System.Drawing.Color.White;
            this.customLabel35.Name = "customLabel35";
            this.customLabel35.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel36
            // 
            resources.ApplyResources(this.customLabel36, "customLabel36");
            this.customLabel36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel36.Name = "customLabel36";
            this.customLabel36.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel37
            // 
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.BackColor2 = System.Drawing.Color.White;
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel38
            // 
            resources.ApplyResources(this.customLabel38, "customLabel38");
            this.customLabel38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel38.Name = "customLabel38";
            this.customLabel38.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel39
            // 
            resources.ApplyResources(this.customLabel39, "customLabel39");
            this.customLabel39.Name = "customLabel39";
            this.customLabel39.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel40
            // 
            resources.ApplyResources(this.customLabel40, "customLabel40");
            this.customLabel40.Name = "customLabel40";
            this.customLabel40.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel41
            // 
            resources.ApplyResources(this.customLabel41, "customLabel41");
            this.customLabel41.Name = "customLabel41";
            this.customLabel41.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphCustomError
            // 
            resources.ApplyResources(this.graphCustomError, "graphCustomError");
            this.graphCustomError.AxisXTickMarkSpan = 1F;
            this.graphCustomError.AxisYTickMarkSpan = 20F;
            this.graphCustomError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphCustomError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphCustomError.MaxX = 10F;
            this.graphCustomError.MaxY = 120F;
            this.graphCustomError.MinX = -10F;
            this.graphCustomError.MinY = 0F;
            this.graphCustomError.Name = "graphCustomError";
            this.graphCustomError.ShowGridlines = false;
            this.graphCustomError.ShowPointsMark = true;
            this.graphCustomError.ShowPointValues = true;
            // 
            // tabInstant
            // 
            resources.ApplyResources(this.tabInstant, "tabInstant");
            this.tabInstant.BackColor = System.Drawing.Color.White;
            this.tabInstant.Controls.Add(this.dplyInstantSamplesPh3);
            this.tabInstant.Controls.Add(this.dplyInstantSamplesPh2);
            this.tabInstant.Controls.Add(this.dplyInstantSamplesPh1);
            this.tabInstant.Controls.Add(this.numericDisplay7);
            this.tabInstant.Controls.Add(this.numericDisplay28);
            this.tabInstant.Controls.Add(this.graphInstantError);
            this.tabInstant.Controls.Add(this.numericDisplay29);
            this.tabInstant.Controls.Add(this.numericDisplay30);
            this.tabInstant.Controls.Add(this.numericDisplay31);
            this.tabInstant.Controls.Add(this.numericDisplay32);
            this.tabInstant.Controls.Add(this.numericDisplay33);
            this.tabInstant.Controls.Add(this.numericDisplay34);
            this.tabInstant.Controls.Add(this.numericDisplay35);
            this.tabInstant.Controls.Add(this.numericDisplay36);
            this.tabInstant.Controls.Add(this.numericDisplay37);
            this.tabInstant.Controls.Add(this.numericDisplay38);
            this.tabInstant.Controls.Add(this.customLabel3);
            this.tabInstant.Controls.Add(this.customLabel8);
            this.tabInstant.Controls.Add(this.customLabel9);
            this.tabInstant.Controls.Add(this.customLabel10);
            this.tabInstant.Controls.Add(this.customLabel11);
            this.tabInstant.Controls.Add(this.customLabel12);
            this.tabInstant.Controls.Add(this.customLabel13);
            this.tabInstant.Controls.Add(this.customLabel14);
            this.tabInstant.Name = "tabInstant";
            this.tabInstant.UseVisualStyleBackColor = true;
            // 
            // dplyInstantSamplesPh3
            // 
            resources.ApplyResources(this.dplyInstantSamplesPh3, "dplyInstantSamplesPh3");
            this.dplyInstantSamplesPh3.Format = "0";
            this.dplyInstantSamplesPh3.Name = "dplyInstantSamplesPh3";
            this.dplyInstantSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInstantSamplesPh2
            // 
            resources.ApplyResources(this.dplyInstantSamplesPh2, "dplyInstantSamplesPh2");
            this.dplyInstantSamplesPh2.Format = "0";
            this.dplyInstantSamplesPh2.Name = "dplyInstantSamplesPh2";
            this.dplyInstantSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInstantSamplesPh1
            // 
            resources.ApplyResources(this.dplyInstantSamplesPh1, "dplyInstantSamplesPh1");
            this.dplyInstantSamplesPh1.Format = "0";
            this.dplyInstantSamplesPh1.Name = "dplyInstantSamplesPh1";
            this.dplyInstantSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay7
            // 
            resources.ApplyResources(this.numericDisplay7, "numericDisplay7");
            this.numericDisplay7.DataSourcePath = "ErrorHistogram.Phase3.ZeroCrossTimes";
            this.numericDisplay7.Format = "0";
            this.numericDisplay7.Name = "numericDisplay7";
            this.numericDisplay7.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay28
            // 
            resources.ApplyResources(this.numericDisplay28, "numericDisplay28");
            this.numericDisplay28.DataSourcePath = "ErrorHistogram.Phase3.SDevError";
            this.numericDisplay28.Name = "numericDisplay28";
            this.numericDisplay28.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // graphInstantError
            // 
            resources.ApplyResources(this.graphInstantError, "graphInstantError");
            this.graphInstantError.AxisXTickMarkSpan = 1F;
            this.graphInstantError.AxisYTickMarkSpan = 1F;
            this.graphInstantError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphInstantError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphInstantError.MaxX = 10F;
            this.graphInstantError.MaxY = 5F;
            this.graphInstantError.MinX = -10F;
            this.graphInstantError.MinY = 0F;
            this.graphInstantError.Name = "graphInstantError";
            this.graphInstantError.ShowGridlines = false;
            this.graphInstantError.ShowPointsMark = true;
            this.graphInstantError.ShowPointValues = true;
            // 
            // numericDisplay29
            // 
            resources.ApplyResources(this.numericDisplay29, "numericDisplay29");
            this.numericDisplay29.DataSourcePath = "ErrorHistogram.Phase3.SquareError";
            this.numericDisplay29.Name = "numericDisplay29";
            this.numericDisplay29.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay30
            // 
            resources.ApplyResources(this.numericDisplay30, "numericDisplay30");
            this.numericDisplay30.DataSourcePath = "ErrorHistogram.Phase3.MeanError";
            this.numericDisplay30.Name = "numericDisplay30";
            this.numericDisplay30.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay31
            // 
            resources.ApplyResources(this.numericDisplay31, "numericDisplay31");
            this.numericDisplay31.DataSourcePath = "ErrorHistogram.Phase2.ZeroCrossTimes";
            this.numericDisplay31.Format = "0";
            this.numericDisplay31.Name = "numericDisplay31";
            this.numericDisplay31.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay32
            // 
            resources.ApplyResources(this.numericDisplay32, "numericDisplay32");
            this.numericDisplay32.DataSourcePath = "ErrorHistogram.Phase2.SDevError";
            this.numericDisplay32.Name = "numericDisplay32";
            this.numericDisplay32.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay33
            // 
            resources.ApplyResources(this.numericDisplay33, "numericDisplay33");
            this.numericDisplay33.DataSourcePath = "ErrorHistogram.Phase1.MeanError";
            this.numericDisplay33.Name = "numericDisplay33";
            this.numericDisplay33.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay34
            // 
            resources.ApplyResources(this.numericDisplay34, "numericDisplay34");
            this.numericDisplay34.DataSourcePath = "ErrorHistogram.Phase2.SquareError";
            this.numericDisplay34.Name = "numericDisplay34";
            this.numericDisplay34.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay35
            // 
            resources.ApplyResources(this.numericDisplay35, "numericDisplay35");
            this.numericDisplay35.DataSourcePath = "ErrorHistogram.Phase1.SquareError";
            this.numericDisplay35.Name = "numericDisplay35";
            this.numericDisplay35.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay36
            // 
            resources.ApplyResources(this.numericDisplay36, "numericDisplay36");
            this.numericDisplay36.DataSourcePath = "ErrorHistogram.Phase2.MeanError";
            this.numericDisplay36.Name = "numericDisplay36";
            this.numericDisplay36.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay37
            // 
            resources.ApplyResources(this.numericDisplay37, "numericDisplay37");
            this.numericDisplay37.DataSourcePath = "ErrorHistogram.Phase1.SDevError";
            this.numericDisplay37.Name = "numericDisplay37";
            this.numericDisplay37.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay38
            // 
            resources.ApplyResources(this.numericDisplay38, "numericDisplay38");
            this.numericDisplay38.DataSourcePath = "ErrorHistogram.Phase1.ZeroCrossTimes";
            this.numericDisplay38.Format = "0";
            this.numericDisplay38.Name = "numericDisplay38";
            this.numericDisplay38.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor2 = System.Drawing.Color.White;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor2 = System.Drawing.Color.White;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.customLabel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataHolderHistogramSequence
            // 
            this.dataHolderHistogramSequence.DataSourcePath = "ErrorHistogram.Sequence";
            this.dataHolderHistogramSequence.Tag = null;
            this.dataHolderHistogramSequence.ValueChanged += new System.EventHandler(this.dataHolderHistogramSequence_ValueChanged);
            // 
            // dataHolderMaxNumOfCharges
            // 
            this.dataHolderMaxNumOfCharges.DataSourcePath = "GeneralSettings.System.MaxNumOfCharges";
            this.dataHolderMaxNumOfCharges.Tag = null;
            this.dataHolderMaxNumOfCharges.Value = 0;
            this.dataHolderMaxNumOfCharges.ValueChanged += new System.EventHandler(this.dataHolderMaxNumOfCharges_ValueChanged);
            // 
            // dataHolderAccumHistogramSeq
            // 
            this.dataHolderAccumHistogramSeq.DataSourcePath = "AccumErrorHistogram.Sequence";
            this.dataHolderAccumHistogramSeq.Tag = null;
            this.dataHolderAccumHistogramSeq.ValueChanged += new System.EventHandler(this.dataHolderAccumHistogramSeq_ValueChanged);
            // 
            // gpbExternalError
            // 
            resources.ApplyResources(this.gpbExternalError, "gpbExternalError");
            this.gpbExternalError.Controls.Add(this.ckbExternalErrorPct);
            this.gpbExternalError.Controls.Add(this.ckbExternalErrorBars);
            this.gpbExternalError.Controls.Add(this.ckbExternalErrorGrid);
            this.gpbExternalError.Controls.Add(this.ckbExternalErrorAxisValues);
            this.gpbExternalError.Controls.Add(this.ckbExternalError);
            this.gpbExternalError.Controls.Add(this.tabControl1);
            this.gpbExternalError.Name = "gpbExternalError";
            // 
            // ckbExternalErrorPct
            // 
            resources.ApplyResources(this.ckbExternalErrorPct, "ckbExternalErrorPct");
            this.ckbExternalErrorPct.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalErrorPct.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalErrorPct.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalErrorPct.ForeColor = System.Drawing.Color.Black;
            this.ckbExternalErrorPct.Name = "ckbExternalErrorPct";
            this.ckbExternalErrorPct.Tag = "";
            this.ckbExternalErrorPct.UseVisualStyleBackColor = false;
            this.ckbExternalErrorPct.CheckedChanged += new System.EventHandler(this.ckbExternalErrorFreqPerc_CheckedChanged);
            // 
            // ckbExternalErrorBars
            // 
            resources.ApplyResources(this.ckbExternalErrorBars, "ckbExternalErrorBars");
            this.ckbExternalErrorBars.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalErrorBars.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalErrorBars.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalErrorBars.ForeColor = System.Drawing.Color.Black;
            this.ckbExternalErrorBars.Name = "ckbExternalErrorBars";
            this.ckbExternalErrorBars.Tag = "";
            this.ckbExternalErrorBars.UseVisualStyleBackColor = false;
            this.ckbExternalErrorBars.CheckedChanged += new System.EventHandler(this.ckbExternalErrorShowBars_CheckedChanged);
            // 
            // ckbExternalErrorGrid
            // 
            resources.ApplyResources(this.ckbExternalErrorGrid, "ckbExternalErrorGrid");
            this.ckbExternalErrorGrid.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalErrorGrid.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalErrorGrid.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalErrorGrid.ForeColor = System.Drawing.Color.Black;
            this.ckbExternalErrorGrid.Name = "ckbExternalErrorGrid";
            this.ckbExternalErrorGrid.Tag = "";
            this.ckbExternalErrorGrid.UseVisualStyleBackColor = false;
            this.ckbExternalErrorGrid.CheckedChanged += new System.EventHandler(this.ckbExternalErrorShowGrid_CheckedChanged);
            // 
            // ckbExternalErrorAxisValues
            // 
            resources.ApplyResources(this.ckbExternalErrorAxisValues, "ckbExternalErrorAxisValues");
            this.ckbExternalErrorAxisValues.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalErrorAxisValues.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalErrorAxisValues.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalErrorAxisValues.ForeColor = System.Drawing.Color.Black;
            this.ckbExternalErrorAxisValues.Name = "ckbExternalErrorAxisValues";
            this.ckbExternalErrorAxisValues.Tag = "";
            this.ckbExternalErrorAxisValues.UseVisualStyleBackColor = false;
            this.ckbExternalErrorAxisValues.CheckedChanged += new System.EventHandler(this.ckbExternalErrorShowValues_CheckedChanged);
            // 
            // ckbExternalError
            // 
            resources.ApplyResources(this.ckbExternalError, "ckbExternalError");
            this.ckbExternalError.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalError.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbExternalError.Name = "ckbExternalError";
            this.ckbExternalError.Tag = "";
            this.ckbExternalError.UseVisualStyleBackColor = false;
            this.ckbExternalError.CheckedChanged += new System.EventHandler(this.ckbExternalError_CheckedChanged);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabExternalErrorHeat);
            this.tabControl1.Controls.Add(this.tabExternalErrorCharges);
            this.tabControl1.Controls.Add(this.tabExternalErrorSteps);
            this.tabControl1.Controls.Add(this.tabExternalErrorCustom);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControlHistograms_SelectedIndexChanged);
            // 
            // tabExternalErrorHeat
            // 
            resources.ApplyResources(this.tabExternalErrorHeat, "tabExternalErrorHeat");
            this.tabExternalErrorHeat.BackColor = System.Drawing.Color.White;
            this.tabExternalErrorHeat.Controls.Add(this.dplyExternalErrorHeatSamples);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel54);
            this.tabExternalErrorHeat.Controls.Add(this.numericDisplay99);
            this.tabExternalErrorHeat.Controls.Add(this.numericDisplay101);
            this.tabExternalErrorHeat.Controls.Add(this.numericDisplay103);
            this.tabExternalErrorHeat.Controls.Add(this.numericDisplay104);
            this.tabExternalErrorHeat.Controls.Add(this.graphExternalErrorHeat);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel55);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel56);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel57);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel58);
            this.tabExternalErrorHeat.Controls.Add(this.customLabel59);
            this.tabExternalErrorHeat.Name = "tabExternalErrorHeat";
            // 
            // dplyExternalErrorHeatSamples
            // 
            resources.ApplyResources(this.dplyExternalErrorHeatSamples, "dplyExternalErrorHeatSamples");
            this.dplyExternalErrorHeatSamples.Format = "0";
            this.dplyExternalErrorHeatSamples.Name = "dplyExternalErrorHeatSamples";
            this.dplyExternalErrorHeatSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel54
            // 
            resources.ApplyResources(this.customLabel54, "customLabel54");
            this.customLabel54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay99
            // 
            resources.ApplyResources(this.numericDisplay99, "numericDisplay99");
            this.numericDisplay99.DataSourcePath = "AccumErrorHistogram.Heat.ExternalError.MeanError";
            this.numericDisplay99.Name = "numericDisplay99";
            this.numericDisplay99.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay101
            // 
            resources.ApplyResources(this.numericDisplay101, "numericDisplay101");
            this.numericDisplay101.DataSourcePath = "AccumErrorHistogram.Heat.ExternalError.SquareError";
            this.numericDisplay101.Name = "numericDisplay101";
            this.numericDisplay101.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay103
            // 
            resources.ApplyResources(this.numericDisplay103, "numericDisplay103");
            this.numericDisplay103.DataSourcePath = "AccumErrorHistogram.Heat.ExternalError.SDevError";
            this.numericDisplay103.Name = "numericDisplay103";
            this.numericDisplay103.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay104
            // 
            resources.ApplyResources(this.numericDisplay104, "numericDisplay104");
            this.numericDisplay104.DataSourcePath = "AccumErrorHistogram.Heat.ExternalError.ZeroCrossTimes";
            this.numericDisplay104.Format = "0";
            this.numericDisplay104.Name = "numericDisplay104";
            this.numericDisplay104.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // graphExternalErrorHeat
            // 
            resources.ApplyResources(this.graphExternalErrorHeat, "graphExternalErrorHeat");
            this.graphExternalErrorHeat.AxisXTickMarkSpan = 2F;
            this.graphExternalErrorHeat.AxisYTickMarkSpan = 20F;
            this.graphExternalErrorHeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphExternalErrorHeat.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphExternalErrorHeat.MaxX = 20F;
            this.graphExternalErrorHeat.MaxY = 120F;
            this.graphExternalErrorHeat.MinX = -20F;
            this.graphExternalErrorHeat.MinY = 0F;
            this.graphExternalErrorHeat.Name = "graphExternalErrorHeat";
            this.graphExternalErrorHeat.ShowGridlines = false;
            this.graphExternalErrorHeat.ShowPointsMark = true;
            this.graphExternalErrorHeat.ShowPointValues = true;
            // 
            // customLabel55
            // 
            resources.ApplyResources(this.customLabel55, "customLabel55");
            this.customLabel55.BackColor2 = System.Drawing.Color.White;
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel56
            // 
            resources.ApplyResources(this.customLabel56, "customLabel56");
            this.customLabel56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel57
            // 
            resources.ApplyResources(this.customLabel57, "customLabel57");
            this.customLabel57.BackColor2 = System.Drawing.Color.White;
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel58
            // 
            resources.ApplyResources(this.customLabel58, "customLabel58");
            this.customLabel58.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel59
            // 
            resources.ApplyResources(this.customLabel59, "customLabel59");
            this.customLabel59.Name = "customLabel59";
            this.customLabel59.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabExternalErrorCharges
            // 
            resources.ApplyResources(this.tabExternalErrorCharges, "tabExternalErrorCharges");
            this.tabExternalErrorCharges.BackColor = System.Drawing.Color.White;
            this.tabExternalErrorCharges.Controls.Add(this.dplyExternalErrorChargesSamples);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel62);
            this.tabExternalErrorCharges.Controls.Add(this.numericDisplay114);
            this.tabExternalErrorCharges.Controls.Add(this.numericDisplay116);
            this.tabExternalErrorCharges.Controls.Add(this.numericDisplay118);
            this.tabExternalErrorCharges.Controls.Add(this.numericDisplay119);
            this.tabExternalErrorCharges.Controls.Add(this.lblExternalErrorCharge);
            this.tabExternalErrorCharges.Controls.Add(this.graphExternalErrorCharges);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel63);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel64);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel65);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel66);
            this.tabExternalErrorCharges.Controls.Add(this.customLabel67);
            this.tabExternalErrorCharges.Name = "tabExternalErrorCharges";
            // 
            // dplyExternalErrorChargesSamples
            // 
            resources.ApplyResources(this.dplyExternalErrorChargesSamples, "dplyExternalErrorChargesSamples");
            this.dplyExternalErrorChargesSamples.Format = "0";
            this.dplyExternalErrorChargesSamples.Name = "dplyExternalErrorChargesSamples";
            this.dplyExternalErrorChargesSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel62
            // 
            resources.ApplyResources(this.customLabel62, "customLabel62");
            this.customLabel62.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel62.Name = "customLabel62";
            this.customLabel62.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay114
            // 
            resources.ApplyResources(this.numericDisplay114, "numericDisplay114");
            this.numericDisplay114.DataSourcePath = "AccumErrorHistogram.Charge{0}.ExternalError.MeanError";
            this.numericDisplay114.Name = "numericDisplay114";
            this.numericDisplay114.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay116
            // 
            resources.ApplyResources(this.numericDisplay116, "numericDisplay116");
            this.numericDisplay116.DataSourcePath = "AccumErrorHistogram.Charge{0}.ExternalError.SquareError";
            this.numericDisplay116.Name = "numericDisplay116";
            this.numericDisplay116.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay118
            // 
            resources.ApplyResources(this.numericDisplay118, "numericDisplay118");
            this.numericDisplay118.DataSourcePath = "AccumErrorHistogram.Charge{0}.ExternalError.SDevError";
            this.numericDisplay118.Name = "numericDisplay118";
            this.numericDisplay118.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay119
            // 
            resources.ApplyResources(this.numericDisplay119, "numericDisplay119");
            this.numericDisplay119.DataSourcePath = "AccumErrorHistogram.Charge{0}.ExternalError.ZeroCrossTimes";
            this.numericDisplay119.Format = "0";
            this.numericDisplay119.Name = "numericDisplay119";
            this.numericDisplay119.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblExternalErrorCharge
            // 
            resources.ApplyResources(this.lblExternalErrorCharge, "lblExternalErrorCharge");
            this.lblExternalErrorCharge.BackColor = System.Drawing.Color.Transparent;
            this.lblExternalErrorCharge.ForeColor = System.Drawing.Color.Black;
            this.lblExternalErrorCharge.Name = "lblExternalErrorCharge";
            // 
            // graphExternalErrorCharges
            // 
            resources.ApplyResources(this.graphExternalErrorCharges, "graphExternalErrorCharges");
            this.graphExternalErrorCharges.AxisXTickMarkSpan = 2F;
            this.graphExternalErrorCharges.AxisYTickMarkSpan = 20F;
            this.graphExternalErrorCharges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphExternalErrorCharges.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphExternalErrorCharges.MaxX = 20F;
            this.graphExternalErrorCharges.MaxY = 120F;
            this.graphExternalErrorCharges.MinX = -20F;
            this.graphExternalErrorCharges.MinY = 0F;
            this.graphExternalErrorCharges.Name = "graphExternalErrorCharges";
            this.graphExternalErrorCharges.ShowGridlines = false;
            this.graphExternalErrorCharges.ShowPointsMark = true;
            this.graphExternalErrorCharges.ShowPointValues = true;
            // 
            // customLabel63
            // 
            resources.ApplyResources(this.customLabel63, "customLabel63");
            this.customLabel63.BackColor2 = System.Drawing.Color.White;
            this.customLabel63.Name = "customLabel63";
            this.customLabel63.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel64
            // 
            resources.ApplyResources(this.customLabel64, "customLabel64");
            this.customLabel64.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel64.Name = "customLabel64";
            this.customLabel64.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel65
            // 
            resources.ApplyResources(this.customLabel65, "customLabel65");
            this.customLabel65.BackColor2 = System.Drawing.Color.White;
            this.customLabel65.Name = "customLabel65";
            this.customLabel65.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel66
            // 
            resources.ApplyResources(this.customLabel66, "customLabel66");
            this.customLabel66.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel66.Name = "customLabel66";
            this.customLabel66.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel67
            // 
            resources.ApplyResources(this.customLabel67, "customLabel67");
            this.customLabel67.Name = "customLabel67";
            this.customLabel67.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabExternalErrorSteps
            // 
            resources.ApplyResources(this.tabExternalErrorSteps, "tabExternalErrorSteps");
            this.tabExternalErrorSteps.BackColor = System.Drawing.Color.White;
            this.tabExternalErrorSteps.Controls.Add(this.dplyExternalErrorStepsSamples);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel70);
            this.tabExternalErrorSteps.Controls.Add(this.numericDisplay129);
            this.tabExternalErrorSteps.Controls.Add(this.numericDisplay131);
            this.tabExternalErrorSteps.Controls.Add(this.numericDisplay133);
            this.tabExternalErrorSteps.Controls.Add(this.numericDisplay134);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel71);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel72);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel73);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel74);
            this.tabExternalErrorSteps.Controls.Add(this.customLabel75);
            this.tabExternalErrorSteps.Controls.Add(this.label2);
            this.tabExternalErrorSteps.Controls.Add(this.graphExternalErrorSteps);
            this.tabExternalErrorSteps.Name = "tabExternalErrorSteps";
            // 
            // dplyExternalErrorStepsSamples
            // 
            resources.ApplyResources(this.dplyExternalErrorStepsSamples, "dplyExternalErrorStepsSamples");
            this.dplyExternalErrorStepsSamples.Format = "0";
            this.dplyExternalErrorStepsSamples.Name = "dplyExternalErrorStepsSamples";
            this.dplyExternalErrorStepsSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel70
            // 
            resources.ApplyResources(this.customLabel70, "customLabel70");
            this.customLabel70.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel70.Name = "customLabel70";
            this.customLabel70.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay129
            // 
            resources.ApplyResources(this.numericDisplay129, "numericDisplay129");
            this.numericDisplay129.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].ExternalError.MeanError";
            this.numericDisplay129.Name = "numericDisplay129";
            this.numericDisplay129.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay131
            // 
            resources.ApplyResources(this.numericDisplay131, "numericDisplay131");
            this.numericDisplay131.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].ExternalError.SquareError";
            this.numericDisplay131.Name = "numericDisplay131";
            this.numericDisplay131.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay133
            // 
            resources.ApplyResources(this.numericDisplay133, "numericDisplay133");
            this.numericDisplay133.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].ExternalError.SDevError";
            this.numericDisplay133.Name = "numericDisplay133";
            this.numericDisplay133.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay134
            // 
            resources.ApplyResources(this.numericDisplay134, "numericDisplay134");
            this.numericDisplay134.DataSourcePath = "AccumErrorHistogram.Steps.[{0}].ExternalError.ZeroCrossTimes";
            this.numericDisplay134.Format = "0";
            this.numericDisplay134.Name = "numericDisplay134";
            this.numericDisplay134.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel71
            // 
            resources.ApplyResources(this.customLabel71, "customLabel71");
            this.customLabel71.BackColor2 = System.Drawing.Color.White;
            this.customLabel71.Name = "customLabel71";
            this.customLabel71.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel72
            // 
            resources.ApplyResources(this.customLabel72, "customLabel72");
            this.customLabel72.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel72.Name = "customLabel72";
            this.customLabel72.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel73
            // 
            resources.ApplyResources(this.customLabel73, "customLabel73");
            this.customLabel73.BackColor2 = System.Drawing.Color.White;
            this.customLabel73.Name = "customLabel73";
            this.customLabel73.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel74
            // 
            resources.ApplyResources(this.customLabel74, "customLabel74");
            this.customLabel74.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel74.Name = "customLabel74";
            this.customLabel74.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel75
            // 
            resources.ApplyResources(this.customLabel75, "customLabel75");
            this.customLabel75.Name = "customLabel75";
            this.customLabel75.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // graphExternalErrorSteps
            // 
            resources.ApplyResources(this.graphExternalErrorSteps, "graphExternalErrorSteps");
            this.graphExternalErrorSteps.AxisXTickMarkSpan = 2F;
            this.graphExternalErrorSteps.AxisYTickMarkSpan = 20F;
            this.graphExternalErrorSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphExternalErrorSteps.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphExternalErrorSteps.MaxX = 20F;
            this.graphExternalErrorSteps.MaxY = 120F;
            this.graphExternalErrorSteps.MinX = -20F;
            this.graphExternalErrorSteps.MinY = 0F;
            this.graphExternalErrorSteps.Name = "graphExternalErrorSteps";
            this.graphExternalErrorSteps.ShowGridlines = false;
            this.graphExternalErrorSteps.ShowPointsMark = true;
            this.graphExternalErrorSteps.ShowPointValues = true;
            // 
            // tabExternalErrorCustom
            // 
            resources.ApplyResources(this.tabExternalErrorCustom, "tabExternalErrorCustom");
            this.tabExternalErrorCustom.BackColor = System.Drawing.Color.White;
            this.tabExternalErrorCustom.Controls.Add(this.dplyExternalErrorCustomSamples);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel78);
            this.tabExternalErrorCustom.Controls.Add(this.numericDisplay144);
            this.tabExternalErrorCustom.Controls.Add(this.numericDisplay146);
            this.tabExternalErrorCustom.Controls.Add(this.numericDisplay148);
            this.tabExternalErrorCustom.Controls.Add(this.numericDisplay149);
            this.tabExternalErrorCustom.Controls.Add(this.customButton1);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel79);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel80);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel81);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel82);
            this.tabExternalErrorCustom.Controls.Add(this.customLabel83);
            this.tabExternalErrorCustom.Controls.Add(this.graphExternalErrorCustom);
            this.tabExternalErrorCustom.Name = "tabExternalErrorCustom";
            // 
            // dplyExternalErrorCustomSamples
            // 
            resources.ApplyResources(this.dplyExternalErrorCustomSamples, "dplyExternalErrorCustomSamples");
            this.dplyExternalErrorCustomSamples.Format = "0";
            this.dplyExternalErrorCustomSamples.Name = "dplyExternalErrorCustomSamples";
            this.dplyExternalErrorCustomSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel78
            // 
            resources.ApplyResources(this.customLabel78, "customLabel78");
            this.customLabel78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel78.Name = "customLabel78";
            this.customLabel78.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay144
            // 
            resources.ApplyResources(this.numericDisplay144, "numericDisplay144");
            this.numericDisplay144.DataSourcePath = "AccumErrorHistogram.Custom.ExternalError.MeanError";
            this.numericDisplay144.Name = "numericDisplay144";
            this.numericDisplay144.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay146
            // 
            resources.ApplyResources(this.numericDisplay146, "numericDisplay146");
            this.numericDisplay146.DataSourcePath = "AccumErrorHistogram.Custom.ExternalError.SquareError";
            this.numericDisplay146.Name = "numericDisplay146";
            this.numericDisplay146.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay148
            // 
            resources.ApplyResources(this.numericDisplay148, "numericDisplay148");
            this.numericDisplay148.DataSourcePath = "AccumErrorHistogram.Custom.ExternalError.SDevError";
            this.numericDisplay148.Name = "numericDisplay148";
            this.numericDisplay148.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay149
            // 
            resources.ApplyResources(this.numericDisplay149, "numericDisplay149");
            this.numericDisplay149.DataSourcePath = "AccumErrorHistogram.Custom.ExternalError.ZeroCrossTimes";
            this.numericDisplay149.Format = "0";
            this.numericDisplay149.Name = "numericDisplay149";
            this.numericDisplay149.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.Simple;
            this.customButton1.Click += new System.EventHandler(this.btnResetHistogram_Click);
            // 
            // customLabel79
            // 
            resources.ApplyResources(this.customLabel79, "customLabel79");
            this.customLabel79.BackColor2 = System.Drawing.Color.White;
            this.customLabel79.Name = "customLabel79";
            this.customLabel79.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel80
            // 
            resources.ApplyResources(this.customLabel80, "customLabel80");
            this.customLabel80.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel80.Name = "customLabel80";
            this.customLabel80.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel81
            // 
            resources.ApplyResources(this.customLabel81, "customLabel81");
            this.customLabel81.BackColor2 = System.Drawing.Color.White;
            this.customLabel81.Name = "customLabel81";
            this.customLabel81.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel82
            // 
            resources.ApplyResources(this.customLabel82, "customLabel82");
            this.customLabel82.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel82.Name = "customLabel82";
            this.customLabel82.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel83
            // 
            resources.ApplyResources(this.customLabel83, "customLabel83");
            this.customLabel83.Name = "customLabel83";
            this.customLabel83.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphExternalErrorCustom
            // 
            resources.ApplyResources(this.graphExternalErrorCustom, "graphExternalErrorCustom");
            this.graphExternalErrorCustom.AxisXTickMarkSpan = 2F;
            this.graphExternalErrorCustom.AxisYTickMarkSpan = 20F;
            this.graphExternalErrorCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphExternalErrorCustom.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphExternalErrorCustom.MaxX = 20F;
            this.graphExternalErrorCustom.MaxY = 120F;
            this.graphExternalErrorCustom.MinX = -20F;
            this.graphExternalErrorCustom.MinY = 0F;
            this.graphExternalErrorCustom.Name = "graphExternalErrorCustom";
            this.graphExternalErrorCustom.ShowGridlines = false;
            this.graphExternalErrorCustom.ShowPointsMark = true;
            this.graphExternalErrorCustom.ShowPointValues = true;
            // 
            // ErrorMonitoring
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gpbTrendings);
            this.Controls.Add(this.gpbFeedbacks);
            this.Controls.Add(this.gpbHistogram);
            this.Controls.Add(this.gpbExternalError);
            this.Name = "ErrorMonitoring";
            this.Load += new System.EventHandler(this.ErrorMonitoring_Load);
            this.Controls.SetChildIndex(this.gpbExternalError, 0);
            this.Controls.SetChildIndex(this.gpbHistogram, 0);
            this.Controls.SetChildIndex(this.gpbFeedbacks, 0);
            this.Controls.SetChildIndex(this.gpbTrendings, 0);
            this.gpbTrendings.ResumeLayout(false);
            this.gpbTrendings.PerformLayout();
            this.gpbFeedbacks.ResumeLayout(false);
            this.gpbFeedbacks.PerformLayout();
            this.gpbHistogram.ResumeLayout(false);
            this.gpbHistogram.PerformLayout();
            this.tabControlHistograms.ResumeLayout(false);
            this.tabHeat.ResumeLayout(false);
            this.tabCharges.ResumeLayout(false);
            this.tabCharges.PerformLayout();
            this.pnlCharges.ResumeLayout(false);
            this.tabSteps.ResumeLayout(false);
            this.tabCustom.ResumeLayout(false);
            this.tabInstant.ResumeLayout(false);
            this.gpbExternalError.ResumeLayout(false);
            this.gpbExternalError.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabExternalErrorHeat.ResumeLayout(false);
            this.tabExternalErrorCharges.ResumeLayout(false);
            this.tabExternalErrorCharges.PerformLayout();
            this.tabExternalErrorSteps.ResumeLayout(false);
            this.tabExternalErrorCustom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
