#region Using directives

using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using Syncfusion.Windows.Forms.Grid.Grouping;

using DevExpress.XtraEditors;
using SelviVex.Data;
using CommonUtilities;
#endregion

namespace SelviVex.Hmi.Screens
{
	public partial class AlarmsScreen : BaseScreen, IView
	{
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmsScreen));

            this.customGroupBox3.Controls.Add(this.lblThreePhaseCurrentFault);
            this.customGroupBox3.Controls.Add(this.label9);
            this.customGroupBox3.Controls.Add(this.customLabel24);
            this.customGroupBox3.Controls.Add(this.dplyTripsTotal);
            this.customGroupBox3.Controls.Add(this.customLabel25);
            this.customGroupBox3.Controls.Add(this.customLabel26);
            this.customGroupBox3.Controls.Add(this.ledPh1CurrentChannelFault);
            this.customGroupBox3.Controls.Add(this.ledHydraulicNotOK);
            this.customGroupBox3.Controls.Add(this.ledRegulatorStopped);
            this.customGroupBox3.Controls.Add(this.ledPh2CurrentChannelFault);
            this.customGroupBox3.Controls.Add(this.ledPlcIsNotActive);
            this.customGroupBox3.Controls.Add(this.ledLocalIOFault);
            this.customGroupBox3.Controls.Add(this.ledPh1VoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.ledPh2VoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.ledPrimaryVoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.ledPh3VoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.ledPh3CurrentChannelFault);
            this.customGroupBox3.Controls.Add(this.lblCurrentChannelFault);
            this.customGroupBox3.Controls.Add(this.lblPlcIsNotActive);
            this.customGroupBox3.Controls.Add(this.lblPrimaryVoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.lblVoltageChannelFault);
            this.customGroupBox3.Controls.Add(this.lblRegulatorStopped);
            this.customGroupBox3.Controls.Add(this.lblLocalIOFault);
            this.customGroupBox3.Controls.Add(this.lblHydraulicNotOK);
            this.customGroupBox3.Name = "customGroupBox3";
            // 
            // ledPh3AbnormalVoltageFault
            // 
            resources.ApplyResources(this.ledPh3AbnormalVoltageFault, "ledPh3AbnormalVoltageFault");
            this.ledPh3AbnormalVoltageFault.DataSourcePath = "Alarms.Trips.AbnormalVoltageFaultPhase3";
            this.ledPh3AbnormalVoltageFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh3AbnormalVoltageFault.Name = "ledPh3AbnormalVoltageFault";
            // 
            // ledPh2AbnormalVoltageFault
            // 
            resources.ApplyResources(this.ledPh2AbnormalVoltageFault, "ledPh2AbnormalVoltageFault");
            this.ledPh2AbnormalVoltageFault.DataSourcePath = "Alarms.Trips.AbnormalVoltageFaultPhase2";
            this.ledPh2AbnormalVoltageFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh2AbnormalVoltageFault.Name = "ledPh2AbnormalVoltageFault";
            // 
            // ledPh1AbnormalVoltageFault
            // 
            resources.ApplyResources(this.ledPh1AbnormalVoltageFault, "ledPh1AbnormalVoltageFault");
            this.ledPh1AbnormalVoltageFault.DataSourcePath = "Alarms.Trips.AbnormalVoltageFaultPhase1";
            this.ledPh1AbnormalVoltageFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh1AbnormalVoltageFault.Name = "ledPh1AbnormalVoltageFault";
            // 
            // lblAbnormalVoltageFault
            // 
            resources.ApplyResources(this.lblAbnormalVoltageFault, "lblAbnormalVoltageFault");
            this.lblAbnormalVoltageFault.BackColor2 = System.Drawing.Color.White;
            this.lblAbnormalVoltageFault.Name = "lblAbnormalVoltageFault";
            this.lblAbnormalVoltageFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledReactorSwitchPresent
            // 
            resources.ApplyResources(this.ledReactorSwitchPresent, "ledReactorSwitchPresent");
            this.ledReactorSwitchPresent.DataSourcePath = "Alarms.Trips.ReactorSwitchMismatch";
            this.ledReactorSwitchPresent.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledReactorSwitchPresent.Name = "ledReactorSwitchPresent";
            // 
            // lblReactorSwitchPresent
            // 
            resources.ApplyResources(this.lblReactorSwitchPresent, "lblReactorSwitchPresent");
            this.lblReactorSwitchPresent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblReactorSwitchPresent.Name = "lblReactorSwitchPresent";
            this.lblReactorSwitchPresent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledManualOperationPhase3
            // 
            resources.ApplyResources(this.ledManualOperationPhase3, "ledManualOperationPhase3");
            this.ledManualOperationPhase3.DataSourcePath = "Alarms.Trips.ManualOperationPhase3";
            this.ledManualOperationPhase3.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledManualOperationPhase3.Name = "ledManualOperationPhase3";
            // 
            // ledManualOperationPhase2
            // 
            resources.ApplyResources(this.ledManualOperationPhase2, "ledManualOperationPhase2");
            this.ledManualOperationPhase2.DataSourcePath = "Alarms.Trips.ManualOperationPhase2";
            this.ledManualOperationPhase2.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledManualOperationPhase2.Name = "ledManualOperationPhase2";
            // 
            // ledManualOperationPhase1
            // 
            resources.ApplyResources(this.ledManualOperationPhase1, "ledManualOperationPhase1");
            this.ledManualOperationPhase1.DataSourcePath = "Alarms.Trips.ManualOperationPhase1";
            this.ledManualOperationPhase1.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledManualOperationPhase1.Name = "ledManualOperationPhase1";
            // 
            // dataLed8
            // 
            resources.ApplyResources(this.dataLed8, "dataLed8");
            this.dataLed8.DataSourcePath = "Alarms.Trips.RuntimeRogowskiMismatch";
            this.dataLed8.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed8.Name = "dataLed8";
            // 
            // lblRuntimeRogowskiMissmatch
            // 
            resources.ApplyResources(this.lblRuntimeRogowskiMissmatch, "lblRuntimeRogowskiMissmatch");
            this.lblRuntimeRogowskiMissmatch.BackColor2 = System.Drawing.Color.White;
            this.lblRuntimeRogowskiMissmatch.Name = "lblRuntimeRogowskiMissmatch";
            this.lblRuntimeRogowskiMissmatch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataLed5
            // 
            resources.ApplyResources(this.dataLed5, "dataLed5");
            this.dataLed5.DataSourcePath = "Alarms.Trips.InstantaneousOvercurrentPhase1";
            this.dataLed5.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed5.Name = "dataLed5";
            // 
            // dataLed6
            // 
            resources.ApplyResources(this.dataLed6, "dataLed6");
            this.dataLed6.DataSourcePath = "Alarms.Trips.InstantaneousOvercurrentPhase2";
            this.dataLed6.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed6.Name = "dataLed6";
            // 
            // dataLed7
            // 
            resources.ApplyResources(this.dataLed7, "dataLed7");
            this.dataLed7.DataSourcePath = "Alarms.Trips.InstantaneousOvercurrentPhase3";
            this.dataLed7.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed7.Name = "dataLed7";
            // 
            // customLabel39
            // 
            resources.ApplyResources(this.customLabel39, "customLabel39");
            this.customLabel39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel39.Name = "customLabel39";
            this.customLabel39.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataLed1
            // 
            resources.ApplyResources(this.dataLed1, "dataLed1");
            this.dataLed1.DataSourcePath = "Alarms.Trips.InverseTimeOvercurrentPhase1";
            this.dataLed1.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed1.Name = "dataLed1";
            // 
            // dataLed3
            // 
            resources.ApplyResources(this.dataLed3, "dataLed3");
            this.dataLed3.DataSourcePath = "Alarms.Trips.InverseTimeOvercurrentPhase2";
            this.dataLed3.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed3.Name = "dataLed3";
            // 
            // lblManualOperationAlarm
            // 
            resources.ApplyResources(this.lblManualOperationAlarm, "lblManualOperationAlarm");
            this.lblManualOperationAlarm.BackColor2 = System.Drawing.Color.White;
            this.lblManualOperationAlarm.Name = "lblManualOperationAlarm";
            this.lblManualOperationAlarm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataLed4
            // 
            resources.ApplyResources(this.dataLed4, "dataLed4");
            this.dataLed4.DataSourcePath = "Alarms.Trips.InverseTimeOvercurrentPhase3";
            this.dataLed4.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed4.Name = "dataLed4";
            // 
            // customLabel37
            // 
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.BackColor2 = System.Drawing.Color.White;
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataLed2
            // 
            resources.ApplyResources(this.dataLed2, "dataLed2");
            this.dataLed2.DataSourcePath = "Alarms.Trips.TapCombination";
            this.dataLed2.LedColor = SelviVex.Widgets.LedColor.Red;
            this.dataLed2.Name = "dataLed2";
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledPowerDemand
            // 
            resources.ApplyResources(this.ledPowerDemand, "ledPowerDemand");
            this.ledPowerDemand.DataSourcePath = "Alarms.Trips.PowerDemand";
            this.ledPowerDemand.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPowerDemand.Name = "ledPowerDemand";
            // 
            // lblPowerDemand
            // 
            resources.ApplyResources(this.lblPowerDemand, "lblPowerDemand");
            this.lblPowerDemand.BackColor2 = System.Drawing.Color.White;
            this.lblPowerDemand.Name = "lblPowerDemand";
            this.lblPowerDemand.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledBreakerFault
            // 
            resources.ApplyResources(this.ledBreakerFault, "ledBreakerFault");
            this.ledBreakerFault.DataSourcePath = "Alarms.Trips.BreakerFault";
            this.ledBreakerFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledBreakerFault.Name = "ledBreakerFault";
            // 
            // ledCpuTemperatureCritical
            // 
            resources.ApplyResources(this.ledCpuTemperatureCritical, "ledCpuTemperatureCritical");
            this.ledCpuTemperatureCritical.DataSourcePath = "Alarms.Trips.CpuTemperatureCritical";
            this.ledCpuTemperatureCritical.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledCpuTemperatureCritical.Name = "ledCpuTemperatureCritical";
            // 
            // ledThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.ledThreePhaseCurrentFault, "ledThreePhaseCurrentFault");
            this.ledThreePhaseCurrentFault.DataSourcePath = "Alarms.Trips.ThreePhaseCurrentFault";
            this.ledThreePhaseCurrentFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledThreePhaseCurrentFault.Name = "ledThreePhaseCurrentFault";
            // 
            // lblBreakerFault
            // 
            resources.ApplyResources(this.lblBreakerFault, "lblBreakerFault");
            this.lblBreakerFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBreakerFault.Name = "lblBreakerFault";
            this.lblBreakerFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCpuTemperatureCritical
            // 
            resources.ApplyResources(this.lblCpuTemperatureCritical, "lblCpuTemperatureCritical");
            this.lblCpuTemperatureCritical.BackColor2 = System.Drawing.Color.White;
            this.lblCpuTemperatureCritical.Name = "lblCpuTemperatureCritical";
            this.lblCpuTemperatureCritical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblThreePhaseCurrentFault
            // 
            resources.ApplyResources(this.lblThreePhaseCurrentFault, "lblThreePhaseCurrentFault");
            this.lblThreePhaseCurrentFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblThreePhaseCurrentFault.Name = "lblThreePhaseCurrentFault";
            this.lblThreePhaseCurrentFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.ForeColor = System.Drawing.Color.MediumBlue;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTripsTotal
            // 
            resources.ApplyResources(this.dplyTripsTotal, "dplyTripsTotal");
            this.dplyTripsTotal.Format = "0";
            this.dplyTripsTotal.Name = "dplyTripsTotal";
            this.dplyTripsTotal.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel25
            // 
            resources.ApplyResources(this.customLabel25, "customLabel25");
            this.customLabel25.ForeColor = System.Drawing.Color.Firebrick;
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.ForeColor = System.Drawing.Color.Green;
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledPh1CurrentChannelFault
            // 
            resources.ApplyResources(this.ledPh1CurrentChannelFault, "ledPh1CurrentChannelFault");
            this.ledPh1CurrentChannelFault.DataSourcePath = "Alarms.Trips.CurrentChannelFaultPhase1";
            this.ledPh1CurrentChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh1CurrentChannelFault.Name = "ledPh1CurrentChannelFault";
            // 
            // ledHydraulicNotOK
            // 
            resources.ApplyResources(this.ledHydraulicNotOK, "ledHydraulicNotOK");
            this.ledHydraulicNotOK.DataSourcePath = "Alarms.Trips.HydraulicNotOk";
            this.ledHydraulicNotOK.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledHydraulicNotOK.Name = "ledHydraulicNotOK";
            // 
            // ledRegulatorStopped
            // 
            resources.ApplyResources(this.ledRegulatorStopped, "ledRegulatorStopped");
            this.ledRegulatorStopped.DataSourcePath = "Alarms.Trips.RegulatorStopped";
            this.ledRegulatorStopped.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledRegulatorStopped.Name = "ledRegulatorStopped";
            // 
            // ledPh2CurrentChannelFault
            // 
            resources.ApplyResources(this.ledPh2CurrentChannelFault, "ledPh2CurrentChannelFault");
            this.ledPh2CurrentChannelFault.DataSourcePath = "Alarms.Trips.CurrentChannelFaultPhase2";
            this.ledPh2CurrentChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh2CurrentChannelFault.Name = "ledPh2CurrentChannelFault";
            // 
            // ledPlcIsNotActive
            // 
            resources.ApplyResources(this.ledPlcIsNotActive, "ledPlcIsNotActive");
            this.ledPlcIsNotActive.DataSourcePath = "Alarms.Trips.PlcIsNotActive";
            this.ledPlcIsNotActive.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPlcIsNotActive.Name = "ledPlcIsNotActive";
            // 
            // ledLocalIOFault
            // 
            resources.ApplyResources(this.ledLocalIOFault, "ledLocalIOFault");
            this.ledLocalIOFault.DataSourcePath = "Alarms.Trips.LocalIOFault";
            this.ledLocalIOFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledLocalIOFault.Name = "ledLocalIOFault";
            // 
            // ledPh1VoltageChannelFault
            // 
            resources.ApplyResources(this.ledPh1VoltageChannelFault, "ledPh1VoltageChannelFault");
            this.ledPh1VoltageChannelFault.DataSourcePath = "Alarms.Trips.VoltageChannelFaultPhase1";
            this.ledPh1VoltageChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh1VoltageChannelFault.Name = "ledPh1VoltageChannelFault";
            // 
            // ledPh2VoltageChannelFault
            // 
            resources.ApplyResources(this.ledPh2VoltageChannelFault, "ledPh2VoltageChannelFault");
            this.ledPh2VoltageChannelFault.DataSourcePath = "Alarms.Trips.VoltageChannelFaultPhase2";
            this.ledPh2VoltageChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh2VoltageChannelFault.Name = "ledPh2VoltageChannelFault";
            // 
            // ledPrimaryVoltageChannelFault
            // 
            resources.ApplyResources(this.ledPrimaryVoltageChannelFault, "ledPrimaryVoltageChannelFault");
            this.ledPrimaryVoltageChannelFault.DataSourcePath = "Alarms.Trips.PrimaryVoltageChannelFault";
            this.ledPrimaryVoltageChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPrimaryVoltageChannelFault.Name = "ledPrimaryVoltageChannelFault";
            // 
            // ledPh3VoltageChannelFault
            // 
            resources.ApplyResources(this.ledPh3VoltageChannelFault, "ledPh3VoltageChannelFault");
            this.ledPh3VoltageChannelFault.DataSourcePath = "Alarms.Trips.VoltageChannelFaultPhase3";
            this.ledPh3VoltageChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh3VoltageChannelFault.Name = "ledPh3VoltageChannelFault";
            // 
            // ledPh3CurrentChannelFault
            // 
            resources.ApplyResources(this.ledPh3CurrentChannelFault, "ledPh3CurrentChannelFault");
            this.ledPh3CurrentChannelFault.DataSourcePath = "Alarms.Trips.CurrentChannelFaultPhase3";
            this.ledPh3CurrentChannelFault.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledPh3CurrentChannelFault.Name = "ledPh3CurrentChannelFault";
            // 
            // lblCurrentChannelFault
            // 
            resources.ApplyResources(this.lblCurrentChannelFault, "lblCurrentChannelFault");
            this.lblCurrentChannelFault.BackColor2 = System.Drawing.Color.White;
            this.lblCurrentChannelFault.Name = "lblCurrentChannelFault";
            this.lblCurrentChannelFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPlcIsNotActive
            // 
            resources.ApplyResources(this.lblPlcIsNotActive, "lblPlcIsNotActive");
            this.lblPlcIsNotActive.BackColor2 = System.Drawing.Color.White;
            this.lblPlcIsNotActive.Name = "lblPlcIsNotActive";
            this.lblPlcIsNotActive.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryVoltageChannelFault
            // 
            resources.ApplyResources(this.lblPrimaryVoltageChannelFault, "lblPrimaryVoltageChannelFault");
            this.lblPrimaryVoltageChannelFault.BackColor2 = System.Drawing.Color.White;
            this.lblPrimaryVoltageChannelFault.Name = "lblPrimaryVoltageChannelFault";
            this.lblPrimaryVoltageChannelFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVoltageChannelFault
            // 
            resources.ApplyResources(this.lblVoltageChannelFault, "lblVoltageChannelFault");
            this.lblVoltageChannelFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVoltageChannelFault.Name = "lblVoltageChannelFault";
            this.lblVoltageChannelFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRegulatorStopped
            // 
            resources.ApplyResources(this.lblRegulatorStopped, "lblRegulatorStopped");
            this.lblRegulatorStopped.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRegulatorStopped.Name = "lblRegulatorStopped";
            this.lblRegulatorStopped.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLocalIOFault
            // 
            resources.ApplyResources(this.lblLocalIOFault, "lblLocalIOFault");
            this.lblLocalIOFault.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLocalIOFault.Name = "lblLocalIOFault";
            this.lblLocalIOFault.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblHydraulicNotOK
            // 
            resources.ApplyResources(this.lblHydraulicNotOK, "lblHydraulicNotOK");
            this.lblHydraulicNotOK.BackColor2 = System.Drawing.Color.White;
            this.lblHydraulicNotOK.Name = "lblHydraulicNotOK";
            this.lblHydraulicNotOK.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.ledCounterbalance);
            this.customGroupBox1.Controls.Add(this.lblcounterbalanceLed);
            this.customGroupBox1.Controls.Add(this.ledAirInHydraulic3);
            this.customGroupBox1.Controls.Add(this.ledAirInHydraulic2);
            this.customGroupBox1.Controls.Add(this.ledAirInHydraulic1);
            this.customGroupBox1.Controls.Add(this.ledVibrationAlarmPh3);
            this.customGroupBox1.Controls.Add(this.ledVibrationAlarmPh2);
            this.customGroupBox1.Controls.Add(this.ledVibrationAlarmPh1);
            this.customGroupBox1.Controls.Add(this.lblVibrationAlarm);
            this.customGroupBox1.Controls.Add(this.ledExternalLoopDisabled);
            this.customGroupBox1.Controls.Add(this.lblExternalLoopDisabled);
            this.customGroupBox1.Controls.Add(this.ledSubstationTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.lblSubstationTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.ledReactorTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.lblReactorTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.ledFurnaceTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.lblFurnaceTapNotFollowingSP);
            this.customGroupBox1.Controls.Add(this.ledConductiveSlag);
            this.customGroupBox1.Controls.Add(this.lblConductiveSlag);
            this.customGroupBox1.Controls.Add(this.ledDriveFault3);
            this.customGroupBox1.Controls.Add(this.ledDriveFault2);
            this.customGroupBox1.Controls.Add(this.ledDriveFault1);
            this.customGroupBox1.Controls.Add(this.lblAirInHydraulic);
            this.customGroupBox1.Controls.Add(this.ledGroundFaultAlarmVn);
            this.customGroupBox1.Controls.Add(this.lblGroundFaultAlarmVn);
            this.customGroupBox1.Controls.Add(this.ledGroundFaultAlarmIn);
            this.customGroupBox1.Controls.Add(this.lblGroundFaultAlarmIn);
            this.customGroupBox1.Controls.Add(this.ledWall3);
            this.customGroupBox1.Controls.Add(this.ledDelta3);
            this.customGroupBox1.Controls.Add(this.ledWall2);
            this.customGroupBox1.Controls.Add(this.ledDelta2);
            this.customGroupBox1.Controls.Add(this.ledWall1);
            this.customGroupBox1.Controls.Add(this.ledDelta1);
            this.customGroupBox1.Controls.Add(this.lblWall);
            this.customGroupBox1.Controls.Add(this.lblDelta);
            this.customGroupBox1.Controls.Add(this.ledElectrode3);
            this.customGroupBox1.Controls.Add(this.ledSlagAllowance3);
            this.customGroupBox1.Controls.Add(this.ledElectrode2);
            this.customGroupBox1.Controls.Add(this.ledElectrode1);
            this.customGroupBox1.Controls.Add(this.ledSlagAllowance2);
            this.customGroupBox1.Controls.Add(this.ledSlagAllowance1);
            this.customGroupBox1.Controls.Add(this.lblElectrode);
            this.customGroupBox1.Controls.Add(this.lblSlagAllowance);
            this.customGroupBox1.Controls.Add(this.ledWrongPhaseSequence);
            this.customGroupBox1.Controls.Add(this.lblWrongPhaseSeq);
            this.customGroupBox1.Controls.Add(this.ledTransformerZNotReady);
            this.customGroupBox1.Controls.Add(this.lblTransformerZNotReady);
            this.customGroupBox1.Controls.Add(this.ledPrimaryVoltageOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledReactanceOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledCrossArc);
            this.customGroupBox1.Controls.Add(this.ledCpuTemperatureIncreasing);
            this.customGroupBox1.Controls.Add(this.ledAnalogInputsFault);
            this.customGroupBox1.Controls.Add(this.ledTransformerRatio);
            this.customGroupBox1.Controls.Add(this.lblPrimaryVoltageOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblReactanceOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblCrossArc);
            this.customGroupBox1.Controls.Add(this.lblCpuTemperatureIncreasing);
            this.customGroupBox1.Controls.Add(this.ledPositionStuckPh3);
            this.customGroupBox1.Controls.Add(this.ledSinglePhasing3);
            this.customGroupBox1.Controls.Add(this.ledPositionStuckPh2);
            this.customGroupBox1.Controls.Add(this.ledSinglePhasing2);
            this.customGroupBox1.Controls.Add(this.ledArcingTop);
            this.customGroupBox1.Controls.Add(this.ledPositionStuckPh1);
            this.customGroupBox1.Controls.Add(this.ledSinglePhasing1);
            this.customGroupBox1.Controls.Add(this.ledBreakerTrip);
            this.customGroupBox1.Controls.Add(this.lblPositionStuck);
            this.customGroupBox1.Controls.Add(this.lblSinglePhasing);
            this.customGroupBox1.Controls.Add(this.ledChargeWeightOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledFrequencyChanged);
            this.customGroupBox1.Controls.Add(this.ledSmartARCNotActive);
            this.customGroupBox1.Controls.Add(this.lblFrequencyChanged);
            this.customGroupBox1.Controls.Add(this.label5);
            this.customGroupBox1.Controls.Add(this.dplyAlarmsTotal);
            this.customGroupBox1.Controls.Add(this.ledPh3ElectrodePressureFeedbackOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh3ElectrodePressureSPOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh3ShortElectrode);
            this.customGroupBox1.Controls.Add(this.ledPh2ElectrodePressureFeedbackOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh1ElectrodePressureFeedbackOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh2ElectrodePressureSPOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh1ElectrodePressureSPOutOfRange);
            this.customGroupBox1.Controls.Add(this.ledPh2ShortElectrode);
            this.customGroupBox1.Controls.Add(this.ledPh1ShortElectrode);
            this.customGroupBox1.Controls.Add(this.lblAlarmsPh1);
            this.customGroupBox1.Controls.Add(this.lblAlarmsPh2);
            this.customGroupBox1.Controls.Add(this.lblAlarmsPh3);
            this.customGroupBox1.Controls.Add(this.lblElectrodePressureFeedbackOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblElectrodePressureSPOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblShortElectrode);
            this.customGroupBox1.Controls.Add(this.lblTransformerRatio);
            this.customGroupBox1.Controls.Add(this.lblArcingTop);
            this.customGroupBox1.Controls.Add(this.lblBreakerTrip);
            this.customGroupBox1.Controls.Add(this.lblChargeWeightOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblSmartARCNotActive);
            this.customGroupBox1.Controls.Add(this.lblAnalogInputsFault);
            this.customGroupBox1.Controls.Add(this.lblHeatWeightOutOfRange);
            this.customGroupBox1.Controls.Add(this.lblDriveFaultAlarm);
            this.customGroupBox1.Controls.Add(this.ledArcingRisk3);
            this.customGroupBox1.Controls.Add(this.ledArcingRisk2);
            this.customGroupBox1.Controls.Add(this.ledArcingRisk1);
            this.customGroupBox1.Controls.Add(this.lblArcingRiskAlarm);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // ledCounterbalance
            // 
            resources.ApplyResources(this.ledCounterbalance, "ledCounterbalance");
            this.ledCounterbalance.DataSourcePath = "Alarms.Counterbalance";
            this.ledCounterbalance.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledCounterbalance.Name = "ledCounterbalance";
            // 
            // lblcounterbalanceLed
            // 
            resources.ApplyResources(this.lblcounterbalanceLed, "lblcounterbalanceLed");
            this.lblcounterbalanceLed.BackColor2 = System.Drawing.Color.White;
            this.lblcounterbalanceLed.Name = "lblcounterbalanceLed";
            this.lblcounterbalanceLed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledAirInHydraulic3
            // 
            resources.ApplyResources(this.ledAirInHydraulic3, "ledAirInHydraulic3");
            this.ledAirInHydraulic3.DataSourcePath = "Alarms.FirstWord.AirInHydraulicPhase3";
            this.ledAirInHydraulic3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledAirInHydraulic3.Name = "ledAirInHydraulic3";
            // 
            // ledAirInHydraulic2
            // 
            resources.ApplyResources(this.ledAirInHydraulic2, "ledAirInHydraulic2");
            this.ledAirInHydraulic2.DataSourcePath = "Alarms.FirstWord.AirInHydraulicPhase2";
            this.ledAirInHydraulic2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledAirInHydraulic2.Name = "ledAirInHydraulic2";
            // 
            // ledAirInHydraulic1
            // 
            resources.ApplyResources(this.ledAirInHydraulic1, "ledAirInHydraulic1");
            this.ledAirInHydraulic1.DataSourcePath = "Alarms.FirstWord.AirInHydraulicPhase1";
            this.ledAirInHydraulic1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledAirInHydraulic1.Name = "ledAirInHydraulic1";
            // 
            // ledVibrationAlarmPh3
            // 
            resources.ApplyResources(this.ledVibrationAlarmPh3, "ledVibrationAlarmPh3");
            this.ledVibrationAlarmPh3.DataSourcePath = "Alarms.FirstWord.VibrationPhase3";
            this.ledVibrationAlarmPh3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledVibrationAlarmPh3.Name = "ledVibrationAlarmPh3";
            // 
            // ledVibrationAlarmPh2
            // 
            resources.ApplyResources(this.ledVibrationAlarmPh2, "ledVibrationAlarmPh2");
            this.ledVibrationAlarmPh2.DataSourcePath = "Alarms.FirstWord.VibrationPhase2";
            this.ledVibrationAlarmPh2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledVibrationAlarmPh2.Name = "ledVibrationAlarmPh2";
            // 
            // ledVibrationAlarmPh1
            // 
            resources.ApplyResources(this.ledVibrationAlarmPh1, "ledVibrationAlarmPh1");
            this.ledVibrationAlarmPh1.DataSourcePath = "Alarms.FirstWord.VibrationPhase1";
            this.ledVibrationAlarmPh1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledVibrationAlarmPh1.Name = "ledVibrationAlarmPh1";
            // 
            // lblVibrationAlarm
            // 
            resources.ApplyResources(this.lblVibrationAlarm, "lblVibrationAlarm");
            this.lblVibrationAlarm.BackColor2 = System.Drawing.Color.White;
            this.lblVibrationAlarm.Name = "lblVibrationAlarm";
            this.lblVibrationAlarm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledExternalLoopDisabled
            // 
            resources.ApplyResources(this.ledExternalLoopDisabled, "ledExternalLoopDisabled");
            this.ledExternalLoopDisabled.DataSourcePath = "Alarms.ExternalLoopDisabled";
            this.ledExternalLoopDisabled.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledExternalLoopDisabled.Name = "ledExternalLoopDisabled";
            // 
            // lblExternalLoopDisabled
            // 
            resources.ApplyResources(this.lblExternalLoopDisabled, "lblExternalLoopDisabled");
            this.lblExternalLoopDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExternalLoopDisabled.Name = "lblExternalLoopDisabled";
            this.lblExternalLoopDisabled.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledSubstationTapNotFollowingSP
            // 
            resources.ApplyResources(this.ledSubstationTapNotFollowingSP, "ledSubstationTapNotFollowingSP");
            this.ledSubstationTapNotFollowingSP.DataSourcePath = "Alarms.FirstWord.SubstationTapNotFollowingSP";
            this.ledSubstationTapNotFollowingSP.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSubstationTapNotFollowingSP.Name = "ledSubstationTapNotFollowingSP";
            // 
            // lblSubstationTapNotFollowingSP
            // 
            resources.ApplyResources(this.lblSubstationTapNotFollowingSP, "lblSubstationTapNotFollowingSP");
            this.lblSubstationTapNotFollowingSP.BackColor2 = System.Drawing.Color.White;
            this.lblSubstationTapNotFollowingSP.Name = "lblSubstationTapNotFollowingSP";
            this.lblSubstationTapNotFollowingSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledReactorTapNotFollowingSP
            // 
            resources.ApplyResources(this.ledReactorTapNotFollowingSP, "ledReactorTapNotFollowingSP");
            this.ledReactorTapNotFollowingSP.DataSourcePath = "Alarms.FirstWord.ReactorTapNotFollowingSP";
            this.ledReactorTapNotFollowingSP.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledReactorTapNotFollowingSP.Name = "ledReactorTapNotFollowingSP";
            // 
            // lblReactorTapNotFollowingSP
            // 
            resources.ApplyResources(this.lblReactorTapNotFollowingSP, "lblReactorTapNotFollowingSP");
            this.lblReactorTapNotFollowingSP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblReactorTapNotFollowingSP.Name = "lblReactorTapNotFollowingSP";
            this.lblReactorTapNotFollowingSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFurnaceTapNotFollowingSP
            // 
            resources.ApplyResources(this.ledFurnaceTapNotFollowingSP, "ledFurnaceTapNotFollowingSP");
            this.ledFurnaceTapNotFollowingSP.DataSourcePath = "Alarms.FirstWord.FurnaceTapNotFollowingSP";
            this.ledFurnaceTapNotFollowingSP.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFurnaceTapNotFollowingSP.Name = "ledFurnaceTapNotFollowingSP";
            // 
            // lblFurnaceTapNotFollowingSP
            // 
            resources.ApplyResources(this.lblFurnaceTapNotFollowingSP, "lblFurnaceTapNotFollowingSP");
            this.lblFurnaceTapNotFollowingSP.BackColor2 = System.Drawing.Color.White;
            this.lblFurnaceTapNotFollowingSP.Name = "lblFurnaceTapNotFollowingSP";
            this.lblFurnaceTapNotFollowingSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledConductiveSlag
            // 
            resources.ApplyResources(this.ledConductiveSlag, "ledConductiveSlag");
            this.ledConductiveSlag.DataSourcePath = "Alarms.ConductiveSlag";
            this.ledConductiveSlag.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledConductiveSlag.Name = "ledConductiveSlag";
            // 
            // lblConductiveSlag
            // 
            resources.ApplyResources(this.lblConductiveSlag, "lblConductiveSlag");
            this.lblConductiveSlag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblConductiveSlag.Name = "lblConductiveSlag";
            this.lblConductiveSlag.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledDriveFault3
            // 
            resources.ApplyResources(this.ledDriveFault3, "ledDriveFault3");
            this.ledDriveFault3.DataSourcePath = "Alarms.DriveFault3";
            this.ledDriveFault3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDriveFault3.Name = "ledDriveFault3";
            // 
            // ledDriveFault2
            // 
            resources.ApplyResources(this.ledDriveFault2, "ledDriveFault2");
            this.ledDriveFault2.DataSourcePath = "Alarms.DriveFault2";
            this.ledDriveFault2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDriveFault2.Name = "ledDriveFault2";
            // 
            // ledDriveFault1
            // 
            resources.ApplyResources(this.ledDriveFault1, "ledDriveFault1");
            this.ledDriveFault1.DataSourcePath = "Alarms.DriveFault1";
            this.ledDriveFault1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDriveFault1.Name = "ledDriveFault1";
            // 
            // lblAirInHydraulic
            // 
            resources.ApplyResources(this.lblAirInHydraulic, "lblAirInHydraulic");
            this.lblAirInHydraulic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblAirInHydraulic.Name = "lblAirInHydraulic";
            this.lblAirInHydraulic.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledGroundFaultAlarmVn
            // 
            resources.ApplyResources(this.ledGroundFaultAlarmVn, "ledGroundFaultAlarmVn");
            this.ledGroundFaultAlarmVn.DataSourcePath = "Alarms.GroundFaultVn";
            this.ledGroundFaultAlarmVn.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledGroundFaultAlarmVn.Name = "ledGroundFaultAlarmVn";
            // 
            // lblGroundFaultAlarmVn
            // 
            resources.ApplyResources(this.lblGroundFaultAlarmVn, "lblGroundFaultAlarmVn");
            this.lblGroundFaultAlarmVn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGroundFaultAlarmVn.Name = "lblGroundFaultAlarmVn";
            this.lblGroundFaultAlarmVn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledGroundFaultAlarmIn
            // 
            resources.ApplyResources(this.ledGroundFaultAlarmIn, "ledGroundFaultAlarmIn");
            this.ledGroundFaultAlarmIn.DataSourcePath = "Alarms.GroundFaultIn";
            this.ledGroundFaultAlarmIn.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledGroundFaultAlarmIn.Name = "ledGroundFaultAlarmIn";
            // 
            // lblGroundFaultAlarmIn
            // 
            resources.ApplyResources(this.lblGroundFaultAlarmIn, "lblGroundFaultAlarmIn");
            this.lblGroundFaultAlarmIn.BackColor2 = System.Drawing.Color.White;
            this.lblGroundFaultAlarmIn.Name = "lblGroundFaultAlarmIn";
            this.lblGroundFaultAlarmIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledWall3
            // 
            resources.ApplyResources(this.ledWall3, "ledWall3");
            this.ledWall3.DataSourcePath = "Alarms.LongArcLengthWall3";
            this.ledWall3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledWall3.Name = "ledWall3";
            // 
            // ledDelta3
            // 
            resources.ApplyResources(this.ledDelta3, "ledDelta3");
            this.ledDelta3.DataSourcePath = "Alarms.LongArcLengthDelta3";
            this.ledDelta3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDelta3.Name = "ledDelta3";
            // 
            // ledWall2
            // 
            resources.ApplyResources(this.ledWall2, "ledWall2");
            this.ledWall2.DataSourcePath = "Alarms.LongArcLengthWall2";
            this.ledWall2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledWall2.Name = "ledWall2";
            // 
            // ledDelta2
            // 
            resources.ApplyResources(this.ledDelta2, "ledDelta2");
            this.ledDelta2.DataSourcePath = "Alarms.LongArcLengthDelta2";
            this.ledDelta2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDelta2.Name = "ledDelta2";
            // 
            // ledWall1
            // 
            resources.ApplyResources(this.ledWall1, "ledWall1");
            this.ledWall1.DataSourcePath = "Alarms.LongArcLengthWall1";
            this.ledWall1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledWall1.Name = "ledWall1";
            // 
            // ledDelta1
            // 
            resources.ApplyResources(this.ledDelta1, "ledDelta1");
            this.ledDelta1.DataSourcePath = "Alarms.LongArcLengthDelta1";
            this.ledDelta1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledDelta1.Name = "ledDelta1";
            // 
            // lblWall
            // 
            resources.ApplyResources(this.lblWall, "lblWall");
            this.lblWall.BackColor2 = System.Drawing.Color.White;
            this.lblWall.Name = "lblWall";
            this.lblWall.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblDelta
            // 
            resources.ApplyResources(this.lblDelta, "lblDelta");
            this.lblDelta.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDelta.Name = "lblDelta";
            this.lblDelta.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledElectrode3
            // 
            resources.ApplyResources(this.ledElectrode3, "ledElectrode3");
            this.ledElectrode3.DataSourcePath = "Alarms.LongArcLengthElectrode3";
            this.ledElectrode3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledElectrode3.Name = "ledElectrode3";
            // 
            // ledSlagAllowance3
            // 
            resources.ApplyResources(this.ledSlagAllowance3, "ledSlagAllowance3");
            this.ledSlagAllowance3.DataSourcePath = "Alarms.LongArcLengthSlagAllowance3";
            this.ledSlagAllowance3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSlagAllowance3.Name = "ledSlagAllowance3";
            // 
            // ledElectrode2
            // 
            resources.ApplyResources(this.ledElectrode2, "ledElectrode2");
            this.ledElectrode2.DataSourcePath = "Alarms.LongArcLengthElectrode2";
            this.ledElectrode2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledElectrode2.Name = "ledElectrode2";
            // 
            // ledElectrode1
            // 
            resources.ApplyResources(this.ledElectrode1, "ledElectrode1");
            this.ledElectrode1.DataSourcePath = "Alarms.LongArcLengthElectrode1";
            this.ledElectrode1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledElectrode1.Name = "ledElectrode1";
            // 
            // ledSlagAllowance2
            // 
            resources.ApplyResources(this.ledSlagAllowance2, "ledSlagAllowance2");
            this.ledSlagAllowance2.DataSourcePath = "Alarms.LongArcLengthSlagAllowance2";
            this.ledSlagAllowance2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSlagAllowance2.Name = "ledSlagAllowance2";
            // 
            // ledSlagAllowance1
            // 
            resources.ApplyResources(this.ledSlagAllowance1, "ledSlagAllowance1");
            this.ledSlagAllowance1.DataSourcePath = "Alarms.LongArcLengthSlagAllowance1";
            this.ledSlagAllowance1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSlagAllowance1.Name = "ledSlagAllowance1";
            // 
            // lblElectrode
            // 
            resources.ApplyResources(this.lblElectrode, "lblElectrode");
            this.lblElectrode.BackColor2 = System.Drawing.Color.White;
            this.lblElectrode.Name = "lblElectrode";
            this.lblElectrode.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSlagAllowance
            // 
            resources.ApplyResources(this.lblSlagAllowance, "lblSlagAllowance");
            this.lblSlagAllowance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSlagAllowance.Name = "lblSlagAllowance";
            this.lblSlagAllowance.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledWrongPhaseSequence
            // 
            resources.ApplyResources(this.ledWrongPhaseSequence, "ledWrongPhaseSequence");
            this.ledWrongPhaseSequence.DataSourcePath = "Alarms.WrongPhaseSequence";
            this.ledWrongPhaseSequence.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledWrongPhaseSequence.Name = "ledWrongPhaseSequence";
            // 
            // lblWrongPhaseSeq
            // 
            resources.ApplyResources(this.lblWrongPhaseSeq, "lblWrongPhaseSeq");
            this.lblWrongPhaseSeq.BackColor2 = System.Drawing.Color.White;
            this.lblWrongPhaseSeq.Name = "lblWrongPhaseSeq";
            this.lblWrongPhaseSeq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledTransformerZNotReady
            // 
            resources.ApplyResources(this.ledTransformerZNotReady, "ledTransformerZNotReady");
            this.ledTransformerZNotReady.DataSourcePath = "Alarms.TransformerZNotReady";
            this.ledTransformerZNotReady.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledTransformerZNotReady.Name = "ledTransformerZNotReady";
            // 
            // lblTransformerZNotReady
            // 
            resources.ApplyResources(this.lblTransformerZNotReady, "lblTransformerZNotReady");
            this.lblTransformerZNotReady.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTransformerZNotReady.Name = "lblTransformerZNotReady";
            this.lblTransformerZNotReady.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledPrimaryVoltageOutOfRange
            // 
            resources.ApplyResources(this.ledPrimaryVoltageOutOfRange, "ledPrimaryVoltageOutOfRange");
            this.ledPrimaryVoltageOutOfRange.DataSourcePath = "Alarms.PrimaryVoltageOutOfRange";
            this.ledPrimaryVoltageOutOfRange.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledPrimaryVoltageOutOfRange.Name = "ledPrimaryVoltageOutOfRange";
            // 
            // ledReactanceOutOfRange
            // 
            resources.ApplyResources(this.ledReactanceOutOfRange, "ledReactanceOutOfRange");
            this.ledReactanceOutOfRange.DataSourcePath = "Alarms.ReactanceOutOfRange";
            this.ledReactanceOutOfRange.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledReactanceOutOfRange.Name = "ledReactanceOutOfRange";
            // 
            // ledCrossArc
            // 
            resources.ApplyResources(this.ledCrossArc, "ledCrossArc");
            this.ledCrossArc.DataSourcePath = "Alarms.CrossArc";
            this.ledCrossArc.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledCrossArc.Name = "ledCrossArc";
            // 
            // ledCpuTemperatureIncreasing
            // 
            resources.ApplyResources(this.ledCpuTemperatureIncreasing, "ledCpuTemperatureIncreasing");
            this.ledCpuTemperatureIncreasing.DataSourcePath = "Alarms.CpuTemperatureIncreasing";
            this.ledCpuTemperatureIncreasing.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledCpuTemperatureIncreasing.Name = "ledCpuTemperatureIncreasing";
            // 
            // ledAnalogInputsFault
            // 
            resources.ApplyResources(this.ledAnalogInputsFault, "ledAnalogInputsFault");
            this.ledAnalogInputsFault.DataSourcePath = "Alarms.AnalogInputsFault";
            this.ledAnalogInputsFault.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledAnalogInputsFault.Name = "ledAnalogInputsFault";
            // 
            // ledTransformerRatio
            // 
            resources.ApplyResources(this.ledTransformerRatio, "ledTransformerRatio");
            this.ledTransformerRatio.DataSourcePath = "Alarms.TransformerRatio";
            this.ledTransformerRatio.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledTransformerRatio.Name = "ledTransformerRatio";
            // 
            // lblPrimaryVoltageOutOfRange
            // 
            resources.ApplyResources(this.lblPrimaryVoltageOutOfRange, "lblPrimaryVoltageOutOfRange");
            this.lblPrimaryVoltageOutOfRange.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPrimaryVoltageOutOfRange.Name = "lblPrimaryVoltageOutOfRange";
            this.lblPrimaryVoltageOutOfRange.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblReactanceOutOfRange
            // 
            resources.ApplyResources(this.lblReactanceOutOfRange, "lblReactanceOutOfRange");
            this.lblReactanceOutOfRange.BackColor2 = System.Drawing.Color.White;
            this.lblReactanceOutOfRange.Name = "lblReactanceOutOfRange";
            this.lblReactanceOutOfRange.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCrossArc
            // 
            resources.ApplyResources(this.lblCrossArc, "lblCrossArc");
            this.lblCrossArc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCrossArc.Name = "lblCrossArc";
            this.lblCrossArc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCpuTemperatureIncreasing
            // 
            resources.ApplyResources(this.lblCpuTemperatureIncreasing, "lblCpuTemperatureIncreasing");
            this.lblCpuTemperatureIncreasing.BackColor2 = System.Drawing.Color.White;
            this.lblCpuTemperatureIncreasing.Name = "lblCpuTemperatureIncreasing";
            this.lblCpuTemperatureIncreasing.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledPositionStuckPh3
            // 
            resources.ApplyResources(this.ledPositionStuckPh3, "ledPositionStuckPh3");
            this.ledPositionStuckPh3.DataSourcePath = "Alarms.PositionStuckPhase3";
            this.ledPositionStuckPh3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledPositionStuckPh3.Name = "ledPositionStuckPh3";
            // 
            // ledSinglePhasing3
            // 
            resources.ApplyResources(this.ledSinglePhasing3, "ledSinglePhasing3");
            this.ledSinglePhasing3.DataSourcePath = "Alarms.SinglePhasing3";
            this.ledSinglePhasing3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSinglePhasing3.Name = "ledSinglePhasing3";
            // 
            // ledPositionStuckPh2
            // 
            resources.ApplyResources(this.ledPositionStuckPh2, "ledPositionStuckPh2");
            this.ledPositionStuckPh2.DataSourcePath = "Alarms.PositionStuckPhase2";
            this.ledPositionStuckPh2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledPositionStuckPh2.Name = "ledPositionStuckPh2";
            // 
            // ledSinglePhasing2
            // 
            resources.ApplyResources(this.ledSinglePhasing2, "ledSinglePhasing2");
            this.ledSinglePhasing2.DataSourcePath = "Alarms.SinglePhasing2";
            this.ledSinglePhasing2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSinglePhasing2.Name = "ledSinglePhasing2";
            // 
            // ledArcingTop
            // 
            resources.ApplyResources(this.ledArcingTop, "ledArcingTop");
            this.ledArcingTop.DataSourcePath = "Alarms.ArcingOnTop";
            this.ledArcingTop.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledArcingTop.Name = "ledArcingTop";
            // 
            // ledPositionStuckPh1
            // 
            resources.ApplyResources(this.ledPositionStuckPh1, "ledPositionStuckPh1");
            this.ledPositionStuckPh1.DataSourcePath = "Alarms.PositionStuckPhase1";
            this.ledPositionStuckPh1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledPositionStuckPh1.Name = "ledPositionStuckPh1";
            // 
            // ledSinglePhasing1
            // 
            resources.ApplyResources(this.ledSinglePhasing1, "ledSinglePhasing1");
            this.ledSinglePhasing1.DataSourcePath = "Alarms.SinglePhasing1";
            this.ledSinglePhasing1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSinglePhasing1.Name = "ledSinglePhasing1";
            // 
            // ledBreakerTrip
            // 
            resources.ApplyResources(this.ledBreakerTrip, "ledBreakerTrip");
            this.ledBreakerTrip.DataSourcePath = "Alarms.BreakerTrip";
            this.ledBreakerTrip.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledBreakerTrip.Name = "ledBreakerTrip";
            // 
            // lblPositionStuck
            // 
            resources.ApplyResources(this.lblPositionStuck, "lblPositionStuck");
            this.lblPositionStuck.BackColor2 = System.Drawing.Color.White;
            this.lblPositionStuck.Name = "lblPositionStuck";
            this.lblPositionStuck.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSinglePhasing
            // 
            resources.ApplyResources(this.lblSinglePhasing, "lblSinglePhasing");
            this.lblSinglePhasing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSinglePhasing.Name = "lblSinglePhasing";
            this.lblSinglePhasing.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledChargeWeightOutOfRange
            // 
            resources.ApplyResources(this.ledChargeWeightOutOfRange, "ledChargeWeightOutOfRange");
            this.ledChargeWeightOutOfRange.DataSourcePath = "Alarms.ChargeWeightOutOfRange";
            this.ledChargeWeightOutOfRange.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledChargeWeightOutOfRange.Name = "ledChargeWeightOutOfRange";
            // 
            // ledFrequencyChanged
            // 
            resources.ApplyResources(this.ledFrequencyChanged, "ledFrequencyChanged");
            this.ledFrequencyChanged.DataSourcePath = "Alarms.FrequencyChanged";
            this.ledFrequencyChanged.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFrequencyChanged.Name = "ledFrequencyChanged";
            // 
            // ledSmartARCNotActive
            // 
            resources.ApplyResources(this.ledSmartARCNotActive, "ledSmartARCNotActive");
            this.ledSmartARCNotActive.DataSourcePath = "Alarms.SmartARCIsNotActive";
            this.ledSmartARCNotActive.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledSmartARCNotActive.Name = "ledSmartARCNotActive";
            // 
            // lblFrequencyChanged
            // 
            resources.ApplyResources(this.lblFrequencyChanged, "lblFrequencyChanged");
            this.lblFrequencyChanged.BackColor2 = System.Drawing.Color.White;
            this.lblFrequencyChanged.Name = "lblFrequencyChanged";
            this.lblFrequencyChanged.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
        }
	}
}
