#pragma warning disable 1591

namespace SelviVex.Hmi.Screens
{
    partial class PerformanceHeatSheet
    {
        #region Windows Form Designer generated code

        ///<summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary> 
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheet));
            this.dplyOutputFilterEffect2.Name = "dplyOutputFilterEffect2";
            this.dplyOutputFilterEffect2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilterEffect2.Tag = "OutputFilterEffect,true,true";
            this.dplyOutputFilterEffect2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputFilterEffect2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputFilterEffect2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyOutputFilterEffect1
            // 
            this.dplyOutputFilterEffect1.DataSourcePath = "Edit.HeatSheet.Regulation.OutputFilterEffect1";
            this.dplyOutputFilterEffect1.FontSize = 8F;
            resources.ApplyResources(this.dplyOutputFilterEffect1, "dplyOutputFilterEffect1");
            this.dplyOutputFilterEffect1.Name = "dplyOutputFilterEffect1";
            this.dplyOutputFilterEffect1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOutputFilterEffect1.Tag = "OutputFilterEffect,true,true";
            this.dplyOutputFilterEffect1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOutputFilterEffect1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyOutputFilterEffect1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblOutputFilterEffect
            // 
            resources.ApplyResources(this.lblOutputFilterEffect, "lblOutputFilterEffect");
            this.lblOutputFilterEffect.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputFilterEffect.ForeColor = System.Drawing.Color.Black;
            this.lblOutputFilterEffect.Name = "lblOutputFilterEffect";
            // 
            // dplyClampTimeIntegAcc3
            // 
            this.dplyClampTimeIntegAcc3.DataSourcePath = "Edit.HeatSheet.Regulation.ClampTimeIntegAcc3";
            this.dplyClampTimeIntegAcc3.FontSize = 8F;
            resources.ApplyResources(this.dplyClampTimeIntegAcc3, "dplyClampTimeIntegAcc3");
            this.dplyClampTimeIntegAcc3.Name = "dplyClampTimeIntegAcc3";
            this.dplyClampTimeIntegAcc3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyClampTimeIntegAcc3.Tag = "ClampTimeIntegAcc,false,false";
            this.dplyClampTimeIntegAcc3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyClampTimeIntegAcc3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyClampTimeIntegAcc3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyClampTimeIntegAcc2
            // 
            this.dplyClampTimeIntegAcc2.DataSourcePath = "Edit.HeatSheet.Regulation.ClampTimeIntegAcc2";
            this.dplyClampTimeIntegAcc2.FontSize = 8F;
            resources.ApplyResources(this.dplyClampTimeIntegAcc2, "dplyClampTimeIntegAcc2");
            this.dplyClampTimeIntegAcc2.Name = "dplyClampTimeIntegAcc2";
            this.dplyClampTimeIntegAcc2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyClampTimeIntegAcc2.Tag = "ClampTimeIntegAcc,false,false";
            this.dplyClampTimeIntegAcc2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyClampTimeIntegAcc2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyClampTimeIntegAcc2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // btnErrorHistogram
            // 
            this.btnErrorHistogram.ButtonType = SelviVex.Widgets.ButtonType.Normal;
            resources.ApplyResources(this.btnErrorHistogram, "btnErrorHistogram");
            this.btnErrorHistogram.Name = "btnErrorHistogram";
            this.btnErrorHistogram.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
            this.btnErrorHistogram.Click += new System.EventHandler(this.btnErrorHistogram_Click);
            // 
            // dplyClampTimeIntegAcc1
            // 
            this.dplyClampTimeIntegAcc1.DataSourcePath = "Edit.HeatSheet.Regulation.ClampTimeIntegAcc1";
            this.dplyClampTimeIntegAcc1.FontSize = 8F;
            resources.ApplyResources(this.dplyClampTimeIntegAcc1, "dplyClampTimeIntegAcc1");
            this.dplyClampTimeIntegAcc1.Name = "dplyClampTimeIntegAcc1";
            this.dplyClampTimeIntegAcc1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyClampTimeIntegAcc1.Tag = "ClampTimeIntegAcc,false,false";
            this.dplyClampTimeIntegAcc1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyClampTimeIntegAcc1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyClampTimeIntegAcc1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblClampTimeIntegAcc
            // 
            resources.ApplyResources(this.lblClampTimeIntegAcc, "lblClampTimeIntegAcc");
            this.lblClampTimeIntegAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblClampTimeIntegAcc.ForeColor = System.Drawing.Color.Black;
            this.lblClampTimeIntegAcc.Name = "lblClampTimeIntegAcc";
            // 
            // dplyFinalIntegAcc3
            // 
            this.dplyFinalIntegAcc3.DataSourcePath = "Edit.HeatSheet.Regulation.FinalIntegAcc3";
            this.dplyFinalIntegAcc3.FontSize = 8F;
            resources.ApplyResources(this.dplyFinalIntegAcc3, "dplyFinalIntegAcc3");
            this.dplyFinalIntegAcc3.Name = "dplyFinalIntegAcc3";
            this.dplyFinalIntegAcc3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFinalIntegAcc3.Tag = "FinalIntegAcc,false,false";
            this.dplyFinalIntegAcc3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyFinalIntegAcc3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyFinalIntegAcc3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyFinalIntegAcc2
            // 
            this.dplyFinalIntegAcc2.DataSourcePath = "Edit.HeatSheet.Regulation.FinalIntegAcc2";
            this.dplyFinalIntegAcc2.FontSize = 8F;
            resources.ApplyResources(this.dplyFinalIntegAcc2, "dplyFinalIntegAcc2");
            this.dplyFinalIntegAcc2.Name = "dplyFinalIntegAcc2";
            this.dplyFinalIntegAcc2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFinalIntegAcc2.Tag = "FinalIntegAcc,false,false";
            this.dplyFinalIntegAcc2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyFinalIntegAcc2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyFinalIntegAcc2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyFinalIntegAcc1
            // 
            this.dplyFinalIntegAcc1.DataSourcePath = "Edit.HeatSheet.Regulation.FinalIntegAcc1";
            this.dplyFinalIntegAcc1.FontSize = 8F;
            resources.ApplyResources(this.dplyFinalIntegAcc1, "dplyFinalIntegAcc1");
            this.dplyFinalIntegAcc1.Name = "dplyFinalIntegAcc1";
            this.dplyFinalIntegAcc1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFinalIntegAcc1.Tag = "FinalIntegAcc,false,false";
            this.dplyFinalIntegAcc1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyFinalIntegAcc1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyFinalIntegAcc1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblFinalIntegAcc
            // 
            resources.ApplyResources(this.lblFinalIntegAcc, "lblFinalIntegAcc");
            this.lblFinalIntegAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblFinalIntegAcc.ForeColor = System.Drawing.Color.Black;
            this.lblFinalIntegAcc.Name = "lblFinalIntegAcc";
            // 
            // dplyAvgPressure3
            // 
            this.dplyAvgPressure3.DataSourcePath = "Edit.HeatSheet.Regulation.AvgPressure3";
            this.dplyAvgPressure3.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgPressure3, "dplyAvgPressure3");
            this.dplyAvgPressure3.Name = "dplyAvgPressure3";
            this.dplyAvgPressure3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgPressure3.Tag = "AvgPressure,false,false";
            this.dplyAvgPressure3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgPressure3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgPressure3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAvgPressure2
            // 
            this.dplyAvgPressure2.DataSourcePath = "Edit.HeatSheet.Regulation.AvgPressure2";
            this.dplyAvgPressure2.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgPressure2, "dplyAvgPressure2");
            this.dplyAvgPressure2.Name = "dplyAvgPressure2";
            this.dplyAvgPressure2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgPressure2.Tag = "AvgPressure,false,false";
            this.dplyAvgPressure2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgPressure2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgPressure2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAvgPressure1
            // 
            this.dplyAvgPressure1.DataSourcePath = "Edit.HeatSheet.Regulation.AvgPressure1";
            this.dplyAvgPressure1.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgPressure1, "dplyAvgPressure1");
            this.dplyAvgPressure1.Name = "dplyAvgPressure1";
            this.dplyAvgPressure1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgPressure1.Tag = "AvgPressure,false,false";
            this.dplyAvgPressure1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgPressure1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgPressure1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblAvgPressure
            // 
            resources.ApplyResources(this.lblAvgPressure, "lblAvgPressure");
            this.lblAvgPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblAvgPressure.ForeColor = System.Drawing.Color.Black;
            this.lblAvgPressure.Name = "lblAvgPressure";
            // 
            // dplyAvgRegOut3
            // 
            this.dplyAvgRegOut3.DataSourcePath = "Edit.HeatSheet.Regulation.AvgRegOut3";
            this.dplyAvgRegOut3.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgRegOut3, "dplyAvgRegOut3");
            this.dplyAvgRegOut3.Name = "dplyAvgRegOut3";
            this.dplyAvgRegOut3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgRegOut3.Tag = "AvgRegOut,false,false";
            this.dplyAvgRegOut3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgRegOut3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgRegOut3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAvgRegOut2
            // 
            this.dplyAvgRegOut2.DataSourcePath = "Edit.HeatSheet.Regulation.AvgRegOut2";
            this.dplyAvgRegOut2.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgRegOut2, "dplyAvgRegOut2");
            this.dplyAvgRegOut2.Name = "dplyAvgRegOut2";
            this.dplyAvgRegOut2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgRegOut2.Tag = "AvgRegOut,false,false";
            this.dplyAvgRegOut2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgRegOut2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgRegOut2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyAvgRegOut1
            // 
            this.dplyAvgRegOut1.DataSourcePath = "Edit.HeatSheet.Regulation.AvgRegOut1";
            this.dplyAvgRegOut1.FontSize = 8F;
            resources.ApplyResources(this.dplyAvgRegOut1, "dplyAvgRegOut1");
            this.dplyAvgRegOut1.Name = "dplyAvgRegOut1";
            this.dplyAvgRegOut1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgRegOut1.Tag = "AvgRegOut,false,false";
            this.dplyAvgRegOut1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgRegOut1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgRegOut1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblAvgRegOut
            // 
            resources.ApplyResources(this.lblAvgRegOut, "lblAvgRegOut");
            this.lblAvgRegOut.BackColor = System.Drawing.Color.Transparent;
            this.lblAvgRegOut.ForeColor = System.Drawing.Color.Black;
            this.lblAvgRegOut.Name = "lblAvgRegOut";
            // 
            // dplyAvgOverload
            // 
            this.dplyAvgOverload.DataSourcePath = "Edit.HeatSheet.Regulation.AvgOverload";
            resources.ApplyResources(this.dplyAvgOverload, "dplyAvgOverload");
            this.dplyAvgOverload.Name = "dplyAvgOverload";
            this.dplyAvgOverload.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAvgOverload.Tag = "AvgOverload,false,false";
            this.dplyAvgOverload.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAvgOverload.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyAvgOverload.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblExtLoopAvgError
            // 
            resources.ApplyResources(this.lblExtLoopAvgError, "lblExtLoopAvgError");
            this.lblExtLoopAvgError.BackColor = System.Drawing.Color.Transparent;
            this.lblExtLoopAvgError.ForeColor = System.Drawing.Color.Black;
            this.lblExtLoopAvgError.Name = "lblExtLoopAvgError";
            // 
            // lblPh3
            // 
            resources.ApplyResources(this.lblPh3, "lblPh3");
            this.lblPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblPh3.ForeColor = System.Drawing.Color.Green;
            this.lblPh3.Name = "lblPh3";
            // 
            // lblPh2
            // 
            resources.ApplyResources(this.lblPh2, "lblPh2");
            this.lblPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPh2.Name = "lblPh2";
            // 
            // lblPh1
            // 
            resources.ApplyResources(this.lblPh1, "lblPh1");
            this.lblPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPh1.Name = "lblPh1";
            // 
            // dplyIntLoopAvgError3
            // 
            this.dplyIntLoopAvgError3.DataSourcePath = "Edit.HeatSheet.Regulation.IntLoopAvgError3";
            this.dplyIntLoopAvgError3.FontSize = 8F;
            resources.ApplyResources(this.dplyIntLoopAvgError3, "dplyIntLoopAvgError3");
            this.dplyIntLoopAvgError3.Name = "dplyIntLoopAvgError3";
            this.dplyIntLoopAvgError3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntLoopAvgError3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyIntLoopAvgError3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyIntLoopAvgError3.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyExtLoopAvgError
            // 
            this.dplyExtLoopAvgError.DataSourcePath = "Edit.HeatSheet.Regulation.ExtLoopAvgError";
            resources.ApplyResources(this.dplyExtLoopAvgError, "dplyExtLoopAvgError");
            this.dplyExtLoopAvgError.Name = "dplyExtLoopAvgError";
            this.dplyExtLoopAvgError.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyExtLoopAvgError.Tag = "ExtLoopAvgError,false,false";
            this.dplyExtLoopAvgError.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyExtLoopAvgError.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyExtLoopAvgError.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblPercOverload
            // 
            resources.ApplyResources(this.lblPercOverload, "lblPercOverload");
            this.lblPercOverload.BackColor = System.Drawing.Color.Transparent;
            this.lblPercOverload.ForeColor = System.Drawing.Color.Black;
            this.lblPercOverload.Name = "lblPercOverload";
            // 
            // dplyIntLoopAvgError2
            // 
            this.dplyIntLoopAvgError2.DataSourcePath = "Edit.HeatSheet.Regulation.IntLoopAvgError2";
            this.dplyIntLoopAvgError2.FontSize = 8F;
            resources.ApplyResources(this.dplyIntLoopAvgError2, "dplyIntLoopAvgError2");
            this.dplyIntLoopAvgError2.Name = "dplyIntLoopAvgError2";
            this.dplyIntLoopAvgError2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntLoopAvgError2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyIntLoopAvgError2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyIntLoopAvgError2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // dplyIntLoopAvgError1
            // 
            this.dplyIntLoopAvgError1.DataSourcePath = "Edit.HeatSheet.Regulation.IntLoopAvgError1";
            this.dplyIntLoopAvgError1.FontSize = 8F;
            resources.ApplyResources(this.dplyIntLoopAvgError1, "dplyIntLoopAvgError1");
            this.dplyIntLoopAvgError1.Name = "dplyIntLoopAvgError1";
            this.dplyIntLoopAvgError1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntLoopAvgError1.Tag = "IntLoopAvgError,false,false";
            this.dplyIntLoopAvgError1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyIntLoopAvgError1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyIntLoopAvgError1.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            // 
            // lblIntLoopAvgError
            // 
            resources.ApplyResources(this.lblIntLoopAvgError, "lblIntLoopAvgError");
            this.lblIntLoopAvgError.BackColor = System.Drawing.Color.Transparent;
            this.lblIntLoopAvgError.ForeColor = System.Drawing.Color.Black;
            this.lblIntLoopAvgError.Name = "lblIntLoopAvgError";
            // 
            // gpbCounters
            // 
            this.gpbCounters.Controls.Add(this.dplyVibrationTimePh3);
            this.gpbCounters.Controls.Add(this.dplyVibrationTimePh2);
            this.gpbCounters.Controls.Add(this.dplyVibrationTimePh1);
            this.gpbCounters.Controls.Add(this.dplyVibrationCountPh3);
            this.gpbCounters.Controls.Add(this.dplyVibrationCountPh2);
            this.gpbCounters.Controls.Add(this.dplyVibrationCountPh1);
            this.gpbCounters.Controls.Add(this.label26);
            this.gpbCounters.Controls.Add(this.btnBalance);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagTime3);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagTime2);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagTime1);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagCount3);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagCount2);
            this.gpbCounters.Controls.Add(this.dplyConductiveSlagCount1);
            this.gpbCounters.Controls.Add(this.lblConductiveSlag);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInTime3);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInTime2);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInTime1);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInCount3);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInCount2);
            this.gpbCounters.Controls.Add(this.dplyPreemptiveCaveInCount1);
            this.gpbCounters.Controls.Add(this.label23);
            this.gpbCounters.Controls.Add(this.dplyOverloadTime3);
            this.gpbCounters.Controls.Add(this.dplyOverloadTime2);
            this.gpbCounters.Controls.Add(this.dplyOverloadTime1);
            this.gpbCounters.Controls.Add(this.dplyOverloadCount3);
            this.gpbCounters.Controls.Add(this.dplyOverloadCount2);
            this.gpbCounters.Controls.Add(this.dplyOverloadCount1);
            this.gpbCounters.Controls.Add(this.lblOverload);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitTime3);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitTime2);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitTime1);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitCount3);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitCount2);
            this.gpbCounters.Controls.Add(this.dplyShortCircuitCount1);
            this.gpbCounters.Controls.Add(this.lblShortCircuit);
            this.gpbCounters.Controls.Add(this.label3);
            this.gpbCounters.Controls.Add(this.lblTransformerZNotReady);
            this.gpbCounters.Controls.Add(this.dplyTransformerZNotReady);
            this.gpbCounters.Controls.Add(this.lblAbnormalVnPct);
            this.gpbCounters.Controls.Add(this.dplyAbnormalVnPct);
            this.gpbCounters.Controls.Add(this.lblAbnormalInPct);
            this.gpbCounters.Controls.Add(this.dplyAbnormalInPct);
            this.gpbCounters.Controls.Add(this.label22);
            this.gpbCounters.Controls.Add(this.label18);
            this.gpbCounters.Controls.Add(this.label17);
            this.gpbCounters.Controls.Add(this.label16);
            this.gpbCounters.Controls.Add(this.dplyHeatFurnaceSwitchOnCtr);
            this.gpbCounters.Controls.Add(this.dplyHeatSubstationTapChanges);
            this.gpbCounters.Controls.Add(this.dplyHeatReactorTapChanges);
            this.gpbCounters.Controls.Add(this.dplyHeatFceTapChanges);
            this.gpbCounters.Controls.Add(this.label10);
            this.gpbCounters.Controls.Add(this.label11);
            this.gpbCounters.Controls.Add(this.label12);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerTime3);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerTime2);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerTime1);
            this.gpbCounters.Controls.Add(this.dplyCrossArcTime3);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopTime3);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeTime3);
            this.gpbCounters.Controls.Add(this.dplyCrossArcTime2);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopTime2);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeTime2);
            this.gpbCounters.Controls.Add(this.dplyCrossArcTime1);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopTime1);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeTime1);
            this.gpbCounters.Controls.Add(this.dplyCrossArcCount3);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopCount3);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeCount3);
            this.gpbCounters.Controls.Add(this.dplyCrossArcCount2);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopCount2);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeCount2);
            this.gpbCounters.Controls.Add(this.dplyCrossArcCount1);
            this.gpbCounters.Controls.Add(this.dplyArcingOnTopCount1);
            this.gpbCounters.Controls.Add(this.dplyShortElectrodeCount1);
            this.gpbCounters.Controls.Add(this.label4);
            this.gpbCounters.Controls.Add(this.label5);
            this.gpbCounters.Controls.Add(this.label6);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerCount3);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerCount2);
            this.gpbCounters.Controls.Add(this.dplyAutoLowerCount1);
            this.gpbCounters.Controls.Add(this.dplyCaveInCount3);
            this.gpbCounters.Controls.Add(this.dplyCaveInCount2);
            this.gpbCounters.Controls.Add(this.dplyCaveInCount1);
            this.gpbCounters.Controls.Add(this.dplyCaveInTime3);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingTime3);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingCount3);
            this.gpbCounters.Controls.Add(this.dplyNonConductorTime3);
            this.gpbCounters.Controls.Add(this.dplyNonConductorCount3);
            this.gpbCounters.Controls.Add(this.dplyCaveInTime2);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingTime2);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingCount2);
            this.gpbCounters.Controls.Add(this.dplyNonConductorTime2);
            this.gpbCounters.Controls.Add(this.dplyNonConductorCount2);
            this.gpbCounters.Controls.Add(this.dplyCaveInTime1);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingTime1);
            this.gpbCounters.Controls.Add(this.dplySinglePhasingCount1);
            this.gpbCounters.Controls.Add(this.dplyNonConductorTime1);
            this.gpbCounters.Controls.Add(this.dplyNonConductorCount1);
            this.gpbCounters.Controls.Add(this.lblCrossArcCount);
            this.gpbCounters.Controls.Add(this.lblArcingOnTopCount);
            this.gpbCounters.Controls.Add(this.lblShortElectrodeCount);
            this.gpbCounters.Controls.Add(this.lblAutoLowerCount);
            this.gpbCounters.Controls.Add(this.lblCaveInCount);
            this.gpbCounters.Controls.Add(this.lblSingleCount);
            this.gpbCounters.Controls.Add(this.lblNccCount);
            this.gpbCounters.Controls.Add(this.label13);
            this.gpbCounters.Controls.Add(this.label14);
            resources.ApplyResources(this.gpbCounters, "gpbCounters");
            this.gpbCounters.Name = "gpbCounters";
            this.gpbCounters.TitleHeight = 20;
            // 
            // dplyVibrationTimePh3
            // 
            this.dplyVibrationTimePh3.DataSourcePath = "Edit.HeatSheet.Counters.VibrationTime3";
            this.dplyVibrationTimePh3.FontSize = 8.75F;
            this.dplyVibrationTimePh3.Format = "0.0";
            resources.ApplyResources(this.dplyVibrationTimePh3, "dplyVibrationTimePh3");
            this.dplyVibrationTimePh3.Name = "dplyVibrationTimePh3";
            this.dplyVibrationTimePh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationTimePh3.Tag = "Vibration,true,true";
            // 
            // dplyVibrationTimePh2
            // 
            this.dplyVibrationTimePh2.DataSourcePath = "Edit.HeatSheet.Counters.VibrationTime2";
            this.dplyVibrationTimePh2.FontSize = 8.75F;
            this.dplyVibrationTimePh2.Format = "0.0";
            resources.ApplyResources(this.dplyVibrationTimePh2, "dplyVibrationTimePh2");
            this.dplyVibrationTimePh2.Name = "dplyVibrationTimePh2";
            this.dplyVibrationTimePh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationTimePh2.Tag = "Vibration,true,true";
            // 
            // dplyVibrationTimePh1
            // 
            this.dplyVibrationTimePh1.DataSourcePath = "Edit.HeatSheet.Counters.VibrationTime1";
            this.dplyVibrationTimePh1.FontSize = 8.75F;
            this.dplyVibrationTimePh1.Format = "0.0";
            resources.ApplyResources(this.dplyVibrationTimePh1, "dplyVibrationTimePh1");
            this.dplyVibrationTimePh1.Name = "dplyVibrationTimePh1";
            this.dplyVibrationTimePh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationTimePh1.Tag = "Vibration,true,true";
            // 
            // dplyVibrationCountPh3
            // 
            this.dplyVibrationCountPh3.DataSourcePath = "Edit.HeatSheet.Counters.VibrationCount3";
            this.dplyVibrationCountPh3.FontSize = 8.75F;
            this.dplyVibrationCountPh3.Format = "0";
            resources.ApplyResources(this.dplyVibrationCountPh3, "dplyVibrationCountPh3");
            this.dplyVibrationCountPh3.Name = "dplyVibrationCountPh3";
            this.dplyVibrationCountPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationCountPh3.Tag = "Vibration,true,false";
            // 
            // dplyVibrationCountPh2
            // 
            this.dplyVibrationCountPh2.DataSourcePath = "Edit.HeatSheet.Counters.VibrationCount2";
            this.dplyVibrationCountPh2.FontSize = 8.75F;
            this.dplyVibrationCountPh2.Format = "0";
            resources.ApplyResources(this.dplyVibrationCountPh2, "dplyVibrationCountPh2");
            this.dplyVibrationCountPh2.Name = "dplyVibrationCountPh2";
            this.dplyVibrationCountPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationCountPh2.Tag = "Vibration,true,false";
            // 
            // dplyVibrationCountPh1
            // 
            this.dplyVibrationCountPh1.DataSourcePath = "Edit.HeatSheet.Counters.VibrationCount1";
            this.dplyVibrationCountPh1.FontSize = 8.75F;
            this.dplyVibrationCountPh1.Format = "0";
            resources.ApplyResources(this.dplyVibrationCountPh1, "dplyVibrationCountPh1");
            this.dplyVibrationCountPh1.Name = "dplyVibrationCountPh1";
            this.dplyVibrationCountPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVibrationCountPh1.Tag = "Vibration,true,false";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Name = "label26";
            // 
            // btnBalance
            // 
            resources.ApplyResources(this.btnBalance, "btnBalance");
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.VisualStyle = SelviVex.Widgets.ButtonStyle.Win98Style;
            this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
            // 
            // dplyConductiveSlagTime3
            // 
            this.dplyConductiveSlagTime3.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagTime3";
            this.dplyConductiveSlagTime3.FontSize = 8.75F;
            this.dplyConductiveSlagTime3.Format = "0.0";
            resources.ApplyResources(this.dplyConductiveSlagTime3, "dplyConductiveSlagTime3");
            this.dplyConductiveSlagTime3.Name = "dplyConductiveSlagTime3";
            this.dplyConductiveSlagTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagTime3.Tag = "ConductiveSlag,true,true";
            this.dplyConductiveSlagTime3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagTime3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyConductiveSlagTime2
            // 
            this.dplyConductiveSlagTime2.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagTime2";
            this.dplyConductiveSlagTime2.FontSize = 8.75F;
            this.dplyConductiveSlagTime2.Format = "0.0";
            resources.ApplyResources(this.dplyConductiveSlagTime2, "dplyConductiveSlagTime2");
            this.dplyConductiveSlagTime2.Name = "dplyConductiveSlagTime2";
            this.dplyConductiveSlagTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagTime2.Tag = "ConductiveSlag,true,true";
            this.dplyConductiveSlagTime2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagTime2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyConductiveSlagTime1
            // 
            this.dplyConductiveSlagTime1.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagTime1";
            this.dplyConductiveSlagTime1.FontSize = 8.75F;
            this.dplyConductiveSlagTime1.Format = "0.0";
            resources.ApplyResources(this.dplyConductiveSlagTime1, "dplyConductiveSlagTime1");
            this.dplyConductiveSlagTime1.Name = "dplyConductiveSlagTime1";
            this.dplyConductiveSlagTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagTime1.Tag = "ConductiveSlag,true,true";
            this.dplyConductiveSlagTime1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagTime1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyConductiveSlagCount3
            // 
            this.dplyConductiveSlagCount3.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagCount3";
            this.dplyConductiveSlagCount3.FontSize = 8.75F;
            this.dplyConductiveSlagCount3.Format = "0";
            resources.ApplyResources(this.dplyConductiveSlagCount3, "dplyConductiveSlagCount3");
            this.dplyConductiveSlagCount3.Name = "dplyConductiveSlagCount3";
            this.dplyConductiveSlagCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagCount3.Tag = "ConductiveSlag,true,false";
            this.dplyConductiveSlagCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyConductiveSlagCount2
            // 
            this.dplyConductiveSlagCount2.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagCount2";
            this.dplyConductiveSlagCount2.FontSize = 8.75F;
            this.dplyConductiveSlagCount2.Format = "0";
            resources.ApplyResources(this.dplyConductiveSlagCount2, "dplyConductiveSlagCount2");
            this.dplyConductiveSlagCount2.Name = "dplyConductiveSlagCount2";
            this.dplyConductiveSlagCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagCount2.Tag = "ConductiveSlag,true,false";
            this.dplyConductiveSlagCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyConductiveSlagCount1
            // 
            this.dplyConductiveSlagCount1.DataSourcePath = "Edit.HeatSheet.Counters.ConductiveSlagCount1";
            this.dplyConductiveSlagCount1.FontSize = 8.75F;
            this.dplyConductiveSlagCount1.Format = "0";
            resources.ApplyResources(this.dplyConductiveSlagCount1, "dplyConductiveSlagCount1");
            this.dplyConductiveSlagCount1.Name = "dplyConductiveSlagCount1";
            this.dplyConductiveSlagCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyConductiveSlagCount1.Tag = "ConductiveSlag,true,false";
            this.dplyConductiveSlagCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyConductiveSlagCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblConductiveSlag
            // 
            resources.ApplyResources(this.lblConductiveSlag, "lblConductiveSlag");
            this.lblConductiveSlag.BackColor = System.Drawing.Color.Transparent;
            this.lblConductiveSlag.ForeColor = System.Drawing.Color.Black;
            this.lblConductiveSlag.Name = "lblConductiveSlag";
            // 
            // dplyPreemptiveCaveInTime3
            // 
            this.dplyPreemptiveCaveInTime3.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInTime3";
            this.dplyPreemptiveCaveInTime3.FontSize = 8.75F;
            this.dplyPreemptiveCaveInTime3.Format = "0.0";
            resources.ApplyResources(this.dplyPreemptiveCaveInTime3, "dplyPreemptiveCaveInTime3");
            this.dplyPreemptiveCaveInTime3.Name = "dplyPreemptiveCaveInTime3";
            this.dplyPreemptiveCaveInTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInTime3.Tag = "PreemptiveCaveIn,true,true";
            this.dplyPreemptiveCaveInTime3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInTime3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyPreemptiveCaveInTime2
            // 
            this.dplyPreemptiveCaveInTime2.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInTime2";
            this.dplyPreemptiveCaveInTime2.FontSize = 8.75F;
            this.dplyPreemptiveCaveInTime2.Format = "0.0";
            resources.ApplyResources(this.dplyPreemptiveCaveInTime2, "dplyPreemptiveCaveInTime2");
            this.dplyPreemptiveCaveInTime2.Name = "dplyPreemptiveCaveInTime2";
            this.dplyPreemptiveCaveInTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInTime2.Tag = "PreemptiveCaveIn,true,true";
            this.dplyPreemptiveCaveInTime2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInTime2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyPreemptiveCaveInTime1
            // 
            this.dplyPreemptiveCaveInTime1.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInTime1";
            this.dplyPreemptiveCaveInTime1.FontSize = 8.75F;
            this.dplyPreemptiveCaveInTime1.Format = "0.0";
            resources.ApplyResources(this.dplyPreemptiveCaveInTime1, "dplyPreemptiveCaveInTime1");
            this.dplyPreemptiveCaveInTime1.Name = "dplyPreemptiveCaveInTime1";
            this.dplyPreemptiveCaveInTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInTime1.Tag = "PreemptiveCaveIn,true,true";
            this.dplyPreemptiveCaveInTime1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInTime1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyPreemptiveCaveInCount3
            // 
            this.dplyPreemptiveCaveInCount3.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInCount3";
            this.dplyPreemptiveCaveInCount3.FontSize = 8.75F;
            this.dplyPreemptiveCaveInCount3.Format = "0";
            resources.ApplyResources(this.dplyPreemptiveCaveInCount3, "dplyPreemptiveCaveInCount3");
            this.dplyPreemptiveCaveInCount3.Name = "dplyPreemptiveCaveInCount3";
            this.dplyPreemptiveCaveInCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInCount3.Tag = "PreemptiveCaveIn,true,false";
            this.dplyPreemptiveCaveInCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyPreemptiveCaveInCount2
            // 
            this.dplyPreemptiveCaveInCount2.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInCount2";
            this.dplyPreemptiveCaveInCount2.FontSize = 8.75F;
            this.dplyPreemptiveCaveInCount2.Format = "0";
            resources.ApplyResources(this.dplyPreemptiveCaveInCount2, "dplyPreemptiveCaveInCount2");
            this.dplyPreemptiveCaveInCount2.Name = "dplyPreemptiveCaveInCount2";
            this.dplyPreemptiveCaveInCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInCount2.Tag = "PreemptiveCaveIn,true,false";
            this.dplyPreemptiveCaveInCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyPreemptiveCaveInCount1
            // 
            this.dplyPreemptiveCaveInCount1.DataSourcePath = "Edit.HeatSheet.Counters.PreemptiveCaveInCount1";
            this.dplyPreemptiveCaveInCount1.FontSize = 8.75F;
            this.dplyPreemptiveCaveInCount1.Format = "0";
            resources.ApplyResources(this.dplyPreemptiveCaveInCount1, "dplyPreemptiveCaveInCount1");
            this.dplyPreemptiveCaveInCount1.Name = "dplyPreemptiveCaveInCount1";
            this.dplyPreemptiveCaveInCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPreemptiveCaveInCount1.Tag = "PreemptiveCaveIn,true,false";
            this.dplyPreemptiveCaveInCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyPreemptiveCaveInCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            // 
            // dplyOverloadTime3
            // 
            this.dplyOverloadTime3.DataSourcePath = "Edit.HeatSheet.Counters.OverloadTime3";
            this.dplyOverloadTime3.FontSize = 8.75F;
            this.dplyOverloadTime3.Format = "0.0";
            resources.ApplyResources(this.dplyOverloadTime3, "dplyOverloadTime3");
            this.dplyOverloadTime3.Name = "dplyOverloadTime3";
            this.dplyOverloadTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadTime3.Tag = "Overload,true,true";
            this.dplyOverloadTime3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadTime3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyOverloadTime2
            // 
            this.dplyOverloadTime2.DataSourcePath = "Edit.HeatSheet.Counters.OverloadTime2";
            this.dplyOverloadTime2.FontSize = 8.75F;
            this.dplyOverloadTime2.Format = "0.0";
            resources.ApplyResources(this.dplyOverloadTime2, "dplyOverloadTime2");
            this.dplyOverloadTime2.Name = "dplyOverloadTime2";
            this.dplyOverloadTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadTime2.Tag = "Overload,true,true";
            this.dplyOverloadTime2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadTime2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyOverloadTime1
            // 
            this.dplyOverloadTime1.DataSourcePath = "Edit.HeatSheet.Counters.OverloadTime1";
            this.dplyOverloadTime1.FontSize = 8.75F;
            this.dplyOverloadTime1.Format = "0.0";
            resources.ApplyResources(this.dplyOverloadTime1, "dplyOverloadTime1");
            this.dplyOverloadTime1.Name = "dplyOverloadTime1";
            this.dplyOverloadTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadTime1.Tag = "Overload,true,true";
            this.dplyOverloadTime1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadTime1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyOverloadCount3
            // 
            this.dplyOverloadCount3.DataSourcePath = "Edit.HeatSheet.Counters.OverloadCount3";
            this.dplyOverloadCount3.FontSize = 8.75F;
            this.dplyOverloadCount3.Format = "0";
            resources.ApplyResources(this.dplyOverloadCount3, "dplyOverloadCount3");
            this.dplyOverloadCount3.Name = "dplyOverloadCount3";
            this.dplyOverloadCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadCount3.Tag = "Overload,true,false";
            this.dplyOverloadCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyOverloadCount2
            // 
            this.dplyOverloadCount2.DataSourcePath = "Edit.HeatSheet.Counters.OverloadCount2";
            this.dplyOverloadCount2.FontSize = 8.75F;
            this.dplyOverloadCount2.Format = "0";
            resources.ApplyResources(this.dplyOverloadCount2, "dplyOverloadCount2");
            this.dplyOverloadCount2.Name = "dplyOverloadCount2";
            this.dplyOverloadCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadCount2.Tag = "Overload,true,false";
            this.dplyOverloadCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyOverloadCount1
            // 
            this.dplyOverloadCount1.DataSourcePath = "Edit.HeatSheet.Counters.OverloadCount1";
            this.dplyOverloadCount1.FontSize = 8.75F;
            this.dplyOverloadCount1.Format = "0";
            resources.ApplyResources(this.dplyOverloadCount1, "dplyOverloadCount1");
            this.dplyOverloadCount1.Name = "dplyOverloadCount1";
            this.dplyOverloadCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOverloadCount1.Tag = "Overload,true,false";
            this.dplyOverloadCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyOverloadCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblOverload
            // 
            resources.ApplyResources(this.lblOverload, "lblOverload");
            this.lblOverload.BackColor = System.Drawing.Color.Transparent;
            this.lblOverload.ForeColor = System.Drawing.Color.Black;
            this.lblOverload.Name = "lblOverload";
            // 
            // dplyShortCircuitTime3
            // 
            this.dplyShortCircuitTime3.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitTime3";
            this.dplyShortCircuitTime3.FontSize = 8.75F;
            this.dplyShortCircuitTime3.Format = "0.0";
            resources.ApplyResources(this.dplyShortCircuitTime3, "dplyShortCircuitTime3");
            this.dplyShortCircuitTime3.Name = "dplyShortCircuitTime3";
            this.dplyShortCircuitTime3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitTime3.Tag = "ShortCircuit,true,true";
            this.dplyShortCircuitTime3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitTime3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyShortCircuitTime2
            // 
            this.dplyShortCircuitTime2.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitTime2";
            this.dplyShortCircuitTime2.FontSize = 8.75F;
            this.dplyShortCircuitTime2.Format = "0.0";
            resources.ApplyResources(this.dplyShortCircuitTime2, "dplyShortCircuitTime2");
            this.dplyShortCircuitTime2.Name = "dplyShortCircuitTime2";
            this.dplyShortCircuitTime2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitTime2.Tag = "ShortCircuit,true,true";
            this.dplyShortCircuitTime2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitTime2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyShortCircuitTime1
            // 
            this.dplyShortCircuitTime1.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitTime1";
            this.dplyShortCircuitTime1.FontSize = 8.75F;
            this.dplyShortCircuitTime1.Format = "0.0";
            resources.ApplyResources(this.dplyShortCircuitTime1, "dplyShortCircuitTime1");
            this.dplyShortCircuitTime1.Name = "dplyShortCircuitTime1";
            this.dplyShortCircuitTime1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitTime1.Tag = "ShortCircuit,true,true";
            this.dplyShortCircuitTime1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitTime1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyShortCircuitCount3
            // 
            this.dplyShortCircuitCount3.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitCount3";
            this.dplyShortCircuitCount3.FontSize = 8.75F;
            this.dplyShortCircuitCount3.Format = "0";
            resources.ApplyResources(this.dplyShortCircuitCount3, "dplyShortCircuitCount3");
            this.dplyShortCircuitCount3.Name = "dplyShortCircuitCount3";
            this.dplyShortCircuitCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitCount3.Tag = "ShortCircuit,true,false";
            this.dplyShortCircuitCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyShortCircuitCount2
            // 
            this.dplyShortCircuitCount2.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitCount2";
            this.dplyShortCircuitCount2.FontSize = 8.75F;
            this.dplyShortCircuitCount2.Format = "0";
            resources.ApplyResources(this.dplyShortCircuitCount2, "dplyShortCircuitCount2");
            this.dplyShortCircuitCount2.Name = "dplyShortCircuitCount2";
            this.dplyShortCircuitCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitCount2.Tag = "ShortCircuit,true,false";
            this.dplyShortCircuitCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyShortCircuitCount1
            // 
            this.dplyShortCircuitCount1.DataSourcePath = "Edit.HeatSheet.Counters.ShortCircuitCount1";
            this.dplyShortCircuitCount1.FontSize = 8.75F;
            this.dplyShortCircuitCount1.Format = "0";
            resources.ApplyResources(this.dplyShortCircuitCount1, "dplyShortCircuitCount1");
            this.dplyShortCircuitCount1.Name = "dplyShortCircuitCount1";
            this.dplyShortCircuitCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShortCircuitCount1.Tag = "ShortCircuit,true,false";
            this.dplyShortCircuitCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyShortCircuitCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblShortCircuit
            // 
            resources.ApplyResources(this.lblShortCircuit, "lblShortCircuit");
            this.lblShortCircuit.BackColor = System.Drawing.Color.Transparent;
            this.lblShortCircuit.ForeColor = System.Drawing.Color.Black;
            this.lblShortCircuit.Name = "lblShortCircuit";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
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
            this.dplyTransformerZNotReady.DataSourcePath = "Edit.HeatSheet.Counters.TransformerZNotReady";
            this.dplyTransformerZNotReady.Format = "0";
            resources.ApplyResources(this.dplyTransformerZNotReady, "dplyTransformerZNotReady");
            this.dplyTransformerZNotReady.Name = "dplyTransformerZNotReady";
            this.dplyTransformerZNotReady.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransformerZNotReady.Tag = "TransformerZNotReady,false,false";
            this.dplyTransformerZNotReady.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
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
            this.dplyAbnormalVnPct.DataSourcePath = "Edit.HeatSheet.Counters.AbnormalVnCount";
            this.dplyAbnormalVnPct.Format = "0";
            resources.ApplyResources(this.dplyAbnormalVnPct, "dplyAbnormalVnPct");
            this.dplyAbnormalVnPct.Name = "dplyAbnormalVnPct";
            this.dplyAbnormalVnPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAbnormalVnPct.Tag = "AbnormalVnCount,false,false";
            this.dplyAbnormalVnPct.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAbnormalVnPct.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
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
            this.dplyAbnormalInPct.DataSourcePath = "Edit.HeatSheet.Counters.AbnormalInCount";
            this.dplyAbnormalInPct.Format = "0";
            resources.ApplyResources(this.dplyAbnormalInPct, "dplyAbnormalInPct");
            this.dplyAbnormalInPct.Name = "dplyAbnormalInPct";
            this.dplyAbnormalInPct.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAbnormalInPct.Tag = "AbnormalInCount,false,false";
            this.dplyAbnormalInPct.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyAbnormalInPct.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
        }
        #endregion

    }
}
