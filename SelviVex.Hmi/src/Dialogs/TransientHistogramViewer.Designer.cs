namespace SelviVex.Hmi.Dialogs
{
    partial class TransientHistogramViewer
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransientHistogramViewer));
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.tabContainer = new System.Windows.Forms.TabControl();
            this.gpbXAxis = new SelviVex.Widgets.CustomGroupBox();
            this.rdbPercent = new SelviVex.Widgets.CustomRadioButton();
            this.rdbAbsolute = new SelviVex.Widgets.CustomRadioButton();
            this.gpbYAxis = new SelviVex.Widgets.CustomGroupBox();
            this.rdbDuration = new SelviVex.Widgets.CustomRadioButton();
            this.rdbValue2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbValue1 = new SelviVex.Widgets.CustomRadioButton();
            this.gpbLegend = new SelviVex.Widgets.CustomGroupBox();
            this.lblSerie3 = new System.Windows.Forms.Label();
            this.lblSerie2 = new System.Windows.Forms.Label();
            this.lblSerie1 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.btnNext = new SelviVex.Widgets.ArrowButton();
            this.btnBack = new SelviVex.Widgets.ArrowButton();
            this.dplyHeatId = new SelviVex.Widgets.Data.NumericDisplay();
            this.wsControl = new SelviVex.Widgets.WorkingStateControl();
            this.gpbXAxis.SuspendLayout();
            this.gpbYAxis.SuspendLayout();
            this.gpbLegend.SuspendLayout();
            this.SuspendLayout();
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
            // tabContainer
            // 
            resources.ApplyResources(this.tabContainer, "tabContainer");
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.SelectedIndex = 0;
            this.tabContainer.SelectedIndexChanged += new System.EventHandler(this.tabContainer_SelectedIndexChanged);
            this.tabContainer.TabIndexChanged += new System.EventHandler(this.tabContainer_TabIndexChanged);
            // 
            // gpbXAxis
            // 
            resources.ApplyResources(this.gpbXAxis, "gpbXAxis");
            this.gpbXAxis.Controls.Add(this.rdbPercent);
            this.gpbXAxis.Controls.Add(this.rdbAbsolute);
            this.gpbXAxis.Name = "gpbXAxis";
            // 
            // rdbPercent
            // 
            resources.ApplyResources(this.rdbPercent, "rdbPercent");
            this.rdbPercent.BackColor = System.Drawing.Color.Transparent;
            this.rdbPercent.ForeColor = System.Drawing.Color.Black;
            this.rdbPercent.Name = "rdbPercent";
            this.rdbPercent.Tag = "";
            this.rdbPercent.UseVisualStyleBackColor = false;
            this.rdbPercent.CheckedChanged += new System.EventHandler(this.rdbXAxis_CheckedChanged);
            // 
            // rdbAbsolute
            // 
            resources.ApplyResources(this.rdbAbsolute, "rdbAbsolute");
            this.rdbAbsolute.BackColor = System.Drawing.Color.Transparent;
            this.rdbAbsolute.Checked = true;
            this.rdbAbsolute.ForeColor = System.Drawing.Color.Black;
            this.rdbAbsolute.Name = "rdbAbsolute";
            this.rdbAbsolute.TabStop = true;
            this.rdbAbsolute.Tag = "";
            this.rdbAbsolute.UseVisualStyleBackColor = false;
            this.rdbAbsolute.CheckedChanged += new System.EventHandler(this.rdbXAxis_CheckedChanged);
            // 
            // gpbYAxis
            // 
            resources.ApplyResources(this.gpbYAxis, "gpbYAxis");
            this.gpbYAxis.Controls.Add(this.rdbDuration);
            this.gpbYAxis.Controls.Add(this.rdbValue2);
            this.gpbYAxis.Controls.Add(this.rdbValue1);
            this.gpbYAxis.Name = "gpbYAxis";
            this.gpbYAxis.Click += new System.EventHandler(this.gpbYAxis_Click);
            // 
            // rdbDuration
            // 
            resources.ApplyResources(this.rdbDuration, "rdbDuration");
            this.rdbDuration.BackColor = System.Drawing.Color.Transparent;
            this.rdbDuration.ForeColor = System.Drawing.Color.Black;
            this.rdbDuration.Name = "rdbDuration";
            this.rdbDuration.Tag = "TransientDuration";
            this.rdbDuration.UseVisualStyleBackColor = false;
            this.rdbDuration.CheckedChanged += new System.EventHandler(this.rdbValue_CheckedChanged);
            // 
            // rdbValue2
            // 
            resources.ApplyResources(this.rdbValue2, "rdbValue2");
            this.rdbValue2.BackColor = System.Drawing.Color.Transparent;
            this.rdbValue2.ForeColor = System.Drawing.Color.Black;
            this.rdbValue2.Name = "rdbValue2";
            this.rdbValue2.Tag = "TransientValue2";
            this.rdbValue2.UseVisualStyleBackColor = false;
            this.rdbValue2.CheckedChanged += new System.EventHandler(this.rdbValue_CheckedChanged);
            // 
            // rdbValue1
            // 
            resources.ApplyResources(this.rdbValue1, "rdbValue1");
            this.rdbValue1.BackColor = System.Drawing.Color.Transparent;
            this.rdbValue1.Checked = true;
            this.rdbValue1.ForeColor = System.Drawing.Color.Black;
            this.rdbValue1.Name = "rdbValue1";
            this.rdbValue1.TabStop = true;
            this.rdbValue1.Tag = "TransientValue1";
            this.rdbValue1.UseVisualStyleBackColor = false;
            this.rdbValue1.CheckedChanged += new System.EventHandler(this.rdbValue_CheckedChanged);
            // 
            // gpbLegend
            // 
            resources.ApplyResources(this.gpbLegend, "gpbLegend");
            this.gpbLegend.Controls.Add(this.lblSerie3);
            this.gpbLegend.Controls.Add(this.lblSerie2);
            this.gpbLegend.Controls.Add(this.lblSerie1);
            this.gpbLegend.Name = "gpbLegend";
            // 
            // lblSerie3
            // 
            resources.ApplyResources(this.lblSerie3, "lblSerie3");
            this.lblSerie3.ForeColor = System.Drawing.Color.Green;
            this.lblSerie3.Name = "lblSerie3";
            // 
            // lblSerie2
            // 
            resources.ApplyResources(this.lblSerie2, "lblSerie2");
            this.lblSerie2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSerie2.Name = "lblSerie2";
            // 
            // lblSerie1
            // 
            resources.ApplyResources(this.lblSerie1, "lblSerie1");
            this.lblSerie1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSerie1.Name = "lblSerie1";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Name = "label104";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // dplyHeatId
            // 
            resources.ApplyResources(this.dplyHeatId, "dplyHeatId");
            this.dplyHeatId.FontSize = 15.75F;
            this.dplyHeatId.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyHeatId.Format = "0";
            this.dplyHeatId.Name = "dplyHeatId";
            this.dplyHeatId.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // wsControl
            // 
            resources.ApplyResources(this.wsControl, "wsControl");
            this.wsControl.Name = "wsControl";
            // 
            // TransientHistogramViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.dplyHeatId);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.gpbLegend);
            this.Controls.Add(this.gpbYAxis);
            this.Controls.Add(this.gpbXAxis);
            this.Controls.Add(this.tabContainer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.wsControl);
            this.Name = "TransientHistogramViewer";
            this.ShowIcon = false;
            this.gpbXAxis.ResumeLayout(false);
            this.gpbXAxis.PerformLayout();
            this.gpbYAxis.ResumeLayout(false);
            this.gpbYAxis.PerformLayout();
            this.gpbLegend.ResumeLayout(false);
            this.gpbLegend.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelviVex.Widgets.CustomButton btnClose;
        private System.Windows.Forms.TabControl tabContainer;
        private SelviVex.Widgets.CustomGroupBox gpbXAxis;
        private SelviVex.Widgets.CustomGroupBox gpbYAxis;
        private SelviVex.Widgets.CustomRadioButton rdbDuration;
        private SelviVex.Widgets.CustomRadioButton rdbValue2;
        private SelviVex.Widgets.CustomRadioButton rdbValue1;
        private SelviVex.Widgets.CustomGroupBox gpbLegend;
        private SelviVex.Widgets.CustomRadioButton rdbPercent;
        private SelviVex.Widgets.CustomRadioButton rdbAbsolute;
        private System.Windows.Forms.Label lblSerie1;
        private System.Windows.Forms.Label lblSerie2;
        private System.Windows.Forms.Label lblSerie3;
        private System.Windows.Forms.Label label104;
        private SelviVex.Widgets.ArrowButton btnNext;
        private SelviVex.Widgets.ArrowButton btnBack;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatId;
        private SelviVex.Widgets.WorkingStateControl wsControl;
    }
}
