namespace SelviVex.Widgets
{
    partial class MessagePopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessagePopup));
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.lblMessage = new SelviVex.Widgets.CustomLabel();
            this.btnYes = new SelviVex.Widgets.CustomButton();
            this.btnNo = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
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
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMessage.Paint += new System.Windows.Forms.PaintEventHandler(this.lblMessage_Paint);
            // 
            // btnYes
            // 
            this.btnYes.AltTag = null;
            resources.ApplyResources(this.btnYes, "btnYes");
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnYes.Name = "btnYes";
            this.btnYes.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.AltTag = null;
            resources.ApplyResources(this.btnNo, "btnNo");
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.Name = "btnNo";
            this.btnNo.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // MessagePopup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnNo;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MessagePopup";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private CustomButton btnOK;
        private CustomLabel lblMessage;
        private CustomButton btnYes;
        private CustomButton btnNo;
    }
}
