namespace SelviVex.Hmi.Compounds.PerformanceHeatSheet
{
    partial class PerformanceHeatSheetBrowser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SelviVex.Widgets.CustomButton btnUDF;
        private SelviVex.Widgets.CustomButton btnSourceImpedance;
        private SelviVex.Widgets.BevelControl bevelControl3;
        private SelviVex.Widgets.CustomButton btnPrintHeatSheet;
        private SelviVex.Widgets.BevelControl bevelControl4;
        private System.Windows.Forms.Panel pnlHeatChart;
        private System.Windows.Forms.ProgressBar pbarHeatTrends;
        private SelviVex.Widgets.CustomButton btnHeatChart;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private SelviVex.Widgets.BevelControl space1;
        private SelviVex.Widgets.BevelControl bevelControl1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheetBrowser));
            this.btnUDF = new SelviVex.Widgets.CustomButton();
            this.btnSourceImpedance = new SelviVex.Widgets.CustomButton();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.btnPrintHeatSheet = new SelviVex.Widgets.CustomButton();
            this.bevelControl4 = new SelviVex.Widgets.BevelControl();
            this.pnlHeatChart = new System.Windows.Forms.Panel();
            this.pbarHeatTrends = new System.Windows.Forms.ProgressBar();
            this.btnHeatChart = new SelviVex.Widgets.CustomButton();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.space1 = new SelviVex.Widgets.BevelControl();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.pnlButtons.SuspendLayout();
            this.pnlHeatChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnUDF);
            this.pnlButtons.Controls.Add(this.space1);
            this.pnlButtons.Controls.Add(this.bevelControl1);
            this.pnlButtons.Controls.Add(this.btnSourceImpedance);
            this.pnlButtons.Controls.Add(this.bevelControl3);
            this.pnlButtons.Controls.Add(this.btnPrintHeatSheet);
            this.pnlButtons.Controls.Add(this.bevelControl4);
            this.pnlButtons.Controls.Add(this.pnlHeatChart);
            this.pnlButtons.Controls.Add(this.bevelControl2);
            this.pnlButtons.Controls.SetChildIndex(this.bevelControl2, 0);
            this.pnlButtons.Controls.SetChildIndex(this.pnlHeatChart, 0);
            this.pnlButtons.Controls.SetChildIndex(this.bevelControl4, 0);
            this.pnlButtons.Controls.SetChildIndex(this.btnPrintHeatSheet, 0);
            this.pnlButtons.Controls.SetChildIndex(this.bevelControl3, 0);
            this.pnlButtons.Controls.SetChildIndex(this.btnSourceImpedance, 0);
            this.pnlButtons.Controls.SetChildIndex(this.bevelControl1, 0);
            this.pnlButtons.Controls.SetChildIndex(this.space1, 0);
            this.pnlButtons.Controls.SetChildIndex(this.btnUDF, 0);
            // 
            // btnUDF
            // 
            resources.ApplyResources(this.btnUDF, "btnUDF");
            this.btnUDF.ButtonType = SelviVex.Widgets.ButtonType.Dynamic;
            this.btnUDF.Name = "btnUDF";
            this.btnUDF.VisualStyle = SelviVex.Widgets.ButtonStyle.Active;
            this.btnUDF.Click += new System.EventHandler(this.btnUDF_Click);
            // 
            // btnSourceImpedance
            // 
            resources.ApplyResources(this.btnSourceImpedance, "btnSourceImpedance");
            this.btnSourceImpedance.ButtonType = SelviVex.Widgets.ButtonType.Dynamic;
            this.btnSourceImpedance.Name = "btnSourceImpedance";
            this.btnSourceImpedance.VisualStyle = SelviVex.Widgets.ButtonStyle.Inactive;
            this.btnSourceImpedance.Click += new System.EventHandler(this.btnSourceImpedance_Click);
            // 
            // bevelControl3
            // 
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Trough;
            this.bevelControl3.Name = "bevelControl3";
            // 
            // btnPrintHeatSheet
            // 
            resources.ApplyResources(this.btnPrintHeatSheet, "btnPrintHeatSheet");
            this.btnPrintHeatSheet.Name = "btnPrintHeatSheet";
            this.btnPrintHeatSheet.VisualStyle = SelviVex.Widgets.ButtonStyle.Active;
            this.btnPrintHeatSheet.Click += new System.EventHandler(this.btnPrintHeatSheet_Click);
            // 
            // bevelControl4
            // 
            resources.ApplyResources(this.bevelControl4, "bevelControl4");
            this.bevelControl4.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl4.BevelType = SelviVex.Widgets.BevelType.Trough;
            this.bevelControl4.Name = "bevelControl4";
            // 
            // pnlHeatChart
            // 
            resources.ApplyResources(this.pnlHeatChart, "pnlHeatChart");
            this.pnlHeatChart.Controls.Add(this.pbarHeatTrends);
            this.pnlHeatChart.Controls.Add(this.btnHeatChart);
            this.pnlHeatChart.Name = "pnlHeatChart";
            // 
            // pbarHeatTrends
            // 
            resources.ApplyResources(this.pbarHeatTrends, "pbarHeatTrends");
            this.pbarHeatTrends.Name = "pbarHeatTrends";
            this.pbarHeatTrends.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // btnHeatChart
            // 
            resources.ApplyResources(this.btnHeatChart, "btnHeatChart");
            this.btnHeatChart.ButtonType = SelviVex.Widgets.ButtonType.Dynamic;
            this.btnHeatChart.Name = "btnHeatChart";
            this.btnHeatChart.VisualStyle = SelviVex.Widgets.ButtonStyle.Inactive;
            this.btnHeatChart.Click += new System.EventHandler(this.btnHeatChart_Click);
            // 
            // bevelControl2
            // 
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.Trough;
            this.bevelControl2.Name = "bevelControl2";
            // 
            // space1
            // 
            resources.ApplyResources(this.space1, "space1");
            this.space1.BackColor = System.Drawing.Color.Transparent;
            this.space1.BevelType = SelviVex.Widgets.BevelType.Trough;
            this.space1.Name = "space1";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Trough;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // PerformanceHeatSheetBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "PerformanceHeatSheetBrowser";
            this.Load += new System.EventHandler(this.PerformanceHeatSheetBrowser_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlHeatChart.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
