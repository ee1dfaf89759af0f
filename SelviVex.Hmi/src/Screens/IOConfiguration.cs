/*
 * Declares the state of a partial WinForms screen class that derives from BaseScreen and
 * implements IView. The class body holds only field declarations and no methods, so nothing here
 * sets a field or defines call order. The fields are references to widgets, layout containers,
 * three lists of numeric controls, two flags and a set of DataHolder objects. Their names show
 * recurring groups: per-phase inputs with live displays, grouped or per-phase min/max scaling, and
 * ComboBox selectors paired with a NumericDisplay. The aliases make Point and FontStyle bind to
 * System.Drawing, and make Style stand for System.Drawing.Font, a font type rather than a style.
 */
#region Using directives

using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Tools;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZedGraph;
using Point = System.Drawing.Point;
using FontStyle = System.Drawing.FontStyle;
using Style = System.Drawing.Font;

#endregion Using directives

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Input/output configuration screen.
    /// </summary>
    public partial class IOConfiguration : BaseScreen, IView
    {
        #region Attributes

        /// <summary>
        /// Helper compound of type Compounds.OldIOConfiguration. The short Compounds prefix
        /// resolves through the enclosing SelviVex.Hmi namespace to SelviVex.Hmi.Compounds. It has
        /// no initializer, so it stays null until assigned.
        /// </summary>
        private Compounds.OldIOConfiguration _oldIOConfiguration;
        private TabPage tpPageCounterBalance;
        /// <summary>
        /// Container for components that are not child controls. Under the standard Windows Forms
        /// pattern, these components are disposed together with the screen.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// List of numeric input widgets. It has no initializer, so it is null until a list is
        /// created and assigned, and code that iterates it must run after that.
        /// </summary>
        private List<NumericInput> channels;
        /// <summary>
        /// List of numeric display widgets, declared beside the channel input list. Like the other
        /// two lists, it is null until assigned.
        /// </summary>
        private List<NumericDisplay> values;
        /// <summary>
        /// List of display widgets for filtered readings. It is the only list named with a capital
        /// first letter, so references must match that spelling exactly.
        /// </summary>
        private List<NumericDisplay> Filteredvalues;
        /// <summary>
        /// This attribute indicates if the panel is expanded.
        /// </summary>
        private bool _expanded;
        /// <summary>
        /// This attribute indicates if the Amplifier is active.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Primary-side ratio entries, each given as two numbers: divider R1 and R2, PT rate Hi and
        /// Lo, shunt rate V and A, CT rate Hi and Lo, plus single isolator gains. The declaration
        /// order is mixed, so match them by name, not by position.
        /// </summary>
        private NumericInput btnPrimaryVDividerR2;
        private NumericInput btnPrimaryPTRateLo;
        private NumericInput btnIShuntRateV;
        private NumericInput btnCTRateLo;
        private NumericInput btnPrimaryVIsolatorGain;
        private NumericInput btnPrimaryVDividerR1;
        /// <summary>
        /// Captions for the ratio groups above.
        /// </summary>
        private CustomLabel lblPrimVoltIsolator;
        private CustomLabel lblPrimaryVoltageDivider;
        private NumericInput btnPrimaryPTRateHi;
        private NumericInput btnIIsolatorGain;
        private NumericInput btnIShuntRateA;
        private NumericInput btnCTRateHi;
        private CustomLabel lblPrimaryPTRate;
        private CustomLabel lblCurrentIsolator;
        private CustomLabel lblCurrentShuntRate;
        private CustomLabel lblCTRate;
        /// <summary>
        /// Label fields named only by a number. Find one by its text or its position on the form,
        /// not by its name.
        /// </summary>
        private CustomLabel label50;
        private CustomLabel lblRMS;
        private CustomLabel label49;
        /// <summary>
        /// Invert check boxes, one for the primary voltage and one for each phase of voltage and
        /// current. Together they make seven independent flags.
        /// </summary>
        private CheckBoxDisplay ckbPrimaryVInvert;
        private CheckBoxDisplay ckbPhase3VInvert;
        private CheckBoxDisplay ckbPhase2VInvert;
        private CheckBoxDisplay ckbPhase1VInvert;
        private CheckBoxDisplay ckbPhase3IInvert;
        private CheckBoxDisplay ckbPhase2IInvert;
        private CheckBoxDisplay ckbPhase1IInvert;
        /// <summary>
        /// Per-signal input channel and adjust-factor entries for primary voltage, for phase
        /// voltages 1 to 3 and for phase currents 1 to 3. Each signal has one channel input and one
        /// adjust input.
        /// </summary>
        private NumericInput btnPrimaryVAdjust;
        private NumericInput btnPhase3VAdjust;
        private NumericInput btnPhase2VAdjust;
        private NumericInput btnPrimaryVInput;
        private NumericInput btnPhase3VInput;
        private NumericInput btnPhase2VInput;
        /// <summary>
        /// Column and row captions for the channel, adjust and phase grid.
        /// </summary>
        private CustomLabel lblAdjustFactor;
        private CustomLabel lblPrimaryV;
        private CustomLabel lblVPh3;
        private CustomLabel lblVPh2;
        private CustomLabel lblVPh1;
        private NumericInput btnPhase1VAdjust;
        private NumericInput btnPhase3IAdjust;
        private NumericInput btnPhase2IAdjust;
        private NumericInput btnPhase1IAdjust;
        private CustomLabel lblInputChannel;
        private NumericInput btnPhase1VInput;
        private NumericInput btnPhase3IInput;
        private NumericInput btnPhase2IInput;
        private NumericInput btnPhase1IInput;
        private CustomLabel lblIPh3;
        private CustomLabel lblIPh2;
        private CustomLabel lblIPh1;
        /// <summary>
        /// Group boxes named only by a number. Identify the controls they contain by the controls'
        /// own names.
        /// </summary>
        private CustomGroupBox customGroupBox1;
        private CustomGroupBox customGroupBox3;
        /// <summary>
        /// Per-phase polarity-invert check boxes. They are separate from the ckbPhaseNVInvert and
        /// ckbPhaseNIInvert boxes declared above.
        /// </summary>
        private CheckBoxDisplay ckbInvertPolarityPhase1;
        private CheckBoxDisplay ckbInvertPolarityPhase3;
        private CheckBoxDisplay ckbInvertPolarityPhase2;
        private CustomGroupBox customGroupBox2;
        /// <summary>
        /// A queue-length input, plus paired frequency widgets. A radio button for each of 50 Hz
        /// and 60 Hz sits next to a numeric input of its own. Because radio buttons in one
        /// container are mutually exclusive, only one of rdb50Hz and rdb60Hz can be checked at a
        /// time if they share a parent.
        /// </summary>
        private NumericInput btnDynQueue;
        private NumericInput btn60Hz;
        private CustomRadioButton rdb50Hz;
        private CustomRadioButton rdb60Hz;
        private NumericInput btn50Hz;
        private System.Windows.Forms.Label lblDynQueue;
        private CustomLabel customLabel11;
        /// <summary>
        /// Caption and check box for current tap compensation.
        /// </summary>
        private CustomLabel lblITapComp;
        private CheckBoxDisplay ckbITapCompensation;
        /// <summary>
        /// Read-only live values. There is an actual display and an RMS display for the primary
        /// voltage and for each phase voltage and current, plus one AC frequency display. That
        /// makes fifteen display fields in total.
        /// </summary>
        private NumericDisplay dplyPrimaryVActual;
        private NumericDisplay dplyPhase3VActual;
        private NumericDisplay dplyPhase2VActual;
        private NumericDisplay dplyPhase1VActual;
        private NumericDisplay dplyPhase3IActual;
        private NumericDisplay dplyPhase2IActual;
        private NumericDisplay dplyPhase1IActual;
        private NumericDisplay dplyPrimaryVRMS;
        private NumericDisplay dplyPhase3VRMS;
        private NumericDisplay dplyPhase2VRMS;
        private NumericDisplay dplyPhase1VRMS;
        private NumericDisplay dplyPhase3IRMS;
        private NumericDisplay dplyPhase2IRMS;
        private NumericDisplay dplyPhase1IRMS;
        private NumericDisplay dplyACFrequency;
        /// <summary>
        /// Plain WinForms labels, unlike the CustomLabel captions used elsewhere.
        /// </summary>
        private System.Windows.Forms.Label lblRateAdjust;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Check box for DC removal.
        /// </summary>
        private CheckBoxDisplay ckbRemoveDC;
        /// <summary>
        /// Bevel decorations named only by number.
        /// </summary>
        private BevelControl bevelControl2;
        private BevelControl bevelControl1;
        private BevelControl bevelControl3;
        /// <summary>
        /// Voltage scaling entered as a Down value and an Up value, with captions for each.
        /// </summary>
        private NumericInput btnVoltageScalingDown;
        private NumericInput btnVoltageScalingUp;
        private System.Windows.Forms.Label lblVoltageScaling;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.Label lblUp;
        /// <summary>
        /// Top-level tab control with an electrical page and a VME page.
        /// </summary>
        private TabControl tabControlIOConfig;
        private TabPage tabPageElectricalIO;
        private TabPage tabPageVmeIO;
        /// <summary>
        /// Analog input group with its scan-time caption.
        /// </summary>
        private CustomGroupBox gpbAnalogInputs;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblAIScanTime;
        /// <summary>
        /// VME carrier group. Four string displays are paired with captions lblIPA to lblIPD for
        /// modules 1 to 4, and a numeric input holds the short I/O address.
        /// </summary>
        private CustomGroupBox gpbVMECarrier;
        private StringDisplay dplyIPModule4;
        private System.Windows.Forms.Label lblIPD;
        private StringDisplay dplyIPModule3;
        private System.Windows.Forms.Label lblIPC;
        private StringDisplay dplyIPModule2;
        private System.Windows.Forms.Label lblIPB;
        private StringDisplay dplyIPModule1;
        private System.Windows.Forms.Label lblIPA;
        private NumericInput btnVmeShortIOAddress;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblShortIOAddress;
        /// <summary>
        /// Two toolbars of the Compounds.ToolBar type, one for the electrical page and one for the
        /// VME page. The Compounds qualifier makes the name bind to that type.
        /// </summary>
        private Compounds.ToolBar toolBarIOConfig;
        private Compounds.ToolBar toolBarVmeIO;
        /// <summary>
        /// Secondary-side voltage entries: divider R1 and R2, isolator gain, and PT rate Hi and Lo.
        /// They mirror the primary-side set, which carries the Primary prefix.
        /// </summary>
        private NumericInput btnVDividerR2;
        private NumericInput btnPTRateLo;
        private NumericInput btnVIsolatorGain;
        private NumericInput btnVDividerR1;
        private NumericInput btnPTRateHi;
        private CustomLabel lblVoltageDivider;
        private CustomLabel lblVoltageIsolator;
        private CustomLabel lblPTRate;
        /// <summary>
        /// Non-visual DataHolder fields for the spare output channel, split into a high bit and a
        /// low bit.
        /// </summary>
        private DataHolder dthSpareOutChHighBit;
        private DataHolder dthSpareOutChLowBit;
        /// <summary>
        /// String display named only by a number.
        /// </summary>
        private StringDisplay stringDisplay1;
        /// <summary>
        /// Raw and filtered value displays for the position and pressure channels, one pair per
        /// phase. Each ValuePhN field matches a FiltValuePhN field of the same signal and phase.
        /// </summary>
        private NumericDisplay dplyPositionChannelValuePh3;
        private NumericDisplay dplyPositionChannelFiltValuePh3;
        private NumericDisplay dplyPositionChannelValuePh2;
        private NumericDisplay dplyPositionChannelValuePh1;
        private NumericDisplay dplyPositionChannelFiltValuePh2;
        private NumericDisplay dplyPressureChannelValuePh3;
        private NumericDisplay dplyPositionChannelFiltValuePh1;
        private NumericDisplay dplyPressureChannelValuePh2;
        private NumericDisplay dplyPressureChannelFiltValuePh3;
        private NumericDisplay dplyPressureChannelValuePh1;
        private NumericDisplay dplyPressureChannelFiltValuePh2;
        private NumericDisplay dplyPressureChannelFiltValuePh1;
        /// <summary>
        /// Channel-number inputs for pressure and position, one per phase. The numericInputN fields
        /// between them carry only numbers in their names, so identify them by location.
        /// </summary>
        private NumericInput btnPressureChannelPh1;
        private NumericInput btnPressureChannelPh2;
        private NumericInput btnPressureChannelPh3;
        private NumericInput btnPositionChannelPh1;
        private NumericInput numericInput5;
        private NumericInput numericInput6;
        private NumericInput numericInput7;
        private NumericInput numericInput8;
        private NumericInput btnPositionChannelPh2;
        private NumericInput btnPositionChannelPh3;
        private NumericInput numericInput11;
        private NumericInput numericInput12;
        /// <summary>
        /// Check boxes named only by number, declared alongside the channel inputs above.
        /// </summary>
        private CheckBoxDisplay checkBoxDisplay1;
        private CheckBoxDisplay checkBoxDisplay2;
        private CheckBoxDisplay checkBoxDisplay3;
        private CheckBoxDisplay checkBoxDisplay4;
        private CheckBoxDisplay checkBoxDisplay5;
        private CheckBoxDisplay checkBoxDisplay6;
        /// <summary>
        /// Captions named only by number.
        /// </summary>
        private CustomLabel customLabel2;
        private CustomLabel customLabel3;
        private CustomLabel customLabel5;
        private CustomLabel customLabel6;
        private CustomLabel customLabel7;
        private CustomLabel customLabel8;
        private CustomLabel customLabel9;
        private CustomLabel customLabel12;
        private CustomLabel customLabel13;
        private CustomLabel customLabel14;
        private CustomLabel customLabel15;
        /// <summary>
        /// Pressure range block. A panel holds the circuit, a ComboBox selects the range, and
        /// numeric inputs hold the min and max.
        /// </summary>
        private Panel pnlPressureCircuit;
        private ComboBox cmbPressureRange;
        private NumericInput btnPressureMin;
        private NumericInput btnPressureMax;
        /// <summary>
        /// Position range block, built the same way as the pressure block: captions, min and max
        /// inputs, a range ComboBox and a circuit panel.
        /// </summary>
        private System.Windows.Forms.Label lblPositionMax;
        private System.Windows.Forms.Label lblPositionMin;
        private NumericInput btnPositionMin;
        private NumericInput btnPositionMax;
        private ComboBox cmbPositionRange;
        private Panel pnlPositionCircuit;
        private System.Windows.Forms.Label lblPositionRange;
        private System.Windows.Forms.Label lblPressureRange;
        /// <summary>
        /// Multiplier displays for pressure and position, each with a caption. A display is output
        /// only and does not take entry.
        /// </summary>
        private NumericDisplay dplyPressureMultiplier;
        private System.Windows.Forms.Label label19;
        private NumericDisplay dplyPositionMultiplier;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Display named only by number. The string display next to it shows the pressure range.
        /// </summary>
        private NumericDisplay numericDisplay36;
        private StringDisplay dplyPressureRange;
        /// <summary>
        /// VME analog-input range selector, paired with a NumericDisplay of the same subject. The
        /// same ComboBox-plus-display pairing is used for encoding type, wheel-diameter units and
        /// isolation board model.
        /// </summary>
        private ComboBox cmbVmeAIRange;
        private System.Windows.Forms.Label label12;
        private NumericDisplay dplyVmeAIRange;
        /// <summary>
        /// Speed channel block. Raw and filtered displays, a channel input and a check box are
        /// declared per phase, interleaved with numericInputN fields that have only numbers in
        /// their names.
        /// </summary>
        private NumericDisplay dplySpeedChannelValuePh3;
        private NumericDisplay dplySpeedChannelValuePh2;
        private NumericDisplay dplySpeedChannelFiltValuePh3;
        private NumericDisplay dplySpeedChannelValuePh1;
        private NumericInput btnSpeedChannelPh3;
        private NumericDisplay dplySpeedChannelFiltValuePh2;
        private NumericInput numericInput18;
        private CheckBoxDisplay checkBoxDisplay9;
        private NumericInput btnSpeedChannelPh2;
        private NumericInput numericInput16;
        private NumericDisplay dplySpeedChannelFiltValuePh1;
        private CheckBoxDisplay checkBoxDisplay8;
        private NumericInput btnSpeedChannelPh1;
        private NumericInput numericInput14;
        private CheckBoxDisplay checkBoxDisplay7;
        private CustomLabel customLabel17;
        private CustomLabel customLabel16;
        private CustomLabel customLabel4;
        /// <summary>
        /// Speed range block: range text, multiplier, min and max inputs, range ComboBox and
        /// circuit panel. It is laid out like the pressure and position blocks.
        /// </summary>
        private StringDisplay dplySpeedRange;
        private NumericDisplay dplySpeedMultiplier;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblSpeedRange;
        private System.Windows.Forms.Label lblSpeedMax;
        private System.Windows.Forms.Label lblSpeedMin;
        private NumericInput btnSpeedMin;
        private NumericInput btnSpeedMax;
        private ComboBox cmbSpeedRange;
        private Panel pnlSpeedCircuit;
        /// <summary>
        /// Pressure offset display, plus displays named only by number.
        /// </summary>
        private NumericDisplay dplyPressureOffset;
        private System.Windows.Forms.Label label1;
        private NumericDisplay numericDisplay4;
        private NumericDisplay numericDisplay3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Inner VME tab control with pages for the IP330 analog inputs, counters and resolvers.
        /// The pages of this tab control are separate from the outer electrical and VME pages.
        /// </summary>
        private TabControl tabVme;
        private TabPage tabPageAIIP330;
        private TabPage tabPageVmeCounters;
        /// <summary>
        /// Counter group with its captions. Each phase has a PPR input, a wheel-diameter input, a
        /// channel input and an encoding-type ComboBox.
        /// </summary>
        private CustomGroupBox cgbVMECounters;
        private CustomLabel customLabel19;
        private CustomLabel customLabel20;
        private CustomLabel customLabel21;
        private CustomLabel customLabel22;
        private CustomLabel lblVMECountersPh1;
        private StringDisplay stringDisplay5;
        private NumericInput btnPPRPh1;
        private NumericInput btnWheelDiameterPh1;
        private NumericInput btnChannelPh1;
        private ComboBox cmbEncodingTypePh1;
        /// <summary>
        /// Offset and multiplier displays for counter phases 1 to 3, with their captions.
        /// </summary>
        private NumericDisplay dplyOffsetPh3;
        private NumericDisplay dplyMultiplierPh3;
        private NumericDisplay dplyOffsetPh2;
        private NumericDisplay dplyMultiplierPh2;
        private NumericDisplay dplyOffsetPh1;
        private CustomLabel lblOffset;
        private CustomLabel lblMultiplier;
        private NumericDisplay dplyMultiplierPh1;
        private ComboBox cmbEncodingTypePh3;
        private NumericInput btnPPRPh3;
        private NumericInput btnWheelDiameterPh3;
        private NumericInput btnChannelPh3;
        private CustomLabel lblVMECountersPh3;
        private ComboBox cmbEncodingTypePh2;
        private NumericInput btnPPRPh2;
        private NumericInput btnWheelDiameterPh2;
        private NumericInput btnChannelPh2;
        private CustomLabel lblVMECountersPh2;
        /// <summary>
        /// Numeric displays of the selected encoding type, one per phase. Each pairs with the
        /// cmbEncodingTypePhN selector of the same phase.
        /// </summary>
        private NumericDisplay dplyEncodingTypePh3;
        private NumericDisplay dplyEncodingTypePh2;
        private NumericDisplay dplyEncodingTypePh1;
        /// <summary>
        /// A wheel-diameter unit selector and its display, shared by all counter phases rather than
        /// set per phase.
        /// </summary>
        private System.Windows.Forms.Label lblWheelDiameterUnits;
        private NumericDisplay dplyWheelDiameterUnits;
        private ComboBox cmbWheelDiameterUnits;
        /// <summary>
        /// Enable flag for the VME counters and a flag for harmonics generation.
        /// </summary>
        private CheckBoxDisplay ckbVMECountersEnabled;
        private CheckBoxDisplay ckbHarmonicsGeneration;
        private CustomLabel customLabel26;
        /// <summary>
        /// Calibration button with captions for the input-value and read-value columns.
        /// NumericInput entries follow for the primary voltage and for each phase voltage and
        /// current.
        /// </summary>
        private CustomButton btnCalibration;
        private CustomLabel lblInputValue;
        private CustomLabel lblReadValue;
        private NumericInput btnPrimaryVValue;
        private NumericInput btnPhase3VValue;
        private NumericInput btnPhase2VValue;
        private NumericInput btnPhase1VValue;
        private NumericInput btnPhase3IValue;
        private NumericInput btnPhase2IValue;
        private NumericInput btnPhase1IValue;
        /// <summary>
        /// Counter invert check boxes, one per phase, with their caption.
        /// </summary>
        private CheckBoxDisplay ckbInvertPh3;
        private CheckBoxDisplay ckbInvertPh2;
        private CheckBoxDisplay ckbInvertPh1;
        private CustomLabel lblInvertEncoders;
        /// <summary>
        /// Resolvers tab page.
        /// </summary>
        private TabPage tabPageVmeResolvers;
        /// <summary>
        /// Trending group. Zoom, unzoom and scaling buttons act on a CustomZedGraph. Check boxes
        /// select per-phase series for regulator output, electrode position and electrode speed,
        /// with three boxes for each of the three signals.
        /// </summary>
        private CustomGroupBox gpbTrendings;
        private CustomButton btnZoomV;
        private CustomButton btnZoomH;
        private CustomCheckBox ckbRegOut1;
        private CustomCheckBox ckbRegOut3;
        private CustomCheckBox ckbRegOut2;
        private CustomLabel lblRegulatorOut;
        private CustomCheckBox ckbElectrodePos1;
        private CustomCheckBox ckbElectrodePos3;
        private CustomCheckBox ckbElectrodePos2;
        private CustomLabel lblElectrodePosition;
        private CustomCheckBox ckbElectrodeSpeed1;
        private CustomCheckBox ckbElectrodeSpeed3;
        private CustomCheckBox ckbElectrodeSpeed2;
        private CustomLabel lblElectrodeSpeed;
        private CustomButton btnUnzoomAll;
        private CustomButton btnUnzoom;
        private CustomButton btnScaling;
        private CustomZedGraph graph;
        /// <summary>
        /// Resolver group. Each phase has enable and invert flags, resolution and speed fields,
        /// channel and wheel-diameter inputs, and a resolution ComboBox. Offset and multiplier
        /// displays and a shared wheel-diameter unit selector complete the group.
        /// </summary>
        private CustomGroupBox cgbVMEResolvers;
        private CheckBoxDisplay ckbResolversEnabledPh3;
        private CheckBoxDisplay ckbResolversEnabledPh2;
        private CheckBoxDisplay ckbResolversEnabledPh1;
        private CustomLabel customLabel23;
        private NumericDisplay dplyResolversResolutionPh3;
        private NumericDisplay dplyResolversResolutionPh2;
        private CustomLabel lblResolversSpeed;
        private NumericDisplay dplyResolversResolutionPh1;
        private CheckBoxDisplay ckbResolversInvertPh3;
        private CheckBoxDisplay ckbResolversInvertPh2;
        private CheckBoxDisplay ckbResolversInvertPh1;
        private CustomLabel lblInvertResolvers;
        private NumericDisplay dplyResolversWheelDiameterUnits;
        private ComboBox cmbResolversWheelDiameterUnits;
        private System.Windows.Forms.Label label4;
        private NumericDisplay dplyResolversOffsetPh3;
        private NumericDisplay dplyResolversMultiplierPh3;
        private NumericDisplay dplyResolversOffsetPh2;
        private NumericDisplay dplyResolversMultiplierPh2;
        private NumericDisplay dplyResolversOffsetPh1;
        private CustomLabel lblResolversOffset;
        private CustomLabel lblResolversMultiplier;
        private NumericDisplay dplyResolversMultiplierPh1;
        private ComboBox cmbResolversResolutionPh3;
        private NumericInput btnResolversWheelDiameterPh3;
        private NumericInput btnResolversChannelPh3;
        private CustomLabel lblVMEResolversPh3;
        private ComboBox cmbResolversResolutionPh2;
        private NumericInput btnResolversWheelDiameterPh2;
        private NumericInput btnResolversChannelPh2;
        private CustomLabel lblVMEResolversPh2;
        private ComboBox cmbResolversResolutionPh1;
        private NumericInput btnResolversWheelDiameterPh1;
        private NumericInput btnResolversChannelPh1;
        private CustomLabel customLabel25;
        private CustomLabel customLabel27;
        private CustomLabel customLabel28;
        private CustomLabel lblVMEResolversPh1;
        private StringDisplay stringDisplay2;
        private CustomLabel lblResolversResolution;
        /// <summary>
        /// Resolution displays for each phase. They are separate from the
        /// dplyResolversResolutionPhN fields declared above.
        /// </summary>
        private NumericDisplay dplyResolutionPh3;
        private NumericDisplay dplyResolutionPh2;
        private NumericDisplay dplyResolutionPh1;
        private NumericInput btnResolversSpeedPh3;
        private NumericInput btnResolversSpeedPh2;
        private NumericInput btnResolversSpeedPh1;
        /// <summary>
        /// DataHolder high-bit and low-bit pairs for the spare outputs of the proportional,
        /// blocking and fast-raise valves. That gives three pairs, six fields in total.
        /// </summary>
        private DataHolder dthSpareOutChHiBitProportional;
        private DataHolder dthSpareOutChLoBitProportional;
        private DataHolder dthSpareOutChHiBitBlocking;
        private DataHolder dthSpareOutChLoBitBlocking;
        private DataHolder dthSpareOutChHiBitFastRaise;
        private DataHolder dthSpareOutChLoBitFastRaise;
        /// <summary>
        /// Grouped and per-phase scaling panels for pressure. The grouped panel uses one min and
        /// max pair for all phases, while the not-grouped panel has a min and max for each of
        /// phases 1 to 3. ckbGroupedScale is the flag placed with them.
        /// </summary>
        private Panel pnlPressureGrouped;
        private CheckBoxDisplay ckbGroupedScale;
        private Panel pnlPressureNotGrouped;
        private NumericInput btnPressureMaxPhase1;
        private NumericInput btnPressureMinPhase1;
        private CustomLabel lblMax;
        private CustomLabel lblMin;
        private System.Windows.Forms.Label lblPressureMin;
        private System.Windows.Forms.Label lblPressureMax;
        private NumericInput btnPressureMaxPhase3;
        private NumericInput btnPressureMinPhase3;
        private NumericInput btnPressureMaxPhase2;
        private NumericInput btnPressureMinPhase2;
        /// <summary>
        /// Position scaling in the same grouped and per-phase layout as pressure, with six
        /// per-phase min and max inputs.
        /// </summary>
        private Panel pnlPositionGrouped;
        private Panel pnlPositionNotGrouped;
        private NumericInput btnPositionMaxPhase3;
        private NumericInput btnPositionMinPhase3;
        private NumericInput btnPositionMaxPhase2;
        private NumericInput btnPositionMinPhase2;
        private NumericInput btnPositionMaxPhase1;
        private NumericInput btnPositionMinPhase1;
        /// <summary>
        /// Speed scaling in the same grouped and per-phase layout, with six per-phase min and max
        /// inputs.
        /// </summary>
        private Panel pnlSpeedGrouped;
        private Panel pnlSpeedNotGrouped;
        private NumericInput btnSpeedMaxPhase3;
        private NumericInput btnSpeedMinPhase3;
        private NumericInput btnSpeedMaxPhase2;
        private NumericInput btnSpeedMinPhase2;
        private NumericInput btnSpeedMaxPhase1;
        private NumericInput btnSpeedMinPhase1;
        /// <summary>
        /// Per-phase multiplier and offset displays for pressure, each set with its caption. These
        /// sit beside the single dplyPressureMultiplier and dplyPressureOffset displays.
        /// </summary>
        private NumericDisplay dplyPressureMultiplierPhase3;
        private NumericDisplay dplyPressureMultiplierPhase2;
        private NumericDisplay dplyPressureMultiplierPhase1;
        private System.Windows.Forms.Label label16;
        private NumericDisplay dplyPressureOffsetPhase3;
        private NumericDisplay dplyPressureOffsetPhase2;
        private NumericDisplay dplyPressureOffsetPhase1;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Per-phase offset and multiplier panels for position, each holding three displays and a
        /// caption.
        /// </summary>
        private Panel pnlPositionOffset;
        private System.Windows.Forms.Label label20;
        private NumericDisplay dplyPositionOffsetPhase3;
        private NumericDisplay dplyPositionOffsetPhase2;
        private NumericDisplay dplyPositionOffsetPhase1;
        private Panel pnlPositionMultiplier;
        private NumericDisplay dplyPositionMultiplierPhase3;
        private NumericDisplay dplyPositionMultiplierPhase2;
        private NumericDisplay dplyPositionMultiplierPhase1;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Panels for the per-phase pressure offset and multiplier displays.
        /// </summary>
        private Panel pnlPressureOffset;
        private Panel pnlPressureMultiplier;
        /// <summary>
        /// Per-phase offset and multiplier panels for speed, each holding three displays and a
        /// caption.
        /// </summary>
        private Panel pnlSpeedOffset;
        private System.Windows.Forms.Label label22;
        private NumericDisplay dplySpeedOffsetPhase3;
        private NumericDisplay dplySpeedOffsetPhase2;
        private NumericDisplay dplySpeedOffsetPhase1;
        private Panel pnlSpeedMultiplier;
        private NumericDisplay dplySpeedMultiplierPhase3;
        private NumericDisplay dplySpeedMultiplierPhase2;
        private NumericDisplay dplySpeedMultiplierPhase1;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// DataHolder named for drives-based operation.
        /// </summary>
        private DataHolder dataHolderDrivesBased;
        /// <summary>
        /// Rogowski entries for each phase: input channel, adjust factor, invert flag and value.
        /// They parallel the CT current entries above, one set per phase.
        /// </summary>
        private NumericInput btnPhase1RogowskiInput;
        private NumericInput btnPhase1RogowskiAdjust;
        private NumericInput btnPhase2RogowskiInput;
        private NumericInput btnPhase3RogowskiInput;
        private NumericInput btnPhase2RogowskiAdjust;
        private NumericInput btnPhase3RogowskiAdjust;
        private CheckBoxDisplay ckbPhase1RogowskiInvert;
        private CheckBoxDisplay ckbPhase2RogowskiInvert;
        private CheckBoxDisplay ckbPhase3RogowskiInvert;
        private NumericInput btnPhase3RogowskiValue;
        private NumericInput btnPhase2RogowskiValue;
        private NumericInput btnPhase1RogowskiValue;
        private CustomLabel lblRogowskiPh1;
        private CustomLabel lblRogowskiPh2;
        private CustomLabel lblRogowskiPh3;
        /// <summary>
        /// Connection flags for the CTs and the Rogowski coils, and a panel for the inner Rogowski
        /// controls.
        /// </summary>
        private CheckBoxDisplay ckbCTsConnected;
        private Panel pnlRogowskiInner;
        /// <summary>
        /// Rated kiloamps and rated millivolts for each phase's Rogowski coil, each row with its
        /// caption.
        /// </summary>
        private NumericInput btnRogowskiRatedKAmpsPh1;
        private NumericInput btnRogowskiRatedKAmpsPh2;
        private NumericInput btnRogowskiRatedKAmpsPh3;
        private CustomLabel lblRogowskiRatedKAmps;
        private NumericInput btnRogowskiRatedmVoltsPh1;
        private NumericInput btnRogowskiRatedmVoltsPh2;
        private NumericInput btnRogowskiRatedmVoltsPh3;
        private CustomLabel lblRogowskiRatedmVolts;
        private CheckBoxDisplay ckbRogowskiConnected;
        /// <summary>
        /// Rogowski divisor R1 and R2 and isolator gain, entered like the voltage divider and
        /// isolator fields.
        /// </summary>
        private NumericInput btnRogowskiDivisorR2;
        private NumericInput btnRogowskiIsolatorGain;
        private NumericInput btnRogowskiDivisorR1;
        private CustomLabel lblRogowskiIsolatorGain;
        private CustomLabel lblRogowskiDivisor;
        /// <summary>
        /// Phase column captions.
        /// </summary>
        private CustomLabel lblPhase1;
        private CustomLabel lblPhase2;
        private CustomLabel lblPhase3;
        /// <summary>
        /// Group boxes for the CT, secondary PT, Rogowski and primary PT sections. They are
        /// CustomGroupBox even though they carry a pnl prefix, and pnlSecondatyPT is spelled as
        /// declared.
        /// </summary>
        private CustomGroupBox pnlCT;
        private CustomGroupBox pnlSecondatyPT;
        private CustomGroupBox pnlRogowski;
        private CustomGroupBox pnlPrimaryPT;
        /// <summary>
        /// Regulator output offset for each phase, with row captions and a caption for polarity
        /// invert.
        /// </summary>
        private NumericInput btnRegulatorOutOffsetPh1;
        private NumericInput btnRegulatorOutOffsetPh2;
        private NumericInput btnRegulatorOutOffsetPh3;
        private CustomLabel lblPh1;
        private CustomLabel lblPh2;
        private CustomLabel lblPh3;
        private CustomLabel lblInvertPolarity;
        private CustomLabel lblRegulatorOutOffset;
        /// <summary>
        /// Choice of runtime current source. Two radio buttons select Rogowski or CTs, and a
        /// display shows the runtime Rogowski value.
        /// </summary>
        private CustomLabel lblRuntimeRogowski;
        private CustomRadioButton rdbRuntimeRogowski;
        private CustomRadioButton rdbRuntimeCTs;
        /// <summary>
        /// Isolation board model selector and its display.
        /// </summary>
        private ComboBox cmbIsolationBoardModel;
        private CustomLabel lblIsolationBoardModel;
        private NumericDisplay dplyIsolationBoardModel;
        private NumericDisplay dplyRuntimeRogowski;
        /// <summary>
        /// Rogowski tap compensation flag and its caption.
        /// </summary>
        private CheckBoxDisplay ckbRogowskiTapCompensation;
        private CustomLabel lblRogowskiTapCompensation;
        /// <summary>
        /// DataHolder fields for model version, status, the selected Rogowski source and the VME
        /// time stamp.
        /// </summary>
        private DataHolder dhModelVersion;
        private DataHolder dhStatus;
        private DataHolder dhSelectedRogowski;
        private DataHolder dhVmeTimeStamp;
        /// <summary>
        /// DataHolder fields for counterbalance presence, mode, phase and step values.
        /// </summary>
        private DataHolder dhCounterbalanceStep3;
        private DataHolder dhCounterbalanceStep1;
        private DataHolder dhCounterbalancePhase1;
        private DataHolder dhCounterbalancePresent;
        private DataHolder dhCounterbalancePhase2;
        private DataHolder dhCounterbalanceStep2;
        private DataHolder dhCounterbalanceStep4;
        private DataHolder dhCounterbalanceMode;
        /// <summary>
        /// Output tab control with spare valve and counterbalance pages.
        /// </summary>
        private TabControl tabControlOutputs;
        private TabPage tabSpareValves;
        /// <summary>
        /// Spare valve assignment. A grouped flag and its panel come first. The proportional,
        /// fast-raise and blocking valves and the spare channel each get a panel with four radio
        /// buttons (Phase1, Phase2, Phase3, Unused). Within one panel those four buttons are
        /// mutually exclusive, so each valve resolves to one phase or Unused.
        /// </summary>
        private CheckBoxDisplay ckbGroupedSpareValves;
        private Panel pnlGroupedSpareValves;
        private Panel pnlProportionalValve;
        private System.Windows.Forms.Label lblProportionalValve;
        private CustomRadioButton rdbSpareProportionalPhase2;
        private CustomRadioButton rdbSpareProportionalPhase1;
        private CustomRadioButton rdbSpareProportionalPhase3;
        private CustomRadioButton rdbSpareProportionalUnused;
        /// <summary>
        /// Two displays per valve: the plain value, and the value read from regulator status, the
        /// FromRegStatus field.
        /// </summary>
        private NumericDisplay dplySpareProportional;
        private NumericDisplay dplySpareProportionalFromRegStatus;
        private Panel pnlFastRaise;
        private System.Windows.Forms.Label lblFastRaise;
        private CustomRadioButton rdbSpareFastRaisePhase2;
        private CustomRadioButton rdbSpareFastRaisePhase1;
        private CustomRadioButton rdbSpareFastRaisePhase3;
        private CustomRadioButton rdbSpareFastRaiseUnused;
        private NumericDisplay dplySpareFastRaise;
        private NumericDisplay dplySpareFastRaiseFromRegStatus;
        private Panel pnlBlockingValve;
        private System.Windows.Forms.Label lblBlockingValve;
        private CustomRadioButton rdbSpareBlockingPhase2;
        private CustomRadioButton rdbSpareBlockingPhase1;
        private CustomRadioButton rdbSpareBlockingPhase3;
        private CustomRadioButton rdbSpareBlockingUnused;
        private NumericDisplay dplySpareBlocking;
        private NumericDisplay dplySpareBlockingFromRegStatus;
        private Panel pnlPhaseInSpare;
        private System.Windows.Forms.Label label61;
        private CustomRadioButton rdbSpareChannelPhase2;
        private CustomRadioButton rdbSpareChannelPhase1;
        private CustomRadioButton rdbSpareChannelPhase3;
        private CustomRadioButton rdbSpareChannelUnused;
        private NumericDisplay dplySpareChannel;
        private NumericDisplay dplySpareChannelFromRegStatus;
        /// <summary>
        /// Counterbalance page: bias display and caption for each phase, and mode and accept
        /// buttons.
        /// </summary>
        private TabPage tabCounterbalance;
        private NumericDisplay dplyBiasPh2;
        private CustomButton btnCounterbalanceMode;
        private CustomButton btnCounterbalanceAccept;
        private CustomLabel lblBiasPh1;
        private NumericDisplay dplyBiasPh1;
        private CustomLabel lblBiasPh2;
        private CustomLabel lblBiasPh3;
        private NumericDisplay dplyBiasPh3;
        private CustomLabel customLabel32;
        /// <summary>
        /// Step value inputs 1 to 5, each with its caption.
        /// </summary>
        private NumericInput btnStepVal5;
        private NumericInput btnStepVal4;
        private NumericInput btnStepVal3;
        private NumericInput btnStepVal2;
        private NumericInput btnStepVal1;
        private CustomLabel lblStep5;
        private CustomLabel lblStep4;
        private CustomLabel lblStep3;
        private CustomLabel lblStep2;
        private CustomLabel lblStep1;
        /// <summary>
        /// Spool position block, built like position. It has per-phase offset and multiplier
        /// displays, a range ComboBox and text, and grouped or per-phase min and max panels.
        /// </summary>
        private Panel pnlSpoolPositionOffset;
        private System.Windows.Forms.Label label5;
        private NumericDisplay dplySpoolPositionOffsetPhase3;
        private NumericDisplay dplySpoolPositionOffsetPhase2;
        private NumericDisplay dplySpoolPositionOffsetPhase1;
        private StringDisplay dplySpoolPositionRange;
        private System.Windows.Forms.Label lblSpoolPositionRange;
        private ComboBox cmbSpoolPositionRange;
        private Panel pnlSpoolPositionCircuit;
        private Panel pnlSpoolPositionMultiplier;
        private NumericDisplay dplySpoolPositionMultiplierPhase3;
        private NumericDisplay dplySpoolPositionMultiplierPhase2;
        private NumericDisplay dplySpoolPositionMultiplierPhase1;
        private System.Windows.Forms.Label label25;
        private Panel pnlSpoolPositionGrouped;
        private System.Windows.Forms.Label lblSpoolPositionMin;
        private NumericInput btnSpoolPositionMax;
        private NumericInput btnSpoolPositionMin;
        private System.Windows.Forms.Label lblSpoolPositionMax;
        private System.Windows.Forms.Label label7;
        private NumericDisplay dplySpoolPositionMultiplier;
        private System.Windows.Forms.Label label15;
        private NumericDisplay numericDisplay2;
        private Panel pnlSpoolPositionNotGrouped;
        private NumericInput btnSpoolPositionMaxPhase3;
        private NumericInput btnSpoolPositionMinPhase3;
        private NumericInput btnSpoolPositionMaxPhase2;
        private NumericInput btnSpoolPositionMinPhase2;
        private NumericInput btnSpoolPositionMaxPhase1;
        private NumericInput btnSpoolPositionMinPhase1;
        /// <summary>
        /// Filtered displays, cutoff inputs and filter-enable flags for the spool position, one per
        /// phase. Each cutoff pairs with the filter flag of the same phase.
        /// </summary>
        private NumericDisplay dplySpoolPositionChannelFiltValuePh3;
        private NumericDisplay dplySpoolPositionChannelFiltValuePh2;
        private NumericDisplay dplySpoolPositionChannelFiltValuePh1;
        private NumericInput btnCutoffSpoolPos3;
        private NumericInput btnCutoffSpoolPos2;
        private NumericInput btnCutoffSpoolPos1;
        private CheckBoxDisplay chkBoxFilterSpoolPos3;
        private CheckBoxDisplay chkBoxFilterSpoolPos2;
        private CheckBoxDisplay chkBoxFilterSpoolPos1;
        /// <summary>
        /// Channel inputs and raw value displays for the spool position, one per phase.
        /// </summary>
        private NumericInput btnSpoolPositionChannelPh3;
        private NumericDisplay dplySpoolPositionChannelValuePh3;
        private NumericDisplay dplySpoolPositionChannelValuePh2;
        private NumericDisplay dplySpoolPositionChannelValuePh1;
        private NumericInput btnSpoolPositionChannelPh2;
        private NumericInput btnSpoolPositionChannelPh1;
        private CustomLabel customLabel1;
        private CustomLabel customLabel10;
        private CustomLabel customLabel29;
        /// <summary>
        /// Reserved auxiliary channels. A FlowLayoutPanel holds four panels, panel7 to panel10.
        /// Each panel has a caption, raw and filtered displays, a channel input, a numbered input
        /// and a check box.
        /// </summary>
        private Panel pnlReservedAux;
        private FlowLayoutPanel fpnlReserved;
        private Panel panel7;
        private System.Windows.Forms.Label label8;
        private NumericDisplay dplyChannelValueReserved1;
        private NumericDisplay dplyChannelFiltValueReserved1;
        private NumericInput btnChannelReserved1;
        private NumericInput numericInput26;
        private CheckBoxDisplay checkBoxDisplay13;
        private Panel panel8;
        private System.Windows.Forms.Label label9;
        private NumericDisplay dplyChannelValueReserved2;
        private NumericDisplay dplyChannelFiltValueReserved2;
        private NumericInput btnChannelReserved2;
        private NumericInput numericInput28;
        private CheckBoxDisplay checkBoxDisplay14;
        private Panel panel9;
        private System.Windows.Forms.Label label10;
        private NumericDisplay dplyChannelValueReserved3;
        private NumericDisplay dplyChannelFiltValueReserved3;
        private NumericInput btnChannelReserved3;
        private NumericInput numericInput30;
        private CheckBoxDisplay checkBoxDisplay15;
        private Panel panel10;
        private System.Windows.Forms.Label label11;
        private NumericDisplay dplyChannelValueReserved4;
        private NumericDisplay dplyChannelFiltValueReserved4;
        private NumericInput btnChannelReserved4;
        private NumericInput numericInput32;
        private CheckBoxDisplay checkBoxDisplay16;
        /// <summary>
        /// Position range text, followed by the Vo entry for phase 1 and the Io entry, each with
        /// unit and caption labels.
        /// </summary>
        private StringDisplay dplyPositionRange;
        private System.Windows.Forms.Label lblV_V0;
        private NumericInput btnVoPhase1;
        private CustomLabel lblVo;
        private System.Windows.Forms.Label lblKA_I0;
        private NumericInput btnIo;
        private CustomLabel lblIo;
        /// <summary>
        /// DataHolder min and max values for pressure. There is one grouped pair and one pair for
        /// each of phases 1 to 3, matching the grouped and per-phase pressure panels.
        /// </summary>
        private DataHolder dhPressureMin;
        private DataHolder dhPressureMax;
        private DataHolder dhPressureMinPh1;
        private DataHolder dhPressureMinPh2;
        private DataHolder dhPressureMinPh3;
        private DataHolder dhPressureMaxPh1;
        private DataHolder dhPressureMaxPh2;
        private DataHolder dhPressureMaxPh3;
        /// <summary>
        /// Second set of raw value displays for the position and pressure channels, one per phase.
        /// It is separate from the dplyPositionChannelValuePhN and dplyPressureChannelValuePhN
        /// fields.
        /// </summary>
        private NumericDisplay dplyPosChannelValuePh3;
        private NumericDisplay dplyPosChannelValuePh2;
        private NumericDisplay dplyPosChannelValuePh1;
        private NumericDisplay dplyPressChannelValuePh3;
        private NumericDisplay dplyPressChannelValuePh2;
        private NumericDisplay dplyPressChannelValuePh1;
        /// <summary>
        /// DataHolder for the grouped min/max setting, spelled dhGrupedMinMax as declared. It is
        /// followed by the grouped and per-phase min and max DataHolders for position.
        /// </summary>
        private DataHolder dhGrupedMinMax;
        private DataHolder dhPositionMin;
        private DataHolder dhPositionMax;
        private DataHolder dhPositionMaxPh1;
        private DataHolder dhPositionMinPh1;
        private DataHolder dhPositionMinPh2;
        private DataHolder dhPositionMaxPh2;
        private DataHolder dhPositionMaxPh3;
        private DataHolder dhPositionMinPh3;
        /// <summary>
        /// Further raw value displays for the spool position and speed channels, one per phase.
        /// </summary>
        private NumericDisplay dplySpoolPosChannelValuePh3;
        private NumericDisplay dplySpoolPosChannelValuePh2;
        private NumericDisplay dplySpoolPosChannelValuePh1;
        private NumericDisplay dplySpdChannelValuePh3;
        private NumericDisplay dplySpdChannelValuePh2;
        private NumericDisplay dplySpdChannelValuePh1;
        /// <summary>
        /// DataHolder min and max values for speed and spool position. Each signal has a grouped
        /// pair and a pair for each phase, eight fields per signal.
        /// </summary>
        private DataHolder dhSpeedMin;
        private DataHolder dhSpeedMax;
        private DataHolder dhSpeedMinPh1;
        private DataHolder dhSpeedMinPh2;
        private DataHolder dhSpeedMinPh3;
        private DataHolder dhSpeedMaxPh1;
        private DataHolder dhSpeedMaxPh2;
        private DataHolder dhSpeedMaxPh3;
        private DataHolder dhSpoolPosMin;
        private DataHolder dhSpoolPosMax;
        private DataHolder dhSpoolPosMinPh2;
        private DataHolder dhSpoolPosMinPh3;
        private DataHolder dhSpoolPosMinPh1;
        private DataHolder dhSpoolPosMaxPh1;
        private DataHolder dhSpoolPosMaxPh2;
        private DataHolder dhSpoolPosMaxPh3;
        /// <summary>
        /// Filtered value displays for the spool position, speed, position and pressure channels,
        /// one per phase. That makes twelve fields, each matching a raw display declared above.
        /// </summary>
        private NumericDisplay dplySpoolPosChannelFiltValuePh3;
        private NumericDisplay dplySpoolPosChannelFiltValuePh2;
        private NumericDisplay dplySpoolPosChannelFiltValuePh1;
        private NumericDisplay dplySpdChannelFiltValuePh3;
        private NumericDisplay dplySpdChannelFiltValuePh2;
        private NumericDisplay dplySpdChannelFiltValuePh1;
        private NumericDisplay dplyPosChannelFiltValuePh3;
        private NumericDisplay dplyPosChannelFiltValuePh2;
        private NumericDisplay dplyPosChannelFiltValuePh1;
        private NumericDisplay dplyPressChannelFiltValuePh3;
        private NumericDisplay dplyPressChannelFiltValuePh2;
        private NumericDisplay dplyPressChannelFiltValuePh1;

        #endregion Attributes

    }
}
