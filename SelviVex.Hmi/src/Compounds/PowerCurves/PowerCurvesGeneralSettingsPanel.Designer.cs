namespace SelviVex.Hmi.Compounds.PowerCurves
{
    partial class PowerCurvesGeneralSettingsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvesGeneralSettingsPanel));
            this.pnlLimits = new System.Windows.Forms.Panel();
            this.btnMVAStep = new SelviVex.Widgets.Data.NumericInput();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPFStep = new SelviVex.Widgets.Data.NumericInput();
            this.btnPFStop = new SelviVex.Widgets.Data.NumericInput();
            this.btnPFStart = new SelviVex.Widgets.Data.NumericInput();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlXop = new System.Windows.Forms.Panel();
            this.lblXop = new System.Windows.Forms.Label();
            this.rdbXopNone = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopBoreIn = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopMelting = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopRefining = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopAll = new SelviVex.Widgets.CustomRadioButton();
            this.pnlCursors = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.bvlSetPointCursor = new SelviVex.Widgets.BevelControl();
            this.ckbSetPointCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.bvlIMaxOverload = new SelviVex.Widgets.BevelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ckbIMaxOverload = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.bvlUserCursor = new SelviVex.Widgets.BevelControl();
            this.bvlIMax = new SelviVex.Widgets.BevelControl();
            this.ckbUserCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbIMax = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.pnlLimits.SuspendLayout();
            this.pnlXop.SuspendLayout();
            this.pnlCursors.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLimits
            // 
            resources.ApplyResources(this.pnlLimits, "pnlLimits");
            this.pnlLimits.BackColor = System.Drawing.Color.White;
            this.pnlLimits.Controls.Add(this.btnMVAStep);
            this.pnlLimits.Controls.Add(this.label7);
            this.pnlLimits.Controls.Add(this.btnPFStep);
            this.pnlLimits.Controls.Add(this.btnPFStop);
            this.pnlLimits.Controls.Add(this.btnPFStart);
            this.pnlLimits.Controls.Add(this.label6);
            this.pnlLimits.Controls.Add(this.label4);
            this.pnlLimits.Controls.Add(this.label2);
            this.pnlLimits.Name = "pnlLimits";
            this.toolTip.SetToolTip(this.pnlLimits, resources.GetString("pnlLimits.ToolTip"));
            // 
            // btnMVAStep
            // 
            resources.ApplyResources(this.btnMVAStep, "btnMVAStep");
            this.btnMVAStep.MinValue = "1";
            this.btnMVAStep.Name = "btnMVAStep";
            this.btnMVAStep.ValueChangedUI += new System.EventHandler(this.btnMVAStep_ValueChangedUI);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            this.toolTip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // btnPFStep
            // 
            resources.ApplyResources(this.btnPFStep, "btnPFStep");
            this.btnPFStep.MaxValue = "0.5";
            this.btnPFStep.MinValue = "0.01";
            this.btnPFStep.Name = "btnPFStep";
            this.btnPFStep.ValueChangedUI += new System.EventHandler(this.btnPFStep_ValueChangedUI);
            // 
            // btnPFStop
            // 
            resources.ApplyResources(this.btnPFStop, "btnPFStop");
            this.btnPFStop.MaxValue = "1.0";
            this.btnPFStop.Name = "btnPFStop";
            this.btnPFStop.ValueChangedUI += new System.EventHandler(this.btnPFStop_ValueChangedUI);
            // 
            // btnPFStart
            // 
            resources.ApplyResources(this.btnPFStart, "btnPFStart");
            this.btnPFStart.MaxValue = "1.0";
            this.btnPFStart.MinValue = "0.0";
            this.btnPFStart.Name = "btnPFStart";
            this.btnPFStart.ValueChangedUI += new System.EventHandler(this.btnPFStart_ValueChangedUI);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            this.toolTip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.toolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // pnlXop
            // 
            resources.ApplyResources(this.pnlXop, "pnlXop");
            this.pnlXop.BackColor = System.Drawing.Color.White;
            this.pnlXop.Controls.Add(this.lblXop);
            this.pnlXop.Controls.Add(this.rdbXopNone);
            this.pnlXop.Controls.Add(this.rdbXopBoreIn);
            this.pnlXop.Controls.Add(this.rdbXopMelting);
            this.pnlXop.Controls.Add(this.rdbXopRefining);
            this.pnlXop.Controls.Add(this.rdbXopAll);
            this.pnlXop.Name = "pnlXop";
            this.toolTip.SetToolTip(this.pnlXop, resources.GetString("pnlXop.ToolTip"));
            // 
            // lblXop
            // 
            resources.ApplyResources(this.lblXop, "lblXop");
            this.lblXop.BackColor = System.Drawing.Color.Transparent;
            this.lblXop.ForeColor = System.Drawing.Color.Black;
            this.lblXop.Name = "lblXop";
            this.toolTip.SetToolTip(this.lblXop, resources.GetString("lblXop.ToolTip"));
            // 
            // rdbXopNone
            // 
            resources.ApplyResources(this.rdbXopNone, "rdbXopNone");
            this.rdbXopNone.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopNone.ForeColor = System.Drawing.Color.Black;
            this.rdbXopNone.Name = "rdbXopNone";
            this.rdbXopNone.TabStop = true;
            this.rdbXopNone.Tag = "None";
            this.toolTip.SetToolTip(this.rdbXopNone, resources.GetString("rdbXopNone.ToolTip"));
            this.rdbXopNone.UseVisualStyleBackColor = false;
            this.rdbXopNone.Click += new System.EventHandler(this.rdbXop_Click);
            // 
            // rdbXopBoreIn
            // 
            resources.ApplyResources(this.rdbXopBoreIn, "rdbXopBoreIn");
            this.rdbXopBoreIn.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopBoreIn.ForeColor = System.Drawing.Color.Teal;
            this.rdbXopBoreIn.Name = "rdbXopBoreIn";
            this.rdbXopBoreIn.TabStop = true;
            this.rdbXopBoreIn.Tag = "BoreIn";
            this.toolTip.SetToolTip(this.rdbXopBoreIn, resources.GetString("rdbXopBoreIn.ToolTip"));
            this.rdbXopBoreIn.UseVisualStyleBackColor = false;
            this.rdbXopBoreIn.Click += new System.EventHandler(this.rdbXop_Click);
            // 
            // rdbXopMelting
            // 
            resources.ApplyResources(this.rdbXopMelting, "rdbXopMelting");
            this.rdbXopMelting.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopMelting.ForeColor = System.Drawing.Color.Chocolate;
            this.rdbXopMelting.Name = "rdbXopMelting";
            this.rdbXopMelting.TabStop = true;
            this.rdbXopMelting.Tag = "Melting";
            this.toolTip.SetToolTip(this.rdbXopMelting, resources.GetString("rdbXopMelting.ToolTip"));
            this.rdbXopMelting.UseVisualStyleBackColor = false;
            this.rdbXopMelting.Click += new System.EventHandler(this.rdbXop_Click);
            // 
            // rdbXopRefining
            // 
            resources.ApplyResources(this.rdbXopRefining, "rdbXopRefining");
            this.rdbXopRefining.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopRefining.ForeColor = System.Drawing.Color.Purple;
            this.rdbXopRefining.Name = "rdbXopRefining";
            this.rdbXopRefining.TabStop = true;
            this.rdbXopRefining.Tag = "Refining";
            this.toolTip.SetToolTip(this.rdbXopRefining, resources.GetString("rdbXopRefining.ToolTip"));
            this.rdbXopRefining.UseVisualStyleBackColor = false;
            this.rdbXopRefining.Click += new System.EventHandler(this.rdbXop_Click);
            // 
            // rdbXopAll
            // 
            resources.ApplyResources(this.rdbXopAll, "rdbXopAll");
            this.rdbXopAll.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopAll.ForeColor = System.Drawing.Color.Black;
            this.rdbXopAll.Name = "rdbXopAll";
            this.rdbXopAll.TabStop = true;
            this.rdbXopAll.Tag = "AllStages";
            this.toolTip.SetToolTip(this.rdbXopAll, resources.GetString("rdbXopAll.ToolTip"));
            this.rdbXopAll.UseVisualStyleBackColor = false;
            this.rdbXopAll.Click += new System.EventHandler(this.rdbXop_Click);
            // 
            // pnlCursors
            // 
            resources.ApplyResources(this.pnlCursors, "pnlCursors");
            this.pnlCursors.BackColor = System.Drawing.Color.White;
            this.pnlCursors.Controls.Add(this.label8);
            this.pnlCursors.Controls.Add(this.bvlSetPointCursor);
            this.pnlCursors.Controls.Add(this.ckbSetPointCursor);
            this.pnlCursors.Controls.Add(this.label3);
            this.pnlCursors.Controls.Add(this.bvlIMaxOverload);
            this.pnlCursors.Controls.Add(this.label1);
            this.pnlCursors.Controls.Add(this.label5);
            this.pnlCursors.Controls.Add(this.ckbIMaxOverload);
            this.pnlCursors.Controls.Add(this.bvlUserCursor);
            this.pnlCursors.Controls.Add(this.bvlIMax);
            this.pnlCursors.Controls.Add(this.ckbUserCursor);
            this.pnlCursors.Controls.Add(this.ckbIMax);
            this.pnlCursors.Name = "pnlCursors";
            this.toolTip.SetToolTip(this.pnlCursors, resources.GetString("pnlCursors.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.toolTip.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // bvlSetPointCursor
            // 
            resources.ApplyResources(this.bvlSetPointCursor, "bvlSetPointCursor");
            this.bvlSetPointCursor.BackColor = System.Drawing.Color.Purple;
            this.bvlSetPointCursor.BevelStyle = SelviVex.Widgets.BevelStyle.Sphere;
            this.bvlSetPointCursor.BevelType = SelviVex.Widgets.BevelType.Circle;
            this.bvlSetPointCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlSetPointCursor.Name = "bvlSetPointCursor";
            this.toolTip.SetToolTip(this.bvlSetPointCursor, resources.GetString("bvlSetPointCursor.ToolTip"));
            this.bvlSetPointCursor.Click += new System.EventHandler(this.bvlSetPointCursor_Click);
            // 
            // ckbSetPointCursor
            // 
            resources.ApplyResources(this.ckbSetPointCursor, "ckbSetPointCursor");
            this.ckbSetPointCursor.Name = "ckbSetPointCursor";
            this.ckbSetPointCursor.Value = true;
            this.ckbSetPointCursor.Click += new System.EventHandler(this.ckbSetPointCursor_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // bvlIMaxOverload
            // 
            resources.ApplyResources(this.bvlIMaxOverload, "bvlIMaxOverload");
            this.bvlIMaxOverload.BackColor = System.Drawing.Color.Green;
            this.bvlIMaxOverload.BevelStyle = SelviVex.Widgets.BevelStyle.Sphere;
            this.bvlIMaxOverload.BevelType = SelviVex.Widgets.BevelType.Circle;
            this.bvlIMaxOverload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlIMaxOverload.Name = "bvlIMaxOverload";
            this.toolTip.SetToolTip(this.bvlIMaxOverload, resources.GetString("bvlIMaxOverload.ToolTip"));
            this.bvlIMaxOverload.Click += new System.EventHandler(this.bvlIMaxOverload_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            this.toolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // ckbIMaxOverload
            // 
            resources.ApplyResources(this.ckbIMaxOverload, "ckbIMaxOverload");
            this.ckbIMaxOverload.Name = "ckbIMaxOverload";
            this.ckbIMaxOverload.Value = true;
            this.ckbIMaxOverload.Click += new System.EventHandler(this.ckbIMaxOverload_Click);
            // 
            // bvlUserCursor
            // 
            resources.ApplyResources(this.bvlUserCursor, "bvlUserCursor");
            this.bvlUserCursor.BackColor = System.Drawing.Color.Red;
            this.bvlUserCursor.BevelStyle = SelviVex.Widgets.BevelStyle.Sphere;
            this.bvlUserCursor.BevelType = SelviVex.Widgets.BevelType.Circle;
            this.bvlUserCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlUserCursor.Name = "bvlUserCursor";
            this.toolTip.SetToolTip(this.bvlUserCursor, resources.GetString("bvlUserCursor.ToolTip"));
            this.bvlUserCursor.Click += new System.EventHandler(this.bvlUserCursor_Click);
            // 
            // bvlIMax
            // 
            resources.ApplyResources(this.bvlIMax, "bvlIMax");
            this.bvlIMax.BackColor = System.Drawing.Color.Blue;
            this.bvlIMax.BevelStyle = SelviVex.Widgets.BevelStyle.Sphere;
            this.bvlIMax.BevelType = SelviVex.Widgets.BevelType.Circle;
            this.bvlIMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlIMax.Name = "bvlIMax";
            this.toolTip.SetToolTip(this.bvlIMax, resources.GetString("bvlIMax.ToolTip"));
            this.bvlIMax.Click += new System.EventHandler(this.bvlIMax_Click);
            // 
            // ckbUserCursor
            // 
            resources.ApplyResources(this.ckbUserCursor, "ckbUserCursor");
            this.ckbUserCursor.Name = "ckbUserCursor";
            this.ckbUserCursor.Value = true;
            this.ckbUserCursor.Click += new System.EventHandler(this.ckbUserCursor_Click);
            // 
            // ckbIMax
            // 
            resources.ApplyResources(this.ckbIMax, "ckbIMax");
            this.ckbIMax.Name = "ckbIMax";
            this.ckbIMax.Value = true;
            this.ckbIMax.Click += new System.EventHandler(this.ckbIMax_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.customGroupBox1);
            this.flowLayoutPanel1.Controls.Add(this.customGroupBox2);
            this.flowLayoutPanel1.Controls.Add(this.customGroupBox3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.toolTip.SetToolTip(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.ToolTip"));
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.pnlLimits);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 24;
            this.toolTip.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip"));
            this.customGroupBox1.UseVisualStyle = false;
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.pnlXop);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TitleHeight = 24;
            this.toolTip.SetToolTip(this.customGroupBox2, resources.GetString("customGroupBox2.ToolTip"));
            this.customGroupBox2.UseVisualStyle = false;
            // 
            // customGroupBox3
            // 
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Controls.Add(this.pnlCursors);
            this.customGroupBox3.Name = "customGroupBox3";
            this.customGroupBox3.TitleHeight = 24;
            this.toolTip.SetToolTip(this.customGroupBox3, resources.GetString("customGroupBox3.ToolTip"));
            this.customGroupBox3.UseVisualStyle = false;
            // 
            // PowerCurvesGeneralSettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PowerCurvesGeneralSettingsPanel";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.pnlLimits.ResumeLayout(false);
            this.pnlLimits.PerformLayout();
            this.pnlXop.ResumeLayout(false);
            this.pnlXop.PerformLayout();
            this.pnlCursors.ResumeLayout(false);
            this.pnlCursors.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCursors;
        private System.Windows.Forms.Panel pnlXop;
        private System.Windows.Forms.Label label8;
        private SelviVex.Widgets.BevelControl bvlSetPointCursor;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbSetPointCursor;
        private System.Windows.Forms.Label label3;
        private SelviVex.Widgets.BevelControl bvlIMaxOverload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbIMaxOverload;
        private SelviVex.Widgets.BevelControl bvlUserCursor;
        private SelviVex.Widgets.BevelControl bvlIMax;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUserCursor;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbIMax;
        private System.Windows.Forms.Panel pnlLimits;
        private SelviVex.Widgets.Data.NumericInput btnMVAStep;
        private System.Windows.Forms.Label label7;
        private SelviVex.Widgets.Data.NumericInput btnPFStep;
        private SelviVex.Widgets.Data.NumericInput btnPFStop;
        private SelviVex.Widgets.Data.NumericInput btnPFStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblXop;
        private SelviVex.Widgets.CustomRadioButton rdbXopNone;
        private SelviVex.Widgets.CustomRadioButton rdbXopAll;
        private SelviVex.Widgets.CustomRadioButton rdbXopBoreIn;
        private SelviVex.Widgets.CustomRadioButton rdbXopRefining;
        private SelviVex.Widgets.CustomRadioButton rdbXopMelting;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomGroupBox customGroupBox3;
    }
}
