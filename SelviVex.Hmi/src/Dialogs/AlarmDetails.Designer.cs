namespace SelviVex.Hmi.Dialogs
{
    partial class AlarmDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmDetails));
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.lsvMessages = new System.Windows.Forms.ListView();
            this.colTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.colPriority = new System.Windows.Forms.ColumnHeader();
            this.colSource = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnClear = new SelviVex.Widgets.CustomButton();
            this.btnClearAndRetrieve = new SelviVex.Widgets.CustomButton();
            this.btnRefresh = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lsvMessages
            // 
            resources.ApplyResources(this.lsvMessages, "lsvMessages");
            this.lsvMessages.BackColor = System.Drawing.Color.Black;
            this.lsvMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTimeStamp,
            this.colPriority,
            this.colSource,
            this.colMessage});
            this.lsvMessages.ForeColor = System.Drawing.Color.Lime;
            this.lsvMessages.FullRowSelect = true;
            this.lsvMessages.MultiSelect = false;
            this.lsvMessages.Name = "lsvMessages";
            this.lsvMessages.ShowItemToolTips = true;
            this.lsvMessages.UseCompatibleStateImageBehavior = false;
            this.lsvMessages.View = System.Windows.Forms.View.Details;
            this.lsvMessages.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvMessages_ColumnClick);
            this.lsvMessages.Click += new System.EventHandler(this.lsvMessages_Click);
            // 
            // colTimeStamp
            // 
            resources.ApplyResources(this.colTimeStamp, "colTimeStamp");
            // 
            // colPriority
            // 
            resources.ApplyResources(this.colPriority, "colPriority");
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            // 
            // colMessage
            // 
            resources.ApplyResources(this.colMessage, "colMessage");
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClearAndRetrieve
            // 
            resources.ApplyResources(this.btnClearAndRetrieve, "btnClearAndRetrieve");
            this.btnClearAndRetrieve.Name = "btnClearAndRetrieve";
            this.btnClearAndRetrieve.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnClearAndRetrieve.Click += new System.EventHandler(this.btnClearAndRetrieve_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // AlarmDetails
            // 
            this.AcceptButton = this.btnExport;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClearAndRetrieve);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lsvMessages);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "AlarmDetails";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AlarmDetails_Load);
            this.Click += new System.EventHandler(this.AlarmDetails_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomButton btnClose;
        private System.Windows.Forms.ListView lsvMessages;
        private System.Windows.Forms.ColumnHeader colTimeStamp;
        private System.Windows.Forms.ColumnHeader colMessage;
        private SelviVex.Widgets.CustomButton btnExport;
        private System.Windows.Forms.ColumnHeader colPriority;
        private System.Windows.Forms.ColumnHeader colSource;
        private SelviVex.Widgets.CustomButton btnClear;
        private SelviVex.Widgets.CustomButton btnClearAndRetrieve;
        private SelviVex.Widgets.CustomButton btnRefresh;
    }
}
