#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;

using Syncfusion.Windows.Forms.Grid;

using Kernel.Message;

#endregion

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
        #region Methods
        /// <summary>
        /// Lays out the output, calibration and analog input controls, with text and placement
        /// taken from the screen's resources. Each spare valve group starts on Unused, and the
        /// grouped-spare handler runs on both data and operator changes.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new ComponentResourceManager(typeof (IOConfiguration));
            // 
            // dplyPhase1IRMS
            // 
            this.dplyPhase1IRMS.Name = "dplyPhase1IRMS";
            this.dplyPhase1IRMS.NumberColor = Color.DarkGreen;
            // 
            // dplyPhase2IActual
            // 
            this.dplyPhase2IActual.DataSourcePath = "IOOffset.CurrActOffset2";
            this.dplyPhase2IActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase2IActual, "dplyPhase2IActual");
            this.dplyPhase2IActual.Name = "dplyPhase2IActual";
            this.dplyPhase2IActual.NumberColor = Color.DarkGreen;
            // 
            // dplyPhase1IActual
            // 
            this.dplyPhase1IActual.DataSourcePath = "IOOffset.CurrActOffset1";
            this.dplyPhase1IActual.Format = "0.000";
            resources.ApplyResources(this.dplyPhase1IActual, "dplyPhase1IActual");
            this.dplyPhase1IActual.Name = "dplyPhase1IActual";
            this.dplyPhase1IActual.NumberColor = Color.DarkGreen;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = Orientation.Horizontal;
            // 
            // lblInputValue
            // 
            resources.ApplyResources(this.lblInputValue, "lblInputValue");
            this.lblInputValue.Name = "lblInputValue";
            this.lblInputValue.Orientation = Orientation.Horizontal;
            // 
            // lblReadValue
            // 
            resources.ApplyResources(this.lblReadValue, "lblReadValue");
            this.lblReadValue.Name = "lblReadValue";
            this.lblReadValue.Orientation = Orientation.Horizontal;
            // 
            // btnPrimaryVValue
            // 
            this.btnPrimaryVValue.Format = "0.00##";
            resources.ApplyResources(this.btnPrimaryVValue, "btnPrimaryVValue");
            this.btnPrimaryVValue.Name = "btnPrimaryVValue";
            this.btnPrimaryVValue.ValueChangedUI += new EventHandler(this.btnPrimaryVValue_ValueChangedUI);
            // 
            // btnPhase3VValue
            // 
            this.btnPhase3VValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3VValue, "btnPhase3VValue");
            this.btnPhase3VValue.MaxValue = "300";
            this.btnPhase3VValue.Name = "btnPhase3VValue";
            this.btnPhase3VValue.ValueChangedUI += new EventHandler(this.btnPhase3VValue_ValueChangedUI);
            // 
            // btnPhase2VValue
            // 
            this.btnPhase2VValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2VValue, "btnPhase2VValue");
            this.btnPhase2VValue.MaxValue = "300";
            this.btnPhase2VValue.Name = "btnPhase2VValue";
            this.btnPhase2VValue.ValueChangedUI += new EventHandler(this.btnPhase2VValue_ValueChangedUI);
            // 
            // btnPhase1VValue
            // 
            this.btnPhase1VValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1VValue, "btnPhase1VValue");
            this.btnPhase1VValue.MaxValue = "300";
            this.btnPhase1VValue.Name = "btnPhase1VValue";
            this.btnPhase1VValue.ValueChangedUI += new EventHandler(this.btnPhase1VValue_ValueChangedUI);
            // 
            // btnPhase3IValue
            // 
            this.btnPhase3IValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase3IValue, "btnPhase3IValue");
            this.btnPhase3IValue.Name = "btnPhase3IValue";
            this.btnPhase3IValue.ValueChangedUI += new EventHandler(this.btnPhase3IValue_ValueChangedUI);
            // 
            // btnPhase2IValue
            // 
            this.btnPhase2IValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase2IValue, "btnPhase2IValue");
            this.btnPhase2IValue.Name = "btnPhase2IValue";
            this.btnPhase2IValue.ValueChangedUI += new EventHandler(this.btnPhase2IValue_ValueChangedUI);
            // 
            // btnPhase1IValue
            // 
            this.btnPhase1IValue.Format = "0.00##";
            resources.ApplyResources(this.btnPhase1IValue, "btnPhase1IValue");
            this.btnPhase1IValue.Name = "btnPhase1IValue";
            this.btnPhase1IValue.ValueChangedUI += new EventHandler(this.btnPhase1IValue_ValueChangedUI);
            // 
            // lblIsolationBoardModel
            // 
            resources.ApplyResources(this.lblIsolationBoardModel, "lblIsolationBoardModel");
            this.lblIsolationBoardModel.Name = "lblIsolationBoardModel";
            this.lblIsolationBoardModel.Orientation = Orientation.Horizontal;
            // 
            // customGroupBox3
            // 
            this.customGroupBox3.Controls.Add(this.tabControlOutputs);
            this.customGroupBox3.Controls.Add(this.btnRegulatorOutOffsetPh1);
            this.customGroupBox3.Controls.Add(this.btnRegulatorOutOffsetPh2);
            this.customGroupBox3.Controls.Add(this.btnRegulatorOutOffsetPh3);
            this.customGroupBox3.Controls.Add(this.lblPh1);
            this.customGroupBox3.Controls.Add(this.lblPh2);
            this.customGroupBox3.Controls.Add(this.lblPh3);
            this.customGroupBox3.Controls.Add(this.lblDown);
            this.customGroupBox3.Controls.Add(this.lblUp);
            this.customGroupBox3.Controls.Add(this.lblVoltageScaling);
            this.customGroupBox3.Controls.Add(this.btnVoltageScalingDown);
            this.customGroupBox3.Controls.Add(this.btnVoltageScalingUp);
            this.customGroupBox3.Controls.Add(this.bevelControl2);
            this.customGroupBox3.Controls.Add(this.bevelControl1);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase1);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase3);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase2);
            this.customGroupBox3.Controls.Add(this.lblInvertPolarity);
            this.customGroupBox3.Controls.Add(this.lblRegulatorOutOffset);
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Name = "customGroupBox3";
            // 
            // tabControlOutputs
            //
            this.tabControlOutputs.Controls.Add(this.tabSpareValves);
            this.tabControlOutputs.Controls.Add(this.tabCounterbalance);
            resources.ApplyResources(this.tabControlOutputs, "tabControlOutputs");
            this.tabControlOutputs.Name = "tabControlOutputs";
            this.tabControlOutputs.SelectedIndex = 0;
            //
            // tabSpareValves
            //
            this.tabSpareValves.Controls.Add(this.ckbGroupedSpareValves);
            this.tabSpareValves.Controls.Add(this.pnlGroupedSpareValves);
            this.tabSpareValves.Controls.Add(this.pnlPhaseInSpare);
            resources.ApplyResources(this.tabSpareValves, "tabSpareValves");
            this.tabSpareValves.Name = "tabSpareValves";
            this.tabSpareValves.UseVisualStyleBackColor = true;
            //
            // ckbGroupedSpareValves
            //
            resources.ApplyResources(this.ckbGroupedSpareValves, "ckbGroupedSpareValves");
            this.ckbGroupedSpareValves.DataSourcePath = "Edit.IOConfiguration.Outputs.GroupedSpareValves";
            this.ckbGroupedSpareValves.Name = "ckbGroupedSpareValves";
            this.ckbGroupedSpareValves.ValueChanged += new System.EventHandler(this.ckbGroupedSpareValves_ValueChanged);
            this.ckbGroupedSpareValves.ValueChangedUI += new System.EventHandler(this.ckbGroupedSpareValves_ValueChanged);
            //
            // pnlGroupedSpareValves
            // 
            this.pnlGroupedSpareValves.Controls.Add(this.pnlProportionalValve);
            this.pnlGroupedSpareValves.Controls.Add(this.pnlFastRaise);
            this.pnlGroupedSpareValves.Controls.Add(this.pnlBlockingValve);
            resources.ApplyResources(this.pnlGroupedSpareValves, "pnlGroupedSpareValves");
            this.pnlGroupedSpareValves.Name = "pnlGroupedSpareValves";
            //
            // pnlProportionalValve
            // 
            this.pnlProportionalValve.BackColor = System.Drawing.Color.Transparent;
            this.pnlProportionalValve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProportionalValve.Controls.Add(this.lblProportionalValve);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase2);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase1);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase3);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalUnused);
            this.pnlProportionalValve.Controls.Add(this.dplySpareProportional);
            this.pnlProportionalValve.Controls.Add(this.dplySpareProportionalFromRegStatus);
            resources.ApplyResources(this.pnlProportionalValve, "pnlProportionalValve");
            this.pnlProportionalValve.Name = "pnlProportionalValve";
            // 
            // lblProportionalValve
            // 
            resources.ApplyResources(this.lblProportionalValve, "lblProportionalValve");
            this.lblProportionalValve.BackColor = System.Drawing.Color.Transparent;
            this.lblProportionalValve.ForeColor = System.Drawing.Color.Black;
            this.lblProportionalValve.Name = "lblProportionalValve";
            // 
            // rdbSpareProportionalPhase2
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase2, "rdbSpareProportionalPhase2");
            this.rdbSpareProportionalPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareProportionalPhase2.Name = "rdbSpareProportionalPhase2";
            this.rdbSpareProportionalPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase2.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalPhase1
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase1, "rdbSpareProportionalPhase1");
            this.rdbSpareProportionalPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareProportionalPhase1.Name = "rdbSpareProportionalPhase1";
            this.rdbSpareProportionalPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase1.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalPhase3
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase3, "rdbSpareProportionalPhase3");
            this.rdbSpareProportionalPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareProportionalPhase3.Name = "rdbSpareProportionalPhase3";
            this.rdbSpareProportionalPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase3.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalUnused
            // 
            resources.ApplyResources(this.rdbSpareProportionalUnused, "rdbSpareProportionalUnused");
            this.rdbSpareProportionalUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalUnused.Checked = true;
            this.rdbSpareProportionalUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareProportionalUnused.Name = "rdbSpareProportionalUnused";
            this.rdbSpareProportionalUnused.TabStop = true;
            this.rdbSpareProportionalUnused.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalUnused.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // dplySpareProportional
            // 
            this.dplySpareProportional.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareProportional";
            this.dplySpareProportional.Format = "0";
            resources.ApplyResources(this.dplySpareProportional, "dplySpareProportional");
            this.dplySpareProportional.Name = "dplySpareProportional";
            this.dplySpareProportional.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareProportional.ValueChanged += new System.EventHandler(this.dplySpareProportional_ValueChanged);
            // 
            // dplySpareProportionalFromRegStatus
            // 
            this.dplySpareProportionalFromRegStatus.Format = "0";
            resources.ApplyResources(this.dplySpareProportionalFromRegStatus, "dplySpareProportionalFromRegStatus");
            this.dplySpareProportionalFromRegStatus.Name = "dplySpareProportionalFromRegStatus";
            this.dplySpareProportionalFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            //
            // pnlFastRaise
            // 
            this.pnlFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.pnlFastRaise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFastRaise.Controls.Add(this.lblFastRaise);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase2);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase1);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase3);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaiseUnused);
            this.pnlFastRaise.Controls.Add(this.dplySpareFastRaise);
            this.pnlFastRaise.Controls.Add(this.dplySpareFastRaiseFromRegStatus);
            resources.ApplyResources(this.pnlFastRaise, "pnlFastRaise");
            this.pnlFastRaise.Name = "pnlFastRaise";
            // 
            // lblFastRaise
            // 
            resources.ApplyResources(this.lblFastRaise, "lblFastRaise");
            this.lblFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.lblFastRaise.ForeColor = System.Drawing.Color.Black;
            this.lblFastRaise.Name = "lblFastRaise";
            // 
            // rdbSpareFastRaisePhase2
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase2, "rdbSpareFastRaisePhase2");
            this.rdbSpareFastRaisePhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareFastRaisePhase2.Name = "rdbSpareFastRaisePhase2";
            this.rdbSpareFastRaisePhase2.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase2.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaisePhase1
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase1, "rdbSpareFastRaisePhase1");
            this.rdbSpareFastRaisePhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareFastRaisePhase1.Name = "rdbSpareFastRaisePhase1";
            this.rdbSpareFastRaisePhase1.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase1.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaisePhase3
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase3, "rdbSpareFastRaisePhase3");
            this.rdbSpareFastRaisePhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareFastRaisePhase3.Name = "rdbSpareFastRaisePhase3";
            this.rdbSpareFastRaisePhase3.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase3.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaiseUnused
            // 
            resources.ApplyResources(this.rdbSpareFastRaiseUnused, "rdbSpareFastRaiseUnused");
            this.rdbSpareFastRaiseUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaiseUnused.Checked = true;
            this.rdbSpareFastRaiseUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareFastRaiseUnused.Name = "rdbSpareFastRaiseUnused";
            this.rdbSpareFastRaiseUnused.TabStop = true;
            this.rdbSpareFastRaiseUnused.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaiseUnused.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // dplySpareFastRaise
            // 
            this.dplySpareFastRaise.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareFastRaise";
            this.dplySpareFastRaise.Format = "0";
            resources.ApplyResources(this.dplySpareFastRaise, "dplySpareFastRaise");
            this.dplySpareFastRaise.Name = "dplySpareFastRaise";
            this.dplySpareFastRaise.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareFastRaise.ValueChanged += new System.EventHandler(this.dplySpareFastRaise_ValueChanged);
            // 
            // dplySpareFastRaiseFromRegStatus
            // 
            this.dplySpareFastRaiseFromRegStatus.Format = "0";
            resources.ApplyResources(this.dplySpareFastRaiseFromRegStatus, "dplySpareFastRaiseFromRegStatus");
            this.dplySpareFastRaiseFromRegStatus.Name = "dplySpareFastRaiseFromRegStatus";
            this.dplySpareFastRaiseFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            //
            // pnlBlockingValve
            // 
            this.pnlBlockingValve.BackColor = System.Drawing.Color.Transparent;
            this.pnlBlockingValve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBlockingValve.Controls.Add(this.lblBlockingValve);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase2);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase1);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase3);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingUnused);
            this.pnlBlockingValve.Controls.Add(this.dplySpareBlocking);
            this.pnlBlockingValve.Controls.Add(this.dplySpareBlockingFromRegStatus);
            resources.ApplyResources(this.pnlBlockingValve, "pnlBlockingValve");
            this.pnlBlockingValve.Name = "pnlBlockingValve";
            // 
            // lblBlockingValve
            // 
            resources.ApplyResources(this.lblBlockingValve, "lblBlockingValve");
            this.lblBlockingValve.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockingValve.ForeColor = System.Drawing.Color.Black;
            this.lblBlockingValve.Name = "lblBlockingValve";
            // 
            // rdbSpareBlockingPhase2
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase2, "rdbSpareBlockingPhase2");
            this.rdbSpareBlockingPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareBlockingPhase2.Name = "rdbSpareBlockingPhase2";
            this.rdbSpareBlockingPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase2.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingPhase1
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase1, "rdbSpareBlockingPhase1");
            this.rdbSpareBlockingPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareBlockingPhase1.Name = "rdbSpareBlockingPhase1";
            this.rdbSpareBlockingPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase1.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingPhase3
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase3, "rdbSpareBlockingPhase3");
            this.rdbSpareBlockingPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareBlockingPhase3.Name = "rdbSpareBlockingPhase3";
            this.rdbSpareBlockingPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase3.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingUnused
            // 
            resources.ApplyResources(this.rdbSpareBlockingUnused, "rdbSpareBlockingUnused");
            this.rdbSpareBlockingUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingUnused.Checked = true;
            this.rdbSpareBlockingUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareBlockingUnused.Name = "rdbSpareBlockingUnused";
            this.rdbSpareBlockingUnused.TabStop = true;
            this.rdbSpareBlockingUnused.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingUnused.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // dplySpareBlocking
            // 
            this.dplySpareBlocking.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareBlocking";
            this.dplySpareBlocking.Format = "0";
            resources.ApplyResources(this.dplySpareBlocking, "dplySpareBlocking");
            this.dplySpareBlocking.Name = "dplySpareBlocking";
            this.dplySpareBlocking.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareBlocking.ValueChanged += new System.EventHandler(this.dplySpareBlocking_ValueChanged);
            // 
            // dplySpareBlockingFromRegStatus
            // 
            this.dplySpareBlockingFromRegStatus.Format = "0";
            resources.ApplyResources(this.dplySpareBlockingFromRegStatus, "dplySpareBlockingFromRegStatus");
            this.dplySpareBlockingFromRegStatus.Name = "dplySpareBlockingFromRegStatus";
            this.dplySpareBlockingFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            //
            // pnlPhaseInSpare
            // 
            this.pnlPhaseInSpare.BackColor = System.Drawing.Color.Transparent;
            this.pnlPhaseInSpare.Controls.Add(this.label61);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase2);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase1);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase3);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelUnused);
            this.pnlPhaseInSpare.Controls.Add(this.dplySpareChannel);
            this.pnlPhaseInSpare.Controls.Add(this.dplySpareChannelFromRegStatus);
            resources.ApplyResources(this.pnlPhaseInSpare, "pnlPhaseInSpare");
            this.pnlPhaseInSpare.Name = "pnlPhaseInSpare";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Name = "label61";
            // 
            // rdbSpareChannelPhase2
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase2, "rdbSpareChannelPhase2");
            this.rdbSpareChannelPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareChannelPhase2.Name = "rdbSpareChannelPhase2";
            this.rdbSpareChannelPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase2.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelPhase1
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase1, "rdbSpareChannelPhase1");
            this.rdbSpareChannelPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareChannelPhase1.Name = "rdbSpareChannelPhase1";
            this.rdbSpareChannelPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase1.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelPhase3
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase3, "rdbSpareChannelPhase3");
            this.rdbSpareChannelPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareChannelPhase3.Name = "rdbSpareChannelPhase3";
            this.rdbSpareChannelPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase3.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelUnused
            // 
            resources.ApplyResources(this.rdbSpareChannelUnused, "rdbSpareChannelUnused");
            this.rdbSpareChannelUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelUnused.Checked = true;
            this.rdbSpareChannelUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareChannelUnused.Name = "rdbSpareChannelUnused";
            this.rdbSpareChannelUnused.TabStop = true;
            this.rdbSpareChannelUnused.UseVisualStyleBackColor = false;
            this.rdbSpareChannelUnused.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // dplySpareChannel
            // 
            this.dplySpareChannel.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpare";
            this.dplySpareChannel.Format = "0";
            resources.ApplyResources(this.dplySpareChannel, "dplySpareChannel");
            this.dplySpareChannel.Name = "dplySpareChannel";
            this.dplySpareChannel.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareChannel.ValueChanged += new System.EventHandler(this.dplySpareChannel_ValueChanged);
            // 
            // dplySpareChannelFromRegStatus
            // 
            resources.ApplyResources(this.dplySpareChannelFromRegStatus, "dplySpareChannelFromRegStatus");
            this.dplySpareChannelFromRegStatus.Format = "0";
            this.dplySpareChannelFromRegStatus.Name = "dplySpareChannelFromRegStatus";
            this.dplySpareChannelFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            //
            // tabCounterbalance
            // 
            this.tabCounterbalance.Controls.Add(this.dplyBiasPh2);
            this.tabCounterbalance.Controls.Add(this.btnCounterbalanceMode);
            this.tabCounterbalance.Controls.Add(this.btnCounterbalanceAccept);
            this.tabCounterbalance.Controls.Add(this.lblBiasPh1);
            this.tabCounterbalance.Controls.Add(this.dplyBiasPh1);
            this.tabCounterbalance.Controls.Add(this.lblBiasPh2);
            this.tabCounterbalance.Controls.Add(this.lblBiasPh3);
            this.tabCounterbalance.Controls.Add(this.dplyBiasPh3);
            this.tabCounterbalance.Controls.Add(this.customLabel32);
            this.tabCounterbalance.Controls.Add(this.btnStepVal5);
            this.tabCounterbalance.Controls.Add(this.btnStepVal4);
            this.tabCounterbalance.Controls.Add(this.btnStepVal3);
            this.tabCounterbalance.Controls.Add(this.btnStepVal2);
            this.tabCounterbalance.Controls.Add(this.btnStepVal1);
            this.tabCounterbalance.Controls.Add(this.lblStep5);
            this.tabCounterbalance.Controls.Add(this.lblStep4);
            this.tabCounterbalance.Controls.Add(this.lblStep3);
            this.tabCounterbalance.Controls.Add(this.lblStep2);
            this.tabCounterbalance.Controls.Add(this.lblStep1);
            resources.ApplyResources(this.tabCounterbalance, "tabCounterbalance");
            this.tabCounterbalance.Name = "tabCounterbalance";
            this.tabCounterbalance.UseVisualStyleBackColor = true;
            //
            // dplyBiasPh2
            // 
            this.dplyBiasPh2.DataSourcePath = "Operation.CBBias2";
            this.dplyBiasPh2.Format = "0.00";
            resources.ApplyResources(this.dplyBiasPh2, "dplyBiasPh2");
            this.dplyBiasPh2.Name = "dplyBiasPh2";
            this.dplyBiasPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnCounterbalanceMode
            // 
            resources.ApplyResources(this.btnCounterbalanceMode, "btnCounterbalanceMode");
            this.btnCounterbalanceMode.Name = "btnCounterbalanceMode";
            this.btnCounterbalanceMode.VisualStyle = ButtonStyle.Star;
            this.btnCounterbalanceMode.Click += new System.EventHandler(this.btnCounterbalanceMode_Click);
            // 
            // btnCounterbalanceAccept
            // 
            resources.ApplyResources(this.btnCounterbalanceAccept, "btnCounterbalanceAccept");
            this.btnCounterbalanceAccept.Name = "btnCounterbalanceAccept";
            this.btnCounterbalanceAccept.VisualStyle = ButtonStyle.Ok;
            this.btnCounterbalanceAccept.Click += new System.EventHandler(this.btnCounterbalanceAccept_Click);
            //
            // lblBiasPh1
            // 
            this.lblBiasPh1.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblBiasPh1, "lblBiasPh1");
            this.lblBiasPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBiasPh1.Name = "lblBiasPh1";
            this.lblBiasPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBiasPh1
            // 
            this.dplyBiasPh1.DataSourcePath = "Operation.CBBias1";
            this.dplyBiasPh1.Format = "0.00";
            resources.ApplyResources(this.dplyBiasPh1, "dplyBiasPh1");
            this.dplyBiasPh1.Name = "dplyBiasPh1";
            this.dplyBiasPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblBiasPh2
            // 
            resources.ApplyResources(this.lblBiasPh2, "lblBiasPh2");
            this.lblBiasPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBiasPh2.Name = "lblBiasPh2";
            this.lblBiasPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBiasPh3
            // 
            resources.ApplyResources(this.lblBiasPh3, "lblBiasPh3");
            this.lblBiasPh3.ForeColor = System.Drawing.Color.Green;
            this.lblBiasPh3.Name = "lblBiasPh3";
            this.lblBiasPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBiasPh3
            // 
            this.dplyBiasPh3.DataSourcePath = "Operation.CBBias3";
            this.dplyBiasPh3.Format = "0.00";
            resources.ApplyResources(this.dplyBiasPh3, "dplyBiasPh3");
            this.dplyBiasPh3.Name = "dplyBiasPh3";
            this.dplyBiasPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel32
            // 
            resources.ApplyResources(this.customLabel32, "customLabel32");
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Orientation = Orientation.Horizontal;
            // 
            // btnStepVal5
            // 
            resources.ApplyResources(this.btnStepVal5, "btnStepVal5");
            this.btnStepVal5.DataSourcePath = "Edit.IOConfiguration.Outputs.Counterbalance.Step5";
            this.btnStepVal5.Format = "0";
            this.btnStepVal5.MaxValue = "10000";
            this.btnStepVal5.Name = "btnStepVal5";
            this.btnStepVal5.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnStepVal4
            // 
            resources.ApplyResources(this.btnStepVal4, "btnStepVal4");
            this.btnStepVal4.DataSourcePath = "Edit.IOConfiguration.Outputs.Counterbalance.Step4";
            this.btnStepVal4.Format = "0";
            this.btnStepVal4.MaxValue = "10000";
            this.btnStepVal4.Name = "btnStepVal4";
            this.btnStepVal4.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnStepVal3
            // 
            resources.ApplyResources(this.btnStepVal3, "btnStepVal3");
            this.btnStepVal3.DataSourcePath = "Edit.IOConfiguration.Outputs.Counterbalance.Step3";
            this.btnStepVal3.Format = "0";
            this.btnStepVal3.MaxValue = "10000";
            this.btnStepVal3.Name = "btnStepVal3";
            this.btnStepVal3.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnStepVal2
            // 
            resources.ApplyResources(this.btnStepVal2, "btnStepVal2");
            this.btnStepVal2.DataSourcePath = "Edit.IOConfiguration.Outputs.Counterbalance.Step2";
            this.btnStepVal2.Format = "0";
            this.btnStepVal2.MaxValue = "10000";
            this.btnStepVal2.Name = "btnStepVal2";
            this.btnStepVal2.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnStepVal1
            // 
            resources.ApplyResources(this.btnStepVal1, "btnStepVal1");
            this.btnStepVal1.DataSourcePath = "Edit.IOConfiguration.Outputs.Counterbalance.Step1";
            this.btnStepVal1.Format = "0";
            this.btnStepVal1.MaxValue = "10000";
            this.btnStepVal1.Name = "btnStepVal1";
            this.btnStepVal1.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblStep5
            // 
            resources.ApplyResources(this.lblStep5, "lblStep5");
            this.lblStep5.BackColor2 = System.Drawing.Color.White;
            this.lblStep5.Name = "lblStep5";
            this.lblStep5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblStep4
            // 
            resources.ApplyResources(this.lblStep4, "lblStep4");
            this.lblStep4.BackColor2 = System.Drawing.Color.White;
            this.lblStep4.Name = "lblStep4";
            this.lblStep4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblStep3
            // 
            resources.ApplyResources(this.lblStep3, "lblStep3");
            this.lblStep3.BackColor2 = System.Drawing.Color.White;
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblStep2
            // 
            resources.ApplyResources(this.lblStep2, "lblStep2");
            this.lblStep2.BackColor2 = System.Drawing.Color.White;
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblStep1
            // 
            resources.ApplyResources(this.lblStep1, "lblStep1");
            this.lblStep1.BackColor2 = System.Drawing.Color.White;
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // btnRegulatorOutOffsetPh1
            // 
            this.btnRegulatorOutOffsetPh1.DataSourcePath = "Edit.IOConfiguration.Outputs.RegulatorOutOffset.Phase1";
            this.btnRegulatorOutOffsetPh1.Format = "0.0###";
            resources.ApplyResources(this.btnRegulatorOutOffsetPh1, "btnRegulatorOutOffsetPh1");
            this.btnRegulatorOutOffsetPh1.MaxValue = "3000";
            this.btnRegulatorOutOffsetPh1.MinValue = "-3000";
            this.btnRegulatorOutOffsetPh1.Name = "btnRegulatorOutOffsetPh1";
            this.btnRegulatorOutOffsetPh1.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRegulatorOutOffsetPh2
            // 
            this.btnRegulatorOutOffsetPh2.DataSourcePath = "Edit.IOConfiguration.Outputs.RegulatorOutOffset.Phase2";
            this.btnRegulatorOutOffsetPh2.Format = "0.0###";
            resources.ApplyResources(this.btnRegulatorOutOffsetPh2, "btnRegulatorOutOffsetPh2");
            this.btnRegulatorOutOffsetPh2.MaxValue = "3000";
            this.btnRegulatorOutOffsetPh2.MinValue = "-3000";
            this.btnRegulatorOutOffsetPh2.Name = "btnRegulatorOutOffsetPh2";
            this.btnRegulatorOutOffsetPh2.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRegulatorOutOffsetPh3
            // 
            this.btnRegulatorOutOffsetPh3.DataSourcePath = "Edit.IOConfiguration.Outputs.RegulatorOutOffset.Phase3";
            this.btnRegulatorOutOffsetPh3.Format = "0.0###";
            resources.ApplyResources(this.btnRegulatorOutOffsetPh3, "btnRegulatorOutOffsetPh3");
            this.btnRegulatorOutOffsetPh3.MaxValue = "3000";
            this.btnRegulatorOutOffsetPh3.MinValue = "-3000";
            this.btnRegulatorOutOffsetPh3.Name = "btnRegulatorOutOffsetPh3";
            this.btnRegulatorOutOffsetPh3.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblPh1
            // 
            resources.ApplyResources(this.lblPh1, "lblPh1");
            this.lblPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPh1.Name = "lblPh1";
            this.lblPh1.Orientation = Orientation.Horizontal;
            // 
            // lblPh2
            // 
            resources.ApplyResources(this.lblPh2, "lblPh2");
            this.lblPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPh2.Name = "lblPh2";
            this.lblPh2.Orientation = Orientation.Horizontal;
            // 
            // lblPh3
            // 
            resources.ApplyResources(this.lblPh3, "lblPh3");
            this.lblPh3.ForeColor = System.Drawing.Color.Green;
            this.lblPh3.Name = "lblPh3";
            this.lblPh3.Orientation = Orientation.Horizontal;
            // 
            // lblDown
            // 
            resources.ApplyResources(this.lblDown, "lblDown");
            this.lblDown.BackColor = System.Drawing.Color.Transparent;
            this.lblDown.ForeColor = System.Drawing.Color.Black;
            this.lblDown.Name = "lblDown";
            // 
            // lblUp
            // 
            resources.ApplyResources(this.lblUp, "lblUp");
            this.lblUp.BackColor = System.Drawing.Color.Transparent;
            this.lblUp.ForeColor = System.Drawing.Color.Black;
            this.lblUp.Name = "lblUp";
            // 
            // lblVoltageScaling
            // 
            resources.ApplyResources(this.lblVoltageScaling, "lblVoltageScaling");
            this.lblVoltageScaling.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltageScaling.ForeColor = System.Drawing.Color.Black;
            this.lblVoltageScaling.Name = "lblVoltageScaling";
            // 
            // btnVoltageScalingDown
            // 
            this.btnVoltageScalingDown.DataSourcePath = "Edit.IOConfiguration.Outputs.VoltsScalingDn";
            resources.ApplyResources(this.btnVoltageScalingDown, "btnVoltageScalingDown");
            this.btnVoltageScalingDown.MaxValue = "10";
            this.btnVoltageScalingDown.MinValue = "-10";
            this.btnVoltageScalingDown.Name = "btnVoltageScalingDown";
            this.btnVoltageScalingDown.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVoltageScalingUp
            // 
            this.btnVoltageScalingUp.DataSourcePath = "Edit.IOConfiguration.Outputs.VoltsScalingUp";
            resources.ApplyResources(this.btnVoltageScalingUp, "btnVoltageScalingUp");
            this.btnVoltageScalingUp.MaxValue = "10";
            this.btnVoltageScalingUp.MinValue = "-10";
            this.btnVoltageScalingUp.Name = "btnVoltageScalingUp";
            this.btnVoltageScalingUp.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // bevelControl2
            // 
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = BevelType.Normal;
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.Name = "bevelControl2";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = BevelType.Normal;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // ckbInvertPolarityPhase1
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase1, "ckbInvertPolarityPhase1");
            this.ckbInvertPolarityPhase1.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase1";
            this.ckbInvertPolarityPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbInvertPolarityPhase1.Name = "ckbInvertPolarityPhase1";
            this.ckbInvertPolarityPhase1.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbInvertPolarityPhase3
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase3, "ckbInvertPolarityPhase3");
            this.ckbInvertPolarityPhase3.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase3";
            this.ckbInvertPolarityPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbInvertPolarityPhase3.Name = "ckbInvertPolarityPhase3";
            this.ckbInvertPolarityPhase3.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbInvertPolarityPhase2
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase2, "ckbInvertPolarityPhase2");
            this.ckbInvertPolarityPhase2.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase2";
            this.ckbInvertPolarityPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbInvertPolarityPhase2.Name = "ckbInvertPolarityPhase2";
            this.ckbInvertPolarityPhase2.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblInvertPolarity
            // 
            resources.ApplyResources(this.lblInvertPolarity, "lblInvertPolarity");
            this.lblInvertPolarity.Name = "lblInvertPolarity";
            this.lblInvertPolarity.Orientation = Orientation.Horizontal;
            // 
            // lblRegulatorOutOffset
            // 
            resources.ApplyResources(this.lblRegulatorOutOffset, "lblRegulatorOutOffset");
            this.lblRegulatorOutOffset.Name = "lblRegulatorOutOffset";
            this.lblRegulatorOutOffset.Orientation = Orientation.Horizontal;
            // 
            // customGroupBox2
            // 
            this.customGroupBox2.Controls.Add(this.lblV_V0);
            this.customGroupBox2.Controls.Add(this.btnVoPhase1);
            this.customGroupBox2.Controls.Add(this.lblVo);
            this.customGroupBox2.Controls.Add(this.lblKA_I0);
            this.customGroupBox2.Controls.Add(this.btnIo);
            this.customGroupBox2.Controls.Add(this.lblIo);
            this.customGroupBox2.Controls.Add(this.bevelControl3);
            this.customGroupBox2.Controls.Add(this.lblRateAdjust);
            this.customGroupBox2.Controls.Add(this.label2);
            this.customGroupBox2.Controls.Add(this.dplyACFrequency);
            this.customGroupBox2.Controls.Add(this.lblDynQueue);
            this.customGroupBox2.Controls.Add(this.btnDynQueue);
            this.customGroupBox2.Controls.Add(this.btn60Hz);
            this.customGroupBox2.Controls.Add(this.btn50Hz);
            this.customGroupBox2.Controls.Add(this.rdb50Hz);
            this.customGroupBox2.Controls.Add(this.rdb60Hz);
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Name = "customGroupBox2";
            // 
            // lblV_V0
            // 
            resources.ApplyResources(this.lblV_V0, "lblV_V0");
            this.lblV_V0.BackColor = System.Drawing.Color.Transparent;
            this.lblV_V0.ForeColor = System.Drawing.Color.Black;
            this.lblV_V0.Name = "lblV_V0";
            // 
            // btnVoPhase1
            // 
            this.btnVoPhase1.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.V0";
            resources.ApplyResources(this.btnVoPhase1, "btnVoPhase1");
            this.btnVoPhase1.Name = "btnVoPhase1";
            this.btnVoPhase1.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblVo
            // 
            resources.ApplyResources(this.lblVo, "lblVo");
            this.lblVo.Name = "lblVo";
            this.lblVo.Orientation = Orientation.Horizontal;
            // 
            // lblKA_I0
            // 
            resources.ApplyResources(this.lblKA_I0, "lblKA_I0");
            this.lblKA_I0.BackColor = System.Drawing.Color.Transparent;
            this.lblKA_I0.ForeColor = System.Drawing.Color.Black;
            this.lblKA_I0.Name = "lblKA_I0";
            // 
            // btnIo
            // 
            this.btnIo.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.I0";
            resources.ApplyResources(this.btnIo, "btnIo");
            this.btnIo.MaxValue = "10";
            this.btnIo.Name = "btnIo";
            this.btnIo.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblIo
            // 
            resources.ApplyResources(this.lblIo, "lblIo");
            this.lblIo.Name = "lblIo";
            this.lblIo.Orientation = Orientation.Horizontal;
            // 
            // bevelControl3
            // 
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = BevelType.Middle;
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.Name = "bevelControl3";
            // 
            // lblRateAdjust
            // 
            resources.ApplyResources(this.lblRateAdjust, "lblRateAdjust");
            this.lblRateAdjust.BackColor = System.Drawing.Color.Transparent;
            this.lblRateAdjust.ForeColor = System.Drawing.Color.Black;
            this.lblRateAdjust.Name = "lblRateAdjust";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // dplyACFrequency
            // 
            this.dplyACFrequency.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.ACFrequency";
            this.dplyACFrequency.Format = "0";
            resources.ApplyResources(this.dplyACFrequency, "dplyACFrequency");
            this.dplyACFrequency.Name = "dplyACFrequency";
            this.dplyACFrequency.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyACFrequency.ValueChanged += new System.EventHandler(this.dplyACFrequency_ValueChanged);
            // 
            // lblDynQueue
            // 
            resources.ApplyResources(this.lblDynQueue, "lblDynQueue");
            this.lblDynQueue.BackColor = System.Drawing.Color.Transparent;
            this.lblDynQueue.ForeColor = System.Drawing.Color.Black;
            this.lblDynQueue.Name = "lblDynQueue";
            // 
            // btnDynQueue
            // 
            this.btnDynQueue.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.DynQueue";
            this.btnDynQueue.Format = "0";
            resources.ApplyResources(this.btnDynQueue, "btnDynQueue");
            this.btnDynQueue.MaxValue = "7";
            this.btnDynQueue.MinValue = "1";
            this.btnDynQueue.Name = "btnDynQueue";
            this.btnDynQueue.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btn60Hz
            // 
            this.btn60Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj60Hz";
            this.btn60Hz.Format = "0";
            resources.ApplyResources(this.btn60Hz, "btn60Hz");
            this.btn60Hz.MaxValue = "30";
            this.btn60Hz.MinValue = "-30";
            this.btn60Hz.Name = "btn60Hz";
            this.btn60Hz.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btn50Hz
            // 
            this.btn50Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj50Hz";
            this.btn50Hz.Format = "0";
            resources.ApplyResources(this.btn50Hz, "btn50Hz");
            this.btn50Hz.MaxValue = "30";
            this.btn50Hz.MinValue = "-30";
            this.btn50Hz.Name = "btn50Hz";
            this.btn50Hz.ValueChangedUI += new EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // rdb50Hz
            // 
            resources.ApplyResources(this.rdb50Hz, "rdb50Hz");
            this.rdb50Hz.BackColor = System.Drawing.Color.Transparent;
            this.rdb50Hz.ForeColor = System.Drawing.Color.Black;
            this.rdb50Hz.Name = "rdb50Hz";
            this.rdb50Hz.TabStop = true;
            this.rdb50Hz.UseVisualStyleBackColor = false;
            this.rdb50Hz.Click += new System.EventHandler(this.rdbACFrequency_Click);
            // 
            // rdb60Hz
            // 
            resources.ApplyResources(this.rdb60Hz, "rdb60Hz");
            this.rdb60Hz.BackColor = System.Drawing.Color.Transparent;
            this.rdb60Hz.ForeColor = System.Drawing.Color.Black;
            this.rdb60Hz.Name = "rdb60Hz";
            this.rdb60Hz.TabStop = true;
            this.rdb60Hz.UseVisualStyleBackColor = false;
            this.rdb60Hz.Click += new System.EventHandler(this.rdbACFrequency_Click);
            // 
            // tabControlIOConfig
            // 
            resources.ApplyResources(this.tabControlIOConfig, "tabControlIOConfig");
            this.tabControlIOConfig.Controls.Add(this.tabPageElectricalIO);
            this.tabControlIOConfig.Controls.Add(this.tabPageVmeIO);
            this.tabControlIOConfig.Name = "tabControlIOConfig";
            this.tabControlIOConfig.SelectedIndex = 0;
            this.tabControlIOConfig.Selected += new TabControlEventHandler(this.tabControlIOConfig_Selected);
            this.tabControlIOConfig.Click += new EventHandler(this.tabControlIOConfig_Click);
            // 
            // tabPageElectricalIO
            // 
            this.tabPageElectricalIO.BackColor = System.Drawing.Color.White;
            this.tabPageElectricalIO.Controls.Add(this.customGroupBox3);
            this.tabPageElectricalIO.Controls.Add(this.toolBarIOConfig);
            this.tabPageElectricalIO.Controls.Add(this.customGroupBox1);
            this.tabPageElectricalIO.Controls.Add(this.customGroupBox2);
            resources.ApplyResources(this.tabPageElectricalIO, "tabPageElectricalIO");
            this.tabPageElectricalIO.Name = "tabPageElectricalIO";
            this.tabPageElectricalIO.UseVisualStyleBackColor = true;
            // 
            // toolBarIOConfig
            // 
            resources.ApplyResources(this.toolBarIOConfig, "toolBarIOConfig");
            this.toolBarIOConfig.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarIOConfig.Name = "toolBarIOConfig";
            this.toolBarIOConfig.PerformSaveButtonAction = false;
            this.toolBarIOConfig.Title = "";
            this.toolBarIOConfig.ImportButtonPressed += new EventHandler(this.toolBarIOConfig_ImportButtonPressed);
            this.toolBarIOConfig.SaveButtonPressed += new EventHandler(this.toolBarIOConfig_SaveButtonPressed);
            this.toolBarIOConfig.RestoreButtonPressed += new EventHandler(this.toolBarIOConfig_RestoreButtonPressed);
            // 
            // tabPageVmeIO
            // 
            this.tabPageVmeIO.BackColor = System.Drawing.Color.White;
            this.tabPageVmeIO.Controls.Add(this.tabVme);
            this.tabPageVmeIO.Controls.Add(this.gpbVMECarrier);
            this.tabPageVmeIO.Controls.Add(this.toolBarVmeIO);
            resources.ApplyResources(this.tabPageVmeIO, "tabPageVmeIO");
            this.tabPageVmeIO.Name = "tabPageVmeIO";
            this.tabPageVmeIO.UseVisualStyleBackColor = true;
            // 
            // tabVme
            // 
            this.tabVme.Controls.Add(this.tabPageAIIP330);
            this.tabVme.Controls.Add(this.tabPageVmeCounters);
            this.tabVme.Controls.Add(this.tabPageVmeResolvers);
            resources.ApplyResources(this.tabVme, "tabVme");
            this.tabVme.Name = "tabVme";
            this.tabVme.SelectedIndex = 0;
            this.tabVme.SelectedIndexChanged += new System.EventHandler(this.tabVme_SelectedIndexChanged);
            // 
            // tabPageAIIP330
            // 
            this.tabPageAIIP330.Controls.Add(this.gpbAnalogInputs);
            resources.ApplyResources(this.tabPageAIIP330, "tabPageAIIP330");
            this.tabPageAIIP330.Name = "tabPageAIIP330";
            this.tabPageAIIP330.UseVisualStyleBackColor = true;
            // 
            // gpbAnalogInputs
            // 
            resources.ApplyResources(this.gpbAnalogInputs, "gpbAnalogInputs");

            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelFiltValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelFiltValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelFiltValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelFiltValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelFiltValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelFiltValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelFiltValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelFiltValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelFiltValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelFiltValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelFiltValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelFiltValuePh1);

            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPosChannelValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplySpdChannelValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplyPosChannelValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelValuePh2);
            this.gpbAnalogInputs.Controls.Add(this.dplyPressChannelValuePh1);
            this.gpbAnalogInputs.Controls.Add(this.dplyPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.lblPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.cmbPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.dplySpeedRange);
            this.gpbAnalogInputs.Controls.Add(this.lblSpeedRange);
            this.gpbAnalogInputs.Controls.Add(this.cmbSpeedRange);
            this.gpbAnalogInputs.Controls.Add(this.pnlReservedAux);
            this.gpbAnalogInputs.Controls.Add(this.pnlSpoolPositionOffset);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.lblSpoolPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.cmbSpoolPositionRange);
            this.gpbAnalogInputs.Controls.Add(this.pnlSpoolPositionCircuit);
            this.gpbAnalogInputs.Controls.Add(this.pnlSpoolPositionMultiplier);

            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelFiltValuePh3);
            this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelFiltValuePh2);
        }
        #endregion
    }
}
