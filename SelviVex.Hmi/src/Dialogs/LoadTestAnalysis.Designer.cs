namespace SelviVex.Hmi.Dialogs {

    partial class LoadTestAnalysis {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadTestAnalysis));
            this.fpnlSets = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnLoadFrom = new SelviVex.Widgets.CustomButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnNone = new SelviVex.Widgets.CustomButton();
            this.btnLoadBaseline = new SelviVex.Widgets.CustomButton();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbFail = new System.Windows.Forms.RadioButton();
            this.rdbSuccess = new System.Windows.Forms.RadioButton();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnlSets
            // 
            resources.ApplyResources(this.fpnlSets, "fpnlSets");
            this.fpnlSets.BackColor = System.Drawing.Color.White;
            this.fpnlSets.Name = "fpnlSets";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLoadFrom
            // 
            resources.ApplyResources(this.btnLoadFrom, "btnLoadFrom");
            this.btnLoadFrom.Name = "btnLoadFrom";
            this.btnLoadFrom.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnLoadFrom.Click += new System.EventHandler(this.btnLoadFrom_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // btnNone
            // 
            resources.ApplyResources(this.btnNone, "btnNone");
            this.btnNone.Name = "btnNone";
            this.btnNone.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            // 
            // btnLoadBaseline
            // 
            resources.ApplyResources(this.btnLoadBaseline, "btnLoadBaseline");
            this.btnLoadBaseline.Name = "btnLoadBaseline";
            this.btnLoadBaseline.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnLoadBaseline.Click += new System.EventHandler(this.btnLoadBaseline_Click);
            // 
            // pnlOptions
            // 
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.Controls.Add(this.rdbAll);
            this.pnlOptions.Controls.Add(this.rdbFail);
            this.pnlOptions.Controls.Add(this.rdbSuccess);
            this.pnlOptions.Name = "pnlOptions";
            // 
            // rdbAll
            // 
            resources.ApplyResources(this.rdbAll, "rdbAll");
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.CheckedChanged += new System.EventHandler(this.ckbFilter_CheckedChanged);
            // 
            // rdbFail
            // 
            resources.ApplyResources(this.rdbFail, "rdbFail");
            this.rdbFail.Name = "rdbFail";
            this.rdbFail.UseVisualStyleBackColor = true;
            this.rdbFail.CheckedChanged += new System.EventHandler(this.ckbFilter_CheckedChanged);
            // 
            // rdbSuccess
            // 
            resources.ApplyResources(this.rdbSuccess, "rdbSuccess");
            this.rdbSuccess.Checked = true;
            this.rdbSuccess.Name = "rdbSuccess";
            this.rdbSuccess.TabStop = true;
            this.rdbSuccess.UseVisualStyleBackColor = true;
            this.rdbSuccess.CheckedChanged += new System.EventHandler(this.ckbFilter_CheckedChanged);
            // 
            // LoadTestAnalysis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.btnLoadBaseline);
            this.Controls.Add(this.btnNone);
            this.Controls.Add(this.btnLoadFrom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.fpnlSets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoadTestAnalysis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoadTestAnalysis_FormClosed);
            this.Load += new System.EventHandler(this.LoadTestAnalysis_Load);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel fpnlSets;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnLoadFrom;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private SelviVex.Widgets.CustomButton btnNone;
        private SelviVex.Widgets.CustomButton btnLoadBaseline;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdbFail;
        private System.Windows.Forms.RadioButton rdbSuccess;
    }
}
