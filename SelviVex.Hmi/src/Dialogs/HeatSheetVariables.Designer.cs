namespace SelviVex.Hmi.Dialogs
{
    partial class HeatSheetVariables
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetVariables));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnProfileNumber = new SelviVex.Widgets.CustomButton();
            this.btnHeatTime = new SelviVex.Widgets.CustomButton();
            this.btnPowerOn = new SelviVex.Widgets.CustomButton();
            this.btnPowerOff = new SelviVex.Widgets.CustomButton();
            this.btnTurnaround = new SelviVex.Widgets.CustomButton();
            this.btnUtilization = new SelviVex.Widgets.CustomButton();
            this.customButton4 = new SelviVex.Widgets.CustomButton();
            this.customButton5 = new SelviVex.Widgets.CustomButton();
            this.customButton6 = new SelviVex.Widgets.CustomButton();
            this.customButton7 = new SelviVex.Widgets.CustomButton();
            this.btnControlMode = new SelviVex.Widgets.CustomButton();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRWI = new SelviVex.Widgets.CustomButton();
            this.btnFoamySlagIndex = new SelviVex.Widgets.CustomButton();
            this.btnTotalWeight = new SelviVex.Widgets.CustomButton();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOverload = new SelviVex.Widgets.CustomButton();
            this.btnExtLoopError = new SelviVex.Widgets.CustomButton();
            this.btnIntErrorPh1 = new SelviVex.Widgets.CustomButton();
            this.btnIntErrorPh2 = new SelviVex.Widgets.CustomButton();
            this.btnIntErrorPh3 = new SelviVex.Widgets.CustomButton();
            this.label2 = new System.Windows.Forms.Label();
            this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnHeatAvgMW = new SelviVex.Widgets.CustomButton();
            this.btnSpecificEnergy = new SelviVex.Widgets.CustomButton();
            this.btnEnergyPerHeat = new SelviVex.Widgets.CustomButton();
            this.btnOffLoadPriV = new SelviVex.Widgets.CustomButton();
            this.btnOnLoadPriV = new SelviVex.Widgets.CustomButton();
            this.btnI2T = new SelviVex.Widgets.CustomButton();
            this.btnRealPowerPh1 = new SelviVex.Widgets.CustomButton();
            this.btnRealPowerPh2 = new SelviVex.Widgets.CustomButton();
            this.btnRealPowerPh3 = new SelviVex.Widgets.CustomButton();
            this.btnReactivePowerPh1 = new SelviVex.Widgets.CustomButton();
            this.btnReactivePowerPh2 = new SelviVex.Widgets.CustomButton();
            this.btnReactivePowerPh3 = new SelviVex.Widgets.CustomButton();
            this.btnApparentPowerPh1 = new SelviVex.Widgets.CustomButton();
            this.btnApparentPowerPh2 = new SelviVex.Widgets.CustomButton();
            this.btnApparentPowerPh3 = new SelviVex.Widgets.CustomButton();
            this.btnPowerFactorPh2 = new SelviVex.Widgets.CustomButton();
            this.btnPowerFactorPh3 = new SelviVex.Widgets.CustomButton();
            this.btnAvgCurrentPh1 = new SelviVex.Widgets.CustomButton();
            this.btnAvgCurrentPh2 = new SelviVex.Widgets.CustomButton();
            this.btnAvgCurrentPh3 = new SelviVex.Widgets.CustomButton();
            this.btnPowerFactorPh1 = new SelviVex.Widgets.CustomButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnI2TMWh = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.customButton13 = new SelviVex.Widgets.CustomButton();
            this.customButton14 = new SelviVex.Widgets.CustomButton();
            this.customButton15 = new SelviVex.Widgets.CustomButton();
            this.customButton16 = new SelviVex.Widgets.CustomButton();
            this.customButton17 = new SelviVex.Widgets.CustomButton();
            this.customButton18 = new SelviVex.Widgets.CustomButton();
            this.customButton19 = new SelviVex.Widgets.CustomButton();
            this.customButton20 = new SelviVex.Widgets.CustomButton();
            this.customButton21 = new SelviVex.Widgets.CustomButton();
            this.customButton22 = new SelviVex.Widgets.CustomButton();
            this.customButton2 = new SelviVex.Widgets.CustomButton();
            this.customButton3 = new SelviVex.Widgets.CustomButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.customGroupBox4.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.customGroupBox5.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.btnProfileNumber);
            this.flowLayoutPanel1.Controls.Add(this.btnHeatTime);
            this.flowLayoutPanel1.Controls.Add(this.btnPowerOn);
            this.flowLayoutPanel1.Controls.Add(this.btnPowerOff);
            this.flowLayoutPanel1.Controls.Add(this.btnTurnaround);
            this.flowLayoutPanel1.Controls.Add(this.btnUtilization);
            this.flowLayoutPanel1.Controls.Add(this.customButton4);
            this.flowLayoutPanel1.Controls.Add(this.customButton5);
            this.flowLayoutPanel1.Controls.Add(this.customButton6);
            this.flowLayoutPanel1.Controls.Add(this.customButton7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnProfileNumber
            // 
            resources.ApplyResources(this.btnProfileNumber, "btnProfileNumber");
            this.btnProfileNumber.Name = "btnProfileNumber";
            this.btnProfileNumber.Tag = "General|ControlProfileNumber|i|0|10";
            this.btnProfileNumber.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnProfileNumber.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnHeatTime
            // 
            resources.ApplyResources(this.btnHeatTime, "btnHeatTime");
            this.btnHeatTime.Name = "btnHeatTime";
            this.btnHeatTime.Tag = "General|TapToTap|d|0|9999";
            this.btnHeatTime.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnHeatTime.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnPowerOn
            // 
            resources.ApplyResources(this.btnPowerOn, "btnPowerOn");
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.Tag = "General|PowerOn|d|0|999";
            this.btnPowerOn.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnPowerOn.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnPowerOff
            // 
            resources.ApplyResources(this.btnPowerOff, "btnPowerOff");
            this.btnPowerOff.Name = "btnPowerOff";
            this.btnPowerOff.Tag = "General|PowerOff|d|0|999";
            this.btnPowerOff.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnPowerOff.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnTurnaround
            // 
            resources.ApplyResources(this.btnTurnaround, "btnTurnaround");
            this.btnTurnaround.Name = "btnTurnaround";
            this.btnTurnaround.Tag = "General|Turnaround|d|0|999";
            this.btnTurnaround.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnTurnaround.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnUtilization
            // 
            resources.ApplyResources(this.btnUtilization, "btnUtilization");
            this.btnUtilization.Name = "btnUtilization";
            this.btnUtilization.Tag = "General|Utilization|d|0|100";
            this.btnUtilization.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnUtilization.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton4
            // 
            resources.ApplyResources(this.customButton4, "customButton4");
            this.customButton4.Name = "customButton4";
            this.customButton4.Tag = "General|ControlMode|i|0|100";
            this.customButton4.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton4.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton5
            // 
            resources.ApplyResources(this.customButton5, "customButton5");
            this.customButton5.Name = "customButton5";
            this.customButton5.Tag = "General|Charges|i|0|100";
            this.customButton5.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton5.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton6
            // 
            resources.ApplyResources(this.customButton6, "customButton6");
            this.customButton6.Name = "customButton6";
            this.customButton6.Tag = "General|ShadowModePwrOnPercent|d|0|100";
            this.customButton6.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton6.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton7
            // 
            resources.ApplyResources(this.customButton7, "customButton7");
            this.customButton7.Name = "customButton7";
            this.customButton7.Tag = "General|ControlSmartARCPercent|d|0|100";
            this.customButton7.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton7.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnControlMode
            // 
            resources.ApplyResources(this.btnControlMode, "btnControlMode");
            this.btnControlMode.Name = "btnControlMode";
            this.btnControlMode.Tag = "General|ControlMode";
            this.btnControlMode.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnControlMode.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customGroupBox1
            // 
            this.customGroupBox1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // customGroupBox2
            // 
            this.customGroupBox2.Controls.Add(this.flowLayoutPanel2);
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Name = "customGroupBox2";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.btnRWI);
            this.flowLayoutPanel2.Controls.Add(this.btnFoamySlagIndex);
            this.flowLayoutPanel2.Controls.Add(this.btnTotalWeight);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnRWI
            // 
            resources.ApplyResources(this.btnRWI, "btnRWI");
            this.btnRWI.Name = "btnRWI";
            this.btnRWI.Tag = "Physical|RWI|d|-999|999";
            this.btnRWI.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnRWI.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnFoamySlagIndex
            // 
            resources.ApplyResources(this.btnFoamySlagIndex, "btnFoamySlagIndex");
            this.btnFoamySlagIndex.Name = "btnFoamySlagIndex";
            this.btnFoamySlagIndex.Tag = "Physical|FoamySlagIndex|d|-99|99";
            this.btnFoamySlagIndex.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnFoamySlagIndex.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnTotalWeight
            // 
            resources.ApplyResources(this.btnTotalWeight, "btnTotalWeight");
            this.btnTotalWeight.Name = "btnTotalWeight";
            this.btnTotalWeight.Tag = "Physical|ChargesTotalWeight|d|0|999";
            this.btnTotalWeight.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnTotalWeight.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customGroupBox3
            // 
            this.customGroupBox3.Controls.Add(this.flowLayoutPanel3);
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Name = "customGroupBox3";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.btnOverload);
            this.flowLayoutPanel3.Controls.Add(this.btnExtLoopError);
            this.flowLayoutPanel3.Controls.Add(this.btnIntErrorPh1);
            this.flowLayoutPanel3.Controls.Add(this.btnIntErrorPh2);
            this.flowLayoutPanel3.Controls.Add(this.btnIntErrorPh3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // btnOverload
            // 
            resources.ApplyResources(this.btnOverload, "btnOverload");
            this.btnOverload.Name = "btnOverload";
            this.btnOverload.Tag = "Regulation|AvgOverload|d|0|100";
            this.btnOverload.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnOverload.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnExtLoopError
            // 
            resources.ApplyResources(this.btnExtLoopError, "btnExtLoopError");
            this.btnExtLoopError.Name = "btnExtLoopError";
            this.btnExtLoopError.Tag = "Regulation|ExtLoopAvgError|d|-999|999";
            this.btnExtLoopError.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnExtLoopError.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnIntErrorPh1
            // 
            resources.ApplyResources(this.btnIntErrorPh1, "btnIntErrorPh1");
            this.btnIntErrorPh1.Name = "btnIntErrorPh1";
            this.btnIntErrorPh1.Tag = "Regulation|IntLoopAvgError1|d|-999|999";
            this.btnIntErrorPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnIntErrorPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnIntErrorPh2
            // 
            resources.ApplyResources(this.btnIntErrorPh2, "btnIntErrorPh2");
            this.btnIntErrorPh2.Name = "btnIntErrorPh2";
            this.btnIntErrorPh2.Tag = "Regulation|IntLoopAvgError2|d|-999|999";
            this.btnIntErrorPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnIntErrorPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnIntErrorPh3
            // 
            resources.ApplyResources(this.btnIntErrorPh3, "btnIntErrorPh3");
            this.btnIntErrorPh3.Name = "btnIntErrorPh3";
            this.btnIntErrorPh3.Tag = "Regulation|IntLoopAvgError3|d|-999|999";
            this.btnIntErrorPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnIntErrorPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // customGroupBox4
            // 
            this.customGroupBox4.Controls.Add(this.flowLayoutPanel4);
            resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
            this.customGroupBox4.Name = "customGroupBox4";
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.btnHeatAvgMW);
            this.flowLayoutPanel4.Controls.Add(this.btnSpecificEnergy);
            this.flowLayoutPanel4.Controls.Add(this.btnEnergyPerHeat);
            this.flowLayoutPanel4.Controls.Add(this.btnOffLoadPriV);
            this.flowLayoutPanel4.Controls.Add(this.btnOnLoadPriV);
            this.flowLayoutPanel4.Controls.Add(this.btnI2T);
            this.flowLayoutPanel4.Controls.Add(this.btnRealPowerPh1);
            this.flowLayoutPanel4.Controls.Add(this.btnRealPowerPh2);
            this.flowLayoutPanel4.Controls.Add(this.btnRealPowerPh3);
            this.flowLayoutPanel4.Controls.Add(this.btnReactivePowerPh1);
            this.flowLayoutPanel4.Controls.Add(this.btnReactivePowerPh2);
            this.flowLayoutPanel4.Controls.Add(this.btnReactivePowerPh3);
            this.flowLayoutPanel4.Controls.Add(this.btnApparentPowerPh1);
            this.flowLayoutPanel4.Controls.Add(this.btnApparentPowerPh2);
            this.flowLayoutPanel4.Controls.Add(this.btnApparentPowerPh3);
            this.flowLayoutPanel4.Controls.Add(this.btnPowerFactorPh2);
            this.flowLayoutPanel4.Controls.Add(this.btnPowerFactorPh3);
            this.flowLayoutPanel4.Controls.Add(this.btnAvgCurrentPh1);
            this.flowLayoutPanel4.Controls.Add(this.btnAvgCurrentPh2);
            this.flowLayoutPanel4.Controls.Add(this.btnAvgCurrentPh3);
            this.flowLayoutPanel4.Controls.Add(this.btnPowerFactorPh1);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // btnHeatAvgMW
            // 
            resources.ApplyResources(this.btnHeatAvgMW, "btnHeatAvgMW");
            this.btnHeatAvgMW.Name = "btnHeatAvgMW";
            this.btnHeatAvgMW.Tag = "Electrical|HeatAvgMW|d|0|999";
            this.btnHeatAvgMW.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnHeatAvgMW.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnSpecificEnergy
            // 
            resources.ApplyResources(this.btnSpecificEnergy, "btnSpecificEnergy");
            this.btnSpecificEnergy.Name = "btnSpecificEnergy";
            this.btnSpecificEnergy.Tag = "Electrical|EnergyPerChargeTon|d|0|999";
            this.btnSpecificEnergy.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnSpecificEnergy.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnEnergyPerHeat
            // 
            resources.ApplyResources(this.btnEnergyPerHeat, "btnEnergyPerHeat");
            this.btnEnergyPerHeat.Name = "btnEnergyPerHeat";
            this.btnEnergyPerHeat.Tag = "Electrical|EnergyPerHeat|d|0|999";
            this.btnEnergyPerHeat.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnEnergyPerHeat.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnOffLoadPriV
            // 
            resources.ApplyResources(this.btnOffLoadPriV, "btnOffLoadPriV");
            this.btnOffLoadPriV.Name = "btnOffLoadPriV";
            this.btnOffLoadPriV.Tag = "Electrical|OffLoadPriV|d|0|999";
            this.btnOffLoadPriV.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnOffLoadPriV.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnOnLoadPriV
            // 
            resources.ApplyResources(this.btnOnLoadPriV, "btnOnLoadPriV");
            this.btnOnLoadPriV.Name = "btnOnLoadPriV";
            this.btnOnLoadPriV.Tag = "Electrical|OnLoadPriV|d|0|999";
            this.btnOnLoadPriV.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnOnLoadPriV.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnI2T
            // 
            resources.ApplyResources(this.btnI2T, "btnI2T");
            this.btnI2T.Name = "btnI2T";
            this.btnI2T.Tag = "Physical|I2t|d|0|999";
            this.btnI2T.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnI2T.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnRealPowerPh1
            // 
            resources.ApplyResources(this.btnRealPowerPh1, "btnRealPowerPh1");
            this.btnRealPowerPh1.Name = "btnRealPowerPh1";
            this.btnRealPowerPh1.Tag = "Electrical|RealPower1|d|0|999";
            this.btnRealPowerPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnRealPowerPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnRealPowerPh2
            // 
            resources.ApplyResources(this.btnRealPowerPh2, "btnRealPowerPh2");
            this.btnRealPowerPh2.Name = "btnRealPowerPh2";
            this.btnRealPowerPh2.Tag = "Electrical|RealPower2|d|0|999";
            this.btnRealPowerPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnRealPowerPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnRealPowerPh3
            // 
            resources.ApplyResources(this.btnRealPowerPh3, "btnRealPowerPh3");
            this.btnRealPowerPh3.Name = "btnRealPowerPh3";
            this.btnRealPowerPh3.Tag = "Electrical|RealPower3|d|0|999";
            this.btnRealPowerPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnRealPowerPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnReactivePowerPh1
            // 
            resources.ApplyResources(this.btnReactivePowerPh1, "btnReactivePowerPh1");
            this.btnReactivePowerPh1.Name = "btnReactivePowerPh1";
            this.btnReactivePowerPh1.Tag = "Electrical|ReactivePower1|d|0|999";
            this.btnReactivePowerPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnReactivePowerPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnReactivePowerPh2
            // 
            resources.ApplyResources(this.btnReactivePowerPh2, "btnReactivePowerPh2");
            this.btnReactivePowerPh2.Name = "btnReactivePowerPh2";
            this.btnReactivePowerPh2.Tag = "Electrical|ReactivePower2|d|0|999";
            this.btnReactivePowerPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnReactivePowerPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnReactivePowerPh3
            // 
            resources.ApplyResources(this.btnReactivePowerPh3, "btnReactivePowerPh3");
            this.btnReactivePowerPh3.Name = "btnReactivePowerPh3";
            this.btnReactivePowerPh3.Tag = "Electrical|ReactivePower3|d|0|999";
            this.btnReactivePowerPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnReactivePowerPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnApparentPowerPh1
            // 
            resources.ApplyResources(this.btnApparentPowerPh1, "btnApparentPowerPh1");
            this.btnApparentPowerPh1.Name = "btnApparentPowerPh1";
            this.btnApparentPowerPh1.Tag = "Electrical|ApparentPower1|d|0|999";
            this.btnApparentPowerPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnApparentPowerPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnApparentPowerPh2
            // 
            resources.ApplyResources(this.btnApparentPowerPh2, "btnApparentPowerPh2");
            this.btnApparentPowerPh2.Name = "btnApparentPowerPh2";
            this.btnApparentPowerPh2.Tag = "Electrical|ApparentPower2|d|0|999";
            this.btnApparentPowerPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnApparentPowerPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnApparentPowerPh3
            // 
            resources.ApplyResources(this.btnApparentPowerPh3, "btnApparentPowerPh3");
            this.btnApparentPowerPh3.Name = "btnApparentPowerPh3";
            this.btnApparentPowerPh3.Tag = "Electrical|ApparentPower3|d|0|999";
            this.btnApparentPowerPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnApparentPowerPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnPowerFactorPh2
            // 
            resources.ApplyResources(this.btnPowerFactorPh2, "btnPowerFactorPh2");
            this.btnPowerFactorPh2.Name = "btnPowerFactorPh2";
            this.btnPowerFactorPh2.Tag = "Electrical|PowerFactor2|d|0|999";
            this.btnPowerFactorPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnPowerFactorPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnPowerFactorPh3
            // 
            resources.ApplyResources(this.btnPowerFactorPh3, "btnPowerFactorPh3");
            this.btnPowerFactorPh3.Name = "btnPowerFactorPh3";
            this.btnPowerFactorPh3.Tag = "Electrical|PowerFactor3|d|0|999";
            this.btnPowerFactorPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnPowerFactorPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnAvgCurrentPh1
            // 
            resources.ApplyResources(this.btnAvgCurrentPh1, "btnAvgCurrentPh1");
            this.btnAvgCurrentPh1.Name = "btnAvgCurrentPh1";
            this.btnAvgCurrentPh1.Tag = "Electrical|AvgCurrent1|d|0|999";
            this.btnAvgCurrentPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnAvgCurrentPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnAvgCurrentPh2
            // 
            resources.ApplyResources(this.btnAvgCurrentPh2, "btnAvgCurrentPh2");
            this.btnAvgCurrentPh2.Name = "btnAvgCurrentPh2";
            this.btnAvgCurrentPh2.Tag = "Electrical|AvgCurrent2|d|0|999";
            this.btnAvgCurrentPh2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnAvgCurrentPh2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnAvgCurrentPh3
            // 
            resources.ApplyResources(this.btnAvgCurrentPh3, "btnAvgCurrentPh3");
            this.btnAvgCurrentPh3.Name = "btnAvgCurrentPh3";
            this.btnAvgCurrentPh3.Tag = "Electrical|AvgCurrent3|d|0|999";
            this.btnAvgCurrentPh3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnAvgCurrentPh3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnPowerFactorPh1
            // 
            resources.ApplyResources(this.btnPowerFactorPh1, "btnPowerFactorPh1");
            this.btnPowerFactorPh1.Name = "btnPowerFactorPh1";
            this.btnPowerFactorPh1.Tag = "Electrical|PowerFactor1|d|0|999";
            this.btnPowerFactorPh1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnPowerFactorPh1.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // btnI2TMWh
            // 
            resources.ApplyResources(this.btnI2TMWh, "btnI2TMWh");
            this.btnI2TMWh.Name = "btnI2TMWh";
            this.btnI2TMWh.Tag = "Calc|I2tMWh|d|0|999";
            this.btnI2TMWh.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.btnI2TMWh.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate_Back;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.Tag = "None";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton1.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // customGroupBox5
            // 
            this.customGroupBox5.Controls.Add(this.flowLayoutPanel5);
            resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
            this.customGroupBox5.Name = "customGroupBox5";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.customButton13);
            this.flowLayoutPanel5.Controls.Add(this.customButton14);
            this.flowLayoutPanel5.Controls.Add(this.customButton15);
            this.flowLayoutPanel5.Controls.Add(this.customButton16);
            this.flowLayoutPanel5.Controls.Add(this.customButton17);
            this.flowLayoutPanel5.Controls.Add(this.customButton18);
            this.flowLayoutPanel5.Controls.Add(this.customButton19);
            this.flowLayoutPanel5.Controls.Add(this.customButton20);
            this.flowLayoutPanel5.Controls.Add(this.customButton21);
            this.flowLayoutPanel5.Controls.Add(this.customButton22);
            this.flowLayoutPanel5.Controls.Add(this.customButton2);
            this.flowLayoutPanel5.Controls.Add(this.customButton3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // customButton13
            // 
            resources.ApplyResources(this.customButton13, "customButton13");
            this.customButton13.Name = "customButton13";
            this.customButton13.Tag = "Regulation|BurnerO2|d|0|99999";
            this.customButton13.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton13.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton14
            // 
            resources.ApplyResources(this.customButton14, "customButton14");
            this.customButton14.Name = "customButton14";
            this.customButton14.Tag = "Regulation|BurnerGas|d|0|99999";
            this.customButton14.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton14.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton15
            // 
            resources.ApplyResources(this.customButton15, "customButton15");
            this.customButton15.Name = "customButton15";
            this.customButton15.Tag = "Regulation|LanceO2|d|0|99999";
            this.customButton15.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton15.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton16
            // 
            resources.ApplyResources(this.customButton16, "customButton16");
            this.customButton16.Name = "customButton16";
            this.customButton16.Tag = "Regulation|ChargeCarbon|d|0|99999";
            this.customButton16.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton16.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton17
            // 
            resources.ApplyResources(this.customButton17, "customButton17");
            this.customButton17.Name = "customButton17";
            this.customButton17.Tag = "Regulation|InjectionCarbon|d|0|99999";
            this.customButton17.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton17.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton18
            // 
            resources.ApplyResources(this.customButton18, "customButton18");
            this.customButton18.Name = "customButton18";
            this.customButton18.Tag = "Regulation|Lime|d|0|99999";
            this.customButton18.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton18.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton19
            // 
            resources.ApplyResources(this.customButton19, "customButton19");
            this.customButton19.Name = "customButton19";
            this.customButton19.Tag = "Regulation|DolomiticLime|d|0|99999";
            this.customButton19.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton19.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton20
            // 
            resources.ApplyResources(this.customButton20, "customButton20");
            this.customButton20.Name = "customButton20";
            this.customButton20.Tag = "Regulation|SteelGrade|d|0|99999";
            this.customButton20.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton20.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton21
            // 
            resources.ApplyResources(this.customButton21, "customButton21");
            this.customButton21.Name = "customButton21";
            this.customButton21.Tag = "Regulation|ScrapMix|d|0|99999";
            this.customButton21.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton21.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton22
            // 
            resources.ApplyResources(this.customButton22, "customButton22");
            this.customButton22.Name = "customButton22";
            this.customButton22.Tag = "Regulation|MoldSize|d|0|99999";
            this.customButton22.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton22.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton2
            // 
            resources.ApplyResources(this.customButton2, "customButton2");
            this.customButton2.Name = "customButton2";
            this.customButton2.Tag = "Regulation|PigIronWeight|d|0|99999";
            this.customButton2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton2.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // customButton3
            // 
            resources.ApplyResources(this.customButton3, "customButton3");
            this.customButton3.Name = "customButton3";
            this.customButton3.Tag = "Regulation|DRIWeight|d|0|99999";
            this.customButton3.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonTemplate;
            this.customButton3.Click += new System.EventHandler(this.VariableButton_Click);
            // 
            // HeatSheetVariables
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnControlMode);
            this.Controls.Add(this.customButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.customGroupBox4);
            this.Controls.Add(this.customGroupBox3);
            this.Controls.Add(this.customGroupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnI2TMWh);
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.customGroupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HeatSheetVariables";
            this.Load += new System.EventHandler(this.HeatSheetVariables_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.customGroupBox4.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.customGroupBox5.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Widgets.CustomButton btnControlMode;
        private Widgets.CustomButton btnProfileNumber;
        private Widgets.CustomButton btnHeatTime;
        private Widgets.CustomButton btnPowerOn;
        private Widgets.CustomButton btnPowerOff;
        private Widgets.CustomGroupBox customGroupBox1;
        private Widgets.CustomButton btnTurnaround;
        private Widgets.CustomButton btnUtilization;
        private Widgets.CustomGroupBox customGroupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Widgets.CustomButton btnRWI;
        private Widgets.CustomButton btnFoamySlagIndex;
        private Widgets.CustomButton btnTotalWeight;
        private Widgets.CustomGroupBox customGroupBox3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Widgets.CustomButton btnOverload;
        private Widgets.CustomButton btnExtLoopError;
        private Widgets.CustomButton btnIntErrorPh1;
        private Widgets.CustomButton btnIntErrorPh2;
        private Widgets.CustomButton btnIntErrorPh3;
        private Widgets.CustomGroupBox customGroupBox4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Widgets.CustomButton btnHeatAvgMW;
        private Widgets.CustomButton btnSpecificEnergy;
        private Widgets.CustomButton btnEnergyPerHeat;
        private Widgets.CustomButton btnOffLoadPriV;
        private Widgets.CustomButton btnOnLoadPriV;
        private Widgets.CustomButton btnI2T;
        private Widgets.CustomButton btnI2TMWh;
        private Widgets.CustomButton btnRealPowerPh1;
        private Widgets.CustomButton btnRealPowerPh2;
        private Widgets.CustomButton btnRealPowerPh3;
        private Widgets.CustomButton btnReactivePowerPh1;
        private Widgets.CustomButton btnReactivePowerPh2;
        private Widgets.CustomButton btnReactivePowerPh3;
        private Widgets.CustomButton btnApparentPowerPh1;
        private Widgets.CustomButton btnApparentPowerPh2;
        private Widgets.CustomButton btnApparentPowerPh3;
        private Widgets.CustomButton btnPowerFactorPh1;
        private Widgets.CustomButton btnPowerFactorPh2;
        private Widgets.CustomButton btnPowerFactorPh3;
        private Widgets.CustomButton btnAvgCurrentPh1;
        private Widgets.CustomButton btnAvgCurrentPh2;
        private Widgets.CustomButton btnAvgCurrentPh3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private Widgets.CustomButton btnCancel;
        private Widgets.CustomButton customButton1;
        private System.Windows.Forms.Label label3;
        private Widgets.CustomGroupBox customGroupBox5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Widgets.CustomButton customButton13;
        private Widgets.CustomButton customButton14;
        private Widgets.CustomButton customButton15;
        private Widgets.CustomButton customButton16;
        private Widgets.CustomButton customButton17;
        private Widgets.CustomButton customButton18;
        private Widgets.CustomButton customButton19;
        private Widgets.CustomButton customButton20;
        private Widgets.CustomButton customButton21;
        private Widgets.CustomButton customButton22;
        private Widgets.CustomButton customButton2;
        private Widgets.CustomButton customButton3;
        private Widgets.CustomButton customButton4;
        private Widgets.CustomButton customButton5;
        private Widgets.CustomButton customButton6;
        private Widgets.CustomButton customButton7;
    }
}
