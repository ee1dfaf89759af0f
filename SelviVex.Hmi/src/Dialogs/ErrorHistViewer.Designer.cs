using SelviVex.Widgets;
using SelviVex.Widgets.Data;
namespace SelviVex.Hmi.Dialogs
{
	partial class ErrorHistViewer
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorHistViewer));
            this.tabControlHistograms = new System.Windows.Forms.TabControl();
            this.tabHeat = new System.Windows.Forms.TabPage();
            this.dplyHeatExtErrorSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.dplyHeatExtErrorMean = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatExtErrorMeanSquared = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatExtErrorStdDeviation = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatExtErrorZeroCross = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.graphExtErrorHeatPanel = new SelviVex.Widgets.GraphPanel();
            this.dplyHeatSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblTotalSamples = new SelviVex.Widgets.CustomLabel();
            this.btnPrintHeat = new SelviVex.Widgets.CustomButton();
            this.dplyZCrossPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySDevPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMSqPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMeanPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZCrossPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySDevPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMeanPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMSqPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMSqPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMeanPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySDevPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZCrossPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.graphHeatError = new SelviVex.Widgets.GraphPanel();
            this.lblMean = new SelviVex.Widgets.CustomLabel();
            this.lblMeanSq = new SelviVex.Widgets.CustomLabel();
            this.lblSDev = new SelviVex.Widgets.CustomLabel();
            this.lblZeroCross = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.tabCharges = new System.Windows.Forms.TabPage();
            this.dplyChargeExternalErrorSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay7 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay8 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay9 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay10 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.customLabel42 = new SelviVex.Widgets.CustomLabel();
            this.graphChargesExternalError = new SelviVex.Widgets.GraphPanel();
            this.dplyChargesSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyChargesSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyChargesSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.rdbRefine = new SelviVex.Widgets.CustomRadioButton();
            this.rdbMelt = new SelviVex.Widgets.CustomRadioButton();
            this.rdbBore = new SelviVex.Widgets.CustomRadioButton();
            this.btnPrintCharges = new SelviVex.Widgets.CustomButton();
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
            this.rdbStagesAll = new SelviVex.Widgets.CustomRadioButton();
            this.tabSteps = new System.Windows.Forms.TabPage();
            this.dplyStepsExternalErrorSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel43 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay12 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay13 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay14 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay15 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel44 = new SelviVex.Widgets.CustomLabel();
            this.customLabel45 = new SelviVex.Widgets.CustomLabel();
            this.customLabel46 = new SelviVex.Widgets.CustomLabel();
            this.customLabel47 = new SelviVex.Widgets.CustomLabel();
            this.customLabel48 = new SelviVex.Widgets.CustomLabel();
            this.graphStepsExternalError = new SelviVex.Widgets.GraphPanel();
            this.dplyStepsSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyStepsSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyStepsSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.btnPrintSteps = new SelviVex.Widgets.CustomButton();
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
            this.graphStepsError = new SelviVex.Widgets.GraphPanel();
            this.customLabel28 = new SelviVex.Widgets.CustomLabel();
            this.customLabel29 = new SelviVex.Widgets.CustomLabel();
            this.customLabel30 = new SelviVex.Widgets.CustomLabel();
            this.customLabel31 = new SelviVex.Widgets.CustomLabel();
            this.customLabel32 = new SelviVex.Widgets.CustomLabel();
            this.customLabel33 = new SelviVex.Widgets.CustomLabel();
            this.customLabel34 = new SelviVex.Widgets.CustomLabel();
            this.lblStepSetpoint = new System.Windows.Forms.Label();
            this.tabCustom = new System.Windows.Forms.TabPage();
            this.dplyCustomExternalErrorTotalSamples = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel49 = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay17 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay18 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay19 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay20 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel50 = new SelviVex.Widgets.CustomLabel();
            this.customLabel51 = new SelviVex.Widgets.CustomLabel();
            this.customLabel52 = new SelviVex.Widgets.CustomLabel();
            this.customLabel53 = new SelviVex.Widgets.CustomLabel();
            this.customLabel54 = new SelviVex.Widgets.CustomLabel();
            this.graphCustomExternalError = new SelviVex.Widgets.GraphPanel();
            this.dplyCustomSamplesPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCustomSamplesPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCustomSamplesPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.btnPrintCustom = new SelviVex.Widgets.CustomButton();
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
            this.graphCustomError = new SelviVex.Widgets.GraphPanel();
            this.customLabel35 = new SelviVex.Widgets.CustomLabel();
            this.customLabel36 = new SelviVex.Widgets.CustomLabel();
            this.customLabel37 = new SelviVex.Widgets.CustomLabel();
            this.customLabel38 = new SelviVex.Widgets.CustomLabel();
            this.customLabel39 = new SelviVex.Widgets.CustomLabel();
            this.customLabel40 = new SelviVex.Widgets.CustomLabel();
            this.customLabel41 = new SelviVex.Widgets.CustomLabel();
            this.ckbShowBarsHeat = new SelviVex.Widgets.CustomCheckBox();
            this.ckbShowGridHeat = new SelviVex.Widgets.CustomCheckBox();
            this.ckbShowValuesHeat = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHeatPh2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHeatPh1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHeatPh3 = new SelviVex.Widgets.CustomCheckBox();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.dplyHeatIdFormated = new SelviVex.Widgets.Data.StringDisplay();
            this.ckbExtError = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtErrorPercentage = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtErrorShowValuesHeat = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtErrorShowGridHeat = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtErrorShowBarsHeat = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.ckbPercentage = new SelviVex.Widgets.CustomCheckBox();
            this.btnBack = new SelviVex.Widgets.ArrowButton();
            this.btnNext = new SelviVex.Widgets.ArrowButton();
            this.dplyHeatId = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblHeat = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dplyControlProfileNumber = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyManualPct = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblManualPct = new System.Windows.Forms.Label();
            this.dplyPowerProgramPct = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblPowerProgramPct = new System.Windows.Forms.Label();
            this.dplySmartARCPct = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblSmartARCPct = new System.Windows.Forms.Label();
            this.dplyControlMode = new SelviVex.Widgets.Data.StringDisplay();
            this.lblControlMode = new System.Windows.Forms.Label();
            this.workingStateControl1 = new SelviVex.Widgets.WorkingStateControl();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.prtDocHeat = new System.Drawing.Printing.PrintDocument();
            this.prtDocCharges = new System.Drawing.Printing.PrintDocument();
            this.prtDocSteps = new System.Drawing.Printing.PrintDocument();
            this.prtDocCustom = new System.Drawing.Printing.PrintDocument();
            this.printDlg = new System.Windows.Forms.PrintDialog();
            this.tabControlHistograms.SuspendLayout();
            this.tabHeat.SuspendLayout();
            this.tabCharges.SuspendLayout();
            this.pnlCharges.SuspendLayout();
            this.tabSteps.SuspendLayout();
            this.tabCustom.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlHistograms
            // 
            resources.ApplyResources(this.tabControlHistograms, "tabControlHistograms");
            this.tabControlHistograms.Controls.Add(this.tabHeat);
            this.tabControlHistograms.Controls.Add(this.tabCharges);
            this.tabControlHistograms.Controls.Add(this.tabSteps);
            this.tabControlHistograms.Controls.Add(this.tabCustom);
            this.tabControlHistograms.Name = "tabControlHistograms";
            this.tabControlHistograms.SelectedIndex = 0;
            // 
            // tabHeat
            // 
            this.tabHeat.BackColor = System.Drawing.Color.White;
            this.tabHeat.Controls.Add(this.dplyHeatExtErrorSamples);
            this.tabHeat.Controls.Add(this.customLabel9);
            this.tabHeat.Controls.Add(this.dplyHeatExtErrorMean);
            this.tabHeat.Controls.Add(this.dplyHeatExtErrorMeanSquared);
            this.tabHeat.Controls.Add(this.dplyHeatExtErrorStdDeviation);
            this.tabHeat.Controls.Add(this.dplyHeatExtErrorZeroCross);
            this.tabHeat.Controls.Add(this.customLabel10);
            this.tabHeat.Controls.Add(this.customLabel11);
            this.tabHeat.Controls.Add(this.customLabel12);
            this.tabHeat.Controls.Add(this.customLabel13);
            this.tabHeat.Controls.Add(this.customLabel14);
            this.tabHeat.Controls.Add(this.graphExtErrorHeatPanel);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh3);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh1);
            this.tabHeat.Controls.Add(this.dplyHeatSamplesPh2);
            this.tabHeat.Controls.Add(this.lblTotalSamples);
            this.tabHeat.Controls.Add(this.btnPrintHeat);
            this.tabHeat.Controls.Add(this.dplyZCrossPh3);
            this.tabHeat.Controls.Add(this.dplySDevPh3);
            this.tabHeat.Controls.Add(this.dplyMSqPh3);
            this.tabHeat.Controls.Add(this.dplyMeanPh3);
            this.tabHeat.Controls.Add(this.dplyZCrossPh2);
            this.tabHeat.Controls.Add(this.dplySDevPh2);
            this.tabHeat.Controls.Add(this.dplyMeanPh1);
            this.tabHeat.Controls.Add(this.dplyMSqPh2);
            this.tabHeat.Controls.Add(this.dplyMSqPh1);
            this.tabHeat.Controls.Add(this.dplyMeanPh2);
            this.tabHeat.Controls.Add(this.dplySDevPh1);
            this.tabHeat.Controls.Add(this.dplyZCrossPh1);
            this.tabHeat.Controls.Add(this.graphHeatError);
            this.tabHeat.Controls.Add(this.lblMean);
            this.tabHeat.Controls.Add(this.lblMeanSq);
            this.tabHeat.Controls.Add(this.lblSDev);
            this.tabHeat.Controls.Add(this.lblZeroCross);
            this.tabHeat.Controls.Add(this.customLabel5);
            this.tabHeat.Controls.Add(this.customLabel6);
            this.tabHeat.Controls.Add(this.customLabel7);
            resources.ApplyResources(this.tabHeat, "tabHeat");
            this.tabHeat.Name = "tabHeat";
            // 
            // dplyHeatExtErrorSamples
            // 
            this.dplyHeatExtErrorSamples.Format = "0";
            resources.ApplyResources(this.dplyHeatExtErrorSamples, "dplyHeatExtErrorSamples");
            this.dplyHeatExtErrorSamples.Name = "dplyHeatExtErrorSamples";
            this.dplyHeatExtErrorSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel9
            // 
            this.customLabel9.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyHeatExtErrorMean
            // 
            this.dplyHeatExtErrorMean.DataSourcePath = "Heat.ExternalError.MeanError";
            resources.ApplyResources(this.dplyHeatExtErrorMean, "dplyHeatExtErrorMean");
            this.dplyHeatExtErrorMean.Name = "dplyHeatExtErrorMean";
            this.dplyHeatExtErrorMean.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatExtErrorMeanSquared
            // 
            this.dplyHeatExtErrorMeanSquared.DataSourcePath = "Heat.ExternalError.SquareError";
            resources.ApplyResources(this.dplyHeatExtErrorMeanSquared, "dplyHeatExtErrorMeanSquared");
            this.dplyHeatExtErrorMeanSquared.Name = "dplyHeatExtErrorMeanSquared";
            this.dplyHeatExtErrorMeanSquared.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatExtErrorStdDeviation
            // 
            this.dplyHeatExtErrorStdDeviation.DataSourcePath = "Heat.ExternalError.SDevError";
            resources.ApplyResources(this.dplyHeatExtErrorStdDeviation, "dplyHeatExtErrorStdDeviation");
            this.dplyHeatExtErrorStdDeviation.Name = "dplyHeatExtErrorStdDeviation";
            this.dplyHeatExtErrorStdDeviation.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatExtErrorZeroCross
            // 
            this.dplyHeatExtErrorZeroCross.DataSourcePath = "Heat.ExternalError.ZeroCrossTimes";
            this.dplyHeatExtErrorZeroCross.Format = "0";
            resources.ApplyResources(this.dplyHeatExtErrorZeroCross, "dplyHeatExtErrorZeroCross");
            this.dplyHeatExtErrorZeroCross.Name = "dplyHeatExtErrorZeroCross";
            this.dplyHeatExtErrorZeroCross.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel10
            // 
            this.customLabel10.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            this.customLabel11.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel12
            // 
            this.customLabel12.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel13
            // 
            this.customLabel13.BackColor = System.Drawing.Color.WhiteSmoke;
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
            // graphExtErrorHeatPanel
            // 
            this.graphExtErrorHeatPanel.AxisXTickMarkSpan = 2F;
            resources.ApplyResources(this.graphExtErrorHeatPanel, "graphExtErrorHeatPanel");
            this.graphExtErrorHeatPanel.AxisYTickMarkSpan = 20F;
            this.graphExtErrorHeatPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphExtErrorHeatPanel.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphExtErrorHeatPanel.MaxX = 20F;
            this.graphExtErrorHeatPanel.MaxY = 200F;
            this.graphExtErrorHeatPanel.MinX = -20F;
            this.graphExtErrorHeatPanel.MinY = 0F;
            this.graphExtErrorHeatPanel.Name = "graphExtErrorHeatPanel";
            this.graphExtErrorHeatPanel.ShowGridlines = false;
            this.graphExtErrorHeatPanel.ShowPointsMark = true;
            this.graphExtErrorHeatPanel.ShowPointValues = true;
            // 
            // dplyHeatSamplesPh3
            // 
            this.dplyHeatSamplesPh3.Format = "0";
            resources.ApplyResources(this.dplyHeatSamplesPh3, "dplyHeatSamplesPh3");
            this.dplyHeatSamplesPh3.Name = "dplyHeatSamplesPh3";
            this.dplyHeatSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatSamplesPh1
            // 
            this.dplyHeatSamplesPh1.Format = "0";
            resources.ApplyResources(this.dplyHeatSamplesPh1, "dplyHeatSamplesPh1");
            this.dplyHeatSamplesPh1.Name = "dplyHeatSamplesPh1";
            this.dplyHeatSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatSamplesPh2
            // 
            this.dplyHeatSamplesPh2.Format = "0";
            resources.ApplyResources(this.dplyHeatSamplesPh2, "dplyHeatSamplesPh2");
            this.dplyHeatSamplesPh2.Name = "dplyHeatSamplesPh2";
            this.dplyHeatSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblTotalSamples
            // 
            this.lblTotalSamples.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblTotalSamples, "lblTotalSamples");
            this.lblTotalSamples.Name = "lblTotalSamples";
            this.lblTotalSamples.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrintHeat
            // 
            resources.ApplyResources(this.btnPrintHeat, "btnPrintHeat");
            this.btnPrintHeat.Name = "btnPrintHeat";
            this.btnPrintHeat.Tag = "";
            this.btnPrintHeat.VisualStyle = SelviVex.Widgets.ButtonStyle.ActionButton;
            this.btnPrintHeat.Click += new System.EventHandler(this.btnPrintHeat_Click);
            // 
            // dplyZCrossPh3
            // 
            this.dplyZCrossPh3.DataSourcePath = "Heat.Phase3.ZeroCrossTimes";
            this.dplyZCrossPh3.Format = "0";
            resources.ApplyResources(this.dplyZCrossPh3, "dplyZCrossPh3");
            this.dplyZCrossPh3.Name = "dplyZCrossPh3";
            this.dplyZCrossPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySDevPh3
            // 
            this.dplySDevPh3.DataSourcePath = "Heat.Phase3.SDevError";
            resources.ApplyResources(this.dplySDevPh3, "dplySDevPh3");
            this.dplySDevPh3.Name = "dplySDevPh3";
            this.dplySDevPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMSqPh3
            // 
            this.dplyMSqPh3.DataSourcePath = "Heat.Phase3.SquareError";
            resources.ApplyResources(this.dplyMSqPh3, "dplyMSqPh3");
            this.dplyMSqPh3.Name = "dplyMSqPh3";
            this.dplyMSqPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMeanPh3
            // 
            this.dplyMeanPh3.DataSourcePath = "Heat.Phase3.MeanError";
            resources.ApplyResources(this.dplyMeanPh3, "dplyMeanPh3");
            this.dplyMeanPh3.Name = "dplyMeanPh3";
            this.dplyMeanPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZCrossPh2
            // 
            this.dplyZCrossPh2.DataSourcePath = "Heat.Phase2.ZeroCrossTimes";
            this.dplyZCrossPh2.Format = "0";
            resources.ApplyResources(this.dplyZCrossPh2, "dplyZCrossPh2");
            this.dplyZCrossPh2.Name = "dplyZCrossPh2";
            this.dplyZCrossPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySDevPh2
            // 
            this.dplySDevPh2.DataSourcePath = "Heat.Phase2.SDevError";
            resources.ApplyResources(this.dplySDevPh2, "dplySDevPh2");
            this.dplySDevPh2.Name = "dplySDevPh2";
            this.dplySDevPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMeanPh1
            // 
            this.dplyMeanPh1.DataSourcePath = "Heat.Phase1.MeanError";
            resources.ApplyResources(this.dplyMeanPh1, "dplyMeanPh1");
            this.dplyMeanPh1.Name = "dplyMeanPh1";
            this.dplyMeanPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMSqPh2
            // 
            this.dplyMSqPh2.DataSourcePath = "Heat.Phase2.SquareError";
            resources.ApplyResources(this.dplyMSqPh2, "dplyMSqPh2");
            this.dplyMSqPh2.Name = "dplyMSqPh2";
            this.dplyMSqPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMSqPh1
            // 
            this.dplyMSqPh1.DataSourcePath = "Heat.Phase1.SquareError";
            resources.ApplyResources(this.dplyMSqPh1, "dplyMSqPh1");
            this.dplyMSqPh1.Name = "dplyMSqPh1";
            this.dplyMSqPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMeanPh2
            // 
            this.dplyMeanPh2.DataSourcePath = "Heat.Phase2.MeanError";
            resources.ApplyResources(this.dplyMeanPh2, "dplyMeanPh2");
            this.dplyMeanPh2.Name = "dplyMeanPh2";
            this.dplyMeanPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySDevPh1
            // 
            this.dplySDevPh1.DataSourcePath = "Heat.Phase1.SDevError";
            resources.ApplyResources(this.dplySDevPh1, "dplySDevPh1");
            this.dplySDevPh1.Name = "dplySDevPh1";
            this.dplySDevPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZCrossPh1
            // 
            this.dplyZCrossPh1.DataSourcePath = "Heat.Phase1.ZeroCrossTimes";
            this.dplyZCrossPh1.Format = "0";
            resources.ApplyResources(this.dplyZCrossPh1, "dplyZCrossPh1");
            this.dplyZCrossPh1.Name = "dplyZCrossPh1";
            this.dplyZCrossPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // graphHeatError
            // 
            this.graphHeatError.AxisXTickMarkSpan = 1F;
            resources.ApplyResources(this.graphHeatError, "graphHeatError");
            this.graphHeatError.AxisYTickMarkSpan = 20F;
            this.graphHeatError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphHeatError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphHeatError.MaxX = 10F;
            this.graphHeatError.MaxY = 200F;
            this.graphHeatError.MinX = -10F;
            this.graphHeatError.MinY = 0F;
            this.graphHeatError.Name = "graphHeatError";
            this.graphHeatError.ShowGridlines = false;
            this.graphHeatError.ShowPointsMark = true;
            this.graphHeatError.ShowPointValues = true;
            // 
            // lblMean
            // 
            this.lblMean.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblMean, "lblMean");
            this.lblMean.Name = "lblMean";
            this.lblMean.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblMeanSq
            // 
            this.lblMeanSq.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblMeanSq, "lblMeanSq");
            this.lblMeanSq.Name = "lblMeanSq";
            this.lblMeanSq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSDev
            // 
            this.lblSDev.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSDev, "lblSDev");
            this.lblSDev.Name = "lblSDev";
            this.lblSDev.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblZeroCross
            // 
            this.lblZeroCross.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblZeroCross, "lblZeroCross");
            this.lblZeroCross.Name = "lblZeroCross";
            this.lblZeroCross.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.tabCharges.BackColor = System.Drawing.Color.White;
            this.tabCharges.Controls.Add(this.dplyChargeExternalErrorSamples);
            this.tabCharges.Controls.Add(this.customLabel15);
            this.tabCharges.Controls.Add(this.numericDisplay7);
            this.tabCharges.Controls.Add(this.numericDisplay8);
            this.tabCharges.Controls.Add(this.numericDisplay9);
            this.tabCharges.Controls.Add(this.numericDisplay10);
            this.tabCharges.Controls.Add(this.customLabel17);
            this.tabCharges.Controls.Add(this.customLabel18);
            this.tabCharges.Controls.Add(this.customLabel19);
            this.tabCharges.Controls.Add(this.customLabel20);
            this.tabCharges.Controls.Add(this.customLabel42);
            this.tabCharges.Controls.Add(this.graphChargesExternalError);
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh3);
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh1);
            this.tabCharges.Controls.Add(this.dplyChargesSamplesPh2);
            this.tabCharges.Controls.Add(this.customLabel1);
            this.tabCharges.Controls.Add(this.rdbRefine);
            this.tabCharges.Controls.Add(this.rdbMelt);
            this.tabCharges.Controls.Add(this.rdbBore);
            this.tabCharges.Controls.Add(this.btnPrintCharges);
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
            this.tabCharges.Controls.Add(this.rdbStagesAll);
            resources.ApplyResources(this.tabCharges, "tabCharges");
            this.tabCharges.Name = "tabCharges";
            // 
            // dplyChargeExternalErrorSamples
            // 
            this.dplyChargeExternalErrorSamples.Format = "0";
            resources.ApplyResources(this.dplyChargeExternalErrorSamples, "dplyChargeExternalErrorSamples");
            this.dplyChargeExternalErrorSamples.Name = "dplyChargeExternalErrorSamples";
            this.dplyChargeExternalErrorSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel15
            // 
            this.customLabel15.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay7
            // 
            this.numericDisplay7.DataSourcePath = "Charge{0}.ExternalError.MeanError";
            resources.ApplyResources(this.numericDisplay7, "numericDisplay7");
            this.numericDisplay7.Name = "numericDisplay7";
            this.numericDisplay7.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay8
            // 
            this.numericDisplay8.DataSourcePath = "Charge{0}.ExternalError.SquareError";
            resources.ApplyResources(this.numericDisplay8, "numericDisplay8");
            this.numericDisplay8.Name = "numericDisplay8";
            this.numericDisplay8.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay9
            // 
            this.numericDisplay9.DataSourcePath = "Charge{0}.ExternalError.SDevError";
            resources.ApplyResources(this.numericDisplay9, "numericDisplay9");
            this.numericDisplay9.Name = "numericDisplay9";
            this.numericDisplay9.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay10
            // 
            this.numericDisplay10.DataSourcePath = "Charge{0}.ExternalError.ZeroCrossTimes";
            this.numericDisplay10.Format = "0";
            resources.ApplyResources(this.numericDisplay10, "numericDisplay10");
            this.numericDisplay10.Name = "numericDisplay10";
            this.numericDisplay10.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel17
            // 
            this.customLabel17.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel18
            // 
            this.customLabel18.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel19
            // 
            this.customLabel19.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel20
            // 
            this.customLabel20.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphChargesExternalError
            // 
            this.graphChargesExternalError.AxisXTickMarkSpan = 2F;
            resources.ApplyResources(this.graphChargesExternalError, "graphChargesExternalError");
            this.graphChargesExternalError.AxisYTickMarkSpan = 20F;
            this.graphChargesExternalError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphChargesExternalError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphChargesExternalError.MaxX = 20F;
            this.graphChargesExternalError.MaxY = 200F;
            this.graphChargesExternalError.MinX = -20F;
            this.graphChargesExternalError.MinY = 0F;
            this.graphChargesExternalError.Name = "graphChargesExternalError";
            this.graphChargesExternalError.ShowGridlines = false;
            this.graphChargesExternalError.ShowPointsMark = true;
            this.graphChargesExternalError.ShowPointValues = true;
            // 
            // dplyChargesSamplesPh3
            // 
            this.dplyChargesSamplesPh3.Format = "0";
            resources.ApplyResources(this.dplyChargesSamplesPh3, "dplyChargesSamplesPh3");
            this.dplyChargesSamplesPh3.Name = "dplyChargesSamplesPh3";
            this.dplyChargesSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyChargesSamplesPh1
            // 
            this.dplyChargesSamplesPh1.Format = "0";
            resources.ApplyResources(this.dplyChargesSamplesPh1, "dplyChargesSamplesPh1");
            this.dplyChargesSamplesPh1.Name = "dplyChargesSamplesPh1";
            this.dplyChargesSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyChargesSamplesPh2
            // 
            this.dplyChargesSamplesPh2.Format = "0";
            resources.ApplyResources(this.dplyChargesSamplesPh2, "dplyChargesSamplesPh2");
            this.dplyChargesSamplesPh2.Name = "dplyChargesSamplesPh2";
            this.dplyChargesSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel1
            // 
            this.customLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // rdbRefine
            // 
            this.rdbRefine.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbRefine, "rdbRefine");
            this.rdbRefine.ForeColor = System.Drawing.Color.Purple;
            this.rdbRefine.Name = "rdbRefine";
            this.rdbRefine.UseVisualStyleBackColor = true;
            this.rdbRefine.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // rdbMelt
            // 
            this.rdbMelt.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbMelt, "rdbMelt");
            this.rdbMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.rdbMelt.Name = "rdbMelt";
            this.rdbMelt.UseVisualStyleBackColor = true;
            this.rdbMelt.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // rdbBore
            // 
            this.rdbBore.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbBore, "rdbBore");
            this.rdbBore.ForeColor = System.Drawing.Color.Teal;
            this.rdbBore.Name = "rdbBore";
            this.rdbBore.UseVisualStyleBackColor = true;
            this.rdbBore.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // btnPrintCharges
            // 
            resources.ApplyResources(this.btnPrintCharges, "btnPrintCharges");
            this.btnPrintCharges.Name = "btnPrintCharges";
            this.btnPrintCharges.Tag = "";
            this.btnPrintCharges.VisualStyle = SelviVex.Widgets.ButtonStyle.ActionButton;
            this.btnPrintCharges.Click += new System.EventHandler(this.btnPrintCharges_Click);
            // 
            // numericDisplay51
            // 
            this.numericDisplay51.DataSourcePath = "Charge{0}.Phase3.ZeroCrossTimes";
            this.numericDisplay51.Format = "0";
            resources.ApplyResources(this.numericDisplay51, "numericDisplay51");
            this.numericDisplay51.Name = "numericDisplay51";
            this.numericDisplay51.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay52
            // 
            this.numericDisplay52.DataSourcePath = "Charge{0}.Phase3.SDevError";
            resources.ApplyResources(this.numericDisplay52, "numericDisplay52");
            this.numericDisplay52.Name = "numericDisplay52";
            this.numericDisplay52.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay53
            // 
            this.numericDisplay53.DataSourcePath = "Charge{0}.Phase3.SquareError";
            resources.ApplyResources(this.numericDisplay53, "numericDisplay53");
            this.numericDisplay53.Name = "numericDisplay53";
            this.numericDisplay53.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay54
            // 
            this.numericDisplay54.DataSourcePath = "Charge{0}.Phase3.MeanError";
            resources.ApplyResources(this.numericDisplay54, "numericDisplay54");
            this.numericDisplay54.Name = "numericDisplay54";
            this.numericDisplay54.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay55
            // 
            this.numericDisplay55.DataSourcePath = "Charge{0}.Phase2.ZeroCrossTimes";
            this.numericDisplay55.Format = "0";
            resources.ApplyResources(this.numericDisplay55, "numericDisplay55");
            this.numericDisplay55.Name = "numericDisplay55";
            this.numericDisplay55.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay56
            // 
            this.numericDisplay56.DataSourcePath = "Charge{0}.Phase2.SDevError";
            resources.ApplyResources(this.numericDisplay56, "numericDisplay56");
            this.numericDisplay56.Name = "numericDisplay56";
            this.numericDisplay56.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay57
            // 
            this.numericDisplay57.DataSourcePath = "Charge{0}.Phase1.MeanError";
            resources.ApplyResources(this.numericDisplay57, "numericDisplay57");
            this.numericDisplay57.Name = "numericDisplay57";
            this.numericDisplay57.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay58
            // 
            this.numericDisplay58.DataSourcePath = "Charge{0}.Phase2.SquareError";
            resources.ApplyResources(this.numericDisplay58, "numericDisplay58");
            this.numericDisplay58.Name = "numericDisplay58";
            this.numericDisplay58.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay59
            // 
            this.numericDisplay59.DataSourcePath = "Charge{0}.Phase1.SquareError";
            resources.ApplyResources(this.numericDisplay59, "numericDisplay59");
            this.numericDisplay59.Name = "numericDisplay59";
            this.numericDisplay59.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay60
            // 
            this.numericDisplay60.DataSourcePath = "Charge{0}.Phase2.MeanError";
            resources.ApplyResources(this.numericDisplay60, "numericDisplay60");
            this.numericDisplay60.Name = "numericDisplay60";
            this.numericDisplay60.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay61
            // 
            this.numericDisplay61.DataSourcePath = "Charge{0}.Phase1.SDevError";
            resources.ApplyResources(this.numericDisplay61, "numericDisplay61");
            this.numericDisplay61.Name = "numericDisplay61";
            this.numericDisplay61.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay62
            // 
            this.numericDisplay62.DataSourcePath = "Charge{0}.Phase1.ZeroCrossTimes";
            this.numericDisplay62.Format = "0";
            resources.ApplyResources(this.numericDisplay62, "numericDisplay62");
            this.numericDisplay62.Name = "numericDisplay62";
            this.numericDisplay62.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlCharges
            // 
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
            resources.ApplyResources(this.pnlCharges, "pnlCharges");
            this.pnlCharges.Name = "pnlCharges";
            // 
            // rdbCharge11
            // 
            this.rdbCharge11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge11, "rdbCharge11");
            this.rdbCharge11.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge11.Name = "rdbCharge11";
            this.rdbCharge11.Tag = "11";
            this.rdbCharge11.UseVisualStyleBackColor = true;
            this.rdbCharge11.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge1
            // 
            this.rdbCharge1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge1, "rdbCharge1");
            this.rdbCharge1.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge1.Name = "rdbCharge1";
            this.rdbCharge1.Tag = "1";
            this.rdbCharge1.UseVisualStyleBackColor = true;
            this.rdbCharge1.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge2
            // 
            this.rdbCharge2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge2, "rdbCharge2");
            this.rdbCharge2.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge2.Name = "rdbCharge2";
            this.rdbCharge2.Tag = "2";
            this.rdbCharge2.UseVisualStyleBackColor = true;
            this.rdbCharge2.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge12
            // 
            this.rdbCharge12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge12, "rdbCharge12");
            this.rdbCharge12.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge12.Name = "rdbCharge12";
            this.rdbCharge12.Tag = "12";
            this.rdbCharge12.UseVisualStyleBackColor = true;
            this.rdbCharge12.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge3
            // 
            this.rdbCharge3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge3, "rdbCharge3");
            this.rdbCharge3.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge3.Name = "rdbCharge3";
            this.rdbCharge3.Tag = "3";
            this.rdbCharge3.UseVisualStyleBackColor = true;
            this.rdbCharge3.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge4
            // 
            this.rdbCharge4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge4, "rdbCharge4");
            this.rdbCharge4.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge4.Name = "rdbCharge4";
            this.rdbCharge4.Tag = "4";
            this.rdbCharge4.UseVisualStyleBackColor = true;
            this.rdbCharge4.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge10
            // 
            this.rdbCharge10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge10, "rdbCharge10");
            this.rdbCharge10.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge10.Name = "rdbCharge10";
            this.rdbCharge10.Tag = "10";
            this.rdbCharge10.UseVisualStyleBackColor = true;
            this.rdbCharge10.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge5
            // 
            this.rdbCharge5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge5, "rdbCharge5");
            this.rdbCharge5.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge5.Name = "rdbCharge5";
            this.rdbCharge5.Tag = "5";
            this.rdbCharge5.UseVisualStyleBackColor = true;
            this.rdbCharge5.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge9
            // 
            this.rdbCharge9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge9, "rdbCharge9");
            this.rdbCharge9.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge9.Name = "rdbCharge9";
            this.rdbCharge9.Tag = "9";
            this.rdbCharge9.UseVisualStyleBackColor = true;
            this.rdbCharge9.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge6
            // 
            this.rdbCharge6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge6, "rdbCharge6");
            this.rdbCharge6.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge6.Name = "rdbCharge6";
            this.rdbCharge6.Tag = "6";
            this.rdbCharge6.UseVisualStyleBackColor = true;
            this.rdbCharge6.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge8
            // 
            this.rdbCharge8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge8, "rdbCharge8");
            this.rdbCharge8.ForeColor = System.Drawing.Color.Black;
            this.rdbCharge8.Name = "rdbCharge8";
            this.rdbCharge8.Tag = "8";
            this.rdbCharge8.UseVisualStyleBackColor = true;
            this.rdbCharge8.CheckedChanged += new System.EventHandler(this.rdbCharge_CheckedChanged);
            // 
            // rdbCharge7
            // 
            this.rdbCharge7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbCharge7, "rdbCharge7");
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
            this.graphChargesError.AxisXTickMarkSpan = 1F;
            resources.ApplyResources(this.graphChargesError, "graphChargesError");
            this.graphChargesError.AxisYTickMarkSpan = 20F;
            this.graphChargesError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphChargesError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphChargesError.MaxX = 10F;
            this.graphChargesError.MaxY = 200F;
            this.graphChargesError.MinX = -10F;
            this.graphChargesError.MinY = 0F;
            this.graphChargesError.Name = "graphChargesError";
            this.graphChargesError.ShowGridlines = false;
            this.graphChargesError.ShowPointsMark = true;
            this.graphChargesError.ShowPointValues = true;
            // 
            // customLabel21
            // 
            this.customLabel21.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel22
            // 
            this.customLabel22.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel23
            // 
            this.customLabel23.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel24
            // 
            this.customLabel24.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel24, "customLabel24");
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
            // rdbStagesAll
            // 
            this.rdbStagesAll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbStagesAll, "rdbStagesAll");
            this.rdbStagesAll.ForeColor = System.Drawing.Color.Black;
            this.rdbStagesAll.Name = "rdbStagesAll";
            this.rdbStagesAll.UseVisualStyleBackColor = true;
            this.rdbStagesAll.CheckedChanged += new System.EventHandler(this.rdbStage_CheckedChanged);
            // 
            // tabSteps
            // 
            this.tabSteps.BackColor = System.Drawing.Color.White;
            this.tabSteps.Controls.Add(this.dplyStepsExternalErrorSamples);
            this.tabSteps.Controls.Add(this.customLabel43);
            this.tabSteps.Controls.Add(this.numericDisplay12);
            this.tabSteps.Controls.Add(this.numericDisplay13);
            this.tabSteps.Controls.Add(this.numericDisplay14);
            this.tabSteps.Controls.Add(this.numericDisplay15);
            this.tabSteps.Controls.Add(this.customLabel44);
            this.tabSteps.Controls.Add(this.customLabel45);
            this.tabSteps.Controls.Add(this.customLabel46);
            this.tabSteps.Controls.Add(this.customLabel47);
            this.tabSteps.Controls.Add(this.customLabel48);
            this.tabSteps.Controls.Add(this.graphStepsExternalError);
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh3);
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh1);
            this.tabSteps.Controls.Add(this.dplyStepsSamplesPh2);
            this.tabSteps.Controls.Add(this.customLabel2);
            this.tabSteps.Controls.Add(this.btnPrintSteps);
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
            this.tabSteps.Controls.Add(this.graphStepsError);
            this.tabSteps.Controls.Add(this.customLabel28);
            this.tabSteps.Controls.Add(this.customLabel29);
            this.tabSteps.Controls.Add(this.customLabel30);
            this.tabSteps.Controls.Add(this.customLabel31);
            this.tabSteps.Controls.Add(this.customLabel32);
            this.tabSteps.Controls.Add(this.customLabel33);
            this.tabSteps.Controls.Add(this.customLabel34);
            this.tabSteps.Controls.Add(this.lblStepSetpoint);
            resources.ApplyResources(this.tabSteps, "tabSteps");
            this.tabSteps.Name = "tabSteps";
            // 
            // dplyStepsExternalErrorSamples
            // 
            this.dplyStepsExternalErrorSamples.Format = "0";
            resources.ApplyResources(this.dplyStepsExternalErrorSamples, "dplyStepsExternalErrorSamples");
            this.dplyStepsExternalErrorSamples.Name = "dplyStepsExternalErrorSamples";
            this.dplyStepsExternalErrorSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel43
            // 
            this.customLabel43.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel43, "customLabel43");
            this.customLabel43.Name = "customLabel43";
            this.customLabel43.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay12
            // 
            this.numericDisplay12.DataSourcePath = "Steps.[{0}].ExternalError.MeanError";
            resources.ApplyResources(this.numericDisplay12, "numericDisplay12");
            this.numericDisplay12.Name = "numericDisplay12";
            this.numericDisplay12.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay13
            // 
            this.numericDisplay13.DataSourcePath = "Steps.[{0}].ExternalError.SquareError";
            resources.ApplyResources(this.numericDisplay13, "numericDisplay13");
            this.numericDisplay13.Name = "numericDisplay13";
            this.numericDisplay13.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay14
            // 
            this.numericDisplay14.DataSourcePath = "Steps.[{0}].ExternalError.SDevError";
            resources.ApplyResources(this.numericDisplay14, "numericDisplay14");
            this.numericDisplay14.Name = "numericDisplay14";
            this.numericDisplay14.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay15
            // 
            this.numericDisplay15.DataSourcePath = "Steps.[{0}].ExternalError.ZeroCrossTimes";
            this.numericDisplay15.Format = "0";
            resources.ApplyResources(this.numericDisplay15, "numericDisplay15");
            this.numericDisplay15.Name = "numericDisplay15";
            this.numericDisplay15.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel44
            // 
            this.customLabel44.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel45
            // 
            this.customLabel45.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel45, "customLabel45");
            this.customLabel45.Name = "customLabel45";
            this.customLabel45.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel46
            // 
            this.customLabel46.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel47
            // 
            this.customLabel47.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel48
            // 
            resources.ApplyResources(this.customLabel48, "customLabel48");
            this.customLabel48.Name = "customLabel48";
            this.customLabel48.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphStepsExternalError
            // 
            this.graphStepsExternalError.AxisXTickMarkSpan = 2F;
            resources.ApplyResources(this.graphStepsExternalError, "graphStepsExternalError");
            this.graphStepsExternalError.AxisYTickMarkSpan = 20F;
            this.graphStepsExternalError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphStepsExternalError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphStepsExternalError.MaxX = 20F;
            this.graphStepsExternalError.MaxY = 200F;
            this.graphStepsExternalError.MinX = -20F;
            this.graphStepsExternalError.MinY = 0F;
            this.graphStepsExternalError.Name = "graphStepsExternalError";
            this.graphStepsExternalError.ShowGridlines = false;
            this.graphStepsExternalError.ShowPointsMark = true;
            this.graphStepsExternalError.ShowPointValues = true;
            // 
            // dplyStepsSamplesPh3
            // 
            this.dplyStepsSamplesPh3.Format = "0";
            resources.ApplyResources(this.dplyStepsSamplesPh3, "dplyStepsSamplesPh3");
            this.dplyStepsSamplesPh3.Name = "dplyStepsSamplesPh3";
            this.dplyStepsSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyStepsSamplesPh1
            // 
            this.dplyStepsSamplesPh1.Format = "0";
            resources.ApplyResources(this.dplyStepsSamplesPh1, "dplyStepsSamplesPh1");
            this.dplyStepsSamplesPh1.Name = "dplyStepsSamplesPh1";
            this.dplyStepsSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyStepsSamplesPh2
            // 
            this.dplyStepsSamplesPh2.Format = "0";
            resources.ApplyResources(this.dplyStepsSamplesPh2, "dplyStepsSamplesPh2");
            this.dplyStepsSamplesPh2.Name = "dplyStepsSamplesPh2";
            this.dplyStepsSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel2
            // 
            this.customLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrintSteps
            // 
            resources.ApplyResources(this.btnPrintSteps, "btnPrintSteps");
            this.btnPrintSteps.Name = "btnPrintSteps";
            this.btnPrintSteps.Tag = "";
            this.btnPrintSteps.VisualStyle = SelviVex.Widgets.ButtonStyle.ActionButton;
            this.btnPrintSteps.Click += new System.EventHandler(this.btnPrintSteps_Click);
            // 
            // numericDisplay63
            // 
            this.numericDisplay63.DataSourcePath = "Steps.[{0}].Phase3.ZeroCrossTimes";
            this.numericDisplay63.Format = "0";
            resources.ApplyResources(this.numericDisplay63, "numericDisplay63");
            this.numericDisplay63.Name = "numericDisplay63";
            this.numericDisplay63.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay64
            // 
            this.numericDisplay64.DataSourcePath = "Steps.[{0}].Phase3.SDevError";
            resources.ApplyResources(this.numericDisplay64, "numericDisplay64");
            this.numericDisplay64.Name = "numericDisplay64";
            this.numericDisplay64.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay65
            // 
            this.numericDisplay65.DataSourcePath = "Steps.[{0}].Phase3.SquareError";
            resources.ApplyResources(this.numericDisplay65, "numericDisplay65");
            this.numericDisplay65.Name = "numericDisplay65";
            this.numericDisplay65.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay66
            // 
            this.numericDisplay66.DataSourcePath = "Steps.[{0}].Phase3.MeanError";
            resources.ApplyResources(this.numericDisplay66, "numericDisplay66");
            this.numericDisplay66.Name = "numericDisplay66";
            this.numericDisplay66.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay67
            // 
            this.numericDisplay67.DataSourcePath = "Steps.[{0}].Phase2.ZeroCrossTimes";
            this.numericDisplay67.Format = "0";
            resources.ApplyResources(this.numericDisplay67, "numericDisplay67");
            this.numericDisplay67.Name = "numericDisplay67";
            this.numericDisplay67.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay68
            // 
            this.numericDisplay68.DataSourcePath = "Steps.[{0}].Phase2.SDevError";
            resources.ApplyResources(this.numericDisplay68, "numericDisplay68");
            this.numericDisplay68.Name = "numericDisplay68";
            this.numericDisplay68.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay69
            // 
            this.numericDisplay69.DataSourcePath = "Steps.[{0}].Phase1.MeanError";
            resources.ApplyResources(this.numericDisplay69, "numericDisplay69");
            this.numericDisplay69.Name = "numericDisplay69";
            this.numericDisplay69.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay70
            // 
            this.numericDisplay70.DataSourcePath = "Steps.[{0}].Phase2.SquareError";
            resources.ApplyResources(this.numericDisplay70, "numericDisplay70");
            this.numericDisplay70.Name = "numericDisplay70";
            this.numericDisplay70.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay71
            // 
            this.numericDisplay71.DataSourcePath = "Steps.[{0}].Phase1.SquareError";
            resources.ApplyResources(this.numericDisplay71, "numericDisplay71");
            this.numericDisplay71.Name = "numericDisplay71";
            this.numericDisplay71.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay72
            // 
            this.numericDisplay72.DataSourcePath = "Steps.[{0}].Phase2.MeanError";
            resources.ApplyResources(this.numericDisplay72, "numericDisplay72");
            this.numericDisplay72.Name = "numericDisplay72";
            this.numericDisplay72.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay73
            // 
            this.numericDisplay73.DataSourcePath = "Steps.[{0}].Phase1.SDevError";
            resources.ApplyResources(this.numericDisplay73, "numericDisplay73");
            this.numericDisplay73.Name = "numericDisplay73";
            this.numericDisplay73.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay74
            // 
            this.numericDisplay74.DataSourcePath = "Steps.[{0}].Phase1.ZeroCrossTimes";
            this.numericDisplay74.Format = "0";
            resources.ApplyResources(this.numericDisplay74, "numericDisplay74");
            this.numericDisplay74.Name = "numericDisplay74";
            this.numericDisplay74.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // fpanelSteps
            // 
            resources.ApplyResources(this.fpanelSteps, "fpanelSteps");
            this.fpanelSteps.ForeColor = System.Drawing.Color.Black;
            this.fpanelSteps.Name = "fpanelSteps";
            // 
            // graphStepsError
            // 
            this.graphStepsError.AxisXTickMarkSpan = 1F;
            resources.ApplyResources(this.graphStepsError, "graphStepsError");
            this.graphStepsError.AxisYTickMarkSpan = 20F;
            this.graphStepsError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphStepsError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphStepsError.MaxX = 10F;
            this.graphStepsError.MaxY = 200F;
            this.graphStepsError.MinX = -10F;
            this.graphStepsError.MinY = 0F;
            this.graphStepsError.Name = "graphStepsError";
            this.graphStepsError.ShowGridlines = false;
            this.graphStepsError.ShowPointsMark = true;
            this.graphStepsError.ShowPointValues = true;
            // 
            // customLabel28
            // 
            this.customLabel28.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel28, "customLabel28");
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel29
            // 
            this.customLabel29.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel29, "customLabel29");
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel30
            // 
            this.customLabel30.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel31
            // 
            this.customLabel31.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel31, "customLabel31");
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
            this.lblStepSetpoint.AutoEllipsis = true;
            this.lblStepSetpoint.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStepSetpoint, "lblStepSetpoint");
            this.lblStepSetpoint.ForeColor = System.Drawing.Color.Black;
            this.lblStepSetpoint.Name = "lblStepSetpoint";
            // 
            // tabCustom
            // 
            this.tabCustom.BackColor = System.Drawing.Color.White;
            this.tabCustom.Controls.Add(this.dplyCustomExternalErrorTotalSamples);
            this.tabCustom.Controls.Add(this.customLabel49);
            this.tabCustom.Controls.Add(this.numericDisplay17);
            this.tabCustom.Controls.Add(this.numericDisplay18);
            this.tabCustom.Controls.Add(this.numericDisplay19);
            this.tabCustom.Controls.Add(this.numericDisplay20);
            this.tabCustom.Controls.Add(this.customLabel50);
            this.tabCustom.Controls.Add(this.customLabel51);
            this.tabCustom.Controls.Add(this.customLabel52);
            this.tabCustom.Controls.Add(this.customLabel53);
            this.tabCustom.Controls.Add(this.customLabel54);
            this.tabCustom.Controls.Add(this.graphCustomExternalError);
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh3);
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh1);
            this.tabCustom.Controls.Add(this.dplyCustomSamplesPh2);
            this.tabCustom.Controls.Add(this.customLabel3);
            this.tabCustom.Controls.Add(this.btnPrintCustom);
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
            this.tabCustom.Controls.Add(this.graphCustomError);
            this.tabCustom.Controls.Add(this.customLabel35);
            this.tabCustom.Controls.Add(this.customLabel36);
            this.tabCustom.Controls.Add(this.customLabel37);
            this.tabCustom.Controls.Add(this.customLabel38);
            this.tabCustom.Controls.Add(this.customLabel39);
            this.tabCustom.Controls.Add(this.customLabel40);
            this.tabCustom.Controls.Add(this.customLabel41);
            resources.ApplyResources(this.tabCustom, "tabCustom");
            this.tabCustom.Name = "tabCustom";
            // 
            // dplyCustomExternalErrorTotalSamples
            // 
            this.dplyCustomExternalErrorTotalSamples.Format = "0";
            resources.ApplyResources(this.dplyCustomExternalErrorTotalSamples, "dplyCustomExternalErrorTotalSamples");
            this.dplyCustomExternalErrorTotalSamples.Name = "dplyCustomExternalErrorTotalSamples";
            this.dplyCustomExternalErrorTotalSamples.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel49
            // 
            this.customLabel49.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel49, "customLabel49");
            this.customLabel49.Name = "customLabel49";
            this.customLabel49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay17
            // 
            this.numericDisplay17.DataSourcePath = "Custom.ExternalError.MeanError";
            resources.ApplyResources(this.numericDisplay17, "numericDisplay17");
            this.numericDisplay17.Name = "numericDisplay17";
            this.numericDisplay17.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay18
            // 
            this.numericDisplay18.DataSourcePath = "Custom.ExternalError.SquareError";
            resources.ApplyResources(this.numericDisplay18, "numericDisplay18");
            this.numericDisplay18.Name = "numericDisplay18";
            this.numericDisplay18.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay19
            // 
            this.numericDisplay19.DataSourcePath = "Custom.ExternalError.SDevError";
            resources.ApplyResources(this.numericDisplay19, "numericDisplay19");
            this.numericDisplay19.Name = "numericDisplay19";
            this.numericDisplay19.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay20
            // 
            this.numericDisplay20.DataSourcePath = "Custom.ExternalError.ZeroCrossTimes";
            this.numericDisplay20.Format = "0";
            resources.ApplyResources(this.numericDisplay20, "numericDisplay20");
            this.numericDisplay20.Name = "numericDisplay20";
            this.numericDisplay20.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel50
            // 
            this.customLabel50.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel50, "customLabel50");
            this.customLabel50.Name = "customLabel50";
            this.customLabel50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel51
            // 
            this.customLabel51.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel51, "customLabel51");
            this.customLabel51.Name = "customLabel51";
            this.customLabel51.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel52
            // 
            this.customLabel52.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel52, "customLabel52");
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel53
            // 
            this.customLabel53.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel53, "customLabel53");
            this.customLabel53.Name = "customLabel53";
            this.customLabel53.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel54
            // 
            resources.ApplyResources(this.customLabel54, "customLabel54");
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphCustomExternalError
            // 
            this.graphCustomExternalError.AxisXTickMarkSpan = 2F;
            resources.ApplyResources(this.graphCustomExternalError, "graphCustomExternalError");
            this.graphCustomExternalError.AxisYTickMarkSpan = 20F;
            this.graphCustomExternalError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphCustomExternalError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphCustomExternalError.MaxX = 20F;
            this.graphCustomExternalError.MaxY = 200F;
            this.graphCustomExternalError.MinX = -20F;
            this.graphCustomExternalError.MinY = 0F;
            this.graphCustomExternalError.Name = "graphCustomExternalError";
            this.graphCustomExternalError.ShowGridlines = false;
            this.graphCustomExternalError.ShowPointsMark = true;
            this.graphCustomExternalError.ShowPointValues = true;
            // 
            // dplyCustomSamplesPh3
            // 
            this.dplyCustomSamplesPh3.Format = "0";
            resources.ApplyResources(this.dplyCustomSamplesPh3, "dplyCustomSamplesPh3");
            this.dplyCustomSamplesPh3.Name = "dplyCustomSamplesPh3";
            this.dplyCustomSamplesPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCustomSamplesPh1
            // 
            this.dplyCustomSamplesPh1.Format = "0";
            resources.ApplyResources(this.dplyCustomSamplesPh1, "dplyCustomSamplesPh1");
            this.dplyCustomSamplesPh1.Name = "dplyCustomSamplesPh1";
            this.dplyCustomSamplesPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCustomSamplesPh2
            // 
            this.dplyCustomSamplesPh2.Format = "0";
            resources.ApplyResources(this.dplyCustomSamplesPh2, "dplyCustomSamplesPh2");
            this.dplyCustomSamplesPh2.Name = "dplyCustomSamplesPh2";
            this.dplyCustomSamplesPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel3
            // 
            this.customLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrintCustom
            // 
            resources.ApplyResources(this.btnPrintCustom, "btnPrintCustom");
            this.btnPrintCustom.Name = "btnPrintCustom";
            this.btnPrintCustom.Tag = "";
            this.btnPrintCustom.VisualStyle = SelviVex.Widgets.ButtonStyle.ActionButton;
            this.btnPrintCustom.Click += new System.EventHandler(this.btnPrintCustom_Click);
            // 
            // numericDisplay75
            // 
            this.numericDisplay75.DataSourcePath = "Custom.Phase3.ZeroCrossTimes";
            this.numericDisplay75.Format = "0";
            resources.ApplyResources(this.numericDisplay75, "numericDisplay75");
            this.numericDisplay75.Name = "numericDisplay75";
            this.numericDisplay75.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay76
            // 
            this.numericDisplay76.DataSourcePath = "Custom.Phase3.SDevError";
            resources.ApplyResources(this.numericDisplay76, "numericDisplay76");
            this.numericDisplay76.Name = "numericDisplay76";
            this.numericDisplay76.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay77
            // 
            this.numericDisplay77.DataSourcePath = "Custom.Phase3.SquareError";
            resources.ApplyResources(this.numericDisplay77, "numericDisplay77");
            this.numericDisplay77.Name = "numericDisplay77";
            this.numericDisplay77.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay78
            // 
            this.numericDisplay78.DataSourcePath = "Custom.Phase3.MeanError";
            resources.ApplyResources(this.numericDisplay78, "numericDisplay78");
            this.numericDisplay78.Name = "numericDisplay78";
            this.numericDisplay78.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay79
            // 
            this.numericDisplay79.DataSourcePath = "Custom.Phase2.ZeroCrossTimes";
            this.numericDisplay79.Format = "0";
            resources.ApplyResources(this.numericDisplay79, "numericDisplay79");
            this.numericDisplay79.Name = "numericDisplay79";
            this.numericDisplay79.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay80
            // 
            this.numericDisplay80.DataSourcePath = "Custom.Phase2.SDevError";
            resources.ApplyResources(this.numericDisplay80, "numericDisplay80");
            this.numericDisplay80.Name = "numericDisplay80";
            this.numericDisplay80.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay81
            // 
            this.numericDisplay81.DataSourcePath = "Custom.Phase1.MeanError";
            resources.ApplyResources(this.numericDisplay81, "numericDisplay81");
            this.numericDisplay81.Name = "numericDisplay81";
            this.numericDisplay81.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay82
            // 
            this.numericDisplay82.DataSourcePath = "Custom.Phase2.SquareError";
            resources.ApplyResources(this.numericDisplay82, "numericDisplay82");
            this.numericDisplay82.Name = "numericDisplay82";
            this.numericDisplay82.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay83
            // 
            this.numericDisplay83.DataSourcePath = "Custom.Phase1.SquareError";
            resources.ApplyResources(this.numericDisplay83, "numericDisplay83");
            this.numericDisplay83.Name = "numericDisplay83";
            this.numericDisplay83.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay84
            // 
            this.numericDisplay84.DataSourcePath = "Custom.Phase2.MeanError";
            resources.ApplyResources(this.numericDisplay84, "numericDisplay84");
            this.numericDisplay84.Name = "numericDisplay84";
            this.numericDisplay84.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay85
            // 
            this.numericDisplay85.DataSourcePath = "Custom.Phase1.SDevError";
            resources.ApplyResources(this.numericDisplay85, "numericDisplay85");
            this.numericDisplay85.Name = "numericDisplay85";
            this.numericDisplay85.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay86
            // 
            this.numericDisplay86.DataSourcePath = "Custom.Phase1.ZeroCrossTimes";
            this.numericDisplay86.Format = "0";
            resources.ApplyResources(this.numericDisplay86, "numericDisplay86");
            this.numericDisplay86.Name = "numericDisplay86";
            this.numericDisplay86.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // graphCustomError
            // 
            this.graphCustomError.AxisXTickMarkSpan = 1F;
            resources.ApplyResources(this.graphCustomError, "graphCustomError");
            this.graphCustomError.AxisYTickMarkSpan = 20F;
            this.graphCustomError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphCustomError.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.graphCustomError.MaxX = 10F;
            this.graphCustomError.MaxY = 200F;
            this.graphCustomError.MinX = -10F;
            this.graphCustomError.MinY = 0F;
            this.graphCustomError.Name = "graphCustomError";
            this.graphCustomError.ShowGridlines = false;
            this.graphCustomError.ShowPointsMark = true;
            this.graphCustomError.ShowPointValues = true;
            // 
            // customLabel35
            // 
            this.customLabel35.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel35, "customLabel35");
            this.customLabel35.Name = "customLabel35";
            this.customLabel35.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel36
            // 
            this.customLabel36.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel36, "customLabel36");
            this.customLabel36.Name = "customLabel36";
            this.customLabel36.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel37
            // 
            this.customLabel37.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel38
            // 
            this.customLabel38.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.customLabel38, "customLabel38");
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
            // ckbShowBarsHeat
            // 
            resources.ApplyResources(this.ckbShowBarsHeat, "ckbShowBarsHeat");
            this.ckbShowBarsHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbShowBarsHeat.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbShowBarsHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbShowBarsHeat.Name = "ckbShowBarsHeat";
            this.ckbShowBarsHeat.Tag = "";
            this.ckbShowBarsHeat.UseVisualStyleBackColor = false;
            this.ckbShowBarsHeat.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // ckbShowGridHeat
            // 
            resources.ApplyResources(this.ckbShowGridHeat, "ckbShowGridHeat");
            this.ckbShowGridHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbShowGridHeat.Font2 = new System.Drawing.Font("Arial", 9F);
            this.ckbShowGridHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbShowGridHeat.Name = "ckbShowGridHeat";
            this.ckbShowGridHeat.Tag = "";
            this.ckbShowGridHeat.UseVisualStyleBackColor = false;
            this.ckbShowGridHeat.CheckedChanged += new System.EventHandler(this.ckbHeatShowGrid_CheckedChanged);
            // 
            // ckbShowValuesHeat
            // 
            resources.ApplyResources(this.ckbShowValuesHeat, "ckbShowValuesHeat");
            this.ckbShowValuesHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbShowValuesHeat.Font2 = new System.Drawing.Font("Arial", 9F);
            this.ckbShowValuesHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbShowValuesHeat.Name = "ckbShowValuesHeat";
            this.ckbShowValuesHeat.Tag = "";
            this.ckbShowValuesHeat.UseVisualStyleBackColor = false;
            this.ckbShowValuesHeat.CheckedChanged += new System.EventHandler(this.ckbHeatShowValues_CheckedChanged);
            // 
            // ckbHeatPh2
            // 
            resources.ApplyResources(this.ckbHeatPh2, "ckbHeatPh2");
            this.ckbHeatPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbHeatPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbHeatPh2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbHeatPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbHeatPh2.Name = "ckbHeatPh2";
            this.ckbHeatPh2.Tag = "";
            this.ckbHeatPh2.UseVisualStyleBackColor = false;
            this.ckbHeatPh2.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // ckbHeatPh1
            // 
            resources.ApplyResources(this.ckbHeatPh1, "ckbHeatPh1");
            this.ckbHeatPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbHeatPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbHeatPh1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbHeatPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbHeatPh1.Name = "ckbHeatPh1";
            this.ckbHeatPh1.Tag = "";
            this.ckbHeatPh1.UseVisualStyleBackColor = false;
            this.ckbHeatPh1.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // ckbHeatPh3
            // 
            resources.ApplyResources(this.ckbHeatPh3, "ckbHeatPh3");
            this.ckbHeatPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbHeatPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbHeatPh3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbHeatPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbHeatPh3.Name = "ckbHeatPh3";
            this.ckbHeatPh3.Tag = "";
            this.ckbHeatPh3.UseVisualStyleBackColor = false;
            this.ckbHeatPh3.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.dplyHeatIdFormated);
            this.customPanel1.Controls.Add(this.ckbExtError);
            this.customPanel1.Controls.Add(this.ckbExtErrorPercentage);
            this.customPanel1.Controls.Add(this.ckbExtErrorShowValuesHeat);
            this.customPanel1.Controls.Add(this.ckbExtErrorShowGridHeat);
            this.customPanel1.Controls.Add(this.ckbExtErrorShowBarsHeat);
            this.customPanel1.Controls.Add(this.customLabel8);
            this.customPanel1.Controls.Add(this.customLabel4);
            this.customPanel1.Controls.Add(this.ckbPercentage);
            this.customPanel1.Controls.Add(this.btnBack);
            this.customPanel1.Controls.Add(this.btnNext);
            this.customPanel1.Controls.Add(this.ckbHeatPh1);
            this.customPanel1.Controls.Add(this.ckbHeatPh3);
            this.customPanel1.Controls.Add(this.ckbHeatPh2);
            this.customPanel1.Controls.Add(this.ckbShowValuesHeat);
            this.customPanel1.Controls.Add(this.ckbShowGridHeat);
            this.customPanel1.Controls.Add(this.ckbShowBarsHeat);
            this.customPanel1.Controls.Add(this.dplyHeatId);
            this.customPanel1.Controls.Add(this.lblHeat);
            this.customPanel1.Controls.Add(this.tabControlHistograms);
            this.customPanel1.Controls.Add(this.panel1);
            this.customPanel1.Controls.Add(this.workingStateControl1);
            this.customPanel1.Name = "customPanel1";
            // 
            // dplyHeatIdFormated
            // 
            this.dplyHeatIdFormated.FontSize = 15.75F;
            this.dplyHeatIdFormated.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyHeatIdFormated, "dplyHeatIdFormated");
            this.dplyHeatIdFormated.Name = "dplyHeatIdFormated";
            // 
            // ckbExtError
            // 
            resources.ApplyResources(this.ckbExtError, "ckbExtError");
            this.ckbExtError.BackColor = System.Drawing.Color.Transparent;
            this.ckbExtError.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbExtError.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbExtError.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbExtError.Name = "ckbExtError";
            this.ckbExtError.Tag = "";
            this.ckbExtError.UseVisualStyleBackColor = false;
            this.ckbExtError.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // ckbExtErrorPercentage
            // 
            resources.ApplyResources(this.ckbExtErrorPercentage, "ckbExtErrorPercentage");
            this.ckbExtErrorPercentage.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbExtErrorPercentage.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbExtErrorPercentage.ForeColor = System.Drawing.Color.Black;
            this.ckbExtErrorPercentage.Name = "ckbExtErrorPercentage";
            this.ckbExtErrorPercentage.Tag = "";
            this.ckbExtErrorPercentage.UseVisualStyleBackColor = false;
            this.ckbExtErrorPercentage.CheckedChanged += new System.EventHandler(this.ckbExtErrorPercentage_CheckedChanged);
            // 
            // ckbExtErrorShowValuesHeat
            // 
            resources.ApplyResources(this.ckbExtErrorShowValuesHeat, "ckbExtErrorShowValuesHeat");
            this.ckbExtErrorShowValuesHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbExtErrorShowValuesHeat.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbExtErrorShowValuesHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbExtErrorShowValuesHeat.Name = "ckbExtErrorShowValuesHeat";
            this.ckbExtErrorShowValuesHeat.Tag = "";
            this.ckbExtErrorShowValuesHeat.UseVisualStyleBackColor = false;
            this.ckbExtErrorShowValuesHeat.CheckedChanged += new System.EventHandler(this.ckbExtErrorShowValuesHeat_CheckedChanged);
            // 
            // ckbExtErrorShowGridHeat
            // 
            resources.ApplyResources(this.ckbExtErrorShowGridHeat, "ckbExtErrorShowGridHeat");
            this.ckbExtErrorShowGridHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbExtErrorShowGridHeat.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbExtErrorShowGridHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbExtErrorShowGridHeat.Name = "ckbExtErrorShowGridHeat";
            this.ckbExtErrorShowGridHeat.Tag = "";
            this.ckbExtErrorShowGridHeat.UseVisualStyleBackColor = false;
            this.ckbExtErrorShowGridHeat.CheckedChanged += new System.EventHandler(this.ckbExtErrorShowGridHeat_CheckedChanged);
            // 
            // ckbExtErrorShowBarsHeat
            // 
            resources.ApplyResources(this.ckbExtErrorShowBarsHeat, "ckbExtErrorShowBarsHeat");
            this.ckbExtErrorShowBarsHeat.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbExtErrorShowBarsHeat.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbExtErrorShowBarsHeat.ForeColor = System.Drawing.Color.Black;
            this.ckbExtErrorShowBarsHeat.Name = "ckbExtErrorShowBarsHeat";
            this.ckbExtErrorShowBarsHeat.Tag = "";
            this.ckbExtErrorShowBarsHeat.UseVisualStyleBackColor = false;
            this.ckbExtErrorShowBarsHeat.CheckedChanged += new System.EventHandler(this.ckbHeatPh_CheckedChanged);
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbPercentage
            // 
            resources.ApplyResources(this.ckbPercentage, "ckbPercentage");
            this.ckbPercentage.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPercentage.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbPercentage.ForeColor = System.Drawing.Color.Black;
            this.ckbPercentage.Name = "ckbPercentage";
            this.ckbPercentage.Tag = "";
            this.ckbPercentage.UseVisualStyleBackColor = false;
            this.ckbPercentage.CheckedChanged += new System.EventHandler(this.ckbPercentage_CheckedChanged);
            // 
            // btnBack
            // 
            this.btnBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // dplyHeatId
            // 
            this.dplyHeatId.FontSize = 15.75F;
            this.dplyHeatId.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyHeatId.Format = "0";
            resources.ApplyResources(this.dplyHeatId, "dplyHeatId");
            this.dplyHeatId.Name = "dplyHeatId";
            this.dplyHeatId.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatId.ValueChanged += new System.EventHandler(this.dplyHeatId_ValueChanged);
            // 
            // lblHeat
            // 
            resources.ApplyResources(this.lblHeat, "lblHeat");
            this.lblHeat.BackColor = System.Drawing.Color.Transparent;
            this.lblHeat.Name = "lblHeat";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.dplyControlProfileNumber);
            this.panel1.Controls.Add(this.dplyManualPct);
            this.panel1.Controls.Add(this.lblManualPct);
            this.panel1.Controls.Add(this.dplyPowerProgramPct);
            this.panel1.Controls.Add(this.lblPowerProgramPct);
            this.panel1.Controls.Add(this.dplySmartARCPct);
            this.panel1.Controls.Add(this.lblSmartARCPct);
            this.panel1.Controls.Add(this.dplyControlMode);
            this.panel1.Controls.Add(this.lblControlMode);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dplyControlProfileNumber
            // 
            this.dplyControlProfileNumber.DataSourcePath = "General.ControlProfileNumber";
            this.dplyControlProfileNumber.Format = "0";
            resources.ApplyResources(this.dplyControlProfileNumber, "dplyControlProfileNumber");
            this.dplyControlProfileNumber.Name = "dplyControlProfileNumber";
            this.dplyControlProfileNumber.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyManualPct
            // 
            this.dplyManualPct.DataSourcePath = "General.ControlManualPercent";
            resources.ApplyResources(this.dplyManualPct, "dplyManualPct");
            this.dplyManualPct.Name = "dplyManualPct";
            this.dplyManualPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyManualPct.Tag = "TapToTap,false, false";
            // 
            // lblManualPct
            // 
            this.lblManualPct.BackColor = System.Drawing.Color.White;
            this.lblManualPct.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblManualPct, "lblManualPct");
            this.lblManualPct.Name = "lblManualPct";
            // 
            // dplyPowerProgramPct
            // 
            this.dplyPowerProgramPct.DataSourcePath = "General.ControlPowerProgramPercent";
            resources.ApplyResources(this.dplyPowerProgramPct, "dplyPowerProgramPct");
            this.dplyPowerProgramPct.Name = "dplyPowerProgramPct";
            this.dplyPowerProgramPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPowerProgramPct.Tag = "TapToTap,false, false";
            // 
            // lblPowerProgramPct
            // 
            this.lblPowerProgramPct.BackColor = System.Drawing.Color.White;
            this.lblPowerProgramPct.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblPowerProgramPct, "lblPowerProgramPct");
            this.lblPowerProgramPct.Name = "lblPowerProgramPct";
            // 
            // dplySmartARCPct
            // 
            this.dplySmartARCPct.DataSourcePath = "General.ControlSmartARCPercent";
            resources.ApplyResources(this.dplySmartARCPct, "dplySmartARCPct");
            this.dplySmartARCPct.Name = "dplySmartARCPct";
            this.dplySmartARCPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySmartARCPct.Tag = "TapToTap,false, false";
            // 
            // lblSmartARCPct
            // 
            this.lblSmartARCPct.BackColor = System.Drawing.Color.White;
            this.lblSmartARCPct.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblSmartARCPct, "lblSmartARCPct");
            this.lblSmartARCPct.Name = "lblSmartARCPct";
            // 
            // dplyControlMode
            // 
            resources.ApplyResources(this.dplyControlMode, "dplyControlMode");
            this.dplyControlMode.Name = "dplyControlMode";
            // 
            // lblControlMode
            // 
            this.lblControlMode.BackColor = System.Drawing.Color.White;
            this.lblControlMode.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblControlMode, "lblControlMode");
            this.lblControlMode.Name = "lblControlMode";
            // 
            // workingStateControl1
            // 
            this.workingStateControl1.BackColor = System.Drawing.Color.Transparent;
            this.workingStateControl1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            resources.ApplyResources(this.workingStateControl1, "workingStateControl1");
            this.workingStateControl1.Name = "workingStateControl1";
            this.workingStateControl1.UseWaitCursor = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.CancelButton;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.File;
            this.btnExport.Name = "btnExport";
            this.btnExport.Tag = "";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.NewButton;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // prtDocHeat
            // 
            this.prtDocHeat.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDocHeat_PrintPage);
            // 
            // prtDocCharges
            // 
            this.prtDocCharges.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDocCharges_PrintPage);
            // 
            // prtDocSteps
            // 
            this.prtDocSteps.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDocSteps_PrintPage);
            // 
            // prtDocCustom
            // 
            this.prtDocCustom.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDocCustom_PrintPage);
            // 
            // printDlg
            // 
            this.printDlg.UseEXDialog = true;
            // 
            // ErrorHistViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ErrorHistViewer";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ErrorHistViewer_Load);
            this.tabControlHistograms.ResumeLayout(false);
            this.tabHeat.ResumeLayout(false);
            this.tabCharges.ResumeLayout(false);
            this.tabCharges.PerformLayout();
            this.pnlCharges.ResumeLayout(false);
            this.tabSteps.ResumeLayout(false);
            this.tabCustom.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.TabControl tabControlHistograms;
		private System.Windows.Forms.TabPage tabHeat;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatExtErrorSamples;
		private SelviVex.Widgets.CustomLabel customLabel9;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatExtErrorMean;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatExtErrorMeanSquared;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatExtErrorStdDeviation;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatExtErrorZeroCross;
		private SelviVex.Widgets.CustomLabel customLabel10;
		private SelviVex.Widgets.CustomLabel customLabel11;
		private SelviVex.Widgets.CustomLabel customLabel12;
		private SelviVex.Widgets.CustomLabel customLabel13;
		private SelviVex.Widgets.CustomLabel customLabel14;
		private SelviVex.Widgets.GraphPanel graphExtErrorHeatPanel;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatSamplesPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatSamplesPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatSamplesPh2;
		private SelviVex.Widgets.CustomLabel lblTotalSamples;
		private SelviVex.Widgets.CustomButton btnPrintHeat;
		private SelviVex.Widgets.Data.NumericDisplay dplyZCrossPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplySDevPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyMSqPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyMeanPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyZCrossPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplySDevPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyMeanPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyMSqPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyMSqPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyMeanPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplySDevPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZCrossPh1;
		private SelviVex.Widgets.GraphPanel graphHeatError;
		private SelviVex.Widgets.CustomLabel lblMean;
		private SelviVex.Widgets.CustomLabel lblMeanSq;
		private SelviVex.Widgets.CustomLabel lblSDev;
		private SelviVex.Widgets.CustomLabel lblZeroCross;
		private SelviVex.Widgets.CustomLabel customLabel5;
		private SelviVex.Widgets.CustomLabel customLabel6;
		private SelviVex.Widgets.CustomLabel customLabel7;
		private System.Windows.Forms.TabPage tabCharges;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeExternalErrorSamples;
		private SelviVex.Widgets.CustomLabel customLabel15;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay7;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay8;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay9;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay10;
		private SelviVex.Widgets.CustomLabel customLabel17;
		private SelviVex.Widgets.CustomLabel customLabel18;
		private SelviVex.Widgets.CustomLabel customLabel19;
		private SelviVex.Widgets.CustomLabel customLabel20;
		private SelviVex.Widgets.CustomLabel customLabel42;
		private SelviVex.Widgets.GraphPanel graphChargesExternalError;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargesSamplesPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargesSamplesPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargesSamplesPh2;
		private SelviVex.Widgets.CustomLabel customLabel1;
		private SelviVex.Widgets.CustomRadioButton rdbRefine;
		private SelviVex.Widgets.CustomRadioButton rdbMelt;
		private SelviVex.Widgets.CustomRadioButton rdbBore;
		private SelviVex.Widgets.CustomButton btnPrintCharges;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay51;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay52;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay53;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay54;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay55;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay56;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay57;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay58;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay59;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay60;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay61;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay62;
		private System.Windows.Forms.Panel pnlCharges;
		private SelviVex.Widgets.CustomRadioButton rdbCharge11;
		private SelviVex.Widgets.CustomRadioButton rdbCharge1;
		private SelviVex.Widgets.CustomRadioButton rdbCharge2;
		private SelviVex.Widgets.CustomRadioButton rdbCharge12;
		private SelviVex.Widgets.CustomRadioButton rdbCharge3;
		private SelviVex.Widgets.CustomRadioButton rdbCharge4;
		private SelviVex.Widgets.CustomRadioButton rdbCharge10;
		private SelviVex.Widgets.CustomRadioButton rdbCharge5;
		private SelviVex.Widgets.CustomRadioButton rdbCharge9;
		private SelviVex.Widgets.CustomRadioButton rdbCharge6;
		private SelviVex.Widgets.CustomRadioButton rdbCharge8;
		private SelviVex.Widgets.CustomRadioButton rdbCharge7;
		private System.Windows.Forms.Label lblCharge;
		private SelviVex.Widgets.GraphPanel graphChargesError;
		private SelviVex.Widgets.CustomLabel customLabel21;
		private SelviVex.Widgets.CustomLabel customLabel22;
		private SelviVex.Widgets.CustomLabel customLabel23;
		private SelviVex.Widgets.CustomLabel customLabel24;
		private SelviVex.Widgets.CustomLabel customLabel25;
		private SelviVex.Widgets.CustomLabel customLabel26;
		private SelviVex.Widgets.CustomLabel customLabel27;
		private SelviVex.Widgets.CustomRadioButton rdbStagesAll;
		private System.Windows.Forms.TabPage tabSteps;
		private SelviVex.Widgets.Data.NumericDisplay dplyStepsExternalErrorSamples;
		private SelviVex.Widgets.CustomLabel customLabel43;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay12;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay13;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay14;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay15;
		private SelviVex.Widgets.CustomLabel customLabel44;
		private SelviVex.Widgets.CustomLabel customLabel45;
		private SelviVex.Widgets.CustomLabel customLabel46;
		private SelviVex.Widgets.CustomLabel customLabel47;
		private SelviVex.Widgets.CustomLabel customLabel48;
		private SelviVex.Widgets.GraphPanel graphStepsExternalError;
		private SelviVex.Widgets.Data.NumericDisplay dplyStepsSamplesPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyStepsSamplesPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyStepsSamplesPh2;
		private SelviVex.Widgets.CustomLabel customLabel2;
		private SelviVex.Widgets.CustomButton btnPrintSteps;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay63;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay64;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay65;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay66;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay67;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay68;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay69;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay70;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay71;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay72;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay73;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay74;
		private System.Windows.Forms.FlowLayoutPanel fpanelSteps;
		private SelviVex.Widgets.GraphPanel graphStepsError;
		private SelviVex.Widgets.CustomLabel customLabel28;
		private SelviVex.Widgets.CustomLabel customLabel29;
		private SelviVex.Widgets.CustomLabel customLabel30;
		private SelviVex.Widgets.CustomLabel customLabel31;
		private SelviVex.Widgets.CustomLabel customLabel32;
		private SelviVex.Widgets.CustomLabel customLabel33;
		private SelviVex.Widgets.CustomLabel customLabel34;
		private System.Windows.Forms.Label lblStepSetpoint;
		private System.Windows.Forms.TabPage tabCustom;
		private SelviVex.Widgets.Data.NumericDisplay dplyCustomExternalErrorTotalSamples;
		private SelviVex.Widgets.CustomLabel customLabel49;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay17;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay18;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay19;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay20;
		private SelviVex.Widgets.CustomLabel customLabel50;
		private SelviVex.Widgets.CustomLabel customLabel51;
		private SelviVex.Widgets.CustomLabel customLabel52;
		private SelviVex.Widgets.CustomLabel customLabel53;
		private SelviVex.Widgets.CustomLabel customLabel54;
		private SelviVex.Widgets.GraphPanel graphCustomExternalError;
		private SelviVex.Widgets.Data.NumericDisplay dplyCustomSamplesPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyCustomSamplesPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyCustomSamplesPh2;
		private SelviVex.Widgets.CustomLabel customLabel3;
		private SelviVex.Widgets.CustomButton btnPrintCustom;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay75;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay76;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay77;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay78;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay79;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay80;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay81;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay82;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay83;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay84;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay85;
		private SelviVex.Widgets.Data.NumericDisplay numericDisplay86;
		private SelviVex.Widgets.GraphPanel graphCustomError;
		private SelviVex.Widgets.CustomLabel customLabel35;
		private SelviVex.Widgets.CustomLabel customLabel36;
		private SelviVex.Widgets.CustomLabel customLabel37;
		private SelviVex.Widgets.CustomLabel customLabel38;
		private SelviVex.Widgets.CustomLabel customLabel39;
		private SelviVex.Widgets.CustomLabel customLabel40;
		private SelviVex.Widgets.CustomLabel customLabel41;
		private SelviVex.Widgets.CustomCheckBox ckbShowBarsHeat;
		private SelviVex.Widgets.CustomCheckBox ckbShowGridHeat;
		private SelviVex.Widgets.CustomCheckBox ckbShowValuesHeat;
		private SelviVex.Widgets.CustomCheckBox ckbHeatPh2;
		private SelviVex.Widgets.CustomCheckBox ckbHeatPh1;
		private SelviVex.Widgets.CustomCheckBox ckbHeatPh3;
		private SelviVex.Widgets.CustomPanel customPanel1;
		private SelviVex.Widgets.Data.StringDisplay dplyHeatIdFormated;
		private SelviVex.Widgets.CustomCheckBox ckbExtError;
		private SelviVex.Widgets.CustomCheckBox ckbExtErrorPercentage;
		private SelviVex.Widgets.CustomCheckBox ckbExtErrorShowValuesHeat;
		private SelviVex.Widgets.CustomCheckBox ckbExtErrorShowGridHeat;
		private SelviVex.Widgets.CustomCheckBox ckbExtErrorShowBarsHeat;
		private SelviVex.Widgets.CustomLabel customLabel8;
		private SelviVex.Widgets.CustomLabel customLabel4;
		private SelviVex.Widgets.CustomCheckBox ckbPercentage;
		private SelviVex.Widgets.ArrowButton btnBack;
		private SelviVex.Widgets.ArrowButton btnNext;
		private SelviVex.Widgets.Data.NumericDisplay dplyHeatId;
		private System.Windows.Forms.Label lblHeat;
		private System.Windows.Forms.Panel panel1;
		private SelviVex.Widgets.Data.NumericDisplay dplyControlProfileNumber;
		private SelviVex.Widgets.Data.NumericDisplay dplyManualPct;
		private System.Windows.Forms.Label lblManualPct;
		private SelviVex.Widgets.Data.NumericDisplay dplyPowerProgramPct;
		private System.Windows.Forms.Label lblPowerProgramPct;
		private SelviVex.Widgets.Data.NumericDisplay dplySmartARCPct;
		private System.Windows.Forms.Label lblSmartARCPct;
		private SelviVex.Widgets.Data.StringDisplay dplyControlMode;
		private System.Windows.Forms.Label lblControlMode;
		private SelviVex.Widgets.WorkingStateControl workingStateControl1;
		private SelviVex.Widgets.CustomButton btnClose;
		private SelviVex.Widgets.CustomButton btnExport;
		private System.Drawing.Printing.PrintDocument prtDocHeat;
		private System.Drawing.Printing.PrintDocument prtDocCharges;
		private System.Drawing.Printing.PrintDocument prtDocSteps;
		private System.Drawing.Printing.PrintDocument prtDocCustom;
		private System.Windows.Forms.PrintDialog printDlg;
	}
}
