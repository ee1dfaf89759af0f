/*
 * Shows status data for up to three FCR units, one tab page each, and works out how many pages and
 * status panels are visible from a count delivered through a data holder. The screen and its
 * designer component container are registered with the shared ModelManager when constructed and
 * again in BindData, and Unload removes both registrations, so a screen that is unloaded must be
 * bound again before it is reused. A change of the count detaches every page, re-adds the pages
 * the count allows, and then reselects the page index held in Tag. The Tag value is also used by
 * BindData, and the status button passes the current tab index on to ScreenManager with the target
 * screen's name. One LED shows the logical AND of two boolean data holders.
 */
using System;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Kernel.Message;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Class FCROverview.
    /// </summary>
    public partial class FCROverview : BaseScreen, IView
    {
        /// <summary>
        /// Backing flag for Active. The setter writes Visible only when this flag actually changes,
        /// so the two stay in step only while nothing else sets Visible directly.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Time of the most recent assignment of true to Active. It starts at construction time, so
        /// IdleTime counts from when the screen was built until the first activation.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// Designer component container. It is passed to ModelManager Subscribe and Unsubscribe
        /// together with the screen itself, so it must exist before the constructor's Subscribe
        /// calls run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These start as new, separate TabPage objects. The constructor then points them at
        /// tpFcr1, tpFcr2 and tpFcr3, so after construction each holds the same page as its
        /// designer field, even while that page is detached from tbFCR.
        /// </summary>
        private TabPage tpFCR1Bk = new TabPage();
        private TabPage tpFCR2Bk = new TabPage();
        private TabPage tpFCR3Bk = new TabPage();

        private System.Windows.Forms.TabPage tpFcr1;
        private SelviVex.Widgets.CustomGroupBox pnlFCR;
        private System.Windows.Forms.TabPage tpFcr2;
        private System.Windows.Forms.TabPage tpFcr3;
        private System.Windows.Forms.Label lblRegulationMode;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.Label lblFaultCode;
        private System.Windows.Forms.Label lblFault;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.Label lblRunning;
        private System.Windows.Forms.Label lblDriveReady;
        private System.Windows.Forms.Label lblHPGAStatus;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTotalCurrent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCurrentSP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblVoltageSP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFiringAngleLimit;
        /// <summary>
        /// Set by dataHolderFcr1ConvAHpgaOK_ValueChanged to true only when both the A and B holders
        /// for this unit read true.
        /// </summary>
        private SelviVex.Widgets.Data.DataLed ledFcr1Hpga;
        private SelviVex.Widgets.Data.DataLed ledFcr1DriveReady;
        /// <summary>
        /// pnlFCRStatus1, pnlFCRStatus2 and pnlFCRStatus3 are shown or hidden in the count handler,
        /// in the same pattern as the tab pages. Panel 1 is shown for every count, panel 2 for
        /// every count except 1, and panel 3 for every count except 1 and 2.
        /// </summary>
        private System.Windows.Forms.Panel pnlFCRStatus3;
        private SelviVex.Widgets.Data.DataLed ledFcr3Hpga;
        private SelviVex.Widgets.Data.DataLed ledFcr3DriveReady;
        private System.Windows.Forms.Panel pnlFCRStatus2;
        private SelviVex.Widgets.Data.DataLed ledFcr2Hpga;
        private SelviVex.Widgets.Data.DataLed ledFcr2DriveReady;
        private System.Windows.Forms.Panel pnlFCRStatus1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCRTotalCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCRCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCRVoltage;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCRFiringAngle;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyFCRRegulationMode;
        private SelviVex.Widgets.Data.DataLed ledRunningFCR1;
        private SelviVex.Widgets.Data.DataLed ledAlarmFCR1;
        private SelviVex.Widgets.Data.DataLed ledFaultFCR1;
        private SelviVex.Widgets.Data.DataLed ledFaultFCR2;
        private SelviVex.Widgets.Data.DataLed ledAlarmFCR2;
        private SelviVex.Widgets.Data.DataLed ledRunningFCR2;
        private SelviVex.Widgets.Data.DataLed ledFaultFCR3;
        private SelviVex.Widgets.Data.DataLed ledAlarmFCR3;
        private SelviVex.Widgets.Data.DataLed ledRunningFCR3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFaultCodeFCR1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFaultCodeFCR2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFaultCodeFCR3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR1VoltageFbk;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR2VoltageFbk;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR3VoltageFbk;
        /// <summary>
        /// The click handler reads the target screen name from the sender's Tag rather than from
        /// this field. Any button wired to that handler must therefore carry a string Tag, or the
        /// cast fails.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnStatus;
        /// <summary>
        /// Its Value drives the tab layout. The count handler converts Value to text and parses it
        /// as an integer, so the value must print as plain integer text.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dataHolderNumOfFcrs;
        /// <summary>
        /// The HPGA handler reads the Fcr1 A and B holders directly, whichever control raised the
        /// event. The LED therefore reflects the latest value of both each time the handler runs.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvAHpgaOK;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBHpgaOK;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvAHpgaOK;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBHpgaOK;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvAHpgaOK;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBHpgaOK;
        private System.Windows.Forms.Label lblCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR3Current;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR2Current;
        private SelviVex.Widgets.Data.NumericDisplay dplyFCR1Current;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1Rectifier1CurrentFeedback;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1Rectifier2CurrentFeedback;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2Rectifier1CurrentFeedback;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2Rectifier2CurrentFeedback;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3Rectifier1CurrentFeedback;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3Rectifier2CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox9;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier2CurrentFeedback;
        private System.Windows.Forms.Label lblFcr1Rectifier2CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblFcr1ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr1ThermalStatusB;
        private System.Windows.Forms.Label lblThermalStatusFCR1B;
        private SelviVex.Widgets.CustomGroupBox customGroupBox11;
        private SelviVex.Widgets.Data.DataLed ledFcr1ThermalStatusA;
        private SelviVex.Widgets.CustomGroupBox customGroupBox12;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg3;
        private System.Windows.Forms.Panel panel12;
        private SelviVex.Widgets.Data.DataLed ledFcr1ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblFcr1ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblThermalStatusFCR1A;
        private System.Windows.Forms.Label lblFcr1FeedBackConverterA;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier1CurrentFeedback;
        private System.Windows.Forms.Label lblFcr1Rectifier1CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier2CurrentFeedback;
        private System.Windows.Forms.Label lblFcr2Rectifier2CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg6;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg5;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg4;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg3;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblFcr2ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr2ThermalStatusB;
        private System.Windows.Forms.Label lblThermalStatusFCR2B;
        private SelviVex.Widgets.CustomGroupBox customGroupBox3;
        private SelviVex.Widgets.Data.DataLed ledFcr2ThermalStatusA;
        private SelviVex.Widgets.CustomGroupBox customGroupBox4;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg2;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg6;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg5;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg4;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg3;
        private System.Windows.Forms.Panel panel24;
        private SelviVex.Widgets.Data.DataLed ledFcr2ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblFcr2ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblThermalStatusFCR2A;
        private System.Windows.Forms.Label lblFcr2FeedBackConverterA;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier1CurrentFeedback;
        private System.Windows.Forms.Label lblFcr2Rectifier1CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox5;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier2CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox6;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg2;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg6;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg5;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg4;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg3;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label lblFcr3ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvBFusesOKLeg1;
        private SelviVex.Widgets.Data.DataLed ledFcr3ThermalStatusB;
        private System.Windows.Forms.Label lblThermalStatusFCR3B;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvATemperature85OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr1ConvBTemperature85OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvATemperature85OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr2ConvBTemperature85OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvATemperature85OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature65OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature65OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature65OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature65OKCoolingBox;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature85OKPhase1;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature85OKPhase2;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature85OKPhase3;
        private SelviVex.Widgets.Data.DataHolder dataHolderFcr3ConvBTemperature85OKCoolingBox;
        private System.Windows.Forms.Label lblFcr1BVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier2FeedbackVoltage;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier2SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier2SPVoltage;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier1FeedbackVoltage;
        private System.Windows.Forms.Label lblFcr1SPVoltageA;
        private System.Windows.Forms.Label lblFcr1AVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier1SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr1Rectifier1SPVoltage;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier2FeedbackVoltage;
        private System.Windows.Forms.Label lblFcr2SPVoltageB;
        private System.Windows.Forms.Label lblFcr2BVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier2SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier2SPVoltage;
        private System.Windows.Forms.Label lblFcr2FeedBackConverterB;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier1FeedbackVoltage;
        private System.Windows.Forms.Label lblFcr2SPVoltageA;
        private System.Windows.Forms.Label lblFcr2AVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier1SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr2Rectifier1SPVoltage;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier2FeedbackVoltage;
        private System.Windows.Forms.Label lblFcr3SPVoltageB;
        private System.Windows.Forms.Label lblFcr3BVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier2SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier2SPVoltage;
        private System.Windows.Forms.Label lblFcr3FeedBackConverterB;
        private System.Windows.Forms.Label lblFcr3Rectifier2CurrentFeedback;
        private SelviVex.Widgets.CustomGroupBox customGroupBox7;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier1FeedbackVoltage;
        private System.Windows.Forms.Label lblFcr3SPVoltageA;
        private System.Windows.Forms.Label lblFcr3AVoltageFeedback;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier1SPCurrent;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier1SPVoltage;
        private System.Windows.Forms.Label lblFcr3FeedBackConverterA;
        private System.Windows.Forms.Label lblFcr3Rectifier1CurrentFeedback;
        private SelviVex.Widgets.Data.DataLed ledFcr3ThermalStatusA;
        private SelviVex.Widgets.CustomGroupBox customGroupBox8;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg2;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg2;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg6;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg6;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg5;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg5;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg4;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg4;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg3;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg3;
        private System.Windows.Forms.Panel panel36;
        private SelviVex.Widgets.Data.DataLed ledFcr3ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblFcr3ConvAFusesOKLeg1;
        private System.Windows.Forms.Label lblThermalStatusFCR3A;
        private SelviVex.Widgets.Data.NumericDisplay dplyFcr3Rectifier1CurrentFeedback;
        /// <summary>
        /// Pages are detached and re-added at runtime by the count handler. Index bounds used by
        /// SelectTab depend on how many pages are attached at that moment.
        /// </summary>
        public System.Windows.Forms.TabControl tbFCR;
        private System.Windows.Forms.Label lblFcr1SPVoltageB;
        private System.Windows.Forms.Label lblFcr1FeedBackConverterB;
        /// <summary>
        /// btnStatus2 and btnStatus3 behave like btnStatus only if they are wired to the same click
        /// handler with a string Tag.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnStatus2;
        private SelviVex.Widgets.CustomButton btnStatus3;

        public FCROverview()
        {
            // Must run first: the tab page fields, the components container and the data holders
            // the later lines use are only assigned here.
            InitializeComponent();
            // Registers the screen and its container with the shared ModelManager. BindData
            // repeats these two calls and Unload reverses them.
            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(components);

            Dock = DockStyle.Fill;

            // The page references are copied here, after InitializeComponent has created the
            // pages. The copies therefore stay valid once the pages are later detached from tbFCR.
            tpFCR1Bk = tpFcr1;
            tpFCR2Bk = tpFcr2;
            tpFCR3Bk = tpFcr3;

            AddTagLedsThemral();

            HelpLinkPath = "_Toc41556982";
        }

        #region IView Members

        /// <summary>
        /// Setting true refreshes the activity time stamp even when the screen is already active.
        /// For example, two true assignments in a row change Visible once but reset IdleTime twice.
        /// Setting false leaves the stamp alone, so IdleTime keeps growing from the last
        /// activation.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                if (_active != value)
                {
                    // Chained assignment: Visible receives value, and the result of that
                    // assignment, which is value, is stored in _active. Both change together, and
                    // only on a real transition.
                    _active = Visible = value;
                }

                // This check runs after the change check, so an activation that does nothing else
                // still counts as activity.
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Time since Active was last set true, or since construction if it never was. For example,
        /// an activation at 10:00:00 read at 10:05:30 gives 00:05:30. It uses the local clock, so a
        /// change to the system clock shifts the result.
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /// <summary>
        /// Registers with ModelManager again and selects the page index stored in Tag. This does
        /// not wait for the count handler, so the bound is the number of pages attached when
        /// BindData is called.
        /// </summary>
        public void BindData()
        {
            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(components);
            // Tag must hold a boxed int when it is not null, or the cast throws
            // InvalidCastException. A null Tag leaves the current selection unchanged.
            if (Tag != null)
            {
                // An index past the last attached page falls back to the first page. For example,
                // with 3 pages a Tag of 2 selects page index 2, while a Tag of 5 selects 0.
                tbFCR.SelectTab((int) Tag <= tbFCR.TabPages.Count - 1 ? (int) Tag : 0);
            }
        }

        /// <summary>
        /// Removes both registrations made in the constructor and BindData. After this, BindData
        /// must run again for the screen and its container to be registered with ModelManager.
        /// </summary>
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        #endregion

        #region Event Handlers

        private void customGroupBox2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens another screen by name and passes the current tab index as the second argument.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            // The target screen name comes from the clicked control's Tag. A Tag that is not a
            // string makes the cast throw InvalidCastException.
            var screenName = (string) ((Control) sender).Tag;
            // SelectedIndex is -1 when no page is selected, for example right after the pages were
            // cleared. That case is sent as 0 instead.
            ScreenManager.Instance.ShowScreen(screenName, tbFCR.SelectedIndex < 0 ? 0 : tbFCR.SelectedIndex);
        }

        private void pnlFusesStatusA_Paint(object sender, PaintEventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds the visible tab pages and status panels whenever the FCR count changes, then
        /// restores the page index from Tag.
        /// </summary>
        private void dataHolderNumOfFcrs_ValueChanged(object sender, EventArgs e)
        {
            // Detaching every page first makes the Add calls below rebuild the pages in order 1,
            // 2, 3. The Remove calls that follow are then no-ops, because those pages are already
            // gone. The page objects survive because the designer fields and the copies still
            // refer to them.
            tbFCR.Controls.Clear();

            // A null Value throws NullReferenceException, and text that is not an integer throws
            // FormatException. Either way the tab control is left empty, because it was cleared
            // above.
            switch (int.Parse(dataHolderNumOfFcrs.Value.ToString()))
            {
                // A count of 1 attaches only page 1 and shows only status panel 1.
                case 1:
                    tbFCR.Controls.Add(tpFcr1);
                    tbFCR.Controls.Remove(tpFcr2);
                    tbFCR.Controls.Remove(tpFcr3);

                    pnlFCRStatus1.Show();
                    pnlFCRStatus2.Hide();
                    pnlFCRStatus3.Hide();

                    break;

                // A count of 2 attaches pages 1 and 2, shows panels 1 and 2, and hides panel 3.
                case 2:
                    tbFCR.Controls.Add(tpFcr1);
                    tbFCR.Controls.Add(tpFcr2);
                    tbFCR.Controls.Remove(tpFcr3);

                    pnlFCRStatus1.Show();
                    pnlFCRStatus2.Show();
                    pnlFCRStatus3.Hide();


                    break;

                case 3:
                    tbFCR.Controls.Add(tpFcr1);
                    tbFCR.Controls.Add(tpFcr2);
                    tbFCR.Controls.Add(tpFcr3);

                    pnlFCRStatus1.Show();
                    pnlFCRStatus2.Show();
                    pnlFCRStatus3.Show();

                    break;

                // Any other count, such as 0, 4 or a negative number, is laid out like 3: all
                // three pages are attached and all three panels are shown.
                default:
                    tbFCR.Controls.Add(tpFcr1);
                    tbFCR.Controls.Add(tpFcr2);
                    tbFCR.Controls.Add(tpFcr3);

                    pnlFCRStatus1.Show();
                    pnlFCRStatus2.Show();
                    pnlFCRStatus3.Show();

                    break;
            }

            // The same Tag rule as BindData, except that the bound here is the parsed count, not
            // the number of attached pages.
            if (Tag != null)
            {
                // Value is parsed a second time here. For example, with a count of 2, a Tag of 1
                // selects page index 1, while a Tag of 2 falls back to 0.
                int tag = (int) Tag <= int.Parse(dataHolderNumOfFcrs.Value.ToString()) - 1 ? (int) Tag : 0;
                tbFCR.SelectTab(tag);
            }
        }

        /// <summary>
        /// Drives the Fcr1 HPGA LED from both converter holders together. For example, A true and B
        /// false gives false, and only A true and B true lights it.
        /// </summary>
        private void dataHolderFcr1ConvAHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            // Both Values are unboxed to bool, so a null or non-bool value in either holder throws
            // before the LED is updated.
            var HPGAA = (bool) dataHolderFcr1ConvAHpgaOK.Value;
            var HPGAB = (bool) dataHolderFcr1ConvBHpgaOK.Value;
            ledFcr1Hpga.Value = HPGAA && HPGAB;
        }

        #endregion
    }
}
