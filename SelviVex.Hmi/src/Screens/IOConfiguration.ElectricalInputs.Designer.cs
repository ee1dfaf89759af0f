namespace SelviVex.Hmi.Screens {
    #region Using directives
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using SelviVex.Data;
    using SelviVex.Domain;
    using SelviVex.Hmi;
    using SelviVex.Hmi.Client;
    using SelviVex.Model;
    using SelviVex.Widgets;
    #endregion

    public partial class IOConfiguration : BaseScreen, IView {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOConfiguration));
            this.btnCTRateHi.MaxValue = "200000";
            this.btnCTRateHi.MinValue = "0.01";
            this.btnCTRateHi.Name = "btnCTRateHi";
            this.btnCTRateHi.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblPrimaryPTRate
            // 
            resources.ApplyResources(this.lblPrimaryPTRate, "lblPrimaryPTRate");
            this.lblPrimaryPTRate.Name = "lblPrimaryPTRate";
            this.lblPrimaryPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCurrentIsolator
            // 
            resources.ApplyResources(this.lblCurrentIsolator, "lblCurrentIsolator");
            this.lblCurrentIsolator.Name = "lblCurrentIsolator";
            this.lblCurrentIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCurrentShuntRate
            // 
            resources.ApplyResources(this.lblCurrentShuntRate, "lblCurrentShuntRate");
            this.lblCurrentShuntRate.Name = "lblCurrentShuntRate";
            this.lblCurrentShuntRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCTRate
            // 
            resources.ApplyResources(this.lblCTRate, "lblCTRate");
            this.lblCTRate.Name = "lblCTRate";
            this.lblCTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.label50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRMS
            // 
            resources.ApplyResources(this.lblRMS, "lblRMS");
            this.lblRMS.Name = "lblRMS";
            this.lblRMS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.label49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbPrimaryVInvert
            // 
            this.ckbPrimaryVInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPrimary";
            resources.ApplyResources(this.ckbPrimaryVInvert, "ckbPrimaryVInvert");
            this.ckbPrimaryVInvert.Name = "ckbPrimaryVInvert";
            this.ckbPrimaryVInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase3VInvert
            // 
            this.ckbPhase3VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase3";
            resources.ApplyResources(this.ckbPhase3VInvert, "ckbPhase3VInvert");
            this.ckbPhase3VInvert.Name = "ckbPhase3VInvert";
            this.ckbPhase3VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase2VInvert
            // 
            this.ckbPhase2VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase2";
            resources.ApplyResources(this.ckbPhase2VInvert, "ckbPhase2VInvert");
            this.ckbPhase2VInvert.Name = "ckbPhase2VInvert";
            this.ckbPhase2VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase1VInvert
            // 
            this.ckbPhase1VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase1";
            resources.ApplyResources(this.ckbPhase1VInvert, "ckbPhase1VInvert");
            this.ckbPhase1VInvert.Name = "ckbPhase1VInvert";
            this.ckbPhase1VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase3IInvert
            // 
            this.ckbPhase3IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase3";
            resources.ApplyResources(this.ckbPhase3IInvert, "ckbPhase3IInvert");
            this.ckbPhase3IInvert.Name = "ckbPhase3IInvert";
            this.ckbPhase3IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase2IInvert
            // 
            this.ckbPhase2IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase2";
            resources.ApplyResources(this.ckbPhase2IInvert, "ckbPhase2IInvert");
            this.ckbPhase2IInvert.Name = "ckbPhase2IInvert";
            this.ckbPhase2IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase1IInvert
            // 
            this.ckbPhase1IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase1";
            resources.ApplyResources(this.ckbPhase1IInvert, "ckbPhase1IInvert");
            this.ckbPhase1IInvert.Name = "ckbPhase1IInvert";
            this.ckbPhase1IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVAdjust
            // 
            this.btnPrimaryVAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPrimary";
            this.btnPrimaryVAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPrimaryVAdjust, "btnPrimaryVAdjust");
            this.btnPrimaryVAdjust.Name = "btnPrimaryVAdjust";
            this.btnPrimaryVAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3VAdjust
            // 
            this.btnPhase3VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase3";
            this.btnPhase3VAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3VAdjust, "btnPhase3VAdjust");
            this.btnPhase3VAdjust.Name = "btnPhase3VAdjust";
            this.btnPhase3VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2VAdjust
            // 
            this.btnPhase2VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase2";
            this.btnPhase2VAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2VAdjust, "btnPhase2VAdjust");
            this.btnPhase2VAdjust.Name = "btnPhase2VAdjust";
            this.btnPhase2VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVInput
            // 
            this.btnPrimaryVInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPrimary";
            this.btnPrimaryVInput.Format = "0";
            resources.ApplyResources(this.btnPrimaryVInput, "btnPrimaryVInput");
            this.btnPrimaryVInput.MaxValue = "7";
            this.btnPrimaryVInput.Name = "btnPrimaryVInput";
            this.btnPrimaryVInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3VInput
            // 
            this.btnPhase3VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase3";
            this.btnPhase3VInput.Format = "0";
            resources.ApplyResources(this.btnPhase3VInput, "btnPhase3VInput");
            this.btnPhase3VInput.MaxValue = "7";
            this.btnPhase3VInput.Name = "btnPhase3VInput";
            this.btnPhase3VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2VInput
            // 
            this.btnPhase2VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase2";
            this.btnPhase2VInput.Format = "0";
            resources.ApplyResources(this.btnPhase2VInput, "btnPhase2VInput");
            this.btnPhase2VInput.MaxValue = "7";
            this.btnPhase2VInput.Name = "btnPhase2VInput";
            this.btnPhase2VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblAdjustFactor
            // 
            resources.ApplyResources(this.lblAdjustFactor, "lblAdjustFactor");
            this.lblAdjustFactor.Name = "lblAdjustFactor";
            this.lblAdjustFactor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryV
            // 
            this.lblPrimaryV.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPrimaryV, "lblPrimaryV");
            this.lblPrimaryV.Name = "lblPrimaryV";
            this.lblPrimaryV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh3
            // 
            this.lblVPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblVPh3, "lblVPh3");
            this.lblVPh3.ForeColor = System.Drawing.Color.Green;
            this.lblVPh3.Name = "lblVPh3";
            this.lblVPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh2
            // 
            this.lblVPh2.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblVPh2, "lblVPh2");
            this.lblVPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblVPh2.Name = "lblVPh2";
            this.lblVPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh1
            // 
            this.lblVPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblVPh1, "lblVPh1");
            this.lblVPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVPh1.Name = "lblVPh1";
            this.lblVPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPhase1VAdjust
            // 
            this.btnPhase1VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase1";
            this.btnPhase1VAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1VAdjust, "btnPhase1VAdjust");
            this.btnPhase1VAdjust.Name = "btnPhase1VAdjust";
            this.btnPhase1VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3IAdjust
            // 
            this.btnPhase3IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase3";
            this.btnPhase3IAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3IAdjust, "btnPhase3IAdjust");
            this.btnPhase3IAdjust.Name = "btnPhase3IAdjust";
            this.btnPhase3IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2IAdjust
            // 
            this.btnPhase2IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase2";
            this.btnPhase2IAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2IAdjust, "btnPhase2IAdjust");
            this.btnPhase2IAdjust.Name = "btnPhase2IAdjust";
            this.btnPhase2IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1IAdjust
            // 
            this.btnPhase1IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase1";
            this.btnPhase1IAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1IAdjust, "btnPhase1IAdjust");
            this.btnPhase1IAdjust.Name = "btnPhase1IAdjust";
            this.btnPhase1IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblInputChannel
            // 
            resources.ApplyResources(this.lblInputChannel, "lblInputChannel");
            this.lblInputChannel.Name = "lblInputChannel";
            this.lblInputChannel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPhase1VInput
            // 
            this.btnPhase1VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase1";
            this.btnPhase1VInput.Format = "0";
            resources.ApplyResources(this.btnPhase1VInput, "btnPhase1VInput");
            this.btnPhase1VInput.MaxValue = "7";
            this.btnPhase1VInput.Name = "btnPhase1VInput";
            this.btnPhase1VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3IInput
            // 
            this.btnPhase3IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase3";
            this.btnPhase3IInput.Format = "0";
            resources.ApplyResources(this.btnPhase3IInput, "btnPhase3IInput");
            this.btnPhase3IInput.MaxValue = "7";
            this.btnPhase3IInput.Name = "btnPhase3IInput";
            this.btnPhase3IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2IInput
            // 
            this.btnPhase2IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase2";
            this.btnPhase2IInput.Format = "0";
            resources.ApplyResources(this.btnPhase2IInput, "btnPhase2IInput");
            this.btnPhase2IInput.MaxValue = "7";
            this.btnPhase2IInput.Name = "btnPhase2IInput";
            this.btnPhase2IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1IInput
            // 
            this.btnPhase1IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase1";
            this.btnPhase1IInput.Format = "0";
            resources.ApplyResources(this.btnPhase1IInput, "btnPhase1IInput");
            this.btnPhase1IInput.MaxValue = "7";
            this.btnPhase1IInput.Name = "btnPhase1IInput";
            this.btnPhase1IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblIPh3
            // 
            this.lblIPh3.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblIPh3, "lblIPh3");
            this.lblIPh3.ForeColor = System.Drawing.Color.Green;
            this.lblIPh3.Name = "lblIPh3";
            this.lblIPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh2
            // 
            this.lblIPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblIPh2, "lblIPh2");
            this.lblIPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIPh2.Name = "lblIPh2";
            this.lblIPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh1
            // 
            this.lblIPh1.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblIPh1, "lblIPh1");
            this.lblIPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIPh1.Name = "lblIPh1";
            this.lblIPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customGroupBox1
            // 
            this.customGroupBox1.Controls.Add(this.dplyRuntimeRogowski);
            this.customGroupBox1.Controls.Add(this.dplyIsolationBoardModel);
            this.customGroupBox1.Controls.Add(this.rdbRuntimeRogowski);
            this.customGroupBox1.Controls.Add(this.rdbRuntimeCTs);
            this.customGroupBox1.Controls.Add(this.cmbIsolationBoardModel);
            this.customGroupBox1.Controls.Add(this.lblRuntimeRogowski);
            this.customGroupBox1.Controls.Add(this.pnlRogowski);
            this.customGroupBox1.Controls.Add(this.pnlPrimaryPT);
            this.customGroupBox1.Controls.Add(this.pnlSecondatyPT);
            this.customGroupBox1.Controls.Add(this.pnlCT);
            this.customGroupBox1.Controls.Add(this.btnPhase1RogowskiInput);
            this.customGroupBox1.Controls.Add(this.btnPhase1RogowskiAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase2RogowskiInput);
            this.customGroupBox1.Controls.Add(this.btnPhase3RogowskiInput);
            this.customGroupBox1.Controls.Add(this.btnPhase2RogowskiAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase3RogowskiAdjust);
            this.customGroupBox1.Controls.Add(this.ckbPhase1RogowskiInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase2RogowskiInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase3RogowskiInvert);
            this.customGroupBox1.Controls.Add(this.btnPhase3RogowskiValue);
            this.customGroupBox1.Controls.Add(this.btnPhase2RogowskiValue);
            this.customGroupBox1.Controls.Add(this.btnPhase1RogowskiValue);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh1);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh2);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh3);
            this.customGroupBox1.Controls.Add(this.btnCalibration);
            this.customGroupBox1.Controls.Add(this.ckbHarmonicsGeneration);
            this.customGroupBox1.Controls.Add(this.customLabel26);
            this.customGroupBox1.Controls.Add(this.ckbRemoveDC);
            this.customGroupBox1.Controls.Add(this.dplyPrimaryVRMS);
            this.customGroupBox1.Controls.Add(this.dplyPrimaryVActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase3VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase3VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase2VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase1VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase2VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase3IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase1VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase2IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase3IActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase1IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase2IActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase1IActual);
            this.customGroupBox1.Controls.Add(this.btnPhase1IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase2IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase3IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase1VInput);
            this.customGroupBox1.Controls.Add(this.btnPhase1IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase2IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase3IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase1VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase2VInput);
            this.customGroupBox1.Controls.Add(this.btnPhase3VInput);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVInput);
            this.customGroupBox1.Controls.Add(this.btnPhase2VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase3VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVAdjust);
            this.customGroupBox1.Controls.Add(this.ckbPhase1IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase2IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase3IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase1VInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase2VInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase3VInvert);
            this.customGroupBox1.Controls.Add(this.ckbPrimaryVInvert);
            this.customGroupBox1.Controls.Add(this.lblInputChannel);
            this.customGroupBox1.Controls.Add(this.lblAdjustFactor);
            this.customGroupBox1.Controls.Add(this.label50);
            this.customGroupBox1.Controls.Add(this.lblRMS);
            this.customGroupBox1.Controls.Add(this.label49);
            this.customGroupBox1.Controls.Add(this.customLabel11);
            this.customGroupBox1.Controls.Add(this.lblInputValue);
            this.customGroupBox1.Controls.Add(this.lblReadValue);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVValue);
            this.customGroupBox1.Controls.Add(this.btnPhase3VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase2VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase1VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase3IValue);
            this.customGroupBox1.Controls.Add(this.btnPhase2IValue);
            this.customGroupBox1.Controls.Add(this.btnPhase1IValue);
            this.customGroupBox1.Controls.Add(this.lblIPh1);
            this.customGroupBox1.Controls.Add(this.lblIPh2);
            this.customGroupBox1.Controls.Add(this.lblIPh3);
            this.customGroupBox1.Controls.Add(this.lblVPh1);
            this.customGroupBox1.Controls.Add(this.lblVPh2);
            this.customGroupBox1.Controls.Add(this.lblVPh3);
            this.customGroupBox1.Controls.Add(this.lblPrimaryV);
            this.customGroupBox1.Controls.Add(this.lblIsolationBoardModel);
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // dplyRuntimeRogowski
            // 
            this.dplyRuntimeRogowski.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.RuntimeRogowski";
            this.dplyRuntimeRogowski.Format = "0";
            resources.ApplyResources(this.dplyRuntimeRogowski, "dplyRuntimeRogowski");
            this.dplyRuntimeRogowski.Name = "dplyRuntimeRogowski";
            this.dplyRuntimeRogowski.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRuntimeRogowski.ValueChanged += new System.EventHandler(this.dplyRuntimeRogowski_ValueChanged);
            // 
            // dplyIsolationBoardModel
            // 
            this.dplyIsolationBoardModel.DataSourcePath = "Edit.IOConfiguration.Inputs.IsolationBoardModel";
            this.dplyIsolationBoardModel.Format = "0";
            resources.ApplyResources(this.dplyIsolationBoardModel, "dplyIsolationBoardModel");
            this.dplyIsolationBoardModel.Name = "dplyIsolationBoardModel";
            this.dplyIsolationBoardModel.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIsolationBoardModel.ValueChanged += new System.EventHandler(this.dplyIsolationBoardModel_ValueChanged);
            // 
            // rdbRuntimeRogowski
            // 
            resources.ApplyResources(this.rdbRuntimeRogowski, "rdbRuntimeRogowski");
            this.rdbRuntimeRogowski.BackColor = System.Drawing.Color.Transparent;
            this.rdbRuntimeRogowski.ForeColor = System.Drawing.Color.Black;
            this.rdbRuntimeRogowski.Name = "rdbRuntimeRogowski";
            this.rdbRuntimeRogowski.TabStop = true;
            this.rdbRuntimeRogowski.Tag = "true";
            this.rdbRuntimeRogowski.UseVisualStyleBackColor = false;
            this.rdbRuntimeRogowski.Click += new System.EventHandler(this.rdbRuntimeRogowski_Click);
            // 
            // rdbRuntimeCTs
            // 
            resources.ApplyResources(this.rdbRuntimeCTs, "rdbRuntimeCTs");
            this.rdbRuntimeCTs.BackColor = System.Drawing.Color.Transparent;
            this.rdbRuntimeCTs.ForeColor = System.Drawing.Color.Black;
            this.rdbRuntimeCTs.Name = "rdbRuntimeCTs";
            this.rdbRuntimeCTs.TabStop = true;
            this.rdbRuntimeCTs.Tag = "false";
            this.rdbRuntimeCTs.UseVisualStyleBackColor = false;
            this.rdbRuntimeCTs.Click += new System.EventHandler(this.rdbRuntimeRogowski_Click);
            // 
            // cmbIsolationBoardModel
            // 
            this.cmbIsolationBoardModel.BackColor = System.Drawing.Color.Navy;
            this.cmbIsolationBoardModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsolationBoardModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbIsolationBoardModel, "cmbIsolationBoardModel");
            this.cmbIsolationBoardModel.ForeColor = System.Drawing.Color.White;
            this.cmbIsolationBoardModel.FormattingEnabled = true;
            this.cmbIsolationBoardModel.Items.AddRange(new object[] {
            resources.GetString("cmbIsolationBoardModel.Items"),
            resources.GetString("cmbIsolationBoardModel.Items1")});
            this.cmbIsolationBoardModel.Name = "cmbIsolationBoardModel";
            this.cmbIsolationBoardModel.Tag = "1";
            this.cmbIsolationBoardModel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbIsolationBoardModel_DrawItem);
            // 
            // lblRuntimeRogowski
            // 
            resources.ApplyResources(this.lblRuntimeRogowski, "lblRuntimeRogowski");
            this.lblRuntimeRogowski.Name = "lblRuntimeRogowski";
            this.lblRuntimeRogowski.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlRogowski
            // 
            this.pnlRogowski.Controls.Add(this.pnlRogowskiInner);
            resources.ApplyResources(this.pnlRogowski, "pnlRogowski");
            this.pnlRogowski.Name = "pnlRogowski";
            this.pnlRogowski.TitleFadeColor = System.Drawing.Color.LightGray;
            this.pnlRogowski.TitleHeight = 22;
            this.pnlRogowski.UseVisualStyle = false;
            // 
            // pnlRogowskiInner
            // 
            resources.ApplyResources(this.pnlRogowskiInner, "pnlRogowskiInner");
            this.pnlRogowskiInner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlRogowskiInner.Controls.Add(this.ckbRogowskiTapCompensation);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedKAmpsPh1);
            this.pnlRogowskiInner.Controls.Add(this.lblRogowskiTapCompensation);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedKAmpsPh2);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedKAmpsPh3);
            this.pnlRogowskiInner.Controls.Add(this.lblRogowskiRatedKAmps);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedmVoltsPh1);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedmVoltsPh2);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiRatedmVoltsPh3);
            this.pnlRogowskiInner.Controls.Add(this.lblRogowskiRatedmVolts);
            this.pnlRogowskiInner.Controls.Add(this.ckbRogowskiConnected);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiDivisorR2);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiIsolatorGain);
            this.pnlRogowskiInner.Controls.Add(this.btnRogowskiDivisorR1);
            this.pnlRogowskiInner.Controls.Add(this.lblRogowskiIsolatorGain);
            this.pnlRogowskiInner.Controls.Add(this.lblRogowskiDivisor);
            this.pnlRogowskiInner.Controls.Add(this.lblPhase1);
            this.pnlRogowskiInner.Controls.Add(this.lblPhase2);
            this.pnlRogowskiInner.Controls.Add(this.lblPhase3);
            this.pnlRogowskiInner.Name = "pnlRogowskiInner";
            // 
            // ckbRogowskiTapCompensation
            // 
            this.ckbRogowskiTapCompensation.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.RogowskiTapCompensation";
            resources.ApplyResources(this.ckbRogowskiTapCompensation, "ckbRogowskiTapCompensation");
            this.ckbRogowskiTapCompensation.Name = "ckbRogowskiTapCompensation";
            this.ckbRogowskiTapCompensation.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiRatedKAmpsPh1
            // 
            this.btnRogowskiRatedKAmpsPh1.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps1";
            this.btnRogowskiRatedKAmpsPh1.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedKAmpsPh1, "btnRogowskiRatedKAmpsPh1");
            this.btnRogowskiRatedKAmpsPh1.MaxValue = "1000";
            this.btnRogowskiRatedKAmpsPh1.MinValue = "0.01";
            this.btnRogowskiRatedKAmpsPh1.Name = "btnRogowskiRatedKAmpsPh1";
            this.btnRogowskiRatedKAmpsPh1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiTapCompensation
            // 
            resources.ApplyResources(this.lblRogowskiTapCompensation, "lblRogowskiTapCompensation");
            this.lblRogowskiTapCompensation.Name = "lblRogowskiTapCompensation";
            this.lblRogowskiTapCompensation.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnRogowskiRatedKAmpsPh2
            // 
            this.btnRogowskiRatedKAmpsPh2.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps2";
            this.btnRogowskiRatedKAmpsPh2.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedKAmpsPh2, "btnRogowskiRatedKAmpsPh2");
            this.btnRogowskiRatedKAmpsPh2.MaxValue = "1000";
            this.btnRogowskiRatedKAmpsPh2.MinValue = "0.01";
            this.btnRogowskiRatedKAmpsPh2.Name = "btnRogowskiRatedKAmpsPh2";
            this.btnRogowskiRatedKAmpsPh2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiRatedKAmpsPh3
            // 
            this.btnRogowskiRatedKAmpsPh3.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedKAmps3";
            this.btnRogowskiRatedKAmpsPh3.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedKAmpsPh3, "btnRogowskiRatedKAmpsPh3");
            this.btnRogowskiRatedKAmpsPh3.MaxValue = "1000";
            this.btnRogowskiRatedKAmpsPh3.MinValue = "0.01";
            this.btnRogowskiRatedKAmpsPh3.Name = "btnRogowskiRatedKAmpsPh3";
            this.btnRogowskiRatedKAmpsPh3.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiRatedKAmps
            // 
            resources.ApplyResources(this.lblRogowskiRatedKAmps, "lblRogowskiRatedKAmps");
            this.lblRogowskiRatedKAmps.Name = "lblRogowskiRatedKAmps";
            this.lblRogowskiRatedKAmps.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnRogowskiRatedmVoltsPh1
            // 
            this.btnRogowskiRatedmVoltsPh1.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedmVolts1";
            this.btnRogowskiRatedmVoltsPh1.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedmVoltsPh1, "btnRogowskiRatedmVoltsPh1");
            this.btnRogowskiRatedmVoltsPh1.MaxValue = "10000";
            this.btnRogowskiRatedmVoltsPh1.MinValue = "0.01";
            this.btnRogowskiRatedmVoltsPh1.Name = "btnRogowskiRatedmVoltsPh1";
            this.btnRogowskiRatedmVoltsPh1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiRatedmVoltsPh2
            // 
            this.btnRogowskiRatedmVoltsPh2.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedmVolts2";
            this.btnRogowskiRatedmVoltsPh2.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedmVoltsPh2, "btnRogowskiRatedmVoltsPh2");
            this.btnRogowskiRatedmVoltsPh2.MaxValue = "10000";
            this.btnRogowskiRatedmVoltsPh2.MinValue = "0.01";
            this.btnRogowskiRatedmVoltsPh2.Name = "btnRogowskiRatedmVoltsPh2";
            this.btnRogowskiRatedmVoltsPh2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiRatedmVoltsPh3
            // 
            this.btnRogowskiRatedmVoltsPh3.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.RatedmVolts3";
            this.btnRogowskiRatedmVoltsPh3.Format = "0.0###";
            resources.ApplyResources(this.btnRogowskiRatedmVoltsPh3, "btnRogowskiRatedmVoltsPh3");
            this.btnRogowskiRatedmVoltsPh3.MaxValue = "10000";
            this.btnRogowskiRatedmVoltsPh3.MinValue = "0.01";
            this.btnRogowskiRatedmVoltsPh3.Name = "btnRogowskiRatedmVoltsPh3";
            this.btnRogowskiRatedmVoltsPh3.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiRatedmVolts
            // 
            resources.ApplyResources(this.lblRogowskiRatedmVolts, "lblRogowskiRatedmVolts");
            this.lblRogowskiRatedmVolts.Name = "lblRogowskiRatedmVolts";
            this.lblRogowskiRatedmVolts.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbRogowskiConnected
            // 
            this.ckbRogowskiConnected.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.Connected";
            resources.ApplyResources(this.ckbRogowskiConnected, "ckbRogowskiConnected");
            this.ckbRogowskiConnected.Name = "ckbRogowskiConnected";
            this.ckbRogowskiConnected.ValueChangedUI += new System.EventHandler(this.RogowskiConnected_ValueChangedUI);
            this.ckbRogowskiConnected.CheckedChanged += new System.EventHandler(this.ckbRogowskiConnected_CheckedChanged);
            // 
            // btnRogowskiDivisorR2
            // 
            this.btnRogowskiDivisorR2.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.VDivisorR2";
            resources.ApplyResources(this.btnRogowskiDivisorR2, "btnRogowskiDivisorR2");
            this.btnRogowskiDivisorR2.MaxValue = "100000";
            this.btnRogowskiDivisorR2.MinValue = "1";
            this.btnRogowskiDivisorR2.Name = "btnRogowskiDivisorR2";
            this.btnRogowskiDivisorR2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiIsolatorGain
            // 
            this.btnRogowskiIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.IsolatorGain";
            this.btnRogowskiIsolatorGain.Format = "0.0";
            resources.ApplyResources(this.btnRogowskiIsolatorGain, "btnRogowskiIsolatorGain");
            this.btnRogowskiIsolatorGain.MaxValue = "100000";
            this.btnRogowskiIsolatorGain.MinValue = "0.001";
            this.btnRogowskiIsolatorGain.Name = "btnRogowskiIsolatorGain";
            this.btnRogowskiIsolatorGain.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiDivisorR1
            // 
            this.btnRogowskiDivisorR1.DataSourcePath = "Edit.IOConfiguration.Inputs.Rogowski.VDivisorR1";
            resources.ApplyResources(this.btnRogowskiDivisorR1, "btnRogowskiDivisorR1");
            this.btnRogowskiDivisorR1.MaxValue = "100000";
            this.btnRogowskiDivisorR1.Name = "btnRogowskiDivisorR1";
            this.btnRogowskiDivisorR1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiIsolatorGain
            // 
            resources.ApplyResources(this.lblRogowskiIsolatorGain, "lblRogowskiIsolatorGain");
            this.lblRogowskiIsolatorGain.Name = "lblRogowskiIsolatorGain";
            this.lblRogowskiIsolatorGain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRogowskiDivisor
            // 
            resources.ApplyResources(this.lblRogowskiDivisor, "lblRogowskiDivisor");
            this.lblRogowskiDivisor.Name = "lblRogowskiDivisor";
            this.lblRogowskiDivisor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase1
            // 
            resources.ApplyResources(this.lblPhase1, "lblPhase1");
            this.lblPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase2
            // 
            resources.ApplyResources(this.lblPhase2, "lblPhase2");
            this.lblPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase3
            // 
            resources.ApplyResources(this.lblPhase3, "lblPhase3");
            this.lblPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblPhase3.Name = "lblPhase3";
            this.lblPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlPrimaryPT
            // 
            this.pnlPrimaryPT.Controls.Add(this.btnPrimaryPTRateHi);
            this.pnlPrimaryPT.Controls.Add(this.btnPrimaryVDividerR1);
            this.pnlPrimaryPT.Controls.Add(this.btnPrimaryVIsolatorGain);
            this.pnlPrimaryPT.Controls.Add(this.btnPrimaryPTRateLo);
            this.pnlPrimaryPT.Controls.Add(this.btnPrimaryVDividerR2);
            this.pnlPrimaryPT.Controls.Add(this.lblPrimaryPTRate);
            this.pnlPrimaryPT.Controls.Add(this.lblPrimaryVoltageDivider);
            this.pnlPrimaryPT.Controls.Add(this.lblPrimVoltIsolator);
            resources.ApplyResources(this.pnlPrimaryPT, "pnlPrimaryPT");
            this.pnlPrimaryPT.Name = "pnlPrimaryPT";
            this.pnlPrimaryPT.TitleFadeColor = System.Drawing.Color.LightGray;
            this.pnlPrimaryPT.TitleHeight = 22;
            this.pnlPrimaryPT.UseVisualStyle = false;
            // 
            // pnlSecondatyPT
            // 
            this.pnlSecondatyPT.Controls.Add(this.btnPTRateHi);
            this.pnlSecondatyPT.Controls.Add(this.btnVDividerR1);
            this.pnlSecondatyPT.Controls.Add(this.btnVIsolatorGain);
            this.pnlSecondatyPT.Controls.Add(this.btnPTRateLo);
            this.pnlSecondatyPT.Controls.Add(this.btnVDividerR2);
            this.pnlSecondatyPT.Controls.Add(this.lblPTRate);
            this.pnlSecondatyPT.Controls.Add(this.lblVoltageIsolator);
            this.pnlSecondatyPT.Controls.Add(this.lblVoltageDivider);
            resources.ApplyResources(this.pnlSecondatyPT, "pnlSecondatyPT");
            this.pnlSecondatyPT.Name = "pnlSecondatyPT";
            this.pnlSecondatyPT.TitleFadeColor = System.Drawing.Color.LightGray;
            this.pnlSecondatyPT.TitleHeight = 22;
            this.pnlSecondatyPT.UseVisualStyle = false;
            // 
            // btnPTRateHi
            // 
            this.btnPTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateHi";
            resources.ApplyResources(this.btnPTRateHi, "btnPTRateHi");
            this.btnPTRateHi.MaxValue = "100000";
            this.btnPTRateHi.MinValue = "0.01";
            this.btnPTRateHi.Name = "btnPTRateHi";
            this.btnPTRateHi.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVDividerR1
            // 
            this.btnVDividerR1.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR1";
            resources.ApplyResources(this.btnVDividerR1, "btnVDividerR1");
            this.btnVDividerR1.MaxValue = "100000";
            this.btnVDividerR1.Name = "btnVDividerR1";
            this.btnVDividerR1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVIsolatorGain
            // 
            this.btnVIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VIsolatorGain";
            this.btnVIsolatorGain.Format = "0.0";
            resources.ApplyResources(this.btnVIsolatorGain, "btnVIsolatorGain");
            this.btnVIsolatorGain.MaxValue = "100000";
            this.btnVIsolatorGain.MinValue = "0.01";
            this.btnVIsolatorGain.Name = "btnVIsolatorGain";
            this.btnVIsolatorGain.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPTRateLo
            // 
            this.btnPTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateLo";
            resources.ApplyResources(this.btnPTRateLo, "btnPTRateLo");
            this.btnPTRateLo.MaxValue = "100000";
            this.btnPTRateLo.MinValue = "0.01";
            this.btnPTRateLo.Name = "btnPTRateLo";
            this.btnPTRateLo.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVDividerR2
            // 
            this.btnVDividerR2.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR2";
            resources.ApplyResources(this.btnVDividerR2, "btnVDividerR2");
            this.btnVDividerR2.MaxValue = "100000";
            this.btnVDividerR2.MinValue = "1";
            this.btnVDividerR2.Name = "btnVDividerR2";
            this.btnVDividerR2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblPTRate
            // 
            resources.ApplyResources(this.lblPTRate, "lblPTRate");
            this.lblPTRate.Name = "lblPTRate";
            this.lblPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVoltageIsolator
            // 
            resources.ApplyResources(this.lblVoltageIsolator, "lblVoltageIsolator");
            this.lblVoltageIsolator.Name = "lblVoltageIsolator";
            this.lblVoltageIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVoltageDivider
            // 
            resources.ApplyResources(this.lblVoltageDivider, "lblVoltageDivider");
            this.lblVoltageDivider.Name = "lblVoltageDivider";
            this.lblVoltageDivider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlCT
            // 
            this.pnlCT.Controls.Add(this.ckbCTsConnected);
            this.pnlCT.Controls.Add(this.btnCTRateHi);
            this.pnlCT.Controls.Add(this.btnIShuntRateA);
            this.pnlCT.Controls.Add(this.btnIIsolatorGain);
            this.pnlCT.Controls.Add(this.btnCTRateLo);
            this.pnlCT.Controls.Add(this.btnIShuntRateV);
            this.pnlCT.Controls.Add(this.ckbITapCompensation);
            this.pnlCT.Controls.Add(this.lblCTRate);
            this.pnlCT.Controls.Add(this.lblCurrentShuntRate);
            this.pnlCT.Controls.Add(this.lblCurrentIsolator);
            this.pnlCT.Controls.Add(this.lblITapComp);
            resources.ApplyResources(this.pnlCT, "pnlCT");
            this.pnlCT.Name = "pnlCT";
            this.pnlCT.TitleFadeColor = System.Drawing.Color.LightGray;
            this.pnlCT.TitleHeight = 22;
            this.pnlCT.UseVisualStyle = false;
            // 
            // ckbCTsConnected
            // 
            this.ckbCTsConnected.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.Connected";
            resources.ApplyResources(this.ckbCTsConnected, "ckbCTsConnected");
            this.ckbCTsConnected.Name = "ckbCTsConnected";
            this.ckbCTsConnected.ValueChangedUI += new System.EventHandler(this.CTsConnected_ValueChangedUI);
            this.ckbCTsConnected.CheckedChanged += new System.EventHandler(this.ckbCTsConnected_CheckedChanged);
            // 
            // ckbITapCompensation
            // 
            this.ckbITapCompensation.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.ITapCompensation";
            resources.ApplyResources(this.ckbITapCompensation, "ckbITapCompensation");
            this.ckbITapCompensation.Name = "ckbITapCompensation";
            this.ckbITapCompensation.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblITapComp
            // 
            resources.ApplyResources(this.lblITapComp, "lblITapComp");
            this.lblITapComp.Name = "lblITapComp";
            this.lblITapComp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPhase1RogowskiInput
            // 
            this.btnPhase1RogowskiInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.RogowskiPhase1";
            this.btnPhase1RogowskiInput.Format = "0";
            resources.ApplyResources(this.btnPhase1RogowskiInput, "btnPhase1RogowskiInput");
            this.btnPhase1RogowskiInput.MaxValue = "7";
            this.btnPhase1RogowskiInput.Name = "btnPhase1RogowskiInput";
            this.btnPhase1RogowskiInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1RogowskiAdjust
            // 
            this.btnPhase1RogowskiAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.RogowskiPhase1";
            this.btnPhase1RogowskiAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1RogowskiAdjust, "btnPhase1RogowskiAdjust");
            this.btnPhase1RogowskiAdjust.Name = "btnPhase1RogowskiAdjust";
            this.btnPhase1RogowskiAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2RogowskiInput
            // 
            this.btnPhase2RogowskiInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.RogowskiPhase2";
            this.btnPhase2RogowskiInput.Format = "0";
            resources.ApplyResources(this.btnPhase2RogowskiInput, "btnPhase2RogowskiInput");
            this.btnPhase2RogowskiInput.MaxValue = "7";
            this.btnPhase2RogowskiInput.Name = "btnPhase2RogowskiInput";
            this.btnPhase2RogowskiInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3RogowskiInput
            // 
            this.btnPhase3RogowskiInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.RogowskiPhase3";
            this.btnPhase3RogowskiInput.Format = "0";
            resources.ApplyResources(this.btnPhase3RogowskiInput, "btnPhase3RogowskiInput");
            this.btnPhase3RogowskiInput.MaxValue = "7";
            this.btnPhase3RogowskiInput.Name = "btnPhase3RogowskiInput";
            this.btnPhase3RogowskiInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2RogowskiAdjust
            // 
            this.btnPhase2RogowskiAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.RogowskiPhase2";
            this.btnPhase2RogowskiAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2RogowskiAdjust, "btnPhase2RogowskiAdjust");
            this.btnPhase2RogowskiAdjust.Name = "btnPhase2RogowskiAdjust";
            this.btnPhase2RogowskiAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3RogowskiAdjust
            // 
            this.btnPhase3RogowskiAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.RogowskiPhase3";
            this.btnPhase3RogowskiAdjust.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3RogowskiAdjust, "btnPhase3RogowskiAdjust");
            this.btnPhase3RogowskiAdjust.Name = "btnPhase3RogowskiAdjust";
            this.btnPhase3RogowskiAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase1RogowskiInvert
            // 
            this.ckbPhase1RogowskiInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.RogowskiPhase1";
            resources.ApplyResources(this.ckbPhase1RogowskiInvert, "ckbPhase1RogowskiInvert");
            this.ckbPhase1RogowskiInvert.Name = "ckbPhase1RogowskiInvert";
            this.ckbPhase1RogowskiInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase2RogowskiInvert
            // 
            this.ckbPhase2RogowskiInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.RogowskiPhase2";
            resources.ApplyResources(this.ckbPhase2RogowskiInvert, "ckbPhase2RogowskiInvert");
            this.ckbPhase2RogowskiInvert.Name = "ckbPhase2RogowskiInvert";
            this.ckbPhase2RogowskiInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase3RogowskiInvert
            // 
            this.ckbPhase3RogowskiInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.RogowskiPhase3";
            resources.ApplyResources(this.ckbPhase3RogowskiInvert, "ckbPhase3RogowskiInvert");
            this.ckbPhase3RogowskiInvert.Name = "ckbPhase3RogowskiInvert";
            this.ckbPhase3RogowskiInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3RogowskiValue
            // 
            this.btnPhase3RogowskiValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3RogowskiValue, "btnPhase3RogowskiValue");
            this.btnPhase3RogowskiValue.MaxValue = "300";
            this.btnPhase3RogowskiValue.Name = "btnPhase3RogowskiValue";
            this.btnPhase3RogowskiValue.Tag = "2";
            this.btnPhase3RogowskiValue.ValueChangedUI += new System.EventHandler(this.btnRogowskiValue_ValueChangedUI);
            // 
            // btnPhase2RogowskiValue
            // 
            this.btnPhase2RogowskiValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2RogowskiValue, "btnPhase2RogowskiValue");
            this.btnPhase2RogowskiValue.MaxValue = "300";
            this.btnPhase2RogowskiValue.Name = "btnPhase2RogowskiValue";
            this.btnPhase2RogowskiValue.Tag = "1";
            this.btnPhase2RogowskiValue.ValueChangedUI += new System.EventHandler(this.btnRogowskiValue_ValueChangedUI);
            // 
            // btnPhase1RogowskiValue
            // 
            this.btnPhase1RogowskiValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1RogowskiValue, "btnPhase1RogowskiValue");
            this.btnPhase1RogowskiValue.MaxValue = "300";
            this.btnPhase1RogowskiValue.Name = "btnPhase1RogowskiValue";
            this.btnPhase1RogowskiValue.Tag = "0";
            this.btnPhase1RogowskiValue.ValueChangedUI += new System.EventHandler(this.btnRogowskiValue_ValueChangedUI);
            // 
            // lblRogowskiPh1
            // 
            this.lblRogowskiPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblRogowskiPh1, "lblRogowskiPh1");
            this.lblRogowskiPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRogowskiPh1.Name = "lblRogowskiPh1";
            this.lblRogowskiPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRogowskiPh2
            // 
            this.lblRogowskiPh2.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblRogowskiPh2, "lblRogowskiPh2");
            this.lblRogowskiPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRogowskiPh2.Name = "lblRogowskiPh2";
            this.lblRogowskiPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRogowskiPh3
            // 
            this.lblRogowskiPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblRogowskiPh3, "lblRogowskiPh3");
            this.lblRogowskiPh3.ForeColor = System.Drawing.Color.Green;
            this.lblRogowskiPh3.Name = "lblRogowskiPh3";
            this.lblRogowskiPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnCalibration
            // 
            this.btnCalibration.ButtonType = SelviVex.Widgets.ButtonType.Validation;
            resources.ApplyResources(this.btnCalibration, "btnCalibration");
            this.btnCalibration.FontSize = 9.75F;
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            // 
            // ckbHarmonicsGeneration
            // 
            this.ckbHarmonicsGeneration.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.HarmonicsGeneration";
            resources.ApplyResources(this.ckbHarmonicsGeneration, "ckbHarmonicsGeneration");
            this.ckbHarmonicsGeneration.Name = "ckbHarmonicsGeneration";
            this.ckbHarmonicsGeneration.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbRemoveDC
            // 
            this.ckbRemoveDC.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.RemoveDC";
            resources.ApplyResources(this.ckbRemoveDC, "ckbRemoveDC");
            this.ckbRemoveDC.Name = "ckbRemoveDC";
            this.ckbRemoveDC.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // dplyPrimaryVRMS
            // 
            this.dplyPrimaryVRMS.DataSourcePath = "IOFrame.PriVoltage";
            this.dplyPrimaryVRMS.Format = "0.00";
            resources.ApplyResources(this.dplyPrimaryVRMS, "dplyPrimaryVRMS");
            this.dplyPrimaryVRMS.Name = "dplyPrimaryVRMS";
            this.dplyPrimaryVRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPrimaryVActual
            // 
            this.dplyPrimaryVActual.DataSourcePath = "IOOffset.PriVoltActOffset";
            this.dplyPrimaryVActual.Format = "0.000";
            resources.ApplyResources(this.dplyPrimaryVActual, "dplyPrimaryVActual");
            this.dplyPrimaryVActual.Name = "dplyPrimaryVActual";
            this.dplyPrimaryVActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3VRMS
            // 
            this.dplyPhase3VRMS.DataSourcePath = "IOFrame.Voltage3";
            resources.ApplyResources(this.dplyPhase3VRMS, "dplyPhase3VRMS");
            this.dplyPhase3VRMS.Name = "dplyPhase3VRMS";
            this.dplyPhase3VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3VActual
            // 
            this.dplyPhase3VActual.DataSourcePath = "IOOffset.VoltActOffset3";
            this.dplyPhase3VActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase3VActual, "dplyPhase3VActual");
            this.dplyPhase3VActual.Name = "dplyPhase3VActual";
            this.dplyPhase3VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2VRMS
            // 
            this.dplyPhase2VRMS.DataSourcePath = "IOFrame.Voltage2";
            resources.ApplyResources(this.dplyPhase2VRMS, "dplyPhase2VRMS");
            this.dplyPhase2VRMS.Name = "dplyPhase2VRMS";
            this.dplyPhase2VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1VRMS
            // 
            this.dplyPhase1VRMS.DataSourcePath = "IOFrame.Voltage1";
            resources.ApplyResources(this.dplyPhase1VRMS, "dplyPhase1VRMS");
            this.dplyPhase1VRMS.Name = "dplyPhase1VRMS";
            this.dplyPhase1VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2VActual
            // 
            this.dplyPhase2VActual.DataSourcePath = "IOOffset.VoltActOffset2";
            this.dplyPhase2VActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase2VActual, "dplyPhase2VActual");
            this.dplyPhase2VActual.Name = "dplyPhase2VActual";
            this.dplyPhase2VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3IRMS
            // 
            this.dplyPhase3IRMS.DataSourcePath = "IOFrame.Current3";
            this.dplyPhase3IRMS.Format = "0.00";
            resources.ApplyResources(this.dplyPhase3IRMS, "dplyPhase3IRMS");
            this.dplyPhase3IRMS.Name = "dplyPhase3IRMS";
            this.dplyPhase3IRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1VActual
            // 
            this.dplyPhase1VActual.DataSourcePath = "IOOffset.VoltActOffset1";
            this.dplyPhase1VActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase1VActual, "dplyPhase1VActual");
            this.dplyPhase1VActual.Name = "dplyPhase1VActual";
            this.dplyPhase1VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2IRMS
            // 
            this.dplyPhase2IRMS.DataSourcePath = "IOFrame.Current2";
            this.dplyPhase2IRMS.Format = "0.00";
            resources.ApplyResources(this.dplyPhase2IRMS, "dplyPhase2IRMS");
            this.dplyPhase2IRMS.Name = "dplyPhase2IRMS";
            this.dplyPhase2IRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3IActual
            // 
            this.dplyPhase3IActual.DataSourcePath = "IOOffset.CurrActOffset3";
            this.dplyPhase3IActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase3IActual, "dplyPhase3IActual");
            this.dplyPhase3IActual.Name = "dplyPhase3IActual";
            this.dplyPhase3IActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1IRMS
            // 
            this.dplyPhase1IRMS.DataSourcePath = "IOFrame.Current1";
            this.dplyPhase1IRMS.Format = "0.00";
            resources.ApplyResources(this.dplyPhase1IRMS, "dplyPhase1IRMS");
        }
    }
}
