namespace SelviVex.Hmi.Dialogs
{
    partial class HeatSheetCounters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetCounters));
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTransformerZNotReady = new System.Windows.Forms.Label();
            this.dplyTransformerZNotReady = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblAbnormalVnPct = new System.Windows.Forms.Label();
            this.dplyAbnormalVnPct = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblAbnormalInPct = new System.Windows.Forms.Label();
            this.dplyAbnormalInPct = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblHeatFurnaceSwitchOnCtr = new System.Windows.Forms.Label();
            this.lblHeatSubstationTapChanges = new System.Windows.Forms.Label();
            this.lblHeatReactorTapChanges = new System.Windows.Forms.Label();
            this.lblHeatFceTapChanges = new System.Windows.Forms.Label();
            this.dplyHeatFurnaceSwitchOnCtr = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatSubstationTapChanges = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatReactorTapChanges = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatFceTapChanges = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientPriVCount = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblTransientPriV = new System.Windows.Forms.Label();
            this.dplyTransientSPCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientSPCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientSPCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblTransientSP = new System.Windows.Forms.Label();
            this.dplyTransientVCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientVCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientVCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblTransientV = new System.Windows.Forms.Label();
            this.dplyTransientICount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientICount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientICount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblTransientI = new System.Windows.Forms.Label();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dplyAutoLowerTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCrossArcCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyArcingOnTopCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShortElectrodeCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dplyAutoLowerCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorTime3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorCount3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorTime2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorCount2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySinglePhasingCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorTime1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNonConductorCount1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblCrossArcCount = new System.Windows.Forms.Label();
            this.lblArcingOnTopCount = new System.Windows.Forms.Label();
            this.lblShortElectrodeCount = new System.Windows.Forms.Label();
            this.lblAutoLowerCount = new System.Windows.Forms.Label();
            this.lblCaveInCount = new System.Windows.Forms.Label();
            this.lblSingleCount = new System.Windows.Forms.Label();
            this.lblNccCount = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBack = new SelviVex.Widgets.ArrowButton();
            this.btnNext = new SelviVex.Widgets.ArrowButton();
            this.btnHeatID = new SelviVex.Widgets.CustomButton();
            this.label104 = new System.Windows.Forms.Label();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.dplyEndTime = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.dplyTimeStamp = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTimeStamp = new System.Windows.Forms.Label();
            this.customGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.label7);
            this.customGroupBox2.Controls.Add(this.lblTransformerZNotReady);
            this.customGroupBox2.Controls.Add(this.dplyTransformerZNotReady);
            this.customGroupBox2.Controls.Add(this.lblAbnormalVnPct);
            this.customGroupBox2.Controls.Add(this.dplyAbnormalVnPct);
            this.customGroupBox2.Controls.Add(this.lblAbnormalInPct);
            this.customGroupBox2.Controls.Add(this.dplyAbnormalInPct);
            this.customGroupBox2.Controls.Add(this.lblHeatFurnaceSwitchOnCtr);
            this.customGroupBox2.Controls.Add(this.lblHeatSubstationTapChanges);
            this.customGroupBox2.Controls.Add(this.lblHeatReactorTapChanges);
            this.customGroupBox2.Controls.Add(this.lblHeatFceTapChanges);
            this.customGroupBox2.Controls.Add(this.dplyHeatFurnaceSwitchOnCtr);
            this.customGroupBox2.Controls.Add(this.dplyHeatSubstationTapChanges);
            this.customGroupBox2.Controls.Add(this.dplyHeatReactorTapChanges);
            this.customGroupBox2.Controls.Add(this.dplyHeatFceTapChanges);
            this.customGroupBox2.Controls.Add(this.dplyTransientPriVCount);
            this.customGroupBox2.Controls.Add(this.lblTransientPriV);
            this.customGroupBox2.Controls.Add(this.dplyTransientSPCount3);
            this.customGroupBox2.Controls.Add(this.dplyTransientSPCount2);
            this.customGroupBox2.Controls.Add(this.dplyTransientSPCount1);
            this.customGroupBox2.Controls.Add(this.lblTransientSP);
            this.customGroupBox2.Controls.Add(this.dplyTransientVCount3);
            this.customGroupBox2.Controls.Add(this.dplyTransientVCount2);
            this.customGroupBox2.Controls.Add(this.dplyTransientVCount1);
            this.customGroupBox2.Controls.Add(this.lblTransientV);
            this.customGroupBox2.Controls.Add(this.dplyTransientICount3);
            this.customGroupBox2.Controls.Add(this.dplyTransientICount2);
            this.customGroupBox2.Controls.Add(this.dplyTransientICount1);
            this.customGroupBox2.Controls.Add(this.lblTransientI);
            this.customGroupBox2.Controls.Add(this.bevelControl1);
            this.customGroupBox2.Controls.Add(this.label10);
            this.customGroupBox2.Controls.Add(this.label11);
            this.customGroupBox2.Controls.Add(this.label12);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerTime3);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerTime2);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerTime1);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcTime3);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopTime3);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeTime3);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcTime2);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopTime2);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeTime2);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcTime1);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopTime1);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeTime1);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcCount3);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopCount3);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeCount3);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcCount2);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopCount2);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeCount2);
            this.customGroupBox2.Controls.Add(this.dplyCrossArcCount1);
            this.customGroupBox2.Controls.Add(this.dplyArcingOnTopCount1);
            this.customGroupBox2.Controls.Add(this.dplyShortElectrodeCount1);
            this.customGroupBox2.Controls.Add(this.label4);
            this.customGroupBox2.Controls.Add(this.label5);
            this.customGroupBox2.Controls.Add(this.label6);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerCount3);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerCount2);
            this.customGroupBox2.Controls.Add(this.dplyAutoLowerCount1);
            this.customGroupBox2.Controls.Add(this.dplyCaveInCount3);
            this.customGroupBox2.Controls.Add(this.dplyCaveInCount2);
            this.customGroupBox2.Controls.Add(this.dplyCaveInCount1);
            this.customGroupBox2.Controls.Add(this.dplyCaveInTime3);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingTime3);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingCount3);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorTime3);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorCount3);
            this.customGroupBox2.Controls.Add(this.dplyCaveInTime2);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingTime2);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingCount2);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorTime2);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorCount2);
            this.customGroupBox2.Controls.Add(this.dplyCaveInTime1);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingTime1);
            this.customGroupBox2.Controls.Add(this.dplySinglePhasingCount1);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorTime1);
            this.customGroupBox2.Controls.Add(this.dplyNonConductorCount1);
            this.customGroupBox2.Controls.Add(this.lblCrossArcCount);
            this.customGroupBox2.Controls.Add(this.lblArcingOnTopCount);
            this.customGroupBox2.Controls.Add(this.lblShortElectrodeCount);
            this.customGroupBox2.Controls.Add(this.lblAutoLowerCount);
            this.customGroupBox2.Controls.Add(this.lblCaveInCount);
            this.customGroupBox2.Controls.Add(this.lblSingleCount);
            this.customGroupBox2.Controls.Add(this.lblNccCount);
            this.customGroupBox2.Controls.Add(this.label14);
            this.customGroupBox2.Controls.Add(this.label2);
            this.customGroupBox2.Name = "customGroupBox2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // lblTransformerZNotReady
            // 
            resources.ApplyResources(this.lblTransformerZNotReady, "lblTransformerZNotReady");
            this.lblTransformerZNotReady.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformerZNotReady.ForeColor = System.Drawing.Color.Black;
            this.lblTransformerZNotReady.Name = "lblTransformerZNotReady";
            // 
            // dplyTransformerZNotReady
            // 
            resources.ApplyResources(this.dplyTransformerZNotReady, "dplyTransformerZNotReady");
            this.dplyTransformerZNotReady.Format = "0";
            this.dplyTransformerZNotReady.Name = "dplyTransformerZNotReady";
            this.dplyTransformerZNotReady.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransformerZNotReady.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransformerZNotReady.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblAbnormalVnPct
            // 
            resources.ApplyResources(this.lblAbnormalVnPct, "lblAbnormalVnPct");
            this.lblAbnormalVnPct.BackColor = System.Drawing.Color.Transparent;
            this.lblAbnormalVnPct.ForeColor = System.Drawing.Color.Black;
            this.lblAbnormalVnPct.Name = "lblAbnormalVnPct";
            // 
            // dplyAbnormalVnPct
            // 
            resources.ApplyResources(this.dplyAbnormalVnPct, "dplyAbnormalVnPct");
            this.dplyAbnormalVnPct.Format = "0";
            this.dplyAbnormalVnPct.Name = "dplyAbnormalVnPct";
            this.dplyAbnormalVnPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAbnormalVnPct.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAbnormalVnPct.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblAbnormalInPct
            // 
            resources.ApplyResources(this.lblAbnormalInPct, "lblAbnormalInPct");
            this.lblAbnormalInPct.BackColor = System.Drawing.Color.Transparent;
            this.lblAbnormalInPct.ForeColor = System.Drawing.Color.Black;
            this.lblAbnormalInPct.Name = "lblAbnormalInPct";
            // 
            // dplyAbnormalInPct
            // 
            resources.ApplyResources(this.dplyAbnormalInPct, "dplyAbnormalInPct");
            this.dplyAbnormalInPct.Format = "0";
            this.dplyAbnormalInPct.Name = "dplyAbnormalInPct";
            this.dplyAbnormalInPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAbnormalInPct.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAbnormalInPct.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblHeatFurnaceSwitchOnCtr
            // 
            resources.ApplyResources(this.lblHeatFurnaceSwitchOnCtr, "lblHeatFurnaceSwitchOnCtr");
            this.lblHeatFurnaceSwitchOnCtr.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatFurnaceSwitchOnCtr.ForeColor = System.Drawing.Color.Black;
            this.lblHeatFurnaceSwitchOnCtr.Name = "lblHeatFurnaceSwitchOnCtr";
            // 
            // lblHeatSubstationTapChanges
            // 
            resources.ApplyResources(this.lblHeatSubstationTapChanges, "lblHeatSubstationTapChanges");
            this.lblHeatSubstationTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatSubstationTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHeatSubstationTapChanges.Name = "lblHeatSubstationTapChanges";
            // 
            // lblHeatReactorTapChanges
            // 
            resources.ApplyResources(this.lblHeatReactorTapChanges, "lblHeatReactorTapChanges");
            this.lblHeatReactorTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatReactorTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHeatReactorTapChanges.Name = "lblHeatReactorTapChanges";
            // 
            // lblHeatFceTapChanges
            // 
            resources.ApplyResources(this.lblHeatFceTapChanges, "lblHeatFceTapChanges");
            this.lblHeatFceTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatFceTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHeatFceTapChanges.Name = "lblHeatFceTapChanges";
            // 
            // dplyHeatFurnaceSwitchOnCtr
            // 
            resources.ApplyResources(this.dplyHeatFurnaceSwitchOnCtr, "dplyHeatFurnaceSwitchOnCtr");
            this.dplyHeatFurnaceSwitchOnCtr.Format = "0";
            this.dplyHeatFurnaceSwitchOnCtr.Name = "dplyHeatFurnaceSwitchOnCtr";
            this.dplyHeatFurnaceSwitchOnCtr.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatFurnaceSwitchOnCtr.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyHeatFurnaceSwitchOnCtr.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyHeatSubstationTapChanges
            // 
            resources.ApplyResources(this.dplyHeatSubstationTapChanges, "dplyHeatSubstationTapChanges");
            this.dplyHeatSubstationTapChanges.Format = "0";
            this.dplyHeatSubstationTapChanges.Name = "dplyHeatSubstationTapChanges";
            this.dplyHeatSubstationTapChanges.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatSubstationTapChanges.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyHeatSubstationTapChanges.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyHeatReactorTapChanges
            // 
            resources.ApplyResources(this.dplyHeatReactorTapChanges, "dplyHeatReactorTapChanges");
            this.dplyHeatReactorTapChanges.Format = "0";
            this.dplyHeatReactorTapChanges.Name = "dplyHeatReactorTapChanges";
            this.dplyHeatReactorTapChanges.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatReactorTapChanges.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyHeatReactorTapChanges.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyHeatFceTapChanges
            // 
            resources.ApplyResources(this.dplyHeatFceTapChanges, "dplyHeatFceTapChanges");
            this.dplyHeatFceTapChanges.Format = "0";
            this.dplyHeatFceTapChanges.Name = "dplyHeatFceTapChanges";
            this.dplyHeatFceTapChanges.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatFceTapChanges.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyHeatFceTapChanges.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientPriVCount
            // 
            resources.ApplyResources(this.dplyTransientPriVCount, "dplyTransientPriVCount");
            this.dplyTransientPriVCount.Format = "0";
            this.dplyTransientPriVCount.Name = "dplyTransientPriVCount";
            this.dplyTransientPriVCount.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientPriVCount.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientPriVCount.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblTransientPriV
            // 
            resources.ApplyResources(this.lblTransientPriV, "lblTransientPriV");
            this.lblTransientPriV.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientPriV.ForeColor = System.Drawing.Color.Black;
            this.lblTransientPriV.Name = "lblTransientPriV";
            // 
            // dplyTransientSPCount3
            // 
            resources.ApplyResources(this.dplyTransientSPCount3, "dplyTransientSPCount3");
            this.dplyTransientSPCount3.Format = "0";
            this.dplyTransientSPCount3.Name = "dplyTransientSPCount3";
            this.dplyTransientSPCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientSPCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientSPCount2
            // 
            resources.ApplyResources(this.dplyTransientSPCount2, "dplyTransientSPCount2");
            this.dplyTransientSPCount2.Format = "0";
            this.dplyTransientSPCount2.Name = "dplyTransientSPCount2";
            this.dplyTransientSPCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientSPCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientSPCount1
            // 
            resources.ApplyResources(this.dplyTransientSPCount1, "dplyTransientSPCount1");
            this.dplyTransientSPCount1.Format = "0";
            this.dplyTransientSPCount1.Name = "dplyTransientSPCount1";
            this.dplyTransientSPCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientSPCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblTransientSP
            // 
            resources.ApplyResources(this.lblTransientSP, "lblTransientSP");
            this.lblTransientSP.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientSP.ForeColor = System.Drawing.Color.Black;
            this.lblTransientSP.Name = "lblTransientSP";
            // 
            // dplyTransientVCount3
            // 
            resources.ApplyResources(this.dplyTransientVCount3, "dplyTransientVCount3");
            this.dplyTransientVCount3.Format = "0";
            this.dplyTransientVCount3.Name = "dplyTransientVCount3";
            this.dplyTransientVCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientVCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientVCount2
            // 
            resources.ApplyResources(this.dplyTransientVCount2, "dplyTransientVCount2");
            this.dplyTransientVCount2.Format = "0";
            this.dplyTransientVCount2.Name = "dplyTransientVCount2";
            this.dplyTransientVCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientVCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientVCount1
            // 
            resources.ApplyResources(this.dplyTransientVCount1, "dplyTransientVCount1");
            this.dplyTransientVCount1.Format = "0";
            this.dplyTransientVCount1.Name = "dplyTransientVCount1";
            this.dplyTransientVCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientVCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblTransientV
            // 
            resources.ApplyResources(this.lblTransientV, "lblTransientV");
            this.lblTransientV.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientV.ForeColor = System.Drawing.Color.Black;
            this.lblTransientV.Name = "lblTransientV";
            // 
            // dplyTransientICount3
            // 
            resources.ApplyResources(this.dplyTransientICount3, "dplyTransientICount3");
            this.dplyTransientICount3.Format = "0";
            this.dplyTransientICount3.Name = "dplyTransientICount3";
            this.dplyTransientICount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientICount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientICount2
            // 
            resources.ApplyResources(this.dplyTransientICount2, "dplyTransientICount2");
            this.dplyTransientICount2.Format = "0";
            this.dplyTransientICount2.Name = "dplyTransientICount2";
            this.dplyTransientICount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientICount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyTransientICount1
            // 
            resources.ApplyResources(this.dplyTransientICount1, "dplyTransientICount1");
            this.dplyTransientICount1.Format = "0";
            this.dplyTransientICount1.Name = "dplyTransientICount1";
            this.dplyTransientICount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyTransientICount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblTransientI
            // 
            resources.ApplyResources(this.lblTransientI, "lblTransientI");
            this.lblTransientI.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientI.ForeColor = System.Drawing.Color.Black;
            this.lblTransientI.Name = "lblTransientI";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.TopLine;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Firebrick;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.MediumBlue;
            this.label12.Name = "label12";
            // 
            // dplyAutoLowerTime3
            // 
            resources.ApplyResources(this.dplyAutoLowerTime3, "dplyAutoLowerTime3");
            this.dplyAutoLowerTime3.Format = "0.0";
            this.dplyAutoLowerTime3.Name = "dplyAutoLowerTime3";
            this.dplyAutoLowerTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAutoLowerTime2
            // 
            resources.ApplyResources(this.dplyAutoLowerTime2, "dplyAutoLowerTime2");
            this.dplyAutoLowerTime2.Format = "0.0";
            this.dplyAutoLowerTime2.Name = "dplyAutoLowerTime2";
            this.dplyAutoLowerTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAutoLowerTime1
            // 
            resources.ApplyResources(this.dplyAutoLowerTime1, "dplyAutoLowerTime1");
            this.dplyAutoLowerTime1.Format = "0.0";
            this.dplyAutoLowerTime1.Name = "dplyAutoLowerTime1";
            this.dplyAutoLowerTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcTime3
            // 
            resources.ApplyResources(this.dplyCrossArcTime3, "dplyCrossArcTime3");
            this.dplyCrossArcTime3.Format = "0.0";
            this.dplyCrossArcTime3.Name = "dplyCrossArcTime3";
            this.dplyCrossArcTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopTime3
            // 
            resources.ApplyResources(this.dplyArcingOnTopTime3, "dplyArcingOnTopTime3");
            this.dplyArcingOnTopTime3.Format = "0.0";
            this.dplyArcingOnTopTime3.Name = "dplyArcingOnTopTime3";
            this.dplyArcingOnTopTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeTime3
            // 
            resources.ApplyResources(this.dplyShortElectrodeTime3, "dplyShortElectrodeTime3");
            this.dplyShortElectrodeTime3.Format = "0.0";
            this.dplyShortElectrodeTime3.Name = "dplyShortElectrodeTime3";
            this.dplyShortElectrodeTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcTime2
            // 
            resources.ApplyResources(this.dplyCrossArcTime2, "dplyCrossArcTime2");
            this.dplyCrossArcTime2.Format = "0.0";
            this.dplyCrossArcTime2.Name = "dplyCrossArcTime2";
            this.dplyCrossArcTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopTime2
            // 
            resources.ApplyResources(this.dplyArcingOnTopTime2, "dplyArcingOnTopTime2");
            this.dplyArcingOnTopTime2.Format = "0.0";
            this.dplyArcingOnTopTime2.Name = "dplyArcingOnTopTime2";
            this.dplyArcingOnTopTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeTime2
            // 
            resources.ApplyResources(this.dplyShortElectrodeTime2, "dplyShortElectrodeTime2");
            this.dplyShortElectrodeTime2.Format = "0.0";
            this.dplyShortElectrodeTime2.Name = "dplyShortElectrodeTime2";
            this.dplyShortElectrodeTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcTime1
            // 
            resources.ApplyResources(this.dplyCrossArcTime1, "dplyCrossArcTime1");
            this.dplyCrossArcTime1.Format = "0.0";
            this.dplyCrossArcTime1.Name = "dplyCrossArcTime1";
            this.dplyCrossArcTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopTime1
            // 
            resources.ApplyResources(this.dplyArcingOnTopTime1, "dplyArcingOnTopTime1");
            this.dplyArcingOnTopTime1.Format = "0.0";
            this.dplyArcingOnTopTime1.Name = "dplyArcingOnTopTime1";
            this.dplyArcingOnTopTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeTime1
            // 
            resources.ApplyResources(this.dplyShortElectrodeTime1, "dplyShortElectrodeTime1");
            this.dplyShortElectrodeTime1.Format = "0.0";
            this.dplyShortElectrodeTime1.Name = "dplyShortElectrodeTime1";
            this.dplyShortElectrodeTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcCount3
            // 
            resources.ApplyResources(this.dplyCrossArcCount3, "dplyCrossArcCount3");
            this.dplyCrossArcCount3.Format = "0";
            this.dplyCrossArcCount3.Name = "dplyCrossArcCount3";
            this.dplyCrossArcCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopCount3
            // 
            resources.ApplyResources(this.dplyArcingOnTopCount3, "dplyArcingOnTopCount3");
            this.dplyArcingOnTopCount3.Format = "0";
            this.dplyArcingOnTopCount3.Name = "dplyArcingOnTopCount3";
            this.dplyArcingOnTopCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeCount3
            // 
            resources.ApplyResources(this.dplyShortElectrodeCount3, "dplyShortElectrodeCount3");
            this.dplyShortElectrodeCount3.Format = "0";
            this.dplyShortElectrodeCount3.Name = "dplyShortElectrodeCount3";
            this.dplyShortElectrodeCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcCount2
            // 
            resources.ApplyResources(this.dplyCrossArcCount2, "dplyCrossArcCount2");
            this.dplyCrossArcCount2.Format = "0";
            this.dplyCrossArcCount2.Name = "dplyCrossArcCount2";
            this.dplyCrossArcCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopCount2
            // 
            resources.ApplyResources(this.dplyArcingOnTopCount2, "dplyArcingOnTopCount2");
            this.dplyArcingOnTopCount2.Format = "0";
            this.dplyArcingOnTopCount2.Name = "dplyArcingOnTopCount2";
            this.dplyArcingOnTopCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeCount2
            // 
            resources.ApplyResources(this.dplyShortElectrodeCount2, "dplyShortElectrodeCount2");
            this.dplyShortElectrodeCount2.Format = "0";
            this.dplyShortElectrodeCount2.Name = "dplyShortElectrodeCount2";
            this.dplyShortElectrodeCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCrossArcCount1
            // 
            resources.ApplyResources(this.dplyCrossArcCount1, "dplyCrossArcCount1");
            this.dplyCrossArcCount1.Format = "0";
            this.dplyCrossArcCount1.Name = "dplyCrossArcCount1";
            this.dplyCrossArcCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCrossArcCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCrossArcCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyArcingOnTopCount1
            // 
            resources.ApplyResources(this.dplyArcingOnTopCount1, "dplyArcingOnTopCount1");
            this.dplyArcingOnTopCount1.Format = "0";
            this.dplyArcingOnTopCount1.Name = "dplyArcingOnTopCount1";
            this.dplyArcingOnTopCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyArcingOnTopCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyArcingOnTopCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyShortElectrodeCount1
            // 
            resources.ApplyResources(this.dplyShortElectrodeCount1, "dplyShortElectrodeCount1");
            this.dplyShortElectrodeCount1.Format = "0";
            this.dplyShortElectrodeCount1.Name = "dplyShortElectrodeCount1";
            this.dplyShortElectrodeCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortElectrodeCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyShortElectrodeCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Name = "label6";
            // 
            // dplyAutoLowerCount3
            // 
            resources.ApplyResources(this.dplyAutoLowerCount3, "dplyAutoLowerCount3");
            this.dplyAutoLowerCount3.Format = "0";
            this.dplyAutoLowerCount3.Name = "dplyAutoLowerCount3";
            this.dplyAutoLowerCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAutoLowerCount2
            // 
            resources.ApplyResources(this.dplyAutoLowerCount2, "dplyAutoLowerCount2");
            this.dplyAutoLowerCount2.Format = "0";
            this.dplyAutoLowerCount2.Name = "dplyAutoLowerCount2";
            this.dplyAutoLowerCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAutoLowerCount1
            // 
            resources.ApplyResources(this.dplyAutoLowerCount1, "dplyAutoLowerCount1");
            this.dplyAutoLowerCount1.Format = "0";
            this.dplyAutoLowerCount1.Name = "dplyAutoLowerCount1";
            this.dplyAutoLowerCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyAutoLowerCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInCount3
            // 
            resources.ApplyResources(this.dplyCaveInCount3, "dplyCaveInCount3");
            this.dplyCaveInCount3.Format = "0";
            this.dplyCaveInCount3.Name = "dplyCaveInCount3";
            this.dplyCaveInCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInCount2
            // 
            resources.ApplyResources(this.dplyCaveInCount2, "dplyCaveInCount2");
            this.dplyCaveInCount2.Format = "0";
            this.dplyCaveInCount2.Name = "dplyCaveInCount2";
            this.dplyCaveInCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInCount1
            // 
            resources.ApplyResources(this.dplyCaveInCount1, "dplyCaveInCount1");
            this.dplyCaveInCount1.Format = "0";
            this.dplyCaveInCount1.Name = "dplyCaveInCount1";
            this.dplyCaveInCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInTime3
            // 
            resources.ApplyResources(this.dplyCaveInTime3, "dplyCaveInTime3");
            this.dplyCaveInTime3.Format = "0.0";
            this.dplyCaveInTime3.Name = "dplyCaveInTime3";
            this.dplyCaveInTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingTime3
            // 
            resources.ApplyResources(this.dplySinglePhasingTime3, "dplySinglePhasingTime3");
            this.dplySinglePhasingTime3.Format = "0.0";
            this.dplySinglePhasingTime3.Name = "dplySinglePhasingTime3";
            this.dplySinglePhasingTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingCount3
            // 
            resources.ApplyResources(this.dplySinglePhasingCount3, "dplySinglePhasingCount3");
            this.dplySinglePhasingCount3.Format = "0";
            this.dplySinglePhasingCount3.Name = "dplySinglePhasingCount3";
            this.dplySinglePhasingCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorTime3
            // 
            resources.ApplyResources(this.dplyNonConductorTime3, "dplyNonConductorTime3");
            this.dplyNonConductorTime3.Format = "0.0";
            this.dplyNonConductorTime3.Name = "dplyNonConductorTime3";
            this.dplyNonConductorTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorTime3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorTime3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorCount3
            // 
            resources.ApplyResources(this.dplyNonConductorCount3, "dplyNonConductorCount3");
            this.dplyNonConductorCount3.Format = "0";
            this.dplyNonConductorCount3.Name = "dplyNonConductorCount3";
            this.dplyNonConductorCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorCount3.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorCount3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInTime2
            // 
            resources.ApplyResources(this.dplyCaveInTime2, "dplyCaveInTime2");
            this.dplyCaveInTime2.Format = "0.0";
            this.dplyCaveInTime2.Name = "dplyCaveInTime2";
            this.dplyCaveInTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingTime2
            // 
            resources.ApplyResources(this.dplySinglePhasingTime2, "dplySinglePhasingTime2");
            this.dplySinglePhasingTime2.Format = "0.0";
            this.dplySinglePhasingTime2.Name = "dplySinglePhasingTime2";
            this.dplySinglePhasingTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingCount2
            // 
            resources.ApplyResources(this.dplySinglePhasingCount2, "dplySinglePhasingCount2");
            this.dplySinglePhasingCount2.Format = "0";
            this.dplySinglePhasingCount2.Name = "dplySinglePhasingCount2";
            this.dplySinglePhasingCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorTime2
            // 
            resources.ApplyResources(this.dplyNonConductorTime2, "dplyNonConductorTime2");
            this.dplyNonConductorTime2.Format = "0.0";
            this.dplyNonConductorTime2.Name = "dplyNonConductorTime2";
            this.dplyNonConductorTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorTime2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorTime2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorCount2
            // 
            resources.ApplyResources(this.dplyNonConductorCount2, "dplyNonConductorCount2");
            this.dplyNonConductorCount2.Format = "0";
            this.dplyNonConductorCount2.Name = "dplyNonConductorCount2";
            this.dplyNonConductorCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorCount2.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorCount2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyCaveInTime1
            // 
            resources.ApplyResources(this.dplyCaveInTime1, "dplyCaveInTime1");
            this.dplyCaveInTime1.Format = "0.0";
            this.dplyCaveInTime1.Name = "dplyCaveInTime1";
            this.dplyCaveInTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyCaveInTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingTime1
            // 
            resources.ApplyResources(this.dplySinglePhasingTime1, "dplySinglePhasingTime1");
            this.dplySinglePhasingTime1.Format = "0.0";
            this.dplySinglePhasingTime1.Name = "dplySinglePhasingTime1";
            this.dplySinglePhasingTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplySinglePhasingCount1
            // 
            resources.ApplyResources(this.dplySinglePhasingCount1, "dplySinglePhasingCount1");
            this.dplySinglePhasingCount1.Format = "0";
            this.dplySinglePhasingCount1.Name = "dplySinglePhasingCount1";
            this.dplySinglePhasingCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySinglePhasingCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplySinglePhasingCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorTime1
            // 
            resources.ApplyResources(this.dplyNonConductorTime1, "dplyNonConductorTime1");
            this.dplyNonConductorTime1.Format = "0.0";
            this.dplyNonConductorTime1.Name = "dplyNonConductorTime1";
            this.dplyNonConductorTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorTime1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorTime1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyNonConductorCount1
            // 
            resources.ApplyResources(this.dplyNonConductorCount1, "dplyNonConductorCount1");
            this.dplyNonConductorCount1.Format = "0";
            this.dplyNonConductorCount1.Name = "dplyNonConductorCount1";
            this.dplyNonConductorCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNonConductorCount1.DoubleClick += new System.EventHandler(this.dplyValue_DoubleClick);
            this.dplyNonConductorCount1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblCrossArcCount
            // 
            resources.ApplyResources(this.lblCrossArcCount, "lblCrossArcCount");
            this.lblCrossArcCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCrossArcCount.ForeColor = System.Drawing.Color.Black;
            this.lblCrossArcCount.Name = "lblCrossArcCount";
            // 
            // lblArcingOnTopCount
            // 
            resources.ApplyResources(this.lblArcingOnTopCount, "lblArcingOnTopCount");
            this.lblArcingOnTopCount.BackColor = System.Drawing.Color.Transparent;
            this.lblArcingOnTopCount.ForeColor = System.Drawing.Color.Black;
            this.lblArcingOnTopCount.Name = "lblArcingOnTopCount";
            // 
            // lblShortElectrodeCount
            // 
            resources.ApplyResources(this.lblShortElectrodeCount, "lblShortElectrodeCount");
            this.lblShortElectrodeCount.BackColor = System.Drawing.Color.Transparent;
            this.lblShortElectrodeCount.ForeColor = System.Drawing.Color.Black;
            this.lblShortElectrodeCount.Name = "lblShortElectrodeCount";
            // 
            // lblAutoLowerCount
            // 
            resources.ApplyResources(this.lblAutoLowerCount, "lblAutoLowerCount");
            this.lblAutoLowerCount.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoLowerCount.ForeColor = System.Drawing.Color.Black;
            this.lblAutoLowerCount.Name = "lblAutoLowerCount";
            // 
            // lblCaveInCount
            // 
            resources.ApplyResources(this.lblCaveInCount, "lblCaveInCount");
            this.lblCaveInCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCaveInCount.ForeColor = System.Drawing.Color.Black;
            this.lblCaveInCount.Name = "lblCaveInCount";
            // 
            // lblSingleCount
            // 
            resources.ApplyResources(this.lblSingleCount, "lblSingleCount");
            this.lblSingleCount.BackColor = System.Drawing.Color.Transparent;
            this.lblSingleCount.ForeColor = System.Drawing.Color.Black;
            this.lblSingleCount.Name = "lblSingleCount";
            // 
            // lblNccCount
            // 
            resources.ApplyResources(this.lblNccCount, "lblNccCount");
            this.lblNccCount.BackColor = System.Drawing.Color.Transparent;
            this.lblNccCount.ForeColor = System.Drawing.Color.Black;
            this.lblNccCount.Name = "lblNccCount";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnHeatID
            // 
            resources.ApplyResources(this.btnHeatID, "btnHeatID");
            this.btnHeatID.Name = "btnHeatID";
            this.btnHeatID.Click += new System.EventHandler(this.btnHeatID_Click);
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Name = "label104";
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
            // dplyEndTime
            // 
            resources.ApplyResources(this.dplyEndTime, "dplyEndTime");
            this.dplyEndTime.FontSize = 9.75F;
            this.dplyEndTime.Name = "dplyEndTime";
            this.dplyEndTime.Value = new System.DateTime(((long)(0)));
            // 
            // dplyTimeStamp
            // 
            resources.ApplyResources(this.dplyTimeStamp, "dplyTimeStamp");
            this.dplyTimeStamp.FontSize = 9.75F;
            this.dplyTimeStamp.Name = "dplyTimeStamp";
            this.dplyTimeStamp.Value = new System.DateTime(((long)(0)));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // lblTimeStamp
            // 
            resources.ApplyResources(this.lblTimeStamp, "lblTimeStamp");
            this.lblTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeStamp.ForeColor = System.Drawing.Color.Black;
            this.lblTimeStamp.Name = "lblTimeStamp";
            // 
            // HeatSheetCounters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.dplyEndTime);
            this.Controls.Add(this.dplyTimeStamp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTimeStamp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnHeatID);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.customGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HeatSheetCounters";
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private System.Windows.Forms.Label lblAbnormalVnPct;
        private SelviVex.Widgets.Data.NumericDisplay dplyAbnormalVnPct;
        private System.Windows.Forms.Label lblAbnormalInPct;
        private SelviVex.Widgets.Data.NumericDisplay dplyAbnormalInPct;
        private System.Windows.Forms.Label lblHeatFurnaceSwitchOnCtr;
        private System.Windows.Forms.Label lblHeatSubstationTapChanges;
        private System.Windows.Forms.Label lblHeatReactorTapChanges;
        private System.Windows.Forms.Label lblHeatFceTapChanges;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatFurnaceSwitchOnCtr;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatSubstationTapChanges;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatReactorTapChanges;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatFceTapChanges;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientPriVCount;
        private System.Windows.Forms.Label lblTransientPriV;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientSPCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientSPCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientSPCount1;
        private System.Windows.Forms.Label lblTransientSP;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientVCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientVCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientVCount1;
        private System.Windows.Forms.Label lblTransientV;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientICount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientICount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransientICount1;
        private System.Windows.Forms.Label lblTransientI;
        private System.Windows.Forms.Label label14;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount1;
        private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount1;
        private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount1;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount1;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime3;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime2;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount1;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime1;
        private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount1;
        private System.Windows.Forms.Label lblCrossArcCount;
        private System.Windows.Forms.Label lblArcingOnTopCount;
        private System.Windows.Forms.Label lblShortElectrodeCount;
        private System.Windows.Forms.Label lblAutoLowerCount;
        private System.Windows.Forms.Label lblCaveInCount;
        private System.Windows.Forms.Label lblSingleCount;
        private System.Windows.Forms.Label lblNccCount;
        private SelviVex.Widgets.ArrowButton btnBack;
        private SelviVex.Widgets.ArrowButton btnNext;
        private SelviVex.Widgets.CustomButton btnHeatID;
        private System.Windows.Forms.Label label104;
        private SelviVex.Widgets.CustomButton btnClose;
        private SelviVex.Widgets.Data.DateTimeDisplay dplyEndTime;
        private SelviVex.Widgets.Data.DateTimeDisplay dplyTimeStamp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTimeStamp;
        private System.Windows.Forms.Label lblTransformerZNotReady;
        private SelviVex.Widgets.Data.NumericDisplay dplyTransformerZNotReady;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
    }
}
