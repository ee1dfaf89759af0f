namespace SelviVex.Hmi.Dialogs {
    partial class PerformanceHeatSheetUDF {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheetUDF));
            this.gpbLogs = new SelviVex.Widgets.CustomGroupBox();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.lvLog = new System.Windows.Forms.ListView();
            this.colVarName = new System.Windows.Forms.ColumnHeader();
            this.colPhase = new System.Windows.Forms.ColumnHeader();
            this.colAggregation = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.gpbLogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbLogs
            // 
            resources.ApplyResources(this.gpbLogs, "gpbLogs");
            this.gpbLogs.Controls.Add(this.btnClose);
            this.gpbLogs.Controls.Add(this.lvLog);
            this.gpbLogs.Name = "gpbLogs";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lvLog
            // 
            resources.ApplyResources(this.lvLog, "lvLog");
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colVarName,
            this.colPhase,
            this.colAggregation,
            this.colValue});
            this.lvLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLog.Name = "lvLog";
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.View = System.Windows.Forms.View.Details;
            // 
            // colVarName
            // 
            resources.ApplyResources(this.colVarName, "colVarName");
            // 
            // colPhase
            // 
            resources.ApplyResources(this.colPhase, "colPhase");
            // 
            // colAggregation
            // 
            resources.ApplyResources(this.colAggregation, "colAggregation");
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // PerformanceHeatSheetUDF
            // 
            this.AcceptButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.gpbLogs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "PerformanceHeatSheetUDF";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PerformanceHeatSheetUDF_Load);
            this.gpbLogs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbLogs;
        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ColumnHeader colVarName;
        private System.Windows.Forms.ColumnHeader colPhase;
        private System.Windows.Forms.ColumnHeader colAggregation;
        private System.Windows.Forms.ColumnHeader colValue;
        private SelviVex.Widgets.CustomButton btnClose;
    }
}
