namespace SelviVex.Hmi.Dialogs
{
    partial class HeatSheetBrowserFilters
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetBrowserFilters));
            this.gbxGeneral = new SelviVex.Widgets.CustomGroupBox();
            this.dplyUtilizationValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyTurnaroundValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyPowerOffValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyPowerOnValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyTapToTapValue = new SelviVex.Widgets.Data.StringDisplay();
            this.lblUtilizationUnits = new System.Windows.Forms.Label();
            this.lblTurnaroundUnits = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pnlUtilizationBTW = new System.Windows.Forms.Panel();
            this.dplyUtilizationValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlTurnaroundBTW = new System.Windows.Forms.Panel();
            this.dplyTurnaroundValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlPowerOffBTW = new System.Windows.Forms.Panel();
            this.dplyPowerOffValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlPowerOnBTW = new System.Windows.Forms.Panel();
            this.dplyPowerOnValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlTapToTapBTW = new System.Windows.Forms.Panel();
            this.dplyTapToTapValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label7 = new System.Windows.Forms.Label();
            this.dplyUtilizationCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label6 = new System.Windows.Forms.Label();
            this.dplyTurnaroundCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label5 = new System.Windows.Forms.Label();
            this.dplyPowerOffCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label4 = new System.Windows.Forms.Label();
            this.dplyPowerOnCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.dplyTapToTapCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.dplyControlProfileNumber = new SelviVex.Widgets.Data.StringDisplay();
            this.lblControlProfileNumber = new System.Windows.Forms.Label();
            this.dplyControlMode = new SelviVex.Widgets.Data.StringDisplay();
            this.lblControlMode = new System.Windows.Forms.Label();
            this.pnlConditions = new System.Windows.Forms.Panel();
            this.stringDisplay5 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay3 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay4 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay2 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay1 = new SelviVex.Widgets.Data.StringDisplay();
            this.pnlControlModeOptions = new System.Windows.Forms.Panel();
            this.stringDisplay11 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay6 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay7 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay8 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay9 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay10 = new SelviVex.Widgets.Data.StringDisplay();
            this.pnlNumericInput = new System.Windows.Forms.Panel();
            this.stringDisplay16 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay17 = new SelviVex.Widgets.Data.StringDisplay();
            this.gbxPhysical = new SelviVex.Widgets.CustomGroupBox();
            this.dplyWeightValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplySlagIndexValue = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyRWIValue = new SelviVex.Widgets.Data.StringDisplay();
            this.pnlWeightBTW = new System.Windows.Forms.Panel();
            this.dplyWeightValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label22 = new System.Windows.Forms.Label();
            this.pnlSlagIndexBTW = new System.Windows.Forms.Panel();
            this.dplySlagIndexValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label23 = new System.Windows.Forms.Label();
            this.pnlRWIBTW = new System.Windows.Forms.Panel();
            this.dplyRWIValue2 = new SelviVex.Widgets.Data.StringDisplay();
            this.label24 = new System.Windows.Forms.Label();
            this.dplyWeightCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label27 = new System.Windows.Forms.Label();
            this.dplySlagIndexCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label28 = new System.Windows.Forms.Label();
            this.dplyRWICondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label29 = new System.Windows.Forms.Label();
            this.gbxRegulation = new SelviVex.Widgets.CustomGroupBox();
            this.stringDisplay26 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay23 = new SelviVex.Widgets.Data.StringDisplay();
            this.pnlIntLoopErrorPh3BTW = new System.Windows.Forms.Panel();
            this.stringDisplay27 = new SelviVex.Widgets.Data.StringDisplay();
            this.label31 = new System.Windows.Forms.Label();
            this.dplyIntLoopErrorPh3Condition = new SelviVex.Widgets.Data.StringDisplay();
            this.label17 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlIntLoopErrorPh2BTW = new System.Windows.Forms.Panel();
            this.stringDisplay24 = new SelviVex.Widgets.Data.StringDisplay();
            this.label26 = new System.Windows.Forms.Label();
            this.dplyIntLoopErrorPh2Condition = new SelviVex.Widgets.Data.StringDisplay();
            this.label18 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.stringDisplay12 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay13 = new SelviVex.Widgets.Data.StringDisplay();
            this.stringDisplay14 = new SelviVex.Widgets.Data.StringDisplay();
            this.pnlIntLoopErrorPh1BTW = new System.Windows.Forms.Panel();
            this.stringDisplay15 = new SelviVex.Widgets.Data.StringDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlExtLoopErrorBTW = new System.Windows.Forms.Panel();
            this.stringDisplay18 = new SelviVex.Widgets.Data.StringDisplay();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlAvgOverloadBTW = new System.Windows.Forms.Panel();
            this.stringDisplay19 = new SelviVex.Widgets.Data.StringDisplay();
            this.label13 = new System.Windows.Forms.Label();
            this.dplyIntLoopErrorPh1Condition = new SelviVex.Widgets.Data.StringDisplay();
            this.label14 = new System.Windows.Forms.Label();
            this.dplyExtLoopErrorCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label15 = new System.Windows.Forms.Label();
            this.dplyAvgOverloadCondition = new SelviVex.Widgets.Data.StringDisplay();
            this.label16 = new System.Windows.Forms.Label();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.gbxGeneral.SuspendLayout();
            this.pnlUtilizationBTW.SuspendLayout();
            this.pnlTurnaroundBTW.SuspendLayout();
            this.pnlPowerOffBTW.SuspendLayout();
            this.pnlPowerOnBTW.SuspendLayout();
            this.pnlTapToTapBTW.SuspendLayout();
            this.pnlConditions.SuspendLayout();
            this.pnlControlModeOptions.SuspendLayout();
            this.pnlNumericInput.SuspendLayout();
            this.gbxPhysical.SuspendLayout();
            this.pnlWeightBTW.SuspendLayout();
            this.pnlSlagIndexBTW.SuspendLayout();
            this.pnlRWIBTW.SuspendLayout();
            this.gbxRegulation.SuspendLayout();
            this.pnlIntLoopErrorPh3BTW.SuspendLayout();
            this.pnlIntLoopErrorPh2BTW.SuspendLayout();
            this.pnlIntLoopErrorPh1BTW.SuspendLayout();
            this.pnlExtLoopErrorBTW.SuspendLayout();
            this.pnlAvgOverloadBTW.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxGeneral
            // 
            resources.ApplyResources(this.gbxGeneral, "gbxGeneral");
            this.gbxGeneral.Controls.Add(this.dplyUtilizationValue);
            this.gbxGeneral.Controls.Add(this.dplyTurnaroundValue);
            this.gbxGeneral.Controls.Add(this.dplyPowerOffValue);
            this.gbxGeneral.Controls.Add(this.dplyPowerOnValue);
            this.gbxGeneral.Controls.Add(this.dplyTapToTapValue);
            this.gbxGeneral.Controls.Add(this.lblUtilizationUnits);
            this.gbxGeneral.Controls.Add(this.lblTurnaroundUnits);
            this.gbxGeneral.Controls.Add(this.label19);
            this.gbxGeneral.Controls.Add(this.label20);
            this.gbxGeneral.Controls.Add(this.label21);
            this.gbxGeneral.Controls.Add(this.pnlUtilizationBTW);
            this.gbxGeneral.Controls.Add(this.pnlTurnaroundBTW);
            this.gbxGeneral.Controls.Add(this.pnlPowerOffBTW);
            this.gbxGeneral.Controls.Add(this.pnlPowerOnBTW);
            this.gbxGeneral.Controls.Add(this.pnlTapToTapBTW);
            this.gbxGeneral.Controls.Add(this.dplyUtilizationCondition);
            this.gbxGeneral.Controls.Add(this.label6);
            this.gbxGeneral.Controls.Add(this.dplyTurnaroundCondition);
            this.gbxGeneral.Controls.Add(this.label5);
            this.gbxGeneral.Controls.Add(this.dplyPowerOffCondition);
            this.gbxGeneral.Controls.Add(this.label4);
            this.gbxGeneral.Controls.Add(this.dplyPowerOnCondition);
            this.gbxGeneral.Controls.Add(this.label3);
            this.gbxGeneral.Controls.Add(this.dplyTapToTapCondition);
            this.gbxGeneral.Controls.Add(this.label2);
            this.gbxGeneral.Controls.Add(this.dplyControlProfileNumber);
            this.gbxGeneral.Controls.Add(this.lblControlProfileNumber);
            this.gbxGeneral.Controls.Add(this.dplyControlMode);
            this.gbxGeneral.Controls.Add(this.lblControlMode);
            this.gbxGeneral.Name = "gbxGeneral";
            this.gbxGeneral.SizeChanged += new System.EventHandler(this.gbxGeneral_SizeChanged);
            // 
            // dplyUtilizationValue
            // 
            resources.ApplyResources(this.dplyUtilizationValue, "dplyUtilizationValue");
            this.dplyUtilizationValue.Name = "dplyUtilizationValue";
            this.dplyUtilizationValue.Tag = "NS";
            this.dplyUtilizationValue.Value = "Not Set";
            this.dplyUtilizationValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplyTurnaroundValue
            // 
            resources.ApplyResources(this.dplyTurnaroundValue, "dplyTurnaroundValue");
            this.dplyTurnaroundValue.Name = "dplyTurnaroundValue";
            this.dplyTurnaroundValue.Tag = "NS";
            this.dplyTurnaroundValue.Value = "Not Set";
            this.dplyTurnaroundValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplyPowerOffValue
            // 
            resources.ApplyResources(this.dplyPowerOffValue, "dplyPowerOffValue");
            this.dplyPowerOffValue.Name = "dplyPowerOffValue";
            this.dplyPowerOffValue.Tag = "NS";
            this.dplyPowerOffValue.Value = "Not Set";
            this.dplyPowerOffValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplyPowerOnValue
            // 
            resources.ApplyResources(this.dplyPowerOnValue, "dplyPowerOnValue");
            this.dplyPowerOnValue.Name = "dplyPowerOnValue";
            this.dplyPowerOnValue.Tag = "NS";
            this.dplyPowerOnValue.Value = "Not Set";
            this.dplyPowerOnValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplyTapToTapValue
            // 
            resources.ApplyResources(this.dplyTapToTapValue, "dplyTapToTapValue");
            this.dplyTapToTapValue.Name = "dplyTapToTapValue";
            this.dplyTapToTapValue.Tag = "NS";
            this.dplyTapToTapValue.Value = "Not Set";
            this.dplyTapToTapValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // lblUtilizationUnits
            // 
            resources.ApplyResources(this.lblUtilizationUnits, "lblUtilizationUnits");
            this.lblUtilizationUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblUtilizationUnits.ForeColor = System.Drawing.Color.Black;
            this.lblUtilizationUnits.Name = "lblUtilizationUnits";
            // 
            // lblTurnaroundUnits
            // 
            resources.ApplyResources(this.lblTurnaroundUnits, "lblTurnaroundUnits");
            this.lblTurnaroundUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnaroundUnits.ForeColor = System.Drawing.Color.Black;
            this.lblTurnaroundUnits.Name = "lblTurnaroundUnits";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            // 
            // pnlUtilizationBTW
            // 
            resources.ApplyResources(this.pnlUtilizationBTW, "pnlUtilizationBTW");
            this.pnlUtilizationBTW.Controls.Add(this.dplyUtilizationValue2);
            this.pnlUtilizationBTW.Controls.Add(this.label8);
            this.pnlUtilizationBTW.Name = "pnlUtilizationBTW";
            // 
            // dplyUtilizationValue2
            // 
            resources.ApplyResources(this.dplyUtilizationValue2, "dplyUtilizationValue2");
            this.dplyUtilizationValue2.Name = "dplyUtilizationValue2";
            this.dplyUtilizationValue2.Tag = "NS";
            this.dplyUtilizationValue2.Value = "Not Set";
            this.dplyUtilizationValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // pnlTurnaroundBTW
            // 
            resources.ApplyResources(this.pnlTurnaroundBTW, "pnlTurnaroundBTW");
            this.pnlTurnaroundBTW.Controls.Add(this.dplyTurnaroundValue2);
            this.pnlTurnaroundBTW.Controls.Add(this.label9);
            this.pnlTurnaroundBTW.Name = "pnlTurnaroundBTW";
            // 
            // dplyTurnaroundValue2
            // 
            resources.ApplyResources(this.dplyTurnaroundValue2, "dplyTurnaroundValue2");
            this.dplyTurnaroundValue2.Name = "dplyTurnaroundValue2";
            this.dplyTurnaroundValue2.Tag = "NS";
            this.dplyTurnaroundValue2.Value = "Not Set";
            this.dplyTurnaroundValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // pnlPowerOffBTW
            // 
            resources.ApplyResources(this.pnlPowerOffBTW, "pnlPowerOffBTW");
            this.pnlPowerOffBTW.Controls.Add(this.dplyPowerOffValue2);
            this.pnlPowerOffBTW.Controls.Add(this.label11);
            this.pnlPowerOffBTW.Name = "pnlPowerOffBTW";
            // 
            // dplyPowerOffValue2
            // 
            resources.ApplyResources(this.dplyPowerOffValue2, "dplyPowerOffValue2");
            this.dplyPowerOffValue2.Name = "dplyPowerOffValue2";
            this.dplyPowerOffValue2.Tag = "NS";
            this.dplyPowerOffValue2.Value = "Not Set";
            this.dplyPowerOffValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // pnlPowerOnBTW
            // 
            resources.ApplyResources(this.pnlPowerOnBTW, "pnlPowerOnBTW");
            this.pnlPowerOnBTW.Controls.Add(this.dplyPowerOnValue2);
            this.pnlPowerOnBTW.Controls.Add(this.label10);
            this.pnlPowerOnBTW.Name = "pnlPowerOnBTW";
            // 
            // dplyPowerOnValue2
            // 
            resources.ApplyResources(this.dplyPowerOnValue2, "dplyPowerOnValue2");
            this.dplyPowerOnValue2.Name = "dplyPowerOnValue2";
            this.dplyPowerOnValue2.Tag = "NS";
            this.dplyPowerOnValue2.Value = "Not Set";
            this.dplyPowerOnValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // pnlTapToTapBTW
            // 
            resources.ApplyResources(this.pnlTapToTapBTW, "pnlTapToTapBTW");
            this.pnlTapToTapBTW.Controls.Add(this.dplyTapToTapValue2);
            this.pnlTapToTapBTW.Controls.Add(this.label7);
            this.pnlTapToTapBTW.Name = "pnlTapToTapBTW";
            // 
            // dplyTapToTapValue2
            // 
            resources.ApplyResources(this.dplyTapToTapValue2, "dplyTapToTapValue2");
            this.dplyTapToTapValue2.Name = "dplyTapToTapValue2";
            this.dplyTapToTapValue2.Tag = "NS";
            this.dplyTapToTapValue2.Value = "Not Set";
            this.dplyTapToTapValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // dplyUtilizationCondition
            // 
            resources.ApplyResources(this.dplyUtilizationCondition, "dplyUtilizationCondition");
            this.dplyUtilizationCondition.Name = "dplyUtilizationCondition";
            this.dplyUtilizationCondition.Tag = "NS";
            this.dplyUtilizationCondition.Value = "Not Set";
            this.dplyUtilizationCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // dplyTurnaroundCondition
            // 
            resources.ApplyResources(this.dplyTurnaroundCondition, "dplyTurnaroundCondition");
            this.dplyTurnaroundCondition.Name = "dplyTurnaroundCondition";
            this.dplyTurnaroundCondition.Tag = "NS";
            this.dplyTurnaroundCondition.Value = "Not Set";
            this.dplyTurnaroundCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // dplyPowerOffCondition
            // 
            resources.ApplyResources(this.dplyPowerOffCondition, "dplyPowerOffCondition");
            this.dplyPowerOffCondition.Name = "dplyPowerOffCondition";
            this.dplyPowerOffCondition.Tag = "NS";
            this.dplyPowerOffCondition.Value = "Not Set";
            this.dplyPowerOffCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // dplyPowerOnCondition
            // 
            resources.ApplyResources(this.dplyPowerOnCondition, "dplyPowerOnCondition");
            this.dplyPowerOnCondition.Name = "dplyPowerOnCondition";
            this.dplyPowerOnCondition.Tag = "NS";
            this.dplyPowerOnCondition.Value = "Not Set";
            this.dplyPowerOnCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // dplyTapToTapCondition
            // 
            resources.ApplyResources(this.dplyTapToTapCondition, "dplyTapToTapCondition");
            this.dplyTapToTapCondition.Name = "dplyTapToTapCondition";
            this.dplyTapToTapCondition.Tag = "NS";
            this.dplyTapToTapCondition.Value = "Not Set";
            this.dplyTapToTapCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // dplyControlProfileNumber
            // 
            resources.ApplyResources(this.dplyControlProfileNumber, "dplyControlProfileNumber");
            this.dplyControlProfileNumber.Name = "dplyControlProfileNumber";
            this.dplyControlProfileNumber.Tag = "NS";
            this.dplyControlProfileNumber.Value = "Not Set";
            this.dplyControlProfileNumber.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // lblControlProfileNumber
            // 
            resources.ApplyResources(this.lblControlProfileNumber, "lblControlProfileNumber");
            this.lblControlProfileNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblControlProfileNumber.ForeColor = System.Drawing.Color.Black;
            this.lblControlProfileNumber.Name = "lblControlProfileNumber";
            // 
            // dplyControlMode
            // 
            resources.ApplyResources(this.dplyControlMode, "dplyControlMode");
            this.dplyControlMode.Name = "dplyControlMode";
            this.dplyControlMode.Tag = "NS";
            this.dplyControlMode.Value = "Not Set";
            this.dplyControlMode.Click += new System.EventHandler(this.dplyControlMode_Click);
            // 
            // lblControlMode
            // 
            resources.ApplyResources(this.lblControlMode, "lblControlMode");
            this.lblControlMode.BackColor = System.Drawing.Color.Transparent;
            this.lblControlMode.ForeColor = System.Drawing.Color.Black;
            this.lblControlMode.Name = "lblControlMode";
            // 
            // pnlConditions
            // 
            resources.ApplyResources(this.pnlConditions, "pnlConditions");
            this.pnlConditions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConditions.Controls.Add(this.stringDisplay5);
            this.pnlConditions.Controls.Add(this.stringDisplay3);
            this.pnlConditions.Controls.Add(this.stringDisplay4);
            this.pnlConditions.Controls.Add(this.stringDisplay2);
            this.pnlConditions.Controls.Add(this.stringDisplay1);
            this.pnlConditions.Name = "pnlConditions";
            // 
            // stringDisplay5
            // 
            resources.ApplyResources(this.stringDisplay5, "stringDisplay5");
            this.stringDisplay5.Name = "stringDisplay5";
            this.stringDisplay5.Tag = "BTW";
            this.stringDisplay5.Value = "BTW";
            this.stringDisplay5.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay3
            // 
            resources.ApplyResources(this.stringDisplay3, "stringDisplay3");
            this.stringDisplay3.Name = "stringDisplay3";
            this.stringDisplay3.Tag = "=";
            this.stringDisplay3.Value = "=";
            this.stringDisplay3.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay4
            // 
            resources.ApplyResources(this.stringDisplay4, "stringDisplay4");
            this.stringDisplay4.Name = "stringDisplay4";
            this.stringDisplay4.Tag = "<";
            this.stringDisplay4.Value = "<";
            this.stringDisplay4.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay2
            // 
            resources.ApplyResources(this.stringDisplay2, "stringDisplay2");
            this.stringDisplay2.Name = "stringDisplay2";
            this.stringDisplay2.Tag = ">";
            this.stringDisplay2.Value = ">";
            this.stringDisplay2.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay1
            // 
            resources.ApplyResources(this.stringDisplay1, "stringDisplay1");
            this.stringDisplay1.Name = "stringDisplay1";
            this.stringDisplay1.Tag = "NS";
            this.stringDisplay1.Value = "Not Set";
            this.stringDisplay1.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // pnlControlModeOptions
            // 
            resources.ApplyResources(this.pnlControlModeOptions, "pnlControlModeOptions");
            this.pnlControlModeOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay11);
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay6);
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay7);
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay8);
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay9);
            this.pnlControlModeOptions.Controls.Add(this.stringDisplay10);
            this.pnlControlModeOptions.Name = "pnlControlModeOptions";
            // 
            // stringDisplay11
            // 
            resources.ApplyResources(this.stringDisplay11, "stringDisplay11");
            this.stringDisplay11.Name = "stringDisplay11";
            this.stringDisplay11.Tag = "O";
            this.stringDisplay11.Value = "Other";
            this.stringDisplay11.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay6
            // 
            resources.ApplyResources(this.stringDisplay6, "stringDisplay6");
            this.stringDisplay6.Name = "stringDisplay6";
            this.stringDisplay6.Tag = "N";
            this.stringDisplay6.Value = "None";
            this.stringDisplay6.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay7
            // 
            resources.ApplyResources(this.stringDisplay7, "stringDisplay7");
            this.stringDisplay7.Name = "stringDisplay7";
            this.stringDisplay7.Tag = "M";
            this.stringDisplay7.Value = "Manual";
            this.stringDisplay7.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay8
            // 
            resources.ApplyResources(this.stringDisplay8, "stringDisplay8");
            this.stringDisplay8.Name = "stringDisplay8";
            this.stringDisplay8.Tag = "SA";
            this.stringDisplay8.Value = "SmartARC";
            this.stringDisplay8.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay9
            // 
            resources.ApplyResources(this.stringDisplay9, "stringDisplay9");
            this.stringDisplay9.Name = "stringDisplay9";
            this.stringDisplay9.Tag = "PP";
            this.stringDisplay9.Value = "Power Program";
            this.stringDisplay9.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // stringDisplay10
            // 
            resources.ApplyResources(this.stringDisplay10, "stringDisplay10");
            this.stringDisplay10.Name = "stringDisplay10";
            this.stringDisplay10.Tag = "NS";
            this.stringDisplay10.Value = "Not Set";
            this.stringDisplay10.Click += new System.EventHandler(this.dplyConditionSelect_Click);
            // 
            // pnlNumericInput
            // 
            resources.ApplyResources(this.pnlNumericInput, "pnlNumericInput");
            this.pnlNumericInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNumericInput.Controls.Add(this.stringDisplay16);
            this.pnlNumericInput.Controls.Add(this.stringDisplay17);
            this.pnlNumericInput.Name = "pnlNumericInput";
            // 
            // stringDisplay16
            // 
            resources.ApplyResources(this.stringDisplay16, "stringDisplay16");
            this.stringDisplay16.Name = "stringDisplay16";
            this.stringDisplay16.Tag = "Set";
            this.stringDisplay16.Value = "Set";
            this.stringDisplay16.Click += new System.EventHandler(this.pnlNumericSet_Click);
            // 
            // stringDisplay17
            // 
            resources.ApplyResources(this.stringDisplay17, "stringDisplay17");
            this.stringDisplay17.Name = "stringDisplay17";
            this.stringDisplay17.Tag = "NS";
            this.stringDisplay17.Value = "Not Set";
            this.stringDisplay17.Click += new System.EventHandler(this.pnlNumericNS_Click);
            // 
            // gbxPhysical
            // 
            resources.ApplyResources(this.gbxPhysical, "gbxPhysical");
            this.gbxPhysical.Controls.Add(this.dplyWeightValue);
            this.gbxPhysical.Controls.Add(this.dplySlagIndexValue);
            this.gbxPhysical.Controls.Add(this.dplyRWIValue);
            this.gbxPhysical.Controls.Add(this.pnlWeightBTW);
            this.gbxPhysical.Controls.Add(this.pnlSlagIndexBTW);
            this.gbxPhysical.Controls.Add(this.pnlRWIBTW);
            this.gbxPhysical.Controls.Add(this.dplyWeightCondition);
            this.gbxPhysical.Controls.Add(this.label27);
            this.gbxPhysical.Controls.Add(this.dplySlagIndexCondition);
            this.gbxPhysical.Controls.Add(this.label28);
            this.gbxPhysical.Controls.Add(this.dplyRWICondition);
            this.gbxPhysical.Controls.Add(this.label29);
            this.gbxPhysical.Name = "gbxPhysical";
            // 
            // dplyWeightValue
            // 
            resources.ApplyResources(this.dplyWeightValue, "dplyWeightValue");
            this.dplyWeightValue.Name = "dplyWeightValue";
            this.dplyWeightValue.Tag = "NS";
            this.dplyWeightValue.Value = "Not Set";
            this.dplyWeightValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplySlagIndexValue
            // 
            resources.ApplyResources(this.dplySlagIndexValue, "dplySlagIndexValue");
            this.dplySlagIndexValue.Name = "dplySlagIndexValue";
            this.dplySlagIndexValue.Tag = "NS";
            this.dplySlagIndexValue.Value = "Not Set";
            this.dplySlagIndexValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // dplyRWIValue
            // 
            resources.ApplyResources(this.dplyRWIValue, "dplyRWIValue");
            this.dplyRWIValue.Name = "dplyRWIValue";
            this.dplyRWIValue.Tag = "NS";
            this.dplyRWIValue.Value = "Not Set";
            this.dplyRWIValue.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // pnlWeightBTW
            // 
            resources.ApplyResources(this.pnlWeightBTW, "pnlWeightBTW");
            this.pnlWeightBTW.Controls.Add(this.dplyWeightValue2);
            this.pnlWeightBTW.Controls.Add(this.label22);
            this.pnlWeightBTW.Name = "pnlWeightBTW";
            // 
            // dplyWeightValue2
            // 
            resources.ApplyResources(this.dplyWeightValue2, "dplyWeightValue2");
            this.dplyWeightValue2.Name = "dplyWeightValue2";
            this.dplyWeightValue2.Tag = "NS";
            this.dplyWeightValue2.Value = "Not Set";
            this.dplyWeightValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // pnlSlagIndexBTW
            // 
            resources.ApplyResources(this.pnlSlagIndexBTW, "pnlSlagIndexBTW");
            this.pnlSlagIndexBTW.Controls.Add(this.dplySlagIndexValue2);
            this.pnlSlagIndexBTW.Controls.Add(this.label23);
            this.pnlSlagIndexBTW.Name = "pnlSlagIndexBTW";
            // 
            // dplySlagIndexValue2
            // 
            resources.ApplyResources(this.dplySlagIndexValue2, "dplySlagIndexValue2");
            this.dplySlagIndexValue2.Name = "dplySlagIndexValue2";
            this.dplySlagIndexValue2.Tag = "NS";
            this.dplySlagIndexValue2.Value = "Not Set";
            this.dplySlagIndexValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            // 
            // pnlRWIBTW
            // 
            resources.ApplyResources(this.pnlRWIBTW, "pnlRWIBTW");
            this.pnlRWIBTW.Controls.Add(this.dplyRWIValue2);
            this.pnlRWIBTW.Controls.Add(this.label24);
            this.pnlRWIBTW.Name = "pnlRWIBTW";
            // 
            // dplyRWIValue2
            // 
            resources.ApplyResources(this.dplyRWIValue2, "dplyRWIValue2");
            this.dplyRWIValue2.Name = "dplyRWIValue2";
            this.dplyRWIValue2.Tag = "NS";
            this.dplyRWIValue2.Value = "Not Set";
            this.dplyRWIValue2.Click += new System.EventHandler(this.NumericInputSelect_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            // 
            // dplyWeightCondition
            // 
            resources.ApplyResources(this.dplyWeightCondition, "dplyWeightCondition");
            this.dplyWeightCondition.Name = "dplyWeightCondition";
            this.dplyWeightCondition.Tag = "NS";
            this.dplyWeightCondition.Value = "Not Set";
            this.dplyWeightCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Name = "label27";
            // 
            // dplySlagIndexCondition
            // 
            resources.ApplyResources(this.dplySlagIndexCondition, "dplySlagIndexCondition");
            this.dplySlagIndexCondition.Name = "dplySlagIndexCondition";
            this.dplySlagIndexCondition.Tag = "NS";
            this.dplySlagIndexCondition.Value = "Not Set";
            this.dplySlagIndexCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Name = "label28";
            // 
            // dplyRWICondition
            // 
            resources.ApplyResources(this.dplyRWICondition, "dplyRWICondition");
            this.dplyRWICondition.Name = "dplyRWICondition";
            this.dplyRWICondition.Tag = "NS";
            this.dplyRWICondition.Value = "Not Set";
            this.dplyRWICondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            // 
            // gbxRegulation
            // 
            resources.ApplyResources(this.gbxRegulation, "gbxRegulation");
            this.gbxRegulation.Controls.Add(this.stringDisplay26);
            this.gbxRegulation.Controls.Add(this.stringDisplay23);
            this.gbxRegulation.Controls.Add(this.pnlIntLoopErrorPh3BTW);
            this.gbxRegulation.Controls.Add(this.dplyIntLoopErrorPh3Condition);
            this.gbxRegulation.Controls.Add(this.label17);
            this.gbxRegulation.Controls.Add(this.label32);
            this.gbxRegulation.Controls.Add(this.pnlIntLoopErrorPh2BTW);
            this.gbxRegulation.Controls.Add(this.dplyIntLoopErrorPh2Condition);
            this.gbxRegulation.Controls.Add(this.label18);
            this.gbxRegulation.Controls.Add(this.label30);
            this.gbxRegulation.Controls.Add(this.label25);
            this.gbxRegulation.Controls.Add(this.stringDisplay12);
            this.gbxRegulation.Controls.Add(this.stringDisplay13);
            this.gbxRegulation.Controls.Add(this.stringDisplay14);
            this.gbxRegulation.Controls.Add(this.pnlIntLoopErrorPh1BTW);
            this.gbxRegulation.Controls.Add(this.pnlExtLoopErrorBTW);
            this.gbxRegulation.Controls.Add(this.pnlAvgOverloadBTW);
            this.gbxRegulation.Controls.Add(this.dplyIntLoopErrorPh1Condition);
            this.gbxRegulation.Controls.Add(this.label14);
            this.gbxRegulation.Controls.Add(this.dplyExtLoopErrorCondition);
            this.gbxRegulation.Controls.Add(this.label15);
            this.gbxRegulation.Controls.Add(this.dplyAvgOverloadCondition);
            this.gbxRegulation.Controls.Add(this.label16);
            this.gbxRegulation.Name = "gbxRegulation";
            // 
            // stringDisplay26
            // 
            resources.ApplyResources(this.stringDisplay26, "stringDisplay26");
            this.stringDisplay26.Name = "stringDisplay26";
            this.stringDisplay26.Tag = "NS";
            this.stringDisplay26.Value = "Not Set";
            // 
            // stringDisplay23
            // 
            resources.ApplyResources(this.stringDisplay23, "stringDisplay23");
            this.stringDisplay23.Name = "stringDisplay23";
            this.stringDisplay23.Tag = "NS";
            this.stringDisplay23.Value = "Not Set";
            // 
            // pnlIntLoopErrorPh3BTW
            // 
            resources.ApplyResources(this.pnlIntLoopErrorPh3BTW, "pnlIntLoopErrorPh3BTW");
            this.pnlIntLoopErrorPh3BTW.Controls.Add(this.stringDisplay27);
            this.pnlIntLoopErrorPh3BTW.Controls.Add(this.label31);
            this.pnlIntLoopErrorPh3BTW.Name = "pnlIntLoopErrorPh3BTW";
            // 
            // stringDisplay27
            // 
            resources.ApplyResources(this.stringDisplay27, "stringDisplay27");
            this.stringDisplay27.Name = "stringDisplay27";
            this.stringDisplay27.Tag = "NS";
            this.stringDisplay27.Value = "Not Set";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Name = "label31";
            // 
            // dplyIntLoopErrorPh3Condition
            // 
            resources.ApplyResources(this.dplyIntLoopErrorPh3Condition, "dplyIntLoopErrorPh3Condition");
            this.dplyIntLoopErrorPh3Condition.Name = "dplyIntLoopErrorPh3Condition";
            this.dplyIntLoopErrorPh3Condition.Tag = "NS";
            this.dplyIntLoopErrorPh3Condition.Value = "Not Set";
            this.dplyIntLoopErrorPh3Condition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Green;
            this.label17.Name = "label17";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Name = "label32";
            // 
            // pnlIntLoopErrorPh2BTW
            // 
            resources.ApplyResources(this.pnlIntLoopErrorPh2BTW, "pnlIntLoopErrorPh2BTW");
            this.pnlIntLoopErrorPh2BTW.Controls.Add(this.stringDisplay24);
            this.pnlIntLoopErrorPh2BTW.Controls.Add(this.label26);
            this.pnlIntLoopErrorPh2BTW.Name = "pnlIntLoopErrorPh2BTW";
            // 
            // stringDisplay24
            // 
            resources.ApplyResources(this.stringDisplay24, "stringDisplay24");
            this.stringDisplay24.Name = "stringDisplay24";
            this.stringDisplay24.Tag = "NS";
            this.stringDisplay24.Value = "Not Set";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Name = "label26";
            // 
            // dplyIntLoopErrorPh2Condition
            // 
            resources.ApplyResources(this.dplyIntLoopErrorPh2Condition, "dplyIntLoopErrorPh2Condition");
            this.dplyIntLoopErrorPh2Condition.Name = "dplyIntLoopErrorPh2Condition";
            this.dplyIntLoopErrorPh2Condition.Tag = "NS";
            this.dplyIntLoopErrorPh2Condition.Value = "Not Set";
            this.dplyIntLoopErrorPh2Condition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Firebrick;
            this.label18.Name = "label18";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Name = "label30";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.MediumBlue;
            this.label25.Name = "label25";
            // 
            // stringDisplay12
            // 
            resources.ApplyResources(this.stringDisplay12, "stringDisplay12");
            this.stringDisplay12.Name = "stringDisplay12";
            this.stringDisplay12.Tag = "NS";
            this.stringDisplay12.Value = "Not Set";
            // 
            // stringDisplay13
            // 
            resources.ApplyResources(this.stringDisplay13, "stringDisplay13");
            this.stringDisplay13.Name = "stringDisplay13";
            this.stringDisplay13.Tag = "NS";
            this.stringDisplay13.Value = "Not Set";
            // 
            // stringDisplay14
            // 
            resources.ApplyResources(this.stringDisplay14, "stringDisplay14");
            this.stringDisplay14.Name = "stringDisplay14";
            this.stringDisplay14.Tag = "NS";
            this.stringDisplay14.Value = "Not Set";
            // 
            // pnlIntLoopErrorPh1BTW
            // 
            resources.ApplyResources(this.pnlIntLoopErrorPh1BTW, "pnlIntLoopErrorPh1BTW");
            this.pnlIntLoopErrorPh1BTW.Controls.Add(this.stringDisplay15);
            this.pnlIntLoopErrorPh1BTW.Controls.Add(this.label1);
            this.pnlIntLoopErrorPh1BTW.Name = "pnlIntLoopErrorPh1BTW";
            // 
            // stringDisplay15
            // 
            resources.ApplyResources(this.stringDisplay15, "stringDisplay15");
            this.stringDisplay15.Name = "stringDisplay15";
            this.stringDisplay15.Tag = "NS";
            this.stringDisplay15.Value = "Not Set";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // pnlExtLoopErrorBTW
            // 
            resources.ApplyResources(this.pnlExtLoopErrorBTW, "pnlExtLoopErrorBTW");
            this.pnlExtLoopErrorBTW.Controls.Add(this.stringDisplay18);
            this.pnlExtLoopErrorBTW.Controls.Add(this.label12);
            this.pnlExtLoopErrorBTW.Name = "pnlExtLoopErrorBTW";
            // 
            // stringDisplay18
            // 
            resources.ApplyResources(this.stringDisplay18, "stringDisplay18");
            this.stringDisplay18.Name = "stringDisplay18";
            this.stringDisplay18.Tag = "NS";
            this.stringDisplay18.Value = "Not Set";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // pnlAvgOverloadBTW
            // 
            resources.ApplyResources(this.pnlAvgOverloadBTW, "pnlAvgOverloadBTW");
            this.pnlAvgOverloadBTW.Controls.Add(this.stringDisplay19);
            this.pnlAvgOverloadBTW.Controls.Add(this.label13);
            this.pnlAvgOverloadBTW.Name = "pnlAvgOverloadBTW";
            // 
            // stringDisplay19
            // 
            resources.ApplyResources(this.stringDisplay19, "stringDisplay19");
            this.stringDisplay19.Name = "stringDisplay19";
            this.stringDisplay19.Tag = "NS";
            this.stringDisplay19.Value = "Not Set";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // dplyIntLoopErrorPh1Condition
            // 
            resources.ApplyResources(this.dplyIntLoopErrorPh1Condition, "dplyIntLoopErrorPh1Condition");
            this.dplyIntLoopErrorPh1Condition.Name = "dplyIntLoopErrorPh1Condition";
            this.dplyIntLoopErrorPh1Condition.Tag = "NS";
            this.dplyIntLoopErrorPh1Condition.Value = "Not Set";
            this.dplyIntLoopErrorPh1Condition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // dplyExtLoopErrorCondition
            // 
            resources.ApplyResources(this.dplyExtLoopErrorCondition, "dplyExtLoopErrorCondition");
            this.dplyExtLoopErrorCondition.Name = "dplyExtLoopErrorCondition";
            this.dplyExtLoopErrorCondition.Tag = "NS";
            this.dplyExtLoopErrorCondition.Value = "Not Set";
            this.dplyExtLoopErrorCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // dplyAvgOverloadCondition
            // 
            resources.ApplyResources(this.dplyAvgOverloadCondition, "dplyAvgOverloadCondition");
            this.dplyAvgOverloadCondition.Name = "dplyAvgOverloadCondition";
            this.dplyAvgOverloadCondition.Tag = "NS";
            this.dplyAvgOverloadCondition.Value = "Not Set";
            this.dplyAvgOverloadCondition.Click += new System.EventHandler(this.dplyCondition_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.customPanel1.Controls.Add(this.button1);
            this.customPanel1.Name = "customPanel1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // HeatSheetBrowserFilters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.gbxRegulation);
            this.Controls.Add(this.pnlNumericInput);
            this.Controls.Add(this.pnlControlModeOptions);
            this.Controls.Add(this.pnlConditions);
            this.Controls.Add(this.gbxPhysical);
            this.Controls.Add(this.gbxGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HeatSheetBrowserFilters";
            this.Load += new System.EventHandler(this.HeatSheetBrowserFilters_Load);
            this.gbxGeneral.ResumeLayout(false);
            this.gbxGeneral.PerformLayout();
            this.pnlUtilizationBTW.ResumeLayout(false);
            this.pnlUtilizationBTW.PerformLayout();
            this.pnlTurnaroundBTW.ResumeLayout(false);
            this.pnlTurnaroundBTW.PerformLayout();
            this.pnlPowerOffBTW.ResumeLayout(false);
            this.pnlPowerOffBTW.PerformLayout();
            this.pnlPowerOnBTW.ResumeLayout(false);
            this.pnlPowerOnBTW.PerformLayout();
            this.pnlTapToTapBTW.ResumeLayout(false);
            this.pnlTapToTapBTW.PerformLayout();
            this.pnlConditions.ResumeLayout(false);
            this.pnlControlModeOptions.ResumeLayout(false);
            this.pnlNumericInput.ResumeLayout(false);
            this.gbxPhysical.ResumeLayout(false);
            this.gbxPhysical.PerformLayout();
            this.pnlWeightBTW.ResumeLayout(false);
            this.pnlWeightBTW.PerformLayout();
            this.pnlSlagIndexBTW.ResumeLayout(false);
            this.pnlSlagIndexBTW.PerformLayout();
            this.pnlRWIBTW.ResumeLayout(false);
            this.pnlRWIBTW.PerformLayout();
            this.gbxRegulation.ResumeLayout(false);
            this.gbxRegulation.PerformLayout();
            this.pnlIntLoopErrorPh3BTW.ResumeLayout(false);
            this.pnlIntLoopErrorPh3BTW.PerformLayout();
            this.pnlIntLoopErrorPh2BTW.ResumeLayout(false);
            this.pnlIntLoopErrorPh2BTW.PerformLayout();
            this.pnlIntLoopErrorPh1BTW.ResumeLayout(false);
            this.pnlIntLoopErrorPh1BTW.PerformLayout();
            this.pnlExtLoopErrorBTW.ResumeLayout(false);
            this.pnlExtLoopErrorBTW.PerformLayout();
            this.pnlAvgOverloadBTW.ResumeLayout(false);
            this.pnlAvgOverloadBTW.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gbxGeneral;
        private System.Windows.Forms.Label lblControlMode;
        private SelviVex.Widgets.Data.StringDisplay dplyControlMode;
        private SelviVex.Widgets.Data.StringDisplay dplyTapToTapValue;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.Data.StringDisplay dplyControlProfileNumber;
        private System.Windows.Forms.Label lblControlProfileNumber;
        private SelviVex.Widgets.Data.StringDisplay dplyTapToTapCondition;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOffCondition;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOffValue;
        private System.Windows.Forms.Label label4;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOnCondition;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOnValue;
        private System.Windows.Forms.Label label3;
        private SelviVex.Widgets.Data.StringDisplay dplyTurnaroundCondition;
        private SelviVex.Widgets.Data.StringDisplay dplyTurnaroundValue;
        private System.Windows.Forms.Label label5;
        private SelviVex.Widgets.Data.StringDisplay dplyUtilizationCondition;
        private SelviVex.Widgets.Data.StringDisplay dplyUtilizationValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblUtilizationUnits;
        private System.Windows.Forms.Label lblTurnaroundUnits;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel pnlConditions;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay4;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay2;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay1;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay5;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay3;
        private SelviVex.Widgets.Data.StringDisplay dplyTapToTapValue2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlUtilizationBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyUtilizationValue2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlTurnaroundBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyTurnaroundValue2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlPowerOffBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOffValue2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlPowerOnBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyPowerOnValue2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlTapToTapBTW;
        private System.Windows.Forms.Panel pnlControlModeOptions;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay6;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay7;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay8;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay9;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay10;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay11;
        private System.Windows.Forms.Panel pnlNumericInput;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay16;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay17;
        private SelviVex.Widgets.CustomGroupBox gbxPhysical;
        private SelviVex.Widgets.Data.StringDisplay dplyWeightValue;
        private SelviVex.Widgets.Data.StringDisplay dplySlagIndexValue;
        private SelviVex.Widgets.Data.StringDisplay dplyRWIValue;
        private System.Windows.Forms.Panel pnlWeightBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyWeightValue2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel pnlSlagIndexBTW;
        private SelviVex.Widgets.Data.StringDisplay dplySlagIndexValue2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pnlRWIBTW;
        private SelviVex.Widgets.Data.StringDisplay dplyRWIValue2;
        private System.Windows.Forms.Label label24;
        private SelviVex.Widgets.Data.StringDisplay dplyWeightCondition;
        private System.Windows.Forms.Label label27;
        private SelviVex.Widgets.Data.StringDisplay dplySlagIndexCondition;
        private System.Windows.Forms.Label label28;
        private SelviVex.Widgets.Data.StringDisplay dplyRWICondition;
        private System.Windows.Forms.Label label29;
        private SelviVex.Widgets.CustomGroupBox gbxRegulation;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay12;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay13;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay14;
        private System.Windows.Forms.Panel pnlIntLoopErrorPh1BTW;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlExtLoopErrorBTW;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlAvgOverloadBTW;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay19;
        private System.Windows.Forms.Label label13;
        private SelviVex.Widgets.Data.StringDisplay dplyIntLoopErrorPh1Condition;
        private System.Windows.Forms.Label label14;
        private SelviVex.Widgets.Data.StringDisplay dplyExtLoopErrorCondition;
        private System.Windows.Forms.Label label15;
        private SelviVex.Widgets.Data.StringDisplay dplyAvgOverloadCondition;
        private System.Windows.Forms.Label label16;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay26;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay23;
        private System.Windows.Forms.Panel pnlIntLoopErrorPh3BTW;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay27;
        private System.Windows.Forms.Label label31;
        private SelviVex.Widgets.Data.StringDisplay dplyIntLoopErrorPh3Condition;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel pnlIntLoopErrorPh2BTW;
        private SelviVex.Widgets.Data.StringDisplay stringDisplay24;
        private System.Windows.Forms.Label label26;
        private SelviVex.Widgets.Data.StringDisplay dplyIntLoopErrorPh2Condition;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label25;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private System.Windows.Forms.Button button1;
    }
}
