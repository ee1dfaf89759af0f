namespace SelviVex.Hmi.Dialogs
{
    partial class HeatSheetsRelativeVoltage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetsRelativeVoltage));
            this.gbMain = new SelviVex.Widgets.CustomGroupBox();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.tabControlGraphs = new System.Windows.Forms.TabControl();
            this.tabPageEqScPCC = new System.Windows.Forms.TabPage();
            this.zSourceEqShortCircuitPCCChart = new SelviVex.Hmi.Compounds.ZSourceEqShortCircuitPCCChart();
            this.tabPageTrend = new System.Windows.Forms.TabPage();
            this.zSourceTrendsChart = new SelviVex.Hmi.Compounds.ZSourceTrendsChart();
            this.tabPageHistogram = new System.Windows.Forms.TabPage();
            this.zSourceHistChart1 = new SelviVex.Hmi.Compounds.ZSourceHistChart();
            this.gbSummary = new SelviVex.Widgets.CustomGroupBox();
            this.lblVNom = new SelviVex.Widgets.CustomLabel();
            this.btnEpsilon = new SelviVex.Widgets.Data.NumericInput();
            this.lblZ = new SelviVex.Widgets.CustomLabel();
            this.lblZEpsilon = new SelviVex.Widgets.CustomLabel();
            this.lblIEquivalent = new SelviVex.Widgets.CustomLabel();
            this.lblVRise = new SelviVex.Widgets.CustomLabel();
            this.lblDoesntMatch = new System.Windows.Forms.Label();
            this.gbFiltering = new System.Windows.Forms.GroupBox();
            this.btnOtherLoads = new SelviVex.Widgets.Data.NumericInput();
            this.ckbOtherLoads = new SelviVex.Widgets.CustomCheckBox();
            this.lblOtherLoads = new SelviVex.Widgets.CustomLabel();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnSamples = new SelviVex.Widgets.Data.NumericInput();
            this.btnR2 = new SelviVex.Widgets.Data.NumericInput();
            this.cmbSubstationTap = new System.Windows.Forms.ComboBox();
            this.lblSubstationTap = new SelviVex.Widgets.CustomLabel();
            this.cmbReactorTap = new System.Windows.Forms.ComboBox();
            this.cmbFurnaceTap = new System.Windows.Forms.ComboBox();
            this.lblReactorTap = new SelviVex.Widgets.CustomLabel();
            this.lblFurnaceTap = new SelviVex.Widgets.CustomLabel();
            this.lblR2 = new SelviVex.Widgets.CustomLabel();
            this.lblSamples = new SelviVex.Widgets.CustomLabel();
            this.btnCpytoClipboard = new SelviVex.Widgets.CustomButton();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblSlope = new SelviVex.Widgets.CustomLabel();
            this.lblFormula = new SelviVex.Widgets.CustomLabel();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.gbMain.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.tabControlGraphs.SuspendLayout();
            this.tabPageEqScPCC.SuspendLayout();
            this.tabPageTrend.SuspendLayout();
            this.tabPageHistogram.SuspendLayout();
            this.gbSummary.SuspendLayout();
            this.gbFiltering.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.Controls.Add(this.pnlChart);
            this.gbMain.Controls.Add(this.gbFiltering);
            this.gbMain.Controls.Add(this.btnCpytoClipboard);
            this.gbMain.Controls.Add(this.lblCurrentStatus);
            this.gbMain.Controls.Add(this.progressBar);
            this.gbMain.Controls.Add(this.lblSlope);
            this.gbMain.Controls.Add(this.lblFormula);
            this.gbMain.Controls.Add(this.btnClose);
            this.gbMain.Controls.Add(this.lblInfo);
            this.gbMain.Name = "gbMain";
            // 
            // pnlChart
            // 
            resources.ApplyResources(this.pnlChart, "pnlChart");
            this.pnlChart.Controls.Add(this.tabControlGraphs);
            this.pnlChart.Controls.Add(this.gbSummary);
            this.pnlChart.Name = "pnlChart";
            // 
            // tabControlGraphs
            // 
            resources.ApplyResources(this.tabControlGraphs, "tabControlGraphs");
            this.tabControlGraphs.Controls.Add(this.tabPageEqScPCC);
            this.tabControlGraphs.Controls.Add(this.tabPageTrend);
            this.tabControlGraphs.Controls.Add(this.tabPageHistogram);
            this.tabControlGraphs.Name = "tabControlGraphs";
            this.tabControlGraphs.SelectedIndex = 0;
            this.tabControlGraphs.SelectedIndexChanged += new System.EventHandler(this.tabControlGraphs_SelectedIndexChanged);
            // 
            // tabPageEqScPCC
            // 
            resources.ApplyResources(this.tabPageEqScPCC, "tabPageEqScPCC");
            this.tabPageEqScPCC.Controls.Add(this.zSourceEqShortCircuitPCCChart);
            this.tabPageEqScPCC.Name = "tabPageEqScPCC";
            this.tabPageEqScPCC.Tag = "MVAsc";
            this.tabPageEqScPCC.UseVisualStyleBackColor = true;
            // 
            // zSourceEqShortCircuitPCCChart
            // 
            resources.ApplyResources(this.zSourceEqShortCircuitPCCChart, "zSourceEqShortCircuitPCCChart");
            this.zSourceEqShortCircuitPCCChart.BackColor = System.Drawing.Color.White;
            this.zSourceEqShortCircuitPCCChart.Fitting = null;
            this.zSourceEqShortCircuitPCCChart.Name = "zSourceEqShortCircuitPCCChart";
            this.zSourceEqShortCircuitPCCChart.ShowIncomingPointMVARuler = false;
            this.zSourceEqShortCircuitPCCChart.ShowPCCMVARuler = false;
            this.zSourceEqShortCircuitPCCChart.ShowRulerZSub = false;
            this.zSourceEqShortCircuitPCCChart.ShowVLocalSPRuler = false;
            this.zSourceEqShortCircuitPCCChart.ShowVSourceRuler = false;
            this.zSourceEqShortCircuitPCCChart.UseVolts = false;
            this.zSourceEqShortCircuitPCCChart.VlocalSP = double.NaN;
            this.zSourceEqShortCircuitPCCChart.Vsource = double.NaN;
            this.zSourceEqShortCircuitPCCChart.Zsub = double.NaN;
            // 
            // tabPageTrend
            // 
            resources.ApplyResources(this.tabPageTrend, "tabPageTrend");
            this.tabPageTrend.Controls.Add(this.zSourceTrendsChart);
            this.tabPageTrend.Name = "tabPageTrend";
            this.tabPageTrend.Tag = "Trends";
            this.tabPageTrend.UseVisualStyleBackColor = true;
            // 
            // zSourceTrendsChart
            // 
            resources.ApplyResources(this.zSourceTrendsChart, "zSourceTrendsChart");
            this.zSourceTrendsChart.BackColor = System.Drawing.Color.White;
            this.zSourceTrendsChart.Fitting = null;
            this.zSourceTrendsChart.Name = "zSourceTrendsChart";
            this.zSourceTrendsChart.ShowControlledPriVCurve = false;
            this.zSourceTrendsChart.ShowISaturationCurve = false;
            this.zSourceTrendsChart.ShowMVAscPCCCurve = true;
            this.zSourceTrendsChart.ShowMVAscPlantCurve = true;
            this.zSourceTrendsChart.ShowZSysCurve = true;
            this.zSourceTrendsChart.UseVolts = false;
            // 
            // tabPageHistogram
            // 
            resources.ApplyResources(this.tabPageHistogram, "tabPageHistogram");
            this.tabPageHistogram.Controls.Add(this.zSourceHistChart1);
            this.tabPageHistogram.Name = "tabPageHistogram";
            this.tabPageHistogram.Tag = "Hist";
            this.tabPageHistogram.UseVisualStyleBackColor = true;
            // 
            // zSourceHistChart1
            // 
            resources.ApplyResources(this.zSourceHistChart1, "zSourceHistChart1");
            this.zSourceHistChart1.BackColor = System.Drawing.Color.White;
            this.zSourceHistChart1.Name = "zSourceHistChart1";
            this.zSourceHistChart1.ShowControlledPriVCurve = false;
            this.zSourceHistChart1.ShowISaturationCurve = false;
            this.zSourceHistChart1.ShowMVAscPCCCurve = true;
            this.zSourceHistChart1.ShowMVAscPlantCurve = true;
            this.zSourceHistChart1.ShowZSysCurve = true;
            this.zSourceHistChart1.UseVolts = false;
            // 
            // gbSummary
            // 
            resources.ApplyResources(this.gbSummary, "gbSummary");
            this.gbSummary.Controls.Add(this.lblVNom);
            this.gbSummary.Controls.Add(this.btnEpsilon);
            this.gbSummary.Controls.Add(this.lblZ);
            this.gbSummary.Controls.Add(this.lblZEpsilon);
            this.gbSummary.Controls.Add(this.lblIEquivalent);
            this.gbSummary.Controls.Add(this.lblVRise);
            this.gbSummary.Controls.Add(this.lblDoesntMatch);
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.TitleHeight = 22;
            // 
            // lblVNom
            // 
            resources.ApplyResources(this.lblVNom, "lblVNom");
            this.lblVNom.Name = "lblVNom";
            this.lblVNom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnEpsilon
            // 
            resources.ApplyResources(this.btnEpsilon, "btnEpsilon");
            this.btnEpsilon.Format = "0.00##";
            this.btnEpsilon.Name = "btnEpsilon";
            this.btnEpsilon.ValueChangedUI += new System.EventHandler(this.btnEpsilon_ValueChangedUI);
            // 
            // lblZ
            // 
            resources.ApplyResources(this.lblZ, "lblZ");
            this.lblZ.Name = "lblZ";
            this.lblZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblZEpsilon
            // 
            resources.ApplyResources(this.lblZEpsilon, "lblZEpsilon");
            this.lblZEpsilon.Name = "lblZEpsilon";
            this.lblZEpsilon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIEquivalent
            // 
            resources.ApplyResources(this.lblIEquivalent, "lblIEquivalent");
            this.lblIEquivalent.Name = "lblIEquivalent";
            this.lblIEquivalent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVRise
            // 
            resources.ApplyResources(this.lblVRise, "lblVRise");
            this.lblVRise.Name = "lblVRise";
            this.lblVRise.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblDoesntMatch
            // 
            resources.ApplyResources(this.lblDoesntMatch, "lblDoesntMatch");
            this.lblDoesntMatch.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDoesntMatch.Name = "lblDoesntMatch";
            // 
            // gbFiltering
            // 
            resources.ApplyResources(this.gbFiltering, "gbFiltering");
            this.gbFiltering.Controls.Add(this.btnOtherLoads);
            this.gbFiltering.Controls.Add(this.ckbOtherLoads);
            this.gbFiltering.Controls.Add(this.lblOtherLoads);
            this.gbFiltering.Controls.Add(this.btnExport);
            this.gbFiltering.Controls.Add(this.btnSamples);
            this.gbFiltering.Controls.Add(this.btnR2);
            this.gbFiltering.Controls.Add(this.cmbSubstationTap);
            this.gbFiltering.Controls.Add(this.lblSubstationTap);
            this.gbFiltering.Controls.Add(this.cmbReactorTap);
            this.gbFiltering.Controls.Add(this.cmbFurnaceTap);
            this.gbFiltering.Controls.Add(this.lblReactorTap);
            this.gbFiltering.Controls.Add(this.lblFurnaceTap);
            this.gbFiltering.Controls.Add(this.lblR2);
            this.gbFiltering.Controls.Add(this.lblSamples);
            this.gbFiltering.Name = "gbFiltering";
            this.gbFiltering.TabStop = false;
            // 
            // btnOtherLoads
            // 
            resources.ApplyResources(this.btnOtherLoads, "btnOtherLoads");
            this.btnOtherLoads.Format = "0";
            this.btnOtherLoads.MaxValue = "1000";
            this.btnOtherLoads.Name = "btnOtherLoads";
            this.btnOtherLoads.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnOtherLoads.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // ckbOtherLoads
            // 
            resources.ApplyResources(this.ckbOtherLoads, "ckbOtherLoads");
            this.ckbOtherLoads.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbOtherLoads.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbOtherLoads.ForeColor = System.Drawing.Color.Black;
            this.ckbOtherLoads.Name = "ckbOtherLoads";
            this.ckbOtherLoads.UseVisualStyleBackColor = true;
            this.ckbOtherLoads.Click += new System.EventHandler(this.ckbOtherLoads_Click);
            // 
            // lblOtherLoads
            // 
            resources.ApplyResources(this.lblOtherLoads, "lblOtherLoads");
            this.lblOtherLoads.Name = "lblOtherLoads";
            this.lblOtherLoads.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.35F;
            this.btnExport.Tag = "";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSamples
            // 
            resources.ApplyResources(this.btnSamples, "btnSamples");
            this.btnSamples.Format = "0";
            this.btnSamples.MaxValue = "1000000";
            this.btnSamples.Name = "btnSamples";
            this.btnSamples.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSamples.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // btnR2
            // 
            resources.ApplyResources(this.btnR2, "btnR2");
            this.btnR2.Format = "0.000";
            this.btnR2.MaxValue = "1";
            this.btnR2.Name = "btnR2";
            this.btnR2.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // cmbSubstationTap
            // 
            resources.ApplyResources(this.cmbSubstationTap, "cmbSubstationTap");
            this.cmbSubstationTap.BackColor = System.Drawing.Color.Navy;
            this.cmbSubstationTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubstationTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubstationTap.ForeColor = System.Drawing.Color.White;
            this.cmbSubstationTap.FormattingEnabled = true;
            this.cmbSubstationTap.Name = "cmbSubstationTap";
            this.cmbSubstationTap.Tag = "2";
            this.cmbSubstationTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // lblSubstationTap
            // 
            resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
            this.lblSubstationTap.Name = "lblSubstationTap";
            this.lblSubstationTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbReactorTap
            // 
            resources.ApplyResources(this.cmbReactorTap, "cmbReactorTap");
            this.cmbReactorTap.BackColor = System.Drawing.Color.Navy;
            this.cmbReactorTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReactorTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReactorTap.ForeColor = System.Drawing.Color.White;
            this.cmbReactorTap.FormattingEnabled = true;
            this.cmbReactorTap.Name = "cmbReactorTap";
            this.cmbReactorTap.Tag = "1";
            this.cmbReactorTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // cmbFurnaceTap
            // 
            resources.ApplyResources(this.cmbFurnaceTap, "cmbFurnaceTap");
            this.cmbFurnaceTap.BackColor = System.Drawing.Color.Navy;
            this.cmbFurnaceTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFurnaceTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFurnaceTap.ForeColor = System.Drawing.Color.White;
            this.cmbFurnaceTap.FormattingEnabled = true;
            this.cmbFurnaceTap.Name = "cmbFurnaceTap";
            this.cmbFurnaceTap.Tag = "0";
            this.cmbFurnaceTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // lblReactorTap
            // 
            resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
            this.lblReactorTap.Name = "lblReactorTap";
            this.lblReactorTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFurnaceTap
            // 
            resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
            this.lblFurnaceTap.Name = "lblFurnaceTap";
            this.lblFurnaceTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblR2
            // 
            resources.ApplyResources(this.lblR2, "lblR2");
            this.lblR2.Name = "lblR2";
            this.lblR2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSamples
            // 
            resources.ApplyResources(this.lblSamples, "lblSamples");
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnCpytoClipboard
            // 
            resources.ApplyResources(this.btnCpytoClipboard, "btnCpytoClipboard");
            this.btnCpytoClipboard.Name = "btnCpytoClipboard";
            this.btnCpytoClipboard.StyleSize = 1.3F;
            this.btnCpytoClipboard.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnCpytoClipboard.Click += new System.EventHandler(this.btnCpytoClipboard_Click);
            // 
            // lblCurrentStatus
            // 
            resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
            this.lblCurrentStatus.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // lblSlope
            // 
            resources.ApplyResources(this.lblSlope, "lblSlope");
            this.lblSlope.Name = "lblSlope";
            this.lblSlope.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFormula
            // 
            resources.ApplyResources(this.lblFormula, "lblFormula");
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = global::SelviVex.Hmi.Properties.Messages.StartsSaturationIsec;
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Name = "lblInfo";
            // 
            // HeatSheetsRelativeVoltage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "HeatSheetsRelativeVoltage";
            this.gbMain.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.tabControlGraphs.ResumeLayout(false);
            this.tabPageEqScPCC.ResumeLayout(false);
            this.tabPageTrend.ResumeLayout(false);
            this.tabPageHistogram.ResumeLayout(false);
            this.gbSummary.ResumeLayout(false);
            this.gbFiltering.ResumeLayout(false);
            this.gbFiltering.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gbMain;
        private SelviVex.Widgets.CustomGroupBox gbSummary;
        private SelviVex.Widgets.CustomLabel lblVNom;
        private SelviVex.Widgets.Data.NumericInput btnEpsilon;
        private SelviVex.Widgets.CustomLabel lblZ;
        private SelviVex.Widgets.CustomLabel lblZEpsilon;
        private SelviVex.Widgets.CustomLabel lblIEquivalent;
        private SelviVex.Widgets.CustomLabel lblVRise;
        private System.Windows.Forms.Label lblDoesntMatch;
        private System.Windows.Forms.TabControl tabControlGraphs;
        private System.Windows.Forms.TabPage tabPageEqScPCC;
        private System.Windows.Forms.TabPage tabPageTrend;
        private SelviVex.Hmi.Compounds.ZSourceTrendsChart zSourceTrendsChart;
        private System.Windows.Forms.TabPage tabPageHistogram;
        private SelviVex.Hmi.Compounds.ZSourceHistChart zSourceHistChart1;
        private System.Windows.Forms.GroupBox gbFiltering;
        private SelviVex.Widgets.Data.NumericInput btnOtherLoads;
        private SelviVex.Widgets.CustomCheckBox ckbOtherLoads;
        private SelviVex.Widgets.CustomLabel lblOtherLoads;
        private SelviVex.Widgets.CustomButton btnExport;
        private SelviVex.Widgets.Data.NumericInput btnSamples;
        private SelviVex.Widgets.Data.NumericInput btnR2;
        private System.Windows.Forms.ComboBox cmbSubstationTap;
        private SelviVex.Widgets.CustomLabel lblSubstationTap;
        private System.Windows.Forms.ComboBox cmbReactorTap;
        private System.Windows.Forms.ComboBox cmbFurnaceTap;
        private SelviVex.Widgets.CustomLabel lblReactorTap;
        private SelviVex.Widgets.CustomLabel lblFurnaceTap;
        private SelviVex.Widgets.CustomLabel lblR2;
        private SelviVex.Widgets.CustomLabel lblSamples;
        private SelviVex.Widgets.CustomButton btnCpytoClipboard;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.ProgressBar progressBar;
        private SelviVex.Widgets.CustomLabel lblSlope;
        private SelviVex.Widgets.CustomLabel lblFormula;
        private SelviVex.Widgets.CustomButton btnClose;
        private System.Windows.Forms.Label lblInfo;
        private SelviVex.Hmi.Compounds.ZSourceEqShortCircuitPCCChart zSourceEqShortCircuitPCCChart;
        private System.Windows.Forms.Panel pnlChart;
    }
}
