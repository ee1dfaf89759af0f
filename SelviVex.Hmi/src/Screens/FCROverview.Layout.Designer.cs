using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Domain;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens
{
	public partial class FCROverview : BaseScreen, IView
	{
		/// <summary>
		/// Designer layout; several LEDs, like the gate-supply LEDs, bind no path and get set from
		/// ValueChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCROverview));
			this.tbFCR = new System.Windows.Forms.TabControl();
			this.tpFcr1 = new System.Windows.Forms.TabPage();
			this.btnStatus = new SelviVex.Widgets.CustomButton();
			this.customGroupBox9 = new SelviVex.Widgets.CustomGroupBox();
			this.lblFcr1SPVoltageB = new System.Windows.Forms.Label();
			this.lblFcr1FeedBackConverterB = new System.Windows.Forms.Label();
			this.lblFcr1BVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr1Rectifier2FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr1Rectifier2SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr1Rectifier2SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr1Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr1Rectifier2CurrentFeedback = new System.Windows.Forms.Label();
			this.customGroupBox10 = new SelviVex.Widgets.CustomGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel6 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvBFusesOKLeg1 = new System.Windows.Forms.Label();
			this.ledFcr1ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr1ThermalStatusB = new SelviVex.Widgets.Data.DataLed();
			this.lblThermalStatusFCR1B = new System.Windows.Forms.Label();
			this.customGroupBox11 = new SelviVex.Widgets.CustomGroupBox();
			this.dplyFcr1Rectifier1FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr1SPVoltageA = new System.Windows.Forms.Label();
			this.lblFcr1AVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr1Rectifier1SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr1Rectifier1SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFcr1ThermalStatusA = new SelviVex.Widgets.Data.DataLed();
			this.customGroupBox12 = new SelviVex.Widgets.CustomGroupBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvAFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr1ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvAFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr1ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel9 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvAFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr1ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel10 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvAFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr1ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel11 = new System.Windows.Forms.Panel();
			this.lblFcr1ConvAFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr1ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel12 = new System.Windows.Forms.Panel();
			this.ledFcr1ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.lblFcr1ConvAFusesOKLeg1 = new System.Windows.Forms.Label();
			this.lblThermalStatusFCR1A = new System.Windows.Forms.Label();
			this.lblFcr1FeedBackConverterA = new System.Windows.Forms.Label();
			this.dplyFcr1Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr1Rectifier1CurrentFeedback = new System.Windows.Forms.Label();
			this.tpFcr2 = new System.Windows.Forms.TabPage();
			this.btnStatus2 = new SelviVex.Widgets.CustomButton();
			this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
			this.dplyFcr2Rectifier2FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr2SPVoltageB = new System.Windows.Forms.Label();
			this.lblFcr2BVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr2Rectifier2SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr2Rectifier2SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr2FeedBackConverterB = new System.Windows.Forms.Label();
			this.dplyFcr2Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr2Rectifier2CurrentFeedback = new System.Windows.Forms.Label();
			this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel14 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel15 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel16 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel17 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel18 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvBFusesOKLeg1 = new System.Windows.Forms.Label();
			this.ledFcr2ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr2ThermalStatusB = new SelviVex.Widgets.Data.DataLed();
			this.lblThermalStatusFCR2B = new System.Windows.Forms.Label();
			this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
			this.dplyFcr2Rectifier1FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr2SPVoltageA = new System.Windows.Forms.Label();
			this.lblFcr2AVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr2Rectifier1SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr2Rectifier1SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFcr2ThermalStatusA = new SelviVex.Widgets.Data.DataLed();
			this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvAFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr2ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel20 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvAFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr2ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel21 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvAFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr2ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel22 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvAFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr2ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel23 = new System.Windows.Forms.Panel();
			this.lblFcr2ConvAFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr2ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel24 = new System.Windows.Forms.Panel();
			this.ledFcr2ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.lblFcr2ConvAFusesOKLeg1 = new System.Windows.Forms.Label();
			this.lblThermalStatusFCR2A = new System.Windows.Forms.Label();
			this.lblFcr2FeedBackConverterA = new System.Windows.Forms.Label();
			this.dplyFcr2Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr2Rectifier1CurrentFeedback = new System.Windows.Forms.Label();
			this.tpFcr3 = new System.Windows.Forms.TabPage();
			this.btnStatus3 = new SelviVex.Widgets.CustomButton();
			this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
			this.dplyFcr3Rectifier2FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr3SPVoltageB = new System.Windows.Forms.Label();
			this.lblFcr3BVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr3Rectifier2SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr3Rectifier2SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr3FeedBackConverterB = new System.Windows.Forms.Label();
			this.lblFcr3Rectifier2CurrentFeedback = new System.Windows.Forms.Label();
			this.dplyFcr3Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.customGroupBox6 = new SelviVex.Widgets.CustomGroupBox();
			this.panel25 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel26 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel27 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel28 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel29 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel30 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvBFusesOKLeg1 = new System.Windows.Forms.Label();
			this.ledFcr3ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr3ThermalStatusB = new SelviVex.Widgets.Data.DataLed();
			this.lblThermalStatusFCR3B = new System.Windows.Forms.Label();
			this.customGroupBox7 = new SelviVex.Widgets.CustomGroupBox();
			this.dplyFcr3Rectifier1FeedbackVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr3SPVoltageA = new System.Windows.Forms.Label();
			this.lblFcr3AVoltageFeedback = new System.Windows.Forms.Label();
			this.dplyFcr3Rectifier1SPCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFcr3Rectifier1SPVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblFcr3FeedBackConverterA = new System.Windows.Forms.Label();
			this.lblFcr3Rectifier1CurrentFeedback = new System.Windows.Forms.Label();
			this.ledFcr3ThermalStatusA = new SelviVex.Widgets.Data.DataLed();
			this.customGroupBox8 = new SelviVex.Widgets.CustomGroupBox();
			this.panel31 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvAFusesOKLeg2 = new System.Windows.Forms.Label();
			this.ledFcr3ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
			this.panel32 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvAFusesOKLeg6 = new System.Windows.Forms.Label();
			this.ledFcr3ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
			this.panel33 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvAFusesOKLeg5 = new System.Windows.Forms.Label();
			this.ledFcr3ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
			this.panel34 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvAFusesOKLeg4 = new System.Windows.Forms.Label();
			this.ledFcr3ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
			this.panel35 = new System.Windows.Forms.Panel();
			this.lblFcr3ConvAFusesOKLeg3 = new System.Windows.Forms.Label();
			this.ledFcr3ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
			this.panel36 = new System.Windows.Forms.Panel();
			this.ledFcr3ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
			this.lblFcr3ConvAFusesOKLeg1 = new System.Windows.Forms.Label();
			this.lblThermalStatusFCR3A = new System.Windows.Forms.Label();
			this.dplyFcr3Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.NumericDisplay();
			this.pnlFCR = new SelviVex.Widgets.CustomGroupBox();
			this.lblCurrent = new System.Windows.Forms.Label();
			this.dplyFCRTotalCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.pnlFCRStatus3 = new System.Windows.Forms.Panel();
			this.dplyFCR3Current = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFCR3VoltageFbk = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFaultCodeFCR3 = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFaultFCR3 = new SelviVex.Widgets.Data.DataLed();
			this.ledAlarmFCR3 = new SelviVex.Widgets.Data.DataLed();
			this.ledRunningFCR3 = new SelviVex.Widgets.Data.DataLed();
			this.label26 = new System.Windows.Forms.Label();
			this.ledFcr3Hpga = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr3DriveReady = new SelviVex.Widgets.Data.DataLed();
			this.dplyFCRCurrent = new SelviVex.Widgets.Data.NumericDisplay();
			this.pnlFCRStatus2 = new System.Windows.Forms.Panel();
			this.dplyFCR2Current = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFCR2VoltageFbk = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFaultCodeFCR2 = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFaultFCR2 = new SelviVex.Widgets.Data.DataLed();
			this.ledAlarmFCR2 = new SelviVex.Widgets.Data.DataLed();
			this.ledRunningFCR2 = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr2Hpga = new SelviVex.Widgets.Data.DataLed();
			this.label25 = new System.Windows.Forms.Label();
			this.ledFcr2DriveReady = new SelviVex.Widgets.Data.DataLed();
			this.dplyFCRVoltage = new SelviVex.Widgets.Data.NumericDisplay();
			this.pnlFCRStatus1 = new System.Windows.Forms.Panel();
			this.dplyFCR1Current = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFCR1VoltageFbk = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFaultCodeFCR1 = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledRunningFCR1 = new SelviVex.Widgets.Data.DataLed();
			this.ledAlarmFCR1 = new SelviVex.Widgets.Data.DataLed();
			this.ledFaultFCR1 = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr1Hpga = new SelviVex.Widgets.Data.DataLed();
			this.ledFcr1DriveReady = new SelviVex.Widgets.Data.DataLed();
			this.label24 = new System.Windows.Forms.Label();
			this.dplyFCRFiringAngle = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyFCRRegulationMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
			this.lblVoltage = new System.Windows.Forms.Label();
			this.lblFaultCode = new System.Windows.Forms.Label();
			this.lblFault = new System.Windows.Forms.Label();
			this.lblAlarm = new System.Windows.Forms.Label();
			this.lblRunning = new System.Windows.Forms.Label();
			this.lblDriveReady = new System.Windows.Forms.Label();
			this.lblHPGAStatus = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblTotalCurrent = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblCurrentSP = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblVoltageSP = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFiringAngleLimit = new System.Windows.Forms.Label();
			this.lblRegulationMode = new System.Windows.Forms.Label();
			this.dataHolderNumOfFcrs = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvAHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvAHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvAHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBHpgaOK = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3Rectifier1CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3Rectifier2CurrentFeedback = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr1ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr2ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderFcr3ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.tbFCR.SuspendLayout();
			this.tpFcr1.SuspendLayout();
			this.customGroupBox9.SuspendLayout();
			this.customGroupBox10.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.customGroupBox11.SuspendLayout();
			this.customGroupBox12.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.tpFcr2.SuspendLayout();
			this.customGroupBox1.SuspendLayout();
			this.customGroupBox2.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel18.SuspendLayout();
			this.customGroupBox3.SuspendLayout();
			this.customGroupBox4.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel24.SuspendLayout();
			this.tpFcr3.SuspendLayout();
			this.customGroupBox5.SuspendLayout();
			this.customGroupBox6.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel27.SuspendLayout();
			this.panel28.SuspendLayout();
			this.panel29.SuspendLayout();
			this.panel30.SuspendLayout();
			this.customGroupBox7.SuspendLayout();
			this.customGroupBox8.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panel32.SuspendLayout();
			this.panel33.SuspendLayout();
			this.panel34.SuspendLayout();
			this.panel35.SuspendLayout();
			this.panel36.SuspendLayout();
			this.pnlFCR.SuspendLayout();
			this.pnlFCRStatus3.SuspendLayout();
			this.pnlFCRStatus2.SuspendLayout();
			this.pnlFCRStatus1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbFCR
			// 
			this.tbFCR.Controls.Add(this.tpFcr1);
			this.tbFCR.Controls.Add(this.tpFcr2);
			this.tbFCR.Controls.Add(this.tpFcr3);
			resources.ApplyResources(this.tbFCR, "tbFCR");
			this.tbFCR.Name = "tbFCR";
			this.tbFCR.SelectedIndex = 0;
			// 
			// tpFcr1
			// 
			this.tpFcr1.Controls.Add(this.btnStatus);
			this.tpFcr1.Controls.Add(this.customGroupBox9);
			this.tpFcr1.Controls.Add(this.customGroupBox11);
			resources.ApplyResources(this.tpFcr1, "tpFcr1");
			this.tpFcr1.Name = "tpFcr1";
			this.tpFcr1.UseVisualStyleBackColor = true;
			// 
			// btnStatus
			// 
			resources.ApplyResources(this.btnStatus, "btnStatus");
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.Tag = "FCRStatus";
			this.btnStatus.VisualStyle = SelviVex.Widgets.ButtonStyle.Button;
			this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// customGroupBox9
			// 
			this.customGroupBox9.Controls.Add(this.lblFcr1SPVoltageB);
			this.customGroupBox9.Controls.Add(this.lblFcr1FeedBackConverterB);
			this.customGroupBox9.Controls.Add(this.lblFcr1BVoltageFeedback);
			this.customGroupBox9.Controls.Add(this.dplyFcr1Rectifier2FeedbackVoltage);
			this.customGroupBox9.Controls.Add(this.dplyFcr1Rectifier2SPCurrent);
			this.customGroupBox9.Controls.Add(this.dplyFcr1Rectifier2SPVoltage);
			this.customGroupBox9.Controls.Add(this.dplyFcr1Rectifier2CurrentFeedback);
			this.customGroupBox9.Controls.Add(this.lblFcr1Rectifier2CurrentFeedback);
			this.customGroupBox9.Controls.Add(this.customGroupBox10);
			this.customGroupBox9.Controls.Add(this.ledFcr1ThermalStatusB);
			this.customGroupBox9.Controls.Add(this.lblThermalStatusFCR1B);
			resources.ApplyResources(this.customGroupBox9, "customGroupBox9");
			this.customGroupBox9.Name = "customGroupBox9";
			// 
			// lblFcr1SPVoltageB
			// 
			resources.ApplyResources(this.lblFcr1SPVoltageB, "lblFcr1SPVoltageB");
			this.lblFcr1SPVoltageB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1SPVoltageB.Name = "lblFcr1SPVoltageB";
			// 
			// lblFcr1FeedBackConverterB
			// 
			resources.ApplyResources(this.lblFcr1FeedBackConverterB, "lblFcr1FeedBackConverterB");
			this.lblFcr1FeedBackConverterB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1FeedBackConverterB.Name = "lblFcr1FeedBackConverterB";
			// 
			// lblFcr1BVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr1BVoltageFeedback, "lblFcr1BVoltageFeedback");
			this.lblFcr1BVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1BVoltageFeedback.Name = "lblFcr1BVoltageFeedback";
			// 
			// dplyFcr1Rectifier2FeedbackVoltage
			// 
			this.dplyFcr1Rectifier2FeedbackVoltage.DataSourcePath = "FcrData.Fcr1ArcDCVoltageFeedback";
			this.dplyFcr1Rectifier2FeedbackVoltage.Format = "0.0";
			resources.ApplyResources(this.dplyFcr1Rectifier2FeedbackVoltage, "dplyFcr1Rectifier2FeedbackVoltage");
			this.dplyFcr1Rectifier2FeedbackVoltage.Name = "dplyFcr1Rectifier2FeedbackVoltage";
			this.dplyFcr1Rectifier2FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr1Rectifier2SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier2SPCurrent, "dplyFcr1Rectifier2SPCurrent");
			this.dplyFcr1Rectifier2SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr1Rectifier2SPCurrent.Format = "0.00";
			this.dplyFcr1Rectifier2SPCurrent.Name = "dplyFcr1Rectifier2SPCurrent";
			this.dplyFcr1Rectifier2SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr1Rectifier2SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier2SPVoltage, "dplyFcr1Rectifier2SPVoltage");
			this.dplyFcr1Rectifier2SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr1Rectifier2SPVoltage.Format = "0.0";
			this.dplyFcr1Rectifier2SPVoltage.Name = "dplyFcr1Rectifier2SPVoltage";
			this.dplyFcr1Rectifier2SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr1Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier2CurrentFeedback, "dplyFcr1Rectifier2CurrentFeedback");
			this.dplyFcr1Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr1Rectifier2CurrentFeedback";
			this.dplyFcr1Rectifier2CurrentFeedback.Name = "dplyFcr1Rectifier2CurrentFeedback";
			this.dplyFcr1Rectifier2CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr1Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr1Rectifier2CurrentFeedback, "lblFcr1Rectifier2CurrentFeedback");
			this.lblFcr1Rectifier2CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1Rectifier2CurrentFeedback.Name = "lblFcr1Rectifier2CurrentFeedback";
			// 
			// customGroupBox10
			// 
			resources.ApplyResources(this.customGroupBox10, "customGroupBox10");
			this.customGroupBox10.Controls.Add(this.panel1);
			this.customGroupBox10.Controls.Add(this.panel2);
			this.customGroupBox10.Controls.Add(this.panel3);
			this.customGroupBox10.Controls.Add(this.panel4);
			this.customGroupBox10.Controls.Add(this.panel5);
			this.customGroupBox10.Controls.Add(this.panel6);
			this.customGroupBox10.Name = "customGroupBox10";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.lblFcr1ConvBFusesOKLeg2);
			this.panel1.Controls.Add(this.ledFcr1ConvBFusesOKLeg2);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// lblFcr1ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg2, "lblFcr1ConvBFusesOKLeg2");
			this.lblFcr1ConvBFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg2.Name = "lblFcr1ConvBFusesOKLeg2";
			// 
			// ledFcr1ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg2, "ledFcr1ConvBFusesOKLeg2");
			this.ledFcr1ConvBFusesOKLeg2.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg2";
			this.ledFcr1ConvBFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg2.Name = "ledFcr1ConvBFusesOKLeg2";
			this.ledFcr1ConvBFusesOKLeg2.Tag = "";
			this.ledFcr1ConvBFusesOKLeg2.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.lblFcr1ConvBFusesOKLeg6);
			this.panel2.Controls.Add(this.ledFcr1ConvBFusesOKLeg6);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// lblFcr1ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg6, "lblFcr1ConvBFusesOKLeg6");
			this.lblFcr1ConvBFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg6.Name = "lblFcr1ConvBFusesOKLeg6";
			// 
			// ledFcr1ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg6, "ledFcr1ConvBFusesOKLeg6");
			this.ledFcr1ConvBFusesOKLeg6.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg6";
			this.ledFcr1ConvBFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg6.Name = "ledFcr1ConvBFusesOKLeg6";
			this.ledFcr1ConvBFusesOKLeg6.Tag = "";
			this.ledFcr1ConvBFusesOKLeg6.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.lblFcr1ConvBFusesOKLeg5);
			this.panel3.Controls.Add(this.ledFcr1ConvBFusesOKLeg5);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// lblFcr1ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg5, "lblFcr1ConvBFusesOKLeg5");
			this.lblFcr1ConvBFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg5.Name = "lblFcr1ConvBFusesOKLeg5";
			// 
			// ledFcr1ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg5, "ledFcr1ConvBFusesOKLeg5");
			this.ledFcr1ConvBFusesOKLeg5.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg5";
			this.ledFcr1ConvBFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg5.Name = "ledFcr1ConvBFusesOKLeg5";
			this.ledFcr1ConvBFusesOKLeg5.Tag = "";
			this.ledFcr1ConvBFusesOKLeg5.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.lblFcr1ConvBFusesOKLeg4);
			this.panel4.Controls.Add(this.ledFcr1ConvBFusesOKLeg4);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// lblFcr1ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg4, "lblFcr1ConvBFusesOKLeg4");
			this.lblFcr1ConvBFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg4.Name = "lblFcr1ConvBFusesOKLeg4";
			// 
			// ledFcr1ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg4, "ledFcr1ConvBFusesOKLeg4");
			this.ledFcr1ConvBFusesOKLeg4.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg4";
			this.ledFcr1ConvBFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg4.Name = "ledFcr1ConvBFusesOKLeg4";
			this.ledFcr1ConvBFusesOKLeg4.Tag = "";
			this.ledFcr1ConvBFusesOKLeg4.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.lblFcr1ConvBFusesOKLeg3);
			this.panel5.Controls.Add(this.ledFcr1ConvBFusesOKLeg3);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// lblFcr1ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg3, "lblFcr1ConvBFusesOKLeg3");
			this.lblFcr1ConvBFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg3.Name = "lblFcr1ConvBFusesOKLeg3";
			// 
			// ledFcr1ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg3, "ledFcr1ConvBFusesOKLeg3");
			this.ledFcr1ConvBFusesOKLeg3.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg3";
			this.ledFcr1ConvBFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg3.Name = "ledFcr1ConvBFusesOKLeg3";
			this.ledFcr1ConvBFusesOKLeg3.Tag = "";
			this.ledFcr1ConvBFusesOKLeg3.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.lblFcr1ConvBFusesOKLeg1);
			this.panel6.Controls.Add(this.ledFcr1ConvBFusesOKLeg1);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// lblFcr1ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr1ConvBFusesOKLeg1, "lblFcr1ConvBFusesOKLeg1");
			this.lblFcr1ConvBFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvBFusesOKLeg1.Name = "lblFcr1ConvBFusesOKLeg1";
			// 
			// ledFcr1ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr1ConvBFusesOKLeg1, "ledFcr1ConvBFusesOKLeg1");
			this.ledFcr1ConvBFusesOKLeg1.DataSourcePath = "FcrData.Fcr1ConvBFusesOKLeg1";
			this.ledFcr1ConvBFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvBFusesOKLeg1.Name = "ledFcr1ConvBFusesOKLeg1";
			this.ledFcr1ConvBFusesOKLeg1.Tag = "";
			this.ledFcr1ConvBFusesOKLeg1.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// ledFcr1ThermalStatusB
			// 
			resources.ApplyResources(this.ledFcr1ThermalStatusB, "ledFcr1ThermalStatusB");
			this.ledFcr1ThermalStatusB.Name = "ledFcr1ThermalStatusB";
			this.ledFcr1ThermalStatusB.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// lblThermalStatusFCR1B
			// 
			resources.ApplyResources(this.lblThermalStatusFCR1B, "lblThermalStatusFCR1B");
			this.lblThermalStatusFCR1B.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR1B.Name = "lblThermalStatusFCR1B";
			// 
			// customGroupBox11
			// 
			this.customGroupBox11.Controls.Add(this.dplyFcr1Rectifier1FeedbackVoltage);
			this.customGroupBox11.Controls.Add(this.lblFcr1SPVoltageA);
			this.customGroupBox11.Controls.Add(this.lblFcr1AVoltageFeedback);
			this.customGroupBox11.Controls.Add(this.dplyFcr1Rectifier1SPCurrent);
			this.customGroupBox11.Controls.Add(this.dplyFcr1Rectifier1SPVoltage);
			this.customGroupBox11.Controls.Add(this.ledFcr1ThermalStatusA);
			this.customGroupBox11.Controls.Add(this.customGroupBox12);
			this.customGroupBox11.Controls.Add(this.lblThermalStatusFCR1A);
			this.customGroupBox11.Controls.Add(this.lblFcr1FeedBackConverterA);
			this.customGroupBox11.Controls.Add(this.dplyFcr1Rectifier1CurrentFeedback);
			this.customGroupBox11.Controls.Add(this.lblFcr1Rectifier1CurrentFeedback);
			resources.ApplyResources(this.customGroupBox11, "customGroupBox11");
			this.customGroupBox11.Name = "customGroupBox11";
			// 
			// dplyFcr1Rectifier1FeedbackVoltage
			// 
			this.dplyFcr1Rectifier1FeedbackVoltage.DataSourcePath = "FcrData.Fcr1ArcDCVoltageFeedback";
			this.dplyFcr1Rectifier1FeedbackVoltage.Format = "0.0";
			resources.ApplyResources(this.dplyFcr1Rectifier1FeedbackVoltage, "dplyFcr1Rectifier1FeedbackVoltage");
			this.dplyFcr1Rectifier1FeedbackVoltage.Name = "dplyFcr1Rectifier1FeedbackVoltage";
			this.dplyFcr1Rectifier1FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr1SPVoltageA
			// 
			resources.ApplyResources(this.lblFcr1SPVoltageA, "lblFcr1SPVoltageA");
			this.lblFcr1SPVoltageA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1SPVoltageA.Name = "lblFcr1SPVoltageA";
			// 
			// lblFcr1AVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr1AVoltageFeedback, "lblFcr1AVoltageFeedback");
			this.lblFcr1AVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1AVoltageFeedback.Name = "lblFcr1AVoltageFeedback";
			// 
			// dplyFcr1Rectifier1SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier1SPCurrent, "dplyFcr1Rectifier1SPCurrent");
			this.dplyFcr1Rectifier1SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr1Rectifier1SPCurrent.Format = "0.00";
			this.dplyFcr1Rectifier1SPCurrent.Name = "dplyFcr1Rectifier1SPCurrent";
			this.dplyFcr1Rectifier1SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr1Rectifier1SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier1SPVoltage, "dplyFcr1Rectifier1SPVoltage");
			this.dplyFcr1Rectifier1SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr1Rectifier1SPVoltage.Format = "0.0";
			this.dplyFcr1Rectifier1SPVoltage.Name = "dplyFcr1Rectifier1SPVoltage";
			this.dplyFcr1Rectifier1SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFcr1ThermalStatusA
			// 
			resources.ApplyResources(this.ledFcr1ThermalStatusA, "ledFcr1ThermalStatusA");
			this.ledFcr1ThermalStatusA.Name = "ledFcr1ThermalStatusA";
			this.ledFcr1ThermalStatusA.Tag = "";
			this.ledFcr1ThermalStatusA.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// customGroupBox12
			// 
			resources.ApplyResources(this.customGroupBox12, "customGroupBox12");
			this.customGroupBox12.Controls.Add(this.panel7);
			this.customGroupBox12.Controls.Add(this.panel8);
			this.customGroupBox12.Controls.Add(this.panel9);
			this.customGroupBox12.Controls.Add(this.panel10);
			this.customGroupBox12.Controls.Add(this.panel11);
			this.customGroupBox12.Controls.Add(this.panel12);
			this.customGroupBox12.Name = "customGroupBox12";
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.lblFcr1ConvAFusesOKLeg2);
			this.panel7.Controls.Add(this.ledFcr1ConvAFusesOKLeg2);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// lblFcr1ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg2, "lblFcr1ConvAFusesOKLeg2");
			this.lblFcr1ConvAFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg2.Name = "lblFcr1ConvAFusesOKLeg2";
			// 
			// ledFcr1ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg2, "ledFcr1ConvAFusesOKLeg2");
			this.ledFcr1ConvAFusesOKLeg2.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg2";
			this.ledFcr1ConvAFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg2.Name = "ledFcr1ConvAFusesOKLeg2";
			this.ledFcr1ConvAFusesOKLeg2.Tag = "";
			this.ledFcr1ConvAFusesOKLeg2.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel8
			// 
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.lblFcr1ConvAFusesOKLeg6);
			this.panel8.Controls.Add(this.ledFcr1ConvAFusesOKLeg6);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// lblFcr1ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg6, "lblFcr1ConvAFusesOKLeg6");
			this.lblFcr1ConvAFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg6.Name = "lblFcr1ConvAFusesOKLeg6";
			// 
			// ledFcr1ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg6, "ledFcr1ConvAFusesOKLeg6");
			this.ledFcr1ConvAFusesOKLeg6.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg6";
			this.ledFcr1ConvAFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg6.Name = "ledFcr1ConvAFusesOKLeg6";
			this.ledFcr1ConvAFusesOKLeg6.Tag = "";
			this.ledFcr1ConvAFusesOKLeg6.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel9
			// 
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.lblFcr1ConvAFusesOKLeg5);
			this.panel9.Controls.Add(this.ledFcr1ConvAFusesOKLeg5);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// lblFcr1ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg5, "lblFcr1ConvAFusesOKLeg5");
			this.lblFcr1ConvAFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg5.Name = "lblFcr1ConvAFusesOKLeg5";
			// 
			// ledFcr1ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg5, "ledFcr1ConvAFusesOKLeg5");
			this.ledFcr1ConvAFusesOKLeg5.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg5";
			this.ledFcr1ConvAFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg5.Name = "ledFcr1ConvAFusesOKLeg5";
			this.ledFcr1ConvAFusesOKLeg5.Tag = "";
			this.ledFcr1ConvAFusesOKLeg5.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.lblFcr1ConvAFusesOKLeg4);
			this.panel10.Controls.Add(this.ledFcr1ConvAFusesOKLeg4);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// lblFcr1ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg4, "lblFcr1ConvAFusesOKLeg4");
			this.lblFcr1ConvAFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg4.Name = "lblFcr1ConvAFusesOKLeg4";
			// 
			// ledFcr1ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg4, "ledFcr1ConvAFusesOKLeg4");
			this.ledFcr1ConvAFusesOKLeg4.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg4";
			this.ledFcr1ConvAFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg4.Name = "ledFcr1ConvAFusesOKLeg4";
			this.ledFcr1ConvAFusesOKLeg4.Tag = "";
			this.ledFcr1ConvAFusesOKLeg4.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel11
			// 
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.lblFcr1ConvAFusesOKLeg3);
			this.panel11.Controls.Add(this.ledFcr1ConvAFusesOKLeg3);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// lblFcr1ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg3, "lblFcr1ConvAFusesOKLeg3");
			this.lblFcr1ConvAFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg3.Name = "lblFcr1ConvAFusesOKLeg3";
			// 
			// ledFcr1ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg3, "ledFcr1ConvAFusesOKLeg3");
			this.ledFcr1ConvAFusesOKLeg3.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg3";
			this.ledFcr1ConvAFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg3.Name = "ledFcr1ConvAFusesOKLeg3";
			this.ledFcr1ConvAFusesOKLeg3.Tag = "";
			this.ledFcr1ConvAFusesOKLeg3.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// panel12
			// 
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.ledFcr1ConvAFusesOKLeg1);
			this.panel12.Controls.Add(this.lblFcr1ConvAFusesOKLeg1);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// ledFcr1ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr1ConvAFusesOKLeg1, "ledFcr1ConvAFusesOKLeg1");
			this.ledFcr1ConvAFusesOKLeg1.DataSourcePath = "FcrData.Fcr1ConvAFusesOKLeg1";
			this.ledFcr1ConvAFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr1ConvAFusesOKLeg1.Name = "ledFcr1ConvAFusesOKLeg1";
			this.ledFcr1ConvAFusesOKLeg1.Tag = "";
			this.ledFcr1ConvAFusesOKLeg1.MouseEnter += new System.EventHandler(this.LedMonitoring_MoseHover);
			// 
			// lblFcr1ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr1ConvAFusesOKLeg1, "lblFcr1ConvAFusesOKLeg1");
			this.lblFcr1ConvAFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1ConvAFusesOKLeg1.Name = "lblFcr1ConvAFusesOKLeg1";
			// 
			// lblThermalStatusFCR1A
			// 
			resources.ApplyResources(this.lblThermalStatusFCR1A, "lblThermalStatusFCR1A");
			this.lblThermalStatusFCR1A.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR1A.Name = "lblThermalStatusFCR1A";
			// 
			// lblFcr1FeedBackConverterA
			// 
			resources.ApplyResources(this.lblFcr1FeedBackConverterA, "lblFcr1FeedBackConverterA");
			this.lblFcr1FeedBackConverterA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1FeedBackConverterA.Name = "lblFcr1FeedBackConverterA";
			// 
			// dplyFcr1Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr1Rectifier1CurrentFeedback, "dplyFcr1Rectifier1CurrentFeedback");
			this.dplyFcr1Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr1Rectifier1CurrentFeedback";
			this.dplyFcr1Rectifier1CurrentFeedback.Name = "dplyFcr1Rectifier1CurrentFeedback";
			this.dplyFcr1Rectifier1CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr1Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr1Rectifier1CurrentFeedback, "lblFcr1Rectifier1CurrentFeedback");
			this.lblFcr1Rectifier1CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr1Rectifier1CurrentFeedback.Name = "lblFcr1Rectifier1CurrentFeedback";
			// 
			// tpFcr2
			// 
			this.tpFcr2.Controls.Add(this.btnStatus2);
			this.tpFcr2.Controls.Add(this.customGroupBox1);
			this.tpFcr2.Controls.Add(this.customGroupBox3);
			resources.ApplyResources(this.tpFcr2, "tpFcr2");
			this.tpFcr2.Name = "tpFcr2";
			this.tpFcr2.UseVisualStyleBackColor = true;
			// 
			// btnStatus2
			// 
			resources.ApplyResources(this.btnStatus2, "btnStatus2");
			this.btnStatus2.Name = "btnStatus2";
			this.btnStatus2.Tag = "FCRStatus";
			this.btnStatus2.VisualStyle = SelviVex.Widgets.ButtonStyle.Button;
			this.btnStatus2.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// customGroupBox1
			// 
			this.customGroupBox1.Controls.Add(this.dplyFcr2Rectifier2FeedbackVoltage);
			this.customGroupBox1.Controls.Add(this.lblFcr2SPVoltageB);
			this.customGroupBox1.Controls.Add(this.lblFcr2BVoltageFeedback);
			this.customGroupBox1.Controls.Add(this.dplyFcr2Rectifier2SPCurrent);
			this.customGroupBox1.Controls.Add(this.dplyFcr2Rectifier2SPVoltage);
			this.customGroupBox1.Controls.Add(this.lblFcr2FeedBackConverterB);
			this.customGroupBox1.Controls.Add(this.dplyFcr2Rectifier2CurrentFeedback);
			this.customGroupBox1.Controls.Add(this.lblFcr2Rectifier2CurrentFeedback);
			this.customGroupBox1.Controls.Add(this.customGroupBox2);
			this.customGroupBox1.Controls.Add(this.ledFcr2ThermalStatusB);
			this.customGroupBox1.Controls.Add(this.lblThermalStatusFCR2B);
			resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
			this.customGroupBox1.Name = "customGroupBox1";
			// 
			// dplyFcr2Rectifier2FeedbackVoltage
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier2FeedbackVoltage, "dplyFcr2Rectifier2FeedbackVoltage");
			this.dplyFcr2Rectifier2FeedbackVoltage.DataSourcePath = "FcrData.Fcr2ArcDCVoltageFeedback";
			this.dplyFcr2Rectifier2FeedbackVoltage.Format = "0.0";
			this.dplyFcr2Rectifier2FeedbackVoltage.Name = "dplyFcr2Rectifier2FeedbackVoltage";
			this.dplyFcr2Rectifier2FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr2SPVoltageB
			// 
			resources.ApplyResources(this.lblFcr2SPVoltageB, "lblFcr2SPVoltageB");
			this.lblFcr2SPVoltageB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2SPVoltageB.Name = "lblFcr2SPVoltageB";
			// 
			// lblFcr2BVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr2BVoltageFeedback, "lblFcr2BVoltageFeedback");
			this.lblFcr2BVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2BVoltageFeedback.Name = "lblFcr2BVoltageFeedback";
			// 
			// dplyFcr2Rectifier2SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier2SPCurrent, "dplyFcr2Rectifier2SPCurrent");
			this.dplyFcr2Rectifier2SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr2Rectifier2SPCurrent.Format = "0.00";
			this.dplyFcr2Rectifier2SPCurrent.Name = "dplyFcr2Rectifier2SPCurrent";
			this.dplyFcr2Rectifier2SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr2Rectifier2SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier2SPVoltage, "dplyFcr2Rectifier2SPVoltage");
			this.dplyFcr2Rectifier2SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr2Rectifier2SPVoltage.Format = "0.0";
			this.dplyFcr2Rectifier2SPVoltage.Name = "dplyFcr2Rectifier2SPVoltage";
			this.dplyFcr2Rectifier2SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr2FeedBackConverterB
			// 
			resources.ApplyResources(this.lblFcr2FeedBackConverterB, "lblFcr2FeedBackConverterB");
			this.lblFcr2FeedBackConverterB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2FeedBackConverterB.Name = "lblFcr2FeedBackConverterB";
			// 
			// dplyFcr2Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier2CurrentFeedback, "dplyFcr2Rectifier2CurrentFeedback");
			this.dplyFcr2Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr2Rectifier2CurrentFeedback";
			this.dplyFcr2Rectifier2CurrentFeedback.Name = "dplyFcr2Rectifier2CurrentFeedback";
			this.dplyFcr2Rectifier2CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr2Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr2Rectifier2CurrentFeedback, "lblFcr2Rectifier2CurrentFeedback");
			this.lblFcr2Rectifier2CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2Rectifier2CurrentFeedback.Name = "lblFcr2Rectifier2CurrentFeedback";
			// 
			// customGroupBox2
			// 
			resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
			this.customGroupBox2.Controls.Add(this.panel13);
			this.customGroupBox2.Controls.Add(this.panel14);
			this.customGroupBox2.Controls.Add(this.panel15);
			this.customGroupBox2.Controls.Add(this.panel16);
			this.customGroupBox2.Controls.Add(this.panel17);
			this.customGroupBox2.Controls.Add(this.panel18);
			this.customGroupBox2.Name = "customGroupBox2";
			// 
			// panel13
			// 
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.lblFcr2ConvBFusesOKLeg2);
			this.panel13.Controls.Add(this.ledFcr2ConvBFusesOKLeg2);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// lblFcr2ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg2, "lblFcr2ConvBFusesOKLeg2");
			this.lblFcr2ConvBFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg2.Name = "lblFcr2ConvBFusesOKLeg2";
			// 
			// ledFcr2ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg2, "ledFcr2ConvBFusesOKLeg2");
			this.ledFcr2ConvBFusesOKLeg2.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg2";
			this.ledFcr2ConvBFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg2.Name = "ledFcr2ConvBFusesOKLeg2";
			this.ledFcr2ConvBFusesOKLeg2.Tag = "";
			// 
			// panel14
			// 
			this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.lblFcr2ConvBFusesOKLeg6);
			this.panel14.Controls.Add(this.ledFcr2ConvBFusesOKLeg6);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// lblFcr2ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg6, "lblFcr2ConvBFusesOKLeg6");
			this.lblFcr2ConvBFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg6.Name = "lblFcr2ConvBFusesOKLeg6";
			// 
			// ledFcr2ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg6, "ledFcr2ConvBFusesOKLeg6");
			this.ledFcr2ConvBFusesOKLeg6.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg6";
			this.ledFcr2ConvBFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg6.Name = "ledFcr2ConvBFusesOKLeg6";
			this.ledFcr2ConvBFusesOKLeg6.Tag = "";
			// 
			// panel15
			// 
			this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel15.Controls.Add(this.lblFcr2ConvBFusesOKLeg5);
			this.panel15.Controls.Add(this.ledFcr2ConvBFusesOKLeg5);
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			// 
			// lblFcr2ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg5, "lblFcr2ConvBFusesOKLeg5");
			this.lblFcr2ConvBFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg5.Name = "lblFcr2ConvBFusesOKLeg5";
			// 
			// ledFcr2ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg5, "ledFcr2ConvBFusesOKLeg5");
			this.ledFcr2ConvBFusesOKLeg5.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg5";
			this.ledFcr2ConvBFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg5.Name = "ledFcr2ConvBFusesOKLeg5";
			this.ledFcr2ConvBFusesOKLeg5.Tag = "";
			// 
			// panel16
			// 
			this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel16.Controls.Add(this.lblFcr2ConvBFusesOKLeg4);
			this.panel16.Controls.Add(this.ledFcr2ConvBFusesOKLeg4);
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// lblFcr2ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg4, "lblFcr2ConvBFusesOKLeg4");
			this.lblFcr2ConvBFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg4.Name = "lblFcr2ConvBFusesOKLeg4";
			// 
			// ledFcr2ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg4, "ledFcr2ConvBFusesOKLeg4");
			this.ledFcr2ConvBFusesOKLeg4.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg4";
			this.ledFcr2ConvBFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg4.Name = "ledFcr2ConvBFusesOKLeg4";
			this.ledFcr2ConvBFusesOKLeg4.Tag = "";
			// 
			// panel17
			// 
			this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel17.Controls.Add(this.lblFcr2ConvBFusesOKLeg3);
			this.panel17.Controls.Add(this.ledFcr2ConvBFusesOKLeg3);
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Name = "panel17";
			// 
			// lblFcr2ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg3, "lblFcr2ConvBFusesOKLeg3");
			this.lblFcr2ConvBFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg3.Name = "lblFcr2ConvBFusesOKLeg3";
			// 
			// ledFcr2ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg3, "ledFcr2ConvBFusesOKLeg3");
			this.ledFcr2ConvBFusesOKLeg3.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg3";
			this.ledFcr2ConvBFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg3.Name = "ledFcr2ConvBFusesOKLeg3";
			this.ledFcr2ConvBFusesOKLeg3.Tag = "";
			// 
			// panel18
			// 
			this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel18.Controls.Add(this.lblFcr2ConvBFusesOKLeg1);
			this.panel18.Controls.Add(this.ledFcr2ConvBFusesOKLeg1);
			resources.ApplyResources(this.panel18, "panel18");
			this.panel18.Name = "panel18";
			// 
			// lblFcr2ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr2ConvBFusesOKLeg1, "lblFcr2ConvBFusesOKLeg1");
			this.lblFcr2ConvBFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvBFusesOKLeg1.Name = "lblFcr2ConvBFusesOKLeg1";
			// 
			// ledFcr2ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr2ConvBFusesOKLeg1, "ledFcr2ConvBFusesOKLeg1");
			this.ledFcr2ConvBFusesOKLeg1.DataSourcePath = "FcrData.Fcr2ConvBFusesOKLeg1";
			this.ledFcr2ConvBFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvBFusesOKLeg1.Name = "ledFcr2ConvBFusesOKLeg1";
			this.ledFcr2ConvBFusesOKLeg1.Tag = "";
			// 
			// ledFcr2ThermalStatusB
			// 
			resources.ApplyResources(this.ledFcr2ThermalStatusB, "ledFcr2ThermalStatusB");
			this.ledFcr2ThermalStatusB.Name = "ledFcr2ThermalStatusB";
			// 
			// lblThermalStatusFCR2B
			// 
			resources.ApplyResources(this.lblThermalStatusFCR2B, "lblThermalStatusFCR2B");
			this.lblThermalStatusFCR2B.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR2B.Name = "lblThermalStatusFCR2B";
			// 
			// customGroupBox3
			// 
			this.customGroupBox3.Controls.Add(this.dplyFcr2Rectifier1FeedbackVoltage);
			this.customGroupBox3.Controls.Add(this.lblFcr2SPVoltageA);
			this.customGroupBox3.Controls.Add(this.lblFcr2AVoltageFeedback);
			this.customGroupBox3.Controls.Add(this.dplyFcr2Rectifier1SPCurrent);
			this.customGroupBox3.Controls.Add(this.dplyFcr2Rectifier1SPVoltage);
			this.customGroupBox3.Controls.Add(this.ledFcr2ThermalStatusA);
			this.customGroupBox3.Controls.Add(this.customGroupBox4);
			this.customGroupBox3.Controls.Add(this.lblThermalStatusFCR2A);
			this.customGroupBox3.Controls.Add(this.lblFcr2FeedBackConverterA);
			this.customGroupBox3.Controls.Add(this.dplyFcr2Rectifier1CurrentFeedback);
			this.customGroupBox3.Controls.Add(this.lblFcr2Rectifier1CurrentFeedback);
			resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
			this.customGroupBox3.Name = "customGroupBox3";
			// 
			// dplyFcr2Rectifier1FeedbackVoltage
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier1FeedbackVoltage, "dplyFcr2Rectifier1FeedbackVoltage");
			this.dplyFcr2Rectifier1FeedbackVoltage.DataSourcePath = "FcrData.Fcr2ArcDCVoltageFeedback";
			this.dplyFcr2Rectifier1FeedbackVoltage.Format = "0.0";
			this.dplyFcr2Rectifier1FeedbackVoltage.Name = "dplyFcr2Rectifier1FeedbackVoltage";
			this.dplyFcr2Rectifier1FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr2SPVoltageA
			// 
			resources.ApplyResources(this.lblFcr2SPVoltageA, "lblFcr2SPVoltageA");
			this.lblFcr2SPVoltageA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2SPVoltageA.Name = "lblFcr2SPVoltageA";
			// 
			// lblFcr2AVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr2AVoltageFeedback, "lblFcr2AVoltageFeedback");
			this.lblFcr2AVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2AVoltageFeedback.Name = "lblFcr2AVoltageFeedback";
			// 
			// dplyFcr2Rectifier1SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier1SPCurrent, "dplyFcr2Rectifier1SPCurrent");
			this.dplyFcr2Rectifier1SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr2Rectifier1SPCurrent.Format = "0.00";
			this.dplyFcr2Rectifier1SPCurrent.Name = "dplyFcr2Rectifier1SPCurrent";
			this.dplyFcr2Rectifier1SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr2Rectifier1SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier1SPVoltage, "dplyFcr2Rectifier1SPVoltage");
			this.dplyFcr2Rectifier1SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr2Rectifier1SPVoltage.Format = "0.0";
			this.dplyFcr2Rectifier1SPVoltage.Name = "dplyFcr2Rectifier1SPVoltage";
			this.dplyFcr2Rectifier1SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFcr2ThermalStatusA
			// 
			resources.ApplyResources(this.ledFcr2ThermalStatusA, "ledFcr2ThermalStatusA");
			this.ledFcr2ThermalStatusA.Name = "ledFcr2ThermalStatusA";
			// 
			// customGroupBox4
			// 
			resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
			this.customGroupBox4.Controls.Add(this.panel19);
			this.customGroupBox4.Controls.Add(this.panel20);
			this.customGroupBox4.Controls.Add(this.panel21);
			this.customGroupBox4.Controls.Add(this.panel22);
			this.customGroupBox4.Controls.Add(this.panel23);
			this.customGroupBox4.Controls.Add(this.panel24);
			this.customGroupBox4.Name = "customGroupBox4";
			// 
			// panel19
			// 
			this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel19.Controls.Add(this.lblFcr2ConvAFusesOKLeg2);
			this.panel19.Controls.Add(this.ledFcr2ConvAFusesOKLeg2);
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// lblFcr2ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg2, "lblFcr2ConvAFusesOKLeg2");
			this.lblFcr2ConvAFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg2.Name = "lblFcr2ConvAFusesOKLeg2";
			// 
			// ledFcr2ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg2, "ledFcr2ConvAFusesOKLeg2");
			this.ledFcr2ConvAFusesOKLeg2.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg2";
			this.ledFcr2ConvAFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg2.Name = "ledFcr2ConvAFusesOKLeg2";
			this.ledFcr2ConvAFusesOKLeg2.Tag = "";
			// 
			// panel20
			// 
			this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel20.Controls.Add(this.lblFcr2ConvAFusesOKLeg6);
			this.panel20.Controls.Add(this.ledFcr2ConvAFusesOKLeg6);
			resources.ApplyResources(this.panel20, "panel20");
			this.panel20.Name = "panel20";
			// 
			// lblFcr2ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg6, "lblFcr2ConvAFusesOKLeg6");
			this.lblFcr2ConvAFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg6.Name = "lblFcr2ConvAFusesOKLeg6";
			// 
			// ledFcr2ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg6, "ledFcr2ConvAFusesOKLeg6");
			this.ledFcr2ConvAFusesOKLeg6.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg6";
			this.ledFcr2ConvAFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg6.Name = "ledFcr2ConvAFusesOKLeg6";
			this.ledFcr2ConvAFusesOKLeg6.Tag = "";
			// 
			// panel21
			// 
			this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel21.Controls.Add(this.lblFcr2ConvAFusesOKLeg5);
			this.panel21.Controls.Add(this.ledFcr2ConvAFusesOKLeg5);
			resources.ApplyResources(this.panel21, "panel21");
			this.panel21.Name = "panel21";
			// 
			// lblFcr2ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg5, "lblFcr2ConvAFusesOKLeg5");
			this.lblFcr2ConvAFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg5.Name = "lblFcr2ConvAFusesOKLeg5";
			// 
			// ledFcr2ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg5, "ledFcr2ConvAFusesOKLeg5");
			this.ledFcr2ConvAFusesOKLeg5.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg5";
			this.ledFcr2ConvAFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg5.Name = "ledFcr2ConvAFusesOKLeg5";
			this.ledFcr2ConvAFusesOKLeg5.Tag = "";
			// 
			// panel22
			// 
			this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel22.Controls.Add(this.lblFcr2ConvAFusesOKLeg4);
			this.panel22.Controls.Add(this.ledFcr2ConvAFusesOKLeg4);
			resources.ApplyResources(this.panel22, "panel22");
			this.panel22.Name = "panel22";
			// 
			// lblFcr2ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg4, "lblFcr2ConvAFusesOKLeg4");
			this.lblFcr2ConvAFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg4.Name = "lblFcr2ConvAFusesOKLeg4";
			// 
			// ledFcr2ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg4, "ledFcr2ConvAFusesOKLeg4");
			this.ledFcr2ConvAFusesOKLeg4.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg4";
			this.ledFcr2ConvAFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg4.Name = "ledFcr2ConvAFusesOKLeg4";
			this.ledFcr2ConvAFusesOKLeg4.Tag = "";
			// 
			// panel23
			// 
			this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel23.Controls.Add(this.lblFcr2ConvAFusesOKLeg3);
			this.panel23.Controls.Add(this.ledFcr2ConvAFusesOKLeg3);
			resources.ApplyResources(this.panel23, "panel23");
			this.panel23.Name = "panel23";
			// 
			// lblFcr2ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg3, "lblFcr2ConvAFusesOKLeg3");
			this.lblFcr2ConvAFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg3.Name = "lblFcr2ConvAFusesOKLeg3";
			// 
			// ledFcr2ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg3, "ledFcr2ConvAFusesOKLeg3");
			this.ledFcr2ConvAFusesOKLeg3.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg3";
			this.ledFcr2ConvAFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg3.Name = "ledFcr2ConvAFusesOKLeg3";
			this.ledFcr2ConvAFusesOKLeg3.Tag = "";
			// 
			// panel24
			// 
			this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel24.Controls.Add(this.ledFcr2ConvAFusesOKLeg1);
			this.panel24.Controls.Add(this.lblFcr2ConvAFusesOKLeg1);
			resources.ApplyResources(this.panel24, "panel24");
			this.panel24.Name = "panel24";
			// 
			// ledFcr2ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr2ConvAFusesOKLeg1, "ledFcr2ConvAFusesOKLeg1");
			this.ledFcr2ConvAFusesOKLeg1.DataSourcePath = "FcrData.Fcr2ConvAFusesOKLeg1";
			this.ledFcr2ConvAFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr2ConvAFusesOKLeg1.Name = "ledFcr2ConvAFusesOKLeg1";
			this.ledFcr2ConvAFusesOKLeg1.Tag = "";
			// 
			// lblFcr2ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr2ConvAFusesOKLeg1, "lblFcr2ConvAFusesOKLeg1");
			this.lblFcr2ConvAFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2ConvAFusesOKLeg1.Name = "lblFcr2ConvAFusesOKLeg1";
			// 
			// lblThermalStatusFCR2A
			// 
			resources.ApplyResources(this.lblThermalStatusFCR2A, "lblThermalStatusFCR2A");
			this.lblThermalStatusFCR2A.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR2A.Name = "lblThermalStatusFCR2A";
			// 
			// lblFcr2FeedBackConverterA
			// 
			resources.ApplyResources(this.lblFcr2FeedBackConverterA, "lblFcr2FeedBackConverterA");
			this.lblFcr2FeedBackConverterA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2FeedBackConverterA.Name = "lblFcr2FeedBackConverterA";
			// 
			// dplyFcr2Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr2Rectifier1CurrentFeedback, "dplyFcr2Rectifier1CurrentFeedback");
			this.dplyFcr2Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr2Rectifier1CurrentFeedback";
			this.dplyFcr2Rectifier1CurrentFeedback.Name = "dplyFcr2Rectifier1CurrentFeedback";
			this.dplyFcr2Rectifier1CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr2Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr2Rectifier1CurrentFeedback, "lblFcr2Rectifier1CurrentFeedback");
			this.lblFcr2Rectifier1CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr2Rectifier1CurrentFeedback.Name = "lblFcr2Rectifier1CurrentFeedback";
			// 
			// tpFcr3
			// 
			this.tpFcr3.Controls.Add(this.btnStatus3);
			this.tpFcr3.Controls.Add(this.customGroupBox5);
			this.tpFcr3.Controls.Add(this.customGroupBox7);
			resources.ApplyResources(this.tpFcr3, "tpFcr3");
			this.tpFcr3.Name = "tpFcr3";
			this.tpFcr3.UseVisualStyleBackColor = true;
			// 
			// btnStatus3
			// 
			resources.ApplyResources(this.btnStatus3, "btnStatus3");
			this.btnStatus3.Name = "btnStatus3";
			this.btnStatus3.Tag = "FCRStatus";
			this.btnStatus3.VisualStyle = SelviVex.Widgets.ButtonStyle.Button;
			this.btnStatus3.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// customGroupBox5
			// 
			this.customGroupBox5.Controls.Add(this.dplyFcr3Rectifier2FeedbackVoltage);
			this.customGroupBox5.Controls.Add(this.lblFcr3SPVoltageB);
			this.customGroupBox5.Controls.Add(this.lblFcr3BVoltageFeedback);
			this.customGroupBox5.Controls.Add(this.dplyFcr3Rectifier2SPCurrent);
			this.customGroupBox5.Controls.Add(this.dplyFcr3Rectifier2SPVoltage);
			this.customGroupBox5.Controls.Add(this.lblFcr3FeedBackConverterB);
			this.customGroupBox5.Controls.Add(this.lblFcr3Rectifier2CurrentFeedback);
			this.customGroupBox5.Controls.Add(this.dplyFcr3Rectifier2CurrentFeedback);
			this.customGroupBox5.Controls.Add(this.customGroupBox6);
			this.customGroupBox5.Controls.Add(this.ledFcr3ThermalStatusB);
			this.customGroupBox5.Controls.Add(this.lblThermalStatusFCR3B);
			resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
			this.customGroupBox5.Name = "customGroupBox5";
			// 
			// dplyFcr3Rectifier2FeedbackVoltage
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier2FeedbackVoltage, "dplyFcr3Rectifier2FeedbackVoltage");
			this.dplyFcr3Rectifier2FeedbackVoltage.DataSourcePath = "FcrData.Fcr3ArcDCVoltageFeedback";
			this.dplyFcr3Rectifier2FeedbackVoltage.Format = "0.0";
			this.dplyFcr3Rectifier2FeedbackVoltage.Name = "dplyFcr3Rectifier2FeedbackVoltage";
			this.dplyFcr3Rectifier2FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr3SPVoltageB
			// 
			resources.ApplyResources(this.lblFcr3SPVoltageB, "lblFcr3SPVoltageB");
			this.lblFcr3SPVoltageB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3SPVoltageB.Name = "lblFcr3SPVoltageB";
			// 
			// lblFcr3BVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr3BVoltageFeedback, "lblFcr3BVoltageFeedback");
			this.lblFcr3BVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3BVoltageFeedback.Name = "lblFcr3BVoltageFeedback";
			// 
			// dplyFcr3Rectifier2SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier2SPCurrent, "dplyFcr3Rectifier2SPCurrent");
			this.dplyFcr3Rectifier2SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr3Rectifier2SPCurrent.Format = "0.00";
			this.dplyFcr3Rectifier2SPCurrent.Name = "dplyFcr3Rectifier2SPCurrent";
			this.dplyFcr3Rectifier2SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr3Rectifier2SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier2SPVoltage, "dplyFcr3Rectifier2SPVoltage");
			this.dplyFcr3Rectifier2SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr3Rectifier2SPVoltage.Format = "0.0";
			this.dplyFcr3Rectifier2SPVoltage.Name = "dplyFcr3Rectifier2SPVoltage";
			this.dplyFcr3Rectifier2SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr3FeedBackConverterB
			// 
			resources.ApplyResources(this.lblFcr3FeedBackConverterB, "lblFcr3FeedBackConverterB");
			this.lblFcr3FeedBackConverterB.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3FeedBackConverterB.Name = "lblFcr3FeedBackConverterB";
			// 
			// lblFcr3Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr3Rectifier2CurrentFeedback, "lblFcr3Rectifier2CurrentFeedback");
			this.lblFcr3Rectifier2CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3Rectifier2CurrentFeedback.Name = "lblFcr3Rectifier2CurrentFeedback";
			// 
			// dplyFcr3Rectifier2CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier2CurrentFeedback, "dplyFcr3Rectifier2CurrentFeedback");
			this.dplyFcr3Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr3Rectifier2CurrentFeedback";
			this.dplyFcr3Rectifier2CurrentFeedback.Name = "dplyFcr3Rectifier2CurrentFeedback";
			this.dplyFcr3Rectifier2CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// customGroupBox6
			// 
			resources.ApplyResources(this.customGroupBox6, "customGroupBox6");
			this.customGroupBox6.Controls.Add(this.panel25);
			this.customGroupBox6.Controls.Add(this.panel26);
			this.customGroupBox6.Controls.Add(this.panel27);
			this.customGroupBox6.Controls.Add(this.panel28);
			this.customGroupBox6.Controls.Add(this.panel29);
			this.customGroupBox6.Controls.Add(this.panel30);
			this.customGroupBox6.Name = "customGroupBox6";
			// 
			// panel25
			// 
			this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel25.Controls.Add(this.lblFcr3ConvBFusesOKLeg2);
			this.panel25.Controls.Add(this.ledFcr3ConvBFusesOKLeg2);
			resources.ApplyResources(this.panel25, "panel25");
			this.panel25.Name = "panel25";
			// 
			// lblFcr3ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg2, "lblFcr3ConvBFusesOKLeg2");
			this.lblFcr3ConvBFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg2.Name = "lblFcr3ConvBFusesOKLeg2";
			// 
			// ledFcr3ConvBFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg2, "ledFcr3ConvBFusesOKLeg2");
			this.ledFcr3ConvBFusesOKLeg2.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg2";
			this.ledFcr3ConvBFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg2.Name = "ledFcr3ConvBFusesOKLeg2";
			this.ledFcr3ConvBFusesOKLeg2.Tag = "";
			// 
			// panel26
			// 
			this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel26.Controls.Add(this.lblFcr3ConvBFusesOKLeg6);
			this.panel26.Controls.Add(this.ledFcr3ConvBFusesOKLeg6);
			resources.ApplyResources(this.panel26, "panel26");
			this.panel26.Name = "panel26";
			// 
			// lblFcr3ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg6, "lblFcr3ConvBFusesOKLeg6");
			this.lblFcr3ConvBFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg6.Name = "lblFcr3ConvBFusesOKLeg6";
			// 
			// ledFcr3ConvBFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg6, "ledFcr3ConvBFusesOKLeg6");
			this.ledFcr3ConvBFusesOKLeg6.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg6";
			this.ledFcr3ConvBFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg6.Name = "ledFcr3ConvBFusesOKLeg6";
			this.ledFcr3ConvBFusesOKLeg6.Tag = "";
			// 
			// panel27
			// 
			this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel27.Controls.Add(this.lblFcr3ConvBFusesOKLeg5);
			this.panel27.Controls.Add(this.ledFcr3ConvBFusesOKLeg5);
			resources.ApplyResources(this.panel27, "panel27");
			this.panel27.Name = "panel27";
			// 
			// lblFcr3ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg5, "lblFcr3ConvBFusesOKLeg5");
			this.lblFcr3ConvBFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg5.Name = "lblFcr3ConvBFusesOKLeg5";
			// 
			// ledFcr3ConvBFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg5, "ledFcr3ConvBFusesOKLeg5");
			this.ledFcr3ConvBFusesOKLeg5.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg5";
			this.ledFcr3ConvBFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg5.Name = "ledFcr3ConvBFusesOKLeg5";
			this.ledFcr3ConvBFusesOKLeg5.Tag = "";
			// 
			// panel28
			// 
			this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel28.Controls.Add(this.lblFcr3ConvBFusesOKLeg4);
			this.panel28.Controls.Add(this.ledFcr3ConvBFusesOKLeg4);
			resources.ApplyResources(this.panel28, "panel28");
			this.panel28.Name = "panel28";
			// 
			// lblFcr3ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg4, "lblFcr3ConvBFusesOKLeg4");
			this.lblFcr3ConvBFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg4.Name = "lblFcr3ConvBFusesOKLeg4";
			// 
			// ledFcr3ConvBFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg4, "ledFcr3ConvBFusesOKLeg4");
			this.ledFcr3ConvBFusesOKLeg4.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg4";
			this.ledFcr3ConvBFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg4.Name = "ledFcr3ConvBFusesOKLeg4";
			this.ledFcr3ConvBFusesOKLeg4.Tag = "";
			// 
			// panel29
			// 
			this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel29.Controls.Add(this.lblFcr3ConvBFusesOKLeg3);
			this.panel29.Controls.Add(this.ledFcr3ConvBFusesOKLeg3);
			resources.ApplyResources(this.panel29, "panel29");
			this.panel29.Name = "panel29";
			// 
			// lblFcr3ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg3, "lblFcr3ConvBFusesOKLeg3");
			this.lblFcr3ConvBFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg3.Name = "lblFcr3ConvBFusesOKLeg3";
			// 
			// ledFcr3ConvBFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg3, "ledFcr3ConvBFusesOKLeg3");
			this.ledFcr3ConvBFusesOKLeg3.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg3";
			this.ledFcr3ConvBFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg3.Name = "ledFcr3ConvBFusesOKLeg3";
			this.ledFcr3ConvBFusesOKLeg3.Tag = "";
			// 
			// panel30
			// 
			this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel30.Controls.Add(this.lblFcr3ConvBFusesOKLeg1);
			this.panel30.Controls.Add(this.ledFcr3ConvBFusesOKLeg1);
			resources.ApplyResources(this.panel30, "panel30");
			this.panel30.Name = "panel30";
			// 
			// lblFcr3ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr3ConvBFusesOKLeg1, "lblFcr3ConvBFusesOKLeg1");
			this.lblFcr3ConvBFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvBFusesOKLeg1.Name = "lblFcr3ConvBFusesOKLeg1";
			// 
			// ledFcr3ConvBFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr3ConvBFusesOKLeg1, "ledFcr3ConvBFusesOKLeg1");
			this.ledFcr3ConvBFusesOKLeg1.DataSourcePath = "FcrData.Fcr3ConvBFusesOKLeg1";
			this.ledFcr3ConvBFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvBFusesOKLeg1.Name = "ledFcr3ConvBFusesOKLeg1";
			this.ledFcr3ConvBFusesOKLeg1.Tag = "";
			// 
			// ledFcr3ThermalStatusB
			// 
			resources.ApplyResources(this.ledFcr3ThermalStatusB, "ledFcr3ThermalStatusB");
			this.ledFcr3ThermalStatusB.Name = "ledFcr3ThermalStatusB";
			// 
			// lblThermalStatusFCR3B
			// 
			resources.ApplyResources(this.lblThermalStatusFCR3B, "lblThermalStatusFCR3B");
			this.lblThermalStatusFCR3B.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR3B.Name = "lblThermalStatusFCR3B";
			// 
			// customGroupBox7
			// 
			this.customGroupBox7.Controls.Add(this.dplyFcr3Rectifier1FeedbackVoltage);
			this.customGroupBox7.Controls.Add(this.lblFcr3SPVoltageA);
			this.customGroupBox7.Controls.Add(this.lblFcr3AVoltageFeedback);
			this.customGroupBox7.Controls.Add(this.dplyFcr3Rectifier1SPCurrent);
			this.customGroupBox7.Controls.Add(this.dplyFcr3Rectifier1SPVoltage);
			this.customGroupBox7.Controls.Add(this.lblFcr3FeedBackConverterA);
			this.customGroupBox7.Controls.Add(this.lblFcr3Rectifier1CurrentFeedback);
			this.customGroupBox7.Controls.Add(this.ledFcr3ThermalStatusA);
			this.customGroupBox7.Controls.Add(this.customGroupBox8);
			this.customGroupBox7.Controls.Add(this.lblThermalStatusFCR3A);
			this.customGroupBox7.Controls.Add(this.dplyFcr3Rectifier1CurrentFeedback);
			resources.ApplyResources(this.customGroupBox7, "customGroupBox7");
			this.customGroupBox7.Name = "customGroupBox7";
			// 
			// dplyFcr3Rectifier1FeedbackVoltage
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier1FeedbackVoltage, "dplyFcr3Rectifier1FeedbackVoltage");
			this.dplyFcr3Rectifier1FeedbackVoltage.DataSourcePath = "FcrData.Fcr3ArcDCVoltageFeedback";
			this.dplyFcr3Rectifier1FeedbackVoltage.Format = "0.0";
			this.dplyFcr3Rectifier1FeedbackVoltage.Name = "dplyFcr3Rectifier1FeedbackVoltage";
			this.dplyFcr3Rectifier1FeedbackVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr3SPVoltageA
			// 
			resources.ApplyResources(this.lblFcr3SPVoltageA, "lblFcr3SPVoltageA");
			this.lblFcr3SPVoltageA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3SPVoltageA.Name = "lblFcr3SPVoltageA";
			// 
			// lblFcr3AVoltageFeedback
			// 
			resources.ApplyResources(this.lblFcr3AVoltageFeedback, "lblFcr3AVoltageFeedback");
			this.lblFcr3AVoltageFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3AVoltageFeedback.Name = "lblFcr3AVoltageFeedback";
			// 
			// dplyFcr3Rectifier1SPCurrent
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier1SPCurrent, "dplyFcr3Rectifier1SPCurrent");
			this.dplyFcr3Rectifier1SPCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFcr3Rectifier1SPCurrent.Format = "0.00";
			this.dplyFcr3Rectifier1SPCurrent.Name = "dplyFcr3Rectifier1SPCurrent";
			this.dplyFcr3Rectifier1SPCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFcr3Rectifier1SPVoltage
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier1SPVoltage, "dplyFcr3Rectifier1SPVoltage");
			this.dplyFcr3Rectifier1SPVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFcr3Rectifier1SPVoltage.Format = "0.0";
			this.dplyFcr3Rectifier1SPVoltage.Name = "dplyFcr3Rectifier1SPVoltage";
			this.dplyFcr3Rectifier1SPVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFcr3FeedBackConverterA
			// 
			resources.ApplyResources(this.lblFcr3FeedBackConverterA, "lblFcr3FeedBackConverterA");
			this.lblFcr3FeedBackConverterA.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3FeedBackConverterA.Name = "lblFcr3FeedBackConverterA";
			// 
			// lblFcr3Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.lblFcr3Rectifier1CurrentFeedback, "lblFcr3Rectifier1CurrentFeedback");
			this.lblFcr3Rectifier1CurrentFeedback.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3Rectifier1CurrentFeedback.Name = "lblFcr3Rectifier1CurrentFeedback";
			// 
			// ledFcr3ThermalStatusA
			// 
			resources.ApplyResources(this.ledFcr3ThermalStatusA, "ledFcr3ThermalStatusA");
			this.ledFcr3ThermalStatusA.Name = "ledFcr3ThermalStatusA";
			// 
			// customGroupBox8
			// 
			resources.ApplyResources(this.customGroupBox8, "customGroupBox8");
			this.customGroupBox8.Controls.Add(this.panel31);
			this.customGroupBox8.Controls.Add(this.panel32);
			this.customGroupBox8.Controls.Add(this.panel33);
			this.customGroupBox8.Controls.Add(this.panel34);
			this.customGroupBox8.Controls.Add(this.panel35);
			this.customGroupBox8.Controls.Add(this.panel36);
			this.customGroupBox8.Name = "customGroupBox8";
			// 
			// panel31
			// 
			this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel31.Controls.Add(this.lblFcr3ConvAFusesOKLeg2);
			this.panel31.Controls.Add(this.ledFcr3ConvAFusesOKLeg2);
			resources.ApplyResources(this.panel31, "panel31");
			this.panel31.Name = "panel31";
			// 
			// lblFcr3ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg2, "lblFcr3ConvAFusesOKLeg2");
			this.lblFcr3ConvAFusesOKLeg2.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg2.Name = "lblFcr3ConvAFusesOKLeg2";
			// 
			// ledFcr3ConvAFusesOKLeg2
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg2, "ledFcr3ConvAFusesOKLeg2");
			this.ledFcr3ConvAFusesOKLeg2.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg2";
			this.ledFcr3ConvAFusesOKLeg2.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg2.Name = "ledFcr3ConvAFusesOKLeg2";
			this.ledFcr3ConvAFusesOKLeg2.Tag = "";
			// 
			// panel32
			// 
			this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel32.Controls.Add(this.lblFcr3ConvAFusesOKLeg6);
			this.panel32.Controls.Add(this.ledFcr3ConvAFusesOKLeg6);
			resources.ApplyResources(this.panel32, "panel32");
			this.panel32.Name = "panel32";
			// 
			// lblFcr3ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg6, "lblFcr3ConvAFusesOKLeg6");
			this.lblFcr3ConvAFusesOKLeg6.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg6.Name = "lblFcr3ConvAFusesOKLeg6";
			// 
			// ledFcr3ConvAFusesOKLeg6
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg6, "ledFcr3ConvAFusesOKLeg6");
			this.ledFcr3ConvAFusesOKLeg6.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg6";
			this.ledFcr3ConvAFusesOKLeg6.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg6.Name = "ledFcr3ConvAFusesOKLeg6";
			this.ledFcr3ConvAFusesOKLeg6.Tag = "";
			// 
			// panel33
			// 
			this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel33.Controls.Add(this.lblFcr3ConvAFusesOKLeg5);
			this.panel33.Controls.Add(this.ledFcr3ConvAFusesOKLeg5);
			resources.ApplyResources(this.panel33, "panel33");
			this.panel33.Name = "panel33";
			// 
			// lblFcr3ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg5, "lblFcr3ConvAFusesOKLeg5");
			this.lblFcr3ConvAFusesOKLeg5.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg5.Name = "lblFcr3ConvAFusesOKLeg5";
			// 
			// ledFcr3ConvAFusesOKLeg5
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg5, "ledFcr3ConvAFusesOKLeg5");
			this.ledFcr3ConvAFusesOKLeg5.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg5";
			this.ledFcr3ConvAFusesOKLeg5.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg5.Name = "ledFcr3ConvAFusesOKLeg5";
			this.ledFcr3ConvAFusesOKLeg5.Tag = "";
			// 
			// panel34
			// 
			this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel34.Controls.Add(this.lblFcr3ConvAFusesOKLeg4);
			this.panel34.Controls.Add(this.ledFcr3ConvAFusesOKLeg4);
			resources.ApplyResources(this.panel34, "panel34");
			this.panel34.Name = "panel34";
			// 
			// lblFcr3ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg4, "lblFcr3ConvAFusesOKLeg4");
			this.lblFcr3ConvAFusesOKLeg4.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg4.Name = "lblFcr3ConvAFusesOKLeg4";
			// 
			// ledFcr3ConvAFusesOKLeg4
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg4, "ledFcr3ConvAFusesOKLeg4");
			this.ledFcr3ConvAFusesOKLeg4.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg4";
			this.ledFcr3ConvAFusesOKLeg4.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg4.Name = "ledFcr3ConvAFusesOKLeg4";
			this.ledFcr3ConvAFusesOKLeg4.Tag = "";
			// 
			// panel35
			// 
			this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel35.Controls.Add(this.lblFcr3ConvAFusesOKLeg3);
			this.panel35.Controls.Add(this.ledFcr3ConvAFusesOKLeg3);
			resources.ApplyResources(this.panel35, "panel35");
			this.panel35.Name = "panel35";
			// 
			// lblFcr3ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg3, "lblFcr3ConvAFusesOKLeg3");
			this.lblFcr3ConvAFusesOKLeg3.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg3.Name = "lblFcr3ConvAFusesOKLeg3";
			// 
			// ledFcr3ConvAFusesOKLeg3
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg3, "ledFcr3ConvAFusesOKLeg3");
			this.ledFcr3ConvAFusesOKLeg3.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg3";
			this.ledFcr3ConvAFusesOKLeg3.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg3.Name = "ledFcr3ConvAFusesOKLeg3";
			this.ledFcr3ConvAFusesOKLeg3.Tag = "";
			// 
			// panel36
			// 
			this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel36.Controls.Add(this.ledFcr3ConvAFusesOKLeg1);
			this.panel36.Controls.Add(this.lblFcr3ConvAFusesOKLeg1);
			resources.ApplyResources(this.panel36, "panel36");
			this.panel36.Name = "panel36";
			// 
			// ledFcr3ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.ledFcr3ConvAFusesOKLeg1, "ledFcr3ConvAFusesOKLeg1");
			this.ledFcr3ConvAFusesOKLeg1.DataSourcePath = "FcrData.Fcr3ConvAFusesOKLeg1";
			this.ledFcr3ConvAFusesOKLeg1.LedColor = SelviVex.Widgets.LedColor.Green;
			this.ledFcr3ConvAFusesOKLeg1.Name = "ledFcr3ConvAFusesOKLeg1";
			this.ledFcr3ConvAFusesOKLeg1.Tag = "";
			// 
			// lblFcr3ConvAFusesOKLeg1
			// 
			resources.ApplyResources(this.lblFcr3ConvAFusesOKLeg1, "lblFcr3ConvAFusesOKLeg1");
			this.lblFcr3ConvAFusesOKLeg1.ForeColor = System.Drawing.Color.Black;
			this.lblFcr3ConvAFusesOKLeg1.Name = "lblFcr3ConvAFusesOKLeg1";
			// 
			// lblThermalStatusFCR3A
			// 
			resources.ApplyResources(this.lblThermalStatusFCR3A, "lblThermalStatusFCR3A");
			this.lblThermalStatusFCR3A.ForeColor = System.Drawing.Color.Black;
			this.lblThermalStatusFCR3A.Name = "lblThermalStatusFCR3A";
			// 
			// dplyFcr3Rectifier1CurrentFeedback
			// 
			resources.ApplyResources(this.dplyFcr3Rectifier1CurrentFeedback, "dplyFcr3Rectifier1CurrentFeedback");
			this.dplyFcr3Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr3Rectifier1CurrentFeedback";
			this.dplyFcr3Rectifier1CurrentFeedback.Name = "dplyFcr3Rectifier1CurrentFeedback";
			this.dplyFcr3Rectifier1CurrentFeedback.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// pnlFCR
			// 
			this.pnlFCR.Controls.Add(this.lblCurrent);
			this.pnlFCR.Controls.Add(this.dplyFCRTotalCurrent);
			this.pnlFCR.Controls.Add(this.pnlFCRStatus3);
			this.pnlFCR.Controls.Add(this.dplyFCRCurrent);
			this.pnlFCR.Controls.Add(this.pnlFCRStatus2);
			this.pnlFCR.Controls.Add(this.dplyFCRVoltage);
			this.pnlFCR.Controls.Add(this.pnlFCRStatus1);
			this.pnlFCR.Controls.Add(this.dplyFCRFiringAngle);
			this.pnlFCR.Controls.Add(this.dplyFCRRegulationMode);
			this.pnlFCR.Controls.Add(this.lblVoltage);
			this.pnlFCR.Controls.Add(this.lblFaultCode);
			this.pnlFCR.Controls.Add(this.lblFault);
			this.pnlFCR.Controls.Add(this.lblAlarm);
			this.pnlFCR.Controls.Add(this.lblRunning);
			this.pnlFCR.Controls.Add(this.lblDriveReady);
			this.pnlFCR.Controls.Add(this.lblHPGAStatus);
			this.pnlFCR.Controls.Add(this.label8);
			this.pnlFCR.Controls.Add(this.lblTotalCurrent);
			this.pnlFCR.Controls.Add(this.label6);
			this.pnlFCR.Controls.Add(this.lblCurrentSP);
			this.pnlFCR.Controls.Add(this.label4);
			this.pnlFCR.Controls.Add(this.lblVoltageSP);
			this.pnlFCR.Controls.Add(this.label3);
			this.pnlFCR.Controls.Add(this.lblFiringAngleLimit);
			this.pnlFCR.Controls.Add(this.lblRegulationMode);
			resources.ApplyResources(this.pnlFCR, "pnlFCR");
			this.pnlFCR.Name = "pnlFCR";
			this.pnlFCR.Paint += new System.Windows.Forms.PaintEventHandler(this.customGroupBox2_Paint);
			// 
			// lblCurrent
			// 
			resources.ApplyResources(this.lblCurrent, "lblCurrent");
			this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrent.ForeColor = System.Drawing.Color.Black;
			this.lblCurrent.Name = "lblCurrent";
			// 
			// dplyFCRTotalCurrent
			// 
			resources.ApplyResources(this.dplyFCRTotalCurrent, "dplyFCRTotalCurrent");
			this.dplyFCRTotalCurrent.DataSourcePath = "FcrData.CurrentReferenceTotal";
			this.dplyFCRTotalCurrent.Format = "0.00";
			this.dplyFCRTotalCurrent.Name = "dplyFCRTotalCurrent";
			this.dplyFCRTotalCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// pnlFCRStatus3
			// 
			this.pnlFCRStatus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFCRStatus3.Controls.Add(this.dplyFCR3Current);
			this.pnlFCRStatus3.Controls.Add(this.dplyFCR3VoltageFbk);
			this.pnlFCRStatus3.Controls.Add(this.dplyFaultCodeFCR3);
			this.pnlFCRStatus3.Controls.Add(this.ledFaultFCR3);
			this.pnlFCRStatus3.Controls.Add(this.ledAlarmFCR3);
			this.pnlFCRStatus3.Controls.Add(this.ledRunningFCR3);
			this.pnlFCRStatus3.Controls.Add(this.label26);
			this.pnlFCRStatus3.Controls.Add(this.ledFcr3Hpga);
			this.pnlFCRStatus3.Controls.Add(this.ledFcr3DriveReady);
			resources.ApplyResources(this.pnlFCRStatus3, "pnlFCRStatus3");
			this.pnlFCRStatus3.Name = "pnlFCRStatus3";
			// 
			// dplyFCR3Current
			// 
			this.dplyFCR3Current.FontSize = 8F;
			this.dplyFCR3Current.Format = "0.0";
			resources.ApplyResources(this.dplyFCR3Current, "dplyFCR3Current");
			this.dplyFCR3Current.Name = "dplyFCR3Current";
			this.dplyFCR3Current.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFCR3VoltageFbk
			// 
			this.dplyFCR3VoltageFbk.DataSourcePath = "FcrData.Fcr3ArcDCVoltageFeedback";
			this.dplyFCR3VoltageFbk.FontSize = 8F;
			this.dplyFCR3VoltageFbk.Format = "0.0";
			resources.ApplyResources(this.dplyFCR3VoltageFbk, "dplyFCR3VoltageFbk");
			this.dplyFCR3VoltageFbk.Name = "dplyFCR3VoltageFbk";
			this.dplyFCR3VoltageFbk.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFaultCodeFCR3
			// 
			this.dplyFaultCodeFCR3.DataSourcePath = "FcrData.Fcr3FirstFaultCode";
			this.dplyFaultCodeFCR3.Format = "0";
			resources.ApplyResources(this.dplyFaultCodeFCR3, "dplyFaultCodeFCR3");
			this.dplyFaultCodeFCR3.Name = "dplyFaultCodeFCR3";
			this.dplyFaultCodeFCR3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFaultFCR3
			// 
			this.ledFaultFCR3.DataSourcePath = "FcrData.Fcr3DriveFault";
			resources.ApplyResources(this.ledFaultFCR3, "ledFaultFCR3");
			this.ledFaultFCR3.LedColor = SelviVex.Widgets.LedColor.Red;
			this.ledFaultFCR3.Name = "ledFaultFCR3";
			// 
			// ledAlarmFCR3
			// 
			this.ledAlarmFCR3.DataSourcePath = "FcrData.Fcr3DriveAlarm";
			this.ledAlarmFCR3.LedColor = SelviVex.Widgets.LedColor.Yellow;
			resources.ApplyResources(this.ledAlarmFCR3, "ledAlarmFCR3");
			this.ledAlarmFCR3.Name = "ledAlarmFCR3";
			// 
			// ledRunningFCR3
			// 
			this.ledRunningFCR3.DataSourcePath = "FcrData.Fcr3Running";
			resources.ApplyResources(this.ledRunningFCR3, "ledRunningFCR3");
			this.ledRunningFCR3.Name = "ledRunningFCR3";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.ForeColor = System.Drawing.Color.Black;
			this.label26.Name = "label26";
			// 
			// ledFcr3Hpga
			// 
			resources.ApplyResources(this.ledFcr3Hpga, "ledFcr3Hpga");
			this.ledFcr3Hpga.Name = "ledFcr3Hpga";
			// 
			// ledFcr3DriveReady
			// 
			this.ledFcr3DriveReady.DataSourcePath = "FcrData.Fcr3DriveReady";
			resources.ApplyResources(this.ledFcr3DriveReady, "ledFcr3DriveReady");
			this.ledFcr3DriveReady.Name = "ledFcr3DriveReady";
			// 
			// dplyFCRCurrent
			// 
			resources.ApplyResources(this.dplyFCRCurrent, "dplyFCRCurrent");
			this.dplyFCRCurrent.DataSourcePath = "FcrData.CurrentReference";
			this.dplyFCRCurrent.Format = "0.00";
			this.dplyFCRCurrent.Name = "dplyFCRCurrent";
			this.dplyFCRCurrent.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// pnlFCRStatus2
			// 
			this.pnlFCRStatus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFCRStatus2.Controls.Add(this.dplyFCR2Current);
			this.pnlFCRStatus2.Controls.Add(this.dplyFCR2VoltageFbk);
			this.pnlFCRStatus2.Controls.Add(this.dplyFaultCodeFCR2);
			this.pnlFCRStatus2.Controls.Add(this.ledFaultFCR2);
			this.pnlFCRStatus2.Controls.Add(this.ledAlarmFCR2);
			this.pnlFCRStatus2.Controls.Add(this.ledRunningFCR2);
			this.pnlFCRStatus2.Controls.Add(this.ledFcr2Hpga);
			this.pnlFCRStatus2.Controls.Add(this.label25);
			this.pnlFCRStatus2.Controls.Add(this.ledFcr2DriveReady);
			resources.ApplyResources(this.pnlFCRStatus2, "pnlFCRStatus2");
			this.pnlFCRStatus2.Name = "pnlFCRStatus2";
			// 
			// dplyFCR2Current
			// 
			this.dplyFCR2Current.FontSize = 8F;
			this.dplyFCR2Current.Format = "0.0";
			resources.ApplyResources(this.dplyFCR2Current, "dplyFCR2Current");
			this.dplyFCR2Current.Name = "dplyFCR2Current";
			this.dplyFCR2Current.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFCR2VoltageFbk
			// 
			this.dplyFCR2VoltageFbk.DataSourcePath = "FcrData.Fcr2ArcDCVoltageFeedback";
			this.dplyFCR2VoltageFbk.FontSize = 8F;
			this.dplyFCR2VoltageFbk.Format = "0.0";
			resources.ApplyResources(this.dplyFCR2VoltageFbk, "dplyFCR2VoltageFbk");
			this.dplyFCR2VoltageFbk.Name = "dplyFCR2VoltageFbk";
			this.dplyFCR2VoltageFbk.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFaultCodeFCR2
			// 
			this.dplyFaultCodeFCR2.DataSourcePath = "FcrData.Fcr2FirstFaultCode";
			this.dplyFaultCodeFCR2.Format = "0";
			resources.ApplyResources(this.dplyFaultCodeFCR2, "dplyFaultCodeFCR2");
			this.dplyFaultCodeFCR2.Name = "dplyFaultCodeFCR2";
			this.dplyFaultCodeFCR2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFaultFCR2
			// 
			this.ledFaultFCR2.DataSourcePath = "FcrData.Fcr2DriveFault";
			resources.ApplyResources(this.ledFaultFCR2, "ledFaultFCR2");
			this.ledFaultFCR2.LedColor = SelviVex.Widgets.LedColor.Red;
			this.ledFaultFCR2.Name = "ledFaultFCR2";
			// 
			// ledAlarmFCR2
			// 
			this.ledAlarmFCR2.DataSourcePath = "FcrData.Fcr2DriveAlarm";
			this.ledAlarmFCR2.LedColor = SelviVex.Widgets.LedColor.Yellow;
			resources.ApplyResources(this.ledAlarmFCR2, "ledAlarmFCR2");
			this.ledAlarmFCR2.Name = "ledAlarmFCR2";
			// 
			// ledRunningFCR2
			// 
			this.ledRunningFCR2.DataSourcePath = "FcrData.Fcr2Running";
			resources.ApplyResources(this.ledRunningFCR2, "ledRunningFCR2");
			this.ledRunningFCR2.Name = "ledRunningFCR2";
			// 
			// ledFcr2Hpga
			// 
			resources.ApplyResources(this.ledFcr2Hpga, "ledFcr2Hpga");
			this.ledFcr2Hpga.Name = "ledFcr2Hpga";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Name = "label25";
			// 
			// ledFcr2DriveReady
			// 
			this.ledFcr2DriveReady.DataSourcePath = "FcrData.Fcr2DriveReady";
			resources.ApplyResources(this.ledFcr2DriveReady, "ledFcr2DriveReady");
			this.ledFcr2DriveReady.Name = "ledFcr2DriveReady";
			// 
			// dplyFCRVoltage
			// 
			resources.ApplyResources(this.dplyFCRVoltage, "dplyFCRVoltage");
			this.dplyFCRVoltage.DataSourcePath = "FcrData.VoltageReference";
			this.dplyFCRVoltage.Format = "0.0";
			this.dplyFCRVoltage.Name = "dplyFCRVoltage";
			this.dplyFCRVoltage.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// pnlFCRStatus1
			// 
			this.pnlFCRStatus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFCRStatus1.Controls.Add(this.dplyFCR1Current);
			this.pnlFCRStatus1.Controls.Add(this.dplyFCR1VoltageFbk);
			this.pnlFCRStatus1.Controls.Add(this.dplyFaultCodeFCR1);
			this.pnlFCRStatus1.Controls.Add(this.ledRunningFCR1);
			this.pnlFCRStatus1.Controls.Add(this.ledAlarmFCR1);
			this.pnlFCRStatus1.Controls.Add(this.ledFaultFCR1);
			this.pnlFCRStatus1.Controls.Add(this.ledFcr1Hpga);
			this.pnlFCRStatus1.Controls.Add(this.ledFcr1DriveReady);
			this.pnlFCRStatus1.Controls.Add(this.label24);
			resources.ApplyResources(this.pnlFCRStatus1, "pnlFCRStatus1");
			this.pnlFCRStatus1.Name = "pnlFCRStatus1";
			// 
			// dplyFCR1Current
			// 
			this.dplyFCR1Current.FontSize = 8F;
			this.dplyFCR1Current.Format = "0.0";
			resources.ApplyResources(this.dplyFCR1Current, "dplyFCR1Current");
			this.dplyFCR1Current.Name = "dplyFCR1Current";
			this.dplyFCR1Current.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFCR1VoltageFbk
			// 
			this.dplyFCR1VoltageFbk.DataSourcePath = "FcrData.Fcr1ArcDCVoltageFeedback";
			this.dplyFCR1VoltageFbk.FontSize = 8F;
			this.dplyFCR1VoltageFbk.Format = "0.0";
			resources.ApplyResources(this.dplyFCR1VoltageFbk, "dplyFCR1VoltageFbk");
			this.dplyFCR1VoltageFbk.Name = "dplyFCR1VoltageFbk";
			this.dplyFCR1VoltageFbk.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFaultCodeFCR1
			// 
			this.dplyFaultCodeFCR1.DataSourcePath = "FcrData.Fcr1FirstFaultCode";
			this.dplyFaultCodeFCR1.Format = "0";
			resources.ApplyResources(this.dplyFaultCodeFCR1, "dplyFaultCodeFCR1");
			this.dplyFaultCodeFCR1.Name = "dplyFaultCodeFCR1";
			this.dplyFaultCodeFCR1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledRunningFCR1
			// 
			this.ledRunningFCR1.DataSourcePath = "FcrData.Fcr1Running";
			resources.ApplyResources(this.ledRunningFCR1, "ledRunningFCR1");
			this.ledRunningFCR1.Name = "ledRunningFCR1";
			// 
			// ledAlarmFCR1
			// 
			this.ledAlarmFCR1.DataSourcePath = "FcrData.Fcr1DriveAlarm";
			this.ledAlarmFCR1.LedColor = SelviVex.Widgets.LedColor.Yellow;
			resources.ApplyResources(this.ledAlarmFCR1, "ledAlarmFCR1");
			this.ledAlarmFCR1.Name = "ledAlarmFCR1";
			// 
			// ledFaultFCR1
			// 
			this.ledFaultFCR1.DataSourcePath = "FcrData.Fcr1DriveFault";
			resources.ApplyResources(this.ledFaultFCR1, "ledFaultFCR1");
			this.ledFaultFCR1.LedColor = SelviVex.Widgets.LedColor.Red;
			this.ledFaultFCR1.Name = "ledFaultFCR1";
			// 
			// ledFcr1Hpga
			// 
			resources.ApplyResources(this.ledFcr1Hpga, "ledFcr1Hpga");
			this.ledFcr1Hpga.Name = "ledFcr1Hpga";
			// 
			// ledFcr1DriveReady
			// 
			this.ledFcr1DriveReady.DataSourcePath = "FcrData.Fcr1DriveReady";
			resources.ApplyResources(this.ledFcr1DriveReady, "ledFcr1DriveReady");
			this.ledFcr1DriveReady.Name = "ledFcr1DriveReady";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Name = "label24";
			// 
			// dplyFCRFiringAngle
			// 
			resources.ApplyResources(this.dplyFCRFiringAngle, "dplyFCRFiringAngle");
			this.dplyFCRFiringAngle.DataSourcePath = "FcrData.FiringAngleLimit";
			this.dplyFCRFiringAngle.Format = "0.00";
			this.dplyFCRFiringAngle.Name = "dplyFCRFiringAngle";
			this.dplyFCRFiringAngle.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyFCRRegulationMode
			// 
			resources.ApplyResources(this.dplyFCRRegulationMode, "dplyFCRRegulationMode");
			this.dplyFCRRegulationMode.DataSourcePath = "FcrData.RegulationMode";
			this.dplyFCRRegulationMode.FontStyle = System.Drawing.FontStyle.Bold;
			this.dplyFCRRegulationMode.Name = "dplyFCRRegulationMode";
			// 
			// lblVoltage
			// 
			resources.ApplyResources(this.lblVoltage, "lblVoltage");
			this.lblVoltage.BackColor = System.Drawing.Color.Transparent;
			this.lblVoltage.ForeColor = System.Drawing.Color.Black;
			this.lblVoltage.Name = "lblVoltage";
			// 
			// lblFaultCode
			// 
			resources.ApplyResources(this.lblFaultCode, "lblFaultCode");
			this.lblFaultCode.BackColor = System.Drawing.Color.Transparent;
			this.lblFaultCode.ForeColor = System.Drawing.Color.Black;
			this.lblFaultCode.Name = "lblFaultCode";
			// 
			// lblFault
			// 
			resources.ApplyResources(this.lblFault, "lblFault");
			this.lblFault.BackColor = System.Drawing.Color.Transparent;
			this.lblFault.ForeColor = System.Drawing.Color.Black;
			this.lblFault.Name = "lblFault";
			// 
			// lblAlarm
			// 
			resources.ApplyResources(this.lblAlarm, "lblAlarm");
			this.lblAlarm.BackColor = System.Drawing.Color.Transparent;
			this.lblAlarm.ForeColor = System.Drawing.Color.Black;
			this.lblAlarm.Name = "lblAlarm";
			// 
			// lblRunning
			// 
			resources.ApplyResources(this.lblRunning, "lblRunning");
			this.lblRunning.BackColor = System.Drawing.Color.Transparent;
			this.lblRunning.ForeColor = System.Drawing.Color.Black;
			this.lblRunning.Name = "lblRunning";
			// 
			// lblDriveReady
			// 
			resources.ApplyResources(this.lblDriveReady, "lblDriveReady");
			this.lblDriveReady.BackColor = System.Drawing.Color.Transparent;
			this.lblDriveReady.ForeColor = System.Drawing.Color.Black;
			this.lblDriveReady.Name = "lblDriveReady";
			// 
			// lblHPGAStatus
			// 
			resources.ApplyResources(this.lblHPGAStatus, "lblHPGAStatus");
			this.lblHPGAStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblHPGAStatus.ForeColor = System.Drawing.Color.Black;
			this.lblHPGAStatus.Name = "lblHPGAStatus";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Name = "label8";
			// 
			// lblTotalCurrent
			// 
			resources.ApplyResources(this.lblTotalCurrent, "lblTotalCurrent");
			this.lblTotalCurrent.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalCurrent.ForeColor = System.Drawing.Color.Black;
			this.lblTotalCurrent.Name = "lblTotalCurrent";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Name = "label6";
			// 
			// lblCurrentSP
			// 
			resources.ApplyResources(this.lblCurrentSP, "lblCurrentSP");
			this.lblCurrentSP.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentSP.ForeColor = System.Drawing.Color.Black;
			this.lblCurrentSP.Name = "lblCurrentSP";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// lblVoltageSP
			// 
			resources.ApplyResources(this.lblVoltageSP, "lblVoltageSP");
			this.lblVoltageSP.BackColor = System.Drawing.Color.Transparent;
			this.lblVoltageSP.ForeColor = System.Drawing.Color.Black;
			this.lblVoltageSP.Name = "lblVoltageSP";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// lblFiringAngleLimit
			// 
			resources.ApplyResources(this.lblFiringAngleLimit, "lblFiringAngleLimit");
			this.lblFiringAngleLimit.BackColor = System.Drawing.Color.Transparent;
			this.lblFiringAngleLimit.ForeColor = System.Drawing.Color.Black;
			this.lblFiringAngleLimit.Name = "lblFiringAngleLimit";
			// 
			// lblRegulationMode
			// 
			resources.ApplyResources(this.lblRegulationMode, "lblRegulationMode");
			this.lblRegulationMode.BackColor = System.Drawing.Color.Transparent;
			this.lblRegulationMode.ForeColor = System.Drawing.Color.Black;
			this.lblRegulationMode.Name = "lblRegulationMode";
			// 
			// dataHolderNumOfFcrs
			// 
			this.dataHolderNumOfFcrs.DataSourcePath = "ElectricalSystem.Fcr.NumOfFcrs";
			this.dataHolderNumOfFcrs.ValueChanged += new System.EventHandler(this.dataHolderNumOfFcrs_ValueChanged);
			// 
			// dataHolderFcr1ConvAHpgaOK
			// 
			this.dataHolderFcr1ConvAHpgaOK.DataSourcePath = "FcrData.Fcr1ConvAHpgaOK";
			this.dataHolderFcr1ConvAHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvAHpgaOK_ValueChanged);
			// 
			// dataHolderFcr1ConvBHpgaOK
			// 
			this.dataHolderFcr1ConvBHpgaOK.DataSourcePath = "FcrData.Fcr1ConvBHpgaOK";
			this.dataHolderFcr1ConvBHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBHpgaOK_ValueChanged);
			// 
			// dataHolderFcr2ConvAHpgaOK
			// 
			this.dataHolderFcr2ConvAHpgaOK.DataSourcePath = "FcrData.Fcr2ConvAHpgaOK";
			this.dataHolderFcr2ConvAHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvAHpgaOK_ValueChanged);
			// 
			// dataHolderFcr2ConvBHpgaOK
			// 
			this.dataHolderFcr2ConvBHpgaOK.DataSourcePath = "FcrData.Fcr2ConvBHpgaOK";
			this.dataHolderFcr2ConvBHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBHpgaOK_ValueChanged);
			// 
			// dataHolderFcr3ConvAHpgaOK
			// 
			this.dataHolderFcr3ConvAHpgaOK.DataSourcePath = "FcrData.Fcr3ConvAHpgaOK";
			this.dataHolderFcr3ConvAHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvAHpgaOK_ValueChanged);
			// 
			// dataHolderFcr3ConvBHpgaOK
			// 
			this.dataHolderFcr3ConvBHpgaOK.DataSourcePath = "FcrData.Fcr3ConvBHpgaOK";
			this.dataHolderFcr3ConvBHpgaOK.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBHpgaOK_ValueChanged);
			// 
			// dataHolderFcr1Rectifier1CurrentFeedback
			// 
			this.dataHolderFcr1Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr1Rectifier1CurrentFeedback";
			this.dataHolderFcr1Rectifier1CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr1Rectifier1CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr1Rectifier2CurrentFeedback
			// 
			this.dataHolderFcr1Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr1Rectifier2CurrentFeedback";
			this.dataHolderFcr1Rectifier2CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr1Rectifier2CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr2Rectifier1CurrentFeedback
			// 
			this.dataHolderFcr2Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr2Rectifier1CurrentFeedback";
			this.dataHolderFcr2Rectifier1CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr2Rectifier1CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr2Rectifier2CurrentFeedback
			// 
			this.dataHolderFcr2Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr2Rectifier2CurrentFeedback";
			this.dataHolderFcr2Rectifier2CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr2Rectifier2CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr3Rectifier1CurrentFeedback
			// 
			this.dataHolderFcr3Rectifier1CurrentFeedback.DataSourcePath = "FcrData.Fcr3Rectifier1CurrentFeedback";
			this.dataHolderFcr3Rectifier1CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr3Rectifier1CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr3Rectifier2CurrentFeedback
			// 
			this.dataHolderFcr3Rectifier2CurrentFeedback.DataSourcePath = "FcrData.Fcr3Rectifier2CurrentFeedback";
			this.dataHolderFcr3Rectifier2CurrentFeedback.ValueChanged += new System.EventHandler(this.dataHolderFcr3Rectifier2CurrentFeedback_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature65OKPhase1
			// 
			this.dataHolderFcr1ConvATemperature65OKPhase1.DataSourcePath = "FcrData.Fcr1ConvATemperature65OKPhase1";
			this.dataHolderFcr1ConvATemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature65OKPhase2
			// 
			this.dataHolderFcr1ConvATemperature65OKPhase2.DataSourcePath = "FcrData.Fcr1ConvATemperature65OKPhase2";
			this.dataHolderFcr1ConvATemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature65OKPhase3
			// 
			this.dataHolderFcr1ConvATemperature65OKPhase3.DataSourcePath = "FcrData.Fcr1ConvATemperature65OKPhase3";
			this.dataHolderFcr1ConvATemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature65OKCoolingBox
			// 
			this.dataHolderFcr1ConvATemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvATemperature65OKCoolingBox";
			this.dataHolderFcr1ConvATemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature85OKPhase1
			// 
			this.dataHolderFcr1ConvATemperature85OKPhase1.DataSourcePath = "FcrData.Fcr1ConvATemperature85OKPhase1";
			this.dataHolderFcr1ConvATemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature85OKPhase2
			// 
			this.dataHolderFcr1ConvATemperature85OKPhase2.DataSourcePath = "FcrData.Fcr1ConvATemperature85OKPhase2";
			this.dataHolderFcr1ConvATemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature85OKPhase3
			// 
			this.dataHolderFcr1ConvATemperature85OKPhase3.DataSourcePath = "FcrData.Fcr1ConvATemperature85OKPhase3";
			this.dataHolderFcr1ConvATemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr1ConvATemperature85OKCoolingBox
			// 
			this.dataHolderFcr1ConvATemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvATemperature85OKCoolingBox";
			this.dataHolderFcr1ConvATemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvATemperature85OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature65OKPhase1
			// 
			this.dataHolderFcr1ConvBTemperature65OKPhase1.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase1";
			this.dataHolderFcr1ConvBTemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature65OKPhase2
			// 
			this.dataHolderFcr1ConvBTemperature65OKPhase2.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase2";
			this.dataHolderFcr1ConvBTemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature65OKPhase3
			// 
			this.dataHolderFcr1ConvBTemperature65OKPhase3.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase3";
			this.dataHolderFcr1ConvBTemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature65OKCoolingBox
			// 
			this.dataHolderFcr1ConvBTemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKCoolingBox";
			this.dataHolderFcr1ConvBTemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature85OKPhase1
			// 
			this.dataHolderFcr1ConvBTemperature85OKPhase1.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase1";
			this.dataHolderFcr1ConvBTemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature85OKPhase2
			// 
			this.dataHolderFcr1ConvBTemperature85OKPhase2.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase2";
			this.dataHolderFcr1ConvBTemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature85OKPhase3
			// 
			this.dataHolderFcr1ConvBTemperature85OKPhase3.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase3";
			this.dataHolderFcr1ConvBTemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr1ConvBTemperature85OKCoolingBox
			// 
			this.dataHolderFcr1ConvBTemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKCoolingBox";
			this.dataHolderFcr1ConvBTemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr1ConvBTemperature85OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature65OKPhase1
			// 
			this.dataHolderFcr2ConvATemperature65OKPhase1.DataSourcePath = "FcrData.Fcr2ConvATemperature65OKPhase1";
			this.dataHolderFcr2ConvATemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature65OKPhase2
			// 
			this.dataHolderFcr2ConvATemperature65OKPhase2.DataSourcePath = "FcrData.Fcr2ConvATemperature65OKPhase2";
			this.dataHolderFcr2ConvATemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature65OKPhase3
			// 
			this.dataHolderFcr2ConvATemperature65OKPhase3.DataSourcePath = "FcrData.Fcr2ConvATemperature65OKPhase3";
			this.dataHolderFcr2ConvATemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature65OKCoolingBox
			// 
			this.dataHolderFcr2ConvATemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr2ConvATemperature65OKCoolingBox";
			this.dataHolderFcr2ConvATemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature85OKPhase1
			// 
			this.dataHolderFcr2ConvATemperature85OKPhase1.DataSourcePath = "FcrData.Fcr2ConvATemperature85OKPhase1";
			this.dataHolderFcr2ConvATemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature85OKPhase2
			// 
			this.dataHolderFcr2ConvATemperature85OKPhase2.DataSourcePath = "FcrData.Fcr2ConvATemperature85OKPhase2";
			this.dataHolderFcr2ConvATemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature85OKPhase3
			// 
			this.dataHolderFcr2ConvATemperature85OKPhase3.DataSourcePath = "FcrData.Fcr2ConvATemperature85OKPhase3";
			this.dataHolderFcr2ConvATemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr2ConvATemperature85OKCoolingBox
			// 
			this.dataHolderFcr2ConvATemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr2ConvATemperature85OKCoolingBox";
			this.dataHolderFcr2ConvATemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvATemperature85OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature65OKPhase1
			// 
			this.dataHolderFcr2ConvBTemperature65OKPhase1.DataSourcePath = "FcrData.Fcr2ConvBTemperature65OKPhase1";
			this.dataHolderFcr2ConvBTemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature65OKPhase2
			// 
			this.dataHolderFcr2ConvBTemperature65OKPhase2.DataSourcePath = "FcrData.Fcr2ConvBTemperature65OKPhase2";
			this.dataHolderFcr2ConvBTemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature65OKPhase3
			// 
			this.dataHolderFcr2ConvBTemperature65OKPhase3.DataSourcePath = "FcrData.Fcr2ConvBTemperature65OKPhase3";
			this.dataHolderFcr2ConvBTemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature65OKCoolingBox
			// 
			this.dataHolderFcr2ConvBTemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr2ConvBTemperature65OKCoolingBox";
			this.dataHolderFcr2ConvBTemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature85OKPhase1
			// 
			this.dataHolderFcr2ConvBTemperature85OKPhase1.DataSourcePath = "FcrData.Fcr2ConvBTemperature85OKPhase1";
			this.dataHolderFcr2ConvBTemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature85OKPhase2
			// 
			this.dataHolderFcr2ConvBTemperature85OKPhase2.DataSourcePath = "FcrData.Fcr2ConvBTemperature85OKPhase2";
			this.dataHolderFcr2ConvBTemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature85OKPhase3
			// 
			this.dataHolderFcr2ConvBTemperature85OKPhase3.DataSourcePath = "FcrData.Fcr2ConvBTemperature85OKPhase3";
			this.dataHolderFcr2ConvBTemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr2ConvBTemperature85OKCoolingBox
			// 
			this.dataHolderFcr2ConvBTemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr2ConvBTemperature85OKCoolingBox";
			this.dataHolderFcr2ConvBTemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr2ConvBTemperature85OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature65OKPhase1
			// 
			this.dataHolderFcr3ConvATemperature65OKPhase1.DataSourcePath = "FcrData.Fcr3ConvATemperature65OKPhase1";
			this.dataHolderFcr3ConvATemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature65OKPhase2
			// 
			this.dataHolderFcr3ConvATemperature65OKPhase2.DataSourcePath = "FcrData.Fcr3ConvATemperature65OKPhase2";
			this.dataHolderFcr3ConvATemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature65OKPhase3
			// 
			this.dataHolderFcr3ConvATemperature65OKPhase3.DataSourcePath = "FcrData.Fcr3ConvATemperature65OKPhase3";
			this.dataHolderFcr3ConvATemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature65OKCoolingBox
			// 
			this.dataHolderFcr3ConvATemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr3ConvATemperature65OKCoolingBox";
			this.dataHolderFcr3ConvATemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature85OKPhase1
			// 
			this.dataHolderFcr3ConvATemperature85OKPhase1.DataSourcePath = "FcrData.Fcr3ConvATemperature85OKPhase1";
			this.dataHolderFcr3ConvATemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature85OKPhase2
			// 
			this.dataHolderFcr3ConvATemperature85OKPhase2.DataSourcePath = "FcrData.Fcr3ConvATemperature85OKPhase2";
			this.dataHolderFcr3ConvATemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature85OKPhase3
			// 
			this.dataHolderFcr3ConvATemperature85OKPhase3.DataSourcePath = "FcrData.Fcr3ConvATemperature85OKPhase3";
			this.dataHolderFcr3ConvATemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr3ConvATemperature85OKCoolingBox
			// 
			this.dataHolderFcr3ConvATemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr3ConvATemperature85OKCoolingBox";
			this.dataHolderFcr3ConvATemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvATemperature85OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature65OKPhase1
			// 
			this.dataHolderFcr3ConvBTemperature65OKPhase1.DataSourcePath = "FcrData.Fcr3ConvBTemperature65OKPhase1";
			this.dataHolderFcr3ConvBTemperature65OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature65OKPhase1_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature65OKPhase2
			// 
			this.dataHolderFcr3ConvBTemperature65OKPhase2.DataSourcePath = "FcrData.Fcr3ConvBTemperature65OKPhase2";
			this.dataHolderFcr3ConvBTemperature65OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature65OKPhase2_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature65OKPhase3
			// 
			this.dataHolderFcr3ConvBTemperature65OKPhase3.DataSourcePath = "FcrData.Fcr3ConvBTemperature65OKPhase3";
			this.dataHolderFcr3ConvBTemperature65OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature65OKPhase3_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature65OKCoolingBox
			// 
			this.dataHolderFcr3ConvBTemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr3ConvBTemperature65OKCoolingBox";
			this.dataHolderFcr3ConvBTemperature65OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature65OKCoolingBox_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature85OKPhase1
			// 
			this.dataHolderFcr3ConvBTemperature85OKPhase1.DataSourcePath = "FcrData.Fcr3ConvBTemperature85OKPhase1";
			this.dataHolderFcr3ConvBTemperature85OKPhase1.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature85OKPhase1_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature85OKPhase2
			// 
			this.dataHolderFcr3ConvBTemperature85OKPhase2.DataSourcePath = "FcrData.Fcr3ConvBTemperature85OKPhase2";
			this.dataHolderFcr3ConvBTemperature85OKPhase2.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature85OKPhase2_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature85OKPhase3
			// 
			this.dataHolderFcr3ConvBTemperature85OKPhase3.DataSourcePath = "FcrData.Fcr3ConvBTemperature85OKPhase3";
			this.dataHolderFcr3ConvBTemperature85OKPhase3.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature85OKPhase3_ValueChanged);
			// 
			// dataHolderFcr3ConvBTemperature85OKCoolingBox
			// 
			this.dataHolderFcr3ConvBTemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr3ConvBTemperature85OKCoolingBox";
			this.dataHolderFcr3ConvBTemperature85OKCoolingBox.ValueChanged += new System.EventHandler(this.dataHolderFcr3ConvBTemperature85OKCoolingBox_ValueChanged);
			// 
			// FCROverview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tbFCR);
			this.Controls.Add(this.pnlFCR);
			this.Name = "FCROverview";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.pnlFCR, 0);
			this.Controls.SetChildIndex(this.tbFCR, 0);
			this.tbFCR.ResumeLayout(false);
			this.tpFcr1.ResumeLayout(false);
			this.customGroupBox9.ResumeLayout(false);
			this.customGroupBox10.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.customGroupBox11.ResumeLayout(false);
			this.customGroupBox12.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.tpFcr2.ResumeLayout(false);
			this.customGroupBox1.ResumeLayout(false);
			this.customGroupBox2.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.customGroupBox3.ResumeLayout(false);
			this.customGroupBox4.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel24.ResumeLayout(false);
			this.tpFcr3.ResumeLayout(false);
			this.customGroupBox5.ResumeLayout(false);
			this.customGroupBox6.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			this.panel28.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.customGroupBox7.ResumeLayout(false);
			this.customGroupBox8.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panel32.ResumeLayout(false);
			this.panel33.ResumeLayout(false);
			this.panel34.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.panel36.ResumeLayout(false);
			this.pnlFCR.ResumeLayout(false);
			this.pnlFCR.PerformLayout();
			this.pnlFCRStatus3.ResumeLayout(false);
			this.pnlFCRStatus3.PerformLayout();
			this.pnlFCRStatus2.ResumeLayout(false);
			this.pnlFCRStatus2.PerformLayout();
			this.pnlFCRStatus1.ResumeLayout(false);
			this.pnlFCRStatus1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
