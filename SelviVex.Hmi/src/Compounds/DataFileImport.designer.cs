using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    partial class DataFileImport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFileImport));
            this.dlgOpenImportFile = new System.Windows.Forms.OpenFileDialog();
            this.dataGrid = new SelviVex.Widgets.CustomDataGrid();
            this.pnlRPDImport = new SelviVex.Widgets.CustomGroupBox();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rtxtDescription = new System.Windows.Forms.RichTextBox();
            this.btnChart = new SelviVex.Widgets.CustomButton();
            this.btnReload = new SelviVex.Widgets.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelect = new SelviVex.Widgets.CustomButton();
            this.dplyImportFilePath = new SelviVex.Widgets.Data.StringDisplay();
            this.workingStateControl = new SelviVex.Widgets.WorkingStateControl();
            this.statisticsGrid = new SelviVex.Widgets.CustomDataGrid();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.pnlRPDImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsGrid)).BeginInit();
            this.pnlLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgOpenImportFile
            // 
            resources.ApplyResources(this.dlgOpenImportFile, "dlgOpenImportFile");
            this.dlgOpenImportFile.Multiselect = true;
            // 
            // dataGrid
            // 
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.DataMember = "";
            this.dataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid.HorizScrollValue = 0;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.PageMove += new System.Windows.Forms.KeyEventHandler(this.dataGrid1_PageMove);
            this.dataGrid.Scroll += new System.EventHandler(this.dataGrid_Scroll);
            this.dataGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGrid1_Paint);
            // 
            // pnlRPDImport
            // 
            resources.ApplyResources(this.pnlRPDImport, "pnlRPDImport");
            this.pnlRPDImport.BackColor2 = System.Drawing.Color.White;
            this.pnlRPDImport.Controls.Add(this.btnExport);
            this.pnlRPDImport.Controls.Add(this.label2);
            this.pnlRPDImport.Controls.Add(this.rtxtDescription);
            this.pnlRPDImport.Controls.Add(this.btnChart);
            this.pnlRPDImport.Controls.Add(this.btnReload);
            this.pnlRPDImport.Controls.Add(this.label1);
            this.pnlRPDImport.Controls.Add(this.btnSelect);
            this.pnlRPDImport.Controls.Add(this.dplyImportFilePath);
            this.pnlRPDImport.Name = "pnlRPDImport";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.MiniButton;
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.35F;
            this.btnExport.Tag = "";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // rtxtDescription
            // 
            resources.ApplyResources(this.rtxtDescription, "rtxtDescription");
            this.rtxtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtDescription.Name = "rtxtDescription";
            // 
            // btnChart
            // 
            resources.ApplyResources(this.btnChart, "btnChart");
            this.btnChart.Name = "btnChart";
            this.btnChart.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Name = "btnReload";
            this.btnReload.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dplyImportFilePath
            // 
            resources.ApplyResources(this.dplyImportFilePath, "dplyImportFilePath");
            this.dplyImportFilePath.Name = "dplyImportFilePath";
            this.dplyImportFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // workingStateControl
            // 
            resources.ApplyResources(this.workingStateControl, "workingStateControl");
            this.workingStateControl.BackColor = System.Drawing.Color.Transparent;
            this.workingStateControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.workingStateControl.Name = "workingStateControl";
            this.workingStateControl.UseWaitCursor = true;
            // 
            // statisticsGrid
            // 
            resources.ApplyResources(this.statisticsGrid, "statisticsGrid");
            this.statisticsGrid.AllowNavigation = false;
            this.statisticsGrid.AllowSorting = false;
            this.statisticsGrid.CaptionVisible = false;
            this.statisticsGrid.ColumnHeadersVisible = false;
            this.statisticsGrid.DataMember = "";
            this.statisticsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.statisticsGrid.HorizScrollValue = 0;
            this.statisticsGrid.Name = "statisticsGrid";
            this.statisticsGrid.ReadOnly = true;
            this.statisticsGrid.Scroll += new System.EventHandler(this.statisticsGrid_Scroll);
            this.statisticsGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.statisticsGrid_Paint);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // pnlLoading
            // 
            resources.ApplyResources(this.pnlLoading, "pnlLoading");
            this.pnlLoading.BackColor = System.Drawing.Color.White;
            this.pnlLoading.Controls.Add(this.lblLoading);
            this.pnlLoading.Controls.Add(this.progressBar);
            this.pnlLoading.Name = "pnlLoading";
            // 
            // lblLoading
            // 
            resources.ApplyResources(this.lblLoading, "lblLoading");
            this.lblLoading.BackColor = System.Drawing.Color.White;
            this.lblLoading.ForeColor = System.Drawing.Color.DimGray;
            this.lblLoading.Name = "lblLoading";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // DataFileImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.statisticsGrid);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.pnlRPDImport);
            this.Controls.Add(this.workingStateControl);
            this.Name = "DataFileImport";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.pnlRPDImport.ResumeLayout(false);
            this.pnlRPDImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsGrid)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomGroupBox pnlRPDImport;
        private Label label1;
        private CustomButton btnSelect;
        private StringDisplay dplyImportFilePath;
        private CustomButton btnReload;
        private RichTextBox rtxtDescription;
        private CustomButton btnChart;
        private Label label2;
        private OpenFileDialog dlgOpenImportFile;
        private WorkingStateControl workingStateControl;
        private CustomDataGrid dataGrid;
        private CustomDataGrid statisticsGrid;
        private CustomButton btnExport;
        private SaveFileDialog saveFileDialog1;
        private Panel pnlLoading;
        private ProgressBar progressBar;
        private Label lblLoading;

    }
}
