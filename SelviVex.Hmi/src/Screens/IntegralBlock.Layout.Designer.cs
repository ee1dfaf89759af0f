using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Drawing.Drawing2D;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Screens;

namespace SelviVex.Hmi.Screens
{
    public partial class IntegralBlock : BaseScreen, IView
    {
        /// <summary>
        /// Designer layout: DataSourcePath values hold a Profile{0} placeholder; negative-side
        /// inputs (DB_N, INT_N, Clamp_N) are capped at 0, down to -10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntegralBlock));
            this.gpbIntegralGraph = new SelviVex.Widgets.CustomGroupBox();
            this.integralGraph1 = new SelviVex.Hmi.Compounds.IntegralGraph();
            this.gpbParameters = new SelviVex.Widgets.CustomGroupBox();
            this.dplyIRefineINTp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIRefineDBp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIRefineDBn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIRefineINTn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIBoreINTp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIMeltINTp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIBoreDBp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIBoreDBn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIBoreINTn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIMeltDBp = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIMeltDBn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIMeltINTn = new SelviVex.Widgets.Data.NumericInput();
            this.lblIIntm = new SelviVex.Widgets.CustomLabel();
            this.lblIDBm = new SelviVex.Widgets.CustomLabel();
            this.lblIDBp = new SelviVex.Widgets.CustomLabel();
            this.lblIIntp = new SelviVex.Widgets.CustomLabel();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.lblModeI = new System.Windows.Forms.Label();
            this.lblModeZR = new System.Windows.Forms.Label();
            this.btnIRefineMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIRefineMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIRefineMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIMeltMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIBoreMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIMeltMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIBoreMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIBoreMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnIMeltMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblIMPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblIMPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblIMPh1 = new SelviVex.Widgets.CustomLabel();
            this.btnZRRefineMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRRefineMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRRefineINTp = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRRefineMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRRefineDBp = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRMeltMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRRefineDBn = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRBoreMPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRRefineINTn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRBoreINTp = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRMeltMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRBoreMPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRMeltINTp = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRBoreMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRBoreDBp = new SelviVex.Widgets.Data.NumericInput();
            this.btnZRMeltMPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblIBore = new SelviVex.Widgets.CustomLabel();
            this.dplyZRBoreDBn = new SelviVex.Widgets.Data.NumericInput();
            this.lblIMelt = new SelviVex.Widgets.CustomLabel();
            this.dplyZRBoreINTn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRMeltDBp = new SelviVex.Widgets.Data.NumericInput();
            this.lblIRefine = new SelviVex.Widgets.CustomLabel();
            this.dplyZRMeltDBn = new SelviVex.Widgets.Data.NumericInput();
            this.dplyZRMeltINTn = new SelviVex.Widgets.Data.NumericInput();
            this.lbl1Melt = new SelviVex.Widgets.CustomLabel();
            this.lbl1Refine = new SelviVex.Widgets.CustomLabel();
            this.lbl1Intm = new SelviVex.Widgets.CustomLabel();
            this.lbl1DBm = new SelviVex.Widgets.CustomLabel();
            this.lbl1DBp = new SelviVex.Widgets.CustomLabel();
            this.lbl1Intp = new SelviVex.Widgets.CustomLabel();
            this.lblZRMPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblZRMPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblZRMPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblIm = new SelviVex.Widgets.CustomLabel();
            this.lbl1m = new SelviVex.Widgets.CustomLabel();
            this.lbl1BoreIn = new SelviVex.Widgets.CustomLabel();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbIntegralAccum = new SelviVex.Widgets.CustomGroupBox();
            this.btnApplyPreset = new SelviVex.Widgets.CustomButton();
            this.dplyInegralAccDeltaPhase3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInegralAccDeltaPhase2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInegralAccDeltaPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInegralAccActualPhase3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInegralAccActualPhase2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInegralAccActualPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblPreset = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIntegralAccumPh3 = new System.Windows.Forms.Label();
            this.lblIntegralAccumPh2 = new System.Windows.Forms.Label();
            this.lblIntegralAccumPh1 = new System.Windows.Forms.Label();
            this.btnPresetPhase3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPresetPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPresetPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblBoreClampn = new SelviVex.Widgets.CustomLabel();
            this.lblBoreClampp = new SelviVex.Widgets.CustomLabel();
            this.lblClampsPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblClampsPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblClampsPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblClampBore = new SelviVex.Widgets.CustomLabel();
            this.lblMeltClampn = new SelviVex.Widgets.CustomLabel();
            this.lblMeltClampp = new SelviVex.Widgets.CustomLabel();
            this.lblRefineClampn = new SelviVex.Widgets.CustomLabel();
            this.lblRefineClampp = new SelviVex.Widgets.CustomLabel();
            this.lblClampMeltDown = new SelviVex.Widgets.CustomLabel();
            this.lblClampRefine = new SelviVex.Widgets.CustomLabel();
            this.btnBoreClampPhase1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreClampPhase1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreClampPhase2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreClampPhase2n = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreClampPhase3p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreClampPhase3n = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase2n = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase3p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltClampPhase3n = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase2n = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase3p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineClampPhase3n = new SelviVex.Widgets.Data.NumericInput();
            this.gpbClamps = new SelviVex.Widgets.CustomGroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRZ = new System.Windows.Forms.TabPage();
            this.tabPageI = new System.Windows.Forms.TabPage();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.integralGraph2 = new SelviVex.Hmi.Compounds.IntegralGraph();
            this.dataHolderIntegralProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderHeatStage = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.ckbTestLMF = new SelviVex.Widgets.CustomCheckBox();
            this.gpbIntegralGraph.SuspendLayout();
            this.gpbParameters.SuspendLayout();
            this.gpbIntegralAccum.SuspendLayout();
            this.gpbClamps.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageRZ.SuspendLayout();
            this.tabPageI.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbIntegralGraph
            // 
            resources.ApplyResources(this.gpbIntegralGraph, "gpbIntegralGraph");
            this.gpbIntegralGraph.Controls.Add(this.integralGraph1);
            this.gpbIntegralGraph.Name = "gpbIntegralGraph";
            this.gpbIntegralGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // integralGraph1
            // 
            resources.ApplyResources(this.integralGraph1, "integralGraph1");
            this.integralGraph1.BackColor = System.Drawing.Color.Transparent;
            this.integralGraph1.IsLMF = false;
            this.integralGraph1.Name = "integralGraph1";
            this.integralGraph1.PointChanged += new System.EventHandler(this.integralGraph_PointChanged);
            // 
            // gpbParameters
            // 
            resources.ApplyResources(this.gpbParameters, "gpbParameters");
            this.gpbParameters.Controls.Add(this.dplyIRefineINTp);
            this.gpbParameters.Controls.Add(this.dplyIRefineDBp);
            this.gpbParameters.Controls.Add(this.dplyIRefineDBn);
            this.gpbParameters.Controls.Add(this.dplyIRefineINTn);
            this.gpbParameters.Controls.Add(this.dplyIBoreINTp);
            this.gpbParameters.Controls.Add(this.dplyIMeltINTp);
            this.gpbParameters.Controls.Add(this.dplyIBoreDBp);
            this.gpbParameters.Controls.Add(this.dplyIBoreDBn);
            this.gpbParameters.Controls.Add(this.dplyIBoreINTn);
            this.gpbParameters.Controls.Add(this.dplyIMeltDBp);
            this.gpbParameters.Controls.Add(this.dplyIMeltDBn);
            this.gpbParameters.Controls.Add(this.dplyIMeltINTn);
            this.gpbParameters.Controls.Add(this.lblIIntm);
            this.gpbParameters.Controls.Add(this.lblIDBm);
            this.gpbParameters.Controls.Add(this.lblIDBp);
            this.gpbParameters.Controls.Add(this.lblIIntp);
            this.gpbParameters.Controls.Add(this.bevelControl1);
            this.gpbParameters.Controls.Add(this.lblModeI);
            this.gpbParameters.Controls.Add(this.lblModeZR);
            this.gpbParameters.Controls.Add(this.btnIRefineMPhase1);
            this.gpbParameters.Controls.Add(this.btnIRefineMPhase2);
            this.gpbParameters.Controls.Add(this.btnIRefineMPhase3);
            this.gpbParameters.Controls.Add(this.btnIMeltMPhase3);
            this.gpbParameters.Controls.Add(this.btnIBoreMPhase3);
            this.gpbParameters.Controls.Add(this.btnIMeltMPhase2);
            this.gpbParameters.Controls.Add(this.btnIBoreMPhase2);
            this.gpbParameters.Controls.Add(this.btnIBoreMPhase1);
            this.gpbParameters.Controls.Add(this.btnIMeltMPhase1);
            this.gpbParameters.Controls.Add(this.lblIMPh3);
            this.gpbParameters.Controls.Add(this.lblIMPh2);
            this.gpbParameters.Controls.Add(this.lblIMPh1);
            this.gpbParameters.Controls.Add(this.btnZRRefineMPhase1);
            this.gpbParameters.Controls.Add(this.btnZRRefineMPhase2);
            this.gpbParameters.Controls.Add(this.dplyZRRefineINTp);
            this.gpbParameters.Controls.Add(this.btnZRRefineMPhase3);
            this.gpbParameters.Controls.Add(this.dplyZRRefineDBp);
            this.gpbParameters.Controls.Add(this.btnZRMeltMPhase3);
            this.gpbParameters.Controls.Add(this.dplyZRRefineDBn);
            this.gpbParameters.Controls.Add(this.btnZRBoreMPhase3);
            this.gpbParameters.Controls.Add(this.dplyZRRefineINTn);
            this.gpbParameters.Controls.Add(this.dplyZRBoreINTp);
            this.gpbParameters.Controls.Add(this.btnZRMeltMPhase2);
            this.gpbParameters.Controls.Add(this.btnZRBoreMPhase2);
            this.gpbParameters.Controls.Add(this.dplyZRMeltINTp);
            this.gpbParameters.Controls.Add(this.btnZRBoreMPhase1);
            this.gpbParameters.Controls.Add(this.dplyZRBoreDBp);
            this.gpbParameters.Controls.Add(this.btnZRMeltMPhase1);
            this.gpbParameters.Controls.Add(this.lblIBore);
            this.gpbParameters.Controls.Add(this.dplyZRBoreDBn);
            this.gpbParameters.Controls.Add(this.lblIMelt);
            this.gpbParameters.Controls.Add(this.dplyZRBoreINTn);
            this.gpbParameters.Controls.Add(this.dplyZRMeltDBp);
            this.gpbParameters.Controls.Add(this.lblIRefine);
            this.gpbParameters.Controls.Add(this.dplyZRMeltDBn);
            this.gpbParameters.Controls.Add(this.dplyZRMeltINTn);
            this.gpbParameters.Controls.Add(this.lbl1Melt);
            this.gpbParameters.Controls.Add(this.lbl1Refine);
            this.gpbParameters.Controls.Add(this.lbl1Intm);
            this.gpbParameters.Controls.Add(this.lbl1DBm);
            this.gpbParameters.Controls.Add(this.lbl1DBp);
            this.gpbParameters.Controls.Add(this.lbl1Intp);
            this.gpbParameters.Controls.Add(this.lblZRMPh3);
            this.gpbParameters.Controls.Add(this.lblZRMPh2);
            this.gpbParameters.Controls.Add(this.lblZRMPh1);
            this.gpbParameters.Controls.Add(this.lblIm);
            this.gpbParameters.Controls.Add(this.lbl1m);
            this.gpbParameters.Controls.Add(this.lbl1BoreIn);
            this.gpbParameters.Name = "gpbParameters";
            // 
            // dplyIRefineINTp
            // 
            resources.ApplyResources(this.dplyIRefineINTp, "dplyIRefineINTp");
            this.dplyIRefineINTp.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.INT_P";
            this.dplyIRefineINTp.Format = "0.00###";
            this.dplyIRefineINTp.MaxValue = "10000";
            this.dplyIRefineINTp.Name = "dplyIRefineINTp";
            this.dplyIRefineINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIRefineINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIRefineDBp
            // 
            resources.ApplyResources(this.dplyIRefineDBp, "dplyIRefineDBp");
            this.dplyIRefineDBp.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.DB_P";
            this.dplyIRefineDBp.Format = "0.00###";
            this.dplyIRefineDBp.MaxValue = "10000";
            this.dplyIRefineDBp.Name = "dplyIRefineDBp";
            this.dplyIRefineDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIRefineDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIRefineDBn
            // 
            resources.ApplyResources(this.dplyIRefineDBn, "dplyIRefineDBn");
            this.dplyIRefineDBn.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.DB_N";
            this.dplyIRefineDBn.Format = "0.00###";
            this.dplyIRefineDBn.MaxValue = "0";
            this.dplyIRefineDBn.MinValue = "-10000";
            this.dplyIRefineDBn.Name = "dplyIRefineDBn";
            this.dplyIRefineDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIRefineDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIRefineINTn
            // 
            resources.ApplyResources(this.dplyIRefineINTn, "dplyIRefineINTn");
            this.dplyIRefineINTn.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.INT_N";
            this.dplyIRefineINTn.Format = "0.00###";
            this.dplyIRefineINTn.MaxValue = "0";
            this.dplyIRefineINTn.MinValue = "-10000";
            this.dplyIRefineINTn.Name = "dplyIRefineINTn";
            this.dplyIRefineINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIRefineINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIBoreINTp
            // 
            resources.ApplyResources(this.dplyIBoreINTp, "dplyIBoreINTp");
            this.dplyIBoreINTp.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.INT_P";
            this.dplyIBoreINTp.Format = "0.00###";
            this.dplyIBoreINTp.MaxValue = "10000";
            this.dplyIBoreINTp.Name = "dplyIBoreINTp";
            this.dplyIBoreINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIBoreINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIMeltINTp
            // 
            resources.ApplyResources(this.dplyIMeltINTp, "dplyIMeltINTp");
            this.dplyIMeltINTp.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.INT_P";
            this.dplyIMeltINTp.Format = "0.00###";
            this.dplyIMeltINTp.MaxValue = "10000";
            this.dplyIMeltINTp.Name = "dplyIMeltINTp";
            this.dplyIMeltINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIMeltINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIBoreDBp
            // 
            resources.ApplyResources(this.dplyIBoreDBp, "dplyIBoreDBp");
            this.dplyIBoreDBp.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.DB_P";
            this.dplyIBoreDBp.Format = "0.00###";
            this.dplyIBoreDBp.MaxValue = "10000";
            this.dplyIBoreDBp.Name = "dplyIBoreDBp";
            this.dplyIBoreDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIBoreDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIBoreDBn
            // 
            resources.ApplyResources(this.dplyIBoreDBn, "dplyIBoreDBn");
            this.dplyIBoreDBn.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.DB_N";
            this.dplyIBoreDBn.Format = "0.00###";
            this.dplyIBoreDBn.MaxValue = "0";
            this.dplyIBoreDBn.MinValue = "-10000";
            this.dplyIBoreDBn.Name = "dplyIBoreDBn";
            this.dplyIBoreDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIBoreDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIBoreINTn
            // 
            resources.ApplyResources(this.dplyIBoreINTn, "dplyIBoreINTn");
            this.dplyIBoreINTn.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.INT_N";
            this.dplyIBoreINTn.Format = "0.00###";
            this.dplyIBoreINTn.MaxValue = "0";
            this.dplyIBoreINTn.MinValue = "-10000";
            this.dplyIBoreINTn.Name = "dplyIBoreINTn";
            this.dplyIBoreINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIBoreINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIMeltDBp
            // 
            resources.ApplyResources(this.dplyIMeltDBp, "dplyIMeltDBp");
            this.dplyIMeltDBp.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.DB_P";
            this.dplyIMeltDBp.Format = "0.00###";
            this.dplyIMeltDBp.MaxValue = "10000";
            this.dplyIMeltDBp.Name = "dplyIMeltDBp";
            this.dplyIMeltDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIMeltDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIMeltDBn
            // 
            resources.ApplyResources(this.dplyIMeltDBn, "dplyIMeltDBn");
            this.dplyIMeltDBn.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.DB_N";
            this.dplyIMeltDBn.Format = "0.00###";
            this.dplyIMeltDBn.MaxValue = "0";
            this.dplyIMeltDBn.MinValue = "-10000";
            this.dplyIMeltDBn.Name = "dplyIMeltDBn";
            this.dplyIMeltDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIMeltDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyIMeltINTn
            // 
            resources.ApplyResources(this.dplyIMeltINTn, "dplyIMeltINTn");
            this.dplyIMeltINTn.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.INT_N";
            this.dplyIMeltINTn.Format = "0.00###";
            this.dplyIMeltINTn.MaxValue = "0";
            this.dplyIMeltINTn.MinValue = "-10000";
            this.dplyIMeltINTn.Name = "dplyIMeltINTn";
            this.dplyIMeltINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyIMeltINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblIIntm
            // 
            resources.ApplyResources(this.lblIIntm, "lblIIntm");
            this.lblIIntm.BackColor2 = System.Drawing.Color.White;
            this.lblIIntm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIIntm.Name = "lblIIntm";
            this.lblIIntm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIIntm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIDBm
            // 
            resources.ApplyResources(this.lblIDBm, "lblIDBm");
            this.lblIDBm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIDBm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIDBm.Name = "lblIDBm";
            this.lblIDBm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIDBm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIDBp
            // 
            resources.ApplyResources(this.lblIDBp, "lblIDBp");
            this.lblIDBp.BackColor2 = System.Drawing.Color.White;
            this.lblIDBp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIDBp.Name = "lblIDBp";
            this.lblIDBp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIDBp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIIntp
            // 
            resources.ApplyResources(this.lblIIntp, "lblIIntp");
            this.lblIIntp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIIntp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIIntp.Name = "lblIIntp";
            this.lblIIntp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIIntp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.FlatDown;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // lblModeI
            // 
            resources.ApplyResources(this.lblModeI, "lblModeI");
            this.lblModeI.ForeColor = System.Drawing.Color.Black;
            this.lblModeI.Name = "lblModeI";
            // 
            // lblModeZR
            // 
            resources.ApplyResources(this.lblModeZR, "lblModeZR");
            this.lblModeZR.ForeColor = System.Drawing.Color.Black;
            this.lblModeZR.Name = "lblModeZR";
            // 
            // btnIRefineMPhase1
            // 
            resources.ApplyResources(this.btnIRefineMPhase1, "btnIRefineMPhase1");
            this.btnIRefineMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.M_Phase1";
            this.btnIRefineMPhase1.Format = "0.00###";
            this.btnIRefineMPhase1.MaxValue = "10000";
            this.btnIRefineMPhase1.Name = "btnIRefineMPhase1";
            this.btnIRefineMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIRefineMPhase2
            // 
            resources.ApplyResources(this.btnIRefineMPhase2, "btnIRefineMPhase2");
            this.btnIRefineMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.M_Phase2";
            this.btnIRefineMPhase2.Format = "0.00###";
            this.btnIRefineMPhase2.MaxValue = "10000";
            this.btnIRefineMPhase2.Name = "btnIRefineMPhase2";
            this.btnIRefineMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIRefineMPhase3
            // 
            resources.ApplyResources(this.btnIRefineMPhase3, "btnIRefineMPhase3");
            this.btnIRefineMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeI.M_Phase3";
            this.btnIRefineMPhase3.Format = "0.00###";
            this.btnIRefineMPhase3.MaxValue = "10000";
            this.btnIRefineMPhase3.Name = "btnIRefineMPhase3";
            this.btnIRefineMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIMeltMPhase3
            // 
            resources.ApplyResources(this.btnIMeltMPhase3, "btnIMeltMPhase3");
            this.btnIMeltMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.M_Phase3";
            this.btnIMeltMPhase3.Format = "0.00###";
            this.btnIMeltMPhase3.MaxValue = "10000";
            this.btnIMeltMPhase3.Name = "btnIMeltMPhase3";
            this.btnIMeltMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIBoreMPhase3
            // 
            resources.ApplyResources(this.btnIBoreMPhase3, "btnIBoreMPhase3");
            this.btnIBoreMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.M_Phase3";
            this.btnIBoreMPhase3.Format = "0.00###";
            this.btnIBoreMPhase3.MaxValue = "10000";
            this.btnIBoreMPhase3.Name = "btnIBoreMPhase3";
            this.btnIBoreMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIMeltMPhase2
            // 
            resources.ApplyResources(this.btnIMeltMPhase2, "btnIMeltMPhase2");
            this.btnIMeltMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.M_Phase2";
            this.btnIMeltMPhase2.Format = "0.00###";
            this.btnIMeltMPhase2.MaxValue = "10000";
            this.btnIMeltMPhase2.Name = "btnIMeltMPhase2";
            this.btnIMeltMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIBoreMPhase2
            // 
            resources.ApplyResources(this.btnIBoreMPhase2, "btnIBoreMPhase2");
            this.btnIBoreMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.M_Phase2";
            this.btnIBoreMPhase2.Format = "0.00###";
            this.btnIBoreMPhase2.MaxValue = "10000";
            this.btnIBoreMPhase2.Name = "btnIBoreMPhase2";
            this.btnIBoreMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIBoreMPhase1
            // 
            resources.ApplyResources(this.btnIBoreMPhase1, "btnIBoreMPhase1");
            this.btnIBoreMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeI.M_Phase1";
            this.btnIBoreMPhase1.Format = "0.00###";
            this.btnIBoreMPhase1.MaxValue = "10000";
            this.btnIBoreMPhase1.Name = "btnIBoreMPhase1";
            this.btnIBoreMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIMeltMPhase1
            // 
            resources.ApplyResources(this.btnIMeltMPhase1, "btnIMeltMPhase1");
            this.btnIMeltMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeI.M_Phase1";
            this.btnIMeltMPhase1.Format = "0.00###";
            this.btnIMeltMPhase1.MaxValue = "10000";
            this.btnIMeltMPhase1.Name = "btnIMeltMPhase1";
            this.btnIMeltMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblIMPh3
            // 
            resources.ApplyResources(this.lblIMPh3, "lblIMPh3");
            this.lblIMPh3.AllowDrop = true;
            this.lblIMPh3.BackColor2 = System.Drawing.Color.White;
            this.lblIMPh3.ForeColor = System.Drawing.Color.Green;
            this.lblIMPh3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIMPh3.Name = "lblIMPh3";
            this.lblIMPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIMPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblIMPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblIMPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIMPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIMPh2
            // 
            resources.ApplyResources(this.lblIMPh2, "lblIMPh2");
            this.lblIMPh2.AllowDrop = true;
            this.lblIMPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIMPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIMPh2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIMPh2.Name = "lblIMPh2";
            this.lblIMPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIMPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblIMPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblIMPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIMPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIMPh1
            // 
            resources.ApplyResources(this.lblIMPh1, "lblIMPh1");
            this.lblIMPh1.AllowDrop = true;
            this.lblIMPh1.BackColor2 = System.Drawing.Color.White;
            this.lblIMPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIMPh1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblIMPh1.Name = "lblIMPh1";
            this.lblIMPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIMPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblIMPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblIMPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIMPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // btnZRRefineMPhase1
            // 
            resources.ApplyResources(this.btnZRRefineMPhase1, "btnZRRefineMPhase1");
            this.btnZRRefineMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.M_Phase1";
            this.btnZRRefineMPhase1.Format = "0.00###";
            this.btnZRRefineMPhase1.MaxValue = "10000";
            this.btnZRRefineMPhase1.Name = "btnZRRefineMPhase1";
            this.btnZRRefineMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRRefineMPhase2
            // 
            resources.ApplyResources(this.btnZRRefineMPhase2, "btnZRRefineMPhase2");
            this.btnZRRefineMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.M_Phase2";
            this.btnZRRefineMPhase2.Format = "0.00###";
            this.btnZRRefineMPhase2.MaxValue = "10000";
            this.btnZRRefineMPhase2.Name = "btnZRRefineMPhase2";
            this.btnZRRefineMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRRefineINTp
            // 
            resources.ApplyResources(this.dplyZRRefineINTp, "dplyZRRefineINTp");
            this.dplyZRRefineINTp.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.INT_P";
            this.dplyZRRefineINTp.Format = "0.00###";
            this.dplyZRRefineINTp.MaxValue = "10000";
            this.dplyZRRefineINTp.Name = "dplyZRRefineINTp";
            this.dplyZRRefineINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRRefineINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRRefineMPhase3
            // 
            resources.ApplyResources(this.btnZRRefineMPhase3, "btnZRRefineMPhase3");
            this.btnZRRefineMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.M_Phase3";
            this.btnZRRefineMPhase3.Format = "0.00###";
            this.btnZRRefineMPhase3.MaxValue = "10000";
            this.btnZRRefineMPhase3.Name = "btnZRRefineMPhase3";
            this.btnZRRefineMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRRefineDBp
            // 
            resources.ApplyResources(this.dplyZRRefineDBp, "dplyZRRefineDBp");
            this.dplyZRRefineDBp.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.DB_P";
            this.dplyZRRefineDBp.Format = "0.00###";
            this.dplyZRRefineDBp.MaxValue = "10000";
            this.dplyZRRefineDBp.Name = "dplyZRRefineDBp";
            this.dplyZRRefineDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRRefineDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRMeltMPhase3
            // 
            resources.ApplyResources(this.btnZRMeltMPhase3, "btnZRMeltMPhase3");
            this.btnZRMeltMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.M_Phase3";
            this.btnZRMeltMPhase3.Format = "0.00###";
            this.btnZRMeltMPhase3.MaxValue = "10000";
            this.btnZRMeltMPhase3.Name = "btnZRMeltMPhase3";
            this.btnZRMeltMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRRefineDBn
            // 
            resources.ApplyResources(this.dplyZRRefineDBn, "dplyZRRefineDBn");
            this.dplyZRRefineDBn.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.DB_N";
            this.dplyZRRefineDBn.Format = "0.00###";
            this.dplyZRRefineDBn.MaxValue = "0";
            this.dplyZRRefineDBn.MinValue = "-10000";
            this.dplyZRRefineDBn.Name = "dplyZRRefineDBn";
            this.dplyZRRefineDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRRefineDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRBoreMPhase3
            // 
            resources.ApplyResources(this.btnZRBoreMPhase3, "btnZRBoreMPhase3");
            this.btnZRBoreMPhase3.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.M_Phase3";
            this.btnZRBoreMPhase3.Format = "0.00###";
            this.btnZRBoreMPhase3.MaxValue = "10000";
            this.btnZRBoreMPhase3.Name = "btnZRBoreMPhase3";
            this.btnZRBoreMPhase3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRRefineINTn
            // 
            resources.ApplyResources(this.dplyZRRefineINTn, "dplyZRRefineINTn");
            this.dplyZRRefineINTn.DataSourcePath = "Edit.Integral.Profile{0}.Refine.ModeRZ.INT_N";
            this.dplyZRRefineINTn.Format = "0.00###";
            this.dplyZRRefineINTn.MaxValue = "0";
            this.dplyZRRefineINTn.MinValue = "-10000";
            this.dplyZRRefineINTn.Name = "dplyZRRefineINTn";
            this.dplyZRRefineINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRRefineINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRBoreINTp
            // 
            resources.ApplyResources(this.dplyZRBoreINTp, "dplyZRBoreINTp");
            this.dplyZRBoreINTp.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.INT_P";
            this.dplyZRBoreINTp.Format = "0.00###";
            this.dplyZRBoreINTp.MaxValue = "10000";
            this.dplyZRBoreINTp.Name = "dplyZRBoreINTp";
            this.dplyZRBoreINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRBoreINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRMeltMPhase2
            // 
            resources.ApplyResources(this.btnZRMeltMPhase2, "btnZRMeltMPhase2");
            this.btnZRMeltMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.M_Phase2";
            this.btnZRMeltMPhase2.Format = "0.00###";
            this.btnZRMeltMPhase2.MaxValue = "10000";
            this.btnZRMeltMPhase2.Name = "btnZRMeltMPhase2";
            this.btnZRMeltMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRBoreMPhase2
            // 
            resources.ApplyResources(this.btnZRBoreMPhase2, "btnZRBoreMPhase2");
            this.btnZRBoreMPhase2.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.M_Phase2";
            this.btnZRBoreMPhase2.Format = "0.00###";
            this.btnZRBoreMPhase2.MaxValue = "10000";
            this.btnZRBoreMPhase2.Name = "btnZRBoreMPhase2";
            this.btnZRBoreMPhase2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRMeltINTp
            // 
            resources.ApplyResources(this.dplyZRMeltINTp, "dplyZRMeltINTp");
            this.dplyZRMeltINTp.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.INT_P";
            this.dplyZRMeltINTp.Format = "0.00###";
            this.dplyZRMeltINTp.MaxValue = "10000";
            this.dplyZRMeltINTp.Name = "dplyZRMeltINTp";
            this.dplyZRMeltINTp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRMeltINTp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRBoreMPhase1
            // 
            resources.ApplyResources(this.btnZRBoreMPhase1, "btnZRBoreMPhase1");
            this.btnZRBoreMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.M_Phase1";
            this.btnZRBoreMPhase1.Format = "0.00###";
            this.btnZRBoreMPhase1.MaxValue = "10000";
            this.btnZRBoreMPhase1.Name = "btnZRBoreMPhase1";
            this.btnZRBoreMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRBoreDBp
            // 
            resources.ApplyResources(this.dplyZRBoreDBp, "dplyZRBoreDBp");
            this.dplyZRBoreDBp.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.DB_P";
            this.dplyZRBoreDBp.Format = "0.00###";
            this.dplyZRBoreDBp.MaxValue = "10000";
            this.dplyZRBoreDBp.Name = "dplyZRBoreDBp";
            this.dplyZRBoreDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRBoreDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnZRMeltMPhase1
            // 
            resources.ApplyResources(this.btnZRMeltMPhase1, "btnZRMeltMPhase1");
            this.btnZRMeltMPhase1.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.M_Phase1";
            this.btnZRMeltMPhase1.Format = "0.00###";
            this.btnZRMeltMPhase1.MaxValue = "10000";
            this.btnZRMeltMPhase1.Name = "btnZRMeltMPhase1";
            this.btnZRMeltMPhase1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblIBore
            // 
            resources.ApplyResources(this.lblIBore, "lblIBore");
            this.lblIBore.AllowDrop = true;
            this.lblIBore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIBore.BackColor2 = System.Drawing.Color.White;
            this.lblIBore.ForeColor = System.Drawing.Color.Teal;
            this.lblIBore.Name = "lblIBore";
            this.lblIBore.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIBore.Tag = "BoreIn.ModeI";
            this.lblIBore.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lblIBore.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lblIBore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // dplyZRBoreDBn
            // 
            resources.ApplyResources(this.dplyZRBoreDBn, "dplyZRBoreDBn");
            this.dplyZRBoreDBn.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.DB_N";
            this.dplyZRBoreDBn.Format = "0.00###";
            this.dplyZRBoreDBn.MaxValue = "0";
            this.dplyZRBoreDBn.MinValue = "-10000";
            this.dplyZRBoreDBn.Name = "dplyZRBoreDBn";
            this.dplyZRBoreDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRBoreDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblIMelt
            // 
            resources.ApplyResources(this.lblIMelt, "lblIMelt");
            this.lblIMelt.AllowDrop = true;
            this.lblIMelt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIMelt.BackColor2 = System.Drawing.Color.White;
            this.lblIMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.lblIMelt.Name = "lblIMelt";
            this.lblIMelt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIMelt.Tag = "MeltDown.ModeI";
            this.lblIMelt.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lblIMelt.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lblIMelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // dplyZRBoreINTn
            // 
            resources.ApplyResources(this.dplyZRBoreINTn, "dplyZRBoreINTn");
            this.dplyZRBoreINTn.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.ModeRZ.INT_N";
            this.dplyZRBoreINTn.Format = "0.00###";
            this.dplyZRBoreINTn.MaxValue = "0";
            this.dplyZRBoreINTn.MinValue = "-10000";
            this.dplyZRBoreINTn.Name = "dplyZRBoreINTn";
            this.dplyZRBoreINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRBoreINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRMeltDBp
            // 
            resources.ApplyResources(this.dplyZRMeltDBp, "dplyZRMeltDBp");
            this.dplyZRMeltDBp.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.DB_P";
            this.dplyZRMeltDBp.Format = "0.00###";
            this.dplyZRMeltDBp.MaxValue = "10000";
            this.dplyZRMeltDBp.Name = "dplyZRMeltDBp";
            this.dplyZRMeltDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRMeltDBp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblIRefine
            // 
            resources.ApplyResources(this.lblIRefine, "lblIRefine");
            this.lblIRefine.AllowDrop = true;
            this.lblIRefine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIRefine.BackColor2 = System.Drawing.Color.White;
            this.lblIRefine.ForeColor = System.Drawing.Color.Purple;
            this.lblIRefine.Name = "lblIRefine";
            this.lblIRefine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIRefine.Tag = "Refine.ModeI";
            this.lblIRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lblIRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lblIRefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblIRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // dplyZRMeltDBn
            // 
            resources.ApplyResources(this.dplyZRMeltDBn, "dplyZRMeltDBn");
            this.dplyZRMeltDBn.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.DB_N";
            this.dplyZRMeltDBn.Format = "0.00###";
            this.dplyZRMeltDBn.MaxValue = "0";
            this.dplyZRMeltDBn.MinValue = "-10000";
            this.dplyZRMeltDBn.Name = "dplyZRMeltDBn";
            this.dplyZRMeltDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRMeltDBn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyZRMeltINTn
            // 
            resources.ApplyResources(this.dplyZRMeltINTn, "dplyZRMeltINTn");
            this.dplyZRMeltINTn.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.ModeRZ.INT_N";
            this.dplyZRMeltINTn.Format = "0.00###";
            this.dplyZRMeltINTn.MaxValue = "0";
            this.dplyZRMeltINTn.MinValue = "-10000";
            this.dplyZRMeltINTn.Name = "dplyZRMeltINTn";
            this.dplyZRMeltINTn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.dplyZRMeltINTn.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lbl1Melt
            // 
            resources.ApplyResources(this.lbl1Melt, "lbl1Melt");
            this.lbl1Melt.AllowDrop = true;
            this.lbl1Melt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1Melt.BackColor2 = System.Drawing.Color.White;
            this.lbl1Melt.ForeColor = System.Drawing.Color.Chocolate;
            this.lbl1Melt.Name = "lbl1Melt";
            this.lbl1Melt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1Melt.Tag = "MeltDown.ModeRZ";
            this.lbl1Melt.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lbl1Melt.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lbl1Melt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lbl1Melt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1Refine
            // 
            resources.ApplyResources(this.lbl1Refine, "lbl1Refine");
            this.lbl1Refine.AllowDrop = true;
            this.lbl1Refine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1Refine.BackColor2 = System.Drawing.Color.White;
            this.lbl1Refine.ForeColor = System.Drawing.Color.Purple;
            this.lbl1Refine.Name = "lbl1Refine";
            this.lbl1Refine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1Refine.Tag = "Refine.ModeRZ";
            this.lbl1Refine.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lbl1Refine.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lbl1Refine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lbl1Refine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1Intm
            // 
            resources.ApplyResources(this.lbl1Intm, "lbl1Intm");
            this.lbl1Intm.BackColor2 = System.Drawing.Color.White;
            this.lbl1Intm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lbl1Intm.Name = "lbl1Intm";
            this.lbl1Intm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1Intm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1DBm
            // 
            resources.ApplyResources(this.lbl1DBm, "lbl1DBm");
            this.lbl1DBm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1DBm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lbl1DBm.Name = "lbl1DBm";
            this.lbl1DBm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1DBm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1DBp
            // 
            resources.ApplyResources(this.lbl1DBp, "lbl1DBp");
            this.lbl1DBp.BackColor2 = System.Drawing.Color.White;
            this.lbl1DBp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lbl1DBp.Name = "lbl1DBp";
            this.lbl1DBp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1DBp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1Intp
            // 
            resources.ApplyResources(this.lbl1Intp, "lbl1Intp");
            this.lbl1Intp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1Intp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lbl1Intp.Name = "lbl1Intp";
            this.lbl1Intp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1Intp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblZRMPh3
            // 
            resources.ApplyResources(this.lblZRMPh3, "lblZRMPh3");
            this.lblZRMPh3.AllowDrop = true;
            this.lblZRMPh3.BackColor2 = System.Drawing.Color.White;
            this.lblZRMPh3.ForeColor = System.Drawing.Color.Green;
            this.lblZRMPh3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblZRMPh3.Name = "lblZRMPh3";
            this.lblZRMPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblZRMPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblZRMPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblZRMPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblZRMPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblZRMPh2
            // 
            resources.ApplyResources(this.lblZRMPh2, "lblZRMPh2");
            this.lblZRMPh2.AllowDrop = true;
            this.lblZRMPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZRMPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblZRMPh2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblZRMPh2.Name = "lblZRMPh2";
            this.lblZRMPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblZRMPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblZRMPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblZRMPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblZRMPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblZRMPh1
            // 
            resources.ApplyResources(this.lblZRMPh1, "lblZRMPh1");
            this.lblZRMPh1.AllowDrop = true;
            this.lblZRMPh1.BackColor2 = System.Drawing.Color.White;
            this.lblZRMPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblZRMPh1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblZRMPh1.Name = "lblZRMPh1";
            this.lblZRMPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblZRMPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragDrop);
            this.lblZRMPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeFase_DragEnter);
            this.lblZRMPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblZRMPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblIm
            // 
            resources.ApplyResources(this.lblIm, "lblIm");
            this.lblIm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIm.BackColor2 = System.Drawing.Color.White;
            this.lblIm.Name = "lblIm";
            this.lblIm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblIm.Tag = "";
            this.lblIm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1m
            // 
            resources.ApplyResources(this.lbl1m, "lbl1m");
            this.lbl1m.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1m.BackColor2 = System.Drawing.Color.White;
            this.lbl1m.Name = "lbl1m";
            this.lbl1m.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1m.Tag = "";
            this.lbl1m.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lbl1BoreIn
            // 
            resources.ApplyResources(this.lbl1BoreIn, "lbl1BoreIn");
            this.lbl1BoreIn.AllowDrop = true;
            this.lbl1BoreIn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl1BoreIn.BackColor2 = System.Drawing.Color.White;
            this.lbl1BoreIn.ForeColor = System.Drawing.Color.Teal;
            this.lbl1BoreIn.Name = "lbl1BoreIn";
            this.lbl1BoreIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lbl1BoreIn.Tag = "BoreIn.ModeRZ";
            this.lbl1BoreIn.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragDrop);
            this.lbl1BoreIn.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerModeStage_DragEnter);
            this.lbl1BoreIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lbl1BoreIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.PerformButtonsActions = false;
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.SaveButtonPressed += new System.EventHandler(this.profileSelector_SaveButtonPressed);
            this.profileSelector.CopyToAllButtonPressed += new System.EventHandler(this.profileSelector_CopyToAllButtonPressed);
            this.profileSelector.SaveAsButtonPressed += new System.EventHandler(this.profileSelector_SaveAsButtonPressed);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // gpbIntegralAccum
            // 
            resources.ApplyResources(this.gpbIntegralAccum, "gpbIntegralAccum");
            this.gpbIntegralAccum.Controls.Add(this.btnApplyPreset);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccDeltaPhase3);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccDeltaPhase2);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccDeltaPhase1);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccActualPhase3);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccActualPhase2);
            this.gpbIntegralAccum.Controls.Add(this.dplyInegralAccActualPhase1);
            this.gpbIntegralAccum.Controls.Add(this.lblPreset);
            this.gpbIntegralAccum.Controls.Add(this.label5);
            this.gpbIntegralAccum.Controls.Add(this.label4);
            this.gpbIntegralAccum.Controls.Add(this.lblIntegralAccumPh3);
            this.gpbIntegralAccum.Controls.Add(this.lblIntegralAccumPh2);
            this.gpbIntegralAccum.Controls.Add(this.lblIntegralAccumPh1);
            this.gpbIntegralAccum.Controls.Add(this.btnPresetPhase3);
            this.gpbIntegralAccum.Controls.Add(this.btnPresetPhase2);
            this.gpbIntegralAccum.Controls.Add(this.btnPresetPhase1);
            this.gpbIntegralAccum.Name = "gpbIntegralAccum";
            this.gpbIntegralAccum.TitleHeight = 18;
            this.gpbIntegralAccum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // btnApplyPreset
            // 
            resources.ApplyResources(this.btnApplyPreset, "btnApplyPreset");
            this.btnApplyPreset.ButtonType = SelviVex.Widgets.ButtonType.ChangeScreen;
            this.btnApplyPreset.Name = "btnApplyPreset";
            this.btnApplyPreset.VisualStyle = SelviVex.Widgets.ButtonStyle.Metal;
            this.btnApplyPreset.Click += new System.EventHandler(this.btnApplyPreset_Click);
            // 
            // dplyInegralAccDeltaPhase3
            // 
            resources.ApplyResources(this.dplyInegralAccDeltaPhase3, "dplyInegralAccDeltaPhase3");
            this.dplyInegralAccDeltaPhase3.Name = "dplyInegralAccDeltaPhase3";
            this.dplyInegralAccDeltaPhase3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInegralAccDeltaPhase2
            // 
            resources.ApplyResources(this.dplyInegralAccDeltaPhase2, "dplyInegralAccDeltaPhase2");
            this.dplyInegralAccDeltaPhase2.Name = "dplyInegralAccDeltaPhase2";
            this.dplyInegralAccDeltaPhase2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInegralAccDeltaPhase1
            // 
            resources.ApplyResources(this.dplyInegralAccDeltaPhase1, "dplyInegralAccDeltaPhase1");
            this.dplyInegralAccDeltaPhase1.Name = "dplyInegralAccDeltaPhase1";
            this.dplyInegralAccDeltaPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInegralAccActualPhase3
            // 
            resources.ApplyResources(this.dplyInegralAccActualPhase3, "dplyInegralAccActualPhase3");
            this.dplyInegralAccActualPhase3.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            this.dplyInegralAccActualPhase3.Name = "dplyInegralAccActualPhase3";
            this.dplyInegralAccActualPhase3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInegralAccActualPhase3.ValueChanged += new System.EventHandler(this.dplyIntegralAccActualPhase3_ValueChanged);
            // 
            // dplyInegralAccActualPhase2
            // 
            resources.ApplyResources(this.dplyInegralAccActualPhase2, "dplyInegralAccActualPhase2");
            this.dplyInegralAccActualPhase2.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            this.dplyInegralAccActualPhase2.Name = "dplyInegralAccActualPhase2";
            this.dplyInegralAccActualPhase2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInegralAccActualPhase2.ValueChanged += new System.EventHandler(this.dplyIntegralAccActualPhase2_ValueChanged);
            // 
            // dplyInegralAccActualPhase1
            // 
            resources.ApplyResources(this.dplyInegralAccActualPhase1, "dplyInegralAccActualPhase1");
            this.dplyInegralAccActualPhase1.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            this.dplyInegralAccActualPhase1.Name = "dplyInegralAccActualPhase1";
            this.dplyInegralAccActualPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInegralAccActualPhase1.ValueChanged += new System.EventHandler(this.dplyIntegralAccActualPhase1_ValueChanged);
            // 
            // lblPreset
            // 
            resources.ApplyResources(this.lblPreset, "lblPreset");
            this.lblPreset.BackColor = System.Drawing.Color.Transparent;
            this.lblPreset.ForeColor = System.Drawing.Color.Black;
            this.lblPreset.Name = "lblPreset";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // lblIntegralAccumPh3
            // 
            resources.ApplyResources(this.lblIntegralAccumPh3, "lblIntegralAccumPh3");
            this.lblIntegralAccumPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblIntegralAccumPh3.ForeColor = System.Drawing.Color.Green;
            this.lblIntegralAccumPh3.Name = "lblIntegralAccumPh3";
            // 
            // lblIntegralAccumPh2
            // 
            resources.ApplyResources(this.lblIntegralAccumPh2, "lblIntegralAccumPh2");
            this.lblIntegralAccumPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblIntegralAccumPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIntegralAccumPh2.Name = "lblIntegralAccumPh2";
            // 
            // lblIntegralAccumPh1
            // 
            resources.ApplyResources(this.lblIntegralAccumPh1, "lblIntegralAccumPh1");
            this.lblIntegralAccumPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblIntegralAccumPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIntegralAccumPh1.Name = "lblIntegralAccumPh1";
            // 
            // btnPresetPhase3
            // 
            resources.ApplyResources(this.btnPresetPhase3, "btnPresetPhase3");
            this.btnPresetPhase3.DataSourcePath = "Edit.IntegralPreset.Phase3";
            this.btnPresetPhase3.MaxValue = "10000";
            this.btnPresetPhase3.MinValue = "-10000";
            this.btnPresetPhase3.Name = "btnPresetPhase3";
            // 
            // btnPresetPhase2
            // 
            resources.ApplyResources(this.btnPresetPhase2, "btnPresetPhase2");
            this.btnPresetPhase2.DataSourcePath = "Edit.IntegralPreset.Phase2";
            this.btnPresetPhase2.MaxValue = "10000";
            this.btnPresetPhase2.MinValue = "-10000";
            this.btnPresetPhase2.Name = "btnPresetPhase2";
            // 
            // btnPresetPhase1
            // 
            resources.ApplyResources(this.btnPresetPhase1, "btnPresetPhase1");
            this.btnPresetPhase1.DataSourcePath = "Edit.IntegralPreset.Phase1";
            this.btnPresetPhase1.MaxValue = "10000";
            this.btnPresetPhase1.MinValue = "-10000";
            this.btnPresetPhase1.Name = "btnPresetPhase1";
            // 
            // lblBoreClampn
            // 
            resources.ApplyResources(this.lblBoreClampn, "lblBoreClampn");
            this.lblBoreClampn.AllowDrop = true;
            this.lblBoreClampn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBoreClampn.BackColor2 = System.Drawing.Color.White;
            this.lblBoreClampn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBoreClampn.Name = "lblBoreClampn";
            this.lblBoreClampn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreClampn.Tag = "BoreIn.Clamp_N";
            this.lblBoreClampn.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblBoreClampn.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampN_DragEnter);
            this.lblBoreClampn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreClampn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblBoreClampp
            // 
            resources.ApplyResources(this.lblBoreClampp, "lblBoreClampp");
            this.lblBoreClampp.AllowDrop = true;
            this.lblBoreClampp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBoreClampp.BackColor2 = System.Drawing.Color.White;
            this.lblBoreClampp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBoreClampp.Name = "lblBoreClampp";
            this.lblBoreClampp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBoreClampp.Tag = "BoreIn.Clamp_P";
            this.lblBoreClampp.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblBoreClampp.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampP_DragEnter);
            this.lblBoreClampp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBoreClampp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampsPh3
            // 
            resources.ApplyResources(this.lblClampsPh3, "lblClampsPh3");
            this.lblClampsPh3.AllowDrop = true;
            this.lblClampsPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampsPh3.BackColor2 = System.Drawing.Color.White;
            this.lblClampsPh3.ForeColor = System.Drawing.Color.Green;
            this.lblClampsPh3.Name = "lblClampsPh3";
            this.lblClampsPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampsPh3.Tag = "Phase3";
            this.lblClampsPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragDrop);
            this.lblClampsPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragEnter);
            this.lblClampsPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampsPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampsPh2
            // 
            resources.ApplyResources(this.lblClampsPh2, "lblClampsPh2");
            this.lblClampsPh2.AllowDrop = true;
            this.lblClampsPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampsPh2.BackColor2 = System.Drawing.Color.White;
            this.lblClampsPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblClampsPh2.Name = "lblClampsPh2";
            this.lblClampsPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampsPh2.Tag = "Phase2";
            this.lblClampsPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragDrop);
            this.lblClampsPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragEnter);
            this.lblClampsPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampsPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampsPh1
            // 
            resources.ApplyResources(this.lblClampsPh1, "lblClampsPh1");
            this.lblClampsPh1.AllowDrop = true;
            this.lblClampsPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampsPh1.BackColor2 = System.Drawing.Color.White;
            this.lblClampsPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblClampsPh1.Name = "lblClampsPh1";
            this.lblClampsPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampsPh1.Tag = "Phase1";
            this.lblClampsPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragDrop);
            this.lblClampsPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampFase_DragEnter);
            this.lblClampsPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampsPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampBore
            // 
            resources.ApplyResources(this.lblClampBore, "lblClampBore");
            this.lblClampBore.AllowDrop = true;
            this.lblClampBore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampBore.BackColor2 = System.Drawing.Color.White;
            this.lblClampBore.ForeColor = System.Drawing.Color.Teal;
            this.lblClampBore.Name = "lblClampBore";
            this.lblClampBore.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampBore.Tag = "BoreIn";
            this.lblClampBore.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragDrop);
            this.lblClampBore.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragEnter);
            this.lblClampBore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblMeltClampn
            // 
            resources.ApplyResources(this.lblMeltClampn, "lblMeltClampn");
            this.lblMeltClampn.AllowDrop = true;
            this.lblMeltClampn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMeltClampn.BackColor2 = System.Drawing.Color.White;
            this.lblMeltClampn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblMeltClampn.Name = "lblMeltClampn";
            this.lblMeltClampn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMeltClampn.Tag = "MeltDown.Clamp_N";
            this.lblMeltClampn.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblMeltClampn.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampN_DragEnter);
            this.lblMeltClampn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMeltClampn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblMeltClampp
            // 
            resources.ApplyResources(this.lblMeltClampp, "lblMeltClampp");
            this.lblMeltClampp.AllowDrop = true;
            this.lblMeltClampp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMeltClampp.BackColor2 = System.Drawing.Color.White;
            this.lblMeltClampp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblMeltClampp.Name = "lblMeltClampp";
            this.lblMeltClampp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMeltClampp.Tag = "MeltDown.Clamp_P";
            this.lblMeltClampp.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblMeltClampp.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampP_DragEnter);
            this.lblMeltClampp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMeltClampp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblRefineClampn
            // 
            resources.ApplyResources(this.lblRefineClampn, "lblRefineClampn");
            this.lblRefineClampn.AllowDrop = true;
            this.lblRefineClampn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRefineClampn.BackColor2 = System.Drawing.Color.White;
            this.lblRefineClampn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblRefineClampn.Name = "lblRefineClampn";
            this.lblRefineClampn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefineClampn.Tag = "Refine.Clamp_N";
            this.lblRefineClampn.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblRefineClampn.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampN_DragEnter);
            this.lblRefineClampn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefineClampn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblRefineClampp
            // 
            resources.ApplyResources(this.lblRefineClampp, "lblRefineClampp");
            this.lblRefineClampp.AllowDrop = true;
            this.lblRefineClampp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRefineClampp.BackColor2 = System.Drawing.Color.White;
            this.lblRefineClampp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblRefineClampp.Name = "lblRefineClampp";
            this.lblRefineClampp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefineClampp.Tag = "Refine.Clamp_P";
            this.lblRefineClampp.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClamp_DragDrop);
            this.lblRefineClampp.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampP_DragEnter);
            this.lblRefineClampp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefineClampp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampMeltDown
            // 
            resources.ApplyResources(this.lblClampMeltDown, "lblClampMeltDown");
            this.lblClampMeltDown.AllowDrop = true;
            this.lblClampMeltDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampMeltDown.BackColor2 = System.Drawing.Color.White;
            this.lblClampMeltDown.ForeColor = System.Drawing.Color.Chocolate;
            this.lblClampMeltDown.Name = "lblClampMeltDown";
            this.lblClampMeltDown.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampMeltDown.Tag = "MeltDown";
            this.lblClampMeltDown.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragDrop);
            this.lblClampMeltDown.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragEnter);
            this.lblClampMeltDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampMeltDown.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // lblClampRefine
            // 
            resources.ApplyResources(this.lblClampRefine, "lblClampRefine");
            this.lblClampRefine.AllowDrop = true;
            this.lblClampRefine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClampRefine.BackColor2 = System.Drawing.Color.White;
            this.lblClampRefine.ForeColor = System.Drawing.Color.Purple;
            this.lblClampRefine.Name = "lblClampRefine";
            this.lblClampRefine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblClampRefine.Tag = "Refine";
            this.lblClampRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragDrop);
            this.lblClampRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerClampStage_DragEnter);
            this.lblClampRefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblClampRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // btnBoreClampPhase1p
            // 
            resources.ApplyResources(this.btnBoreClampPhase1p, "btnBoreClampPhase1p");
            this.btnBoreClampPhase1p.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_P.Phase1";
            this.btnBoreClampPhase1p.MaxValue = "10000";
            this.btnBoreClampPhase1p.Name = "btnBoreClampPhase1p";
            this.btnBoreClampPhase1p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBoreClampPhase1n
            // 
            resources.ApplyResources(this.btnBoreClampPhase1n, "btnBoreClampPhase1n");
            this.btnBoreClampPhase1n.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_N.Phase1";
            this.btnBoreClampPhase1n.MaxValue = "0";
            this.btnBoreClampPhase1n.MinValue = "-10000";
            this.btnBoreClampPhase1n.Name = "btnBoreClampPhase1n";
            this.btnBoreClampPhase1n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBoreClampPhase2p
            // 
            resources.ApplyResources(this.btnBoreClampPhase2p, "btnBoreClampPhase2p");
            this.btnBoreClampPhase2p.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_P.Phase2";
            this.btnBoreClampPhase2p.MaxValue = "10000";
            this.btnBoreClampPhase2p.Name = "btnBoreClampPhase2p";
            this.btnBoreClampPhase2p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBoreClampPhase2n
            // 
            resources.ApplyResources(this.btnBoreClampPhase2n, "btnBoreClampPhase2n");
            this.btnBoreClampPhase2n.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_N.Phase2";
            this.btnBoreClampPhase2n.MaxValue = "0";
            this.btnBoreClampPhase2n.MinValue = "-10000";
            this.btnBoreClampPhase2n.Name = "btnBoreClampPhase2n";
            this.btnBoreClampPhase2n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBoreClampPhase3p
            // 
            resources.ApplyResources(this.btnBoreClampPhase3p, "btnBoreClampPhase3p");
            this.btnBoreClampPhase3p.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_P.Phase3";
            this.btnBoreClampPhase3p.MaxValue = "10000";
            this.btnBoreClampPhase3p.Name = "btnBoreClampPhase3p";
            this.btnBoreClampPhase3p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBoreClampPhase3n
            // 
            resources.ApplyResources(this.btnBoreClampPhase3n, "btnBoreClampPhase3n");
            this.btnBoreClampPhase3n.DataSourcePath = "Edit.Integral.Profile{0}.BoreIn.Clamp_N.Phase3";
            this.btnBoreClampPhase3n.MaxValue = "0";
            this.btnBoreClampPhase3n.MinValue = "-10000";
            this.btnBoreClampPhase3n.Name = "btnBoreClampPhase3n";
            this.btnBoreClampPhase3n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase1p
            // 
            resources.ApplyResources(this.btnMeltClampPhase1p, "btnMeltClampPhase1p");
            this.btnMeltClampPhase1p.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_P.Phase1";
            this.btnMeltClampPhase1p.MaxValue = "10000";
            this.btnMeltClampPhase1p.Name = "btnMeltClampPhase1p";
            this.btnMeltClampPhase1p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase1n
            // 
            resources.ApplyResources(this.btnMeltClampPhase1n, "btnMeltClampPhase1n");
            this.btnMeltClampPhase1n.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_N.Phase1";
            this.btnMeltClampPhase1n.MaxValue = "0";
            this.btnMeltClampPhase1n.MinValue = "-10000";
            this.btnMeltClampPhase1n.Name = "btnMeltClampPhase1n";
            this.btnMeltClampPhase1n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase2p
            // 
            resources.ApplyResources(this.btnMeltClampPhase2p, "btnMeltClampPhase2p");
            this.btnMeltClampPhase2p.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_P.Phase2";
            this.btnMeltClampPhase2p.MaxValue = "10000";
            this.btnMeltClampPhase2p.Name = "btnMeltClampPhase2p";
            this.btnMeltClampPhase2p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase2n
            // 
            resources.ApplyResources(this.btnMeltClampPhase2n, "btnMeltClampPhase2n");
            this.btnMeltClampPhase2n.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_N.Phase2";
            this.btnMeltClampPhase2n.MaxValue = "0";
            this.btnMeltClampPhase2n.MinValue = "-10000";
            this.btnMeltClampPhase2n.Name = "btnMeltClampPhase2n";
            this.btnMeltClampPhase2n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase3p
            // 
            resources.ApplyResources(this.btnMeltClampPhase3p, "btnMeltClampPhase3p");
            this.btnMeltClampPhase3p.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_P.Phase3";
            this.btnMeltClampPhase3p.MaxValue = "10000";
            this.btnMeltClampPhase3p.Name = "btnMeltClampPhase3p";
            this.btnMeltClampPhase3p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMeltClampPhase3n
            // 
            resources.ApplyResources(this.btnMeltClampPhase3n, "btnMeltClampPhase3n");
            this.btnMeltClampPhase3n.DataSourcePath = "Edit.Integral.Profile{0}.MeltDown.Clamp_N.Phase3";
            this.btnMeltClampPhase3n.MaxValue = "0";
            this.btnMeltClampPhase3n.MinValue = "-10000";
            this.btnMeltClampPhase3n.Name = "btnMeltClampPhase3n";
            this.btnMeltClampPhase3n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase1p
            // 
            resources.ApplyResources(this.btnRefineClampPhase1p, "btnRefineClampPhase1p");
            this.btnRefineClampPhase1p.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_P.Phase1";
            this.btnRefineClampPhase1p.MaxValue = "10000";
            this.btnRefineClampPhase1p.Name = "btnRefineClampPhase1p";
            this.btnRefineClampPhase1p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase1n
            // 
            resources.ApplyResources(this.btnRefineClampPhase1n, "btnRefineClampPhase1n");
            this.btnRefineClampPhase1n.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_N.Phase1";
            this.btnRefineClampPhase1n.MaxValue = "0";
            this.btnRefineClampPhase1n.MinValue = "-10000";
            this.btnRefineClampPhase1n.Name = "btnRefineClampPhase1n";
            this.btnRefineClampPhase1n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase2p
            // 
            resources.ApplyResources(this.btnRefineClampPhase2p, "btnRefineClampPhase2p");
            this.btnRefineClampPhase2p.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_P.Phase2";
            this.btnRefineClampPhase2p.MaxValue = "10000";
            this.btnRefineClampPhase2p.Name = "btnRefineClampPhase2p";
            this.btnRefineClampPhase2p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase2n
            // 
            resources.ApplyResources(this.btnRefineClampPhase2n, "btnRefineClampPhase2n");
            this.btnRefineClampPhase2n.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_N.Phase2";
            this.btnRefineClampPhase2n.MaxValue = "0";
            this.btnRefineClampPhase2n.MinValue = "-10000";
            this.btnRefineClampPhase2n.Name = "btnRefineClampPhase2n";
            this.btnRefineClampPhase2n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase3p
            // 
            resources.ApplyResources(this.btnRefineClampPhase3p, "btnRefineClampPhase3p");
            this.btnRefineClampPhase3p.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_P.Phase3";
            this.btnRefineClampPhase3p.MaxValue = "10000";
            this.btnRefineClampPhase3p.Name = "btnRefineClampPhase3p";
            this.btnRefineClampPhase3p.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnRefineClampPhase3n
            // 
            resources.ApplyResources(this.btnRefineClampPhase3n, "btnRefineClampPhase3n");
            this.btnRefineClampPhase3n.DataSourcePath = "Edit.Integral.Profile{0}.Refine.Clamp_N.Phase3";
            this.btnRefineClampPhase3n.MaxValue = "0";
            this.btnRefineClampPhase3n.MinValue = "-10000";
            this.btnRefineClampPhase3n.Name = "btnRefineClampPhase3n";
            this.btnRefineClampPhase3n.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // gpbClamps
            // 
            resources.ApplyResources(this.gpbClamps, "gpbClamps");
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase1n);
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase1p);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase3n);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase3p);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase2n);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase2p);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase1n);
            this.gpbClamps.Controls.Add(this.btnRefineClampPhase1p);
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase3n);
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase3p);
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase2n);
            this.gpbClamps.Controls.Add(this.btnMeltClampPhase2p);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase3n);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase3p);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase2n);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase2p);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase1n);
            this.gpbClamps.Controls.Add(this.btnBoreClampPhase1p);
            this.gpbClamps.Controls.Add(this.lblClampRefine);
            this.gpbClamps.Controls.Add(this.lblClampMeltDown);
            this.gpbClamps.Controls.Add(this.lblRefineClampp);
            this.gpbClamps.Controls.Add(this.lblRefineClampn);
            this.gpbClamps.Controls.Add(this.lblMeltClampp);
            this.gpbClamps.Controls.Add(this.lblMeltClampn);
            this.gpbClamps.Controls.Add(this.lblClampBore);
            this.gpbClamps.Controls.Add(this.lblClampsPh1);
            this.gpbClamps.Controls.Add(this.lblClampsPh2);
            this.gpbClamps.Controls.Add(this.lblClampsPh3);
            this.gpbClamps.Controls.Add(this.lblBoreClampp);
            this.gpbClamps.Controls.Add(this.lblBoreClampn);
            this.gpbClamps.Name = "gpbClamps";
            this.gpbClamps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPageRZ);
            this.tabControl1.Controls.Add(this.tabPageI);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageRZ
            // 
            resources.ApplyResources(this.tabPageRZ, "tabPageRZ");
            this.tabPageRZ.Controls.Add(this.gpbIntegralGraph);
            this.tabPageRZ.Name = "tabPageRZ";
            this.tabPageRZ.UseVisualStyleBackColor = true;
            // 
            // tabPageI
            // 
            resources.ApplyResources(this.tabPageI, "tabPageI");
            this.tabPageI.Controls.Add(this.customGroupBox1);
            this.tabPageI.Name = "tabPageI";
            this.tabPageI.UseVisualStyleBackColor = true;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.integralGraph2);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // integralGraph2
            // 
            resources.ApplyResources(this.integralGraph2, "integralGraph2");
            this.integralGraph2.BackColor = System.Drawing.Color.Transparent;
            this.integralGraph2.IsLMF = false;
            this.integralGraph2.Mode = SelviVex.Hmi.Compounds.IntegralMode.Current;
            this.integralGraph2.Name = "integralGraph2";
            this.integralGraph2.PointChanged += new System.EventHandler(this.integralGraph_PointChanged);
            // 
            // dataHolderIntegralProfile
            // 
            this.dataHolderIntegralProfile.DataSourcePath = "RegProfiles.Integral";
            this.dataHolderIntegralProfile.Tag = null;
            this.dataHolderIntegralProfile.ValueChanged += new System.EventHandler(this.dataHolderIntegralProfile_ValueChanged);
            // 
            // dataHolderHeatStage
            // 
            this.dataHolderHeatStage.DataSourcePath = "RegStatus.HeatStage";
            this.dataHolderHeatStage.Tag = null;
            this.dataHolderHeatStage.ValueChanged += new System.EventHandler(this.dataHolderHeatStage_ValueChanged);
            // 
            // ckbTestLMF
            // 
            resources.ApplyResources(this.ckbTestLMF, "ckbTestLMF");
            this.ckbTestLMF.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbTestLMF.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbTestLMF.Name = "ckbTestLMF";
            this.ckbTestLMF.UseVisualStyleBackColor = true;
            this.ckbTestLMF.CheckedChanged += new System.EventHandler(this.ckbTestLMF_CheckedChanged);
            // 
            // IntegralBlock
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ckbTestLMF);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gpbIntegralAccum);
            this.Controls.Add(this.gpbClamps);
            this.Controls.Add(this.profileSelector);
            this.Controls.Add(this.gpbParameters);
            this.Name = "IntegralBlock";
            this.Load += new System.EventHandler(this.IntegralBlock_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.IntegralBlock_GiveFeedback);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntegralBlock_MouseMove);
            this.Controls.SetChildIndex(this.gpbParameters, 0);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.gpbClamps, 0);
            this.Controls.SetChildIndex(this.gpbIntegralAccum, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.ckbTestLMF, 0);
            this.gpbIntegralGraph.ResumeLayout(false);
            this.gpbParameters.ResumeLayout(false);
            this.gpbParameters.PerformLayout();
            this.gpbIntegralAccum.ResumeLayout(false);
            this.gpbIntegralAccum.PerformLayout();
            this.gpbClamps.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageRZ.ResumeLayout(false);
            this.tabPageI.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
