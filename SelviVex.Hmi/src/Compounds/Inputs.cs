/*
 * Builds the input-configuration screen: a fixed grid of bound widgets plus a single-line diagram
 * loaded from disk. InitializeComponent creates every widget and sets its DataSourcePath. Paths
 * under Edit.IOConfiguration.Inputs are editable settings for CTs, PTs, primary PTs, Rogowski
 * coils, channel mapping, polarity, adjust factors, flags and calibration. Paths under IOFrame and
 * IOOffset feed read-only live readings. The constructor must call InitializeComponent before
 * touching diagSingleLine, because that call is what creates the diagram and its model.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using Syncfusion.Windows.Forms.Diagram.Controls;


namespace SelviVex.Hmi.Compounds
{
	/// <summary>
	/// Holds no logic of its own beyond the diagram load; every value it shows comes from the
	/// bindings set up in InitializeComponent.
	/// </summary>
	public class Inputs : UserControl
	{
		/// <summary>
		/// Container that both the diagram control and its model are created with, so Dispose
		/// releases them together when it disposes this container.
		/// </summary>
		private IContainer components = null;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		/// <summary>
		/// Current Transformer group, hosted in panel1 and bound to Inputs.CTs; btnCTRateHi allows
		/// up to 200000 while the other CT inputs stop at 100000.
		/// </summary>
		private Widgets.Data.NumericInput btnIShuntRateV;
		private Widgets.Data.NumericInput btnCTRateLo;
		private Widgets.Data.NumericInput btnIIsolatorGain;
		private Widgets.Data.NumericInput btnIShuntRateA;
		private Widgets.Data.NumericInput btnCTRateHi;
		private Widgets.CustomLabel lblCurrentIsolator;
		private Widgets.CustomLabel lblCurrentShuntRate;
		private Widgets.CustomLabel lblCTRate;
		/// <summary>
		/// PT group, hosted in panel2 and bound to Inputs.PTs, with the rate split into Hi and Lo
		/// parts and the divider into R1 and R2.
		/// </summary>
		private Widgets.Data.NumericInput btnVDividerR2;
		private Widgets.Data.NumericInput btnPTRateLo;
		private Widgets.Data.NumericInput btnVIsolatorGain;
		private Widgets.Data.NumericInput btnVDividerR1;
		private Widgets.Data.NumericInput btnPTRateHi;
		private Widgets.CustomLabel lblVoltageDivider;
		private Widgets.CustomLabel lblVoltageIsolator;
		private Widgets.CustomLabel lblPTRate;
		/// <summary>
		/// Primary PT group, hosted in panel3 and bound to Inputs.PrimaryPTs; btnPrimaryPTRateHi
		/// allows up to 300000, the other fields 100000.
		/// </summary>
		private Widgets.Data.NumericInput btnPrimaryVDividerR2;
		private Widgets.Data.NumericInput btnPrimaryPTRateLo;
		private Widgets.Data.NumericInput btnPrimaryVIsolatorGain;
		private Widgets.Data.NumericInput btnPrimaryVDividerR1;
		private Widgets.Data.NumericInput btnPrimaryPTRateHi;
		private Widgets.CustomLabel lblPrimVoltIsolator;
		private Widgets.CustomLabel lblPrimaryVoltageDivider;
		private Widgets.CustomLabel lblPrimaryPTRate;
		private Widgets.CustomButton btnCalibration;
		/// <summary>
		/// Read-only live values: each RMS display binds an IOFrame reading and each Actual display
		/// binds the matching IOOffset value, shown to three decimals.
		/// </summary>
		private Widgets.Data.NumericDisplay dplyPrimaryVRMS;
		private Widgets.Data.NumericDisplay dplyPrimaryVActual;
		private Widgets.Data.NumericDisplay dplyPhase3VRMS;
		private Widgets.Data.NumericDisplay dplyPhase3VActual;
		private Widgets.Data.NumericDisplay dplyPhase2VRMS;
		private Widgets.Data.NumericDisplay dplyPhase1VRMS;
		private Widgets.Data.NumericDisplay dplyPhase2VActual;
		private Widgets.Data.NumericDisplay dplyPhase3IRMS;
		private Widgets.Data.NumericDisplay dplyPhase1VActual;
		private Widgets.Data.NumericDisplay dplyPhase2IRMS;
		private Widgets.Data.NumericDisplay dplyPhase3IActual;
		private Widgets.Data.NumericDisplay dplyPhase1IRMS;
		private Widgets.Data.NumericDisplay dplyPhase2IActual;
		private Widgets.Data.NumericDisplay dplyPhase1IActual;
		/// <summary>
		/// Channel selectors bound to Inputs.InputChannel use format "0", so they take whole
		/// numbers, with an upper limit of 7.
		/// </summary>
		private Widgets.Data.NumericInput btnPhase1IInput;
		private Widgets.Data.NumericInput btnPhase2IInput;
		private Widgets.Data.NumericInput btnPhase3IInput;
		private Widgets.Data.NumericInput btnPhase1VInput;
		/// <summary>
		/// Adjust factors use "0.00##", which keeps two to four decimals: 1.5 shows as 1.50 and
		/// 1.23456 as 1.2346.
		/// </summary>
		private Widgets.Data.NumericInput btnPhase1IAdjust;
		private Widgets.Data.NumericInput btnPhase2IAdjust;
		private Widgets.Data.NumericInput btnPhase3IAdjust;
		private Widgets.Data.NumericInput btnPhase1VAdjust;
		private Widgets.Data.NumericInput btnPhase2VInput;
		private Widgets.Data.NumericInput btnPhase3VInput;
		private Widgets.Data.NumericInput btnPrimaryVInput;
		private Widgets.Data.NumericInput btnPhase2VAdjust;
		private Widgets.Data.NumericInput btnPhase3VAdjust;
		private Widgets.Data.NumericInput btnPrimaryVAdjust;
		/// <summary>
		/// Polarity flags per channel, bound to Inputs.InputInvertPolarity, one per row of the
		/// calibration grid.
		/// </summary>
		private Widgets.Data.CheckBoxDisplay ckbPhase1IInvert;
		private Widgets.Data.CheckBoxDisplay ckbPhase2IInvert;
		private Widgets.Data.CheckBoxDisplay ckbPhase3IInvert;
		private Widgets.Data.CheckBoxDisplay ckbPhase1VInvert;
		private Widgets.Data.CheckBoxDisplay ckbPhase2VInvert;
		private Widgets.Data.CheckBoxDisplay ckbPhase3VInvert;
		private Widgets.Data.CheckBoxDisplay ckbPrimaryVInvert;
		private Widgets.CustomLabel lblInputChannel;
		private Widgets.CustomLabel lblAdjustFactor;
		private Widgets.CustomLabel label50;
		private Widgets.CustomLabel lblRMS;
		private Widgets.CustomLabel label49;
		private Widgets.CustomLabel lblInputValue;
		private Widgets.CustomLabel lblReadValue;
		private Widgets.Data.NumericInput btnPrimaryVValue;
		private Widgets.Data.NumericInput btnPhase3VValue;
		private Widgets.Data.NumericInput btnPhase2VValue;
		private Widgets.Data.NumericInput btnPhase1VValue;
		private Widgets.Data.NumericInput btnPhase3IValue;
		private Widgets.Data.NumericInput btnPhase2IValue;
		private Widgets.Data.NumericInput btnPhase1IValue;
		/// <summary>
		/// Row labels are coloured by phase, MediumBlue for 1, Firebrick for 2 and Green for 3,
		/// matching the Phase 1 to 3 headers in the Rogowski panel.
		/// </summary>
		private Widgets.CustomLabel lblIPh1;
		private Widgets.CustomLabel lblIPh2;
		private Widgets.CustomLabel lblIPh3;
		private Widgets.CustomLabel lblVPh1;
		private Widgets.CustomLabel lblVPh2;
		private Widgets.CustomLabel lblVPh3;
		private Widgets.CustomLabel lblPrimaryV;
		private Widgets.Data.NumericInput numericInput1;
		private Widgets.Data.NumericInput numericInput2;
		private Widgets.Data.NumericInput numericInput3;
		private Widgets.Data.NumericInput numericInput4;
		private Widgets.Data.CheckBoxDisplay checkBoxDisplay1;
		private Widgets.Data.NumericDisplay numericDisplay1;
		private Widgets.Data.CheckBoxDisplay checkBoxDisplay2;
		private Widgets.Data.CheckBoxDisplay checkBoxDisplay3;
		private Widgets.Data.NumericDisplay numericDisplay2;
		private Widgets.Data.NumericDisplay numericDisplay3;
		private Widgets.Data.NumericDisplay numericDisplay4;
		private Widgets.Data.NumericDisplay numericDisplay5;
		private Widgets.Data.NumericInput numericInput5;
		private Widgets.Data.NumericDisplay numericDisplay6;
		private Widgets.Data.NumericInput numericInput6;
		private Widgets.CustomLabel customLabel1;
		private Widgets.CustomLabel customLabel2;
		private Widgets.CustomLabel lblRogowskiPh1;
		private Widgets.Data.NumericInput numericInput7;
		private Widgets.Data.NumericInput numericInput8;
		private Widgets.Data.NumericInput numericInput9;
		private Panel panel4;
		private Widgets.Data.NumericInput numericInput10;
		private Widgets.Data.NumericInput numericInput12;
		private Widgets.Data.NumericInput numericInput13;
		private Widgets.CustomLabel customLabel3;
		private Widgets.CustomLabel customLabel4;
		/// <summary>
		/// The Rated KAmps row (numericInput16 to 18) binds Inputs.Rogowski.RatedKAmps1 to 3, the
		/// values that the IOConfiguration screen shows as Rated KAmps.
		/// </summary>
		private Widgets.Data.NumericInput numericInput16;
		private Widgets.Data.NumericInput numericInput17;
		private Widgets.Data.NumericInput numericInput18;
		private Widgets.CustomLabel customLabel5;
		/// <summary>
		/// Per-phase Rogowski sensitivities, labelled "Rated mVolts", bound to
		/// RogowskyCoilsSensitivity.Phase1 to Phase3, shown with "0.0###" and capped at 1000.
		/// </summary>
		private Widgets.Data.NumericInput numericInput11;
		private Widgets.Data.NumericInput numericInput14;
		private Widgets.Data.NumericInput numericInput15;
		private Widgets.CustomLabel customLabel11;
		private Widgets.Data.CheckBoxDisplay checkBoxDisplay4;
		private Widgets.CustomLabel customLabel8;
		private Widgets.CustomLabel customLabel9;
		private Widgets.CustomLabel customLabel10;
		private Panel panel5;
		/// <summary>
		/// Added straight to the control next to customLabel26 rather than inside a group box.
		/// </summary>
		private Widgets.Data.CheckBoxDisplay ckbHarmonicsGeneration;
		private Widgets.CustomLabel customLabel26;
		private Widgets.Data.CheckBoxDisplay ckbDiffInputs;
		/// <summary>
		/// Binds Flags.ITapCompensation, the same path as checkBoxDisplay6 in the CT panel.
		/// </summary>
		private Widgets.Data.CheckBoxDisplay ckbITapCompensation;
		private Widgets.CustomGroupBox customGroupBox2;
		private Widgets.BevelControl bevelControl3;
		private Widgets.CustomRadioButton rdb50Hz;
		private Widgets.CustomRadioButton rdb60Hz;
		private Label lblRateAdjust;
		private Label label2;
		/// <summary>
		/// Bound to Calibration.ACFrequency but created hidden (Visible is false).
		/// </summary>
		private Widgets.Data.NumericDisplay dplyACFrequency;
		private Label lblDynQueue;
		/// <summary>
		/// Bounded from 1 to 7; per its "2^n Cyc" label, n = 1 means 2 cycles and n = 7 means 128.
		/// </summary>
		private Widgets.Data.NumericInput btnDynQueue;
		/// <summary>
		/// Frequency rate adjustments bound to Calibration.Adj60Hz and Adj50Hz, whole numbers from
		/// -30 to 30.
		/// </summary>
		private Widgets.Data.NumericInput btn60Hz;
		private Widgets.Data.NumericInput btn50Hz;
		private Widgets.CustomGroupBox customGroupBox1;
		private Widgets.CustomGroupBox customGroupBox3;
		private Widgets.CustomGroupBox customGroupBox4;
		private Widgets.CustomGroupBox customGroupBox5;
		/// <summary>
		/// Starts empty from the designer; its content comes only from the file the constructor
		/// loads.
		/// </summary>
		private Diagram diagSingleLine;
		private Widgets.CustomGroupBox customGroupBox6;
		private Syncfusion.Windows.Forms.Diagram.Model modelDiagSingleLine;
        /// <summary>
        /// checkBoxDisplay5 ("Enable CT") binds CTs.Connected and checkBoxDisplay4 ("Enable Rogowski")
        /// binds RogowskyCoilsSensitivity.Active.
        /// </summary>
        private Widgets.Data.CheckBoxDisplay checkBoxDisplay5;
        private Widgets.Data.CheckBoxDisplay checkBoxDisplay6;
        private Widgets.CustomLabel lblITapComp;

		public Inputs(){
			this.InitializeComponent();

			// Single Line Diagram
			
			this.diagSingleLine.BeginUpdate();
			// Reads PX3SingleLine.edd from the current user's Documents folder. Nothing here
			// catches a failure, so an exception from the load leaves the constructor before
			// EndUpdate runs.
			this.diagSingleLine.LoadBinary( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.MyDocuments ),
										    "PX3SingleLine.edd" ) );
            // Closes the BeginUpdate bracket, so the diagram is redrawn once after the whole file
            // is in.
            this.diagSingleLine.EndUpdate();
			// Hides the grid again after the load, repeating the value already set in
			// InitializeComponent.
			this.diagSingleLine.View.Grid.Visible = false;
			// Clears the selection so the loaded diagram shows no shape as selected.
			this.diagSingleLine.View.SelectionList.Clear();
			// Turns off the diagram's option to raise mouse-move while a drag passes over it;
			// InitializeComponent also sets AllowDrop to false.
			this.diagSingleLine.AllowRaiseMouseMoveInOnDragOver = false;
		}
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ){
            // Runs only for an explicit dispose, not from the finalizer path; components is null
            // until InitializeComponent runs.
            if( disposing && ( components != null ) ){
                components.Dispose();
            }
            // Always reached, so the base UserControl releases its own resources whichever branch
            // ran.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){ 
			
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inputs));

			this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxDisplay6 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblITapComp = new SelviVex.Widgets.CustomLabel();
			this.checkBoxDisplay5 = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.btnIShuntRateV = new SelviVex.Widgets.Data.NumericInput();
			this.btnCTRateLo = new SelviVex.Widgets.Data.NumericInput();
			this.btnIIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
			this.btnIShuntRateA = new SelviVex.Widgets.Data.NumericInput();
			this.btnCTRateHi = new SelviVex.Widgets.Data.NumericInput();
			this.lblCurrentIsolator = new SelviVex.Widgets.CustomLabel();
			this.lblCurrentShuntRate = new SelviVex.Widgets.CustomLabel();
			this.lblCTRate = new SelviVex.Widgets.CustomLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnVDividerR2 = new SelviVex.Widgets.Data.NumericInput();
			this.btnPTRateLo = new SelviVex.Widgets.Data.NumericInput();
			this.btnVIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
			this.btnVDividerR1 = new SelviVex.Widgets.Data.NumericInput();
			this.btnPTRateHi = new SelviVex.Widgets.Data.NumericInput();
			this.lblVoltageDivider = new SelviVex.Widgets.CustomLabel();
			this.lblVoltageIsolator = new SelviVex.Widgets.CustomLabel();
			this.lblPTRate = new SelviVex.Widgets.CustomLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnPrimaryVDividerR2 = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryPTRateLo = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryVIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryVDividerR1 = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryPTRateHi = new SelviVex.Widgets.Data.NumericInput();
			this.lblPrimVoltIsolator = new SelviVex.Widgets.CustomLabel();
			this.lblPrimaryVoltageDivider = new SelviVex.Widgets.CustomLabel();
			this.lblPrimaryPTRate = new SelviVex.Widgets.CustomLabel();
			this.btnCalibration = new SelviVex.Widgets.CustomButton();
			this.dplyPrimaryVRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPrimaryVActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase3VRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase3VActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase2VRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase1VRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase2VActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase3IRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase1VActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase2IRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase3IActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase1IRMS = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase2IActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPhase1IActual = new SelviVex.Widgets.Data.NumericDisplay();
			this.btnPhase1IInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2IInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3IInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase1VInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase1IAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2IAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3IAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase1VAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2VInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3VInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryVInput = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2VAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3VAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.btnPrimaryVAdjust = new SelviVex.Widgets.Data.NumericInput();
			this.ckbPhase1IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPhase2IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPhase3IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPhase1VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPhase2VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPhase3VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbPrimaryVInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.lblInputChannel = new SelviVex.Widgets.CustomLabel();
			this.lblAdjustFactor = new SelviVex.Widgets.CustomLabel();
			this.label50 = new SelviVex.Widgets.CustomLabel();
			this.lblRMS = new SelviVex.Widgets.CustomLabel();
			this.label49 = new SelviVex.Widgets.CustomLabel();
			this.lblInputValue = new SelviVex.Widgets.CustomLabel();
			this.lblReadValue = new SelviVex.Widgets.CustomLabel();
			this.btnPrimaryVValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3VValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2VValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase1VValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase3IValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase2IValue = new SelviVex.Widgets.Data.NumericInput();
			this.btnPhase1IValue = new SelviVex.Widgets.Data.NumericInput();
			this.lblIPh1 = new SelviVex.Widgets.CustomLabel();
			this.lblIPh2 = new SelviVex.Widgets.CustomLabel();
			this.lblIPh3 = new SelviVex.Widgets.CustomLabel();
			this.lblVPh1 = new SelviVex.Widgets.CustomLabel();
			this.lblVPh2 = new SelviVex.Widgets.CustomLabel();
			this.lblVPh3 = new SelviVex.Widgets.CustomLabel();
			this.lblPrimaryV = new SelviVex.Widgets.CustomLabel();
			this.numericInput1 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput2 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput3 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput4 = new SelviVex.Widgets.Data.NumericInput();
			this.checkBoxDisplay1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
			this.checkBoxDisplay2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.checkBoxDisplay3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
			this.numericDisplay3 = new SelviVex.Widgets.Data.NumericDisplay();
			this.numericDisplay4 = new SelviVex.Widgets.Data.NumericDisplay();
			this.numericDisplay5 = new SelviVex.Widgets.Data.NumericDisplay();
			this.numericInput5 = new SelviVex.Widgets.Data.NumericInput();
			this.numericDisplay6 = new SelviVex.Widgets.Data.NumericDisplay();
			this.numericInput6 = new SelviVex.Widgets.Data.NumericInput();
			this.customLabel1 = new SelviVex.Widgets.CustomLabel();
			this.customLabel2 = new SelviVex.Widgets.CustomLabel();
			this.lblRogowskiPh1 = new SelviVex.Widgets.CustomLabel();
			this.numericInput7 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput8 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput9 = new SelviVex.Widgets.Data.NumericInput();
			this.panel4 = new System.Windows.Forms.Panel();
			this.numericInput16 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput17 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput18 = new SelviVex.Widgets.Data.NumericInput();
			this.customLabel5 = new SelviVex.Widgets.CustomLabel();
			this.numericInput11 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput14 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput15 = new SelviVex.Widgets.Data.NumericInput();
			this.customLabel11 = new SelviVex.Widgets.CustomLabel();
			this.checkBoxDisplay4 = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.numericInput10 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput12 = new SelviVex.Widgets.Data.NumericInput();
			this.numericInput13 = new SelviVex.Widgets.Data.NumericInput();
			this.customLabel3 = new SelviVex.Widgets.CustomLabel();
			this.customLabel4 = new SelviVex.Widgets.CustomLabel();
			this.customLabel8 = new SelviVex.Widgets.CustomLabel();
			this.customLabel9 = new SelviVex.Widgets.CustomLabel();
			this.customLabel10 = new SelviVex.Widgets.CustomLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.diagSingleLine = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(components);
			this.modelDiagSingleLine = new Syncfusion.Windows.Forms.Diagram.Model(components);
			this.ckbDiffInputs = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbITapCompensation = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.ckbHarmonicsGeneration = new SelviVex.Widgets.Data.CheckBoxDisplay();
			this.customLabel26 = new SelviVex.Widgets.CustomLabel();
			this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
			this.bevelControl3 = new SelviVex.Widgets.BevelControl();
			this.lblRateAdjust = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dplyACFrequency = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblDynQueue = new System.Windows.Forms.Label();
			this.btnDynQueue = new SelviVex.Widgets.Data.NumericInput();
			this.btn60Hz = new SelviVex.Widgets.Data.NumericInput();
			this.btn50Hz = new SelviVex.Widgets.Data.NumericInput();
			this.rdb50Hz = new SelviVex.Widgets.CustomRadioButton();
			this.rdb60Hz = new SelviVex.Widgets.CustomRadioButton();
			this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox6 = new SelviVex.Widgets.CustomGroupBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diagSingleLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.modelDiagSingleLine)).BeginInit();
			this.customGroupBox2.SuspendLayout();
			this.customGroupBox1.SuspendLayout();
			this.customGroupBox3.SuspendLayout();
			this.customGroupBox4.SuspendLayout();
			this.customGroupBox5.SuspendLayout();
			this.customGroupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.checkBoxDisplay6);
			this.panel1.Controls.Add(this.lblITapComp);
			this.panel1.Controls.Add(this.checkBoxDisplay5);
			this.panel1.Controls.Add(this.btnIShuntRateV);
			this.panel1.Controls.Add(this.btnCTRateLo);
			this.panel1.Controls.Add(this.btnIIsolatorGain);
			this.panel1.Controls.Add(this.btnIShuntRateA);
			this.panel1.Controls.Add(this.btnCTRateHi);
			this.panel1.Controls.Add(this.lblCurrentIsolator);
			this.panel1.Controls.Add(this.lblCurrentShuntRate);
			this.panel1.Controls.Add(this.lblCTRate);
			this.panel1.Location = new System.Drawing.Point(1, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(442, 150);
			this.panel1.TabIndex = 0;
			// 
			// checkBoxDisplay6
			// 
			this.checkBoxDisplay6.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.ITapCompensation";
			this.checkBoxDisplay6.Location = new System.Drawing.Point(380, 123);
			this.checkBoxDisplay6.Name = "checkBoxDisplay6";
			this.checkBoxDisplay6.Size = new System.Drawing.Size(25, 20);
			this.checkBoxDisplay6.TabIndex = 58;
			// 
			// lblITapComp
			// 
			this.lblITapComp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblITapComp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblITapComp.Location = new System.Drawing.Point(24, 116);
			this.lblITapComp.Name = "lblITapComp";
			this.lblITapComp.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblITapComp.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblITapComp.Size = new System.Drawing.Size(414, 30);
			this.lblITapComp.TabIndex = 57;
			this.lblITapComp.Text = " Tap Compensation";
			this.lblITapComp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxDisplay5
			// 
			this.checkBoxDisplay5.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.Connected";
			this.checkBoxDisplay5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxDisplay5.Location = new System.Drawing.Point(8, 5);
			this.checkBoxDisplay5.Name = "checkBoxDisplay5";
			this.checkBoxDisplay5.Size = new System.Drawing.Size(193, 20);
			this.checkBoxDisplay5.TabIndex = 56;
			this.checkBoxDisplay5.Text = "Enable CT";
			// 
			// btnIShuntRateV
			// 
			this.btnIShuntRateV.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IShuntRateV";
			this.btnIShuntRateV.Format = "0.000";
			this.btnIShuntRateV.Location = new System.Drawing.Point(349, 61);
			this.btnIShuntRateV.MaxValue = "100000";
			this.btnIShuntRateV.Name = "btnIShuntRateV";
			this.btnIShuntRateV.Size = new System.Drawing.Size(65, 24);
			this.btnIShuntRateV.TabIndex = 37;
			// 
			// btnCTRateLo
			// 
			this.btnCTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.CTRateLo";
			this.btnCTRateLo.Location = new System.Drawing.Point(349, 32);
			this.btnCTRateLo.MaxValue = "100000";
			this.btnCTRateLo.Name = "btnCTRateLo";
			this.btnCTRateLo.Size = new System.Drawing.Size(65, 24);
			this.btnCTRateLo.TabIndex = 35;
			// 
			// btnIIsolatorGain
			// 
			this.btnIIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IIsolatorGain";
			this.btnIIsolatorGain.Location = new System.Drawing.Point(274, 90);
			this.btnIIsolatorGain.MaxValue = "100000";
			this.btnIIsolatorGain.Name = "btnIIsolatorGain";
			this.btnIIsolatorGain.Size = new System.Drawing.Size(65, 24);
			this.btnIIsolatorGain.TabIndex = 38;
			// 
			// btnIShuntRateA
			// 
			this.btnIShuntRateA.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IShuntRateA";
			this.btnIShuntRateA.Location = new System.Drawing.Point(274, 61);
			this.btnIShuntRateA.MaxValue = "100000";
			this.btnIShuntRateA.Name = "btnIShuntRateA";
			this.btnIShuntRateA.Size = new System.Drawing.Size(65, 24);
			this.btnIShuntRateA.TabIndex = 36;
			// 
			// btnCTRateHi
			// 
			this.btnCTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.CTRateHi";
			this.btnCTRateHi.Location = new System.Drawing.Point(274, 32);
			this.btnCTRateHi.MaxValue = "200000";
			this.btnCTRateHi.Name = "btnCTRateHi";
			this.btnCTRateHi.Size = new System.Drawing.Size(65, 24);
			this.btnCTRateHi.TabIndex = 34;
			// 
			// lblCurrentIsolator
			// 
			this.lblCurrentIsolator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCurrentIsolator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCurrentIsolator.Location = new System.Drawing.Point(24, 87);
			this.lblCurrentIsolator.Name = "lblCurrentIsolator";
			this.lblCurrentIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblCurrentIsolator.Size = new System.Drawing.Size(414, 30);
			this.lblCurrentIsolator.TabIndex = 32;
			this.lblCurrentIsolator.Text = " Isolator Gain";
			this.lblCurrentIsolator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCurrentShuntRate
			// 
			this.lblCurrentShuntRate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCurrentShuntRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCurrentShuntRate.Location = new System.Drawing.Point(24, 58);
			this.lblCurrentShuntRate.Name = "lblCurrentShuntRate";
			this.lblCurrentShuntRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblCurrentShuntRate.Size = new System.Drawing.Size(414, 30);
			this.lblCurrentShuntRate.TabIndex = 31;
			this.lblCurrentShuntRate.Text = " Shunt Rate (A / V)";
			this.lblCurrentShuntRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCTRate
			// 
			this.lblCTRate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCTRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCTRate.Location = new System.Drawing.Point(24, 29);
			this.lblCTRate.Name = "lblCTRate";
			this.lblCTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblCTRate.Size = new System.Drawing.Size(414, 30);
			this.lblCTRate.TabIndex = 33;
			this.lblCTRate.Text = " CT\'s Rate  [ Hi : Lo ]";
			this.lblCTRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.btnVDividerR2);
			this.panel2.Controls.Add(this.btnPTRateLo);
			this.panel2.Controls.Add(this.btnVIsolatorGain);
			this.panel2.Controls.Add(this.btnVDividerR1);
			this.panel2.Controls.Add(this.btnPTRateHi);
			this.panel2.Controls.Add(this.lblVoltageDivider);
			this.panel2.Controls.Add(this.lblVoltageIsolator);
			this.panel2.Controls.Add(this.lblPTRate);
			this.panel2.Location = new System.Drawing.Point(1, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(441, 96);
			this.panel2.TabIndex = 1;
			// 
			// btnVDividerR2
			// 
			this.btnVDividerR2.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR2";
			this.btnVDividerR2.Location = new System.Drawing.Point(333, 37);
			this.btnVDividerR2.MaxValue = "100000";
			this.btnVDividerR2.Name = "btnVDividerR2";
			this.btnVDividerR2.Size = new System.Drawing.Size(65, 24);
			this.btnVDividerR2.TabIndex = 42;
			// 
			// btnPTRateLo
			// 
			this.btnPTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateLo";
			this.btnPTRateLo.Location = new System.Drawing.Point(333, 8);
			this.btnPTRateLo.MaxValue = "100000";
			this.btnPTRateLo.Name = "btnPTRateLo";
			this.btnPTRateLo.Size = new System.Drawing.Size(65, 24);
			this.btnPTRateLo.TabIndex = 40;
			// 
			// btnVIsolatorGain
			// 
			this.btnVIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VIsolatorGain";
			this.btnVIsolatorGain.Format = "0.0";
			this.btnVIsolatorGain.Location = new System.Drawing.Point(255, 66);
			this.btnVIsolatorGain.MaxValue = "100000";
			this.btnVIsolatorGain.Name = "btnVIsolatorGain";
			this.btnVIsolatorGain.Size = new System.Drawing.Size(65, 24);
			this.btnVIsolatorGain.TabIndex = 43;
			// 
			// btnVDividerR1
			// 
			this.btnVDividerR1.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR1";
			this.btnVDividerR1.Location = new System.Drawing.Point(255, 37);
			this.btnVDividerR1.MaxValue = "100000";
			this.btnVDividerR1.Name = "btnVDividerR1";
			this.btnVDividerR1.Size = new System.Drawing.Size(65, 24);
			this.btnVDividerR1.TabIndex = 41;
			// 
			// btnPTRateHi
			// 
			this.btnPTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateHi";
			this.btnPTRateHi.Location = new System.Drawing.Point(255, 8);
			this.btnPTRateHi.MaxValue = "100000";
			this.btnPTRateHi.Name = "btnPTRateHi";
			this.btnPTRateHi.Size = new System.Drawing.Size(65, 24);
			this.btnPTRateHi.TabIndex = 39;
			// 
			// lblVoltageDivider
			// 
			this.lblVoltageDivider.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblVoltageDivider.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVoltageDivider.Location = new System.Drawing.Point(5, 34);
			this.lblVoltageDivider.Name = "lblVoltageDivider";
			this.lblVoltageDivider.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblVoltageDivider.Size = new System.Drawing.Size(433, 30);
			this.lblVoltageDivider.TabIndex = 37;
			this.lblVoltageDivider.Text = " Divider (R1 > R2)";
			this.lblVoltageDivider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVoltageIsolator
			// 
			this.lblVoltageIsolator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblVoltageIsolator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVoltageIsolator.Location = new System.Drawing.Point(5, 63);
			this.lblVoltageIsolator.Name = "lblVoltageIsolator";
			this.lblVoltageIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblVoltageIsolator.Size = new System.Drawing.Size(433, 30);
			this.lblVoltageIsolator.TabIndex = 36;
			this.lblVoltageIsolator.Text = " Isolator Gain";
			this.lblVoltageIsolator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPTRate
			// 
			this.lblPTRate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPTRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPTRate.Location = new System.Drawing.Point(5, 5);
			this.lblPTRate.Name = "lblPTRate";
			this.lblPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblPTRate.Size = new System.Drawing.Size(433, 30);
			this.lblPTRate.TabIndex = 38;
			this.lblPTRate.Text = " PT\'s Rate [ Hi : Lo ]";
			this.lblPTRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel3
			// 
			this.panel3.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.btnPrimaryVDividerR2);
			this.panel3.Controls.Add(this.btnPrimaryPTRateLo);
			this.panel3.Controls.Add(this.btnPrimaryVIsolatorGain);
			this.panel3.Controls.Add(this.btnPrimaryVDividerR1);
			this.panel3.Controls.Add(this.btnPrimaryPTRateHi);
			this.panel3.Controls.Add(this.lblPrimVoltIsolator);
			this.panel3.Controls.Add(this.lblPrimaryVoltageDivider);
			this.panel3.Controls.Add(this.lblPrimaryPTRate);
			this.panel3.Location = new System.Drawing.Point(1, 19);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(442, 97);
			this.panel3.TabIndex = 2;
			// 
			// btnPrimaryVDividerR2
			// 
			this.btnPrimaryVDividerR2.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR2";
			this.btnPrimaryVDividerR2.Location = new System.Drawing.Point(333, 38);
			this.btnPrimaryVDividerR2.MaxValue = "100000";
			this.btnPrimaryVDividerR2.Name = "btnPrimaryVDividerR2";
			this.btnPrimaryVDividerR2.Size = new System.Drawing.Size(65, 24);
			this.btnPrimaryVDividerR2.TabIndex = 47;
			// 
			// btnPrimaryPTRateLo
			// 
			this.btnPrimaryPTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.PTRateLo";
			this.btnPrimaryPTRateLo.Location = new System.Drawing.Point(334, 8);
			this.btnPrimaryPTRateLo.MaxValue = "100000";
			this.btnPrimaryPTRateLo.Name = "btnPrimaryPTRateLo";
			this.btnPrimaryPTRateLo.Size = new System.Drawing.Size(65, 24);
			this.btnPrimaryPTRateLo.TabIndex = 45;
			// 
			// btnPrimaryVIsolatorGain
			// 
			this.btnPrimaryVIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VIsolatorGain";
			this.btnPrimaryVIsolatorGain.Format = "0.0";
			this.btnPrimaryVIsolatorGain.Location = new System.Drawing.Point(255, 67);
			this.btnPrimaryVIsolatorGain.MaxValue = "100000";
			this.btnPrimaryVIsolatorGain.Name = "btnPrimaryVIsolatorGain";
			this.btnPrimaryVIsolatorGain.Size = new System.Drawing.Size(65, 24);
			this.btnPrimaryVIsolatorGain.TabIndex = 48;
			// 
			// btnPrimaryVDividerR1
			// 
			this.btnPrimaryVDividerR1.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR1";
			this.btnPrimaryVDividerR1.Location = new System.Drawing.Point(255, 38);
			this.btnPrimaryVDividerR1.MaxValue = "100000";
			this.btnPrimaryVDividerR1.Name = "btnPrimaryVDividerR1";
			this.btnPrimaryVDividerR1.Size = new System.Drawing.Size(65, 24);
			this.btnPrimaryVDividerR1.TabIndex = 46;
			// 
			// btnPrimaryPTRateHi
			// 
			this.btnPrimaryPTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.PTRateHi";
			this.btnPrimaryPTRateHi.Location = new System.Drawing.Point(256, 8);
			this.btnPrimaryPTRateHi.MaxValue = "300000";
			this.btnPrimaryPTRateHi.Name = "btnPrimaryPTRateHi";
			this.btnPrimaryPTRateHi.Size = new System.Drawing.Size(65, 24);
			this.btnPrimaryPTRateHi.TabIndex = 44;
			// 
			// lblPrimVoltIsolator
			// 
			this.lblPrimVoltIsolator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPrimVoltIsolator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPrimVoltIsolator.Location = new System.Drawing.Point(5, 63);
			this.lblPrimVoltIsolator.Name = "lblPrimVoltIsolator";
			this.lblPrimVoltIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblPrimVoltIsolator.Size = new System.Drawing.Size(433, 30);
			this.lblPrimVoltIsolator.TabIndex = 42;
			this.lblPrimVoltIsolator.Text = " Voltage Isolator Gain";
			this.lblPrimVoltIsolator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrimaryVoltageDivider
			// 
			this.lblPrimaryVoltageDivider.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPrimaryVoltageDivider.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPrimaryVoltageDivider.Location = new System.Drawing.Point(5, 34);
			this.lblPrimaryVoltageDivider.Name = "lblPrimaryVoltageDivider";
			this.lblPrimaryVoltageDivider.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblPrimaryVoltageDivider.Size = new System.Drawing.Size(433, 30);
			this.lblPrimaryVoltageDivider.TabIndex = 41;
			this.lblPrimaryVoltageDivider.Text = " Voltage Divider (R1 > R2)";
			this.lblPrimaryVoltageDivider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrimaryPTRate
			// 
			this.lblPrimaryPTRate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPrimaryPTRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPrimaryPTRate.Location = new System.Drawing.Point(5, 5);
			this.lblPrimaryPTRate.Name = "lblPrimaryPTRate";
			this.lblPrimaryPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblPrimaryPTRate.Size = new System.Drawing.Size(433, 30);
			this.lblPrimaryPTRate.TabIndex = 43;
			this.lblPrimaryPTRate.Text = " PT\'s Rate (Hi : Lo)";
			this.lblPrimaryPTRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCalibration
			// 
			this.btnCalibration.ButtonType = SelviVex.Widgets.ButtonType.Auto;
			this.btnCalibration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnCalibration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCalibration.Location = new System.Drawing.Point(3, 27);
			this.btnCalibration.Name = "btnCalibration";
			this.btnCalibration.Size = new System.Drawing.Size(99, 35);
			this.btnCalibration.TabIndex = 188;
			this.btnCalibration.Text = "Calibration";
			this.btnCalibration.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
			// 
			// dplyPrimaryVRMS
			// 
			this.dplyPrimaryVRMS.DataSourcePath = "IOFrame.PriVoltage";
			this.dplyPrimaryVRMS.Format = "0.00";
			this.dplyPrimaryVRMS.Location = new System.Drawing.Point(332, 286);
			this.dplyPrimaryVRMS.Name = "dplyPrimaryVRMS";
			this.dplyPrimaryVRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPrimaryVRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPrimaryVRMS.TabIndex = 187;
			// 
			// dplyPrimaryVActual
			// 
			this.dplyPrimaryVActual.DataSourcePath = "IOOffset.PriVoltActOffset";
			this.dplyPrimaryVActual.Format = "0.000";
			this.dplyPrimaryVActual.Location = new System.Drawing.Point(411, 285);
			this.dplyPrimaryVActual.Name = "dplyPrimaryVActual";
			this.dplyPrimaryVActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPrimaryVActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPrimaryVActual.TabIndex = 186;
			// 
			// dplyPhase3VRMS
			// 
			this.dplyPhase3VRMS.DataSourcePath = "IOFrame.Voltage3";
			this.dplyPhase3VRMS.Location = new System.Drawing.Point(332, 245);
			this.dplyPhase3VRMS.Name = "dplyPhase3VRMS";
			this.dplyPhase3VRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase3VRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase3VRMS.TabIndex = 184;
			// 
			// dplyPhase3VActual
			// 
			this.dplyPhase3VActual.DataSourcePath = "IOOffset.VoltActOffset3";
			this.dplyPhase3VActual.Format = "0.000";
			this.dplyPhase3VActual.Location = new System.Drawing.Point(411, 245);
			this.dplyPhase3VActual.Name = "dplyPhase3VActual";
			this.dplyPhase3VActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase3VActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase3VActual.TabIndex = 185;
			// 
			// dplyPhase2VRMS
			// 
			this.dplyPhase2VRMS.DataSourcePath = "IOFrame.Voltage2";
			this.dplyPhase2VRMS.Location = new System.Drawing.Point(332, 210);
			this.dplyPhase2VRMS.Name = "dplyPhase2VRMS";
			this.dplyPhase2VRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase2VRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase2VRMS.TabIndex = 183;
			// 
			// dplyPhase1VRMS
			// 
			this.dplyPhase1VRMS.DataSourcePath = "IOFrame.Voltage1";
			this.dplyPhase1VRMS.Location = new System.Drawing.Point(332, 175);
			this.dplyPhase1VRMS.Name = "dplyPhase1VRMS";
			this.dplyPhase1VRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase1VRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase1VRMS.TabIndex = 180;
			// 
			// dplyPhase2VActual
			// 
			this.dplyPhase2VActual.DataSourcePath = "IOOffset.VoltActOffset2";
			this.dplyPhase2VActual.Format = "0.000";
			this.dplyPhase2VActual.Location = new System.Drawing.Point(411, 209);
			this.dplyPhase2VActual.Name = "dplyPhase2VActual";
			this.dplyPhase2VActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase2VActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase2VActual.TabIndex = 182;
			// 
			// dplyPhase3IRMS
			// 
			this.dplyPhase3IRMS.DataSourcePath = "IOFrame.Current3";
			this.dplyPhase3IRMS.Format = "0.00";
			this.dplyPhase3IRMS.Location = new System.Drawing.Point(332, 136);
			this.dplyPhase3IRMS.Name = "dplyPhase3IRMS";
			this.dplyPhase3IRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase3IRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase3IRMS.TabIndex = 178;
			// 
			// dplyPhase1VActual
			// 
			this.dplyPhase1VActual.DataSourcePath = "IOOffset.VoltActOffset1";
			this.dplyPhase1VActual.Format = "0.000";
			this.dplyPhase1VActual.Location = new System.Drawing.Point(411, 174);
			this.dplyPhase1VActual.Name = "dplyPhase1VActual";
			this.dplyPhase1VActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase1VActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase1VActual.TabIndex = 181;
			// 
			// dplyPhase2IRMS
			// 
			this.dplyPhase2IRMS.DataSourcePath = "IOFrame.Current2";
			this.dplyPhase2IRMS.Format = "0.00";
			this.dplyPhase2IRMS.Location = new System.Drawing.Point(332, 101);
			this.dplyPhase2IRMS.Name = "dplyPhase2IRMS";
			this.dplyPhase2IRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase2IRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase2IRMS.TabIndex = 176;
			// 
			// dplyPhase3IActual
			// 
			this.dplyPhase3IActual.DataSourcePath = "IOOffset.CurrActOffset3";
			this.dplyPhase3IActual.Format = "0.000";
			this.dplyPhase3IActual.Location = new System.Drawing.Point(411, 135);
			this.dplyPhase3IActual.Name = "dplyPhase3IActual";
			this.dplyPhase3IActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase3IActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase3IActual.TabIndex = 179;
			// 
			// dplyPhase1IRMS
			// 
			this.dplyPhase1IRMS.DataSourcePath = "IOFrame.Current1";
			this.dplyPhase1IRMS.Format = "0.00";
			this.dplyPhase1IRMS.Location = new System.Drawing.Point(332, 66);
			this.dplyPhase1IRMS.Name = "dplyPhase1IRMS";
			this.dplyPhase1IRMS.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase1IRMS.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase1IRMS.TabIndex = 174;
			// 
			// dplyPhase2IActual
			// 
			this.dplyPhase2IActual.DataSourcePath = "IOOffset.CurrActOffset2";
			this.dplyPhase2IActual.Format = "0.000";
			this.dplyPhase2IActual.Location = new System.Drawing.Point(411, 100);
			this.dplyPhase2IActual.Name = "dplyPhase2IActual";
			this.dplyPhase2IActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase2IActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase2IActual.TabIndex = 177;
			// 
			// dplyPhase1IActual
			// 
			this.dplyPhase1IActual.DataSourcePath = "IOOffset.CurrActOffset1";
			this.dplyPhase1IActual.Format = "0.000";
			this.dplyPhase1IActual.Location = new System.Drawing.Point(411, 65);
			this.dplyPhase1IActual.Name = "dplyPhase1IActual";
			this.dplyPhase1IActual.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPhase1IActual.Size = new System.Drawing.Size(65, 28);
			this.dplyPhase1IActual.TabIndex = 175;
			// 
			// btnPhase1IInput
			// 
			this.btnPhase1IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase1";
			this.btnPhase1IInput.Format = "0";
			this.btnPhase1IInput.Location = new System.Drawing.Point(117, 64);
			this.btnPhase1IInput.MaxValue = "7";
			this.btnPhase1IInput.Name = "btnPhase1IInput";
			this.btnPhase1IInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase1IInput.TabIndex = 153;
			// 
			// btnPhase2IInput
			// 
			this.btnPhase2IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase2";
			this.btnPhase2IInput.Format = "0";
			this.btnPhase2IInput.Location = new System.Drawing.Point(117, 99);
			this.btnPhase2IInput.MaxValue = "7";
			this.btnPhase2IInput.Name = "btnPhase2IInput";
			this.btnPhase2IInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase2IInput.TabIndex = 156;
			// 
			// btnPhase3IInput
			// 
			this.btnPhase3IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase3";
			this.btnPhase3IInput.Format = "0";
			this.btnPhase3IInput.Location = new System.Drawing.Point(117, 134);
			this.btnPhase3IInput.MaxValue = "7";
			this.btnPhase3IInput.Name = "btnPhase3IInput";
			this.btnPhase3IInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase3IInput.TabIndex = 159;
			// 
			// btnPhase1VInput
			// 
			this.btnPhase1VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase1";
			this.btnPhase1VInput.Format = "0";
			this.btnPhase1VInput.Location = new System.Drawing.Point(117, 173);
			this.btnPhase1VInput.MaxValue = "7";
			this.btnPhase1VInput.Name = "btnPhase1VInput";
			this.btnPhase1VInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase1VInput.TabIndex = 162;
			// 
			// btnPhase1IAdjust
			// 
			this.btnPhase1IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase1";
			this.btnPhase1IAdjust.Format = "0.00##";
			this.btnPhase1IAdjust.Location = new System.Drawing.Point(188, 64);
			this.btnPhase1IAdjust.Name = "btnPhase1IAdjust";
			this.btnPhase1IAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase1IAdjust.TabIndex = 154;
			// 
			// btnPhase2IAdjust
			// 
			this.btnPhase2IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase2";
			this.btnPhase2IAdjust.Format = "0.00##";
			this.btnPhase2IAdjust.Location = new System.Drawing.Point(188, 99);
			this.btnPhase2IAdjust.Name = "btnPhase2IAdjust";
			this.btnPhase2IAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase2IAdjust.TabIndex = 157;
			// 
			// btnPhase3IAdjust
			// 
			this.btnPhase3IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase3";
			this.btnPhase3IAdjust.Format = "0.00##";
			this.btnPhase3IAdjust.Location = new System.Drawing.Point(188, 134);
			this.btnPhase3IAdjust.Name = "btnPhase3IAdjust";
			this.btnPhase3IAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase3IAdjust.TabIndex = 160;
			// 
			// btnPhase1VAdjust
			// 
			this.btnPhase1VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase1";
			this.btnPhase1VAdjust.Format = "0.00##";
			this.btnPhase1VAdjust.Location = new System.Drawing.Point(188, 175);
			this.btnPhase1VAdjust.Name = "btnPhase1VAdjust";
			this.btnPhase1VAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase1VAdjust.TabIndex = 163;
			// 
			// btnPhase2VInput
			// 
			this.btnPhase2VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase2";
			this.btnPhase2VInput.Format = "0";
			this.btnPhase2VInput.Location = new System.Drawing.Point(117, 208);
			this.btnPhase2VInput.MaxValue = "7";
			this.btnPhase2VInput.Name = "btnPhase2VInput";
			this.btnPhase2VInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase2VInput.TabIndex = 165;
			// 
			// btnPhase3VInput
			// 
			this.btnPhase3VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase3";
			this.btnPhase3VInput.Format = "0";
			this.btnPhase3VInput.Location = new System.Drawing.Point(117, 243);
			this.btnPhase3VInput.MaxValue = "7";
			this.btnPhase3VInput.Name = "btnPhase3VInput";
			this.btnPhase3VInput.Size = new System.Drawing.Size(50, 30);
			this.btnPhase3VInput.TabIndex = 168;
			// 
			// btnPrimaryVInput
			// 
			this.btnPrimaryVInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPrimary";
			this.btnPrimaryVInput.Format = "0";
			this.btnPrimaryVInput.Location = new System.Drawing.Point(117, 283);
			this.btnPrimaryVInput.MaxValue = "7";
			this.btnPrimaryVInput.Name = "btnPrimaryVInput";
			this.btnPrimaryVInput.Size = new System.Drawing.Size(50, 30);
			this.btnPrimaryVInput.TabIndex = 171;
			// 
			// btnPhase2VAdjust
			// 
			this.btnPhase2VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase2";
			this.btnPhase2VAdjust.Format = "0.00##";
			this.btnPhase2VAdjust.Location = new System.Drawing.Point(188, 208);
			this.btnPhase2VAdjust.Name = "btnPhase2VAdjust";
			this.btnPhase2VAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase2VAdjust.TabIndex = 166;
			// 
			// btnPhase3VAdjust
			// 
			this.btnPhase3VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase3";
			this.btnPhase3VAdjust.Format = "0.00##";
			this.btnPhase3VAdjust.Location = new System.Drawing.Point(188, 243);
			this.btnPhase3VAdjust.Name = "btnPhase3VAdjust";
			this.btnPhase3VAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPhase3VAdjust.TabIndex = 169;
			// 
			// btnPrimaryVAdjust
			// 
			this.btnPrimaryVAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPrimary";
			this.btnPrimaryVAdjust.Format = "0.00##";
			this.btnPrimaryVAdjust.Location = new System.Drawing.Point(188, 283);
			this.btnPrimaryVAdjust.Name = "btnPrimaryVAdjust";
			this.btnPrimaryVAdjust.Size = new System.Drawing.Size(65, 28);
			this.btnPrimaryVAdjust.TabIndex = 172;
			// 
			// ckbPhase1IInvert
			// 
			this.ckbPhase1IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase1";
			this.ckbPhase1IInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase1IInvert.Location = new System.Drawing.Point(279, 68);
			this.ckbPhase1IInvert.Name = "ckbPhase1IInvert";
			this.ckbPhase1IInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase1IInvert.TabIndex = 155;
			// 
			// ckbPhase2IInvert
			// 
			this.ckbPhase2IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase2";
			this.ckbPhase2IInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase2IInvert.Location = new System.Drawing.Point(279, 104);
			this.ckbPhase2IInvert.Name = "ckbPhase2IInvert";
			this.ckbPhase2IInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase2IInvert.TabIndex = 158;
			// 
			// ckbPhase3IInvert
			// 
			this.ckbPhase3IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase3";
			this.ckbPhase3IInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase3IInvert.Location = new System.Drawing.Point(279, 139);
			this.ckbPhase3IInvert.Name = "ckbPhase3IInvert";
			this.ckbPhase3IInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase3IInvert.TabIndex = 161;
			// 
			// ckbPhase1VInvert
			// 
			this.ckbPhase1VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase1";
			this.ckbPhase1VInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase1VInvert.Location = new System.Drawing.Point(279, 178);
			this.ckbPhase1VInvert.Name = "ckbPhase1VInvert";
			this.ckbPhase1VInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase1VInvert.TabIndex = 164;
			// 
			// ckbPhase2VInvert
			// 
			this.ckbPhase2VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase2";
			this.ckbPhase2VInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase2VInvert.Location = new System.Drawing.Point(279, 213);
			this.ckbPhase2VInvert.Name = "ckbPhase2VInvert";
			this.ckbPhase2VInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase2VInvert.TabIndex = 167;
			// 
			// ckbPhase3VInvert
			// 
			this.ckbPhase3VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase3";
			this.ckbPhase3VInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ckbPhase3VInvert.Location = new System.Drawing.Point(279, 248);
			this.ckbPhase3VInvert.Name = "ckbPhase3VInvert";
			this.ckbPhase3VInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPhase3VInvert.TabIndex = 170;
			// 
			// ckbPrimaryVInvert
			// 
			this.ckbPrimaryVInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPrimary";
			this.ckbPrimaryVInvert.Location = new System.Drawing.Point(279, 287);
			this.ckbPrimaryVInvert.Name = "ckbPrimaryVInvert";
			this.ckbPrimaryVInvert.Size = new System.Drawing.Size(25, 20);
			this.ckbPrimaryVInvert.TabIndex = 173;
			// 
			// lblInputChannel
			// 
			this.lblInputChannel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblInputChannel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputChannel.Location = new System.Drawing.Point(101, 27);
			this.lblInputChannel.Name = "lblInputChannel";
			this.lblInputChannel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblInputChannel.Size = new System.Drawing.Size(80, 35);
			this.lblInputChannel.TabIndex = 144;
			this.lblInputChannel.Text = "Input Channel";
			// 
			// lblAdjustFactor
			// 
			this.lblAdjustFactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblAdjustFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAdjustFactor.Location = new System.Drawing.Point(180, 27);
			this.lblAdjustFactor.Name = "lblAdjustFactor";
			this.lblAdjustFactor.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblAdjustFactor.Size = new System.Drawing.Size(80, 35);
			this.lblAdjustFactor.TabIndex = 145;
			this.lblAdjustFactor.Text = "Adjust Factor";
			// 
			// label50
			// 
			this.label50.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label50.Location = new System.Drawing.Point(402, 27);
			this.label50.Name = "label50";
			this.label50.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.label50.Size = new System.Drawing.Size(80, 35);
			this.label50.TabIndex = 146;
			this.label50.Text = "Actual Offset";
			// 
			// lblRMS
			// 
			this.lblRMS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblRMS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRMS.Location = new System.Drawing.Point(323, 27);
			this.lblRMS.Name = "lblRMS";
			this.lblRMS.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblRMS.Size = new System.Drawing.Size(80, 35);
			this.lblRMS.TabIndex = 141;
			this.lblRMS.Text = "RMS";
			// 
			// label49
			// 
			this.label49.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label49.Location = new System.Drawing.Point(259, 27);
			this.label49.Name = "label49";
			this.label49.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.label49.Size = new System.Drawing.Size(65, 35);
			this.label49.TabIndex = 142;
			this.label49.Text = "Invert Polarity";
			// 
			// lblInputValue
			// 
			this.lblInputValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblInputValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputValue.Location = new System.Drawing.Point(180, 27);
			this.lblInputValue.Name = "lblInputValue";
			this.lblInputValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblInputValue.Size = new System.Drawing.Size(80, 35);
			this.lblInputValue.TabIndex = 189;
			this.lblInputValue.Text = "Input Value";
			// 
			// lblReadValue
			// 
			this.lblReadValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblReadValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadValue.Location = new System.Drawing.Point(323, 27);
			this.lblReadValue.Name = "lblReadValue";
			this.lblReadValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblReadValue.Size = new System.Drawing.Size(80, 35);
			this.lblReadValue.TabIndex = 190;
			this.lblReadValue.Text = "Read Value";
			// 
			// btnPrimaryVValue
			// 
			this.btnPrimaryVValue.Format = "0.00##";
			this.btnPrimaryVValue.Location = new System.Drawing.Point(188, 285);
			this.btnPrimaryVValue.Name = "btnPrimaryVValue";
			this.btnPrimaryVValue.Size = new System.Drawing.Size(65, 28);
			this.btnPrimaryVValue.TabIndex = 197;
			this.btnPrimaryVValue.Text = "Input value Primary V 1";
			// 
			// btnPhase3VValue
			// 
			this.btnPhase3VValue.Format = "0.00##";
			this.btnPhase3VValue.Location = new System.Drawing.Point(188, 245);
			this.btnPhase3VValue.MaxValue = "300";
			this.btnPhase3VValue.Name = "btnPhase3VValue";
			this.btnPhase3VValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase3VValue.TabIndex = 196;
			this.btnPhase3VValue.Text = "Input value Voltage 3";
			// 
			// btnPhase2VValue
			// 
			this.btnPhase2VValue.Format = "0.00##";
			this.btnPhase2VValue.Location = new System.Drawing.Point(188, 210);
			this.btnPhase2VValue.MaxValue = "300";
			this.btnPhase2VValue.Name = "btnPhase2VValue";
			this.btnPhase2VValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase2VValue.TabIndex = 195;
			this.btnPhase2VValue.Text = "Input value Voltage 2";
			// 
			// btnPhase1VValue
			// 
			this.btnPhase1VValue.Format = "0.00##";
			this.btnPhase1VValue.Location = new System.Drawing.Point(188, 173);
			this.btnPhase1VValue.MaxValue = "300";
			this.btnPhase1VValue.Name = "btnPhase1VValue";
			this.btnPhase1VValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase1VValue.TabIndex = 194;
			this.btnPhase1VValue.Text = "Input value Voltage 1";
			// 
			// btnPhase3IValue
			// 
			this.btnPhase3IValue.Format = "0.00##";
			this.btnPhase3IValue.Location = new System.Drawing.Point(188, 134);
			this.btnPhase3IValue.Name = "btnPhase3IValue";
			this.btnPhase3IValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase3IValue.TabIndex = 193;
			this.btnPhase3IValue.Text = "Input value Current 3";
			// 
			// btnPhase2IValue
			// 
			this.btnPhase2IValue.Format = "0.00##";
			this.btnPhase2IValue.Location = new System.Drawing.Point(188, 99);
			this.btnPhase2IValue.Name = "btnPhase2IValue";
			this.btnPhase2IValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase2IValue.TabIndex = 192;
			this.btnPhase2IValue.Text = "Input value Current 2";
			// 
			// btnPhase1IValue
			// 
			this.btnPhase1IValue.Format = "0.00##";
			this.btnPhase1IValue.Location = new System.Drawing.Point(188, 64);
			this.btnPhase1IValue.Name = "btnPhase1IValue";
			this.btnPhase1IValue.Size = new System.Drawing.Size(65, 28);
			this.btnPhase1IValue.TabIndex = 191;
			this.btnPhase1IValue.Text = "Input value Current 1";
			// 
			// lblIPh1
			// 
			this.lblIPh1.BackColor2 = System.Drawing.Color.White;
			this.lblIPh1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblIPh1.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblIPh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIPh1.Location = new System.Drawing.Point(3, 61);
			this.lblIPh1.Name = "lblIPh1";
			this.lblIPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblIPh1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblIPh1.Size = new System.Drawing.Size(479, 36);
			this.lblIPh1.TabIndex = 143;
			this.lblIPh1.Text = "Current 1";
			this.lblIPh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIPh2
			// 
			this.lblIPh2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblIPh2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblIPh2.ForeColor = System.Drawing.Color.Firebrick;
			this.lblIPh2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIPh2.Location = new System.Drawing.Point(3, 96);
			this.lblIPh2.Name = "lblIPh2";
			this.lblIPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblIPh2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblIPh2.Size = new System.Drawing.Size(479, 36);
			this.lblIPh2.TabIndex = 150;
			this.lblIPh2.Text = "Current 2";
			this.lblIPh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIPh3
			// 
			this.lblIPh3.BackColor2 = System.Drawing.Color.White;
			this.lblIPh3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblIPh3.ForeColor = System.Drawing.Color.Green;
			this.lblIPh3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIPh3.Location = new System.Drawing.Point(3, 131);
			this.lblIPh3.Name = "lblIPh3";
			this.lblIPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblIPh3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblIPh3.Size = new System.Drawing.Size(479, 36);
			this.lblIPh3.TabIndex = 151;
			this.lblIPh3.Text = "Current 3";
			this.lblIPh3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVPh1
			// 
			this.lblVPh1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblVPh1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblVPh1.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblVPh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVPh1.Location = new System.Drawing.Point(3, 170);
			this.lblVPh1.Name = "lblVPh1";
			this.lblVPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblVPh1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblVPh1.Size = new System.Drawing.Size(479, 36);
			this.lblVPh1.TabIndex = 152;
			this.lblVPh1.Text = "Voltage 1";
			this.lblVPh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVPh2
			// 
			this.lblVPh2.BackColor2 = System.Drawing.Color.White;
			this.lblVPh2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblVPh2.ForeColor = System.Drawing.Color.Firebrick;
			this.lblVPh2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVPh2.Location = new System.Drawing.Point(3, 205);
			this.lblVPh2.Name = "lblVPh2";
			this.lblVPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblVPh2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblVPh2.Size = new System.Drawing.Size(479, 36);
			this.lblVPh2.TabIndex = 147;
			this.lblVPh2.Text = "Voltage 2";
			this.lblVPh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVPh3
			// 
			this.lblVPh3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblVPh3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblVPh3.ForeColor = System.Drawing.Color.Green;
			this.lblVPh3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVPh3.Location = new System.Drawing.Point(3, 240);
			this.lblVPh3.Name = "lblVPh3";
			this.lblVPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblVPh3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblVPh3.Size = new System.Drawing.Size(479, 36);
			this.lblVPh3.TabIndex = 148;
			this.lblVPh3.Text = "Voltage 3";
			this.lblVPh3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrimaryV
			// 
			this.lblPrimaryV.BackColor2 = System.Drawing.Color.White;
			this.lblPrimaryV.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPrimaryV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPrimaryV.Location = new System.Drawing.Point(3, 280);
			this.lblPrimaryV.Name = "lblPrimaryV";
			this.lblPrimaryV.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblPrimaryV.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblPrimaryV.Size = new System.Drawing.Size(479, 36);
			this.lblPrimaryV.TabIndex = 149;
			this.lblPrimaryV.Text = "Primary V ";
			this.lblPrimaryV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericInput1
			// 
			this.numericInput1.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase3";
			this.numericInput1.Format = "0";
			this.numericInput1.Location = new System.Drawing.Point(117, 393);
			this.numericInput1.MaxValue = "7";
			this.numericInput1.Name = "numericInput1";
			this.numericInput1.Size = new System.Drawing.Size(50, 30);
			this.numericInput1.TabIndex = 207;
			// 
			// numericInput2
			// 
			this.numericInput2.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase2";
			this.numericInput2.Format = "0";
			this.numericInput2.Location = new System.Drawing.Point(117, 358);
			this.numericInput2.MaxValue = "7";
			this.numericInput2.Name = "numericInput2";
			this.numericInput2.Size = new System.Drawing.Size(50, 30);
			this.numericInput2.TabIndex = 204;
			// 
			// numericInput3
			// 
			this.numericInput3.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase1";
			this.numericInput3.Format = "0";
			this.numericInput3.Location = new System.Drawing.Point(117, 323);
			this.numericInput3.MaxValue = "7";
			this.numericInput3.Name = "numericInput3";
			this.numericInput3.Size = new System.Drawing.Size(50, 30);
			this.numericInput3.TabIndex = 201;
			// 
			// numericInput4
			// 
			this.numericInput4.Format = "0.00##";
			this.numericInput4.Location = new System.Drawing.Point(188, 323);
			this.numericInput4.MaxValue = "300";
			this.numericInput4.Name = "numericInput4";
			this.numericInput4.Size = new System.Drawing.Size(65, 28);
			this.numericInput4.TabIndex = 216;
			this.numericInput4.Text = "Input value Voltage 1";
			// 
			// checkBoxDisplay1
			// 
			this.checkBoxDisplay1.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase2";
			this.checkBoxDisplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxDisplay1.Location = new System.Drawing.Point(279, 363);
			this.checkBoxDisplay1.Name = "checkBoxDisplay1";
			this.checkBoxDisplay1.Size = new System.Drawing.Size(25, 20);
			this.checkBoxDisplay1.TabIndex = 206;
			// 
			// numericDisplay1
			// 
			this.numericDisplay1.DataSourcePath = "IOFrame.Voltage3";
			this.numericDisplay1.Location = new System.Drawing.Point(332, 395);
			this.numericDisplay1.Name = "numericDisplay1";
			this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay1.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay1.TabIndex = 214;
			// 
			// checkBoxDisplay2
			// 
			this.checkBoxDisplay2.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase1";
			this.checkBoxDisplay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxDisplay2.Location = new System.Drawing.Point(279, 328);
			this.checkBoxDisplay2.Name = "checkBoxDisplay2";
			this.checkBoxDisplay2.Size = new System.Drawing.Size(25, 20);
			this.checkBoxDisplay2.TabIndex = 203;
			// 
			// checkBoxDisplay3
			// 
			this.checkBoxDisplay3.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase3";
			this.checkBoxDisplay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxDisplay3.Location = new System.Drawing.Point(279, 398);
			this.checkBoxDisplay3.Name = "checkBoxDisplay3";
			this.checkBoxDisplay3.Size = new System.Drawing.Size(25, 20);
			this.checkBoxDisplay3.TabIndex = 209;
			// 
			// numericDisplay2
			// 
			this.numericDisplay2.DataSourcePath = "IOOffset.VoltActOffset3";
			this.numericDisplay2.Format = "0.000";
			this.numericDisplay2.Location = new System.Drawing.Point(411, 395);
			this.numericDisplay2.Name = "numericDisplay2";
			this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay2.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay2.TabIndex = 215;
			// 
			// numericDisplay3
			// 
			this.numericDisplay3.DataSourcePath = "IOFrame.Voltage2";
			this.numericDisplay3.Location = new System.Drawing.Point(332, 360);
			this.numericDisplay3.Name = "numericDisplay3";
			this.numericDisplay3.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay3.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay3.TabIndex = 213;
			// 
			// numericDisplay4
			// 
			this.numericDisplay4.DataSourcePath = "IOFrame.Voltage1";
			this.numericDisplay4.Location = new System.Drawing.Point(332, 325);
			this.numericDisplay4.Name = "numericDisplay4";
			this.numericDisplay4.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay4.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay4.TabIndex = 210;
			// 
			// numericDisplay5
			// 
			this.numericDisplay5.DataSourcePath = "IOOffset.VoltActOffset2";
			this.numericDisplay5.Format = "0.000";
			this.numericDisplay5.Location = new System.Drawing.Point(411, 359);
			this.numericDisplay5.Name = "numericDisplay5";
			this.numericDisplay5.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay5.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay5.TabIndex = 212;
			// 
			// numericInput5
			// 
			this.numericInput5.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase3";
			this.numericInput5.Format = "0.00##";
			this.numericInput5.Location = new System.Drawing.Point(188, 393);
			this.numericInput5.Name = "numericInput5";
			this.numericInput5.Size = new System.Drawing.Size(65, 28);
			this.numericInput5.TabIndex = 208;
			// 
			// numericDisplay6
			// 
			this.numericDisplay6.DataSourcePath = "IOOffset.VoltActOffset1";
			this.numericDisplay6.Format = "0.000";
			this.numericDisplay6.Location = new System.Drawing.Point(411, 324);
			this.numericDisplay6.Name = "numericDisplay6";
			this.numericDisplay6.NumberColor = System.Drawing.Color.DarkGreen;
			this.numericDisplay6.Size = new System.Drawing.Size(65, 28);
			this.numericDisplay6.TabIndex = 211;
			// 
			// numericInput6
			// 
			this.numericInput6.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase2";
			this.numericInput6.Format = "0.00##";
			this.numericInput6.Location = new System.Drawing.Point(188, 358);
			this.numericInput6.Name = "numericInput6";
			this.numericInput6.Size = new System.Drawing.Size(65, 28);
			this.numericInput6.TabIndex = 205;
			// 
			// customLabel1
			// 
			this.customLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.customLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel1.ForeColor = System.Drawing.Color.Green;
			this.customLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel1.Location = new System.Drawing.Point(3, 390);
			this.customLabel1.Name = "customLabel1";
			this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.customLabel1.Size = new System.Drawing.Size(479, 36);
			this.customLabel1.TabIndex = 199;
			this.customLabel1.Text = "Rogowski 3";
			this.customLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// customLabel2
			// 
			this.customLabel2.BackColor2 = System.Drawing.Color.White;
			this.customLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel2.ForeColor = System.Drawing.Color.Firebrick;
			this.customLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel2.Location = new System.Drawing.Point(3, 355);
			this.customLabel2.Name = "customLabel2";
			this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.customLabel2.Size = new System.Drawing.Size(479, 36);
			this.customLabel2.TabIndex = 198;
			this.customLabel2.Text = "Rogowski 2";
			this.customLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRogowskiPh1
			// 
			this.lblRogowskiPh1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblRogowskiPh1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblRogowskiPh1.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblRogowskiPh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRogowskiPh1.Location = new System.Drawing.Point(3, 320);
			this.lblRogowskiPh1.Name = "lblRogowskiPh1";
			this.lblRogowskiPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblRogowskiPh1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblRogowskiPh1.Size = new System.Drawing.Size(479, 36);
			this.lblRogowskiPh1.TabIndex = 200;
			this.lblRogowskiPh1.Text = "Rogowski 1";
			this.lblRogowskiPh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericInput7
			// 
			this.numericInput7.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase1";
			this.numericInput7.Format = "0.00##";
			this.numericInput7.Location = new System.Drawing.Point(188, 325);
			this.numericInput7.Name = "numericInput7";
			this.numericInput7.Size = new System.Drawing.Size(65, 28);
			this.numericInput7.TabIndex = 202;
			// 
			// numericInput8
			// 
			this.numericInput8.Format = "0.00##";
			this.numericInput8.Location = new System.Drawing.Point(188, 395);
			this.numericInput8.MaxValue = "300";
			this.numericInput8.Name = "numericInput8";
			this.numericInput8.Size = new System.Drawing.Size(65, 28);
			this.numericInput8.TabIndex = 218;
			this.numericInput8.Text = "Input value Voltage 3";
			// 
			// numericInput9
			// 
			this.numericInput9.Format = "0.00##";
			this.numericInput9.Location = new System.Drawing.Point(188, 360);
			this.numericInput9.MaxValue = "300";
			this.numericInput9.Name = "numericInput9";
			this.numericInput9.Size = new System.Drawing.Size(65, 28);
			this.numericInput9.TabIndex = 217;
			this.numericInput9.Text = "Input value Voltage 2";
			// 
			// panel4
			// 
			this.panel4.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.numericInput16);
			this.panel4.Controls.Add(this.numericInput17);
			this.panel4.Controls.Add(this.numericInput18);
			this.panel4.Controls.Add(this.customLabel5);
			this.panel4.Controls.Add(this.numericInput11);
			this.panel4.Controls.Add(this.numericInput14);
			this.panel4.Controls.Add(this.numericInput15);
			this.panel4.Controls.Add(this.customLabel11);
			this.panel4.Controls.Add(this.checkBoxDisplay4);
			this.panel4.Controls.Add(this.numericInput10);
			this.panel4.Controls.Add(this.numericInput12);
			this.panel4.Controls.Add(this.numericInput13);
			this.panel4.Controls.Add(this.customLabel3);
			this.panel4.Controls.Add(this.customLabel4);
			this.panel4.Controls.Add(this.customLabel8);
			this.panel4.Controls.Add(this.customLabel9);
			this.panel4.Controls.Add(this.customLabel10);
			this.panel4.Location = new System.Drawing.Point(1, 19);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(441, 160);
			this.panel4.TabIndex = 219;
			// 
			// numericInput16
			// 
			this.numericInput16.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps1";
			this.numericInput16.Format = "0.0###";
			this.numericInput16.Location = new System.Drawing.Point(210, 61);
			this.numericInput16.MaxValue = "1000";
			this.numericInput16.Name = "numericInput16";
			this.numericInput16.Size = new System.Drawing.Size(65, 24);
			this.numericInput16.TabIndex = 68;
			// 
			// numericInput17
			// 
			this.numericInput17.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps2";
			this.numericInput17.Format = "0.0###";
			this.numericInput17.Location = new System.Drawing.Point(289, 61);
			this.numericInput17.MaxValue = "1000";
			this.numericInput17.Name = "numericInput17";
			this.numericInput17.Size = new System.Drawing.Size(65, 24);
			this.numericInput17.TabIndex = 69;
			// 
			// numericInput18
			// 
			this.numericInput18.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps3";
			this.numericInput18.Format = "0.0###";
			this.numericInput18.Location = new System.Drawing.Point(366, 61);
			this.numericInput18.MaxValue = "1000";
			this.numericInput18.Name = "numericInput18";
			this.numericInput18.Size = new System.Drawing.Size(65, 24);
			this.numericInput18.TabIndex = 70;
			// 
			// customLabel5
			// 
			this.customLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel5.Location = new System.Drawing.Point(24, 58);
			this.customLabel5.Name = "customLabel5";
			this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.customLabel5.Size = new System.Drawing.Size(414, 30);
			this.customLabel5.TabIndex = 67;
			this.customLabel5.Text = "Rated KAmps";
			this.customLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericInput11
			// 
			this.numericInput11.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase1";
			this.numericInput11.Format = "0.0###";
			this.numericInput11.Location = new System.Drawing.Point(210, 32);
			this.numericInput11.MaxValue = "1000";
			this.numericInput11.Name = "numericInput11";
			this.numericInput11.Size = new System.Drawing.Size(65, 24);
			this.numericInput11.TabIndex = 64;
			// 
			// numericInput14
			// 
			this.numericInput14.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase2";
			this.numericInput14.Format = "0.0###";
			this.numericInput14.Location = new System.Drawing.Point(289, 32);
			this.numericInput14.MaxValue = "1000";
			this.numericInput14.Name = "numericInput14";
			this.numericInput14.Size = new System.Drawing.Size(65, 24);
			this.numericInput14.TabIndex = 65;
			// 
			// numericInput15
			// 
			this.numericInput15.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase3";
			this.numericInput15.Format = "0.0###";
			this.numericInput15.Location = new System.Drawing.Point(366, 32);
			this.numericInput15.MaxValue = "1000";
			this.numericInput15.Name = "numericInput15";
			this.numericInput15.Size = new System.Drawing.Size(65, 24);
			this.numericInput15.TabIndex = 66;
			// 
			// customLabel11
			// 
			this.customLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel11.Location = new System.Drawing.Point(24, 29);
			this.customLabel11.Name = "customLabel11";
			this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel11.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.customLabel11.Size = new System.Drawing.Size(414, 30);
			this.customLabel11.TabIndex = 59;
			this.customLabel11.Text = "Rated mVolts";
			this.customLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxDisplay4
			// 
			this.checkBoxDisplay4.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Active";
			this.checkBoxDisplay4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxDisplay4.Location = new System.Drawing.Point(8, 5);
			this.checkBoxDisplay4.Name = "checkBoxDisplay4";
			this.checkBoxDisplay4.Size = new System.Drawing.Size(193, 20);
			this.checkBoxDisplay4.TabIndex = 55;
			this.checkBoxDisplay4.Text = "Enable Rogowski";
			// 
			// numericInput10
			// 
			this.numericInput10.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR2";
			this.numericInput10.Location = new System.Drawing.Point(334, 98);
			this.numericInput10.MaxValue = "100000";
			this.numericInput10.Name = "numericInput10";
			this.numericInput10.Size = new System.Drawing.Size(65, 24);
			this.numericInput10.TabIndex = 47;
			// 
			// numericInput12
			// 
			this.numericInput12.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VIsolatorGain";
			this.numericInput12.Format = "0.0";
			this.numericInput12.Location = new System.Drawing.Point(256, 127);
			this.numericInput12.MaxValue = "100000";
			this.numericInput12.Name = "numericInput12";
			this.numericInput12.Size = new System.Drawing.Size(65, 24);
			this.numericInput12.TabIndex = 48;
			// 
			// numericInput13
			// 
			this.numericInput13.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR1";
			this.numericInput13.Location = new System.Drawing.Point(256, 98);
			this.numericInput13.MaxValue = "100000";
			this.numericInput13.Name = "numericInput13";
			this.numericInput13.Size = new System.Drawing.Size(65, 24);
			this.numericInput13.TabIndex = 46;
			// 
			// customLabel3
			// 
			this.customLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel3.Location = new System.Drawing.Point(24, 124);
			this.customLabel3.Name = "customLabel3";
			this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel3.Size = new System.Drawing.Size(414, 30);
			this.customLabel3.TabIndex = 42;
			this.customLabel3.Text = " Isolator Gain";
			this.customLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// customLabel4
			// 
			this.customLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel4.Location = new System.Drawing.Point(24, 95);
			this.customLabel4.Name = "customLabel4";
			this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel4.Size = new System.Drawing.Size(414, 30);
			this.customLabel4.TabIndex = 41;
			this.customLabel4.Text = " Divider (R1 > R2)";
			this.customLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// customLabel8
			// 
			this.customLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel8.ForeColor = System.Drawing.Color.MediumBlue;
			this.customLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel8.Location = new System.Drawing.Point(202, 6);
			this.customLabel8.Name = "customLabel8";
			this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel8.Size = new System.Drawing.Size(80, 25);
			this.customLabel8.TabIndex = 62;
			this.customLabel8.Text = "Phase 1";
			// 
			// customLabel9
			// 
			this.customLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel9.ForeColor = System.Drawing.Color.Firebrick;
			this.customLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel9.Location = new System.Drawing.Point(281, 6);
			this.customLabel9.Name = "customLabel9";
			this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel9.Size = new System.Drawing.Size(80, 25);
			this.customLabel9.TabIndex = 60;
			this.customLabel9.Text = "Phase 2";
			// 
			// customLabel10
			// 
			this.customLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel10.ForeColor = System.Drawing.Color.Green;
			this.customLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel10.Location = new System.Drawing.Point(358, 6);
			this.customLabel10.Name = "customLabel10";
			this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel10.Size = new System.Drawing.Size(80, 25);
			this.customLabel10.TabIndex = 58;
			this.customLabel10.Text = "Phase 3";
			// 
			// panel5
			// 
			this.panel5.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.panel5.BackColor = System.Drawing.Color.Silver;
			this.panel5.Controls.Add(this.diagSingleLine);
			this.panel5.Controls.Add(this.ckbDiffInputs);
			this.panel5.Controls.Add(this.ckbITapCompensation);
			this.panel5.Location = new System.Drawing.Point(3, 19);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding(1);
			this.panel5.Size = new System.Drawing.Size(300, 569);
			this.panel5.TabIndex = 220;
			// 
			// diagSingleLine
			// 
			this.diagSingleLine.AllowDrop = false;
			this.diagSingleLine.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
			this.diagSingleLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diagSingleLine.LayoutManager = null;
			this.diagSingleLine.Location = new System.Drawing.Point(1, 1);
			this.diagSingleLine.Model = this.modelDiagSingleLine;
			this.diagSingleLine.Name = "diagSingleLine";
			this.diagSingleLine.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("diagSingleLine.ScrollVirtualBounds")));
			this.diagSingleLine.Size = new System.Drawing.Size(298, 567);
			this.diagSingleLine.SmartSizeBox = false;
			this.diagSingleLine.TabIndex = 226;
			this.diagSingleLine.Text = "diagram1";
			this.diagSingleLine.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.diagSingleLine.View.Controller = diagSingleLine.Controller;
			this.diagSingleLine.View.Grid.MinPixelSpacing = 4F;
			this.diagSingleLine.View.Grid.Visible = false;
			this.diagSingleLine.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds")));
			// 
			// modelDiagSingleLine
			// 
			this.modelDiagSingleLine.BackgroundStyle.PathBrushStyle = Syncfusion.Windows.Forms.Diagram.PathGradientBrushStyle.Ellipse;
			this.modelDiagSingleLine.DocumentScale.DisplayName = "No Scale";
			this.modelDiagSingleLine.DocumentScale.Height = 1F;
			this.modelDiagSingleLine.DocumentScale.Width = 1F;
			this.modelDiagSingleLine.DocumentSize.Height = 1169F;
			this.modelDiagSingleLine.DocumentSize.Width = 827F;
			this.modelDiagSingleLine.LineStyle.DashPattern = null;
			this.modelDiagSingleLine.LineStyle.LineColor = System.Drawing.Color.Black;
			this.modelDiagSingleLine.LogicalSize = new System.Drawing.SizeF(827F, 1169F);
			this.modelDiagSingleLine.RenderingStyle.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			this.modelDiagSingleLine.ShadowStyle.Color = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(105)), ((byte)(105)), ((byte)(105)));
			this.modelDiagSingleLine.ShadowStyle.ForeColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(105)), ((byte)(105)), ((byte)(105)));
			// 
			// ckbDiffInputs
			// 
			this.ckbDiffInputs.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.DiffInputs";
			this.ckbDiffInputs.Location = new System.Drawing.Point(323, 475);
			this.ckbDiffInputs.Name = "ckbDiffInputs";
			this.ckbDiffInputs.Size = new System.Drawing.Size(25, 20);
			this.ckbDiffInputs.TabIndex = 225;
			// 
			// ckbITapCompensation
			// 
			this.ckbITapCompensation.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.ITapCompensation";
			this.ckbITapCompensation.Location = new System.Drawing.Point(323, 440);
			this.ckbITapCompensation.Name = "ckbITapCompensation";
			this.ckbITapCompensation.Size = new System.Drawing.Size(25, 20);
			this.ckbITapCompensation.TabIndex = 224;
			// 
			// ckbHarmonicsGeneration
			// 
			this.ckbHarmonicsGeneration.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.HarmonicsGeneration";
			this.ckbHarmonicsGeneration.Location = new System.Drawing.Point(1042, 541);
			this.ckbHarmonicsGeneration.Name = "ckbHarmonicsGeneration";
			this.ckbHarmonicsGeneration.Size = new System.Drawing.Size(25, 20);
			this.ckbHarmonicsGeneration.TabIndex = 228;
			// 
			// customLabel26
			// 
			this.customLabel26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customLabel26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.customLabel26.Location = new System.Drawing.Point(763, 533);
			this.customLabel26.Name = "customLabel26";
			this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.customLabel26.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.customLabel26.Size = new System.Drawing.Size(324, 35);
			this.customLabel26.TabIndex = 227;
			this.customLabel26.Text = "Harmonics Generation";
			this.customLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// customGroupBox2
			// 
			this.customGroupBox2.Controls.Add(this.btnCalibration);
			this.customGroupBox2.Controls.Add(this.bevelControl3);
			this.customGroupBox2.Controls.Add(this.btnPhase1IInput);
			this.customGroupBox2.Controls.Add(this.lblRateAdjust);
			this.customGroupBox2.Controls.Add(this.btnPhase2VValue);
			this.customGroupBox2.Controls.Add(this.label2);
			this.customGroupBox2.Controls.Add(this.dplyPhase1IActual);
			this.customGroupBox2.Controls.Add(this.dplyACFrequency);
			this.customGroupBox2.Controls.Add(this.btnPhase3VValue);
			this.customGroupBox2.Controls.Add(this.lblDynQueue);
			this.customGroupBox2.Controls.Add(this.btnPhase1VAdjust);
			this.customGroupBox2.Controls.Add(this.dplyPhase2IActual);
			this.customGroupBox2.Controls.Add(this.btnDynQueue);
			this.customGroupBox2.Controls.Add(this.btnPrimaryVValue);
			this.customGroupBox2.Controls.Add(this.btn60Hz);
			this.customGroupBox2.Controls.Add(this.dplyPhase1IRMS);
			this.customGroupBox2.Controls.Add(this.lblReadValue);
			this.customGroupBox2.Controls.Add(this.btn50Hz);
			this.customGroupBox2.Controls.Add(this.numericInput1);
			this.customGroupBox2.Controls.Add(this.dplyPhase3IActual);
			this.customGroupBox2.Controls.Add(this.rdb50Hz);
			this.customGroupBox2.Controls.Add(this.lblInputValue);
			this.customGroupBox2.Controls.Add(this.numericInput2);
			this.customGroupBox2.Controls.Add(this.rdb60Hz);
			this.customGroupBox2.Controls.Add(this.dplyPhase2IRMS);
			this.customGroupBox2.Controls.Add(this.numericInput3);
			this.customGroupBox2.Controls.Add(this.label49);
			this.customGroupBox2.Controls.Add(this.numericInput4);
			this.customGroupBox2.Controls.Add(this.checkBoxDisplay1);
			this.customGroupBox2.Controls.Add(this.btnPhase2VAdjust);
			this.customGroupBox2.Controls.Add(this.numericDisplay1);
			this.customGroupBox2.Controls.Add(this.dplyPhase1VActual);
			this.customGroupBox2.Controls.Add(this.checkBoxDisplay2);
			this.customGroupBox2.Controls.Add(this.lblRMS);
			this.customGroupBox2.Controls.Add(this.checkBoxDisplay3);
			this.customGroupBox2.Controls.Add(this.btnPhase3VAdjust);
			this.customGroupBox2.Controls.Add(this.numericDisplay2);
			this.customGroupBox2.Controls.Add(this.dplyPhase3IRMS);
			this.customGroupBox2.Controls.Add(this.numericDisplay3);
			this.customGroupBox2.Controls.Add(this.label50);
			this.customGroupBox2.Controls.Add(this.numericDisplay4);
			this.customGroupBox2.Controls.Add(this.btnPrimaryVAdjust);
			this.customGroupBox2.Controls.Add(this.numericDisplay5);
			this.customGroupBox2.Controls.Add(this.dplyPhase2VActual);
			this.customGroupBox2.Controls.Add(this.numericInput5);
			this.customGroupBox2.Controls.Add(this.lblAdjustFactor);
			this.customGroupBox2.Controls.Add(this.numericDisplay6);
			this.customGroupBox2.Controls.Add(this.ckbPhase1IInvert);
			this.customGroupBox2.Controls.Add(this.numericInput6);
			this.customGroupBox2.Controls.Add(this.dplyPhase1VRMS);
			this.customGroupBox2.Controls.Add(this.customLabel1);
			this.customGroupBox2.Controls.Add(this.lblInputChannel);
			this.customGroupBox2.Controls.Add(this.customLabel2);
			this.customGroupBox2.Controls.Add(this.ckbPhase2IInvert);
			this.customGroupBox2.Controls.Add(this.lblRogowskiPh1);
			this.customGroupBox2.Controls.Add(this.dplyPhase2VRMS);
			this.customGroupBox2.Controls.Add(this.numericInput7);
			this.customGroupBox2.Controls.Add(this.ckbPrimaryVInvert);
			this.customGroupBox2.Controls.Add(this.numericInput8);
			this.customGroupBox2.Controls.Add(this.ckbPhase3IInvert);
			this.customGroupBox2.Controls.Add(this.numericInput9);
			this.customGroupBox2.Controls.Add(this.dplyPhase3VActual);
			this.customGroupBox2.Controls.Add(this.btnPrimaryVInput);
			this.customGroupBox2.Controls.Add(this.ckbPhase3VInvert);
			this.customGroupBox2.Controls.Add(this.btnPhase3VInput);
			this.customGroupBox2.Controls.Add(this.ckbPhase1VInvert);
			this.customGroupBox2.Controls.Add(this.btnPhase2VInput);
			this.customGroupBox2.Controls.Add(this.dplyPhase3VRMS);
			this.customGroupBox2.Controls.Add(this.btnPhase2IInput);
			this.customGroupBox2.Controls.Add(this.ckbPhase2VInvert);
			this.customGroupBox2.Controls.Add(this.btnPhase3IInput);
			this.customGroupBox2.Controls.Add(this.dplyPrimaryVActual);
			this.customGroupBox2.Controls.Add(this.btnPhase1VInput);
			this.customGroupBox2.Controls.Add(this.dplyPrimaryVRMS);
			this.customGroupBox2.Controls.Add(this.btnPhase3IAdjust);
			this.customGroupBox2.Controls.Add(this.btnPhase1VValue);
			this.customGroupBox2.Controls.Add(this.btnPhase2IAdjust);
			this.customGroupBox2.Controls.Add(this.btnPhase2IValue);
			this.customGroupBox2.Controls.Add(this.btnPhase1IAdjust);
			this.customGroupBox2.Controls.Add(this.btnPhase3IValue);
			this.customGroupBox2.Controls.Add(this.btnPhase1IValue);
			this.customGroupBox2.Controls.Add(this.lblIPh1);
			this.customGroupBox2.Controls.Add(this.lblIPh2);
			this.customGroupBox2.Controls.Add(this.lblIPh3);
			this.customGroupBox2.Controls.Add(this.lblVPh1);
			this.customGroupBox2.Controls.Add(this.lblVPh2);
			this.customGroupBox2.Controls.Add(this.lblVPh3);
			this.customGroupBox2.Controls.Add(this.lblPrimaryV);
			this.customGroupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customGroupBox2.Location = new System.Drawing.Point(763, 5);
			this.customGroupBox2.Name = "customGroupBox2";
			this.customGroupBox2.Size = new System.Drawing.Size(484, 522);
			this.customGroupBox2.TabIndex = 229;
			this.customGroupBox2.Title = "Calibration";
			this.customGroupBox2.TitleHeight = 22;
			// 
			// bevelControl3
			// 
			this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
			this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Vertical;
			this.bevelControl3.Location = new System.Drawing.Point(265, 431);
			this.bevelControl3.Name = "bevelControl3";
			this.bevelControl3.Size = new System.Drawing.Size(2, 79);
			this.bevelControl3.TabIndex = 0;
			this.bevelControl3.Text = "bevelControl3";
			// 
			// lblRateAdjust
			// 
			this.lblRateAdjust.AutoSize = true;
			this.lblRateAdjust.BackColor = System.Drawing.Color.Transparent;
			this.lblRateAdjust.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblRateAdjust.ForeColor = System.Drawing.Color.Black;
			this.lblRateAdjust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRateAdjust.Location = new System.Drawing.Point(184, 431);
			this.lblRateAdjust.Name = "lblRateAdjust";
			this.lblRateAdjust.Size = new System.Drawing.Size(74, 16);
			this.lblRateAdjust.TabIndex = 0;
			this.lblRateAdjust.Text = "Rate Adjust";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(110, 431);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "AC Freq.";
			// 
			// dplyACFrequency
			// 
			this.dplyACFrequency.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.ACFrequency";
			this.dplyACFrequency.Format = "0";
			this.dplyACFrequency.Location = new System.Drawing.Point(67, 454);
			this.dplyACFrequency.Name = "dplyACFrequency";
			this.dplyACFrequency.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyACFrequency.Size = new System.Drawing.Size(24, 19);
			this.dplyACFrequency.TabIndex = 0;
			this.dplyACFrequency.Visible = false;
			// 
			// lblDynQueue
			// 
			this.lblDynQueue.AutoSize = true;
			this.lblDynQueue.BackColor = System.Drawing.Color.Transparent;
			this.lblDynQueue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblDynQueue.ForeColor = System.Drawing.Color.Black;
			this.lblDynQueue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDynQueue.Location = new System.Drawing.Point(276, 432);
			this.lblDynQueue.Name = "lblDynQueue";
			this.lblDynQueue.Size = new System.Drawing.Size(148, 16);
			this.lblDynQueue.TabIndex = 0;
			this.lblDynQueue.Text = "Dyn Queue (2^n Cyc)";
			// 
			// btnDynQueue
			// 
			this.btnDynQueue.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.DynQueue";
			this.btnDynQueue.Format = "0";
			this.btnDynQueue.Location = new System.Drawing.Point(318, 457);
			this.btnDynQueue.MaxValue = "7";
			this.btnDynQueue.MinValue = "1";
			this.btnDynQueue.Name = "btnDynQueue";
			this.btnDynQueue.Size = new System.Drawing.Size(65, 28);
			this.btnDynQueue.TabIndex = 5;
			// 
			// btn60Hz
			// 
			this.btn60Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj60Hz";
			this.btn60Hz.Format = "0";
			this.btn60Hz.Location = new System.Drawing.Point(187, 482);
			this.btn60Hz.MaxValue = "30";
			this.btn60Hz.MinValue = "-30";
			this.btn60Hz.Name = "btn60Hz";
			this.btn60Hz.Size = new System.Drawing.Size(65, 28);
			this.btn60Hz.TabIndex = 4;
			// 
			// btn50Hz
			// 
			this.btn50Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj50Hz";
			this.btn50Hz.Format = "0";
			this.btn50Hz.Location = new System.Drawing.Point(187, 449);
			this.btn50Hz.MaxValue = "30";
			this.btn50Hz.MinValue = "-30";
			this.btn50Hz.Name = "btn50Hz";
			this.btn50Hz.Size = new System.Drawing.Size(65, 28);
			this.btn50Hz.TabIndex = 3;
			// 
			// rdb50Hz
			// 
			this.rdb50Hz.AutoSize = true;
			this.rdb50Hz.BackColor = System.Drawing.Color.Transparent;
			this.rdb50Hz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdb50Hz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.rdb50Hz.ForeColor = System.Drawing.Color.Black;
			this.rdb50Hz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdb50Hz.Location = new System.Drawing.Point(110, 454);
			this.rdb50Hz.Name = "rdb50Hz";
			this.rdb50Hz.Size = new System.Drawing.Size(62, 18);
			this.rdb50Hz.TabIndex = 1;
			this.rdb50Hz.TabStop = true;
			this.rdb50Hz.Text = "50Hz";
			this.rdb50Hz.UseVisualStyleBackColor = false;
			// 
			// rdb60Hz
			// 
			this.rdb60Hz.AutoSize = true;
			this.rdb60Hz.BackColor = System.Drawing.Color.Transparent;
			this.rdb60Hz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdb60Hz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.rdb60Hz.ForeColor = System.Drawing.Color.Black;
			this.rdb60Hz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdb60Hz.Location = new System.Drawing.Point(110, 487);
			this.rdb60Hz.Name = "rdb60Hz";
			this.rdb60Hz.Size = new System.Drawing.Size(62, 18);
			this.rdb60Hz.TabIndex = 2;
			this.rdb60Hz.TabStop = true;
			this.rdb60Hz.Text = "60Hz";
			this.rdb60Hz.UseVisualStyleBackColor = false;
			// 
			// customGroupBox1
			// 
			this.customGroupBox1.Controls.Add(this.panel3);
			this.customGroupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customGroupBox1.Location = new System.Drawing.Point(6, 5);
			this.customGroupBox1.Name = "customGroupBox1";
			this.customGroupBox1.Size = new System.Drawing.Size(444, 116);
			this.customGroupBox1.TabIndex = 230;
			this.customGroupBox1.Title = "Primary Pt\'s";
			this.customGroupBox1.TitleHeight = 18;
			// 
			// customGroupBox3
			// 
			this.customGroupBox3.Controls.Add(this.panel1);
			this.customGroupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.customGroupBox3.Location = new System.Drawing.Point(6, 125);
			this.customGroupBox3.Name = "customGroupBox3";
			this.customGroupBox3.Size = new System.Drawing.Size(444, 170);
			this.customGroupBox3.TabIndex = 231;
			this.customGroupBox3.Title = "Current Transformer";
			this.customGroupBox3.TitleHeight = 18;
			// 
			// customGroupBox4
			// 
			this.customGroupBox4.Controls.Add(this.panel4);
			this.customGroupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.customGroupBox4.Location = new System.Drawing.Point(6, 299);
			this.customGroupBox4.Name = "customGroupBox4";
			this.customGroupBox4.Size = new System.Drawing.Size(443, 180);
			this.customGroupBox4.TabIndex = 232;
			this.customGroupBox4.Title = "Rogowski";
			this.customGroupBox4.TitleHeight = 18;
			// 
			// customGroupBox5
			// 
			this.customGroupBox5.Controls.Add(this.panel5);
			this.customGroupBox5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.customGroupBox5.Location = new System.Drawing.Point(454, 5);
			this.customGroupBox5.Name = "customGroupBox5";
			this.customGroupBox5.Size = new System.Drawing.Size(306, 591);
			this.customGroupBox5.TabIndex = 233;
			this.customGroupBox5.Title = "Single-line Diagram";
			this.customGroupBox5.TitleHeight = 18;
			// 
			// customGroupBox6
			// 
			this.customGroupBox6.Controls.Add(this.panel2);
			this.customGroupBox6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.customGroupBox6.Location = new System.Drawing.Point(6, 483);
			this.customGroupBox6.Name = "customGroupBox6";
			this.customGroupBox6.Size = new System.Drawing.Size(443, 113);
			this.customGroupBox6.TabIndex = 234;
			this.customGroupBox6.Title = "PT\'s";
			this.customGroupBox6.TitleHeight = 18;
			// 
			// Inputs
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.customGroupBox6);
			this.Controls.Add(this.customGroupBox5);
			this.Controls.Add(this.customGroupBox4);
			this.Controls.Add(this.customGroupBox3);
			this.Controls.Add(this.customGroupBox1);
			this.Controls.Add(this.customGroupBox2);
			this.Controls.Add(this.ckbHarmonicsGeneration);
			this.Controls.Add(this.customLabel26);
			this.Name = "Inputs";
			this.Size = new System.Drawing.Size(1250, 600);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.diagSingleLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.modelDiagSingleLine)).EndInit();
			this.customGroupBox2.ResumeLayout(false);
			this.customGroupBox2.PerformLayout();
			this.customGroupBox1.ResumeLayout(false);
			this.customGroupBox3.ResumeLayout(false);
			this.customGroupBox4.ResumeLayout(false);
			this.customGroupBox5.ResumeLayout(false);
			this.customGroupBox6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
