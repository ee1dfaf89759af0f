using System;
using System.Windows.Forms;
namespace SelviVex.Hmi.Screens
{
    partial class DiagnosticsConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticsConfig));
            this.gpbPriorities = new SelviVex.Widgets.CustomGroupBox();
            this.checkBoxDisplay9 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay13 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay10 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay11 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay14 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay15 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay12 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay5 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay16 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay7 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay6 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay8 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay4 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.label16 = new SelviVex.Widgets.CustomLabel();
            this.label17 = new SelviVex.Widgets.CustomLabel();
            this.label19 = new SelviVex.Widgets.CustomLabel();
            this.label20 = new SelviVex.Widgets.CustomLabel();
            this.label21 = new SelviVex.Widgets.CustomLabel();
            this.label22 = new SelviVex.Widgets.CustomLabel();
            this.label1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dplySender = new SelviVex.Widgets.Data.StringInput();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.pnlSubs = new SelviVex.Widgets.CustomPanel();
            this.fpnlSubs = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddEmail = new SelviVex.Widgets.CustomButton();
            this.gpbPriorities.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.pnlSubs.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbPriorities
            // 
            resources.ApplyResources(this.gpbPriorities, "gpbPriorities");
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay9);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay13);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay10);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay11);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay14);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay15);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay12);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay5);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay16);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay7);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay6);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay3);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay8);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay2);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay4);
            this.gpbPriorities.Controls.Add(this.checkBoxDisplay1);
            this.gpbPriorities.Controls.Add(this.customLabel1);
            this.gpbPriorities.Controls.Add(this.label16);
            this.gpbPriorities.Controls.Add(this.label17);
            this.gpbPriorities.Controls.Add(this.label19);
            this.gpbPriorities.Controls.Add(this.label20);
            this.gpbPriorities.Controls.Add(this.label21);
            this.gpbPriorities.Controls.Add(this.label22);
            this.gpbPriorities.Controls.Add(this.label1);
            this.gpbPriorities.Controls.Add(this.customLabel11);
            this.gpbPriorities.Controls.Add(this.customLabel12);
            this.gpbPriorities.Controls.Add(this.customLabel13);
            this.gpbPriorities.Name = "gpbPriorities";
            // 
            // checkBoxDisplay9
            // 
            resources.ApplyResources(this.checkBoxDisplay9, "checkBoxDisplay9");
            this.checkBoxDisplay9.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=8].Archive";
            this.checkBoxDisplay9.Name = "checkBoxDisplay9";
            this.checkBoxDisplay9.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay13
            // 
            resources.ApplyResources(this.checkBoxDisplay13, "checkBoxDisplay13");
            this.checkBoxDisplay13.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=7].Archive";
            this.checkBoxDisplay13.Name = "checkBoxDisplay13";
            this.checkBoxDisplay13.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay10
            // 
            resources.ApplyResources(this.checkBoxDisplay10, "checkBoxDisplay10");
            this.checkBoxDisplay10.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=8].Display";
            this.checkBoxDisplay10.Name = "checkBoxDisplay10";
            this.checkBoxDisplay10.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay11
            // 
            resources.ApplyResources(this.checkBoxDisplay11, "checkBoxDisplay11");
            this.checkBoxDisplay11.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=6].Archive";
            this.checkBoxDisplay11.Name = "checkBoxDisplay11";
            this.checkBoxDisplay11.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay14
            // 
            resources.ApplyResources(this.checkBoxDisplay14, "checkBoxDisplay14");
            this.checkBoxDisplay14.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=7].Display";
            this.checkBoxDisplay14.Name = "checkBoxDisplay14";
            this.checkBoxDisplay14.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay15
            // 
            resources.ApplyResources(this.checkBoxDisplay15, "checkBoxDisplay15");
            this.checkBoxDisplay15.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=5].Archive";
            this.checkBoxDisplay15.Name = "checkBoxDisplay15";
            this.checkBoxDisplay15.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay12
            // 
            resources.ApplyResources(this.checkBoxDisplay12, "checkBoxDisplay12");
            this.checkBoxDisplay12.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=6].Display";
            this.checkBoxDisplay12.Name = "checkBoxDisplay12";
            this.checkBoxDisplay12.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay5
            // 
            resources.ApplyResources(this.checkBoxDisplay5, "checkBoxDisplay5");
            this.checkBoxDisplay5.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=4].Archive";
            this.checkBoxDisplay5.Name = "checkBoxDisplay5";
            this.checkBoxDisplay5.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay16
            // 
            resources.ApplyResources(this.checkBoxDisplay16, "checkBoxDisplay16");
            this.checkBoxDisplay16.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=5].Display";
            this.checkBoxDisplay16.Name = "checkBoxDisplay16";
            this.checkBoxDisplay16.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay7
            // 
            resources.ApplyResources(this.checkBoxDisplay7, "checkBoxDisplay7");
            this.checkBoxDisplay7.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=3].Archive";
            this.checkBoxDisplay7.Name = "checkBoxDisplay7";
            this.checkBoxDisplay7.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay6
            // 
            resources.ApplyResources(this.checkBoxDisplay6, "checkBoxDisplay6");
            this.checkBoxDisplay6.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=4].Display";
            this.checkBoxDisplay6.Name = "checkBoxDisplay6";
            this.checkBoxDisplay6.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay3
            // 
            resources.ApplyResources(this.checkBoxDisplay3, "checkBoxDisplay3");
            this.checkBoxDisplay3.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=2].Archive";
            this.checkBoxDisplay3.Name = "checkBoxDisplay3";
            this.checkBoxDisplay3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay8
            // 
            resources.ApplyResources(this.checkBoxDisplay8, "checkBoxDisplay8");
            this.checkBoxDisplay8.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=3].Display";
            this.checkBoxDisplay8.Name = "checkBoxDisplay8";
            this.checkBoxDisplay8.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay2
            // 
            resources.ApplyResources(this.checkBoxDisplay2, "checkBoxDisplay2");
            this.checkBoxDisplay2.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=1].Archive";
            this.checkBoxDisplay2.Name = "checkBoxDisplay2";
            this.checkBoxDisplay2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay4
            // 
            resources.ApplyResources(this.checkBoxDisplay4, "checkBoxDisplay4");
            this.checkBoxDisplay4.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=2].Display";
            this.checkBoxDisplay4.Name = "checkBoxDisplay4";
            this.checkBoxDisplay4.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // checkBoxDisplay1
            // 
            resources.ApplyResources(this.checkBoxDisplay1, "checkBoxDisplay1");
            this.checkBoxDisplay1.DataSourcePath = "Edit.DiagnosticsConfig.Priorities.[Priority=1].Display";
            this.checkBoxDisplay1.Name = "checkBoxDisplay1";
            this.checkBoxDisplay1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor2 = System.Drawing.Color.White;
            this.label16.Name = "label16";
            this.label16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label17.Name = "label17";
            this.label17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label19.Name = "label19";
            this.label19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor2 = System.Drawing.Color.White;
            this.label20.Name = "label20";
            this.label20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label21.Name = "label21";
            this.label21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor2 = System.Drawing.Color.White;
            this.label22.Name = "label22";
            this.label22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Name = "label1";
            this.label1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            this.toolBar1.SaveButtonPressed += new System.EventHandler(this.toolBar1_SaveButtonPressed);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.label2);
            this.customGroupBox1.Controls.Add(this.dplySender);
            this.customGroupBox1.Controls.Add(this.customLabel14);
            this.customGroupBox1.Controls.Add(this.customLabel15);
            this.customGroupBox1.Controls.Add(this.pnlSubs);
            this.customGroupBox1.Controls.Add(this.btnAddEmail);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // dplySender
            // 
            resources.ApplyResources(this.dplySender, "dplySender");
            this.dplySender.DataSourcePath = "Edit.DiagnosticsConfig.Subscriptions.Sender";
            this.dplySender.ManualInputUI = true;
            this.dplySender.Name = "dplySender";
            this.dplySender.ValueChangedUI += new System.EventHandler(this.dplySender_ValueChangedUI);
            this.dplySender.Click += new System.EventHandler(this.dplySender_Click);
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlSubs
            // 
            resources.ApplyResources(this.pnlSubs, "pnlSubs");
            this.pnlSubs.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSubs.Controls.Add(this.fpnlSubs);
            this.pnlSubs.Name = "pnlSubs";
            // 
            // fpnlSubs
            // 
            resources.ApplyResources(this.fpnlSubs, "fpnlSubs");
            this.fpnlSubs.BackColor = System.Drawing.Color.Transparent;
            this.fpnlSubs.Name = "fpnlSubs";
            // 
            // btnAddEmail
            // 
            resources.ApplyResources(this.btnAddEmail, "btnAddEmail");
            this.btnAddEmail.Name = "btnAddEmail";
            this.btnAddEmail.VisualStyle = SelviVex.Widgets.ButtonStyle.Square;
            this.btnAddEmail.Click += new System.EventHandler(this.btnAddEmail_Click);
            // 
            // DiagnosticsConfig
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.gpbPriorities);
            this.Name = "DiagnosticsConfig";
            this.Controls.SetChildIndex(this.gpbPriorities, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.Controls.SetChildIndex(this.customGroupBox1, 0);
            this.gpbPriorities.ResumeLayout(false);
            this.gpbPriorities.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.pnlSubs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private SelviVex.Widgets.CustomGroupBox gpbPriorities;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay5;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay6;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay11;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay12;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay3;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay4;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay13;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay14;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay7;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay8;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay15;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay16;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay2;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay1;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.CustomLabel customLabel12;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay9;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay10;
        private SelviVex.Widgets.CustomLabel label19;
        private SelviVex.Widgets.CustomLabel label20;
        private SelviVex.Widgets.CustomLabel label21;
        private SelviVex.Widgets.CustomLabel label22;
        private SelviVex.Widgets.CustomLabel label1;
        private SelviVex.Widgets.CustomLabel label17;
        private SelviVex.Widgets.CustomLabel label16;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Hmi.Compounds.ToolBar toolBar1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.CustomLabel customLabel15;
        private SelviVex.Widgets.CustomButton btnAddEmail;
        private SelviVex.Widgets.CustomPanel pnlSubs;
        private System.Windows.Forms.FlowLayoutPanel fpnlSubs;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.Data.StringInput dplySender;
    }
}
