using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public partial class ModelDiffViewer
    {
        private System.ComponentModel.IContainer components;
        private ModelDiff diffCtrl;
        private CustomGroupBox gbMain;
        private CustomButton btnClose;
        private CustomButton btnOk;
        private CustomButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelDiffViewer));
            this.gbMain = new CustomGroupBox();
            this.diffCtrl = new ModelDiff();
            this.btnClose = new CustomButton();
            this.btnOk = new CustomButton();
            this.btnCancel = new CustomButton();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.Controls.Add(this.diffCtrl);
            this.gbMain.Name = "gbMain";
            // 
            // diffCtrl
            // 
            resources.ApplyResources(this.diffCtrl, "diffCtrl");
            this.diffCtrl.BackColor = Color.FromArgb(236, 236, 236);
            this.diffCtrl.ForeColor = Color.Black;
            this.diffCtrl.Name = "diffCtrl";
            this.diffCtrl.PathColumnWidth = 300;
            this.diffCtrl.Revisions = null;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.VisualStyle = ButtonStyle.Cancel;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.Yes;
            this.btnOk.Name = "btnOk";
            this.btnOk.VisualStyle = ButtonStyle.Normal;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Cancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ModelDiffViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "ModelDiffViewer";
            this.Load += new EventHandler(this.ModelDiffViewer_Load);
            this.gbMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
