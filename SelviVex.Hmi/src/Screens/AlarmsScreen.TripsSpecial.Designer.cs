using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Grid.Grouping;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens {
    partial class AlarmsScreen {


        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmsScreen));
            this.pnlLimHydraulicNotOK.Controls.Add(this.lblLimHydraulicNotOK);
            this.pnlLimHydraulicNotOK.Name = "pnlLimHydraulicNotOK";
            this.pnlLimHydraulicNotOK.Tag = "lblLimHydraulicNotOK";
            resources.ApplyResources(this.ckbHydraulicNotOK, "ckbHydraulicNotOK");
            this.ckbHydraulicNotOK.BackColor = System.Drawing.Color.White;
            this.ckbHydraulicNotOK.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=HydraulicNotOK].Active";
            this.ckbHydraulicNotOK.Name = "ckbHydraulicNotOK";
            this.ckbHydraulicNotOK.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            resources.ApplyResources(this.lblLimHydraulicNotOK, "lblLimHydraulicNotOK");
            this.lblLimHydraulicNotOK.BackColor2 = System.Drawing.Color.White;
            this.lblLimHydraulicNotOK.Name = "lblLimHydraulicNotOK";
            this.lblLimHydraulicNotOK.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlLimThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.pnlLimThreePhaseCurrentFault, "pnlLimThreePhaseCurrentFault");
            this.pnlLimThreePhaseCurrentFault.Controls.Add(this.customLabel22);
            this.pnlLimThreePhaseCurrentFault.Controls.Add(this.btnTmsThreePhaseCurrentFault);
            this.pnlLimThreePhaseCurrentFault.Controls.Add(this.ckbThreePhaseCurrentFault);
            this.pnlLimThreePhaseCurrentFault.Controls.Add(this.lblLimThreePhaseCurrentFault);
            this.pnlLimThreePhaseCurrentFault.Name = "pnlLimThreePhaseCurrentFault";
            this.pnlLimThreePhaseCurrentFault.Tag = "lblLimThreePhaseCurrentFault";
            //  
            // customLabel22
            //  
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel22.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTmsThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.btnTmsThreePhaseCurrentFault, "btnTmsThreePhaseCurrentFault");
            this.btnTmsThreePhaseCurrentFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ThreePhaseCurrentFault].Time";
            this.btnTmsThreePhaseCurrentFault.Format = "0";
            this.btnTmsThreePhaseCurrentFault.MaxValue = "30000";
            this.btnTmsThreePhaseCurrentFault.Name = "btnTmsThreePhaseCurrentFault";
            this.btnTmsThreePhaseCurrentFault.NumericType = NumericType.Integer;
            this.btnTmsThreePhaseCurrentFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.ckbThreePhaseCurrentFault, "ckbThreePhaseCurrentFault");
            this.ckbThreePhaseCurrentFault.BackColor = System.Drawing.Color.White;
            this.ckbThreePhaseCurrentFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ThreePhaseCurrentFault].Active";
            this.ckbThreePhaseCurrentFault.Name = "ckbThreePhaseCurrentFault";
            this.ckbThreePhaseCurrentFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.lblLimThreePhaseCurrentFault, "lblLimThreePhaseCurrentFault");
            this.lblLimThreePhaseCurrentFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLimThreePhaseCurrentFault.Name = "lblLimThreePhaseCurrentFault";
            this.lblLimThreePhaseCurrentFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlCpuTemperatureCritical
            // 
            resources.ApplyResources(this.pnlCpuTemperatureCritical, "pnlCpuTemperatureCritical");
            this.pnlCpuTemperatureCritical.Controls.Add(this.lblDegrees2);
            this.pnlCpuTemperatureCritical.Controls.Add(this.btnCpuTemperatureCritical);
            this.pnlCpuTemperatureCritical.Controls.Add(this.ckbCpuTemperatureCritical);
            this.pnlCpuTemperatureCritical.Controls.Add(this.lblLimCpuTemperatureCritical);
            this.pnlCpuTemperatureCritical.Name = "pnlCpuTemperatureCritical";
            this.pnlCpuTemperatureCritical.Tag = "lblLimCpuTemperatureCritical";
            // 
            // lblDegrees2
            // 
            resources.ApplyResources(this.lblDegrees2, "lblDegrees2");
            this.lblDegrees2.BackColor2 = System.Drawing.Color.White;
            this.lblDegrees2.BorderColor = System.Drawing.Color.White;
            this.lblDegrees2.Name = "lblDegrees2";
            this.lblDegrees2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnCpuTemperatureCritical
            // 
            resources.ApplyResources(this.btnCpuTemperatureCritical, "btnCpuTemperatureCritical");
            this.btnCpuTemperatureCritical.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=CpuTemperatureCritical].Min";
            this.btnCpuTemperatureCritical.MaxValue = "94";
            this.btnCpuTemperatureCritical.MinValue = "85";
            this.btnCpuTemperatureCritical.Name = "btnCpuTemperatureCritical";
            this.btnCpuTemperatureCritical.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbCpuTemperatureCritical
            // 
            resources.ApplyResources(this.ckbCpuTemperatureCritical, "ckbCpuTemperatureCritical");
            this.ckbCpuTemperatureCritical.BackColor = System.Drawing.Color.White;
            this.ckbCpuTemperatureCritical.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=CpuTemperatureCritical].Active";
            this.ckbCpuTemperatureCritical.Name = "ckbCpuTemperatureCritical";
            this.ckbCpuTemperatureCritical.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimCpuTemperatureCritical
            // 
            resources.ApplyResources(this.lblLimCpuTemperatureCritical, "lblLimCpuTemperatureCritical");
            this.lblLimCpuTemperatureCritical.BackColor2 = System.Drawing.Color.White;
            this.lblLimCpuTemperatureCritical.Name = "lblLimCpuTemperatureCritical";
            this.lblLimCpuTemperatureCritical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlBreakerFault
            // 
            resources.ApplyResources(this.pnlBreakerFault, "pnlBreakerFault");
            this.pnlBreakerFault.Controls.Add(this.customLabel23);
            this.pnlBreakerFault.Controls.Add(this.btnTmsBreakerFault);
            this.pnlBreakerFault.Controls.Add(this.ckbBreakerFault);
            this.pnlBreakerFault.Controls.Add(this.lblLimBreakerFault);
            this.pnlBreakerFault.Name = "pnlBreakerFault";
            this.pnlBreakerFault.Tag = "lblLimBreakerFault";
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel23.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTmsBreakerFault
            // 
            resources.ApplyResources(this.btnTmsBreakerFault, "btnTmsBreakerFault");
            this.btnTmsBreakerFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=BreakerFault].Time";
            this.btnTmsBreakerFault.Format = "0";
            this.btnTmsBreakerFault.MaxValue = "300000";
            this.btnTmsBreakerFault.Name = "btnTmsBreakerFault";
            this.btnTmsBreakerFault.NumericType = NumericType.Integer;
            this.btnTmsBreakerFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbBreakerFault
            // 
            resources.ApplyResources(this.ckbBreakerFault, "ckbBreakerFault");
            this.ckbBreakerFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbBreakerFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=BreakerFault].Active";
            this.ckbBreakerFault.Name = "ckbBreakerFault";
            this.ckbBreakerFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimBreakerFault
            // 
            resources.ApplyResources(this.lblLimBreakerFault, "lblLimBreakerFault");
            this.lblLimBreakerFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLimBreakerFault.Name = "lblLimBreakerFault";
            this.lblLimBreakerFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlPowerDemand
            // 
            resources.ApplyResources(this.pnlPowerDemand, "pnlPowerDemand");
            this.pnlPowerDemand.Controls.Add(this.ckbPowerDemand);
            this.pnlPowerDemand.Controls.Add(this.lblLimPowerDemand);
            this.pnlPowerDemand.Name = "pnlPowerDemand";
            this.pnlPowerDemand.Tag = "lblLimPowerDemand";
            // 
            // ckbPowerDemand
            // 
            resources.ApplyResources(this.ckbPowerDemand, "ckbPowerDemand");
            this.ckbPowerDemand.BackColor = System.Drawing.Color.White;
            this.ckbPowerDemand.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=PowerDemand].Active";
            this.ckbPowerDemand.Name = "ckbPowerDemand";
            this.ckbPowerDemand.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimPowerDemand
            // 
            resources.ApplyResources(this.lblLimPowerDemand, "lblLimPowerDemand");
            this.lblLimPowerDemand.BackColor2 = System.Drawing.Color.White;
            this.lblLimPowerDemand.Name = "lblLimPowerDemand";
            this.lblLimPowerDemand.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlTapCombination
            // 
            resources.ApplyResources(this.pnlTapCombination, "pnlTapCombination");
            this.pnlTapCombination.Controls.Add(this.customLabel36);
            this.pnlTapCombination.Controls.Add(this.btnTapCombination);
            this.pnlTapCombination.Controls.Add(this.ckbTapCombination);
            this.pnlTapCombination.Controls.Add(this.lblLimTapCombination);
            this.pnlTapCombination.Name = "pnlTapCombination";
            this.pnlTapCombination.Tag = "lblLimTapCombination";
            // 
            // customLabel36
            // 
            resources.ApplyResources(this.customLabel36, "customLabel36");
            this.customLabel36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel36.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel36.Name = "customLabel36";
            this.customLabel36.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTapCombination
            // 
            resources.ApplyResources(this.btnTapCombination, "btnTapCombination");
            this.btnTapCombination.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=TapCombination].Time";
            this.btnTapCombination.Format = "0";
            this.btnTapCombination.MaxValue = "300000";
            this.btnTapCombination.Name = "btnTapCombination";
            this.btnTapCombination.NumericType = NumericType.Integer;
            this.btnTapCombination.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbTapCombination
            // 
            resources.ApplyResources(this.ckbTapCombination, "ckbTapCombination");
            this.ckbTapCombination.BackColor = System.Drawing.Color.White;
            this.ckbTapCombination.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=TapCombination].Active";
            this.ckbTapCombination.Name = "ckbTapCombination";
            this.ckbTapCombination.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimTapCombination
            // 
            resources.ApplyResources(this.lblLimTapCombination, "lblLimTapCombination");
            this.lblLimTapCombination.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLimTapCombination.Name = "lblLimTapCombination";
            this.lblLimTapCombination.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlInverseTimeOvercurrent
            // 
            resources.ApplyResources(this.pnlInverseTimeOvercurrent, "pnlInverseTimeOvercurrent");
            this.pnlInverseTimeOvercurrent.Controls.Add(this.checkBoxDisplay1);
            this.pnlInverseTimeOvercurrent.Controls.Add(this.lblLimitInverseTimeOvercurrent);
            this.pnlInverseTimeOvercurrent.Name = "pnlInverseTimeOvercurrent";
            this.pnlInverseTimeOvercurrent.Tag = "lblLimitInverseTimeOvercurrent";
            // 
            // checkBoxDisplay1
            // 
            resources.ApplyResources(this.checkBoxDisplay1, "checkBoxDisplay1");
            this.checkBoxDisplay1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxDisplay1.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=InverseTimeOvercurrent].Active";
            this.checkBoxDisplay1.Name = "checkBoxDisplay1";
            this.checkBoxDisplay1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimitInverseTimeOvercurrent
            // 
            resources.ApplyResources(this.lblLimitInverseTimeOvercurrent, "lblLimitInverseTimeOvercurrent");
            this.lblLimitInverseTimeOvercurrent.BackColor2 = System.Drawing.Color.White;
            this.lblLimitInverseTimeOvercurrent.Name = "lblLimitInverseTimeOvercurrent";
            this.lblLimitInverseTimeOvercurrent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlInstantaneousOvercurrent
            // 
            resources.ApplyResources(this.pnlInstantaneousOvercurrent, "pnlInstantaneousOvercurrent");
            this.pnlInstantaneousOvercurrent.Controls.Add(this.checkBoxDisplay2);
            this.pnlInstantaneousOvercurrent.Controls.Add(this.lblLimitInstantaneousOvercurrent);
            this.pnlInstantaneousOvercurrent.Name = "pnlInstantaneousOvercurrent";
            this.pnlInstantaneousOvercurrent.Tag = "lblLimitInstantaneousOvercurrent";
            // 
            // checkBoxDisplay2
            // 
            resources.ApplyResources(this.checkBoxDisplay2, "checkBoxDisplay2");
            this.checkBoxDisplay2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxDisplay2.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=InstantaneousOvercurrent].Active";
            this.checkBoxDisplay2.Name = "checkBoxDisplay2";
            this.checkBoxDisplay2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimitInstantaneousOvercurrent
            // 
            resources.ApplyResources(this.lblLimitInstantaneousOvercurrent, "lblLimitInstantaneousOvercurrent");
            this.lblLimitInstantaneousOvercurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLimitInstantaneousOvercurrent.Name = "lblLimitInstantaneousOvercurrent";
            this.lblLimitInstantaneousOvercurrent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnllblRuntimeRogowskiMissmatch
            // 

            resources.ApplyResources(this.pnllblRuntimeRogowskiMissmatch, "pnllblRuntimeRogowskiMissmatch");
            this.pnllblRuntimeRogowskiMissmatch.Controls.Add(this.ckblblRuntimeRogowskiMissmatch);
            this.pnllblRuntimeRogowskiMissmatch.Controls.Add(this.lblRuntimeRogowskiMissmatch_);
            this.pnllblRuntimeRogowskiMissmatch.Name = "pnllblRuntimeRogowskiMissmatch";
            this.pnllblRuntimeRogowskiMissmatch.Tag = "lbllblRuntimeRogowskiMissmatch";
            // 
            // ckblblRuntimeRogowskiMissmatch
            // 
            resources.ApplyResources(this.ckblblRuntimeRogowskiMissmatch, "ckblblRuntimeRogowskiMissmatch");
            this.ckblblRuntimeRogowskiMissmatch.BackColor = System.Drawing.Color.White;
            this.ckblblRuntimeRogowskiMissmatch.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=RuntimeRogowskiMismatch].Active";
            this.ckblblRuntimeRogowskiMissmatch.Name = "ckblblRuntimeRogowskiMissmatch";
            this.ckblblRuntimeRogowskiMissmatch.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblRuntimeRogowskiMissmatch_
            // 
            resources.ApplyResources(this.lblRuntimeRogowskiMissmatch_, "lblRuntimeRogowskiMissmatch_");
            this.lblRuntimeRogowskiMissmatch_.BackColor2 = System.Drawing.Color.White;
            this.lblRuntimeRogowskiMissmatch_.Name = "lblRuntimeRogowskiMissmatch_";
            this.lblRuntimeRogowskiMissmatch_.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlManualOperation
            // 
            resources.ApplyResources(this.pnlManualOperation, "pnlManualOperation");
            this.pnlManualOperation.Controls.Add(this.customLabel38);
            this.pnlManualOperation.Controls.Add(this.btnManualOperationTimeout);
            this.pnlManualOperation.Controls.Add(this.ckbManualOperation);
            this.pnlManualOperation.Controls.Add(this.lblManualOperation);
            this.pnlManualOperation.Name = "pnlManualOperation";
            this.pnlManualOperation.Tag = "lblManualOperation";
            // 
            // customLabel38
            // 
            resources.ApplyResources(this.customLabel38, "customLabel38");
            this.customLabel38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel38.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel38.Name = "customLabel38";
            this.customLabel38.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnManualOperationTimeout
            // 
            resources.ApplyResources(this.btnManualOperationTimeout, "btnManualOperationTimeout");
            this.btnManualOperationTimeout.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ManualOperation].Time";
            this.btnManualOperationTimeout.Format = "0";
            this.btnManualOperationTimeout.MaxValue = "300000";
            this.btnManualOperationTimeout.MinValue = "1";
            this.btnManualOperationTimeout.Name = "btnManualOperationTimeout";
            this.btnManualOperationTimeout.NumericType = NumericType.Integer;
            this.btnManualOperationTimeout.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // ckbManualOperation
            // 
            resources.ApplyResources(this.ckbManualOperation, "ckbManualOperation");
            this.ckbManualOperation.BackColor = System.Drawing.Color.White;
            this.ckbManualOperation.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ManualOperation].Active";
            this.ckbManualOperation.Name = "ckbManualOperation";
            this.ckbManualOperation.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblManualOperation
            // 
            resources.ApplyResources(this.lblManualOperation, "lblManualOperation");
            this.lblManualOperation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblManualOperation.Name = "lblManualOperation";
            this.lblManualOperation.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlReactorSwitchMismatch
            // 
            resources.ApplyResources(this.pnlReactorSwitchMismatch, "pnlReactorSwitchMismatch");
            this.pnlReactorSwitchMismatch.Controls.Add(this.customLabel45);
            this.pnlReactorSwitchMismatch.Controls.Add(this.btnReactorSwitchMismatch);
            this.pnlReactorSwitchMismatch.Controls.Add(this.chkReactorSwitchMismatch);
            this.pnlReactorSwitchMismatch.Controls.Add(this.lblAlarmsReactorSwitchPresent);
            this.pnlReactorSwitchMismatch.Name = "pnlReactorSwitchMismatch";
            this.pnlReactorSwitchMismatch.Tag = "lblAlarmsReactorSwitchPresent";
            // 
            // customLabel45
            // 
            resources.ApplyResources(this.customLabel45, "customLabel45");
            this.customLabel45.BackColor2 = System.Drawing.Color.White;
            this.customLabel45.BorderColor = System.Drawing.Color.White;
            this.customLabel45.Name = "customLabel45";
            this.customLabel45.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnReactorSwitchMismatch
            // 
            resources.ApplyResources(this.btnReactorSwitchMismatch, "btnReactorSwitchMismatch");
            this.btnReactorSwitchMismatch.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ReactorSwitchMismatch].Time";
            this.btnReactorSwitchMismatch.Format = "0";
            this.btnReactorSwitchMismatch.MaxValue = "3000";
            this.btnReactorSwitchMismatch.MinValue = "1";
            this.btnReactorSwitchMismatch.Name = "btnReactorSwitchMismatch";
            this.btnReactorSwitchMismatch.NumericType = NumericType.Integer;
            this.btnReactorSwitchMismatch.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // chkReactorSwitchMismatch
            // 
            resources.ApplyResources(this.chkReactorSwitchMismatch, "chkReactorSwitchMismatch");
            this.chkReactorSwitchMismatch.BackColor = System.Drawing.Color.White;
            this.chkReactorSwitchMismatch.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=ReactorSwitchMismatch].Active";
            this.chkReactorSwitchMismatch.Name = "chkReactorSwitchMismatch";
            this.chkReactorSwitchMismatch.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblAlarmsReactorSwitchPresent
            // 
            resources.ApplyResources(this.lblAlarmsReactorSwitchPresent, "lblAlarmsReactorSwitchPresent");
            this.lblAlarmsReactorSwitchPresent.BackColor2 = System.Drawing.Color.White;
            this.lblAlarmsReactorSwitchPresent.Name = "lblAlarmsReactorSwitchPresent";
            this.lblAlarmsReactorSwitchPresent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlLimAbnormalVoltageFault
            // 
            resources.ApplyResources(this.pnlLimAbnormalVoltageFault, "pnlLimAbnormalVoltageFault");
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.customLabel50);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.btnMinAbnormalVoltageFault);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.customLabel51);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.customLabel52);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.ckbAbnormalVoltageFault);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.btnTmsAbnormalVoltageFault);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.btnMaxAbnormalVoltageFault);
            this.pnlLimAbnormalVoltageFault.Controls.Add(this.lblLimAbnormalVoltageFault);
            this.pnlLimAbnormalVoltageFault.Name = "pnlLimAbnormalVoltageFault";
            this.pnlLimAbnormalVoltageFault.Tag = "lblLimAbnormalVoltageFault";
            // 
            // customLabel50
            // 
            resources.ApplyResources(this.customLabel50, "customLabel50");
            this.customLabel50.BackColor2 = System.Drawing.Color.White;
            this.customLabel50.BorderColor = System.Drawing.Color.White;
            this.customLabel50.Name = "customLabel50";
            this.customLabel50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMinAbnormalVoltageFault
            // 
            resources.ApplyResources(this.btnMinAbnormalVoltageFault, "btnMinAbnormalVoltageFault");
            this.btnMinAbnormalVoltageFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=AbnormalVoltageFault].Min";
            this.btnMinAbnormalVoltageFault.Format = "0.00#";
            this.btnMinAbnormalVoltageFault.Name = "btnMinAbnormalVoltageFault";
            this.btnMinAbnormalVoltageFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // customLabel51
            // 
            resources.ApplyResources(this.customLabel51, "customLabel51");
            this.customLabel51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel51.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel51.Name = "customLabel51";
            this.customLabel51.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel52
            // 
            resources.ApplyResources(this.customLabel52, "customLabel52");
            this.customLabel52.BackColor2 = System.Drawing.Color.White;
            this.customLabel52.BorderColor = System.Drawing.Color.White;
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbAbnormalVoltageFault
            // 
            resources.ApplyResources(this.ckbAbnormalVoltageFault, "ckbAbnormalVoltageFault");
            this.ckbAbnormalVoltageFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbAbnormalVoltageFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=AbnormalVoltageFault].Active";
            this.ckbAbnormalVoltageFault.Name = "ckbAbnormalVoltageFault";
            this.ckbAbnormalVoltageFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnTmsAbnormalVoltageFault
            // 
            resources.ApplyResources(this.btnTmsAbnormalVoltageFault, "btnTmsAbnormalVoltageFault");
            this.btnTmsAbnormalVoltageFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=AbnormalVoltageFault].Time";
            this.btnTmsAbnormalVoltageFault.Format = "0";
            this.btnTmsAbnormalVoltageFault.MaxValue = "300000";
            this.btnTmsAbnormalVoltageFault.Name = "btnTmsAbnormalVoltageFault";
            this.btnTmsAbnormalVoltageFault.NumericType = NumericType.Integer;
            this.btnTmsAbnormalVoltageFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMaxAbnormalVoltageFault
            // 
            resources.ApplyResources(this.btnMaxAbnormalVoltageFault, "btnMaxAbnormalVoltageFault");
            this.btnMaxAbnormalVoltageFault.DataSourcePath = "Edit.AlarmsLimits.General.[AlarmName=AbnormalVoltageFault].Max";
            this.btnMaxAbnormalVoltageFault.Format = "0.00#";
            this.btnMaxAbnormalVoltageFault.Name = "btnMaxAbnormalVoltageFault";
            this.btnMaxAbnormalVoltageFault.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblLimAbnormalVoltageFault
            // 
            resources.ApplyResources(this.lblLimAbnormalVoltageFault, "lblLimAbnormalVoltageFault");
            this.lblLimAbnormalVoltageFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLimAbnormalVoltageFault.Name = "lblLimAbnormalVoltageFault";
            this.lblLimAbnormalVoltageFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel48
            // 
            resources.ApplyResources(this.customLabel48, "customLabel48");
            this.customLabel48.Name = "customLabel48";
            this.customLabel48.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel46
            // 
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel47
            // 
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpecialPage1
            // 
            resources.ApplyResources(this.SpecialPage1, "SpecialPage1");
            this.SpecialPage1.BackColor = System.Drawing.Color.White;
            this.SpecialPage1.Controls.Add(this.fpnlSpecial);
            this.SpecialPage1.Name = "SpecialPage1";
            // 
            // fpnlSpecial
            // 
            resources.ApplyResources(this.fpnlSpecial, "fpnlSpecial");
            this.fpnlSpecial.Controls.Add(this.pnlArcingRiskHighVoltage);
            this.fpnlSpecial.Controls.Add(this.pnlLimReactanceOutOfRange);
            this.fpnlSpecial.Controls.Add(this.pnlLimCrossArc);
            this.fpnlSpecial.Controls.Add(this.pnlConductiveSlag);
            this.fpnlSpecial.Controls.Add(this.pnlVibration);
            this.fpnlSpecial.Name = "fpnlSpecial";
            // 
            // pnlArcingRiskHighVoltage
            // 
            resources.ApplyResources(this.pnlArcingRiskHighVoltage, "pnlArcingRiskHighVoltage");
            this.pnlArcingRiskHighVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlArcingRiskHighVoltage.Controls.Add(this.btnArcingRiskSamplesPercentOFF);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.lblArcingRiskSamplesPercentOFF);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.btnArcingRiskWindowTime);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.btnArcingRiskVoltage);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.btnArcingRiskSamplesPercentON);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.lblArcingRiskVoltage);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.lblArcingRiskWindowTime);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.lblArcingRiskSamplesPercentON);
            this.pnlArcingRiskHighVoltage.Controls.Add(this.ckbArcingRisk);
            this.pnlArcingRiskHighVoltage.Name = "pnlArcingRiskHighVoltage";
            this.pnlArcingRiskHighVoltage.Tag = "ckbReactanceOutOfRange";
            // 
            // btnArcingRiskSamplesPercentOFF
            // 
            resources.ApplyResources(this.btnArcingRiskSamplesPercentOFF, "btnArcingRiskSamplesPercentOFF");
            this.btnArcingRiskSamplesPercentOFF.DataSourcePath = "Edit.AlarmsLimits.Special.ArcingRiskHighVoltage.SamplesPercentOFF";
            this.btnArcingRiskSamplesPercentOFF.Name = "btnArcingRiskSamplesPercentOFF";
            this.btnArcingRiskSamplesPercentOFF.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblArcingRiskSamplesPercentOFF
            // 
            resources.ApplyResources(this.lblArcingRiskSamplesPercentOFF, "lblArcingRiskSamplesPercentOFF");
            this.lblArcingRiskSamplesPercentOFF.BackColor2 = System.Drawing.Color.White;
            this.lblArcingRiskSamplesPercentOFF.Name = "lblArcingRiskSamplesPercentOFF";
            this.lblArcingRiskSamplesPercentOFF.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnArcingRiskWindowTime
            // 
            resources.ApplyResources(this.btnArcingRiskWindowTime, "btnArcingRiskWindowTime");
            this.btnArcingRiskWindowTime.DataSourcePath = "Edit.AlarmsLimits.Special.ArcingRiskHighVoltage.WindowTime";
            this.btnArcingRiskWindowTime.Format = "0";
            this.btnArcingRiskWindowTime.MaxValue = "300000";
            this.btnArcingRiskWindowTime.Name = "btnArcingRiskWindowTime";
            this.btnArcingRiskWindowTime.NumericType = NumericType.Integer;
            this.btnArcingRiskWindowTime.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnArcingRiskVoltage
            // 
            resources.ApplyResources(this.btnArcingRiskVoltage, "btnArcingRiskVoltage");
            this.btnArcingRiskVoltage.DataSourcePath = "Edit.AlarmsLimits.Special.ArcingRiskHighVoltage.RiskVoltage";
            this.btnArcingRiskVoltage.MaxValue = "300000";
            this.btnArcingRiskVoltage.Name = "btnArcingRiskVoltage";
            this.btnArcingRiskVoltage.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnArcingRiskSamplesPercentON
            // 
            resources.ApplyResources(this.btnArcingRiskSamplesPercentON, "btnArcingRiskSamplesPercentON");
            this.btnArcingRiskSamplesPercentON.DataSourcePath = "Edit.AlarmsLimits.Special.ArcingRiskHighVoltage.SamplesPercentON";
            this.btnArcingRiskSamplesPercentON.Name = "btnArcingRiskSamplesPercentON";
            this.btnArcingRiskSamplesPercentON.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblArcingRiskVoltage
            // 
            resources.ApplyResources(this.lblArcingRiskVoltage, "lblArcingRiskVoltage");
            this.lblArcingRiskVoltage.BackColor2 = System.Drawing.Color.White;
            this.lblArcingRiskVoltage.Name = "lblArcingRiskVoltage";
            this.lblArcingRiskVoltage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblArcingRiskWindowTime
            // 
            resources.ApplyResources(this.lblArcingRiskWindowTime, "lblArcingRiskWindowTime");
            this.lblArcingRiskWindowTime.BackColor2 = System.Drawing.Color.White;
            this.lblArcingRiskWindowTime.Name = "lblArcingRiskWindowTime";
            this.lblArcingRiskWindowTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblArcingRiskSamplesPercentON
            // 
            resources.ApplyResources(this.lblArcingRiskSamplesPercentON, "lblArcingRiskSamplesPercentON");
            this.lblArcingRiskSamplesPercentON.BackColor2 = System.Drawing.Color.White;
            this.lblArcingRiskSamplesPercentON.Name = "lblArcingRiskSamplesPercentON";
            this.lblArcingRiskSamplesPercentON.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbArcingRisk
            // 
            resources.ApplyResources(this.ckbArcingRisk, "ckbArcingRisk");
            this.ckbArcingRisk.DataSourcePath = "Edit.AlarmsLimits.Special.ArcingRiskHighVoltage.Active";
            this.ckbArcingRisk.Name = "ckbArcingRisk";
            this.ckbArcingRisk.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // pnlLimReactanceOutOfRange
            // 
            resources.ApplyResources(this.pnlLimReactanceOutOfRange, "pnlLimReactanceOutOfRange");
            this.pnlLimReactanceOutOfRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLimReactanceOutOfRange.Controls.Add(this.ckbReactanceOutOfRange);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.btnReactanceOffTimeout);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.btnReactanceUnbal);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.btnReactanceOnTimeout);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.lblReactanceUnbal);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.lblReactanceOffTimeout);
            this.pnlLimReactanceOutOfRange.Controls.Add(this.lblReactanceOnTimeout);
            this.pnlLimReactanceOutOfRange.Name = "pnlLimReactanceOutOfRange";
            this.pnlLimReactanceOutOfRange.Tag = "ckbReactanceOutOfRange";
            // 
            // ckbReactanceOutOfRange
            // 
            resources.ApplyResources(this.ckbReactanceOutOfRange, "ckbReactanceOutOfRange");
            this.ckbReactanceOutOfRange.DataSourcePath = "Edit.AlarmsLimits.Special.ReactanceOutOfRange.Active";
            this.ckbReactanceOutOfRange.Name = "ckbReactanceOutOfRange";
            this.ckbReactanceOutOfRange.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnReactanceOffTimeout
            // 
            resources.ApplyResources(this.btnReactanceOffTimeout, "btnReactanceOffTimeout");
            this.btnReactanceOffTimeout.DataSourcePath = "Edit.AlarmsLimits.Special.ReactanceOutOfRange.OffTimeout";
            this.btnReactanceOffTimeout.MaxValue = "300000";
            this.btnReactanceOffTimeout.Name = "btnReactanceOffTimeout";
            this.btnReactanceOffTimeout.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnReactanceUnbal
            // 
            resources.ApplyResources(this.btnReactanceUnbal, "btnReactanceUnbal");
            this.btnReactanceUnbal.DataSourcePath = "Edit.AlarmsLimits.Special.ReactanceOutOfRange.UnbalancePercent";
            this.btnReactanceUnbal.Name = "btnReactanceUnbal";
            this.btnReactanceUnbal.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnReactanceOnTimeout
            // 
            resources.ApplyResources(this.btnReactanceOnTimeout, "btnReactanceOnTimeout");
            this.btnReactanceOnTimeout.DataSourcePath = "Edit.AlarmsLimits.Special.ReactanceOutOfRange.OnTimeout";
            this.btnReactanceOnTimeout.MaxValue = "300000";
            this.btnReactanceOnTimeout.Name = "btnReactanceOnTimeout";
            this.btnReactanceOnTimeout.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblReactanceUnbal
            // 
            resources.ApplyResources(this.lblReactanceUnbal, "lblReactanceUnbal");
            this.lblReactanceUnbal.BackColor2 = System.Drawing.Color.White;
            this.lblReactanceUnbal.Name = "lblReactanceUnbal";
            this.lblReactanceUnbal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblReactanceOffTimeout
            // 
            resources.ApplyResources(this.lblReactanceOffTimeout, "lblReactanceOffTimeout");
            this.lblReactanceOffTimeout.BackColor2 = System.Drawing.Color.White;
            this.lblReactanceOffTimeout.Name = "lblReactanceOffTimeout";
            this.lblReactanceOffTimeout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblReactanceOnTimeout
            // 
            resources.ApplyResources(this.lblReactanceOnTimeout, "lblReactanceOnTimeout");
            this.lblReactanceOnTimeout.BackColor2 = System.Drawing.Color.White;
            this.lblReactanceOnTimeout.Name = "lblReactanceOnTimeout";
            this.lblReactanceOnTimeout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlLimCrossArc
            // 
            resources.ApplyResources(this.pnlLimCrossArc, "pnlLimCrossArc");
            this.pnlLimCrossArc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLimCrossArc.Controls.Add(this.ckbCrossArcActive);
            this.pnlLimCrossArc.Controls.Add(this.btnCrossArcVUnbal);
            this.pnlLimCrossArc.Controls.Add(this.btnCrossArcOffTimeout);
            this.pnlLimCrossArc.Controls.Add(this.btnCrossArcXUnbal);
            this.pnlLimCrossArc.Controls.Add(this.btnCrossArcOnTimeout);
            this.pnlLimCrossArc.Controls.Add(this.lblCrossArcVUnbalance);
            this.pnlLimCrossArc.Controls.Add(this.lblCrossArcXUnbalance);
            this.pnlLimCrossArc.Controls.Add(this.lblCrossArcOfftimeout);
            this.pnlLimCrossArc.Controls.Add(this.lblCrossArcOntimeout);
            this.pnlLimCrossArc.Name = "pnlLimCrossArc";
            this.pnlLimCrossArc.Tag = "ckbCrossArcActive";
            // 
            // ckbCrossArcActive
            // 
            resources.ApplyResources(this.ckbCrossArcActive, "ckbCrossArcActive");
            this.ckbCrossArcActive.DataSourcePath = "Edit.AlarmsLimits.Special.CrossArc.Active";
            this.ckbCrossArcActive.Name = "ckbCrossArcActive";
            this.ckbCrossArcActive.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnCrossArcVUnbal
            // 
            resources.ApplyResources(this.btnCrossArcVUnbal, "btnCrossArcVUnbal");
            this.btnCrossArcVUnbal.DataSourcePath = "Edit.AlarmsLimits.Special.CrossArc.VUnbalancePercent";
            this.btnCrossArcVUnbal.Name = "btnCrossArcVUnbal";
            this.btnCrossArcVUnbal.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnCrossArcOffTimeout
            // 
            resources.ApplyResources(this.btnCrossArcOffTimeout, "btnCrossArcOffTimeout");
            this.btnCrossArcOffTimeout.DataSourcePath = "Edit.AlarmsLimits.Special.CrossArc.OffTimeout";
            this.btnCrossArcOffTimeout.MaxValue = "300000";
            this.btnCrossArcOffTimeout.Name = "btnCrossArcOffTimeout";
            this.btnCrossArcOffTimeout.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnCrossArcXUnbal
            // 
            resources.ApplyResources(this.btnCrossArcXUnbal, "btnCrossArcXUnbal");
            this.btnCrossArcXUnbal.DataSourcePath = "Edit.AlarmsLimits.Special.CrossArc.XUnbalancePercent";
            this.btnCrossArcXUnbal.Name = "btnCrossArcXUnbal";
            this.btnCrossArcXUnbal.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnCrossArcOnTimeout
            // 
            resources.ApplyResources(this.btnCrossArcOnTimeout, "btnCrossArcOnTimeout");
            this.btnCrossArcOnTimeout.DataSourcePath = "Edit.AlarmsLimits.Special.CrossArc.OnTimeout";
            this.btnCrossArcOnTimeout.MaxValue = "300000";
            this.btnCrossArcOnTimeout.Name = "btnCrossArcOnTimeout";
            this.btnCrossArcOnTimeout.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblCrossArcVUnbalance
            // 
            resources.ApplyResources(this.lblCrossArcVUnbalance, "lblCrossArcVUnbalance");
            this.lblCrossArcVUnbalance.BackColor2 = System.Drawing.Color.White;
            this.lblCrossArcVUnbalance.Name = "lblCrossArcVUnbalance";
            this.lblCrossArcVUnbalance.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCrossArcXUnbalance
            // 
            resources.ApplyResources(this.lblCrossArcXUnbalance, "lblCrossArcXUnbalance");
            this.lblCrossArcXUnbalance.BackColor2 = System.Drawing.Color.White;
            this.lblCrossArcXUnbalance.Name = "lblCrossArcXUnbalance";
            this.lblCrossArcXUnbalance.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCrossArcOfftimeout
            // 
            resources.ApplyResources(this.lblCrossArcOfftimeout, "lblCrossArcOfftimeout");
            this.lblCrossArcOfftimeout.BackColor2 = System.Drawing.Color.White;
            this.lblCrossArcOfftimeout.Name = "lblCrossArcOfftimeout";
            this.lblCrossArcOfftimeout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCrossArcOntimeout
            // 
            resources.ApplyResources(this.lblCrossArcOntimeout, "lblCrossArcOntimeout");
            this.lblCrossArcOntimeout.BackColor2 = System.Drawing.Color.White;
            this.lblCrossArcOntimeout.Name = "lblCrossArcOntimeout";
            this.lblCrossArcOntimeout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlConductiveSlag
            // 
            resources.ApplyResources(this.pnlConductiveSlag, "pnlConductiveSlag");
            this.pnlConductiveSlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConductiveSlag.Controls.Add(this.btnHighILoadPercent);
            this.pnlConductiveSlag.Controls.Add(this.lblHighILoadPercent);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagDetectionLevel);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagWindowTime);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagDetectionLevel);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagWindowTime);
            this.pnlConductiveSlag.Controls.Add(this.ckbConductiveSlag);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagWindowSamplesPctHighIOff);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagWindowSamplesPctOff);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagWindowSamplesPctHighIOn);
            this.pnlConductiveSlag.Controls.Add(this.btnConductiveSlagWindowSamplesPctOn);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagWindowSamplesPctHighIOff);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagWindowSamplesPctHighIOn);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagWindowSamplesPctOff);
            this.pnlConductiveSlag.Controls.Add(this.lblConductiveSlagWindowSamplesPctOn);
            this.pnlConductiveSlag.Name = "pnlConductiveSlag";
            this.pnlConductiveSlag.Tag = "ckbConductiveSlag";
            // 
            // btnHighILoadPercent
            // 
            resources.ApplyResources(this.btnHighILoadPercent, "btnHighILoadPercent");
            this.btnHighILoadPercent.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.HighILoadPercent";
            this.btnHighILoadPercent.MaxValue = "1000";
            this.btnHighILoadPercent.Name = "btnHighILoadPercent";
            this.btnHighILoadPercent.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblHighILoadPercent
            // 
            resources.ApplyResources(this.lblHighILoadPercent, "lblHighILoadPercent");
            this.lblHighILoadPercent.BackColor2 = System.Drawing.Color.White;
            this.lblHighILoadPercent.Name = "lblHighILoadPercent";
            this.lblHighILoadPercent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnConductiveSlagDetectionLevel
            // 
            resources.ApplyResources(this.btnConductiveSlagDetectionLevel, "btnConductiveSlagDetectionLevel");
            this.btnConductiveSlagDetectionLevel.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.DetectionLevel";
            this.btnConductiveSlagDetectionLevel.Name = "btnConductiveSlagDetectionLevel";
            this.btnConductiveSlagDetectionLevel.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnConductiveSlagWindowTime
            // 
            resources.ApplyResources(this.btnConductiveSlagWindowTime, "btnConductiveSlagWindowTime");
            this.btnConductiveSlagWindowTime.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.WindowTime";
            this.btnConductiveSlagWindowTime.Format = "0";
            this.btnConductiveSlagWindowTime.MaxValue = "300000";
            this.btnConductiveSlagWindowTime.Name = "btnConductiveSlagWindowTime";
            this.btnConductiveSlagWindowTime.NumericType = NumericType.Integer;
            this.btnConductiveSlagWindowTime.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblConductiveSlagDetectionLevel
            // 
            resources.ApplyResources(this.lblConductiveSlagDetectionLevel, "lblConductiveSlagDetectionLevel");
            this.lblConductiveSlagDetectionLevel.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagDetectionLevel.Name = "lblConductiveSlagDetectionLevel";
            this.lblConductiveSlagDetectionLevel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblConductiveSlagWindowTime
            // 
            resources.ApplyResources(this.lblConductiveSlagWindowTime, "lblConductiveSlagWindowTime");
            this.lblConductiveSlagWindowTime.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagWindowTime.Name = "lblConductiveSlagWindowTime";
            this.lblConductiveSlagWindowTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbConductiveSlag
            // 
            resources.ApplyResources(this.ckbConductiveSlag, "ckbConductiveSlag");
            this.ckbConductiveSlag.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.Active";
            this.ckbConductiveSlag.Name = "ckbConductiveSlag";
            this.ckbConductiveSlag.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnConductiveSlagWindowSamplesPctHighIOff
            // 
            resources.ApplyResources(this.btnConductiveSlagWindowSamplesPctHighIOff, "btnConductiveSlagWindowSamplesPctHighIOff");
            this.btnConductiveSlagWindowSamplesPctHighIOff.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.WindowSamplesPctHighIOff";
            this.btnConductiveSlagWindowSamplesPctHighIOff.Name = "btnConductiveSlagWindowSamplesPctHighIOff";
            this.btnConductiveSlagWindowSamplesPctHighIOff.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnConductiveSlagWindowSamplesPctOff
            // 
            resources.ApplyResources(this.btnConductiveSlagWindowSamplesPctOff, "btnConductiveSlagWindowSamplesPctOff");
            this.btnConductiveSlagWindowSamplesPctOff.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.WindowSamplesPctOff";
            this.btnConductiveSlagWindowSamplesPctOff.Name = "btnConductiveSlagWindowSamplesPctOff";
            this.btnConductiveSlagWindowSamplesPctOff.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnConductiveSlagWindowSamplesPctHighIOn
            // 
            resources.ApplyResources(this.btnConductiveSlagWindowSamplesPctHighIOn, "btnConductiveSlagWindowSamplesPctHighIOn");
            this.btnConductiveSlagWindowSamplesPctHighIOn.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.WindowSamplesPctHighIOn";
            this.btnConductiveSlagWindowSamplesPctHighIOn.Name = "btnConductiveSlagWindowSamplesPctHighIOn";
            this.btnConductiveSlagWindowSamplesPctHighIOn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnConductiveSlagWindowSamplesPctOn
            // 
            resources.ApplyResources(this.btnConductiveSlagWindowSamplesPctOn, "btnConductiveSlagWindowSamplesPctOn");
            this.btnConductiveSlagWindowSamplesPctOn.DataSourcePath = "Edit.AlarmsLimits.Special.ConductiveSlag.WindowSamplesPctOn";
            this.btnConductiveSlagWindowSamplesPctOn.Name = "btnConductiveSlagWindowSamplesPctOn";
            this.btnConductiveSlagWindowSamplesPctOn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblConductiveSlagWindowSamplesPctHighIOff
            // 
            resources.ApplyResources(this.lblConductiveSlagWindowSamplesPctHighIOff, "lblConductiveSlagWindowSamplesPctHighIOff");
            this.lblConductiveSlagWindowSamplesPctHighIOff.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagWindowSamplesPctHighIOff.Name = "lblConductiveSlagWindowSamplesPctHighIOff";
            this.lblConductiveSlagWindowSamplesPctHighIOff.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblConductiveSlagWindowSamplesPctHighIOn
            // 
            resources.ApplyResources(this.lblConductiveSlagWindowSamplesPctHighIOn, "lblConductiveSlagWindowSamplesPctHighIOn");
            this.lblConductiveSlagWindowSamplesPctHighIOn.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagWindowSamplesPctHighIOn.Name = "lblConductiveSlagWindowSamplesPctHighIOn";
            this.lblConductiveSlagWindowSamplesPctHighIOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblConductiveSlagWindowSamplesPctOff
            // 
            resources.ApplyResources(this.lblConductiveSlagWindowSamplesPctOff, "lblConductiveSlagWindowSamplesPctOff");
            this.lblConductiveSlagWindowSamplesPctOff.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagWindowSamplesPctOff.Name = "lblConductiveSlagWindowSamplesPctOff";
            this.lblConductiveSlagWindowSamplesPctOff.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblConductiveSlagWindowSamplesPctOn
            // 
            resources.ApplyResources(this.lblConductiveSlagWindowSamplesPctOn, "lblConductiveSlagWindowSamplesPctOn");
            this.lblConductiveSlagWindowSamplesPctOn.BackColor2 = System.Drawing.Color.White;
            this.lblConductiveSlagWindowSamplesPctOn.Name = "lblConductiveSlagWindowSamplesPctOn";
            this.lblConductiveSlagWindowSamplesPctOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlVibration
            // 
            resources.ApplyResources(this.pnlVibration, "pnlVibration");
            this.pnlVibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVibration.Controls.Add(this.ledElectrodeWillRaise3);
            this.pnlVibration.Controls.Add(this.ledElectrodeWillRaise2);
            this.pnlVibration.Controls.Add(this.ledElectrodeWillRaise1);
            this.pnlVibration.Controls.Add(this.dplySmartArcHeats3);
            this.pnlVibration.Controls.Add(this.dplySmartArcHeats2);
            this.pnlVibration.Controls.Add(this.dplySmartArcHeats1);
            this.pnlVibration.Controls.Add(this.lblElectrodeWillRaise);
            this.pnlVibration.Controls.Add(this.lblSpeed);
            this.pnlVibration.Controls.Add(this.customLabel44);
            this.pnlVibration.Controls.Add(this.btnVibMinZRms);
            this.pnlVibration.Controls.Add(this.lblVibMinZRms);
            this.pnlVibration.Controls.Add(this.lblElectrodeHeats);
            this.pnlVibration.Controls.Add(this.btnElectrodeHeats3);
            this.pnlVibration.Controls.Add(this.btnElectrodeHeats1);
            this.pnlVibration.Controls.Add(this.btnElectrodeHeats2);
            this.pnlVibration.Controls.Add(this.lblEnableSmartArcRaise);
            this.pnlVibration.Controls.Add(this.ckbSmartArcEnableVib3_Raise);
            this.pnlVibration.Controls.Add(this.ckbSmartArcEnableVib2_Raise);
            this.pnlVibration.Controls.Add(this.ckbSmartArcEnableVib1_Raise);
            this.pnlVibration.Controls.Add(this.dplyActionMode3);
            this.pnlVibration.Controls.Add(this.dplyActionMode2);
            this.pnlVibration.Controls.Add(this.dplyActionMode1);
            this.pnlVibration.Controls.Add(this.ckbVibrationActionMode3_Raise);
            this.pnlVibration.Controls.Add(this.ckbVibrationActionMode2_Raise);
            this.pnlVibration.Controls.Add(this.ckbVibrationActionMode1_Raise);
            this.pnlVibration.Controls.Add(this.lblVibrationActionRaise);
            this.pnlVibration.Controls.Add(this.btnSpeedPh3);
            this.pnlVibration.Controls.Add(this.btnRampPh1);
            this.pnlVibration.Controls.Add(this.btnRampPh3);
            this.pnlVibration.Controls.Add(this.btnRampPh2);
            this.pnlVibration.Controls.Add(this.btnSpeedPh1);
            this.pnlVibration.Controls.Add(this.btnSpeedPh2);
            this.pnlVibration.Controls.Add(this.lblVibrationRampPh3);
            this.pnlVibration.Controls.Add(this.lblVibrationRampPh2);
            this.pnlVibration.Controls.Add(this.lblRamp);
            this.pnlVibration.Controls.Add(this.lblVibrationRampPh1);
            this.pnlVibration.Controls.Add(this.btnVibrationDetectionLevel);
            this.pnlVibration.Controls.Add(this.btnVibrationWindowTime);
            this.pnlVibration.Controls.Add(this.lblVibrationDetectionLevel);
            this.pnlVibration.Controls.Add(this.lblVibrationWindowTime);
            this.pnlVibration.Controls.Add(this.ckbVibration);
            this.pnlVibration.Controls.Add(this.btnVibrationFreqMax);
            this.pnlVibration.Controls.Add(this.btnVibrationWindowPctOff);
            this.pnlVibration.Controls.Add(this.btnVibrationFreqMin);
            this.pnlVibration.Controls.Add(this.btnVibrationWindowPctOn);
            this.pnlVibration.Controls.Add(this.lblVibrationFreqMax);
            this.pnlVibration.Controls.Add(this.lblVibrationFreqMin);
            this.pnlVibration.Controls.Add(this.lblVibrationWindowPctOff);
        }
        #endregion
    }
}
