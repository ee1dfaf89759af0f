namespace SelviVex.Hmi.Screens
{
    partial class PressureControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PressureControl));
            this.gpboutputs = new SelviVex.Widgets.CustomGroupBox();
            this.lblmVMin = new SelviVex.Widgets.CustomLabel();
            this.lblmVmax = new SelviVex.Widgets.CustomLabel();
            this.ckbUseNccFceOnSP = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnSpPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblSetpoint = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.btnMinPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnMinPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnMinPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblMin = new SelviVex.Widgets.CustomLabel();
            this.btnMaxPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnMaxPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnMaxPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblMax = new SelviVex.Widgets.CustomLabel();
            this.btnKiPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnKiPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnKiPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblKi = new SelviVex.Widgets.CustomLabel();
            this.btnKpPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblKp = new SelviVex.Widgets.CustomLabel();
            this.lblPhase2 = new SelviVex.Widgets.CustomLabel();
            this.lblPhase1 = new SelviVex.Widgets.CustomLabel();
            this.lblPhase3 = new SelviVex.Widgets.CustomLabel();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpboutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpboutputs
            // 
            this.gpboutputs.Controls.Add(this.lblmVMin);
            this.gpboutputs.Controls.Add(this.lblmVmax);
            this.gpboutputs.Controls.Add(this.ckbUseNccFceOnSP);
            this.gpboutputs.Controls.Add(this.btnSpPhase3);
            this.gpboutputs.Controls.Add(this.btnSpPhase2);
            this.gpboutputs.Controls.Add(this.btnSpPhase1);
            this.gpboutputs.Controls.Add(this.lblSetpoint);
            this.gpboutputs.Controls.Add(this.customLabel9);
            this.gpboutputs.Controls.Add(this.customLabel10);
            this.gpboutputs.Controls.Add(this.customLabel11);
            this.gpboutputs.Controls.Add(this.btnMinPhase3);
            this.gpboutputs.Controls.Add(this.btnMinPhase2);
            this.gpboutputs.Controls.Add(this.btnMinPhase1);
            this.gpboutputs.Controls.Add(this.lblMin);
            this.gpboutputs.Controls.Add(this.btnMaxPhase3);
            this.gpboutputs.Controls.Add(this.btnMaxPhase2);
            this.gpboutputs.Controls.Add(this.btnMaxPhase1);
            this.gpboutputs.Controls.Add(this.lblMax);
            this.gpboutputs.Controls.Add(this.btnKiPhase3);
            this.gpboutputs.Controls.Add(this.btnKiPhase2);
            this.gpboutputs.Controls.Add(this.btnKiPhase1);
            this.gpboutputs.Controls.Add(this.lblKi);
            this.gpboutputs.Controls.Add(this.btnKpPhase3);
            this.gpboutputs.Controls.Add(this.btnKpPhase2);
            this.gpboutputs.Controls.Add(this.btnKpPhase1);
            this.gpboutputs.Controls.Add(this.lblKp);
            this.gpboutputs.Controls.Add(this.lblPhase2);
            this.gpboutputs.Controls.Add(this.lblPhase1);
            this.gpboutputs.Controls.Add(this.lblPhase3);
            resources.ApplyResources(this.gpboutputs, "gpboutputs");
            this.gpboutputs.Name = "gpboutputs";
            this.gpboutputs.TitleHeight = 18;
            // 
            // lblmVMin
            // 
            resources.ApplyResources(this.lblmVMin, "lblmVMin");
            this.lblmVMin.BorderColor = System.Drawing.Color.Transparent;
            this.lblmVMin.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.lblmVMin.Name = "lblmVMin";
            this.lblmVMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblmVmax
            // 
            resources.ApplyResources(this.lblmVmax, "lblmVmax");
            this.lblmVmax.BorderColor = System.Drawing.Color.Transparent;
            this.lblmVmax.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.lblmVmax.Name = "lblmVmax";
            this.lblmVmax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbUseNccFceOnSP
            // 
            resources.ApplyResources(this.ckbUseNccFceOnSP, "ckbUseNccFceOnSP");
            this.ckbUseNccFceOnSP.DataSourcePath = "Edit.BackPressureControl.UseNccFceOnSetpoint";
            this.ckbUseNccFceOnSP.Name = "ckbUseNccFceOnSP";
            this.ckbUseNccFceOnSP.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnSpPhase3
            // 
            this.btnSpPhase3.DataSourcePath = "Edit.BackPressureControl.SetpointPhase3";
            this.btnSpPhase3.Format = "0";
            resources.ApplyResources(this.btnSpPhase3, "btnSpPhase3");
            this.btnSpPhase3.MaxValue = "10000";
            this.btnSpPhase3.Name = "btnSpPhase3";
            this.btnSpPhase3.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSpPhase3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnSpPhase2
            // 
            this.btnSpPhase2.DataSourcePath = "Edit.BackPressureControl.SetpointPhase2";
            this.btnSpPhase2.Format = "0";
            resources.ApplyResources(this.btnSpPhase2, "btnSpPhase2");
            this.btnSpPhase2.MaxValue = "10000";
            this.btnSpPhase2.Name = "btnSpPhase2";
            this.btnSpPhase2.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSpPhase2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnSpPhase1
            // 
            this.btnSpPhase1.DataSourcePath = "Edit.BackPressureControl.SetpointPhase1";
            this.btnSpPhase1.Format = "0";
            resources.ApplyResources(this.btnSpPhase1, "btnSpPhase1");
            this.btnSpPhase1.MaxValue = "10000";
            this.btnSpPhase1.Name = "btnSpPhase1";
            this.btnSpPhase1.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSpPhase1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblSetpoint
            // 
            this.lblSetpoint.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSetpoint, "lblSetpoint");
            this.lblSetpoint.Name = "lblSetpoint";
            this.lblSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.ForeColor = System.Drawing.Color.Firebrick;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.ForeColor = System.Drawing.Color.MediumBlue;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.ForeColor = System.Drawing.Color.Green;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMinPhase3
            // 
            this.btnMinPhase3.DataSourcePath = "Edit.BackPressureControl.MinPhase3";
            this.btnMinPhase3.Format = "0";
            resources.ApplyResources(this.btnMinPhase3, "btnMinPhase3");
            this.btnMinPhase3.MaxValue = "0";
            this.btnMinPhase3.MinValue = "-10000";
            this.btnMinPhase3.Name = "btnMinPhase3";
            this.btnMinPhase3.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMinPhase3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMinPhase2
            // 
            this.btnMinPhase2.DataSourcePath = "Edit.BackPressureControl.MinPhase2";
            this.btnMinPhase2.Format = "0";
            resources.ApplyResources(this.btnMinPhase2, "btnMinPhase2");
            this.btnMinPhase2.MaxValue = "0";
            this.btnMinPhase2.MinValue = "-10000";
            this.btnMinPhase2.Name = "btnMinPhase2";
            this.btnMinPhase2.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMinPhase2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMinPhase1
            // 
            this.btnMinPhase1.DataSourcePath = "Edit.BackPressureControl.MinPhase1";
            this.btnMinPhase1.Format = "0";
            resources.ApplyResources(this.btnMinPhase1, "btnMinPhase1");
            this.btnMinPhase1.MaxValue = "0";
            this.btnMinPhase1.MinValue = "-10000";
            this.btnMinPhase1.Name = "btnMinPhase1";
            this.btnMinPhase1.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMinPhase1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblMin
            // 
            this.lblMin.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            this.lblMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMaxPhase3
            // 
            this.btnMaxPhase3.DataSourcePath = "Edit.BackPressureControl.MaxPhase3";
            this.btnMaxPhase3.Format = "0";
            resources.ApplyResources(this.btnMaxPhase3, "btnMaxPhase3");
            this.btnMaxPhase3.MaxValue = "10000";
            this.btnMaxPhase3.Name = "btnMaxPhase3";
            this.btnMaxPhase3.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMaxPhase3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMaxPhase2
            // 
            this.btnMaxPhase2.DataSourcePath = "Edit.BackPressureControl.MaxPhase2";
            this.btnMaxPhase2.Format = "0";
            resources.ApplyResources(this.btnMaxPhase2, "btnMaxPhase2");
            this.btnMaxPhase2.MaxValue = "10000";
            this.btnMaxPhase2.Name = "btnMaxPhase2";
            this.btnMaxPhase2.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMaxPhase2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMaxPhase1
            // 
            this.btnMaxPhase1.DataSourcePath = "Edit.BackPressureControl.MaxPhase1";
            this.btnMaxPhase1.Format = "0";
            resources.ApplyResources(this.btnMaxPhase1, "btnMaxPhase1");
            this.btnMaxPhase1.MaxValue = "10000";
            this.btnMaxPhase1.Name = "btnMaxPhase1";
            this.btnMaxPhase1.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnMaxPhase1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblMax
            // 
            this.lblMax.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            this.lblMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnKiPhase3
            // 
            this.btnKiPhase3.DataSourcePath = "Edit.BackPressureControl.KiPhase3";
            this.btnKiPhase3.Format = "0.000";
            resources.ApplyResources(this.btnKiPhase3, "btnKiPhase3");
            this.btnKiPhase3.MaxValue = "1000";
            this.btnKiPhase3.Name = "btnKiPhase3";
            this.btnKiPhase3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnKiPhase2
            // 
            this.btnKiPhase2.DataSourcePath = "Edit.BackPressureControl.KiPhase2";
            this.btnKiPhase2.Format = "0.000";
            resources.ApplyResources(this.btnKiPhase2, "btnKiPhase2");
            this.btnKiPhase2.MaxValue = "1000";
            this.btnKiPhase2.Name = "btnKiPhase2";
            this.btnKiPhase2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnKiPhase1
            // 
            this.btnKiPhase1.DataSourcePath = "Edit.BackPressureControl.KiPhase1";
            this.btnKiPhase1.Format = "0.000";
            resources.ApplyResources(this.btnKiPhase1, "btnKiPhase1");
            this.btnKiPhase1.MaxValue = "1000";
            this.btnKiPhase1.Name = "btnKiPhase1";
            this.btnKiPhase1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblKi
            // 
            this.lblKi.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblKi, "lblKi");
            this.lblKi.Name = "lblKi";
            this.lblKi.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnKpPhase3
            // 
            this.btnKpPhase3.DataSourcePath = "Edit.BackPressureControl.KpPhase3";
            this.btnKpPhase3.Format = "0.000";
            resources.ApplyResources(this.btnKpPhase3, "btnKpPhase3");
            this.btnKpPhase3.MaxValue = "1000";
            this.btnKpPhase3.Name = "btnKpPhase3";
            this.btnKpPhase3.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnKpPhase2
            // 
            this.btnKpPhase2.DataSourcePath = "Edit.BackPressureControl.KpPhase2";
            this.btnKpPhase2.Format = "0.000";
            resources.ApplyResources(this.btnKpPhase2, "btnKpPhase2");
            this.btnKpPhase2.MaxValue = "1000";
            this.btnKpPhase2.Name = "btnKpPhase2";
            this.btnKpPhase2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnKpPhase1
            // 
            this.btnKpPhase1.DataSourcePath = "Edit.BackPressureControl.KpPhase1";
            this.btnKpPhase1.Format = "0.000";
            resources.ApplyResources(this.btnKpPhase1, "btnKpPhase1");
            this.btnKpPhase1.MaxValue = "1000";
            this.btnKpPhase1.Name = "btnKpPhase1";
            this.btnKpPhase1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblKp
            // 
            this.lblKp.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblKp, "lblKp");
            this.lblKp.Name = "lblKp";
            this.lblKp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase2
            // 
            this.lblPhase2.AllowDrop = true;
            resources.ApplyResources(this.lblPhase2, "lblPhase2");
            this.lblPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblPhase2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragDrop);
            this.lblPhase2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragEnter);
            this.lblPhase2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            // 
            // lblPhase1
            // 
            this.lblPhase1.AllowDrop = true;
            resources.ApplyResources(this.lblPhase1, "lblPhase1");
            this.lblPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblPhase1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragDrop);
            this.lblPhase1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragEnter);
            this.lblPhase1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            // 
            // lblPhase3
            // 
            this.lblPhase3.AllowDrop = true;
            resources.ApplyResources(this.lblPhase3, "lblPhase3");
            this.lblPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblPhase3.Name = "lblPhase3";
            this.lblPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblPhase3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragDrop);
            this.lblPhase3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerKiKp_DragEnter);
            this.lblPhase3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            // 
            // PressureControl
            // 
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.gpboutputs);
            this.Name = "PressureControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.PressureControl_Load);
            this.Controls.SetChildIndex(this.gpboutputs, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.gpboutputs.ResumeLayout(false);
            this.gpboutputs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpboutputs;
        private SelviVex.Widgets.CustomLabel lblPhase2;
        private SelviVex.Widgets.CustomLabel lblPhase1;
        private SelviVex.Widgets.CustomLabel lblPhase3;
        private SelviVex.Widgets.CustomLabel lblKp;
        private SelviVex.Widgets.Data.NumericInput btnKiPhase3;
        private SelviVex.Widgets.Data.NumericInput btnKiPhase2;
        private SelviVex.Widgets.Data.NumericInput btnKiPhase1;
        private SelviVex.Widgets.CustomLabel lblKi;
        private SelviVex.Widgets.Data.NumericInput btnKpPhase3;
        private SelviVex.Widgets.Data.NumericInput btnKpPhase2;
        private SelviVex.Widgets.Data.NumericInput btnKpPhase1;
        private SelviVex.Widgets.Data.NumericInput btnSpPhase3;
        private SelviVex.Widgets.Data.NumericInput btnSpPhase2;
        private SelviVex.Widgets.Data.NumericInput btnSpPhase1;
        private SelviVex.Widgets.CustomLabel lblSetpoint;
        private SelviVex.Widgets.CustomLabel customLabel9;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.Data.NumericInput btnMinPhase3;
        private SelviVex.Widgets.Data.NumericInput btnMinPhase2;
        private SelviVex.Widgets.Data.NumericInput btnMinPhase1;
        private SelviVex.Widgets.CustomLabel lblMin;
        private SelviVex.Widgets.Data.NumericInput btnMaxPhase3;
        private SelviVex.Widgets.Data.NumericInput btnMaxPhase2;
        private SelviVex.Widgets.Data.NumericInput btnMaxPhase1;
        private SelviVex.Widgets.CustomLabel lblMax;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUseNccFceOnSP;
        private SelviVex.Hmi.Compounds.ToolBar toolBar1;
        private SelviVex.Widgets.CustomLabel lblmVMin;
        private SelviVex.Widgets.CustomLabel lblmVmax;
    }
}
