namespace SelviVex.Hmi.Screens
{
    #region Using directives

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using SelviVex.Widgets;


    #endregion

    public partial class FCRStatus : BaseScreen, IView
    {
        /// <summary>
        /// Layout is suspended first; control setup continues in InitializeComponentPart2 through
        /// Part6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCRStatus));
            this.tbFCR = new System.Windows.Forms.TabControl();
            this.tpFcr1 = new System.Windows.Forms.TabPage();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr1ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBTemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvBFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr1ConvATransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvATemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ConvAFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr1FiringEnablePermissive2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1FiringEnablePermissive2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1FiringEnablePermissive1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1FiringEnablePermissive1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1StartEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1StartEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1RunEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1RunEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1EafBreakerPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1EafBreakerPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1RunPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1RunPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1EafBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1EafBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1EafFeederBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.Fcr1EafFeederBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1CapacitiveFilterOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1CapacitiveFilterOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1DeionizedWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1DeionizedWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1CoolingSystemPumpOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1CoolingSystemPumpOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1CoolingSystemWaterTemperature = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1CoolingSystemWaterTemperature = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1CoolingSystemWaterPressure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1CoolingSystemWaterPressure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1NoArcGeneralFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1NoArcGeneralFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1NoArcGroundSwitchOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1NoArcGroundSwitchOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1TransformerCoolingBoxOK2 = new SelviVex.Widgets.Data.DataLed();
            this.lbFcr1TransformerCoolingBoxOK2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1TransformerCoolingBoxOK1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1TransformerCoolingBoxOK1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1EmergencyStop = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1EmergencyStop = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1STDDI4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1STDDI4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1STDDI3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1STDDI3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1STDDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1STDDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1STDDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1STDDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1UVSDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1UVSDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1UVSDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1UVSDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ElectricalCriticalFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ElectricalCriticalFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1ElectricalConditionsMet = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1ElectricalConditionsMet = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1InVoltageLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1InVoltageLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1DriveReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1DriveReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1InCurrentLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1InCurrentLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1Running = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1Running = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1DriveFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1DriveFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr1DriveAlarm = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr1DriveAlarm = new SelviVex.Widgets.CustomLabel();
            this.tpFcr2 = new System.Windows.Forms.TabPage();
            this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr2ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBTemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.ledFcr2ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvBFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.lblFcr2ConvBFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr2ConvATransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvATemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ConvAFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox6 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr2FiringEnablePermissive2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2FiringEnablePermissive2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2FiringEnablePermissive1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2FiringEnablePermissive1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2StartEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2StartEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2RunEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2RunEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2EafBreakerPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2EafBreakerPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2RunPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2RunPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2EafBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2EafBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2EafFeederBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.Fcr2EafFeederBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2CapacitiveFilterOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2CapacitiveFilterOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2DeionizedWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2DeionizedWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2CoolingSystemPumpOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2CoolingSystemPumpOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2CoolingSystemWaterTemperature = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2CoolingSystemWaterTemperature = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2CoolingSystemWaterPressure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2CoolingSystemWaterPressure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2NoArcGeneralFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2NoArcGeneralFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2NoArcGroundSwitchOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2NoArcGroundSwitchOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2TransformerCoolingBoxOK2 = new SelviVex.Widgets.Data.DataLed();
            this.lbFcr2TransformerCoolingBoxOK2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2TransformerCoolingBoxOK1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2TransformerCoolingBoxOK1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2EmergencyStop = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2EmergencyStop = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2STDDI4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2STDDI4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2STDDI3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2STDDI3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2STDDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2STDDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2STDDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2STDDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2UVSDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2UVSDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2UVSDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2UVSDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ElectricalCriticalFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ElectricalCriticalFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2ElectricalConditionsMet = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2ElectricalConditionsMet = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2InVoltageLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2InVoltageLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2DriveReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2DriveReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2InCurrentLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2InCurrentLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2Running = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2Running = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2DriveFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2DriveFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr2DriveAlarm = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr2DriveAlarm = new SelviVex.Widgets.CustomLabel();
            this.tpFcr3 = new System.Windows.Forms.TabPage();
            this.customGroupBox7 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr3ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBTemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBTemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.ledFcr3ConvBFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvBFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvBFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.lblFcr3ConvBFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox8 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr3ConvATransientContactorProtectionFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATransientContactorProtectionFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAOvervoltageProtectionFuseFailure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAOKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAOKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature85OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature85OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature85OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature85OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature85OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature85OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature85OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature85OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature65OKCoolingBox = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature65OKCoolingBox = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature65OKPhase3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature65OKPhase3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature65OKPhase2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature65OKPhase2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvATemperature65OKPhase1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvATemperature65OKPhase1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAHpgaOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAHpgaOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg6 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg6 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg5 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg5 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ConvAFusesOKLeg1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ConvAFusesOKLeg1 = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox9 = new SelviVex.Widgets.CustomGroupBox();
            this.ledFcr3FiringEnablePermissive2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3FiringEnablePermissive2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3FiringEnablePermissive1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3FiringEnablePermissive1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3StartEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3StartEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3RunEnablePermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3RunEnablePermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3EafBreakerPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3EafBreakerPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3RunPermissive = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3RunPermissive = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3EafBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3EafBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3EafFeederBreakerOpen = new SelviVex.Widgets.Data.DataLed();
            this.Fcr3EafFeederBreakerOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3CapacitiveFilterOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3CapacitiveFilterOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3DeionizedWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3DeionizedWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3CoolingSystemPumpOK = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3CoolingSystemPumpOK = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3CoolingSystemWaterLevelLowLow = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3CoolingSystemWaterTemperature = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3CoolingSystemWaterTemperature = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3CoolingSystemWaterPressure = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3CoolingSystemWaterPressure = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3NoArcGeneralFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3NoArcGeneralFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3NoArcLERGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3NoArcLMRGroundSwitchNotReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3NoArcGroundSwitchOpen = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3NoArcGroundSwitchOpen = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3TransformerCoolingBoxOK2 = new SelviVex.Widgets.Data.DataLed();
            this.lbFcr3TransformerCoolingBoxOK2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3TransformerCoolingBoxOK1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3TransformerCoolingBoxOK1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3EmergencyStop = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3EmergencyStop = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3STDDI4 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3STDDI4 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3STDDI3 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3STDDI3 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3STDDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3STDDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3STDDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3STDDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3UVSDI2 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3UVSDI2 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3UVSDI1 = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3UVSDI1 = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ElectricalCriticalFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ElectricalCriticalFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3ElectricalConditionsMet = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3ElectricalConditionsMet = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3InVoltageLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3InVoltageLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3DriveReady = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3DriveReady = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3InCurrentLimit = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3InCurrentLimit = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3Running = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3Running = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3DriveFault = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3DriveFault = new SelviVex.Widgets.CustomLabel();
            this.ledFcr3DriveAlarm = new SelviVex.Widgets.Data.DataLed();
            this.lblFcr3DriveAlarm = new SelviVex.Widgets.CustomLabel();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.dataHolderNumOfFcrs = new SelviVex.Widgets.Data.DataHolder(this.components);
            tbFCR.SuspendLayout();
            tpFcr1.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            tpFcr2.SuspendLayout();
            this.customGroupBox4.SuspendLayout();
            this.customGroupBox5.SuspendLayout();
            this.customGroupBox6.SuspendLayout();
            tpFcr3.SuspendLayout();
            this.customGroupBox7.SuspendLayout();
            this.customGroupBox8.SuspendLayout();
            this.customGroupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFCR
            // 
            resources.ApplyResources(this.tbFCR, "tbFCR");
            this.tbFCR.Controls.Add(this.tpFcr1);
            this.tbFCR.Controls.Add(this.tpFcr2);
            this.tbFCR.Controls.Add(this.tpFcr3);
            this.tbFCR.Name = "tbFCR";
            this.tbFCR.SelectedIndex = 0;
            // 
            // tpFcr1
            // 
            resources.ApplyResources(this.tpFcr1, "tpFcr1");
            this.tpFcr1.Controls.Add(this.customGroupBox3);
            this.tpFcr1.Controls.Add(this.customGroupBox2);
            this.tpFcr1.Controls.Add(this.customGroupBox1);
            this.tpFcr1.Name = "tpFcr1";
            this.tpFcr1.UseVisualStyleBackColor = true;
            // 
            // customGroupBox3
            // 
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTransientContactorProtectionFailure);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTransientContactorProtectionFailure);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBOvervoltageProtectionFuseFailure);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBOvervoltageProtectionFuseFailure);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBOKCoolingBox);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBOKCoolingBox);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature85OKCoolingBox);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature85OKCoolingBox);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature85OKPhase3);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature85OKPhase3);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature85OKPhase2);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature85OKPhase2);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature85OKPhase1);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature85OKPhase1);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature65OKCoolingBox);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature65OKCoolingBox);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature65OKPhase3);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature65OKPhase3);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature65OKPhase2);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature65OKPhase2);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBTemperature65OKPhase1);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBTemperature65OKPhase1);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBHpgaOK);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBHpgaOK);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg6);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg6);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg5);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg5);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg4);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg4);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg3);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg3);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg2);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg2);
            this.customGroupBox3.Controls.Add(this.ledFcr1ConvBFusesOKLeg1);
            this.customGroupBox3.Controls.Add(this.lblFcr1ConvBFusesOKLeg1);
            this.customGroupBox3.Name = "customGroupBox3";
            // 
            // ledFcr1ConvBTransientContactorProtectionFailure
            // 
            resources.ApplyResources(this.ledFcr1ConvBTransientContactorProtectionFailure, "ledFcr1ConvBTransientContactorProtectionFailure");
            this.ledFcr1ConvBTransientContactorProtectionFailure.DataSourcePath = "FcrData.Fcr1ConvBTransientContactorProtectionFailure";
            this.ledFcr1ConvBTransientContactorProtectionFailure.LedColor = SelviVex.Widgets.LedColor.Orange;
            this.ledFcr1ConvBTransientContactorProtectionFailure.Name = "ledFcr1ConvBTransientContactorProtectionFailure";
            this.ledFcr1ConvBTransientContactorProtectionFailure.Tag = "";
            // 
            // lblFcr1ConvBTransientContactorProtectionFailure
            // 
            resources.ApplyResources(this.lblFcr1ConvBTransientContactorProtectionFailure, "lblFcr1ConvBTransientContactorProtectionFailure");
            this.lblFcr1ConvBTransientContactorProtectionFailure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBTransientContactorProtectionFailure.Name = "lblFcr1ConvBTransientContactorProtectionFailure";
            this.lblFcr1ConvBTransientContactorProtectionFailure.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBOvervoltageProtectionFuseFailure
            // 
            resources.ApplyResources(this.ledFcr1ConvBOvervoltageProtectionFuseFailure, "ledFcr1ConvBOvervoltageProtectionFuseFailure");
            this.ledFcr1ConvBOvervoltageProtectionFuseFailure.DataSourcePath = "FcrData.Fcr1ConvBOvervoltageProtectionFuseFailure";
            this.ledFcr1ConvBOvervoltageProtectionFuseFailure.LedColor = SelviVex.Widgets.LedColor.Orange;
            this.ledFcr1ConvBOvervoltageProtectionFuseFailure.Name = "ledFcr1ConvBOvervoltageProtectionFuseFailure";
            this.ledFcr1ConvBOvervoltageProtectionFuseFailure.Tag = "";
            // 
            // lblFcr1ConvBOvervoltageProtectionFuseFailure
            // 
            resources.ApplyResources(this.lblFcr1ConvBOvervoltageProtectionFuseFailure, "lblFcr1ConvBOvervoltageProtectionFuseFailure");
            this.lblFcr1ConvBOvervoltageProtectionFuseFailure.BackColor2 = System.Drawing.Color.White;
            this.lblFcr1ConvBOvervoltageProtectionFuseFailure.Name = "lblFcr1ConvBOvervoltageProtectionFuseFailure";
            this.lblFcr1ConvBOvervoltageProtectionFuseFailure.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBOKCoolingBox
            // 
            resources.ApplyResources(this.ledFcr1ConvBOKCoolingBox, "ledFcr1ConvBOKCoolingBox");
            this.ledFcr1ConvBOKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvBOKCoolingBox";
            this.ledFcr1ConvBOKCoolingBox.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledFcr1ConvBOKCoolingBox.Name = "ledFcr1ConvBOKCoolingBox";
            this.ledFcr1ConvBOKCoolingBox.Tag = "";
            // 
            // lblFcr1ConvBOKCoolingBox
            // 
            resources.ApplyResources(this.lblFcr1ConvBOKCoolingBox, "lblFcr1ConvBOKCoolingBox");
            this.lblFcr1ConvBOKCoolingBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBOKCoolingBox.Name = "lblFcr1ConvBOKCoolingBox";
            this.lblFcr1ConvBOKCoolingBox.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature85OKCoolingBox
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature85OKCoolingBox, "ledFcr1ConvBTemperature85OKCoolingBox");
            this.ledFcr1ConvBTemperature85OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKCoolingBox";
            this.ledFcr1ConvBTemperature85OKCoolingBox.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFcr1ConvBTemperature85OKCoolingBox.Name = "ledFcr1ConvBTemperature85OKCoolingBox";
            this.ledFcr1ConvBTemperature85OKCoolingBox.Tag = "";
            // 
            // lblFcr1ConvBTemperature85OKCoolingBox
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature85OKCoolingBox, "lblFcr1ConvBTemperature85OKCoolingBox");
            this.lblFcr1ConvBTemperature85OKCoolingBox.BackColor2 = System.Drawing.Color.White;
            this.lblFcr1ConvBTemperature85OKCoolingBox.Name = "lblFcr1ConvBTemperature85OKCoolingBox";
            this.lblFcr1ConvBTemperature85OKCoolingBox.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature85OKPhase3
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature85OKPhase3, "ledFcr1ConvBTemperature85OKPhase3");
            this.ledFcr1ConvBTemperature85OKPhase3.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase3";
            this.ledFcr1ConvBTemperature85OKPhase3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFcr1ConvBTemperature85OKPhase3.Name = "ledFcr1ConvBTemperature85OKPhase3";
            this.ledFcr1ConvBTemperature85OKPhase3.Tag = "";
            // 
            // lblFcr1ConvBTemperature85OKPhase3
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature85OKPhase3, "lblFcr1ConvBTemperature85OKPhase3");
            this.lblFcr1ConvBTemperature85OKPhase3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBTemperature85OKPhase3.Name = "lblFcr1ConvBTemperature85OKPhase3";
            this.lblFcr1ConvBTemperature85OKPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature85OKPhase2
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature85OKPhase2, "ledFcr1ConvBTemperature85OKPhase2");
            this.ledFcr1ConvBTemperature85OKPhase2.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase2";
            this.ledFcr1ConvBTemperature85OKPhase2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFcr1ConvBTemperature85OKPhase2.Name = "ledFcr1ConvBTemperature85OKPhase2";
            this.ledFcr1ConvBTemperature85OKPhase2.Tag = "";
            // 
            // lblFcr1ConvBTemperature85OKPhase2
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature85OKPhase2, "lblFcr1ConvBTemperature85OKPhase2");
            this.lblFcr1ConvBTemperature85OKPhase2.BackColor2 = System.Drawing.Color.White;
            this.lblFcr1ConvBTemperature85OKPhase2.Name = "lblFcr1ConvBTemperature85OKPhase2";
            this.lblFcr1ConvBTemperature85OKPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature85OKPhase1
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature85OKPhase1, "ledFcr1ConvBTemperature85OKPhase1");
            this.ledFcr1ConvBTemperature85OKPhase1.DataSourcePath = "FcrData.Fcr1ConvBTemperature85OKPhase1";
            this.ledFcr1ConvBTemperature85OKPhase1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFcr1ConvBTemperature85OKPhase1.Name = "ledFcr1ConvBTemperature85OKPhase1";
            this.ledFcr1ConvBTemperature85OKPhase1.Tag = "";
            // 
            // lblFcr1ConvBTemperature85OKPhase1
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature85OKPhase1, "lblFcr1ConvBTemperature85OKPhase1");
            this.lblFcr1ConvBTemperature85OKPhase1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBTemperature85OKPhase1.Name = "lblFcr1ConvBTemperature85OKPhase1";
            this.lblFcr1ConvBTemperature85OKPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature65OKCoolingBox
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature65OKCoolingBox, "ledFcr1ConvBTemperature65OKCoolingBox");
            this.ledFcr1ConvBTemperature65OKCoolingBox.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKCoolingBox";
            this.ledFcr1ConvBTemperature65OKCoolingBox.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledFcr1ConvBTemperature65OKCoolingBox.Name = "ledFcr1ConvBTemperature65OKCoolingBox";
            this.ledFcr1ConvBTemperature65OKCoolingBox.Tag = "";
            // 
            // lblFcr1ConvBTemperature65OKCoolingBox
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature65OKCoolingBox, "lblFcr1ConvBTemperature65OKCoolingBox");
            this.lblFcr1ConvBTemperature65OKCoolingBox.BackColor2 = System.Drawing.Color.White;
            this.lblFcr1ConvBTemperature65OKCoolingBox.Name = "lblFcr1ConvBTemperature65OKCoolingBox";
            this.lblFcr1ConvBTemperature65OKCoolingBox.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature65OKPhase3
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature65OKPhase3, "ledFcr1ConvBTemperature65OKPhase3");
            this.ledFcr1ConvBTemperature65OKPhase3.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase3";
            this.ledFcr1ConvBTemperature65OKPhase3.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledFcr1ConvBTemperature65OKPhase3.Name = "ledFcr1ConvBTemperature65OKPhase3";
            this.ledFcr1ConvBTemperature65OKPhase3.Tag = "";
            // 
            // lblFcr1ConvBTemperature65OKPhase3
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature65OKPhase3, "lblFcr1ConvBTemperature65OKPhase3");
            this.lblFcr1ConvBTemperature65OKPhase3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBTemperature65OKPhase3.Name = "lblFcr1ConvBTemperature65OKPhase3";
            this.lblFcr1ConvBTemperature65OKPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature65OKPhase2
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature65OKPhase2, "ledFcr1ConvBTemperature65OKPhase2");
            this.ledFcr1ConvBTemperature65OKPhase2.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase2";
            this.ledFcr1ConvBTemperature65OKPhase2.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledFcr1ConvBTemperature65OKPhase2.Name = "ledFcr1ConvBTemperature65OKPhase2";
            this.ledFcr1ConvBTemperature65OKPhase2.Tag = "";
            // 
            // lblFcr1ConvBTemperature65OKPhase2
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature65OKPhase2, "lblFcr1ConvBTemperature65OKPhase2");
            this.lblFcr1ConvBTemperature65OKPhase2.BackColor2 = System.Drawing.Color.White;
            this.lblFcr1ConvBTemperature65OKPhase2.Name = "lblFcr1ConvBTemperature65OKPhase2";
            this.lblFcr1ConvBTemperature65OKPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ledFcr1ConvBTemperature65OKPhase1
            // 
            resources.ApplyResources(this.ledFcr1ConvBTemperature65OKPhase1, "ledFcr1ConvBTemperature65OKPhase1");
            this.ledFcr1ConvBTemperature65OKPhase1.DataSourcePath = "FcrData.Fcr1ConvBTemperature65OKPhase1";
            this.ledFcr1ConvBTemperature65OKPhase1.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledFcr1ConvBTemperature65OKPhase1.Name = "ledFcr1ConvBTemperature65OKPhase1";
            this.ledFcr1ConvBTemperature65OKPhase1.Tag = "";
            // 
            // lblFcr1ConvBTemperature65OKPhase1
            // 
            resources.ApplyResources(this.lblFcr1ConvBTemperature65OKPhase1, "lblFcr1ConvBTemperature65OKPhase1");
            this.lblFcr1ConvBTemperature65OKPhase1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFcr1ConvBTemperature65OKPhase1.Name = "lblFcr1ConvBTemperature65OKPhase1";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
