namespace SelviVex.Widgets
{
    partial class TextBoxPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBoxPopup));
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCopyToClipboard = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
            // 
            // rtbText
            // 
            this.rtbText.HideSelection = false;
            resources.ApplyResources(this.rtbText, "rtbText");
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            // 
            // btnOK
            // 
            this.btnOK.AltTag = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.AltTag = null;
            resources.ApplyResources(this.btnCopyToClipboard, "btnCopyToClipboard");
            this.btnCopyToClipboard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // TextBoxPopup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnCopyToClipboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rtbText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TextBoxPopup";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbText;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomButton btnCopyToClipboard;
    }
}
