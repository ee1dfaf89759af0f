/*
 * Builds the furnace overview screen. It binds designer-created widgets to model data, shows the
 * four latest logger messages coloured by priority, and turns operator button presses into model
 * writes or signals. The constructor registers data holders with ModelManager.Instance, including
 * one out-of-range holder per charge weight input, and attaches the logger event. The Load handler
 * attaches the phase-label event and runs both refresh handlers once, so the list and labels are
 * filled before any event arrives. Button handlers ask for confirmation or a keypad value first,
 * and change nothing unless the operator answers Yes or OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;
using Kernel.Message;
using SelviVex.Hmi.Compounds;
using System.Linq;
using System.Globalization;

namespace SelviVex.Hmi.Screens
{
    public partial class FurnaceOverview : BaseScreen, IView
    {

        private bool _active = false;
        /// <summary>
        /// The constructor passes this container as a whole to ModelManager.Instance.Subscribe, so
        /// whatever the designer code adds to it is registered in one call rather than widget by
        /// widget.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblShellNumber;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblStatusPhase3;
        private System.Windows.Forms.Label lblStatusPhase2;
        private System.Windows.Forms.Label lblStatusPhase1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblBlockingPhase3;
        private System.Windows.Forms.Label lblBlockingPhase2;
        private System.Windows.Forms.Label lblBlockingPhase1;
        private System.Windows.Forms.Label lblBlockingValve;
        private System.Windows.Forms.Label lblHeatAvg;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTapTap;
        private System.Windows.Forms.Label lblPowerOffX;
        private System.Windows.Forms.Label lblPowerOnX;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblManSubstationTap;
        private System.Windows.Forms.Label lblManReactorTap;
        private System.Windows.Forms.Label lblManFurnaceTap;
        private SelviVex.Widgets.Data.DataLed ledValvePhase2;
        private SelviVex.Widgets.Data.DataLed ledValvePhase3;
        private SelviVex.Widgets.Data.DataLed ledValvePhase1;
        private SelviVex.Widgets.Data.NumericDisplay dplyChargeAvgMW;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatKWHTon;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyChargeMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualCharge;
        private SelviVex.Widgets.Data.NumericDisplay dplySubstationTapActual;
        private SelviVex.Widgets.Data.NumericDisplay dplySubstationTapSP;
        private SelviVex.Widgets.Data.NumericDisplay dplyReactorTapActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyReactorTapSP;
        private SelviVex.Widgets.Data.NumericDisplay dplyFurnaceTapActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyFurnaceTapSP;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyValveStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyValveStatusPh1;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyValveStatusPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplySetpoint;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyRegulationMode;
        private SelviVex.Widgets.Data.BooleanSwitch btnAutoSmartARC;
        private SelviVex.Widgets.Data.NumericInput btnSmartARC;
        private SelviVex.Widgets.CustomGroupBox gpbAutoMode;
        private SelviVex.Widgets.CustomGroupBox gpbManualOperation;
        private SelviVex.Widgets.CustomGroupBox gpbCharges;
        private SelviVex.Widgets.CustomGroupBox gpbValveOutput;
        private SelviVex.Widgets.CustomGroupBox gpbConstrolStatus;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.Data.NumericInput btnPowerProgram;
        private SelviVex.Widgets.Data.BooleanSwitch btnAutoPowerProgram;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private SelviVex.Widgets.Data.NumericDisplay dplyTotalWeight;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatAvgMW;
        private SelviVex.Widgets.Data.NumericDisplay dplyTapToTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyPowerOn;
        private SelviVex.Widgets.Data.NumericDisplay dplyPowerOff;
        private SelviVex.Widgets.Data.NumericInput btnSubstationTapSP;
        private SelviVex.Widgets.Data.NumericInput btnReactorTapSP;
        private SelviVex.Widgets.Data.NumericInput btnFurnaceTapSP;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private SelviVex.Widgets.GraphPanel graphRegOut;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyControlMode;
        private System.Windows.Forms.Label label36;
        private SelviVex.Widgets.BevelControl bevelControl4;
        private SelviVex.Widgets.BevelControl bevelControl3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyHeatStage;
        private System.Windows.Forms.Label label37;
        private SelviVex.Widgets.BevelControl bevelControl5;
        private SelviVex.Widgets.BevelControl bevelControl6;
        private SelviVex.Widgets.CustomGroupBox gpbHeatStatus;
        private SelviVex.Widgets.CustomGroupBox gpbLastAlarms;
        private SelviVex.Widgets.CustomGroupBox gpbRegulatorStatus;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCounterPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCounterPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCounterPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyNCCCounterPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyNCCCounterPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyNCCCounterPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyIntDeltaPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyIntDeltaPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyIntDeltaPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyAverageErrorPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyAverageErrorPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyAverageErrorPh2;
        private System.Windows.Forms.Label lblRegulatorPhase3;
        private System.Windows.Forms.Label lblRegulatorPhase2;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label lblRegulatorPhase1;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private SelviVex.Widgets.BevelControl bevelControl7;
        private SelviVex.Widgets.Data.NumericInput btnLastCharge;
        private System.Windows.Forms.Label label48;
        private SelviVex.Widgets.Data.NumericDisplay dplyChargeKWHTon;
        private System.Windows.Forms.Label label46;
        private SelviVex.Widgets.BevelControl bevelControl8;
        private SelviVex.Widgets.ArrowButton btnNextCharge;
        private SelviVex.Widgets.ArrowButton btnPreviousCharge;
        private SelviVex.Widgets.CustomButton btnEOH;
        private System.Windows.Forms.FlowLayoutPanel fpnlCharges;
        private System.Windows.Forms.Label lblChWeigntTons1;
        private System.Windows.Forms.Panel pnlChargeWeight1;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel pnlChargeWeight2;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel pnlChargeWeight3;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel pnlChargeWeight4;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight4;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel pnlChargeWeight5;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight5;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel pnlChargeWeight6;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight6;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblChWeigntTons2;
        private System.Windows.Forms.Panel pnlChargeWeight7;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlChargeWeight8;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlChargeWeight9;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlChargeWeight10;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlChargeWeight11;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlChargeWeight12;
        private SelviVex.Widgets.Data.NumericInput btnChargeWeight12;
        private System.Windows.Forms.Label label12;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay meter11;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay meter12;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay meter13;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay meter16;
        private System.Windows.Forms.ListView lsvMessages;
        private System.Windows.Forms.ColumnHeader colTimeStamp;
        private System.Windows.Forms.ColumnHeader colMessage;
        private System.Windows.Forms.Label label13;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay1;
        private SelviVex.Widgets.CustomGroupBox gpbActualProgram;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyRegMode;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFurnaceTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyReactorTap;
        private SelviVex.Widgets.Data.NumericDisplay dplySubstationTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyKWHTon;
        private SelviVex.Widgets.Data.NumericDisplay dplyMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualStep;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay3;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualPowerProgram;
        private System.Windows.Forms.Label lblFurnaceTap;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label lblReactorTap;
        private System.Windows.Forms.Label lblSubstationTap;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private SelviVex.Widgets.Data.NumericInput btnHeatNumber;
        private System.Windows.Forms.Label label15;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput btnArcLength;
        private SelviVex.Widgets.Data.DataLed ledAutoLowerPh1;
        private SelviVex.Widgets.Data.DataLed ledAutoLowerPh3;
        private SelviVex.Widgets.Data.DataLed ledAutoLowerPh2;
        private SelviVex.Widgets.Data.DataLed ledCaveInPh2;
        private SelviVex.Widgets.Data.DataLed ledCaveInPh3;
        private SelviVex.Widgets.Data.DataLed ledCaveInPh1;
        private SelviVex.Widgets.Data.DataLed ledNCCPh1;
        private SelviVex.Widgets.Data.DataLed ledNCCPh3;
        private SelviVex.Widgets.Data.DataLed ledNCCPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatID3;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatID2;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatID1;
        private SelviVex.Widgets.Data.NumericDisplay dplyHeatID0;
        private SelviVex.Widgets.Data.NumericDisplay dplyRegOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyRegOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyRegOutPh1;
        private SelviVex.Widgets.Data.DataHolder dataHolderSubstChanger;
        private SelviVex.Widgets.Data.DataHolder dataHolderReactorChanger;
        /// <summary>
        /// btnLastCharge_Click converts its Value with the invariant culture and uses it as the
        /// upper keypad bound for the last charge number.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dataHolderMaxNumOfCharges;
        private SelviVex.Widgets.Data.DataHolder dataHolderTwinShell;
        private System.Windows.Forms.Panel pnlPowerProgram;
        private System.Windows.Forms.Panel pnlSmartARC;
        private SelviVex.Widgets.Data.DataHolder dataHolderSmartARC;
        private System.Windows.Forms.FlowLayoutPanel fpnlManOp;
        private System.Windows.Forms.Panel pnlManFceTap;
        private System.Windows.Forms.Panel pnlManSubsTap;
        private System.Windows.Forms.Panel pnlManReactorTap;
        private System.Windows.Forms.Panel pnlArcL;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlCtrlFceTap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlCtrlSubstTap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlCtrlReactTap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel fpnlActualPwrProg;
        private SelviVex.Widgets.Data.NumericDisplay dplyOpePwrProgSP;
        private SelviVex.Hmi.Compounds.HeatProgressBar heatProgressBar1;
        private SelviVex.Widgets.Data.NumericDisplay dplyShellNumber;
        private System.Windows.Forms.Label label21;
        private SelviVex.Widgets.BevelControl bevelControl9;
        private SelviVex.Widgets.Data.DataHolder dataHolderZeroCurrent;
        private SelviVex.Widgets.Data.DataHolder dataHolderEOF;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2HMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2H;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2H1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2H3;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2H2;
        private SelviVex.Widgets.Data.DataHolder dataHolderTrackingShell;
        private SelviVex.Widgets.Data.DataHolder dataHolderShellNumber;
        private SelviVex.Widgets.Data.DataHolder dataHolderEOHS2;
        private System.Windows.Forms.Panel pnlHeatNumber;
        private SelviVex.Widgets.Data.NumericDisplay dplySteelTemperature;
        private System.Windows.Forms.Label label20;
        private SelviVex.Widgets.Data.NumericDisplay numDplyShellNumber;
        /// <summary>
        /// The constructor subscribes this holder on its own, apart from the components container.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dataHolderDrivesBased;
        private SelviVex.Widgets.CustomButton btnHeatNumber2;
        private SelviVex.Widgets.Data.DataHolder dhHeatNumberPrefix;
        private SelviVex.Widgets.Data.DataHolder dhHeatNumberMinDigits;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight1;
        private SelviVex.Widgets.Data.DataHolder dhShowDRIWeight;
        private System.Windows.Forms.FlowLayoutPanel fpnlDRIWeight;
        private System.Windows.Forms.Label label24;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight2;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight3;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight4;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight5;
        private SelviVex.Widgets.Data.NumericDisplay dplyDRIWeight6;
        private SelviVex.Widgets.Data.DataHolder dhPigIronWeight;
        private SelviVex.Widgets.Data.DataHolder dhDRIWeight;
        /// <summary>
        /// Its data path is chosen at construction time, depending on which model path exists, and
        /// its value changes go to dhShadowMode_ValueChanged.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dhShadowMode;
        private System.Windows.Forms.Label label25;
        private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAlarms;
        private System.Windows.Forms.TabPage tabPageSamples;
        private SelviVex.Widgets.CustomGroupBox gpbTempSamples;
        private SelviVex.Hmi.Compounds.TemperatureSamples temperatureSamples1;
        private SelviVex.Widgets.CustomButton btnHeatNumber2Long;
        private SelviVex.Widgets.Data.DataLed ledRaisePhase3;
        private SelviVex.Widgets.Data.DataLed ledRaisePhase2;
        private SelviVex.Widgets.Data.DataLed ledRaisePhase1;
        private System.Windows.Forms.Label lblFastRaise;
        private System.Windows.Forms.Label lblmVIntAcc;
        private System.Windows.Forms.Label lblPercentZBalance;
        private System.Windows.Forms.Label lblmOhmAvgErr;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Holds btnChargeWeight1 to btnChargeWeight12 at indices 0 to 11, in the same order as the
        /// Tag values of the out-of-range holders built in the constructor. For example, the holder
        /// for RegExtended.ChargeWeightOutOfRange5 carries Tag 4, which is the index of
        /// btnChargeWeight5 here.
        /// </summary>
        private List<NumericInput> btnChargeWeights = new List<NumericInput>();
        private DateTime _activeStamp = DateTime.Now;

        public FurnaceOverview()
        {
            // Every later step reads designer-created fields, so they must exist first; before
            // this call those fields are still null.
            InitializeComponent();

            // If the model knows "Operation.ShadowMode", the holder binds to it; otherwise it
            // binds to "Operation.BitReserved13". The path is set before the handler is attached.
            dhShadowMode.DataSourcePath = (ModelManager.Instance.Contains("Operation.ShadowMode") ? "Operation.ShadowMode" : "Operation.BitReserved13");
            dhShadowMode.ValueChanged += dhShadowMode_ValueChanged;

            // The logger may raise this event from any thread. The handler guards against disposal
            // and marshals itself onto the UI thread, so the subscription can be made here before
            // the window handle exists.
            Logger.Instance.MessageReceived += Logger_MessageReceived;

            // Registers every component held in the designer container with the model in one call.
            ModelManager.Instance.Subscribe(components);

            // Registered on its own because this constructor does not rely on the components
            // container for this holder.
            ModelManager.Instance.Subscribe(dataHolderDrivesBased);

            this.EnableOpenInPopup = false;

            DataHolder dh = new DataHolder();
            // Runs for i = 1 to 12 and pairs each charge weight input with a new holder for its
            // out-of-range bit. For i = 3, it finds btnChargeWeight3, stores it at index 2, and
            // subscribes a holder with Tag 2 and path "RegExtended.ChargeWeightOutOfRange3".
            for (int i = 1; i <= 12; i++)
            {
                // Passing true searches child controls at any depth, so inputs placed inside
                // panels are still found. Only the first match with this exact name is used.
                NumericInput btnChargeWeight = Controls.Find("btnChargeWeight" + i.ToString(), true)[0] as NumericInput;
                btnChargeWeights.Add(btnChargeWeight);
                // Each iteration needs its own holder, because each one keeps its own Tag and data
                // path. All twelve share dhBitChargeWeight_ValueChanged, which can tell them apart
                // by Tag.
                dh = new DataHolder();
                dh.Tag = (i - 1);
                dh.DataSourcePath = string.Format("RegExtended.ChargeWeightOutOfRange{0}", i);
                dh.ValueChanged += dhBitChargeWeight_ValueChanged;
                ModelManager.Instance.Subscribe(dh);
            }

            // A separate holder tracks the summary alarm path Alarms.ChargeWeightOutOfRange, apart
            // from the twelve per-charge bits, and reports to its own handler.
            dh = new DataHolder();
            dh.DataSourcePath = "Alarms.ChargeWeightOutOfRange";
            dh.ValueChanged += dhChargeWeightOutOfRange_ValueChanged;
            ModelManager.Instance.Subscribe(dh);
            
        }

        /// <summary>
        /// Rebuilds the message list from the logger's latest entries. The logger event calls it,
        /// and FurnaceOverview_Load also calls it directly to fill the list at startup.
        /// </summary>
        private void Logger_MessageReceived(object sender, EventArgs e)
        {
            // Returns before touching the control once disposal has started, because calling
            // BeginInvoke on a disposed control throws.
            if (this.IsDisposed || this.Disposing) return;
            if (InvokeRequired)
            {
                // BeginInvoke queues the same handler on the UI thread without blocking the
                // logger's thread. On that second pass InvokeRequired is false, and the body runs.
                BeginInvoke(new EventHandler(Logger_MessageReceived), sender, e);
                return;
            }

            // If reading any field of a line throws, the outer catch logs the exception and the
            // list keeps only the items added before the failure.
            try
            {
                // The list is cleared and refilled on every call, so it always shows just the
                // current batch of up to four messages.
                Table messages = Logger.Instance.GetMessages(4);
                lsvMessages.Items.Clear();
                foreach (DataLine line in messages)
                {
                    string[] values = new string[2];
                    // The stored timestamp goes through Util.ToLocalTime before display. It is
                    // shown as month/day plus a space, followed by the current culture's long time
                    // pattern.
                    DateTime ts = Util.ToLocalTime((DateTime)line["TimeStamp"]);
                    values[0] = ts.ToString("MM/dd ", CultureInfo.CurrentCulture) + ts.ToLongTimeString();

                    // The message text is followed by a phase name that Util.GetPhaseNameByJSON
                    // derives from the line's InnerData JSON text.
                    values[1] = line["Message"].ToString() + Util.GetPhaseNameByJSON(line["InnerData"].ToString());

                    try
                    {
                        // A Count of 3 appends a space and Messages.NTimes formatted with 3. A
                        // Count of 0 or 1 appends nothing. A value that cannot be converted is
                        // swallowed by the empty catch and leaves the text as it is.
                        int n = Convert.ToInt32(line["Count"], CultureInfo.InvariantCulture);
                        if (n > 1) values[1] += " " + String.Format(CultureInfo.InvariantCulture, Messages.NTimes, n);
                    }
                    catch { }

                    ListViewItem item = new ListViewItem(values);

                    // The priority defaults to Unknown and stays Unknown if the cast fails.
                    // Unknown and any other value not listed below fall through the switch, and
                    // the item keeps the list's default text colour.
                    Priority p = Priority.Unknown;
                    try
                    {
                        p = (Priority)line["Priority"];
                    }
                    catch { }

                    // Maps severity to text colour, from red for Fatal, through orange shades for
                    // Critical and Error, to green for Notice and Information and light blue for
                    // Debug and Trace.
                    switch (p)
                    {
                        case Priority.Fatal:
                            item.ForeColor = System.Drawing.Color.Red;
                            break;

                        case Priority.Critical:
                            item.ForeColor = System.Drawing.Color.OrangeRed;
                            break;

                        case Priority.Error:
                            item.ForeColor = System.Drawing.Color.Orange;
                            break;

                        case Priority.Warning:
                            // A yellow-orange (255, 200, 0) that stands between Orange (Error)
                            // and the green used for Notice/Information.
                            item.ForeColor = System.Drawing.Color.FromArgb(255, 200, 0);
                            break;

                        case Priority.Notice:
                        case Priority.Information:
                            item.ForeColor = System.Drawing.Color.LimeGreen;
                            break;

                        case Priority.Debug:
                        case Priority.Trace:
                            item.ForeColor = System.Drawing.Color.LightSkyBlue;
                            break;
                    }

                    lsvMessages.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the list is published to the logger under the source
                // "HMI.FurnaceOverview" rather than passed on to the event raiser.
                Logger.Instance.Publish(Priority.Unknown, TimeClient.Instance.DateTimeUtcNow, "HMI.FurnaceOverview", ex, false, true);
            }
        }

        /// <summary>
        /// Skipped in the designer, so design-time loading never touches the ScreenManager or
        /// Logger singletons.
        /// </summary>
        private void FurnaceOverview_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The phase-label event is attached here, at Load, rather than in the constructor.
                ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
                // Both handlers are called once by hand, so the message list and phase labels are
                // filled immediately instead of waiting for the first event.
                Logger_MessageReceived(Logger.Instance, EventArgs.Empty);
                ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Applies ScreenManager's short phase names to three label triplets: the status row, the
        /// blocking row and the regulator row. It runs at Load and on every PhaseLabelsChanged
        /// event.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetShortNamePhaseLabels(lblStatusPhase1, lblStatusPhase2, lblStatusPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblBlockingPhase1, lblBlockingPhase2, lblBlockingPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblRegulatorPhase1, lblRegulatorPhase2, lblRegulatorPhase3);
        }

        /// <summary>
        /// Only a Yes answer sends "HMIChargeIncrement" with
        /// ModelManager.Instance.TrackingShellNumber as its argument. Any other dialog result sends
        /// nothing.
        /// </summary>
        private void btnNextCharge_Click(object sender, EventArgs e)
        {
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.Check, Messages.IncrementChargeNumber, Properties.Resources.ChargeNumber);

            if (result == DialogResult.Yes)
                HmiClient.Instance.SendSignal("HMIChargeIncrement", ModelManager.Instance.TrackingShellNumber);
        }

        /// <summary>
        /// Mirrors btnNextCharge_Click, but sends "HMIChargeDecrement" with the tracking shell
        /// number after a Yes answer.
        /// </summary>
        private void btnPreviousCharge_Click(object sender, EventArgs e)
        {
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.Check, Messages.DecrementChargeNumber, Properties.Resources.ChargeNumber);

            if (result == DialogResult.Yes)
                HmiClient.Instance.SendSignal("HMIChargeDecrement", ModelManager.Instance.TrackingShellNumber);
        }

        private void btnLastCharge_Click(object sender, EventArgs e)
        {
            // With a holder value of 6, the keypad below is opened with bounds 1 and 6.
            int maxCharges = Convert.ToInt32(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);
            // The captured integer is written as a short to the button's own data path, and only
            // when the keypad returns OK.
            KeypadResult result = Keypad.CaptureInteger(1, maxCharges, Properties.Resources.LastCharge);
            if (result.DialogResult == DialogResult.OK)
                ModelManager.Instance.SaveValue(btnLastCharge.DataSourcePath, result.ShortValue);
        }

        /// <summary>
        /// The write target comes from the sender, not from a fixed field, so one handler can serve
        /// any of the charge weight inputs. Each input then writes to its own DataSourcePath.
        /// </summary>
        private void btnChargeWeight_Click(object sender, EventArgs e)
        {
            NumericInput btn = (NumericInput)sender;

            // The keypad bounds come from the MinLimit and MaxLimit of the "ChargeWeight" variable
            // in VarsManager, cast to double. On OK, the captured double is saved.
            KeypadResult result = Keypad.CaptureDouble((double)VarsManager.Instance["ChargeWeight"].MinLimit, (double)VarsManager.Instance["ChargeWeight"].MaxLimit, Properties.Resources.ChargeWeight);
            if (result.DialogResult == DialogResult.OK)
                ModelManager.Instance.SaveValue(btn.DataSourcePath, result.DoubleValue);
        }

        private void btnAutoPowerProgram_Click(object sender, EventArgs e)
        {
            // Writes the negation of the switch's current value to its data path. This handler
            // does not set btnAutoPowerProgram.Value itself.
            ModelManager.Instance.SaveValue(btnAutoPowerProgram.DataSourcePath, !btnAutoPowerProgram.Value);
        }

        private void btnPowerProgram_Click(object sender, EventArgs e)
        {
            // Offers 1 to 100, starts from the current IntValue, and saves the result as a short
            // after OK.
            KeypadResult result = Keypad.CaptureInteger(1, 100, btnPowerProgram.IntValue, Properties.Resources.PowerProgram);
            if (result.DialogResult == DialogResult.OK)
                ModelManager.Instance.SaveValue(btnPowerProgram.DataSourcePath, result.ShortValue);
        }

        private void btnAutoSmartARC_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the power program switch: the negated current value is
            // written to the model, and the widget is not set here.
            ModelManager.Instance.SaveValue(btnAutoSmartARC.DataSourcePath, !btnAutoSmartARC.Value);
        }

        private void btnSmartARC_Click(object sender, EventArgs e)
        {
            // Same pattern as the power program input, but with an upper bound of 99 and the
            // SmartArcNumber caption.
            KeypadResult result = Keypad.CaptureInteger(1, 99, btnSmartARC.IntValue, Properties.Resources.SmartArcNumber);
            if (result.DialogResult == DialogResult.OK)
                ModelManager.Instance.SaveValue(btnSmartARC.DataSourcePath, result.ShortValue);
        }

        private void btnFurnaceTapSP_Click(object sender, EventArgs e)
        {
            // The sender, cast with as, is passed as an IDataDisplay and is null if the cast
            // fails. It goes to CaptureManualSPValue together with the FurnaceTapSP caption and
            // the tap count from ModelManager.GetNumberOfTaps("Furnace").
            CaptureManualSPValue(sender as IDataDisplay, Properties.Resources.FurnaceTapSP, ModelManager.GetNumberOfTaps("Furnace"));
        }

      

    }
}
