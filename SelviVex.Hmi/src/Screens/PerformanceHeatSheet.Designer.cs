using SelviVex.Widgets;
using System.ComponentModel;


namespace SelviVex.Hmi.Screens
{
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{         
          /// <summary>
        /// Method: InitializeComponentPart2        
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheet));
            // 
            // lblHistoricalFceTapChanges
            // 
            this.lblHistoricalFceTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHistoricalFceTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHistoricalFceTapChanges.Name = "lblHistoricalFceTapChanges";
            // 
            // lblHistoricalFurnaceSwitchOnCtr
            // 
            resources.ApplyResources(this.lblHistoricalFurnaceSwitchOnCtr, "lblHistoricalFurnaceSwitchOnCtr");
            this.lblHistoricalFurnaceSwitchOnCtr.BackColor = System.Drawing.Color.Transparent;
            this.lblHistoricalFurnaceSwitchOnCtr.ForeColor = System.Drawing.Color.Black;
            this.lblHistoricalFurnaceSwitchOnCtr.Name = "lblHistoricalFurnaceSwitchOnCtr";
            // 
            // lblHeatReactorTapChanges
            // 
            resources.ApplyResources(this.lblHeatReactorTapChanges, "lblHeatReactorTapChanges");
            this.lblHeatReactorTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatReactorTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHeatReactorTapChanges.Name = "lblHeatReactorTapChanges";
            // 
            // lblHistoricalReactorTapChanges
            // 
            resources.ApplyResources(this.lblHistoricalReactorTapChanges, "lblHistoricalReactorTapChanges");
            this.lblHistoricalReactorTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHistoricalReactorTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHistoricalReactorTapChanges.Name = "lblHistoricalReactorTapChanges";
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
            // lblHistoricalSubstationTapChanges
            // 
            resources.ApplyResources(this.lblHistoricalSubstationTapChanges, "lblHistoricalSubstationTapChanges");
            this.lblHistoricalSubstationTapChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblHistoricalSubstationTapChanges.ForeColor = System.Drawing.Color.Black;
            this.lblHistoricalSubstationTapChanges.Name = "lblHistoricalSubstationTapChanges";
            // 
            // gpbElectrical
            // 
            this.gpbElectrical.Controls.Add(this.label41);
            this.gpbElectrical.Controls.Add(this.label40);
            this.gpbElectrical.Controls.Add(this.label38);
            this.gpbElectrical.Controls.Add(this.label37);
            this.gpbElectrical.Controls.Add(this.label36);
            this.gpbElectrical.Controls.Add(this.label35);
            this.gpbElectrical.Controls.Add(this.label34);
            this.gpbElectrical.Controls.Add(this.label33);
            this.gpbElectrical.Controls.Add(this.label29);
            this.gpbElectrical.Controls.Add(this.label28);
            this.gpbElectrical.Controls.Add(this.label27);
            this.gpbElectrical.Controls.Add(this.dplyRWIeu3);
            this.gpbElectrical.Controls.Add(this.dplyRWIeu2);
            this.gpbElectrical.Controls.Add(this.dplyRWIeu1);
            this.gpbElectrical.Controls.Add(this.lblRWIeuTriphase);
            this.gpbElectrical.Controls.Add(this.dplyRWIeu);
            this.gpbElectrical.Controls.Add(this.lblRwieu);
            this.gpbElectrical.Controls.Add(this.dplyRWI3);
            this.gpbElectrical.Controls.Add(this.dplyRWI2);
            this.gpbElectrical.Controls.Add(this.dplyRWI1);
            this.gpbElectrical.Controls.Add(this.lblRWITriphase);
            this.gpbElectrical.Controls.Add(this.dplyI2T3);
            this.gpbElectrical.Controls.Add(this.dplyI2T2);
            this.gpbElectrical.Controls.Add(this.dplyI2T1);
            this.gpbElectrical.Controls.Add(this.lblI2TTriphase);
            this.gpbElectrical.Controls.Add(this.dplyI2tMWh);
            this.gpbElectrical.Controls.Add(this.lblI2tMHw);
            this.gpbElectrical.Controls.Add(this.dplyAverageSecI3);
            this.gpbElectrical.Controls.Add(this.dplyAverageSecI2);
            this.gpbElectrical.Controls.Add(this.dplyAverageSecI1);
            this.gpbElectrical.Controls.Add(this.dplyI2t);
            this.gpbElectrical.Controls.Add(this.lblI2t);
            this.gpbElectrical.Controls.Add(this.lblCurrent);
            this.gpbElectrical.Controls.Add(this.dplyHeatAvgMW);
            this.gpbElectrical.Controls.Add(this.dplyRWI);
            this.gpbElectrical.Controls.Add(this.lblRwi);
            this.gpbElectrical.Controls.Add(this.label100);
            this.gpbElectrical.Controls.Add(this.lblHeatAvgMW);
            this.gpbElectrical.Controls.Add(this.dplyPowerFactorPh3);
            this.gpbElectrical.Controls.Add(this.dplyApparentPowerPh3);
            this.gpbElectrical.Controls.Add(this.dplyReactivePowerPh3);
            this.gpbElectrical.Controls.Add(this.dplyRealPowerPh3);
            this.gpbElectrical.Controls.Add(this.dplyPowerFactorPh2);
            this.gpbElectrical.Controls.Add(this.dplyApparentPowerPh2);
            this.gpbElectrical.Controls.Add(this.dplyReactivePowerPh2);
            this.gpbElectrical.Controls.Add(this.dplyRealPowerPh2);
            this.gpbElectrical.Controls.Add(this.label7);
            this.gpbElectrical.Controls.Add(this.dplyPowerFactorPh1);
            this.gpbElectrical.Controls.Add(this.label8);
            this.gpbElectrical.Controls.Add(this.dplyApparentPowerPh1);
            this.gpbElectrical.Controls.Add(this.label9);
            this.gpbElectrical.Controls.Add(this.lblPowerFactor);
            this.gpbElectrical.Controls.Add(this.lblApparentPower);
            this.gpbElectrical.Controls.Add(this.dplyReactivePowerPh1);
            this.gpbElectrical.Controls.Add(this.dplyRealPowerPh1);
            this.gpbElectrical.Controls.Add(this.dplyOnLoadPriV);
            this.gpbElectrical.Controls.Add(this.dplyOffLoadPriV);
            this.gpbElectrical.Controls.Add(this.lblReactivePower);
            this.gpbElectrical.Controls.Add(this.label50);
            this.gpbElectrical.Controls.Add(this.lblRealPower);
            this.gpbElectrical.Controls.Add(this.label51);
            this.gpbElectrical.Controls.Add(this.lblOnLoadPriV);
            this.gpbElectrical.Controls.Add(this.lblOffLoadPriV);
            this.gpbElectrical.Controls.Add(this.dplyEnergyPerHeat);
            this.gpbElectrical.Controls.Add(this.dplyEnergyPerChargeTon);
            this.gpbElectrical.Controls.Add(this.label39);
            this.gpbElectrical.Controls.Add(this.label42);
            this.gpbElectrical.Controls.Add(this.lblMwh);
            this.gpbElectrical.Controls.Add(this.lblKwhTon);
            resources.ApplyResources(this.gpbElectrical, "gpbElectrical");
            this.gpbElectrical.Name = "gpbElectrical";
            this.gpbElectrical.TitleHeight = 25;
            this.gpbElectrical.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbElectrical_Paint);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Name = "label41";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Name = "label40";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Name = "label33";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Name = "label27";
            // 
            // dplyRWIeu3
            // 
            this.dplyRWIeu3.DataSourcePath = "Edit.HeatSheet.Physical.RWIeu3";
            resources.ApplyResources(this.dplyRWIeu3, "dplyRWIeu3");
            this.dplyRWIeu3.Name = "dplyRWIeu3";
            this.dplyRWIeu3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWIeu3.Tag = "RWITriphase,false,false";
            // 
            // dplyRWIeu2
            // 
            this.dplyRWIeu2.DataSourcePath = "Edit.HeatSheet.Physical.RWIeu2";
            resources.ApplyResources(this.dplyRWIeu2, "dplyRWIeu2");
            this.dplyRWIeu2.Name = "dplyRWIeu2";
            this.dplyRWIeu2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWIeu2.Tag = "RWITriphase,false,false";
            // 
            // dplyRWIeu1
            // 
            this.dplyRWIeu1.DataSourcePath = "Edit.HeatSheet.Physical.RWIeu1";
            resources.ApplyResources(this.dplyRWIeu1, "dplyRWIeu1");
            this.dplyRWIeu1.Name = "dplyRWIeu1";
            this.dplyRWIeu1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWIeu1.Tag = "RWITriphase,false,false";
            // 
            // lblRWIeuTriphase
            // 
            resources.ApplyResources(this.lblRWIeuTriphase, "lblRWIeuTriphase");
            this.lblRWIeuTriphase.BackColor = System.Drawing.Color.Transparent;
            this.lblRWIeuTriphase.ForeColor = System.Drawing.Color.Black;
            this.lblRWIeuTriphase.Name = "lblRWIeuTriphase";
            // 
            // dplyRWIeu
            // 
            this.dplyRWIeu.DataSourcePath = "Edit.HeatSheet.Physical.RWIeu";
            resources.ApplyResources(this.dplyRWIeu, "dplyRWIeu");
            this.dplyRWIeu.Name = "dplyRWIeu";
            this.dplyRWIeu.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWIeu.Tag = "RWI,false,false";
            // 
            // lblRwieu
            // 
            resources.ApplyResources(this.lblRwieu, "lblRwieu");
            this.lblRwieu.BackColor = System.Drawing.Color.Transparent;
            this.lblRwieu.ForeColor = System.Drawing.Color.Black;
            this.lblRwieu.Name = "lblRwieu";
            // 
            // dplyRWI3
            // 
            this.dplyRWI3.DataSourcePath = "Edit.HeatSheet.Physical.RWI3";
            resources.ApplyResources(this.dplyRWI3, "dplyRWI3");
            this.dplyRWI3.Name = "dplyRWI3";
            this.dplyRWI3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWI3.Tag = "RWITriphase,false,false";
            this.dplyRWI3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRWI3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRWI3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyRWI2
            // 
            this.dplyRWI2.DataSourcePath = "Edit.HeatSheet.Physical.RWI2";
            resources.ApplyResources(this.dplyRWI2, "dplyRWI2");
            this.dplyRWI2.Name = "dplyRWI2";
            this.dplyRWI2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWI2.Tag = "RWITriphase,false,false";
            this.dplyRWI2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRWI2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRWI2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyRWI1
            // 
            this.dplyRWI1.DataSourcePath = "Edit.HeatSheet.Physical.RWI1";
            resources.ApplyResources(this.dplyRWI1, "dplyRWI1");
            this.dplyRWI1.Name = "dplyRWI1";
            this.dplyRWI1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRWI1.Tag = "RWITriphase,false,false";
            this.dplyRWI1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRWI1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRWI1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblRWITriphase
            // 
            resources.ApplyResources(this.lblRWITriphase, "lblRWITriphase");
            this.lblRWITriphase.BackColor = System.Drawing.Color.Transparent;
            this.lblRWITriphase.ForeColor = System.Drawing.Color.Black;
            this.lblRWITriphase.Name = "lblRWITriphase";
            // 
            // dplyI2T3
            // 
            this.dplyI2T3.DataSourcePath = "Edit.HeatSheet.Physical.I2t3";
            resources.ApplyResources(this.dplyI2T3, "dplyI2T3");
            this.dplyI2T3.Name = "dplyI2T3";
            this.dplyI2T3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2T3.Tag = "I2TTriphase,false,false";
            this.dplyI2T3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyI2T3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyI2T3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyI2T2
            // 
            this.dplyI2T2.DataSourcePath = "Edit.HeatSheet.Physical.I2t2";
            resources.ApplyResources(this.dplyI2T2, "dplyI2T2");
            this.dplyI2T2.Name = "dplyI2T2";
            this.dplyI2T2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2T2.Tag = "I2TTriphase,false,false";
            this.dplyI2T2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyI2T2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyI2T2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyI2T1
            // 
            this.dplyI2T1.DataSourcePath = "Edit.HeatSheet.Physical.I2t1";
            resources.ApplyResources(this.dplyI2T1, "dplyI2T1");
            this.dplyI2T1.Name = "dplyI2T1";
            this.dplyI2T1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2T1.Tag = "I2TTriphase,false,false";
            this.dplyI2T1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyI2T1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyI2T1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblI2TTriphase
            // 
            resources.ApplyResources(this.lblI2TTriphase, "lblI2TTriphase");
            this.lblI2TTriphase.BackColor = System.Drawing.Color.Transparent;
            this.lblI2TTriphase.ForeColor = System.Drawing.Color.Black;
            this.lblI2TTriphase.Name = "lblI2TTriphase";
            // 
            // dplyI2tMWh
            // 
            resources.ApplyResources(this.dplyI2tMWh, "dplyI2tMWh");
            this.dplyI2tMWh.Name = "dplyI2tMWh";
            this.dplyI2tMWh.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2tMWh.Tag = "I2tMWh,false,false";
            this.dplyI2tMWh.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyI2tMWh.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyI2tMWh.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblI2tMHw
            // 
            resources.ApplyResources(this.lblI2tMHw, "lblI2tMHw");
            this.lblI2tMHw.BackColor = System.Drawing.Color.Transparent;
            this.lblI2tMHw.ForeColor = System.Drawing.Color.Black;
            this.lblI2tMHw.Name = "lblI2tMHw";
            // 
            // dplyAverageSecI3
            // 
            this.dplyAverageSecI3.DataSourcePath = "Edit.HeatSheet.Electrical.AvgCurrent3";
            this.dplyAverageSecI3.Format = "0.00";
            resources.ApplyResources(this.dplyAverageSecI3, "dplyAverageSecI3");
            this.dplyAverageSecI3.Name = "dplyAverageSecI3";
            this.dplyAverageSecI3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageSecI3.Tag = "AvgCurrent,false, false";
            this.dplyAverageSecI3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAverageSecI3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAverageSecI3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAverageSecI2
            // 
            this.dplyAverageSecI2.DataSourcePath = "Edit.HeatSheet.Electrical.AvgCurrent2";
            this.dplyAverageSecI2.Format = "0.00";
            resources.ApplyResources(this.dplyAverageSecI2, "dplyAverageSecI2");
            this.dplyAverageSecI2.Name = "dplyAverageSecI2";
            this.dplyAverageSecI2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageSecI2.Tag = "AvgCurrent,false, false";
            this.dplyAverageSecI2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAverageSecI2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAverageSecI2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAverageSecI1
            // 
            this.dplyAverageSecI1.DataSourcePath = "Edit.HeatSheet.Electrical.AvgCurrent1";
            this.dplyAverageSecI1.Format = "0.00";
            resources.ApplyResources(this.dplyAverageSecI1, "dplyAverageSecI1");
            this.dplyAverageSecI1.Name = "dplyAverageSecI1";
            this.dplyAverageSecI1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageSecI1.Tag = "AvgCurrent,false, false";
            this.dplyAverageSecI1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAverageSecI1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAverageSecI1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblCurrent
            // 
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.ForeColor = System.Drawing.Color.Black;
            this.lblCurrent.Name = "lblCurrent";
            // 
            // dplyHeatAvgMW
            // 
            this.dplyHeatAvgMW.DataSourcePath = "Edit.HeatSheet.Electrical.HeatAvgMW";
            this.dplyHeatAvgMW.Format = "0.0##";
            resources.ApplyResources(this.dplyHeatAvgMW, "dplyHeatAvgMW");
            this.dplyHeatAvgMW.Name = "dplyHeatAvgMW";
            this.dplyHeatAvgMW.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatAvgMW.Tag = "HeatAvgMW,false, false";
            this.dplyHeatAvgMW.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyHeatAvgMW.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyHeatAvgMW.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.ForeColor = System.Drawing.Color.Black;
            this.label100.Name = "label100";
            // 
            // lblHeatAvgMW
            // 
            resources.ApplyResources(this.lblHeatAvgMW, "lblHeatAvgMW");
            this.lblHeatAvgMW.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatAvgMW.ForeColor = System.Drawing.Color.Black;
            this.lblHeatAvgMW.Name = "lblHeatAvgMW";
            // 
            // dplyPowerFactorPh3
            // 
            this.dplyPowerFactorPh3.DataSourcePath = "Edit.HeatSheet.Electrical.PowerFactor3";
            this.dplyPowerFactorPh3.Format = "0.0###";
            resources.ApplyResources(this.dplyPowerFactorPh3, "dplyPowerFactorPh3");
            this.dplyPowerFactorPh3.Name = "dplyPowerFactorPh3";
            this.dplyPowerFactorPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPowerFactorPh3.Tag = "PowerFactor,false,false";
            this.dplyPowerFactorPh3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPowerFactorPh3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyPowerFactorPh3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyApparentPowerPh3
            // 
            this.dplyApparentPowerPh3.DataSourcePath = "Edit.HeatSheet.Electrical.ApparentPower3";
            resources.ApplyResources(this.dplyApparentPowerPh3, "dplyApparentPowerPh3");
            this.dplyApparentPowerPh3.Name = "dplyApparentPowerPh3";
            this.dplyApparentPowerPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyApparentPowerPh3.Tag = "ApparentPower,false,false";
            this.dplyApparentPowerPh3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyApparentPowerPh3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyApparentPowerPh3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyReactivePowerPh3
            // 
            this.dplyReactivePowerPh3.DataSourcePath = "Edit.HeatSheet.Electrical.ReactivePower3";
            resources.ApplyResources(this.dplyReactivePowerPh3, "dplyReactivePowerPh3");
            this.dplyReactivePowerPh3.Name = "dplyReactivePowerPh3";
            this.dplyReactivePowerPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyReactivePowerPh3.Tag = "ReactivePower,false,false";
            this.dplyReactivePowerPh3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyReactivePowerPh3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyReactivePowerPh3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyRealPowerPh3
            // 
            this.dplyRealPowerPh3.DataSourcePath = "Edit.HeatSheet.Electrical.RealPower3";
            resources.ApplyResources(this.dplyRealPowerPh3, "dplyRealPowerPh3");
            this.dplyRealPowerPh3.Name = "dplyRealPowerPh3";
            this.dplyRealPowerPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRealPowerPh3.Tag = "RealPower,false,false";
            this.dplyRealPowerPh3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRealPowerPh3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRealPowerPh3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyPowerFactorPh2
            // 
            this.dplyPowerFactorPh2.DataSourcePath = "Edit.HeatSheet.Electrical.PowerFactor2";
            this.dplyPowerFactorPh2.Format = "0.0###";
            resources.ApplyResources(this.dplyPowerFactorPh2, "dplyPowerFactorPh2");
            this.dplyPowerFactorPh2.Name = "dplyPowerFactorPh2";
            this.dplyPowerFactorPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPowerFactorPh2.Tag = "PowerFactor,false,false";
            this.dplyPowerFactorPh2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPowerFactorPh2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyPowerFactorPh2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyApparentPowerPh2
            // 
            this.dplyApparentPowerPh2.DataSourcePath = "Edit.HeatSheet.Electrical.ApparentPower2";
            resources.ApplyResources(this.dplyApparentPowerPh2, "dplyApparentPowerPh2");
            this.dplyApparentPowerPh2.Name = "dplyApparentPowerPh2";
            this.dplyApparentPowerPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyApparentPowerPh2.Tag = "ApparentPower,false,false";
            this.dplyApparentPowerPh2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyApparentPowerPh2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyReactivePowerPh2
            // 
            this.dplyReactivePowerPh2.DataSourcePath = "Edit.HeatSheet.Electrical.ReactivePower2";
            resources.ApplyResources(this.dplyReactivePowerPh2, "dplyReactivePowerPh2");
            this.dplyReactivePowerPh2.Name = "dplyReactivePowerPh2";
            this.dplyReactivePowerPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyReactivePowerPh2.Tag = "ReactivePower,false,false";
            this.dplyReactivePowerPh2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyReactivePowerPh2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyReactivePowerPh2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyRealPowerPh2
            // 
            this.dplyRealPowerPh2.DataSourcePath = "Edit.HeatSheet.Electrical.RealPower2";
            resources.ApplyResources(this.dplyRealPowerPh2, "dplyRealPowerPh2");
            this.dplyRealPowerPh2.Name = "dplyRealPowerPh2";
            this.dplyRealPowerPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRealPowerPh2.Tag = "RealPower,false,false";
            this.dplyRealPowerPh2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRealPowerPh2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRealPowerPh2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Name = "label7";
            // 
            // dplyPowerFactorPh1
            // 
            this.dplyPowerFactorPh1.DataSourcePath = "Edit.HeatSheet.Electrical.PowerFactor1";
            this.dplyPowerFactorPh1.Format = "0.0###";
            resources.ApplyResources(this.dplyPowerFactorPh1, "dplyPowerFactorPh1");
            this.dplyPowerFactorPh1.Name = "dplyPowerFactorPh1";
            this.dplyPowerFactorPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPowerFactorPh1.Tag = "PowerFactor,false,false";
            this.dplyPowerFactorPh1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPowerFactorPh1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyPowerFactorPh1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Firebrick;
            this.label8.Name = "label8";
            // 
            // dplyApparentPowerPh1
            // 
            this.dplyApparentPowerPh1.DataSourcePath = "Edit.HeatSheet.Electrical.ApparentPower1";
            resources.ApplyResources(this.dplyApparentPowerPh1, "dplyApparentPowerPh1");
            this.dplyApparentPowerPh1.Name = "dplyApparentPowerPh1";
            this.dplyApparentPowerPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyApparentPowerPh1.Tag = "ApparentPower,false,false";
            this.dplyApparentPowerPh1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyApparentPowerPh1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyApparentPowerPh1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.MediumBlue;
            this.label9.Name = "label9";
            // 
            // lblPowerFactor
            // 
            resources.ApplyResources(this.lblPowerFactor, "lblPowerFactor");
            this.lblPowerFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerFactor.ForeColor = System.Drawing.Color.Black;
            this.lblPowerFactor.Name = "lblPowerFactor";
            // 
            // lblApparentPower
            // 
            resources.ApplyResources(this.lblApparentPower, "lblApparentPower");
            this.lblApparentPower.BackColor = System.Drawing.Color.Transparent;
            this.lblApparentPower.ForeColor = System.Drawing.Color.Black;
            this.lblApparentPower.Name = "lblApparentPower";
            // 
            // dplyReactivePowerPh1
            // 
            this.dplyReactivePowerPh1.DataSourcePath = "Edit.HeatSheet.Electrical.ReactivePower1";
            resources.ApplyResources(this.dplyReactivePowerPh1, "dplyReactivePowerPh1");
            this.dplyReactivePowerPh1.Name = "dplyReactivePowerPh1";
            this.dplyReactivePowerPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyReactivePowerPh1.Tag = "ReactivePower,false,false";
            this.dplyReactivePowerPh1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyReactivePowerPh1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyReactivePowerPh1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyRealPowerPh1
            // 
            this.dplyRealPowerPh1.DataSourcePath = "Edit.HeatSheet.Electrical.RealPower1";
            resources.ApplyResources(this.dplyRealPowerPh1, "dplyRealPowerPh1");
            this.dplyRealPowerPh1.Name = "dplyRealPowerPh1";
            this.dplyRealPowerPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRealPowerPh1.Tag = "RealPower,false,false";
            this.dplyRealPowerPh1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyRealPowerPh1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyRealPowerPh1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOnLoadPriV
            // 
            this.dplyOnLoadPriV.DataSourcePath = "Edit.HeatSheet.Electrical.OnLoadPriV";
            this.dplyOnLoadPriV.Format = "0.0##";
            resources.ApplyResources(this.dplyOnLoadPriV, "dplyOnLoadPriV");
            this.dplyOnLoadPriV.Name = "dplyOnLoadPriV";
            this.dplyOnLoadPriV.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOnLoadPriV.Tag = "OnLoadPriV,false, false";
            this.dplyOnLoadPriV.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOnLoadPriV.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOnLoadPriV.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOffLoadPriV
            // 
            this.dplyOffLoadPriV.DataSourcePath = "Edit.HeatSheet.Electrical.OffLoadPriV";
            this.dplyOffLoadPriV.Format = "0.0##";
            resources.ApplyResources(this.dplyOffLoadPriV, "dplyOffLoadPriV");
            this.dplyOffLoadPriV.Name = "dplyOffLoadPriV";
            this.dplyOffLoadPriV.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOffLoadPriV.Tag = "OffLoadPriV,false, false";
            this.dplyOffLoadPriV.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOffLoadPriV.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOffLoadPriV.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblReactivePower
            // 
            resources.ApplyResources(this.lblReactivePower, "lblReactivePower");
            this.lblReactivePower.BackColor = System.Drawing.Color.Transparent;
            this.lblReactivePower.ForeColor = System.Drawing.Color.Black;
            this.lblReactivePower.Name = "lblReactivePower";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Name = "label50";
            // 
            // lblRealPower
            // 
            resources.ApplyResources(this.lblRealPower, "lblRealPower");
            this.lblRealPower.BackColor = System.Drawing.Color.Transparent;
            this.lblRealPower.ForeColor = System.Drawing.Color.Black;
            this.lblRealPower.Name = "lblRealPower";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Name = "label51";
            // 
            // lblOnLoadPriV
            // 
            resources.ApplyResources(this.lblOnLoadPriV, "lblOnLoadPriV");
            this.lblOnLoadPriV.BackColor = System.Drawing.Color.Transparent;
            this.lblOnLoadPriV.ForeColor = System.Drawing.Color.Black;
            this.lblOnLoadPriV.Name = "lblOnLoadPriV";
            // 
            // lblOffLoadPriV
            // 
            resources.ApplyResources(this.lblOffLoadPriV, "lblOffLoadPriV");
            this.lblOffLoadPriV.BackColor = System.Drawing.Color.Transparent;
            this.lblOffLoadPriV.ForeColor = System.Drawing.Color.Black;
            this.lblOffLoadPriV.Name = "lblOffLoadPriV";
            // 
            // dplyEnergyPerHeat
            // 
            this.dplyEnergyPerHeat.DataSourcePath = "Edit.HeatSheet.Electrical.EnergyPerHeat";
            this.dplyEnergyPerHeat.Format = "0.0##";
            resources.ApplyResources(this.dplyEnergyPerHeat, "dplyEnergyPerHeat");
            this.dplyEnergyPerHeat.Name = "dplyEnergyPerHeat";
            this.dplyEnergyPerHeat.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyEnergyPerHeat.Tag = "EnergyPerHeat,false, false";
            this.dplyEnergyPerHeat.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyEnergyPerHeat.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyEnergyPerHeat.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyEnergyPerChargeTon
            // 
            this.dplyEnergyPerChargeTon.DataSourcePath = "Edit.HeatSheet.Electrical.EnergyPerChargeTon";
            this.dplyEnergyPerChargeTon.Format = "0.0##";
            resources.ApplyResources(this.dplyEnergyPerChargeTon, "dplyEnergyPerChargeTon");
            this.dplyEnergyPerChargeTon.Name = "dplyEnergyPerChargeTon";
            this.dplyEnergyPerChargeTon.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyEnergyPerChargeTon.Tag = "EnergyPerChargeTon,false, false";
            this.dplyEnergyPerChargeTon.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyEnergyPerChargeTon.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyEnergyPerChargeTon.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Name = "label39";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            // 
            // lblMwh
            // 
            resources.ApplyResources(this.lblMwh, "lblMwh");
            this.lblMwh.BackColor = System.Drawing.Color.Transparent;
            this.lblMwh.ForeColor = System.Drawing.Color.Black;
            this.lblMwh.Name = "lblMwh";
            // 
            // lblKwhTon
            // 
            resources.ApplyResources(this.lblKwhTon, "lblKwhTon");
            this.lblKwhTon.BackColor = System.Drawing.Color.Transparent;
            this.lblKwhTon.ForeColor = System.Drawing.Color.Black;
            this.lblKwhTon.Name = "lblKwhTon";
            // 
            // gpbRegulation
            // 
            this.gpbRegulation.Controls.Add(this.lblPctIpuMaxTotal);
            this.gpbRegulation.Controls.Add(this.dplyPctIpuMaxTotal);
            this.gpbRegulation.Controls.Add(this.dplyMaxCapOverloadLevel3);
            this.gpbRegulation.Controls.Add(this.dplyMaxCapOverloadLevel2);
            this.gpbRegulation.Controls.Add(this.dplyMaxCapOverloadLevel1);
            this.gpbRegulation.Controls.Add(this.lblMaxCapOverloadLevel);
            this.gpbRegulation.Controls.Add(this.dplyOverloadLevel3);
            this.gpbRegulation.Controls.Add(this.dplyOverloadLevel2);
            this.gpbRegulation.Controls.Add(this.dplyOverloadLevel1);
            this.gpbRegulation.Controls.Add(this.lblOverloadLevel);
            this.gpbRegulation.Controls.Add(this.dplyOutputRampEffectTotal);
            this.gpbRegulation.Controls.Add(this.dplyOutputFilterEffectTotal);
            this.gpbRegulation.Controls.Add(this.label25);
            this.gpbRegulation.Controls.Add(this.dplyOutputRampEffect3);
            this.gpbRegulation.Controls.Add(this.dplyOutputRampEffect2);
            this.gpbRegulation.Controls.Add(this.dplyOutputRampEffect1);
            this.gpbRegulation.Controls.Add(this.lblOutputRampEffect);
            this.gpbRegulation.Controls.Add(this.dplyOutputFilterEffect3);
            this.gpbRegulation.Controls.Add(this.dplyOutputFilterEffect2);
            this.gpbRegulation.Controls.Add(this.dplyOutputFilterEffect1);
            this.gpbRegulation.Controls.Add(this.lblOutputFilterEffect);
            this.gpbRegulation.Controls.Add(this.dplyClampTimeIntegAcc3);
            this.gpbRegulation.Controls.Add(this.dplyClampTimeIntegAcc2);
            this.gpbRegulation.Controls.Add(this.btnErrorHistogram);
            this.gpbRegulation.Controls.Add(this.dplyClampTimeIntegAcc1);
            this.gpbRegulation.Controls.Add(this.lblClampTimeIntegAcc);
            this.gpbRegulation.Controls.Add(this.dplyFinalIntegAcc3);
            this.gpbRegulation.Controls.Add(this.dplyFinalIntegAcc2);
            this.gpbRegulation.Controls.Add(this.dplyFinalIntegAcc1);
            this.gpbRegulation.Controls.Add(this.lblFinalIntegAcc);
            this.gpbRegulation.Controls.Add(this.dplyAvgPressure3);
            this.gpbRegulation.Controls.Add(this.dplyAvgPressure2);
            this.gpbRegulation.Controls.Add(this.dplyAvgPressure1);
            this.gpbRegulation.Controls.Add(this.lblAvgPressure);
            this.gpbRegulation.Controls.Add(this.dplyAvgRegOut3);
            this.gpbRegulation.Controls.Add(this.dplyAvgRegOut2);
            this.gpbRegulation.Controls.Add(this.dplyAvgRegOut1);
            this.gpbRegulation.Controls.Add(this.lblAvgRegOut);
            this.gpbRegulation.Controls.Add(this.dplyAvgOverload);
            this.gpbRegulation.Controls.Add(this.lblExtLoopAvgError);
            this.gpbRegulation.Controls.Add(this.lblPh3);
            this.gpbRegulation.Controls.Add(this.lblPh2);
            this.gpbRegulation.Controls.Add(this.lblPh1);
            this.gpbRegulation.Controls.Add(this.dplyIntLoopAvgError3);
            this.gpbRegulation.Controls.Add(this.dplyExtLoopAvgError);
            this.gpbRegulation.Controls.Add(this.lblPercOverload);
            this.gpbRegulation.Controls.Add(this.dplyIntLoopAvgError2);
            this.gpbRegulation.Controls.Add(this.dplyIntLoopAvgError1);
            this.gpbRegulation.Controls.Add(this.lblIntLoopAvgError);
            resources.ApplyResources(this.gpbRegulation, "gpbRegulation");
            this.gpbRegulation.Name = "gpbRegulation";
            this.gpbRegulation.TitleHeight = 20;
            // 
            // lblPctIpuMaxTotal
            // 
            resources.ApplyResources(this.lblPctIpuMaxTotal, "lblPctIpuMaxTotal");
            this.lblPctIpuMaxTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblPctIpuMaxTotal.ForeColor = System.Drawing.Color.Black;
            this.lblPctIpuMaxTotal.Name = "lblPctIpuMaxTotal";
            // 
            // dplyPctIpuMaxTotal
            // 
            this.dplyPctIpuMaxTotal.DataSourcePath = "Edit.HeatSheet.Regulation.PctIpuMaxTotal";
            resources.ApplyResources(this.dplyPctIpuMaxTotal, "dplyPctIpuMaxTotal");
            this.dplyPctIpuMaxTotal.Name = "dplyPctIpuMaxTotal";
            this.dplyPctIpuMaxTotal.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPctIpuMaxTotal.Tag = "PctIpuMaxTotal,false,false";
            this.dplyPctIpuMaxTotal.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPctIpuMaxTotal.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyMaxCapOverloadLevel3
            // 
            this.dplyMaxCapOverloadLevel3.DataSourcePath = "Edit.HeatSheet.Regulation.MaxCapOverloadLevel3";
            this.dplyMaxCapOverloadLevel3.FontSize = 8F;
            resources.ApplyResources(this.dplyMaxCapOverloadLevel3, "dplyMaxCapOverloadLevel3");
            this.dplyMaxCapOverloadLevel3.Name = "dplyMaxCapOverloadLevel3";
            this.dplyMaxCapOverloadLevel3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyMaxCapOverloadLevel3.Tag = "MaxCapOverloadLevel,true,true";
            this.dplyMaxCapOverloadLevel3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyMaxCapOverloadLevel3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyMaxCapOverloadLevel3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyMaxCapOverloadLevel2
            // 
            this.dplyMaxCapOverloadLevel2.DataSourcePath = "Edit.HeatSheet.Regulation.MaxCapOverloadLevel2";
            this.dplyMaxCapOverloadLevel2.FontSize = 8F;
            resources.ApplyResources(this.dplyMaxCapOverloadLevel2, "dplyMaxCapOverloadLevel2");
            this.dplyMaxCapOverloadLevel2.Name = "dplyMaxCapOverloadLevel2";
            this.dplyMaxCapOverloadLevel2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyMaxCapOverloadLevel2.Tag = "MaxCapOverloadLevel,true,true";
            this.dplyMaxCapOverloadLevel2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyMaxCapOverloadLevel2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyMaxCapOverloadLevel2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyMaxCapOverloadLevel1
            // 
            this.dplyMaxCapOverloadLevel1.DataSourcePath = "Edit.HeatSheet.Regulation.MaxCapOverloadLevel1";
            this.dplyMaxCapOverloadLevel1.FontSize = 8F;
            resources.ApplyResources(this.dplyMaxCapOverloadLevel1, "dplyMaxCapOverloadLevel1");
            this.dplyMaxCapOverloadLevel1.Name = "dplyMaxCapOverloadLevel1";
            this.dplyMaxCapOverloadLevel1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyMaxCapOverloadLevel1.Tag = "MaxCapOverloadLevel,true,true";
            this.dplyMaxCapOverloadLevel1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyMaxCapOverloadLevel1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyMaxCapOverloadLevel1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblMaxCapOverloadLevel
            // 
            resources.ApplyResources(this.lblMaxCapOverloadLevel, "lblMaxCapOverloadLevel");
            this.lblMaxCapOverloadLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxCapOverloadLevel.ForeColor = System.Drawing.Color.Black;
            this.lblMaxCapOverloadLevel.Name = "lblMaxCapOverloadLevel";
            // 
            // dplyOverloadLevel3
            // 
            this.dplyOverloadLevel3.DataSourcePath = "Edit.HeatSheet.Regulation.OverloadLevel3";
            this.dplyOverloadLevel3.FontSize = 8F;
            resources.ApplyResources(this.dplyOverloadLevel3, "dplyOverloadLevel3");
            this.dplyOverloadLevel3.Name = "dplyOverloadLevel3";
            this.dplyOverloadLevel3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadLevel3.Tag = "OverloadLevel,true,true";
            this.dplyOverloadLevel3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadLevel3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOverloadLevel3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOverloadLevel2
            // 
            this.dplyOverloadLevel2.DataSourcePath = "Edit.HeatSheet.Regulation.OverloadLevel2";
            this.dplyOverloadLevel2.FontSize = 8F;
            resources.ApplyResources(this.dplyOverloadLevel2, "dplyOverloadLevel2");
            this.dplyOverloadLevel2.Name = "dplyOverloadLevel2";
            this.dplyOverloadLevel2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadLevel2.Tag = "OverloadLevel,true,true";
            this.dplyOverloadLevel2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadLevel2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOverloadLevel2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOverloadLevel1
            // 
            this.dplyOverloadLevel1.DataSourcePath = "Edit.HeatSheet.Regulation.OverloadLevel1";
            this.dplyOverloadLevel1.FontSize = 8F;
            resources.ApplyResources(this.dplyOverloadLevel1, "dplyOverloadLevel1");
            this.dplyOverloadLevel1.Name = "dplyOverloadLevel1";
            this.dplyOverloadLevel1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadLevel1.Tag = "OutputFilterEffect,true,true";
            this.dplyOverloadLevel1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadLevel1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOverloadLevel1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblOverloadLevel
            // 
            resources.ApplyResources(this.lblOverloadLevel, "lblOverloadLevel");
            this.lblOverloadLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblOverloadLevel.ForeColor = System.Drawing.Color.Black;
            this.lblOverloadLevel.Name = "lblOverloadLevel";
            // 
            // dplyOutputRampEffectTotal
            // 
            this.dplyOutputRampEffectTotal.DataSourcePath = "Edit.HeatSheet.Regulation.OutputRampEffectTotal";
            this.dplyOutputRampEffectTotal.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputRampEffectTotal, "dplyOutputRampEffectTotal");
            this.dplyOutputRampEffectTotal.Name = "dplyOutputRampEffectTotal";
            this.dplyOutputRampEffectTotal.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputRampEffectTotal.Tag = "OutputRampEffect,true,true";
            this.dplyOutputRampEffectTotal.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputRampEffectTotal.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOutputFilterEffectTotal
            // 
            this.dplyOutputFilterEffectTotal.DataSourcePath = "Edit.HeatSheet.Regulation.OutputFilterEffectTotal";
            this.dplyOutputFilterEffectTotal.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputFilterEffectTotal, "dplyOutputFilterEffectTotal");
            this.dplyOutputFilterEffectTotal.Name = "dplyOutputFilterEffectTotal";
            this.dplyOutputFilterEffectTotal.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilterEffectTotal.Tag = "OutputFilterEffect,true,true";
            this.dplyOutputFilterEffectTotal.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputFilterEffectTotal.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Name = "label25";
            // 
            // dplyOutputRampEffect3
            // 
            this.dplyOutputRampEffect3.DataSourcePath = "Edit.HeatSheet.Regulation.OutputRampEffect3";
            this.dplyOutputRampEffect3.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputRampEffect3, "dplyOutputRampEffect3");
            this.dplyOutputRampEffect3.Name = "dplyOutputRampEffect3";
            this.dplyOutputRampEffect3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputRampEffect3.Tag = "OutputRampEffect,true,true";
            this.dplyOutputRampEffect3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputRampEffect3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputRampEffect3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOutputRampEffect2
            // 
            this.dplyOutputRampEffect2.DataSourcePath = "Edit.HeatSheet.Regulation.OutputRampEffect2";
            this.dplyOutputRampEffect2.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputRampEffect2, "dplyOutputRampEffect2");
            this.dplyOutputRampEffect2.Name = "dplyOutputRampEffect2";
            this.dplyOutputRampEffect2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputRampEffect2.Tag = "OutputRampEffect,true,true";
            this.dplyOutputRampEffect2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputRampEffect2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputRampEffect2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOutputRampEffect1
            // 
            this.dplyOutputRampEffect1.DataSourcePath = "Edit.HeatSheet.Regulation.OutputRampEffect1";
            this.dplyOutputRampEffect1.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputRampEffect1, "dplyOutputRampEffect1");
            this.dplyOutputRampEffect1.Name = "dplyOutputRampEffect1";
            this.dplyOutputRampEffect1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputRampEffect1.Tag = "OutputRampEffect,true,true";
            this.dplyOutputRampEffect1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputRampEffect1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputRampEffect1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblOutputRampEffect
            // 
            resources.ApplyResources(this.lblOutputRampEffect, "lblOutputRampEffect");
            this.lblOutputRampEffect.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputRampEffect.ForeColor = System.Drawing.Color.Black;
            this.lblOutputRampEffect.Name = "lblOutputRampEffect";
            // 
            // dplyOutputFilterEffect3
            // 
            this.dplyOutputFilterEffect3.DataSourcePath = "Edit.HeatSheet.Regulation.OutputFilterEffect3";
            this.dplyOutputFilterEffect3.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputFilterEffect3, "dplyOutputFilterEffect3");
            this.dplyOutputFilterEffect3.Name = "dplyOutputFilterEffect3";
            this.dplyOutputFilterEffect3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilterEffect3.Tag = "OutputFilterEffect,true,true";
            this.dplyOutputFilterEffect3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputFilterEffect3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputFilterEffect3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOutputFilterEffect2
            // 
            this.dplyOutputFilterEffect2.DataSourcePath = "Edit.HeatSheet.Regulation.OutputFilterEffect2";
            this.dplyOutputFilterEffect2.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputFilterEffect2, "dplyOutputFilterEffect2");
        }  
    }
}
