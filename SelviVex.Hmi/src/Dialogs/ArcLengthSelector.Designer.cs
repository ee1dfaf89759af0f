namespace SelviVex.Hmi.Dialogs
{
    partial class ArcLengthSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcLengthSelector));
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.btnPLC = new SelviVex.Widgets.CustomButton();
            this.btnLong = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnMedium = new SelviVex.Widgets.CustomButton();
            this.btnShort = new SelviVex.Widgets.CustomButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.btnPLC);
            this.customPanel1.Controls.Add(this.btnLong);
            this.customPanel1.Controls.Add(this.btnCancel);
            this.customPanel1.Controls.Add(this.btnMedium);
            this.customPanel1.Controls.Add(this.btnShort);
            this.customPanel1.Name = "customPanel1";
            // 
            // btnPLC
            // 
            resources.ApplyResources(this.btnPLC, "btnPLC");
            this.btnPLC.Name = "btnPLC";
            this.btnPLC.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnPLC.Click += new System.EventHandler(this.btnPLC_Click);
            // 
            // btnLong
            // 
            resources.ApplyResources(this.btnLong, "btnLong");
            this.btnLong.Name = "btnLong";
            this.btnLong.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnLong.Click += new System.EventHandler(this.btnLong_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnMedium
            // 
            resources.ApplyResources(this.btnMedium, "btnMedium");
            this.btnMedium.Name = "btnMedium";
            this.btnMedium.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnMedium.Click += new System.EventHandler(this.btnMedium_Click);
            // 
            // btnShort
            // 
            resources.ApplyResources(this.btnShort, "btnShort");
            this.btnShort.Name = "btnShort";
            this.btnShort.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnShort.Click += new System.EventHandler(this.btnShort_Click);
            // 
            // ArcLengthSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ArcLengthSelector";
            this.customPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomPanel customPanel1;
        private SelviVex.Widgets.CustomButton btnShort;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnLong;
        private SelviVex.Widgets.CustomButton btnMedium;
        private SelviVex.Widgets.CustomButton btnPLC;
    }
}
