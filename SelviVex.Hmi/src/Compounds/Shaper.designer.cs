namespace SelviVex.Hmi.Compounds
{
    partial class Shaper
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shaper));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.gpbParameters = new SelviVex.Widgets.CustomGroupBox();
            this.btnBoreFR2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreFR1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltFR2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltFR1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineFR2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineFR1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreBP2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreBP1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltBP2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltBP1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineBP2p = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineBP1p = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreDBp = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDBp = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineDBp = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreDBn = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltDBn = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineDBn = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreBP1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnBoreBP2n = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltBP1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnMeltBP2n = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineBP1n = new SelviVex.Widgets.Data.NumericInput();
            this.btnRefineBP2n = new SelviVex.Widgets.Data.NumericInput();
            this.lblBore = new SelviVex.Widgets.CustomLabel();
            this.btnPhase1Kn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1Kp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2Kn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2Kp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3Kn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3Kp = new SelviVex.Widgets.Data.NumericInput();
            this.lblPh1 = new SelviVex.Widgets.CustomLabel();
            this.btnPhase3FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.lblPh2 = new SelviVex.Widgets.CustomLabel();
            this.btnPhase3BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.lblPh3 = new SelviVex.Widgets.CustomLabel();
            this.btnPhase2FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.lblMelt = new SelviVex.Widgets.CustomLabel();
            this.btnPhase2DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.lblRefine = new SelviVex.Widgets.CustomLabel();
            this.btnPhase2BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnPhase1BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.lblFR2p = new SelviVex.Widgets.CustomLabel();
            this.btnPhase1BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.lblBP2n = new SelviVex.Widgets.CustomLabel();
            this.lblBP1n = new SelviVex.Widgets.CustomLabel();
            this.lblBDn = new SelviVex.Widgets.CustomLabel();
            this.lblBDp = new SelviVex.Widgets.CustomLabel();
            this.lblBP1p = new SelviVex.Widgets.CustomLabel();
            this.lblBP2p = new SelviVex.Widgets.CustomLabel();
            this.lblFR1p = new SelviVex.Widgets.CustomLabel();
            this.lblFR2outp = new SelviVex.Widgets.CustomLabel();
            this.lblBP2outp = new SelviVex.Widgets.CustomLabel();
            this.lblBP1outp = new SelviVex.Widgets.CustomLabel();
            this.lblDBoutn = new SelviVex.Widgets.CustomLabel();
            this.lblDBoutp = new SelviVex.Widgets.CustomLabel();
            this.lblBP1outn = new SelviVex.Widgets.CustomLabel();
            this.lblBP2outn = new SelviVex.Widgets.CustomLabel();
            this.customLabel61 = new SelviVex.Widgets.CustomLabel();
            this.customLabel60 = new SelviVex.Widgets.CustomLabel();
            this.gpbSpeedParameters = new System.Windows.Forms.Panel();
            this.btnSpeedPhase3FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase3BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2BP2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2BP1outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1FR2outp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2DBoutn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2DBoutp = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase1BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2BP1outn = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpeedPhase2BP2outn = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel21 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.customLabel16 = new SelviVex.Widgets.CustomLabel();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.tabPageFastRaise = new System.Windows.Forms.TabPage();
            this.gpbFastRaise = new SelviVex.Widgets.CustomGroupBox();
            this.ckbUseFastRaisePh3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbUseFastRaisePh2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbUseFastRaisePh1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.btnPhase3Ramp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3Speed = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2Ramp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2Speed = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1Ramp = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1Speed = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.btnPhase3ResetTime = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3ResetError = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3SetTime = new SelviVex.Widgets.Data.NumericInput();
            this.ckbPhase3Enabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnPhase3SetError = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2ResetTime = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2ResetError = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2SetTime = new SelviVex.Widgets.Data.NumericInput();
            this.ckbPhase2Enabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnPhase2SetError = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1ResetTime = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1ResetError = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1SetTime = new SelviVex.Widgets.Data.NumericInput();
            this.ckbPhase1Enabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblFastRaiseSetError = new SelviVex.Widgets.CustomLabel();
            this.lblPhase2 = new SelviVex.Widgets.CustomLabel();
            this.lblFastRaiseEnabled = new SelviVex.Widgets.CustomLabel();
            this.lblPhase3 = new SelviVex.Widgets.CustomLabel();
            this.lblFastRaiseSetTime = new SelviVex.Widgets.CustomLabel();
            this.btnPhase1SetError = new SelviVex.Widgets.Data.NumericInput();
            this.lblFastRaiseResetError = new SelviVex.Widgets.CustomLabel();
            this.lblPhase1 = new SelviVex.Widgets.CustomLabel();
            this.lblFastRaiseResetTime = new SelviVex.Widgets.CustomLabel();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.rdbBore = new SelviVex.Widgets.CustomRadioButton();
            this.ckbtest = new SelviVex.Widgets.CustomCheckBox();
            this.rdbRefine = new SelviVex.Widgets.CustomRadioButton();
            this.rdbMelt = new SelviVex.Widgets.CustomRadioButton();
            this.lblStages = new SelviVex.Widgets.CustomLabel();
            this.gpbShaperGraph = new SelviVex.Widgets.CustomGroupBox();
            this.shaperGraph = new ShaperGraph();
            this.dhShaper = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.gpbParameters.SuspendLayout();
            this.gpbSpeedParameters.SuspendLayout();
            this.tabPageFastRaise.SuspendLayout();
            this.gpbFastRaise.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.gpbShaperGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPageParameters);
            this.tabControl1.Controls.Add(this.tabPageFastRaise);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            this.tabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // tabPageParameters
            // 
            resources.ApplyResources(this.tabPageParameters, "tabPageParameters");
            this.tabPageParameters.Controls.Add(this.gpbParameters);
            this.tabPageParameters.Controls.Add(this.gpbSpeedParameters);
            this.tabPageParameters.Name = "tabPageParameters";
            this.toolTip.SetToolTip(this.tabPageParameters, resources.GetString("tabPageParameters.ToolTip"));
            this.tabPageParameters.UseVisualStyleBackColor = true;
            // 
            // gpbParameters
            // 
            resources.ApplyResources(this.gpbParameters, "gpbParameters");
            this.gpbParameters.Controls.Add(this.btnBoreFR2p);
            this.gpbParameters.Controls.Add(this.btnBoreFR1p);
            this.gpbParameters.Controls.Add(this.btnMeltFR2p);
            this.gpbParameters.Controls.Add(this.btnMeltFR1p);
            this.gpbParameters.Controls.Add(this.btnRefineFR2p);
            this.gpbParameters.Controls.Add(this.btnRefineFR1p);
            this.gpbParameters.Controls.Add(this.btnBoreBP2p);
            this.gpbParameters.Controls.Add(this.btnBoreBP1p);
            this.gpbParameters.Controls.Add(this.btnMeltBP2p);
            this.gpbParameters.Controls.Add(this.btnMeltBP1p);
            this.gpbParameters.Controls.Add(this.btnRefineBP2p);
            this.gpbParameters.Controls.Add(this.btnRefineBP1p);
            this.gpbParameters.Controls.Add(this.btnBoreDBp);
            this.gpbParameters.Controls.Add(this.btnMeltDBp);
            this.gpbParameters.Controls.Add(this.btnRefineDBp);
            this.gpbParameters.Controls.Add(this.btnBoreDBn);
            this.gpbParameters.Controls.Add(this.btnMeltDBn);
            this.gpbParameters.Controls.Add(this.btnRefineDBn);
            this.gpbParameters.Controls.Add(this.btnBoreBP1n);
            this.gpbParameters.Controls.Add(this.btnBoreBP2n);
            this.gpbParameters.Controls.Add(this.btnMeltBP1n);
            this.gpbParameters.Controls.Add(this.btnMeltBP2n);
            this.gpbParameters.Controls.Add(this.btnRefineBP1n);
            this.gpbParameters.Controls.Add(this.btnRefineBP2n);
            this.gpbParameters.Controls.Add(this.lblBore);
            this.gpbParameters.Controls.Add(this.btnPhase1Kn);
            this.gpbParameters.Controls.Add(this.btnPhase1Kp);
            this.gpbParameters.Controls.Add(this.btnPhase2Kn);
            this.gpbParameters.Controls.Add(this.btnPhase2Kp);
            this.gpbParameters.Controls.Add(this.btnPhase3Kn);
            this.gpbParameters.Controls.Add(this.btnPhase3Kp);
            this.gpbParameters.Controls.Add(this.lblPh1);
            this.gpbParameters.Controls.Add(this.btnPhase3FR2outp);
            this.gpbParameters.Controls.Add(this.lblPh2);
            this.gpbParameters.Controls.Add(this.btnPhase3BP2outp);
            this.gpbParameters.Controls.Add(this.btnPhase3BP1outp);
            this.gpbParameters.Controls.Add(this.btnPhase3DBoutp);
            this.gpbParameters.Controls.Add(this.btnPhase3DBoutn);
            this.gpbParameters.Controls.Add(this.btnPhase3BP1outn);
            this.gpbParameters.Controls.Add(this.btnPhase3BP2outn);
            this.gpbParameters.Controls.Add(this.lblPh3);
            this.gpbParameters.Controls.Add(this.btnPhase2FR2outp);
            this.gpbParameters.Controls.Add(this.btnPhase2BP2outp);
            this.gpbParameters.Controls.Add(this.btnPhase2BP1outp);
            this.gpbParameters.Controls.Add(this.lblMelt);
            this.gpbParameters.Controls.Add(this.btnPhase2DBoutn);
            this.gpbParameters.Controls.Add(this.btnPhase2DBoutp);
            this.gpbParameters.Controls.Add(this.btnPhase2BP1outn);
            this.gpbParameters.Controls.Add(this.lblRefine);
            this.gpbParameters.Controls.Add(this.btnPhase2BP2outn);
            this.gpbParameters.Controls.Add(this.bevelControl1);
            this.gpbParameters.Controls.Add(this.btnPhase1BP2outn);
            this.gpbParameters.Controls.Add(this.btnPhase1BP1outn);
            this.gpbParameters.Controls.Add(this.btnPhase1FR2outp);
            this.gpbParameters.Controls.Add(this.btnPhase1DBoutn);
            this.gpbParameters.Controls.Add(this.btnPhase1BP2outp);
            this.gpbParameters.Controls.Add(this.lblFR2p);
            this.gpbParameters.Controls.Add(this.btnPhase1BP1outp);
            this.gpbParameters.Controls.Add(this.btnPhase1DBoutp);
            this.gpbParameters.Controls.Add(this.lblBP2n);
            this.gpbParameters.Controls.Add(this.lblBP1n);
            this.gpbParameters.Controls.Add(this.lblBDn);
            this.gpbParameters.Controls.Add(this.lblBDp);
            this.gpbParameters.Controls.Add(this.lblBP1p);
            this.gpbParameters.Controls.Add(this.lblBP2p);
            this.gpbParameters.Controls.Add(this.lblFR1p);
            this.gpbParameters.Controls.Add(this.lblFR2outp);
            this.gpbParameters.Controls.Add(this.lblBP2outp);
            this.gpbParameters.Controls.Add(this.lblBP1outp);
            this.gpbParameters.Controls.Add(this.lblDBoutn);
            this.gpbParameters.Controls.Add(this.lblDBoutp);
            this.gpbParameters.Controls.Add(this.lblBP1outn);
            this.gpbParameters.Controls.Add(this.lblBP2outn);
            this.gpbParameters.Controls.Add(this.customLabel61);
            this.gpbParameters.Controls.Add(this.customLabel60);
            this.gpbParameters.Name = "gpbParameters";
            this.toolTip.SetToolTip(this.gpbParameters, resources.GetString("gpbParameters.ToolTip"));
            this.gpbParameters.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnBoreFR2p
            // 
            resources.ApplyResources(this.btnBoreFR2p, "btnBoreFR2p");
            this.btnBoreFR2p.DataSourcePath = "BoreIn.FR2_P";
            this.btnBoreFR2p.MaxValue = "1000";
            this.btnBoreFR2p.Name = "btnBoreFR2p";
            this.btnBoreFR2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreFR2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreFR1p
            // 
            resources.ApplyResources(this.btnBoreFR1p, "btnBoreFR1p");
            this.btnBoreFR1p.DataSourcePath = "BoreIn.FR1_P";
            this.btnBoreFR1p.MaxValue = "1000";
            this.btnBoreFR1p.Name = "btnBoreFR1p";
            this.btnBoreFR1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreFR1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltFR2p
            // 
            resources.ApplyResources(this.btnMeltFR2p, "btnMeltFR2p");
            this.btnMeltFR2p.DataSourcePath = "MeltDown.FR2_P";
            this.btnMeltFR2p.MaxValue = "1000";
            this.btnMeltFR2p.Name = "btnMeltFR2p";
            this.btnMeltFR2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltFR2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltFR1p
            // 
            resources.ApplyResources(this.btnMeltFR1p, "btnMeltFR1p");
            this.btnMeltFR1p.DataSourcePath = "MeltDown.FR1_P";
            this.btnMeltFR1p.MaxValue = "1000";
            this.btnMeltFR1p.Name = "btnMeltFR1p";
            this.btnMeltFR1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltFR1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineFR2p
            // 
            resources.ApplyResources(this.btnRefineFR2p, "btnRefineFR2p");
            this.btnRefineFR2p.DataSourcePath = "Refine.FR2_P";
            this.btnRefineFR2p.MaxValue = "1000";
            this.btnRefineFR2p.Name = "btnRefineFR2p";
            this.btnRefineFR2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineFR2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineFR1p
            // 
            resources.ApplyResources(this.btnRefineFR1p, "btnRefineFR1p");
            this.btnRefineFR1p.DataSourcePath = "Refine.FR1_P";
            this.btnRefineFR1p.MaxValue = "1000";
            this.btnRefineFR1p.Name = "btnRefineFR1p";
            this.btnRefineFR1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineFR1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreBP2p
            // 
            resources.ApplyResources(this.btnBoreBP2p, "btnBoreBP2p");
            this.btnBoreBP2p.DataSourcePath = "BoreIn.BP2_P";
            this.btnBoreBP2p.MaxValue = "1000";
            this.btnBoreBP2p.Name = "btnBoreBP2p";
            this.btnBoreBP2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreBP2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreBP1p
            // 
            resources.ApplyResources(this.btnBoreBP1p, "btnBoreBP1p");
            this.btnBoreBP1p.DataSourcePath = "BoreIn.BP1_P";
            this.btnBoreBP1p.MaxValue = "1000";
            this.btnBoreBP1p.Name = "btnBoreBP1p";
            this.btnBoreBP1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreBP1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltBP2p
            // 
            resources.ApplyResources(this.btnMeltBP2p, "btnMeltBP2p");
            this.btnMeltBP2p.DataSourcePath = "MeltDown.BP2_P";
            this.btnMeltBP2p.MaxValue = "1000";
            this.btnMeltBP2p.Name = "btnMeltBP2p";
            this.btnMeltBP2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltBP2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltBP1p
            // 
            resources.ApplyResources(this.btnMeltBP1p, "btnMeltBP1p");
            this.btnMeltBP1p.DataSourcePath = "MeltDown.BP1_P";
            this.btnMeltBP1p.MaxValue = "1000";
            this.btnMeltBP1p.Name = "btnMeltBP1p";
            this.btnMeltBP1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltBP1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineBP2p
            // 
            resources.ApplyResources(this.btnRefineBP2p, "btnRefineBP2p");
            this.btnRefineBP2p.DataSourcePath = "Refine.BP2_P";
            this.btnRefineBP2p.MaxValue = "1000";
            this.btnRefineBP2p.Name = "btnRefineBP2p";
            this.btnRefineBP2p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineBP2p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineBP1p
            // 
            resources.ApplyResources(this.btnRefineBP1p, "btnRefineBP1p");
            this.btnRefineBP1p.DataSourcePath = "Refine.BP1_P";
            this.btnRefineBP1p.MaxValue = "1000";
            this.btnRefineBP1p.Name = "btnRefineBP1p";
            this.btnRefineBP1p.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineBP1p.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreDBp
            // 
            resources.ApplyResources(this.btnBoreDBp, "btnBoreDBp");
            this.btnBoreDBp.DataSourcePath = "BoreIn.DB_P";
            this.btnBoreDBp.MaxValue = "1000";
            this.btnBoreDBp.Name = "btnBoreDBp";
            this.btnBoreDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreDBp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDBp
            // 
            resources.ApplyResources(this.btnMeltDBp, "btnMeltDBp");
            this.btnMeltDBp.DataSourcePath = "MeltDown.DB_P";
            this.btnMeltDBp.MaxValue = "1000";
            this.btnMeltDBp.Name = "btnMeltDBp";
            this.btnMeltDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltDBp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineDBp
            // 
            resources.ApplyResources(this.btnRefineDBp, "btnRefineDBp");
            this.btnRefineDBp.DataSourcePath = "Refine.DB_P";
            this.btnRefineDBp.MaxValue = "1000";
            this.btnRefineDBp.Name = "btnRefineDBp";
            this.btnRefineDBp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineDBp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreDBn
            // 
            resources.ApplyResources(this.btnBoreDBn, "btnBoreDBn");
            this.btnBoreDBn.DataSourcePath = "BoreIn.DB_N";
            this.btnBoreDBn.MaxValue = "0";
            this.btnBoreDBn.MinValue = "-1000";
            this.btnBoreDBn.Name = "btnBoreDBn";
            this.btnBoreDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreDBn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltDBn
            // 
            resources.ApplyResources(this.btnMeltDBn, "btnMeltDBn");
            this.btnMeltDBn.DataSourcePath = "MeltDown.DB_N";
            this.btnMeltDBn.MaxValue = "0";
            this.btnMeltDBn.MinValue = "-1000";
            this.btnMeltDBn.Name = "btnMeltDBn";
            this.btnMeltDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltDBn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineDBn
            // 
            resources.ApplyResources(this.btnRefineDBn, "btnRefineDBn");
            this.btnRefineDBn.DataSourcePath = "Refine.DB_N";
            this.btnRefineDBn.MaxValue = "0";
            this.btnRefineDBn.MinValue = "-1000";
            this.btnRefineDBn.Name = "btnRefineDBn";
            this.btnRefineDBn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineDBn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreBP1n
            // 
            resources.ApplyResources(this.btnBoreBP1n, "btnBoreBP1n");
            this.btnBoreBP1n.DataSourcePath = "BoreIn.BP1_N";
            this.btnBoreBP1n.MaxValue = "0";
            this.btnBoreBP1n.MinValue = "-1000";
            this.btnBoreBP1n.Name = "btnBoreBP1n";
            this.btnBoreBP1n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreBP1n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBoreBP2n
            // 
            resources.ApplyResources(this.btnBoreBP2n, "btnBoreBP2n");
            this.btnBoreBP2n.DataSourcePath = "BoreIn.BP2_N";
            this.btnBoreBP2n.MaxValue = "0";
            this.btnBoreBP2n.MinValue = "-1000";
            this.btnBoreBP2n.Name = "btnBoreBP2n";
            this.btnBoreBP2n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnBoreBP2n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltBP1n
            // 
            resources.ApplyResources(this.btnMeltBP1n, "btnMeltBP1n");
            this.btnMeltBP1n.DataSourcePath = "MeltDown.BP1_N";
            this.btnMeltBP1n.MaxValue = "0";
            this.btnMeltBP1n.MinValue = "-1000";
            this.btnMeltBP1n.Name = "btnMeltBP1n";
            this.btnMeltBP1n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltBP1n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnMeltBP2n
            // 
            resources.ApplyResources(this.btnMeltBP2n, "btnMeltBP2n");
            this.btnMeltBP2n.DataSourcePath = "MeltDown.BP2_N";
            this.btnMeltBP2n.MaxValue = "0";
            this.btnMeltBP2n.MinValue = "-1000";
            this.btnMeltBP2n.Name = "btnMeltBP2n";
            this.btnMeltBP2n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnMeltBP2n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineBP1n
            // 
            resources.ApplyResources(this.btnRefineBP1n, "btnRefineBP1n");
            this.btnRefineBP1n.DataSourcePath = "Refine.BP1_N";
            this.btnRefineBP1n.MaxValue = "0";
            this.btnRefineBP1n.MinValue = "-1000";
            this.btnRefineBP1n.Name = "btnRefineBP1n";
            this.btnRefineBP1n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineBP1n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnRefineBP2n
            // 
            resources.ApplyResources(this.btnRefineBP2n, "btnRefineBP2n");
            this.btnRefineBP2n.DataSourcePath = "Refine.BP2_N";
            this.btnRefineBP2n.MaxValue = "0";
            this.btnRefineBP2n.MinValue = "-1000";
            this.btnRefineBP2n.Name = "btnRefineBP2n";
            this.btnRefineBP2n.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnRefineBP2n.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblBore
            // 
            resources.ApplyResources(this.lblBore, "lblBore");
            this.lblBore.AllowDrop = true;
            this.lblBore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBore.BackColor2 = System.Drawing.Color.White;
            this.lblBore.ForeColor = System.Drawing.Color.Teal;
            this.lblBore.Name = "lblBore";
            this.lblBore.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblBore.Tag = "Bore";
            this.toolTip.SetToolTip(this.lblBore, resources.GetString("lblBore.ToolTip"));
            this.lblBore.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblBore.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblBore.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblBore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase1Kn
            // 
            resources.ApplyResources(this.btnPhase1Kn, "btnPhase1Kn");
            this.btnPhase1Kn.DataSourcePath = "{0}.K_N.Phase1";
            this.btnPhase1Kn.Format = "0.000#";
            this.btnPhase1Kn.MaxValue = "99";
            this.btnPhase1Kn.Name = "btnPhase1Kn";
            this.btnPhase1Kn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1Kp
            // 
            resources.ApplyResources(this.btnPhase1Kp, "btnPhase1Kp");
            this.btnPhase1Kp.DataSourcePath = "{0}.K_P.Phase1";
            this.btnPhase1Kp.Format = "0.000#";
            this.btnPhase1Kp.MaxValue = "99";
            this.btnPhase1Kp.Name = "btnPhase1Kp";
            this.btnPhase1Kp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2Kn
            // 
            resources.ApplyResources(this.btnPhase2Kn, "btnPhase2Kn");
            this.btnPhase2Kn.DataSourcePath = "{0}.K_N.Phase2";
            this.btnPhase2Kn.Format = "0.000#";
            this.btnPhase2Kn.MaxValue = "99";
            this.btnPhase2Kn.Name = "btnPhase2Kn";
            this.btnPhase2Kn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2Kp
            // 
            resources.ApplyResources(this.btnPhase2Kp, "btnPhase2Kp");
            this.btnPhase2Kp.DataSourcePath = "{0}.K_P.Phase2";
            this.btnPhase2Kp.Format = "0.000#";
            this.btnPhase2Kp.MaxValue = "99";
            this.btnPhase2Kp.Name = "btnPhase2Kp";
            this.btnPhase2Kp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3Kn
            // 
            resources.ApplyResources(this.btnPhase3Kn, "btnPhase3Kn");
            this.btnPhase3Kn.DataSourcePath = "{0}.K_N.Phase3";
            this.btnPhase3Kn.Format = "0.000#";
            this.btnPhase3Kn.MaxValue = "99";
            this.btnPhase3Kn.Name = "btnPhase3Kn";
            this.btnPhase3Kn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3Kp
            // 
            resources.ApplyResources(this.btnPhase3Kp, "btnPhase3Kp");
            this.btnPhase3Kp.DataSourcePath = "{0}.K_P.Phase3";
            this.btnPhase3Kp.Format = "0.000#";
            this.btnPhase3Kp.MaxValue = "99";
            this.btnPhase3Kp.Name = "btnPhase3Kp";
            this.btnPhase3Kp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblPh1
            // 
            resources.ApplyResources(this.lblPh1, "lblPh1");
            this.lblPh1.AllowDrop = true;
            this.lblPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPh1.BackColor2 = System.Drawing.Color.White;
            this.lblPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPh1.Name = "lblPh1";
            this.lblPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPh1, resources.GetString("lblPh1.ToolTip"));
            this.lblPh1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblPh1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblPh1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblPh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase3FR2outp
            // 
            resources.ApplyResources(this.btnPhase3FR2outp, "btnPhase3FR2outp");
            this.btnPhase3FR2outp.DataSourcePath = "{0}.FR2out_P.Phase3";
            this.btnPhase3FR2outp.Format = "0.0##";
            this.btnPhase3FR2outp.MaxValue = "10000";
            this.btnPhase3FR2outp.Name = "btnPhase3FR2outp";
            this.btnPhase3FR2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3FR2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblPh2
            // 
            resources.ApplyResources(this.lblPh2, "lblPh2");
            this.lblPh2.AllowDrop = true;
            this.lblPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPh2.BackColor2 = System.Drawing.Color.White;
            this.lblPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPh2.Name = "lblPh2";
            this.lblPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPh2, resources.GetString("lblPh2.ToolTip"));
            this.lblPh2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblPh2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblPh2.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblPh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase3BP2outp
            // 
            resources.ApplyResources(this.btnPhase3BP2outp, "btnPhase3BP2outp");
            this.btnPhase3BP2outp.DataSourcePath = "{0}.BP2out_P.Phase3";
            this.btnPhase3BP2outp.Format = "0.0##";
            this.btnPhase3BP2outp.MaxValue = "10000";
            this.btnPhase3BP2outp.Name = "btnPhase3BP2outp";
            this.btnPhase3BP2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3BP2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3BP1outp
            // 
            resources.ApplyResources(this.btnPhase3BP1outp, "btnPhase3BP1outp");
            this.btnPhase3BP1outp.DataSourcePath = "{0}.BP1out_P.Phase3";
            this.btnPhase3BP1outp.Format = "0.0##";
            this.btnPhase3BP1outp.MaxValue = "10000";
            this.btnPhase3BP1outp.Name = "btnPhase3BP1outp";
            this.btnPhase3BP1outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3BP1outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3DBoutp
            // 
            resources.ApplyResources(this.btnPhase3DBoutp, "btnPhase3DBoutp");
            this.btnPhase3DBoutp.DataSourcePath = "{0}.DBout_P.Phase3";
            this.btnPhase3DBoutp.Format = "0.0##";
            this.btnPhase3DBoutp.MaxValue = "10000";
            this.btnPhase3DBoutp.Name = "btnPhase3DBoutp";
            this.btnPhase3DBoutp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3DBoutp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3DBoutn
            // 
            resources.ApplyResources(this.btnPhase3DBoutn, "btnPhase3DBoutn");
            this.btnPhase3DBoutn.DataSourcePath = "{0}.DBout_N.Phase3";
            this.btnPhase3DBoutn.Format = "0.0##";
            this.btnPhase3DBoutn.MaxValue = "0";
            this.btnPhase3DBoutn.MinValue = "-10000";
            this.btnPhase3DBoutn.Name = "btnPhase3DBoutn";
            this.btnPhase3DBoutn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3DBoutn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3BP1outn
            // 
            resources.ApplyResources(this.btnPhase3BP1outn, "btnPhase3BP1outn");
            this.btnPhase3BP1outn.DataSourcePath = "{0}.BP1out_N.Phase3";
            this.btnPhase3BP1outn.Format = "0.0##";
            this.btnPhase3BP1outn.MaxValue = "0";
            this.btnPhase3BP1outn.MinValue = "-10000";
            this.btnPhase3BP1outn.Name = "btnPhase3BP1outn";
            this.btnPhase3BP1outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3BP1outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase3BP2outn
            // 
            resources.ApplyResources(this.btnPhase3BP2outn, "btnPhase3BP2outn");
            this.btnPhase3BP2outn.DataSourcePath = "{0}.BP2out_N.Phase3";
            this.btnPhase3BP2outn.Format = "0.0##";
            this.btnPhase3BP2outn.MaxValue = "0";
            this.btnPhase3BP2outn.MinValue = "-10000";
            this.btnPhase3BP2outn.Name = "btnPhase3BP2outn";
            this.btnPhase3BP2outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase3BP2outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblPh3
            // 
            resources.ApplyResources(this.lblPh3, "lblPh3");
            this.lblPh3.AllowDrop = true;
            this.lblPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPh3.BackColor2 = System.Drawing.Color.White;
            this.lblPh3.ForeColor = System.Drawing.Color.Green;
            this.lblPh3.Name = "lblPh3";
            this.lblPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPh3, resources.GetString("lblPh3.ToolTip"));
            this.lblPh3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragDrop);
            this.lblPh3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerPhase_DragEnter);
            this.lblPh3.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblPh3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase2FR2outp
            // 
            resources.ApplyResources(this.btnPhase2FR2outp, "btnPhase2FR2outp");
            this.btnPhase2FR2outp.DataSourcePath = "{0}.FR2out_P.Phase2";
            this.btnPhase2FR2outp.Format = "0.0##";
            this.btnPhase2FR2outp.MaxValue = "10000";
            this.btnPhase2FR2outp.Name = "btnPhase2FR2outp";
            this.btnPhase2FR2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2FR2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2BP2outp
            // 
            resources.ApplyResources(this.btnPhase2BP2outp, "btnPhase2BP2outp");
            this.btnPhase2BP2outp.DataSourcePath = "{0}.BP2out_P.Phase2";
            this.btnPhase2BP2outp.Format = "0.0##";
            this.btnPhase2BP2outp.MaxValue = "10000";
            this.btnPhase2BP2outp.Name = "btnPhase2BP2outp";
            this.btnPhase2BP2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2BP2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2BP1outp
            // 
            resources.ApplyResources(this.btnPhase2BP1outp, "btnPhase2BP1outp");
            this.btnPhase2BP1outp.DataSourcePath = "{0}.BP1out_P.Phase2";
            this.btnPhase2BP1outp.Format = "0.0##";
            this.btnPhase2BP1outp.MaxValue = "10000";
            this.btnPhase2BP1outp.Name = "btnPhase2BP1outp";
            this.btnPhase2BP1outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2BP1outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblMelt
            // 
            resources.ApplyResources(this.lblMelt, "lblMelt");
            this.lblMelt.AllowDrop = true;
            this.lblMelt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMelt.BackColor2 = System.Drawing.Color.White;
            this.lblMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.lblMelt.Name = "lblMelt";
            this.lblMelt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblMelt.Tag = "Melt";
            this.toolTip.SetToolTip(this.lblMelt, resources.GetString("lblMelt.ToolTip"));
            this.lblMelt.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblMelt.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblMelt.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblMelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase2DBoutn
            // 
            resources.ApplyResources(this.btnPhase2DBoutn, "btnPhase2DBoutn");
            this.btnPhase2DBoutn.DataSourcePath = "{0}.DBout_N.Phase2";
            this.btnPhase2DBoutn.Format = "0.0##";
            this.btnPhase2DBoutn.MaxValue = "0";
            this.btnPhase2DBoutn.MinValue = "-10000";
            this.btnPhase2DBoutn.Name = "btnPhase2DBoutn";
            this.btnPhase2DBoutn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2DBoutn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2DBoutp
            // 
            resources.ApplyResources(this.btnPhase2DBoutp, "btnPhase2DBoutp");
            this.btnPhase2DBoutp.DataSourcePath = "{0}.DBout_P.Phase2";
            this.btnPhase2DBoutp.Format = "0.0##";
            this.btnPhase2DBoutp.MaxValue = "10000";
            this.btnPhase2DBoutp.Name = "btnPhase2DBoutp";
            this.btnPhase2DBoutp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2DBoutp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase2BP1outn
            // 
            resources.ApplyResources(this.btnPhase2BP1outn, "btnPhase2BP1outn");
            this.btnPhase2BP1outn.DataSourcePath = "{0}.BP1out_N.Phase2";
            this.btnPhase2BP1outn.Format = "0.0##";
            this.btnPhase2BP1outn.MaxValue = "0";
            this.btnPhase2BP1outn.MinValue = "-10000";
            this.btnPhase2BP1outn.Name = "btnPhase2BP1outn";
            this.btnPhase2BP1outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2BP1outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblRefine
            // 
            resources.ApplyResources(this.lblRefine, "lblRefine");
            this.lblRefine.AllowDrop = true;
            this.lblRefine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRefine.BackColor2 = System.Drawing.Color.White;
            this.lblRefine.ForeColor = System.Drawing.Color.Purple;
            this.lblRefine.Name = "lblRefine";
            this.lblRefine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblRefine.Tag = "Refine";
            this.toolTip.SetToolTip(this.lblRefine, resources.GetString("lblRefine.ToolTip"));
            this.lblRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragDrop);
            this.lblRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDraggerPerStage_DragEnter);
            this.lblRefine.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblRefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDragger_MouseDown);
            this.lblRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // btnPhase2BP2outn
            // 
            resources.ApplyResources(this.btnPhase2BP2outn, "btnPhase2BP2outn");
            this.btnPhase2BP2outn.DataSourcePath = "{0}.BP2out_N.Phase2";
            this.btnPhase2BP2outn.Format = "0.0##";
            this.btnPhase2BP2outn.MaxValue = "0";
            this.btnPhase2BP2outn.MinValue = "-10000";
            this.btnPhase2BP2outn.Name = "btnPhase2BP2outn";
            this.btnPhase2BP2outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase2BP2outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.VerticalLines;
            this.bevelControl1.Name = "bevelControl1";
            this.toolTip.SetToolTip(this.bevelControl1, resources.GetString("bevelControl1.ToolTip"));
            // 
            // btnPhase1BP2outn
            // 
            resources.ApplyResources(this.btnPhase1BP2outn, "btnPhase1BP2outn");
            this.btnPhase1BP2outn.DataSourcePath = "{0}.BP2out_N.Phase1";
            this.btnPhase1BP2outn.Format = "0.0##";
            this.btnPhase1BP2outn.MaxValue = "0";
            this.btnPhase1BP2outn.MinValue = "-10000";
            this.btnPhase1BP2outn.Name = "btnPhase1BP2outn";
            this.btnPhase1BP2outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1BP2outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1BP1outn
            // 
            resources.ApplyResources(this.btnPhase1BP1outn, "btnPhase1BP1outn");
            this.btnPhase1BP1outn.DataSourcePath = "{0}.BP1out_N.Phase1";
            this.btnPhase1BP1outn.Format = "0.0##";
            this.btnPhase1BP1outn.MaxValue = "0";
            this.btnPhase1BP1outn.MinValue = "-10000";
            this.btnPhase1BP1outn.Name = "btnPhase1BP1outn";
            this.btnPhase1BP1outn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1BP1outn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1FR2outp
            // 
            resources.ApplyResources(this.btnPhase1FR2outp, "btnPhase1FR2outp");
            this.btnPhase1FR2outp.DataSourcePath = "{0}.FR2out_P.Phase1";
            this.btnPhase1FR2outp.Format = "0.0##";
            this.btnPhase1FR2outp.MaxValue = "10000";
            this.btnPhase1FR2outp.Name = "btnPhase1FR2outp";
            this.btnPhase1FR2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1FR2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1DBoutn
            // 
            resources.ApplyResources(this.btnPhase1DBoutn, "btnPhase1DBoutn");
            this.btnPhase1DBoutn.DataSourcePath = "{0}.DBout_N.Phase1";
            this.btnPhase1DBoutn.Format = "0.0##";
            this.btnPhase1DBoutn.MaxValue = "0";
            this.btnPhase1DBoutn.MinValue = "-10000";
            this.btnPhase1DBoutn.Name = "btnPhase1DBoutn";
            this.btnPhase1DBoutn.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1DBoutn.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1BP2outp
            // 
            resources.ApplyResources(this.btnPhase1BP2outp, "btnPhase1BP2outp");
            this.btnPhase1BP2outp.DataSourcePath = "{0}.BP2out_P.Phase1";
            this.btnPhase1BP2outp.Format = "0.0##";
            this.btnPhase1BP2outp.MaxValue = "10000";
            this.btnPhase1BP2outp.Name = "btnPhase1BP2outp";
            this.btnPhase1BP2outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1BP2outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblFR2p
            // 
            resources.ApplyResources(this.lblFR2p, "lblFR2p");
            this.lblFR2p.BackColor2 = System.Drawing.Color.White;
            this.lblFR2p.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFR2p.Name = "lblFR2p";
            this.lblFR2p.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFR2p, resources.GetString("lblFR2p.ToolTip"));
            // 
            // btnPhase1BP1outp
            // 
            resources.ApplyResources(this.btnPhase1BP1outp, "btnPhase1BP1outp");
            this.btnPhase1BP1outp.DataSourcePath = "{0}.BP1out_P.Phase1";
            this.btnPhase1BP1outp.Format = "0.0##";
            this.btnPhase1BP1outp.MaxValue = "10000";
            this.btnPhase1BP1outp.Name = "btnPhase1BP1outp";
            this.btnPhase1BP1outp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1BP1outp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnPhase1DBoutp
            // 
            resources.ApplyResources(this.btnPhase1DBoutp, "btnPhase1DBoutp");
            this.btnPhase1DBoutp.DataSourcePath = "{0}.DBout_P.Phase1";
            this.btnPhase1DBoutp.Format = "0.0##";
            this.btnPhase1DBoutp.MaxValue = "10000";
            this.btnPhase1DBoutp.Name = "btnPhase1DBoutp";
            this.btnPhase1DBoutp.ValueChanged += new System.EventHandler(this.DataInputs_ValueChangedPerStage);
            this.btnPhase1DBoutp.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblBP2n
            // 
            resources.ApplyResources(this.lblBP2n, "lblBP2n");
            this.lblBP2n.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBP2n.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP2n.Name = "lblBP2n";
            this.lblBP2n.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP2n, resources.GetString("lblBP2n.ToolTip"));
            // 
            // lblBP1n
            // 
            resources.ApplyResources(this.lblBP1n, "lblBP1n");
            this.lblBP1n.BackColor2 = System.Drawing.Color.White;
            this.lblBP1n.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP1n.Name = "lblBP1n";
            this.lblBP1n.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP1n, resources.GetString("lblBP1n.ToolTip"));
            // 
            // lblBDn
            // 
            resources.ApplyResources(this.lblBDn, "lblBDn");
            this.lblBDn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBDn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBDn.Name = "lblBDn";
            this.lblBDn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBDn, resources.GetString("lblBDn.ToolTip"));
            // 
            // lblBDp
            // 
            resources.ApplyResources(this.lblBDp, "lblBDp");
            this.lblBDp.BackColor2 = System.Drawing.Color.White;
            this.lblBDp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBDp.Name = "lblBDp";
            this.lblBDp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBDp, resources.GetString("lblBDp.ToolTip"));
            // 
            // lblBP1p
            // 
            resources.ApplyResources(this.lblBP1p, "lblBP1p");
            this.lblBP1p.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBP1p.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP1p.Name = "lblBP1p";
            this.lblBP1p.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP1p, resources.GetString("lblBP1p.ToolTip"));
            // 
            // lblBP2p
            // 
            resources.ApplyResources(this.lblBP2p, "lblBP2p");
            this.lblBP2p.BackColor2 = System.Drawing.Color.White;
            this.lblBP2p.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP2p.Name = "lblBP2p";
            this.lblBP2p.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP2p, resources.GetString("lblBP2p.ToolTip"));
            // 
            // lblFR1p
            // 
            resources.ApplyResources(this.lblFR1p, "lblFR1p");
            this.lblFR1p.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFR1p.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFR1p.Name = "lblFR1p";
            this.lblFR1p.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFR1p, resources.GetString("lblFR1p.ToolTip"));
            // 
            // lblFR2outp
            // 
            resources.ApplyResources(this.lblFR2outp, "lblFR2outp");
            this.lblFR2outp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFR2outp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFR2outp.Name = "lblFR2outp";
            this.lblFR2outp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFR2outp, resources.GetString("lblFR2outp.ToolTip"));
            // 
            // lblBP2outp
            // 
            resources.ApplyResources(this.lblBP2outp, "lblBP2outp");
            this.lblBP2outp.BackColor2 = System.Drawing.Color.White;
            this.lblBP2outp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP2outp.Name = "lblBP2outp";
            this.lblBP2outp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP2outp, resources.GetString("lblBP2outp.ToolTip"));
            // 
            // lblBP1outp
            // 
            resources.ApplyResources(this.lblBP1outp, "lblBP1outp");
            this.lblBP1outp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBP1outp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP1outp.Name = "lblBP1outp";
            this.lblBP1outp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP1outp, resources.GetString("lblBP1outp.ToolTip"));
            // 
            // lblDBoutn
            // 
            resources.ApplyResources(this.lblDBoutn, "lblDBoutn");
            this.lblDBoutn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDBoutn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblDBoutn.Name = "lblDBoutn";
            this.lblDBoutn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblDBoutn, resources.GetString("lblDBoutn.ToolTip"));
            // 
            // lblDBoutp
            // 
            resources.ApplyResources(this.lblDBoutp, "lblDBoutp");
            this.lblDBoutp.BackColor2 = System.Drawing.Color.White;
            this.lblDBoutp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblDBoutp.Name = "lblDBoutp";
            this.lblDBoutp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblDBoutp, resources.GetString("lblDBoutp.ToolTip"));
            // 
            // lblBP1outn
            // 
            resources.ApplyResources(this.lblBP1outn, "lblBP1outn");
            this.lblBP1outn.BackColor2 = System.Drawing.Color.White;
            this.lblBP1outn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP1outn.Name = "lblBP1outn";
            this.lblBP1outn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP1outn, resources.GetString("lblBP1outn.ToolTip"));
            // 
            // lblBP2outn
            // 
            resources.ApplyResources(this.lblBP2outn, "lblBP2outn");
            this.lblBP2outn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBP2outn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblBP2outn.Name = "lblBP2outn";
            this.lblBP2outn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblBP2outn, resources.GetString("lblBP2outn.ToolTip"));
            // 
            // customLabel61
            // 
            resources.ApplyResources(this.customLabel61, "customLabel61");
            this.customLabel61.BackColor2 = System.Drawing.Color.White;
            this.customLabel61.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel61.Name = "customLabel61";
            this.customLabel61.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel61, resources.GetString("customLabel61.ToolTip"));
            // 
            // customLabel60
            // 
            resources.ApplyResources(this.customLabel60, "customLabel60");
            this.customLabel60.BackColor2 = System.Drawing.Color.White;
            this.customLabel60.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel60.Name = "customLabel60";
            this.customLabel60.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel60, resources.GetString("customLabel60.ToolTip"));
            // 
            // gpbSpeedParameters
            // 
            resources.ApplyResources(this.gpbSpeedParameters, "gpbSpeedParameters");
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3FR2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3BP2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3BP1outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3DBoutp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3DBoutn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3BP1outn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase3BP2outn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1DBoutp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1BP1outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2FR2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1BP2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2BP2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1DBoutn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2BP1outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1FR2outp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2DBoutn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1BP1outn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2DBoutp);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase1BP2outn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2BP1outn);
            this.gpbSpeedParameters.Controls.Add(this.btnSpeedPhase2BP2outn);
            this.gpbSpeedParameters.Controls.Add(this.customLabel21);
            this.gpbSpeedParameters.Controls.Add(this.customLabel20);
            this.gpbSpeedParameters.Controls.Add(this.customLabel19);
            this.gpbSpeedParameters.Controls.Add(this.customLabel18);
            this.gpbSpeedParameters.Controls.Add(this.customLabel17);
            this.gpbSpeedParameters.Controls.Add(this.customLabel16);
            this.gpbSpeedParameters.Controls.Add(this.customLabel15);
            this.gpbSpeedParameters.Name = "gpbSpeedParameters";
            this.toolTip.SetToolTip(this.gpbSpeedParameters, resources.GetString("gpbSpeedParameters.ToolTip"));
            // 
            // btnSpeedPhase3FR2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase3FR2outp, "btnSpeedPhase3FR2outp");
            this.btnSpeedPhase3FR2outp.DataSourcePath = "{0}.FR2out_P.Phase3";
            this.btnSpeedPhase3FR2outp.Format = "0.0##";
            this.btnSpeedPhase3FR2outp.MaxValue = "10000";
            this.btnSpeedPhase3FR2outp.Name = "btnSpeedPhase3FR2outp";
            this.btnSpeedPhase3FR2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3BP2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase3BP2outp, "btnSpeedPhase3BP2outp");
            this.btnSpeedPhase3BP2outp.DataSourcePath = "{0}.BP2out_P.Phase3";
            this.btnSpeedPhase3BP2outp.Format = "0.0##";
            this.btnSpeedPhase3BP2outp.MaxValue = "10000";
            this.btnSpeedPhase3BP2outp.Name = "btnSpeedPhase3BP2outp";
            this.btnSpeedPhase3BP2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3BP1outp
            // 
            resources.ApplyResources(this.btnSpeedPhase3BP1outp, "btnSpeedPhase3BP1outp");
            this.btnSpeedPhase3BP1outp.DataSourcePath = "{0}.BP1out_P.Phase3";
            this.btnSpeedPhase3BP1outp.Format = "0.0##";
            this.btnSpeedPhase3BP1outp.MaxValue = "10000";
            this.btnSpeedPhase3BP1outp.Name = "btnSpeedPhase3BP1outp";
            this.btnSpeedPhase3BP1outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3DBoutp
            // 
            resources.ApplyResources(this.btnSpeedPhase3DBoutp, "btnSpeedPhase3DBoutp");
            this.btnSpeedPhase3DBoutp.DataSourcePath = "{0}.DBout_P.Phase3";
            this.btnSpeedPhase3DBoutp.Format = "0.0##";
            this.btnSpeedPhase3DBoutp.MaxValue = "10000";
            this.btnSpeedPhase3DBoutp.Name = "btnSpeedPhase3DBoutp";
            this.btnSpeedPhase3DBoutp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3DBoutn
            // 
            resources.ApplyResources(this.btnSpeedPhase3DBoutn, "btnSpeedPhase3DBoutn");
            this.btnSpeedPhase3DBoutn.DataSourcePath = "{0}.DBout_N.Phase3";
            this.btnSpeedPhase3DBoutn.Format = "0.0##";
            this.btnSpeedPhase3DBoutn.MaxValue = "0";
            this.btnSpeedPhase3DBoutn.MinValue = "-10000";
            this.btnSpeedPhase3DBoutn.Name = "btnSpeedPhase3DBoutn";
            this.btnSpeedPhase3DBoutn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3BP1outn
            // 
            resources.ApplyResources(this.btnSpeedPhase3BP1outn, "btnSpeedPhase3BP1outn");
            this.btnSpeedPhase3BP1outn.DataSourcePath = "{0}.BP1out_N.Phase3";
            this.btnSpeedPhase3BP1outn.Format = "0.0##";
            this.btnSpeedPhase3BP1outn.MaxValue = "0";
            this.btnSpeedPhase3BP1outn.MinValue = "-10000";
            this.btnSpeedPhase3BP1outn.Name = "btnSpeedPhase3BP1outn";
            this.btnSpeedPhase3BP1outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase3BP2outn
            // 
            resources.ApplyResources(this.btnSpeedPhase3BP2outn, "btnSpeedPhase3BP2outn");
            this.btnSpeedPhase3BP2outn.DataSourcePath = "{0}.BP2out_N.Phase3";
            this.btnSpeedPhase3BP2outn.Format = "0.0##";
            this.btnSpeedPhase3BP2outn.MaxValue = "0";
            this.btnSpeedPhase3BP2outn.MinValue = "-10000";
            this.btnSpeedPhase3BP2outn.Name = "btnSpeedPhase3BP2outn";
            this.btnSpeedPhase3BP2outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1DBoutp
            // 
            resources.ApplyResources(this.btnSpeedPhase1DBoutp, "btnSpeedPhase1DBoutp");
            this.btnSpeedPhase1DBoutp.DataSourcePath = "{0}.DBout_P.Phase1";
            this.btnSpeedPhase1DBoutp.Format = "0.0##";
            this.btnSpeedPhase1DBoutp.MaxValue = "10000";
            this.btnSpeedPhase1DBoutp.Name = "btnSpeedPhase1DBoutp";
            this.btnSpeedPhase1DBoutp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1BP1outp
            // 
            resources.ApplyResources(this.btnSpeedPhase1BP1outp, "btnSpeedPhase1BP1outp");
            this.btnSpeedPhase1BP1outp.DataSourcePath = "{0}.BP1out_P.Phase1";
            this.btnSpeedPhase1BP1outp.Format = "0.0##";
            this.btnSpeedPhase1BP1outp.MaxValue = "10000";
            this.btnSpeedPhase1BP1outp.Name = "btnSpeedPhase1BP1outp";
            this.btnSpeedPhase1BP1outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2FR2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase2FR2outp, "btnSpeedPhase2FR2outp");
            this.btnSpeedPhase2FR2outp.DataSourcePath = "{0}.FR2out_P.Phase2";
            this.btnSpeedPhase2FR2outp.Format = "0.0##";
            this.btnSpeedPhase2FR2outp.MaxValue = "10000";
            this.btnSpeedPhase2FR2outp.Name = "btnSpeedPhase2FR2outp";
            this.btnSpeedPhase2FR2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1BP2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase1BP2outp, "btnSpeedPhase1BP2outp");
            this.btnSpeedPhase1BP2outp.DataSourcePath = "{0}.BP2out_P.Phase1";
            this.btnSpeedPhase1BP2outp.Format = "0.0##";
            this.btnSpeedPhase1BP2outp.MaxValue = "10000";
            this.btnSpeedPhase1BP2outp.Name = "btnSpeedPhase1BP2outp";
            this.btnSpeedPhase1BP2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2BP2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase2BP2outp, "btnSpeedPhase2BP2outp");
            this.btnSpeedPhase2BP2outp.DataSourcePath = "{0}.BP2out_P.Phase2";
            this.btnSpeedPhase2BP2outp.Format = "0.0##";
            this.btnSpeedPhase2BP2outp.MaxValue = "10000";
            this.btnSpeedPhase2BP2outp.Name = "btnSpeedPhase2BP2outp";
            this.btnSpeedPhase2BP2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1DBoutn
            // 
            resources.ApplyResources(this.btnSpeedPhase1DBoutn, "btnSpeedPhase1DBoutn");
            this.btnSpeedPhase1DBoutn.DataSourcePath = "{0}.DBout_N.Phase1";
            this.btnSpeedPhase1DBoutn.Format = "0.0##";
            this.btnSpeedPhase1DBoutn.MaxValue = "0";
            this.btnSpeedPhase1DBoutn.MinValue = "-10000";
            this.btnSpeedPhase1DBoutn.Name = "btnSpeedPhase1DBoutn";
            this.btnSpeedPhase1DBoutn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2BP1outp
            // 
            resources.ApplyResources(this.btnSpeedPhase2BP1outp, "btnSpeedPhase2BP1outp");
            this.btnSpeedPhase2BP1outp.DataSourcePath = "{0}.BP1out_P.Phase2";
            this.btnSpeedPhase2BP1outp.Format = "0.0##";
            this.btnSpeedPhase2BP1outp.MaxValue = "10000";
            this.btnSpeedPhase2BP1outp.Name = "btnSpeedPhase2BP1outp";
            this.btnSpeedPhase2BP1outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1FR2outp
            // 
            resources.ApplyResources(this.btnSpeedPhase1FR2outp, "btnSpeedPhase1FR2outp");
            this.btnSpeedPhase1FR2outp.DataSourcePath = "{0}.FR2out_P.Phase1";
            this.btnSpeedPhase1FR2outp.Format = "0.0##";
            this.btnSpeedPhase1FR2outp.MaxValue = "10000";
            this.btnSpeedPhase1FR2outp.Name = "btnSpeedPhase1FR2outp";
            this.btnSpeedPhase1FR2outp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2DBoutn
            // 
            resources.ApplyResources(this.btnSpeedPhase2DBoutn, "btnSpeedPhase2DBoutn");
            this.btnSpeedPhase2DBoutn.DataSourcePath = "{0}.DBout_N.Phase2";
            this.btnSpeedPhase2DBoutn.Format = "0.0##";
            this.btnSpeedPhase2DBoutn.MaxValue = "0";
            this.btnSpeedPhase2DBoutn.MinValue = "-10000";
            this.btnSpeedPhase2DBoutn.Name = "btnSpeedPhase2DBoutn";
            this.btnSpeedPhase2DBoutn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1BP1outn
            // 
            resources.ApplyResources(this.btnSpeedPhase1BP1outn, "btnSpeedPhase1BP1outn");
            this.btnSpeedPhase1BP1outn.DataSourcePath = "{0}.BP1out_N.Phase1";
            this.btnSpeedPhase1BP1outn.Format = "0.0##";
            this.btnSpeedPhase1BP1outn.MaxValue = "0";
            this.btnSpeedPhase1BP1outn.MinValue = "-10000";
            this.btnSpeedPhase1BP1outn.Name = "btnSpeedPhase1BP1outn";
            this.btnSpeedPhase1BP1outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2DBoutp
            // 
            resources.ApplyResources(this.btnSpeedPhase2DBoutp, "btnSpeedPhase2DBoutp");
            this.btnSpeedPhase2DBoutp.DataSourcePath = "{0}.DBout_P.Phase2";
            this.btnSpeedPhase2DBoutp.Format = "0.0##";
            this.btnSpeedPhase2DBoutp.MaxValue = "10000";
            this.btnSpeedPhase2DBoutp.Name = "btnSpeedPhase2DBoutp";
            this.btnSpeedPhase2DBoutp.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase1BP2outn
            // 
            resources.ApplyResources(this.btnSpeedPhase1BP2outn, "btnSpeedPhase1BP2outn");
            this.btnSpeedPhase1BP2outn.DataSourcePath = "{0}.BP2out_N.Phase1";
            this.btnSpeedPhase1BP2outn.Format = "0.0##";
            this.btnSpeedPhase1BP2outn.MaxValue = "0";
            this.btnSpeedPhase1BP2outn.MinValue = "-10000";
            this.btnSpeedPhase1BP2outn.Name = "btnSpeedPhase1BP2outn";
            this.btnSpeedPhase1BP2outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2BP1outn
            // 
            resources.ApplyResources(this.btnSpeedPhase2BP1outn, "btnSpeedPhase2BP1outn");
            this.btnSpeedPhase2BP1outn.DataSourcePath = "{0}.BP1out_N.Phase2";
            this.btnSpeedPhase2BP1outn.Format = "0.0##";
            this.btnSpeedPhase2BP1outn.MaxValue = "0";
            this.btnSpeedPhase2BP1outn.MinValue = "-10000";
            this.btnSpeedPhase2BP1outn.Name = "btnSpeedPhase2BP1outn";
            this.btnSpeedPhase2BP1outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // btnSpeedPhase2BP2outn
            // 
            resources.ApplyResources(this.btnSpeedPhase2BP2outn, "btnSpeedPhase2BP2outn");
            this.btnSpeedPhase2BP2outn.DataSourcePath = "{0}.BP2out_N.Phase2";
            this.btnSpeedPhase2BP2outn.Format = "0.0##";
            this.btnSpeedPhase2BP2outn.MaxValue = "0";
            this.btnSpeedPhase2BP2outn.MinValue = "-10000";
            this.btnSpeedPhase2BP2outn.Name = "btnSpeedPhase2BP2outn";
            this.btnSpeedPhase2BP2outn.ValueChangedUI += new System.EventHandler(this.btnSpeedParameter_ValueChangedUI);
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel21.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel21, resources.GetString("customLabel21.ToolTip"));
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.BackColor2 = System.Drawing.Color.White;
            this.customLabel20.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel20, resources.GetString("customLabel20.ToolTip"));
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.BackColor2 = System.Drawing.Color.White;
            this.customLabel19.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel19, resources.GetString("customLabel19.ToolTip"));
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel18.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel18, resources.GetString("customLabel18.ToolTip"));
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel17.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel17, resources.GetString("customLabel17.ToolTip"));
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.BackColor2 = System.Drawing.Color.White;
            this.customLabel16.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel16, resources.GetString("customLabel16.ToolTip"));
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel15.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel15, resources.GetString("customLabel15.ToolTip"));
            // 
            // tabPageFastRaise
            // 
            resources.ApplyResources(this.tabPageFastRaise, "tabPageFastRaise");
            this.tabPageFastRaise.Controls.Add(this.gpbFastRaise);
            this.tabPageFastRaise.Name = "tabPageFastRaise";
            this.toolTip.SetToolTip(this.tabPageFastRaise, resources.GetString("tabPageFastRaise.ToolTip"));
            this.tabPageFastRaise.UseVisualStyleBackColor = true;
            // 
            // gpbFastRaise
            // 
            resources.ApplyResources(this.gpbFastRaise, "gpbFastRaise");
            this.gpbFastRaise.Controls.Add(this.ckbUseFastRaisePh3);
            this.gpbFastRaise.Controls.Add(this.ckbUseFastRaisePh2);
            this.gpbFastRaise.Controls.Add(this.ckbUseFastRaisePh1);
            this.gpbFastRaise.Controls.Add(this.customLabel3);
            this.gpbFastRaise.Controls.Add(this.btnPhase3Ramp);
            this.gpbFastRaise.Controls.Add(this.btnPhase3Speed);
            this.gpbFastRaise.Controls.Add(this.btnPhase2Ramp);
            this.gpbFastRaise.Controls.Add(this.btnPhase2Speed);
            this.gpbFastRaise.Controls.Add(this.btnPhase1Ramp);
            this.gpbFastRaise.Controls.Add(this.btnPhase1Speed);
            this.gpbFastRaise.Controls.Add(this.customLabel1);
            this.gpbFastRaise.Controls.Add(this.customLabel2);
            this.gpbFastRaise.Controls.Add(this.btnPhase3ResetTime);
            this.gpbFastRaise.Controls.Add(this.btnPhase3ResetError);
            this.gpbFastRaise.Controls.Add(this.btnPhase3SetTime);
            this.gpbFastRaise.Controls.Add(this.ckbPhase3Enabled);
            this.gpbFastRaise.Controls.Add(this.btnPhase3SetError);
            this.gpbFastRaise.Controls.Add(this.btnPhase2ResetTime);
            this.gpbFastRaise.Controls.Add(this.btnPhase2ResetError);
            this.gpbFastRaise.Controls.Add(this.btnPhase2SetTime);
            this.gpbFastRaise.Controls.Add(this.ckbPhase2Enabled);
            this.gpbFastRaise.Controls.Add(this.btnPhase2SetError);
            this.gpbFastRaise.Controls.Add(this.btnPhase1ResetTime);
            this.gpbFastRaise.Controls.Add(this.btnPhase1ResetError);
            this.gpbFastRaise.Controls.Add(this.btnPhase1SetTime);
            this.gpbFastRaise.Controls.Add(this.ckbPhase1Enabled);
            this.gpbFastRaise.Controls.Add(this.lblFastRaiseSetError);
            this.gpbFastRaise.Controls.Add(this.lblPhase2);
            this.gpbFastRaise.Controls.Add(this.lblFastRaiseEnabled);
            this.gpbFastRaise.Controls.Add(this.lblPhase3);
            this.gpbFastRaise.Controls.Add(this.lblFastRaiseSetTime);
            this.gpbFastRaise.Controls.Add(this.btnPhase1SetError);
            this.gpbFastRaise.Controls.Add(this.lblFastRaiseResetError);
            this.gpbFastRaise.Controls.Add(this.lblPhase1);
            this.gpbFastRaise.Controls.Add(this.lblFastRaiseResetTime);
            this.gpbFastRaise.Name = "gpbFastRaise";
            this.toolTip.SetToolTip(this.gpbFastRaise, resources.GetString("gpbFastRaise.ToolTip"));
            this.gpbFastRaise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // ckbUseFastRaisePh3
            // 
            resources.ApplyResources(this.ckbUseFastRaisePh3, "ckbUseFastRaisePh3");
            this.ckbUseFastRaisePh3.DataSourcePath = "{0}.FastRaise.Phase3.UseFastRaise";
            this.ckbUseFastRaisePh3.Name = "ckbUseFastRaisePh3";
            this.ckbUseFastRaisePh3.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // ckbUseFastRaisePh2
            // 
            resources.ApplyResources(this.ckbUseFastRaisePh2, "ckbUseFastRaisePh2");
            this.ckbUseFastRaisePh2.DataSourcePath = "{0}.FastRaise.Phase2.UseFastRaise";
            this.ckbUseFastRaisePh2.Name = "ckbUseFastRaisePh2";
            this.ckbUseFastRaisePh2.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // ckbUseFastRaisePh1
            // 
            resources.ApplyResources(this.ckbUseFastRaisePh1, "ckbUseFastRaisePh1");
            this.ckbUseFastRaisePh1.DataSourcePath = "{0}.FastRaise.Phase1.UseFastRaise";
            this.ckbUseFastRaisePh1.Name = "ckbUseFastRaisePh1";
            this.ckbUseFastRaisePh1.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
            // 
            // btnPhase3Ramp
            // 
            resources.ApplyResources(this.btnPhase3Ramp, "btnPhase3Ramp");
            this.btnPhase3Ramp.DataSourcePath = "{0}.FastRaise.Phase3.Ramp";
            this.btnPhase3Ramp.Format = "0.0";
            this.btnPhase3Ramp.MaxValue = "30000";
            this.btnPhase3Ramp.Name = "btnPhase3Ramp";
            this.btnPhase3Ramp.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase3Speed
            // 
            resources.ApplyResources(this.btnPhase3Speed, "btnPhase3Speed");
            this.btnPhase3Speed.DataSourcePath = "{0}.FastRaise.Phase3.Speed";
            this.btnPhase3Speed.Format = "0.0##";
            this.btnPhase3Speed.MaxValue = "10000";
            this.btnPhase3Speed.MinValue = "-10000";
            this.btnPhase3Speed.Name = "btnPhase3Speed";
            this.btnPhase3Speed.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase2Ramp
            // 
            resources.ApplyResources(this.btnPhase2Ramp, "btnPhase2Ramp");
            this.btnPhase2Ramp.DataSourcePath = "{0}.FastRaise.Phase2.Ramp";
            this.btnPhase2Ramp.Format = "0.0";
            this.btnPhase2Ramp.MaxValue = "30000";
            this.btnPhase2Ramp.Name = "btnPhase2Ramp";
            this.btnPhase2Ramp.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase2Speed
            // 
            resources.ApplyResources(this.btnPhase2Speed, "btnPhase2Speed");
            this.btnPhase2Speed.DataSourcePath = "{0}.FastRaise.Phase2.Speed";
            this.btnPhase2Speed.Format = "0.0##";
            this.btnPhase2Speed.MaxValue = "10000";
            this.btnPhase2Speed.MinValue = "-10000";
            this.btnPhase2Speed.Name = "btnPhase2Speed";
            this.btnPhase2Speed.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase1Ramp
            // 
            resources.ApplyResources(this.btnPhase1Ramp, "btnPhase1Ramp");
            this.btnPhase1Ramp.DataSourcePath = "{0}.FastRaise.Phase1.Ramp";
            this.btnPhase1Ramp.Format = "0.0";
            this.btnPhase1Ramp.MaxValue = "30000";
            this.btnPhase1Ramp.Name = "btnPhase1Ramp";
            this.btnPhase1Ramp.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase1Speed
            // 
            resources.ApplyResources(this.btnPhase1Speed, "btnPhase1Speed");
            this.btnPhase1Speed.DataSourcePath = "{0}.FastRaise.Phase1.Speed";
            this.btnPhase1Speed.Format = "0.0##";
            this.btnPhase1Speed.MaxValue = "10000";
            this.btnPhase1Speed.MinValue = "-10000";
            this.btnPhase1Speed.Name = "btnPhase1Speed";
            this.btnPhase1Speed.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            // 
            // btnPhase3ResetTime
            // 
            resources.ApplyResources(this.btnPhase3ResetTime, "btnPhase3ResetTime");
            this.btnPhase3ResetTime.DataSourcePath = "{0}.FastRaise.Phase3.ResetTime";
            this.btnPhase3ResetTime.Format = "0.0##";
            this.btnPhase3ResetTime.MaxValue = "30000";
            this.btnPhase3ResetTime.Name = "btnPhase3ResetTime";
            this.btnPhase3ResetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase3ResetError
            // 
            resources.ApplyResources(this.btnPhase3ResetError, "btnPhase3ResetError");
            this.btnPhase3ResetError.DataSourcePath = "{0}.FastRaise.Phase3.ResetError";
            this.btnPhase3ResetError.Format = "0.0##";
            this.btnPhase3ResetError.Name = "btnPhase3ResetError";
            this.btnPhase3ResetError.ValueChangedUI += new System.EventHandler(this.FastRaiseResetErrorDataInputs_ValueChangedUI);
            // 
            // btnPhase3SetTime
            // 
            resources.ApplyResources(this.btnPhase3SetTime, "btnPhase3SetTime");
            this.btnPhase3SetTime.DataSourcePath = "{0}.FastRaise.Phase3.SetTime";
            this.btnPhase3SetTime.Format = "0.0##";
            this.btnPhase3SetTime.MaxValue = "30000";
            this.btnPhase3SetTime.Name = "btnPhase3SetTime";
            this.btnPhase3SetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // ckbPhase3Enabled
            // 
            resources.ApplyResources(this.ckbPhase3Enabled, "ckbPhase3Enabled");
            this.ckbPhase3Enabled.DataSourcePath = "{0}.FastRaise.Phase3.Enabled";
            this.ckbPhase3Enabled.Name = "ckbPhase3Enabled";
            this.ckbPhase3Enabled.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase3SetError
            // 
            resources.ApplyResources(this.btnPhase3SetError, "btnPhase3SetError");
            this.btnPhase3SetError.DataSourcePath = "{0}.FastRaise.Phase3.SetError";
            this.btnPhase3SetError.Format = "0.0##";
            this.btnPhase3SetError.Name = "btnPhase3SetError";
            this.btnPhase3SetError.ValueChangedUI += new System.EventHandler(this.FastRaiseSetErrorDataInputs_ValueChangedUI);
            // 
            // btnPhase2ResetTime
            // 
            resources.ApplyResources(this.btnPhase2ResetTime, "btnPhase2ResetTime");
            this.btnPhase2ResetTime.DataSourcePath = "{0}.FastRaise.Phase2.ResetTime";
            this.btnPhase2ResetTime.Format = "0.0##";
            this.btnPhase2ResetTime.MaxValue = "30000";
            this.btnPhase2ResetTime.Name = "btnPhase2ResetTime";
            this.btnPhase2ResetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase2ResetError
            // 
            resources.ApplyResources(this.btnPhase2ResetError, "btnPhase2ResetError");
            this.btnPhase2ResetError.DataSourcePath = "{0}.FastRaise.Phase2.ResetError";
            this.btnPhase2ResetError.Format = "0.0##";
            this.btnPhase2ResetError.Name = "btnPhase2ResetError";
            this.btnPhase2ResetError.ValueChangedUI += new System.EventHandler(this.FastRaiseResetErrorDataInputs_ValueChangedUI);
            // 
            // btnPhase2SetTime
            // 
            resources.ApplyResources(this.btnPhase2SetTime, "btnPhase2SetTime");
            this.btnPhase2SetTime.DataSourcePath = "{0}.FastRaise.Phase2.SetTime";
            this.btnPhase2SetTime.Format = "0.0##";
            this.btnPhase2SetTime.MaxValue = "30000";
            this.btnPhase2SetTime.Name = "btnPhase2SetTime";
            this.btnPhase2SetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // ckbPhase2Enabled
            // 
            resources.ApplyResources(this.ckbPhase2Enabled, "ckbPhase2Enabled");
            this.ckbPhase2Enabled.DataSourcePath = "{0}.FastRaise.Phase2.Enabled";
            this.ckbPhase2Enabled.Name = "ckbPhase2Enabled";
            this.ckbPhase2Enabled.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase2SetError
            // 
            resources.ApplyResources(this.btnPhase2SetError, "btnPhase2SetError");
            this.btnPhase2SetError.DataSourcePath = "{0}.FastRaise.Phase2.SetError";
            this.btnPhase2SetError.Format = "0.0##";
            this.btnPhase2SetError.Name = "btnPhase2SetError";
            this.btnPhase2SetError.ValueChangedUI += new System.EventHandler(this.FastRaiseSetErrorDataInputs_ValueChangedUI);
            // 
            // btnPhase1ResetTime
            // 
            resources.ApplyResources(this.btnPhase1ResetTime, "btnPhase1ResetTime");
            this.btnPhase1ResetTime.DataSourcePath = "{0}.FastRaise.Phase1.ResetTime";
            this.btnPhase1ResetTime.Format = "0.0##";
            this.btnPhase1ResetTime.MaxValue = "30000";
            this.btnPhase1ResetTime.Name = "btnPhase1ResetTime";
            this.btnPhase1ResetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // btnPhase1ResetError
            // 
            resources.ApplyResources(this.btnPhase1ResetError, "btnPhase1ResetError");
            this.btnPhase1ResetError.DataSourcePath = "{0}.FastRaise.Phase1.ResetError";
            this.btnPhase1ResetError.Format = "0.0##";
            this.btnPhase1ResetError.Name = "btnPhase1ResetError";
            this.btnPhase1ResetError.ValueChangedUI += new System.EventHandler(this.FastRaiseResetErrorDataInputs_ValueChangedUI);
            // 
            // btnPhase1SetTime
            // 
            resources.ApplyResources(this.btnPhase1SetTime, "btnPhase1SetTime");
            this.btnPhase1SetTime.DataSourcePath = "{0}.FastRaise.Phase1.SetTime";
            this.btnPhase1SetTime.Format = "0.0##";
            this.btnPhase1SetTime.MaxValue = "30000";
            this.btnPhase1SetTime.Name = "btnPhase1SetTime";
            this.btnPhase1SetTime.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // ckbPhase1Enabled
            // 
            resources.ApplyResources(this.ckbPhase1Enabled, "ckbPhase1Enabled");
            this.ckbPhase1Enabled.DataSourcePath = "{0}.FastRaise.Phase1.Enabled";
            this.ckbPhase1Enabled.Name = "ckbPhase1Enabled";
            this.ckbPhase1Enabled.ValueChangedUI += new System.EventHandler(this.FastRaiseDataInputs_ValueChangedUI);
            // 
            // lblFastRaiseSetError
            // 
            resources.ApplyResources(this.lblFastRaiseSetError, "lblFastRaiseSetError");
            this.lblFastRaiseSetError.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFastRaiseSetError.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFastRaiseSetError.Name = "lblFastRaiseSetError";
            this.lblFastRaiseSetError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFastRaiseSetError, resources.GetString("lblFastRaiseSetError.ToolTip"));
            // 
            // lblPhase2
            // 
            resources.ApplyResources(this.lblPhase2, "lblPhase2");
            this.lblPhase2.AllowDrop = true;
            this.lblPhase2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPhase2.BackColor2 = System.Drawing.Color.White;
            this.lblPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPhase2, resources.GetString("lblPhase2.ToolTip"));
            this.lblPhase2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragDrop);
            this.lblPhase2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragEnter);
            this.lblPhase2.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPhase2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblFastRaise_MouseDown);
            this.lblPhase2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // lblFastRaiseEnabled
            // 
            resources.ApplyResources(this.lblFastRaiseEnabled, "lblFastRaiseEnabled");
            this.lblFastRaiseEnabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFastRaiseEnabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFastRaiseEnabled.Name = "lblFastRaiseEnabled";
            this.lblFastRaiseEnabled.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFastRaiseEnabled, resources.GetString("lblFastRaiseEnabled.ToolTip"));
            // 
            // lblPhase3
            // 
            resources.ApplyResources(this.lblPhase3, "lblPhase3");
            this.lblPhase3.AllowDrop = true;
            this.lblPhase3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPhase3.BackColor2 = System.Drawing.Color.White;
            this.lblPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblPhase3.Name = "lblPhase3";
            this.lblPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPhase3, resources.GetString("lblPhase3.ToolTip"));
            this.lblPhase3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragDrop);
            this.lblPhase3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragEnter);
            this.lblPhase3.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPhase3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblFastRaise_MouseDown);
            this.lblPhase3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // lblFastRaiseSetTime
            // 
            resources.ApplyResources(this.lblFastRaiseSetTime, "lblFastRaiseSetTime");
            this.lblFastRaiseSetTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFastRaiseSetTime.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFastRaiseSetTime.Name = "lblFastRaiseSetTime";
            this.lblFastRaiseSetTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFastRaiseSetTime, resources.GetString("lblFastRaiseSetTime.ToolTip"));
            // 
            // btnPhase1SetError
            // 
            resources.ApplyResources(this.btnPhase1SetError, "btnPhase1SetError");
            this.btnPhase1SetError.DataSourcePath = "{0}.FastRaise.Phase1.SetError";
            this.btnPhase1SetError.Format = "0.0##";
            this.btnPhase1SetError.Name = "btnPhase1SetError";
            this.btnPhase1SetError.ValueChangedUI += new System.EventHandler(this.FastRaiseSetErrorDataInputs_ValueChangedUI);
            // 
            // lblFastRaiseResetError
            // 
            resources.ApplyResources(this.lblFastRaiseResetError, "lblFastRaiseResetError");
            this.lblFastRaiseResetError.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFastRaiseResetError.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFastRaiseResetError.Name = "lblFastRaiseResetError";
            this.lblFastRaiseResetError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFastRaiseResetError, resources.GetString("lblFastRaiseResetError.ToolTip"));
            // 
            // lblPhase1
            // 
            resources.ApplyResources(this.lblPhase1, "lblPhase1");
            this.lblPhase1.AllowDrop = true;
            this.lblPhase1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPhase1.BackColor2 = System.Drawing.Color.White;
            this.lblPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPhase1, resources.GetString("lblPhase1.ToolTip"));
            this.lblPhase1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragDrop);
            this.lblPhase1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblFastRaise_DragEnter);
            this.lblPhase1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.lblPhase1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblFastRaise_MouseDown);
            this.lblPhase1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // lblFastRaiseResetTime
            // 
            resources.ApplyResources(this.lblFastRaiseResetTime, "lblFastRaiseResetTime");
            this.lblFastRaiseResetTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFastRaiseResetTime.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblFastRaiseResetTime.Name = "lblFastRaiseResetTime";
            this.lblFastRaiseResetTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFastRaiseResetTime, resources.GetString("lblFastRaiseResetTime.ToolTip"));
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel1.Controls.Add(this.rdbBore);
            this.customPanel1.Controls.Add(this.ckbtest);
            this.customPanel1.Controls.Add(this.rdbRefine);
            this.customPanel1.Controls.Add(this.rdbMelt);
            this.customPanel1.Controls.Add(this.lblStages);
            this.customPanel1.Name = "customPanel1";
            this.toolTip.SetToolTip(this.customPanel1, resources.GetString("customPanel1.ToolTip"));
            // 
            // rdbBore
            // 
            resources.ApplyResources(this.rdbBore, "rdbBore");
            this.rdbBore.AllowDrop = true;
            this.rdbBore.BackColor = System.Drawing.Color.Transparent;
            this.rdbBore.Checked = true;
            this.rdbBore.ForeColor = System.Drawing.Color.Teal;
            this.rdbBore.Name = "rdbBore";
            this.rdbBore.TabStop = true;
            this.rdbBore.Tag = "Bore";
            this.toolTip.SetToolTip(this.rdbBore, resources.GetString("rdbBore.ToolTip"));
            this.rdbBore.UseVisualStyleBackColor = false;
            this.rdbBore.CheckedChanged += new System.EventHandler(this.rdbStages_CheckedChanged);
            this.rdbBore.Click += new System.EventHandler(this.rdbStages_Click);
            this.rdbBore.DragDrop += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragDrop);
            this.rdbBore.DragEnter += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragEnter);
            this.rdbBore.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.rdbBore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // ckbtest
            // 
            resources.ApplyResources(this.ckbtest, "ckbtest");
            this.ckbtest.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbtest.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbtest.ForeColor = System.Drawing.Color.Black;
            this.ckbtest.Name = "ckbtest";
            this.toolTip.SetToolTip(this.ckbtest, resources.GetString("ckbtest.ToolTip"));
            this.ckbtest.UseVisualStyleBackColor = true;
            this.ckbtest.CheckedChanged += new System.EventHandler(this.ckbtest_CheckedChanged);
            // 
            // rdbRefine
            // 
            resources.ApplyResources(this.rdbRefine, "rdbRefine");
            this.rdbRefine.AllowDrop = true;
            this.rdbRefine.BackColor = System.Drawing.Color.Transparent;
            this.rdbRefine.ForeColor = System.Drawing.Color.Purple;
            this.rdbRefine.Name = "rdbRefine";
            this.rdbRefine.Tag = "Refine";
            this.toolTip.SetToolTip(this.rdbRefine, resources.GetString("rdbRefine.ToolTip"));
            this.rdbRefine.UseVisualStyleBackColor = false;
            this.rdbRefine.CheckedChanged += new System.EventHandler(this.rdbStages_CheckedChanged);
            this.rdbRefine.Click += new System.EventHandler(this.rdbStages_Click);
            this.rdbRefine.DragDrop += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragDrop);
            this.rdbRefine.DragEnter += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragEnter);
            this.rdbRefine.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.rdbRefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // rdbMelt
            // 
            resources.ApplyResources(this.rdbMelt, "rdbMelt");
            this.rdbMelt.AllowDrop = true;
            this.rdbMelt.BackColor = System.Drawing.Color.Transparent;
            this.rdbMelt.ForeColor = System.Drawing.Color.Chocolate;
            this.rdbMelt.Name = "rdbMelt";
            this.rdbMelt.Tag = "Melt";
            this.toolTip.SetToolTip(this.rdbMelt, resources.GetString("rdbMelt.ToolTip"));
            this.rdbMelt.UseVisualStyleBackColor = false;
            this.rdbMelt.CheckedChanged += new System.EventHandler(this.rdbStages_CheckedChanged);
            this.rdbMelt.Click += new System.EventHandler(this.rdbStages_Click);
            this.rdbMelt.DragDrop += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragDrop);
            this.rdbMelt.DragEnter += new System.Windows.Forms.DragEventHandler(this.rdbDraggerStage_DragEnter);
            this.rdbMelt.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.rdbMelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // lblStages
            // 
            resources.ApplyResources(this.lblStages, "lblStages");
            this.lblStages.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStages.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.lblStages.Name = "lblStages";
            this.lblStages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblStages, resources.GetString("lblStages.ToolTip"));
            this.lblStages.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // gpbShaperGraph
            // 
            resources.ApplyResources(this.gpbShaperGraph, "gpbShaperGraph");
            this.gpbShaperGraph.Controls.Add(this.shaperGraph);
            this.gpbShaperGraph.Name = "gpbShaperGraph";
            this.toolTip.SetToolTip(this.gpbShaperGraph, resources.GetString("gpbShaperGraph.ToolTip"));
            this.gpbShaperGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // shaperGraph
            // 
            resources.ApplyResources(this.shaperGraph, "shaperGraph");
            this.shaperGraph.BackColor = System.Drawing.Color.Transparent;
            this.shaperGraph.IsAutoTuneVisible = false;
            this.shaperGraph.IsLMF = false;
            this.shaperGraph.Name = "shaperGraph";
            this.toolTip.SetToolTip(this.shaperGraph, resources.GetString("shaperGraph.ToolTip"));
            this.shaperGraph.PointChanged += new System.EventHandler(this.shaperGraph_PointChanged);
            this.shaperGraph.SelectedStageChanged += new System.EventHandler(this.shaperGraph_SelectedStageChanged);
            this.shaperGraph.GainTestChanged += new ParamEventHandler(this.shaperGraph_GainTestChanged);
            this.shaperGraph.ViewChanged += new System.EventHandler(this.shaperGraph_ViewChanged);
            this.shaperGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            // 
            // dhShaper
            // 
            this.dhShaper.Tag = null;
            this.dhShaper.ValueChanged += new System.EventHandler(this.dhShaper_ValueChanged);
            // 
            // Shaper
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gpbShaperGraph);
            this.Name = "Shaper";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Shaper_GiveFeedback);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Shaper_MouseMove);
            this.tabControl1.ResumeLayout(false);
            this.tabPageParameters.ResumeLayout(false);
            this.gpbParameters.ResumeLayout(false);
            this.gpbSpeedParameters.ResumeLayout(false);
            this.tabPageFastRaise.ResumeLayout(false);
            this.gpbFastRaise.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.gpbShaperGraph.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
