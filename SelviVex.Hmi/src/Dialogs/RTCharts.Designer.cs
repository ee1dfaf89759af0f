namespace SelviVex.Hmi.Dialogs {

    partial class RTCharts {

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent ()
        {
            this.gpbRealTimeDataHandling = new SelviVex.Widgets.CustomGroupBox ();
            this.dataHandling1 = new SelviVex.Hmi.Compounds.RTDataHandling ();
            this.gpbRealTimeDataHandling.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // gpbRealTimeDataHandling
            // 
            this.gpbRealTimeDataHandling.Controls.Add (this.dataHandling1);
            this.gpbRealTimeDataHandling.Font = new System.Drawing.Font ("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.gpbRealTimeDataHandling.Location = new System.Drawing.Point (12, 12);
            this.gpbRealTimeDataHandling.Name = "gpbRealTimeDataHandling";
            this.gpbRealTimeDataHandling.Size = new System.Drawing.Size (872, 903);
            this.gpbRealTimeDataHandling.TabIndex = 1;
            this.gpbRealTimeDataHandling.Title = "Real Time Data Handling";
            // 
            // dataHandling1
            // 
            this.dataHandling1.IsWindowed = false;
            this.dataHandling1.Location = new System.Drawing.Point (0, 29);
            this.dataHandling1.Name = "dataHandling1";
            this.dataHandling1.Size = new System.Drawing.Size (869, 827);
            this.dataHandling1.TabIndex = 0;
            // 
            // RTCharts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (894, 923);
            this.Controls.Add (this.gpbRealTimeDataHandling);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RTCharts";
            this.ShowIcon = false;
            this.Load += new System.EventHandler (this.RTCharts_Load);
            this.gpbRealTimeDataHandling.ResumeLayout (false);
            this.ResumeLayout (false);
        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbRealTimeDataHandling;
        private SelviVex.Hmi.Compounds.RTDataHandling dataHandling1;
    }
}
