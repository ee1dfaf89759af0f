namespace SelviVex.Hmi.Compounds
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Drawing;

    partial class PowerCurvesCursorValuesPanel : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;

        private System.Windows.Forms.Panel pnlCursorValues;
        private SelviVex.Widgets.Data.StringDisplay dplyTaps;
        private SelviVex.Widgets.CustomLabel customLabel15;
        private SelviVex.Widgets.Data.NumericDisplay dplyIsec;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.Data.NumericDisplay dplyLarc;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.Data.NumericDisplay dplyVarc;
        private SelviVex.Widgets.CustomLabel customLabel12;
        private SelviVex.Widgets.Data.NumericDisplay dplyParc;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.Data.NumericDisplay dplyVsec;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.Data.NumericDisplay dplyRsec;
        private SelviVex.Widgets.CustomLabel customLabel9;
        private SelviVex.Widgets.Data.NumericDisplay dplyZsec;
        private SelviVex.Widgets.CustomLabel customLabel8;
        private SelviVex.Widgets.Data.NumericDisplay dplyRWI;
        private SelviVex.Widgets.CustomLabel customLabel7;
        private SelviVex.Widgets.Data.NumericDisplay dplyPF;
        private SelviVex.Widgets.CustomLabel customLabel6;
        private SelviVex.Widgets.Data.NumericDisplay dplyMVA;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.Data.NumericDisplay dplyMW;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.Data.NumericDisplay dplyMVAR;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.Led LedCursor;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvesCursorValuesPanel));
            this.pnlCursorValues = new System.Windows.Forms.Panel();
            this.LedCursor = new SelviVex.Widgets.Led();
            this.dplyTaps = new SelviVex.Widgets.Data.StringDisplay();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.dplyIsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.dplyLarc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.dplyVarc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.dplyParc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.dplyVsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.dplyRsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.dplyZsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.dplyRWI = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.dplyPF = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.dplyMVA = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.dplyMW = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.dplyMVAR = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.pnlCursorValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCursorValues
            // 
            resources.ApplyResources(this.pnlCursorValues, "pnlCursorValues");
            this.pnlCursorValues.Controls.Add(this.LedCursor);
            this.pnlCursorValues.Controls.Add(this.dplyTaps);
            this.pnlCursorValues.Controls.Add(this.customLabel15);
            this.pnlCursorValues.Controls.Add(this.dplyIsec);
            this.pnlCursorValues.Controls.Add(this.customLabel14);
            this.pnlCursorValues.Controls.Add(this.dplyLarc);
            this.pnlCursorValues.Controls.Add(this.customLabel13);
            this.pnlCursorValues.Controls.Add(this.dplyVarc);
            this.pnlCursorValues.Controls.Add(this.customLabel12);
            this.pnlCursorValues.Controls.Add(this.dplyParc);
            this.pnlCursorValues.Controls.Add(this.customLabel11);
            this.pnlCursorValues.Controls.Add(this.dplyVsec);
            this.pnlCursorValues.Controls.Add(this.customLabel10);
            this.pnlCursorValues.Controls.Add(this.dplyRsec);
            this.pnlCursorValues.Controls.Add(this.customLabel9);
            this.pnlCursorValues.Controls.Add(this.dplyZsec);
            this.pnlCursorValues.Controls.Add(this.customLabel8);
            this.pnlCursorValues.Controls.Add(this.dplyRWI);
            this.pnlCursorValues.Controls.Add(this.customLabel7);
            this.pnlCursorValues.Controls.Add(this.dplyPF);
            this.pnlCursorValues.Controls.Add(this.customLabel6);
            this.pnlCursorValues.Controls.Add(this.dplyMVA);
            this.pnlCursorValues.Controls.Add(this.customLabel5);
            this.pnlCursorValues.Controls.Add(this.dplyMW);
            this.pnlCursorValues.Controls.Add(this.customLabel4);
            this.pnlCursorValues.Controls.Add(this.dplyMVAR);
            this.pnlCursorValues.Controls.Add(this.customLabel3);
            this.pnlCursorValues.Name = "pnlCursorValues";
            // 
            // LedCursor
            // 
            resources.ApplyResources(this.LedCursor, "LedCursor");
            this.LedCursor.LedColor = SelviVex.Widgets.LedColor.Black;
            this.LedCursor.Name = "LedCursor";
            // 
            // dplyTaps
            // 
            resources.ApplyResources(this.dplyTaps, "dplyTaps");
            this.dplyTaps.FontSize = 7.75F;
            this.dplyTaps.Name = "dplyTaps";
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel15.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyIsec
            // 
            resources.ApplyResources(this.dplyIsec, "dplyIsec");
            this.dplyIsec.FontSize = 7.75F;
            this.dplyIsec.Format = "0.0";
            this.dplyIsec.Name = "dplyIsec";
            this.dplyIsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel14.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyLarc
            // 
            resources.ApplyResources(this.dplyLarc, "dplyLarc");
            this.dplyLarc.FontSize = 7.75F;
            this.dplyLarc.Name = "dplyLarc";
            this.dplyLarc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel13.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyVarc
            // 
            resources.ApplyResources(this.dplyVarc, "dplyVarc");
            this.dplyVarc.FontSize = 7.75F;
            this.dplyVarc.Format = "0.0";
            this.dplyVarc.Name = "dplyVarc";
            this.dplyVarc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel12.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyParc
            // 
            resources.ApplyResources(this.dplyParc, "dplyParc");
            this.dplyParc.FontSize = 7.75F;
            this.dplyParc.Format = "0.0";
            this.dplyParc.Name = "dplyParc";
            this.dplyParc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel11.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyVsec
            // 
            resources.ApplyResources(this.dplyVsec, "dplyVsec");
            this.dplyVsec.FontSize = 7.75F;
            this.dplyVsec.Format = "0.0";
            this.dplyVsec.Name = "dplyVsec";
            this.dplyVsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel10.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyRsec
            // 
            resources.ApplyResources(this.dplyRsec, "dplyRsec");
            this.dplyRsec.FontSize = 7.75F;
            this.dplyRsec.Name = "dplyRsec";
            this.dplyRsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel9.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyZsec
            // 
            resources.ApplyResources(this.dplyZsec, "dplyZsec");
            this.dplyZsec.FontSize = 7.75F;
            this.dplyZsec.Name = "dplyZsec";
            this.dplyZsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel8.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyRWI
            // 
            resources.ApplyResources(this.dplyRWI, "dplyRWI");
            this.dplyRWI.FontSize = 7.75F;
            this.dplyRWI.Format = "0";
            this.dplyRWI.Name = "dplyRWI";
            this.dplyRWI.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel7.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyPF
            // 
            resources.ApplyResources(this.dplyPF, "dplyPF");
            this.dplyPF.FontSize = 7.75F;
            this.dplyPF.Format = "0.00#";
            this.dplyPF.Name = "dplyPF";
            this.dplyPF.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel6.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMVA
            // 
            resources.ApplyResources(this.dplyMVA, "dplyMVA");
            this.dplyMVA.FontSize = 7.75F;
            this.dplyMVA.Format = "0.0";
            this.dplyMVA.Name = "dplyMVA";
            this.dplyMVA.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel5.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMW
            // 
            resources.ApplyResources(this.dplyMW, "dplyMW");
            this.dplyMW.FontSize = 7.75F;
            this.dplyMW.Format = "0.0";
            this.dplyMW.Name = "dplyMW";
            this.dplyMW.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel4.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMVAR
            // 
            resources.ApplyResources(this.dplyMVAR, "dplyMVAR");
            this.dplyMVAR.FontSize = 7.75F;
            this.dplyMVAR.Format = "0.0";
            this.dplyMVAR.Name = "dplyMVAR";
            this.dplyMVAR.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel3.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // PowerCurvesCursorValuesPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlCursorValues);
            this.Name = "PowerCurvesCursorValuesPanel";
            this.pnlCursorValues.ResumeLayout(false);
            this.pnlCursorValues.PerformLayout();
            this.ResumeLayout(false);

        }

    }

}
