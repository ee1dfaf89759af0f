namespace SelviVex.Widgets
{
    partial class MessageListPopup
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageListPopup));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClear = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.BackColor = System.Drawing.Color.Black;
            this.listBox1.ForeColor = System.Drawing.Color.Lime;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // btnClose
            // 
            this.btnClose.AltTag = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlItems
            // 
            resources.ApplyResources(this.pnlItems, "pnlItems");
            this.pnlItems.BackColor = System.Drawing.Color.Black;
            this.pnlItems.Name = "pnlItems";
            // 
            // btnClear
            // 
            this.btnClear.AltTag = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Name = "btnClear";
            this.btnClear.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // MessageListPopup
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MessageListPopup";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private CustomButton btnClose;
        private System.Windows.Forms.FlowLayoutPanel pnlItems;
        private CustomButton btnClear;
    }
}
