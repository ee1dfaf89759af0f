using System.Windows.Forms;
using System;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Collections.Generic;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using Syncfusion.Windows.Forms.Diagram;

namespace SelviVex.Hmi.Screens
{
	/// <summary>
	/// Summary description for IOConfiguration.
	/// </summary>
	public partial class IOConfiguration: BaseScreen, IView
	{
		/// <summary>
		/// Display Tags repeat the channel index in their DataSourcePath, e.g. Tag "11" with
		/// FilteredValue11; channel-number inputs allow at most 15.
		/// </summary>
		private void InitializeComponentPart4() {

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOConfiguration));
			this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelFiltValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.btnCutoffSpoolPos3);
			this.gpbAnalogInputs.Controls.Add(this.btnCutoffSpoolPos2);
			this.gpbAnalogInputs.Controls.Add(this.btnCutoffSpoolPos1);
			this.gpbAnalogInputs.Controls.Add(this.chkBoxFilterSpoolPos3);
			this.gpbAnalogInputs.Controls.Add(this.chkBoxFilterSpoolPos2);
			this.gpbAnalogInputs.Controls.Add(this.chkBoxFilterSpoolPos1);
			this.gpbAnalogInputs.Controls.Add(this.btnSpoolPositionChannelPh3);
			this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplySpoolPositionChannelValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.btnSpoolPositionChannelPh2);
			this.gpbAnalogInputs.Controls.Add(this.btnSpoolPositionChannelPh1);
			this.gpbAnalogInputs.Controls.Add(this.customLabel1);
			this.gpbAnalogInputs.Controls.Add(this.customLabel10);
			this.gpbAnalogInputs.Controls.Add(this.customLabel29);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpeedOffset);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpeedMultiplier);
			this.gpbAnalogInputs.Controls.Add(this.pnlPositionOffset);
			this.gpbAnalogInputs.Controls.Add(this.pnlPositionMultiplier);
			this.gpbAnalogInputs.Controls.Add(this.pnlPressureOffset);
			this.gpbAnalogInputs.Controls.Add(this.pnlPressureMultiplier);
			this.gpbAnalogInputs.Controls.Add(this.lblMax);
			this.gpbAnalogInputs.Controls.Add(this.lblMin);
			this.gpbAnalogInputs.Controls.Add(this.ckbGroupedScale);
			this.gpbAnalogInputs.Controls.Add(this.dplyVmeAIRange);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelFiltValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.btnSpeedChannelPh3);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelFiltValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.numericInput18);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay9);
			this.gpbAnalogInputs.Controls.Add(this.cmbVmeAIRange);
			this.gpbAnalogInputs.Controls.Add(this.btnSpeedChannelPh2);
			this.gpbAnalogInputs.Controls.Add(this.numericInput16);
			this.gpbAnalogInputs.Controls.Add(this.dplySpeedChannelFiltValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay8);
			this.gpbAnalogInputs.Controls.Add(this.btnSpeedChannelPh1);
			this.gpbAnalogInputs.Controls.Add(this.numericInput14);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay7);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureRange);
			this.gpbAnalogInputs.Controls.Add(this.numericDisplay36);
			this.gpbAnalogInputs.Controls.Add(this.label12);
			this.gpbAnalogInputs.Controls.Add(this.lblPressureRange);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpeedCircuit);
			this.gpbAnalogInputs.Controls.Add(this.pnlPositionCircuit);
			this.gpbAnalogInputs.Controls.Add(this.cmbPressureRange);
			this.gpbAnalogInputs.Controls.Add(this.pnlPressureCircuit);
			this.gpbAnalogInputs.Controls.Add(this.stringDisplay1);
			this.gpbAnalogInputs.Controls.Add(this.label33);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelFiltValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.lblAIScanTime);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelFiltValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplyPositionChannelFiltValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelFiltValuePh3);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelFiltValuePh2);
			this.gpbAnalogInputs.Controls.Add(this.dplyPressureChannelFiltValuePh1);
			this.gpbAnalogInputs.Controls.Add(this.btnPressureChannelPh1);
			this.gpbAnalogInputs.Controls.Add(this.btnPressureChannelPh2);
			this.gpbAnalogInputs.Controls.Add(this.btnPressureChannelPh3);
			this.gpbAnalogInputs.Controls.Add(this.btnPositionChannelPh1);
			this.gpbAnalogInputs.Controls.Add(this.numericInput5);
			this.gpbAnalogInputs.Controls.Add(this.numericInput6);
			this.gpbAnalogInputs.Controls.Add(this.numericInput7);
			this.gpbAnalogInputs.Controls.Add(this.numericInput8);
			this.gpbAnalogInputs.Controls.Add(this.btnPositionChannelPh2);
			this.gpbAnalogInputs.Controls.Add(this.btnPositionChannelPh3);
			this.gpbAnalogInputs.Controls.Add(this.numericInput11);
			this.gpbAnalogInputs.Controls.Add(this.numericInput12);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay1);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay2);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay3);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay4);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay5);
			this.gpbAnalogInputs.Controls.Add(this.checkBoxDisplay6);
			this.gpbAnalogInputs.Controls.Add(this.customLabel2);
			this.gpbAnalogInputs.Controls.Add(this.customLabel3);
			this.gpbAnalogInputs.Controls.Add(this.customLabel5);
			this.gpbAnalogInputs.Controls.Add(this.customLabel6);
			this.gpbAnalogInputs.Controls.Add(this.customLabel16);
			this.gpbAnalogInputs.Controls.Add(this.customLabel7);
			this.gpbAnalogInputs.Controls.Add(this.customLabel4);
			this.gpbAnalogInputs.Controls.Add(this.customLabel8);
			this.gpbAnalogInputs.Controls.Add(this.customLabel9);
			this.gpbAnalogInputs.Controls.Add(this.customLabel12);
			this.gpbAnalogInputs.Controls.Add(this.customLabel13);
			this.gpbAnalogInputs.Controls.Add(this.customLabel14);
			this.gpbAnalogInputs.Controls.Add(this.customLabel15);
			this.gpbAnalogInputs.Controls.Add(this.customLabel17);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpeedGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlPositionGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlPressureGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpoolPositionGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlPressureNotGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlPositionNotGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpeedNotGrouped);
			this.gpbAnalogInputs.Controls.Add(this.pnlSpoolPositionNotGrouped);
			this.gpbAnalogInputs.Name = "gpbAnalogInputs";
			this.gpbAnalogInputs.Click += new System.EventHandler(this.gpbAnalogInputs_Click);
			// 
			// dplySpoolPosChannelFiltValuePh3
			// 
			this.dplySpoolPosChannelFiltValuePh3.DataSourcePath = "AnalogInputsFrame.FilteredValue11";
			this.dplySpoolPosChannelFiltValuePh3.FontSize = 7.75F;
			this.dplySpoolPosChannelFiltValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelFiltValuePh3, "dplySpoolPosChannelFiltValuePh3");
			this.dplySpoolPosChannelFiltValuePh3.Name = "dplySpoolPosChannelFiltValuePh3";
			this.dplySpoolPosChannelFiltValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelFiltValuePh3.Tag = "11";
			this.dplySpoolPosChannelFiltValuePh3.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelFiltValuePh3_ValueChanged);
			// 
			// dplySpoolPosChannelFiltValuePh2
			// 
			this.dplySpoolPosChannelFiltValuePh2.DataSourcePath = "AnalogInputsFrame.FilteredValue10";
			this.dplySpoolPosChannelFiltValuePh2.FontSize = 7.75F;
			this.dplySpoolPosChannelFiltValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelFiltValuePh2, "dplySpoolPosChannelFiltValuePh2");
			this.dplySpoolPosChannelFiltValuePh2.Name = "dplySpoolPosChannelFiltValuePh2";
			this.dplySpoolPosChannelFiltValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelFiltValuePh2.Tag = "10";
			this.dplySpoolPosChannelFiltValuePh2.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelFiltValuePh2_ValueChanged);
			// 
			// dplySpoolPosChannelFiltValuePh1
			// 
			this.dplySpoolPosChannelFiltValuePh1.DataSourcePath = "AnalogInputsFrame.FilteredValue9";
			this.dplySpoolPosChannelFiltValuePh1.FontSize = 7.75F;
			this.dplySpoolPosChannelFiltValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelFiltValuePh1, "dplySpoolPosChannelFiltValuePh1");
			this.dplySpoolPosChannelFiltValuePh1.Name = "dplySpoolPosChannelFiltValuePh1";
			this.dplySpoolPosChannelFiltValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelFiltValuePh1.Tag = "9";
			this.dplySpoolPosChannelFiltValuePh1.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelFiltValuePh1_ValueChanged);
			// 
			// dplySpdChannelFiltValuePh3
			// 
			this.dplySpdChannelFiltValuePh3.DataSourcePath = "AnalogInputsFrame.FilteredValue8";
			this.dplySpdChannelFiltValuePh3.FontSize = 7.75F;
			this.dplySpdChannelFiltValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelFiltValuePh3, "dplySpdChannelFiltValuePh3");
			this.dplySpdChannelFiltValuePh3.Name = "dplySpdChannelFiltValuePh3";
			this.dplySpdChannelFiltValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelFiltValuePh3.Tag = "8";
			this.dplySpdChannelFiltValuePh3.ValueChanged += new System.EventHandler(this.dplySpdChannelFiltValuePh3_ValueChanged);
			// 
			// dplySpdChannelFiltValuePh2
			// 
			this.dplySpdChannelFiltValuePh2.DataSourcePath = "AnalogInputsFrame.FilteredValue7";
			this.dplySpdChannelFiltValuePh2.FontSize = 7.75F;
			this.dplySpdChannelFiltValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelFiltValuePh2, "dplySpdChannelFiltValuePh2");
			this.dplySpdChannelFiltValuePh2.Name = "dplySpdChannelFiltValuePh2";
			this.dplySpdChannelFiltValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelFiltValuePh2.Tag = "7";
			this.dplySpdChannelFiltValuePh2.ValueChanged += new System.EventHandler(this.dplySpdChannelFiltValuePh2_ValueChanged);
			// 
			// dplySpdChannelFiltValuePh1
			// 
			this.dplySpdChannelFiltValuePh1.DataSourcePath = "AnalogInputsFrame.FilteredValue6";
			this.dplySpdChannelFiltValuePh1.FontSize = 7.75F;
			this.dplySpdChannelFiltValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelFiltValuePh1, "dplySpdChannelFiltValuePh1");
			this.dplySpdChannelFiltValuePh1.Name = "dplySpdChannelFiltValuePh1";
			this.dplySpdChannelFiltValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelFiltValuePh1.Tag = "6";
			this.dplySpdChannelFiltValuePh1.ValueChanged += new System.EventHandler(this.dplySpdChannelFiltValuePh1_ValueChanged);
			// 
			// dplyPosChannelFiltValuePh3
			// 
			this.dplyPosChannelFiltValuePh3.DataSourcePath = "AnalogInputsFrame.FilteredValue5";
			this.dplyPosChannelFiltValuePh3.FontSize = 7.75F;
			this.dplyPosChannelFiltValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelFiltValuePh3, "dplyPosChannelFiltValuePh3");
			this.dplyPosChannelFiltValuePh3.Name = "dplyPosChannelFiltValuePh3";
			this.dplyPosChannelFiltValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelFiltValuePh3.Tag = "5";
			this.dplyPosChannelFiltValuePh3.ValueChanged += new System.EventHandler(this.dplyPosChannelFiltValuePh3_ValueChanged);
			// 
			// dplyPosChannelFiltValuePh2
			// 
			this.dplyPosChannelFiltValuePh2.DataSourcePath = "AnalogInputsFrame.FilteredValue4";
			this.dplyPosChannelFiltValuePh2.FontSize = 7.75F;
			this.dplyPosChannelFiltValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelFiltValuePh2, "dplyPosChannelFiltValuePh2");
			this.dplyPosChannelFiltValuePh2.Name = "dplyPosChannelFiltValuePh2";
			this.dplyPosChannelFiltValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelFiltValuePh2.Tag = "4";
			this.dplyPosChannelFiltValuePh2.ValueChanged += new System.EventHandler(this.dplyPosChannelFiltValuePh2_ValueChanged);
			// 
			// dplyPosChannelFiltValuePh1
			// 
			this.dplyPosChannelFiltValuePh1.DataSourcePath = "AnalogInputsFrame.FilteredValue3";
			this.dplyPosChannelFiltValuePh1.FontSize = 7.75F;
			this.dplyPosChannelFiltValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelFiltValuePh1, "dplyPosChannelFiltValuePh1");
			this.dplyPosChannelFiltValuePh1.Name = "dplyPosChannelFiltValuePh1";
			this.dplyPosChannelFiltValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelFiltValuePh1.Tag = "3";
			this.dplyPosChannelFiltValuePh1.ValueChanged += new System.EventHandler(this.dplyPosChannelFiltValuePh1_ValueChanged);
			// 
			// dplyPressChannelFiltValuePh3
			// 
			this.dplyPressChannelFiltValuePh3.DataSourcePath = "AnalogInputsFrame.FilteredValue2";
			this.dplyPressChannelFiltValuePh3.FontSize = 7.75F;
			this.dplyPressChannelFiltValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelFiltValuePh3, "dplyPressChannelFiltValuePh3");
			this.dplyPressChannelFiltValuePh3.Name = "dplyPressChannelFiltValuePh3";
			this.dplyPressChannelFiltValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelFiltValuePh3.Tag = "2";
			this.dplyPressChannelFiltValuePh3.ValueChanged += new System.EventHandler(this.dplyPressChannelFiltValuePh3_ValueChanged);
			// 
			// dplyPressChannelFiltValuePh2
			// 
			this.dplyPressChannelFiltValuePh2.DataSourcePath = "AnalogInputsFrame.FilteredValue1";
			this.dplyPressChannelFiltValuePh2.FontSize = 7.75F;
			this.dplyPressChannelFiltValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelFiltValuePh2, "dplyPressChannelFiltValuePh2");
			this.dplyPressChannelFiltValuePh2.Name = "dplyPressChannelFiltValuePh2";
			this.dplyPressChannelFiltValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelFiltValuePh2.Tag = "1";
			this.dplyPressChannelFiltValuePh2.ValueChanged += new System.EventHandler(this.dplyPressChannelFiltValuePh2_ValueChanged);
			// 
			// dplyPressChannelFiltValuePh1
			// 
			this.dplyPressChannelFiltValuePh1.DataSourcePath = "AnalogInputsFrame.FilteredValue0";
			this.dplyPressChannelFiltValuePh1.FontSize = 7.75F;
			this.dplyPressChannelFiltValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelFiltValuePh1, "dplyPressChannelFiltValuePh1");
			this.dplyPressChannelFiltValuePh1.Name = "dplyPressChannelFiltValuePh1";
			this.dplyPressChannelFiltValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelFiltValuePh1.Tag = "0";
			this.dplyPressChannelFiltValuePh1.ValueChanged += new System.EventHandler(this.dplyPressChannelFiltValuePh1_ValueChanged);
			// 
			// dplySpoolPosChannelValuePh3
			// 
			this.dplySpoolPosChannelValuePh3.DataSourcePath = "AnalogInputsFrame.AIChannel11";
			this.dplySpoolPosChannelValuePh3.FontSize = 7.75F;
			this.dplySpoolPosChannelValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelValuePh3, "dplySpoolPosChannelValuePh3");
			this.dplySpoolPosChannelValuePh3.Name = "dplySpoolPosChannelValuePh3";
			this.dplySpoolPosChannelValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelValuePh3.Tag = "11";
			this.dplySpoolPosChannelValuePh3.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelValuePh3_ValueChanged);
			// 
			// dplySpoolPosChannelValuePh2
			// 
			this.dplySpoolPosChannelValuePh2.DataSourcePath = "AnalogInputsFrame.AIChannel10";
			this.dplySpoolPosChannelValuePh2.FontSize = 7.75F;
			this.dplySpoolPosChannelValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelValuePh2, "dplySpoolPosChannelValuePh2");
			this.dplySpoolPosChannelValuePh2.Name = "dplySpoolPosChannelValuePh2";
			this.dplySpoolPosChannelValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelValuePh2.Tag = "10";
			this.dplySpoolPosChannelValuePh2.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelValuePh2_ValueChanged);
			// 
			// dplySpoolPosChannelValuePh1
			// 
			this.dplySpoolPosChannelValuePh1.DataSourcePath = "AnalogInputsFrame.AIChannel9";
			this.dplySpoolPosChannelValuePh1.FontSize = 7.75F;
			this.dplySpoolPosChannelValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPosChannelValuePh1, "dplySpoolPosChannelValuePh1");
			this.dplySpoolPosChannelValuePh1.Name = "dplySpoolPosChannelValuePh1";
			this.dplySpoolPosChannelValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPosChannelValuePh1.Tag = "9";
			this.dplySpoolPosChannelValuePh1.ValueChanged += new System.EventHandler(this.dplySpoolPosChannelValuePh1_ValueChanged);
			// 
			// dplySpdChannelValuePh3
			// 
			this.dplySpdChannelValuePh3.DataSourcePath = "AnalogInputsFrame.RawValue8";
			this.dplySpdChannelValuePh3.FontSize = 7.75F;
			this.dplySpdChannelValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelValuePh3, "dplySpdChannelValuePh3");
			this.dplySpdChannelValuePh3.Name = "dplySpdChannelValuePh3";
			this.dplySpdChannelValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelValuePh3.Tag = "8";
			this.dplySpdChannelValuePh3.ValueChanged += new System.EventHandler(this.dplySpdChannelValuePh3_ValueChanged);
			// 
			// dplySpdChannelValuePh2
			// 
			this.dplySpdChannelValuePh2.DataSourcePath = "AnalogInputsFrame.RawValue7";
			this.dplySpdChannelValuePh2.FontSize = 7.75F;
			this.dplySpdChannelValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelValuePh2, "dplySpdChannelValuePh2");
			this.dplySpdChannelValuePh2.Name = "dplySpdChannelValuePh2";
			this.dplySpdChannelValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelValuePh2.Tag = "7";
			this.dplySpdChannelValuePh2.ValueChanged += new System.EventHandler(this.dplySpdChannelValuePh2_ValueChanged);
			// 
			// dplySpdChannelValuePh1
			// 
			this.dplySpdChannelValuePh1.DataSourcePath = "AnalogInputsFrame.RawValue6";
			this.dplySpdChannelValuePh1.FontSize = 7.75F;
			this.dplySpdChannelValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplySpdChannelValuePh1, "dplySpdChannelValuePh1");
			this.dplySpdChannelValuePh1.Name = "dplySpdChannelValuePh1";
			this.dplySpdChannelValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpdChannelValuePh1.Tag = "6";
			this.dplySpdChannelValuePh1.ValueChanged += new System.EventHandler(this.dplySpdChannelValuePh1_ValueChanged);
			// 
			// dplyPosChannelValuePh3
			// 
			this.dplyPosChannelValuePh3.DataSourcePath = "AnalogInputsFrame.RawValue5";
			this.dplyPosChannelValuePh3.FontSize = 7.75F;
			this.dplyPosChannelValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelValuePh3, "dplyPosChannelValuePh3");
			this.dplyPosChannelValuePh3.Name = "dplyPosChannelValuePh3";
			this.dplyPosChannelValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelValuePh3.Tag = "5";
			this.dplyPosChannelValuePh3.ValueChanged += new System.EventHandler(this.dplyPosChannelValuePh3_ValueChanged);
			// 
			// dplyPosChannelValuePh2
			// 
			this.dplyPosChannelValuePh2.DataSourcePath = "AnalogInputsFrame.RawValue4";
			this.dplyPosChannelValuePh2.FontSize = 7.75F;
			this.dplyPosChannelValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelValuePh2, "dplyPosChannelValuePh2");
			this.dplyPosChannelValuePh2.Name = "dplyPosChannelValuePh2";
			this.dplyPosChannelValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelValuePh2.Tag = "4";
			this.dplyPosChannelValuePh2.ValueChanged += new System.EventHandler(this.dplyPosChannelValuePh2_ValueChanged);
			// 
			// dplyPosChannelValuePh1
			// 
			this.dplyPosChannelValuePh1.DataSourcePath = "AnalogInputsFrame.RawValue3";
			this.dplyPosChannelValuePh1.FontSize = 7.75F;
			this.dplyPosChannelValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplyPosChannelValuePh1, "dplyPosChannelValuePh1");
			this.dplyPosChannelValuePh1.Name = "dplyPosChannelValuePh1";
			this.dplyPosChannelValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPosChannelValuePh1.Tag = "3";
			this.dplyPosChannelValuePh1.ValueChanged += new System.EventHandler(this.dplyPosChannelValuePh1_ValueChanged);
			// 
			// dplyPressChannelValuePh3
			// 
			this.dplyPressChannelValuePh3.DataSourcePath = "AnalogInputsFrame.RawValue2";
			this.dplyPressChannelValuePh3.FontSize = 7.75F;
			this.dplyPressChannelValuePh3.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelValuePh3, "dplyPressChannelValuePh3");
			this.dplyPressChannelValuePh3.Name = "dplyPressChannelValuePh3";
			this.dplyPressChannelValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelValuePh3.Tag = "2";
			this.dplyPressChannelValuePh3.ValueChanged += new System.EventHandler(this.dplyPressChannelValuePh3_ValueChanged);
			// 
			// dplyPressChannelValuePh2
			// 
			this.dplyPressChannelValuePh2.DataSourcePath = "AnalogInputsFrame.RawValue1";
			this.dplyPressChannelValuePh2.FontSize = 7.75F;
			this.dplyPressChannelValuePh2.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelValuePh2, "dplyPressChannelValuePh2");
			this.dplyPressChannelValuePh2.Name = "dplyPressChannelValuePh2";
			this.dplyPressChannelValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelValuePh2.Tag = "1";
			this.dplyPressChannelValuePh2.ValueChanged += new System.EventHandler(this.dplyPressChannelValuePh2_ValueChanged);
			// 
			// dplyPressChannelValuePh1
			// 
			this.dplyPressChannelValuePh1.DataSourcePath = "AnalogInputsFrame.RawValue0";
			this.dplyPressChannelValuePh1.FontSize = 7.75F;
			this.dplyPressChannelValuePh1.Format = "0.0##";
			resources.ApplyResources(this.dplyPressChannelValuePh1, "dplyPressChannelValuePh1");
			this.dplyPressChannelValuePh1.Name = "dplyPressChannelValuePh1";
			this.dplyPressChannelValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyPressChannelValuePh1.Tag = "0";
			this.dplyPressChannelValuePh1.ValueChanged += new System.EventHandler(this.dplyPressChannelValuePh1_ValueChanged);
			// 
			// dplyPositionRange
			// 
			this.dplyPositionRange.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionRange";
			resources.ApplyResources(this.dplyPositionRange, "dplyPositionRange");
			this.dplyPositionRange.Name = "dplyPositionRange";
			this.dplyPositionRange.ValueChanged += new System.EventHandler(this.dplyPositionRange_ValueChanged);
			// 
			// lblPositionRange
			// 
			resources.ApplyResources(this.lblPositionRange, "lblPositionRange");
			this.lblPositionRange.BackColor = System.Drawing.Color.Transparent;
			this.lblPositionRange.ForeColor = System.Drawing.Color.Black;
			this.lblPositionRange.Name = "lblPositionRange";
			// 
			// cmbPositionRange
			// 
			this.cmbPositionRange.BackColor = System.Drawing.Color.Black;
			this.cmbPositionRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbPositionRange, "cmbPositionRange");
			this.cmbPositionRange.ForeColor = System.Drawing.Color.Yellow;
			this.cmbPositionRange.Items.AddRange(new object[] {
            resources.GetString("cmbPositionRange.Items"),
            resources.GetString("cmbPositionRange.Items1")});
			this.cmbPositionRange.Name = "cmbPositionRange";
			this.cmbPositionRange.SelectedIndexChanged += new System.EventHandler(this.cmbPositionRange_SelectedIndexChanged);
			// 
			// dplySpeedRange
			// 
			this.dplySpeedRange.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedRange";
			resources.ApplyResources(this.dplySpeedRange, "dplySpeedRange");
			this.dplySpeedRange.Name = "dplySpeedRange";
			this.dplySpeedRange.ValueChanged += new System.EventHandler(this.dplySpeedRange_ValueChanged);
			// 
			// lblSpeedRange
			// 
			resources.ApplyResources(this.lblSpeedRange, "lblSpeedRange");
			this.lblSpeedRange.BackColor = System.Drawing.Color.Transparent;
			this.lblSpeedRange.ForeColor = System.Drawing.Color.Black;
			this.lblSpeedRange.Name = "lblSpeedRange";
			// 
			// cmbSpeedRange
			// 
			this.cmbSpeedRange.BackColor = System.Drawing.Color.Black;
			this.cmbSpeedRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSpeedRange, "cmbSpeedRange");
			this.cmbSpeedRange.ForeColor = System.Drawing.Color.Yellow;
			this.cmbSpeedRange.Items.AddRange(new object[] {
            resources.GetString("cmbSpeedRange.Items"),
            resources.GetString("cmbSpeedRange.Items1")});
			this.cmbSpeedRange.Name = "cmbSpeedRange";
			this.cmbSpeedRange.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedRange_SelectedIndexChanged);
			// 
			// pnlReservedAux
			// 
			this.pnlReservedAux.Controls.Add(this.fpnlReserved);
			resources.ApplyResources(this.pnlReservedAux, "pnlReservedAux");
			this.pnlReservedAux.Name = "pnlReservedAux";
			// 
			// fpnlReserved
			// 
			resources.ApplyResources(this.fpnlReserved, "fpnlReserved");
			this.fpnlReserved.BackColor = System.Drawing.Color.Transparent;
			this.fpnlReserved.Controls.Add(this.panel7);
			this.fpnlReserved.Controls.Add(this.panel8);
			this.fpnlReserved.Controls.Add(this.panel9);
			this.fpnlReserved.Controls.Add(this.panel10);
			this.fpnlReserved.Name = "fpnlReserved";
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label8);
			this.panel7.Controls.Add(this.dplyChannelValueReserved1);
			this.panel7.Controls.Add(this.dplyChannelFiltValueReserved1);
			this.panel7.Controls.Add(this.btnChannelReserved1);
			this.panel7.Controls.Add(this.numericInput26);
			this.panel7.Controls.Add(this.checkBoxDisplay13);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Name = "label8";
			// 
			// dplyChannelValueReserved1
			// 
			this.dplyChannelValueReserved1.DataSourcePath = "AnalogInputsFrame.AIChannel12";
			resources.ApplyResources(this.dplyChannelValueReserved1, "dplyChannelValueReserved1");
			this.dplyChannelValueReserved1.Name = "dplyChannelValueReserved1";
			this.dplyChannelValueReserved1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelValueReserved1.Tag = "12";
			// 
			// dplyChannelFiltValueReserved1
			// 
			this.dplyChannelFiltValueReserved1.DataSourcePath = "AnalogInputsFrame.FilteredValue12";
			resources.ApplyResources(this.dplyChannelFiltValueReserved1, "dplyChannelFiltValueReserved1");
			this.dplyChannelFiltValueReserved1.Name = "dplyChannelFiltValueReserved1";
			this.dplyChannelFiltValueReserved1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelFiltValueReserved1.Tag = "12";
			// 
			// btnChannelReserved1
			// 
			this.btnChannelReserved1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved1].Chann" +
				"elNumber";
			this.btnChannelReserved1.Format = "0";
			resources.ApplyResources(this.btnChannelReserved1, "btnChannelReserved1");
			this.btnChannelReserved1.MaxValue = "15";
			this.btnChannelReserved1.Name = "btnChannelReserved1";
			this.btnChannelReserved1.NumericType = SelviVex.Widgets.Data.NumericType.Int;
			this.btnChannelReserved1.ValueChanged += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			this.btnChannelReserved1.ValueChangedUI += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			// 
			// numericInput26
			// 
			this.numericInput26.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved1].LPFi" +
				"lterCutOff";
			this.numericInput26.Format = "0.00##";
			resources.ApplyResources(this.numericInput26, "numericInput26");
			this.numericInput26.Name = "numericInput26";
			this.numericInput26.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// checkBoxDisplay13
			// 
			resources.ApplyResources(this.checkBoxDisplay13, "checkBoxDisplay13");
			this.checkBoxDisplay13.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved1].LPFi" +
				"lterEnabled";
			this.checkBoxDisplay13.Name = "checkBoxDisplay13";
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel8.Controls.Add(this.label9);
			this.panel8.Controls.Add(this.dplyChannelValueReserved2);
			this.panel8.Controls.Add(this.dplyChannelFiltValueReserved2);
			this.panel8.Controls.Add(this.btnChannelReserved2);
			this.panel8.Controls.Add(this.numericInput28);
			this.panel8.Controls.Add(this.checkBoxDisplay14);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Name = "label9";
			// 
			// dplyChannelValueReserved2
			// 
			this.dplyChannelValueReserved2.DataSourcePath = "AnalogInputsFrame.AIChannel13";
			resources.ApplyResources(this.dplyChannelValueReserved2, "dplyChannelValueReserved2");
			this.dplyChannelValueReserved2.Name = "dplyChannelValueReserved2";
			this.dplyChannelValueReserved2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelValueReserved2.Tag = "13";
			// 
			// dplyChannelFiltValueReserved2
			// 
			this.dplyChannelFiltValueReserved2.DataSourcePath = "AnalogInputsFrame.FilteredValue13";
			resources.ApplyResources(this.dplyChannelFiltValueReserved2, "dplyChannelFiltValueReserved2");
			this.dplyChannelFiltValueReserved2.Name = "dplyChannelFiltValueReserved2";
			this.dplyChannelFiltValueReserved2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelFiltValueReserved2.Tag = "13";
			// 
			// btnChannelReserved2
			// 
			this.btnChannelReserved2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved2].Chann" +
				"elNumber";
			this.btnChannelReserved2.Format = "0";
			resources.ApplyResources(this.btnChannelReserved2, "btnChannelReserved2");
			this.btnChannelReserved2.MaxValue = "15";
			this.btnChannelReserved2.Name = "btnChannelReserved2";
			this.btnChannelReserved2.NumericType = SelviVex.Widgets.Data.NumericType.Int;
			this.btnChannelReserved2.ValueChanged += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			this.btnChannelReserved2.ValueChangedUI += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			// 
			// numericInput28
			// 
			this.numericInput28.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved2].LPFi" +
				"lterCutOff";
			this.numericInput28.Format = "0.00##";
			resources.ApplyResources(this.numericInput28, "numericInput28");
			this.numericInput28.Name = "numericInput28";
			this.numericInput28.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// checkBoxDisplay14
			// 
			resources.ApplyResources(this.checkBoxDisplay14, "checkBoxDisplay14");
			this.checkBoxDisplay14.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved2].LPFi" +
				"lterEnabled";
			this.checkBoxDisplay14.Name = "checkBoxDisplay14";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label10);
			this.panel9.Controls.Add(this.dplyChannelValueReserved3);
			this.panel9.Controls.Add(this.dplyChannelFiltValueReserved3);
			this.panel9.Controls.Add(this.btnChannelReserved3);
			this.panel9.Controls.Add(this.numericInput30);
			this.panel9.Controls.Add(this.checkBoxDisplay15);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Name = "label10";
			// 
			// dplyChannelValueReserved3
			// 
			this.dplyChannelValueReserved3.DataSourcePath = "AnalogInputsFrame.AIChannel14";
			resources.ApplyResources(this.dplyChannelValueReserved3, "dplyChannelValueReserved3");
			this.dplyChannelValueReserved3.Name = "dplyChannelValueReserved3";
			this.dplyChannelValueReserved3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelValueReserved3.Tag = "14";
			// 
			// dplyChannelFiltValueReserved3
			// 
			this.dplyChannelFiltValueReserved3.DataSourcePath = "AnalogInputsFrame.FilteredValue14";
			resources.ApplyResources(this.dplyChannelFiltValueReserved3, "dplyChannelFiltValueReserved3");
			this.dplyChannelFiltValueReserved3.Name = "dplyChannelFiltValueReserved3";
			this.dplyChannelFiltValueReserved3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelFiltValueReserved3.Tag = "14";
			// 
			// btnChannelReserved3
			// 
			this.btnChannelReserved3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved3].Chann" +
				"elNumber";
			this.btnChannelReserved3.Format = "0";
			resources.ApplyResources(this.btnChannelReserved3, "btnChannelReserved3");
			this.btnChannelReserved3.MaxValue = "15";
			this.btnChannelReserved3.Name = "btnChannelReserved3";
			this.btnChannelReserved3.NumericType = SelviVex.Widgets.Data.NumericType.Int;
			this.btnChannelReserved3.ValueChanged += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			this.btnChannelReserved3.ValueChangedUI += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			// 
			// numericInput30
			// 
			this.numericInput30.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved3].LPFi" +
				"lterCutOff";
			this.numericInput30.Format = "0.00##";
			resources.ApplyResources(this.numericInput30, "numericInput30");
			this.numericInput30.Name = "numericInput30";
			this.numericInput30.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// checkBoxDisplay15
			// 
			resources.ApplyResources(this.checkBoxDisplay15, "checkBoxDisplay15");
			this.checkBoxDisplay15.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved3].LPFi" +
				"lterEnabled";
			this.checkBoxDisplay15.Name = "checkBoxDisplay15";
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel10.Controls.Add(this.label11);
			this.panel10.Controls.Add(this.dplyChannelValueReserved4);
			this.panel10.Controls.Add(this.dplyChannelFiltValueReserved4);
			this.panel10.Controls.Add(this.btnChannelReserved4);
			this.panel10.Controls.Add(this.numericInput32);
			this.panel10.Controls.Add(this.checkBoxDisplay16);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Name = "label11";
			// 
			// dplyChannelValueReserved4
			// 
			this.dplyChannelValueReserved4.DataSourcePath = "AnalogInputsFrame.AIChannel15";
			resources.ApplyResources(this.dplyChannelValueReserved4, "dplyChannelValueReserved4");
			this.dplyChannelValueReserved4.Name = "dplyChannelValueReserved4";
			this.dplyChannelValueReserved4.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelValueReserved4.Tag = "15";
			// 
			// dplyChannelFiltValueReserved4
			// 
			this.dplyChannelFiltValueReserved4.DataSourcePath = "AnalogInputsFrame.FilteredValue15";
			resources.ApplyResources(this.dplyChannelFiltValueReserved4, "dplyChannelFiltValueReserved4");
			this.dplyChannelFiltValueReserved4.Name = "dplyChannelFiltValueReserved4";
			this.dplyChannelFiltValueReserved4.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyChannelFiltValueReserved4.Tag = "15";
			// 
			// btnChannelReserved4
			// 
			this.btnChannelReserved4.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved4].Chann" +
				"elNumber";
			this.btnChannelReserved4.Format = "0";
			resources.ApplyResources(this.btnChannelReserved4, "btnChannelReserved4");
			this.btnChannelReserved4.MaxValue = "15";
			this.btnChannelReserved4.Name = "btnChannelReserved4";
			this.btnChannelReserved4.NumericType = SelviVex.Widgets.Data.NumericType.Int;
			this.btnChannelReserved4.ValueChanged += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			this.btnChannelReserved4.ValueChangedUI += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			// 
			// numericInput32
			// 
			this.numericInput32.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved4].LPFi" +
				"lterCutOff";
			this.numericInput32.Format = "0.00##";
			resources.ApplyResources(this.numericInput32, "numericInput32");
			this.numericInput32.Name = "numericInput32";
			this.numericInput32.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// checkBoxDisplay16
			// 
			resources.ApplyResources(this.checkBoxDisplay16, "checkBoxDisplay16");
			this.checkBoxDisplay16.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved4].LPFi" +
				"lterEnabled";
			this.checkBoxDisplay16.Name = "checkBoxDisplay16";
			// 
			// pnlSpoolPositionOffset
			// 
			this.pnlSpoolPositionOffset.Controls.Add(this.label5);
			this.pnlSpoolPositionOffset.Controls.Add(this.dplySpoolPositionOffsetPhase3);
			this.pnlSpoolPositionOffset.Controls.Add(this.dplySpoolPositionOffsetPhase2);
			this.pnlSpoolPositionOffset.Controls.Add(this.dplySpoolPositionOffsetPhase1);
			resources.ApplyResources(this.pnlSpoolPositionOffset, "pnlSpoolPositionOffset");
			this.pnlSpoolPositionOffset.Name = "pnlSpoolPositionOffset";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Name = "label5";
			// 
			// dplySpoolPositionOffsetPhase3
			// 
			this.dplySpoolPositionOffsetPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh3" +
				"].Offset";
			this.dplySpoolPositionOffsetPhase3.FontSize = 7.75F;
			this.dplySpoolPositionOffsetPhase3.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionOffsetPhase3, "dplySpoolPositionOffsetPhase3");
			this.dplySpoolPositionOffsetPhase3.Name = "dplySpoolPositionOffsetPhase3";
			this.dplySpoolPositionOffsetPhase3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplySpoolPositionOffsetPhase2
			// 
			this.dplySpoolPositionOffsetPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh2" +
				"].Offset";
			this.dplySpoolPositionOffsetPhase2.FontSize = 7.75F;
			this.dplySpoolPositionOffsetPhase2.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionOffsetPhase2, "dplySpoolPositionOffsetPhase2");
			this.dplySpoolPositionOffsetPhase2.Name = "dplySpoolPositionOffsetPhase2";
			this.dplySpoolPositionOffsetPhase2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplySpoolPositionOffsetPhase1
			// 
			this.dplySpoolPositionOffsetPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1" +
				"].Offset";
			this.dplySpoolPositionOffsetPhase1.FontSize = 7.75F;
			this.dplySpoolPositionOffsetPhase1.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionOffsetPhase1, "dplySpoolPositionOffsetPhase1");
			this.dplySpoolPositionOffsetPhase1.Name = "dplySpoolPositionOffsetPhase1";
			this.dplySpoolPositionOffsetPhase1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplySpoolPositionRange
			// 
			this.dplySpoolPositionRange.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionRange";
			resources.ApplyResources(this.dplySpoolPositionRange, "dplySpoolPositionRange");
			this.dplySpoolPositionRange.Name = "dplySpoolPositionRange";
			this.dplySpoolPositionRange.ValueChanged += new System.EventHandler(this.dplySpoolPositionRange_ValueChanged);
			// 
			// lblSpoolPositionRange
			// 
			resources.ApplyResources(this.lblSpoolPositionRange, "lblSpoolPositionRange");
			this.lblSpoolPositionRange.BackColor = System.Drawing.Color.Transparent;
			this.lblSpoolPositionRange.ForeColor = System.Drawing.Color.Black;
			this.lblSpoolPositionRange.Name = "lblSpoolPositionRange";
			// 
			// cmbSpoolPositionRange
			// 
			this.cmbSpoolPositionRange.BackColor = System.Drawing.Color.Black;
			this.cmbSpoolPositionRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSpoolPositionRange, "cmbSpoolPositionRange");
			this.cmbSpoolPositionRange.ForeColor = System.Drawing.Color.Yellow;
			this.cmbSpoolPositionRange.Items.AddRange(new object[] {
            resources.GetString("cmbSpoolPositionRange.Items"),
            resources.GetString("cmbSpoolPositionRange.Items1")});
			this.cmbSpoolPositionRange.Name = "cmbSpoolPositionRange";
			this.cmbSpoolPositionRange.SelectedIndexChanged += new System.EventHandler(this.cmbSpoolPositionRange_SelectedIndexChanged);
			// 
			// pnlSpoolPositionCircuit
			// 
			this.pnlSpoolPositionCircuit.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlSpoolPositionCircuit, "pnlSpoolPositionCircuit");
			this.pnlSpoolPositionCircuit.Name = "pnlSpoolPositionCircuit";
			this.pnlSpoolPositionCircuit.Tag = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionRange";
			this.pnlSpoolPositionCircuit.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCircuit_Paint);
			// 
			// pnlSpoolPositionMultiplier
			// 
			this.pnlSpoolPositionMultiplier.Controls.Add(this.dplySpoolPositionMultiplierPhase3);
			this.pnlSpoolPositionMultiplier.Controls.Add(this.dplySpoolPositionMultiplierPhase2);
			this.pnlSpoolPositionMultiplier.Controls.Add(this.dplySpoolPositionMultiplierPhase1);
			this.pnlSpoolPositionMultiplier.Controls.Add(this.label25);
			resources.ApplyResources(this.pnlSpoolPositionMultiplier, "pnlSpoolPositionMultiplier");
			this.pnlSpoolPositionMultiplier.Name = "pnlSpoolPositionMultiplier";
			// 
			// dplySpoolPositionMultiplierPhase3
			// 
			this.dplySpoolPositionMultiplierPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh3" +
				"].Multiplier";
			this.dplySpoolPositionMultiplierPhase3.FontSize = 7.75F;
			this.dplySpoolPositionMultiplierPhase3.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionMultiplierPhase3, "dplySpoolPositionMultiplierPhase3");
			this.dplySpoolPositionMultiplierPhase3.Name = "dplySpoolPositionMultiplierPhase3";
			this.dplySpoolPositionMultiplierPhase3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplySpoolPositionMultiplierPhase2
			// 
			this.dplySpoolPositionMultiplierPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh2" +
				"].Multiplier";
			this.dplySpoolPositionMultiplierPhase2.FontSize = 7.75F;
			this.dplySpoolPositionMultiplierPhase2.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionMultiplierPhase2, "dplySpoolPositionMultiplierPhase2");
			this.dplySpoolPositionMultiplierPhase2.Name = "dplySpoolPositionMultiplierPhase2";
			this.dplySpoolPositionMultiplierPhase2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplySpoolPositionMultiplierPhase1
			// 
			this.dplySpoolPositionMultiplierPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1" +
				"].Multiplier";
			this.dplySpoolPositionMultiplierPhase1.FontSize = 7.75F;
			this.dplySpoolPositionMultiplierPhase1.Format = "0.0##";
			resources.ApplyResources(this.dplySpoolPositionMultiplierPhase1, "dplySpoolPositionMultiplierPhase1");
			this.dplySpoolPositionMultiplierPhase1.Name = "dplySpoolPositionMultiplierPhase1";
			this.dplySpoolPositionMultiplierPhase1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Name = "label25";
			// 
			// dplySpoolPositionChannelFiltValuePh3
			// 
			resources.ApplyResources(this.dplySpoolPositionChannelFiltValuePh3, "dplySpoolPositionChannelFiltValuePh3");
			this.dplySpoolPositionChannelFiltValuePh3.Name = "dplySpoolPositionChannelFiltValuePh3";
			this.dplySpoolPositionChannelFiltValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPositionChannelFiltValuePh3.Tag = "11";
			// 
			// dplySpoolPositionChannelFiltValuePh2
			// 
			resources.ApplyResources(this.dplySpoolPositionChannelFiltValuePh2, "dplySpoolPositionChannelFiltValuePh2");
			this.dplySpoolPositionChannelFiltValuePh2.Name = "dplySpoolPositionChannelFiltValuePh2";
			this.dplySpoolPositionChannelFiltValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPositionChannelFiltValuePh2.Tag = "10";
			// 
			// dplySpoolPositionChannelFiltValuePh1
			// 
			resources.ApplyResources(this.dplySpoolPositionChannelFiltValuePh1, "dplySpoolPositionChannelFiltValuePh1");
			this.dplySpoolPositionChannelFiltValuePh1.Name = "dplySpoolPositionChannelFiltValuePh1";
			this.dplySpoolPositionChannelFiltValuePh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPositionChannelFiltValuePh1.Tag = "9";
			// 
			// btnCutoffSpoolPos3
			// 
			this.btnCutoffSpoolPos3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh3" +
				"].LPFilterCutOff";
			this.btnCutoffSpoolPos3.Format = "0.00##";
			resources.ApplyResources(this.btnCutoffSpoolPos3, "btnCutoffSpoolPos3");
			this.btnCutoffSpoolPos3.Name = "btnCutoffSpoolPos3";
			this.btnCutoffSpoolPos3.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// btnCutoffSpoolPos2
			// 
			this.btnCutoffSpoolPos2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh2" +
				"].LPFilterCutOff";
			this.btnCutoffSpoolPos2.Format = "0.00##";
			resources.ApplyResources(this.btnCutoffSpoolPos2, "btnCutoffSpoolPos2");
			this.btnCutoffSpoolPos2.Name = "btnCutoffSpoolPos2";
			this.btnCutoffSpoolPos2.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// btnCutoffSpoolPos1
			// 
			this.btnCutoffSpoolPos1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1" +
				"].LPFilterCutOff";
			this.btnCutoffSpoolPos1.Format = "0.00##";
			resources.ApplyResources(this.btnCutoffSpoolPos1, "btnCutoffSpoolPos1");
			this.btnCutoffSpoolPos1.Name = "btnCutoffSpoolPos1";
			this.btnCutoffSpoolPos1.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
			// 
			// chkBoxFilterSpoolPos3
			// 
			this.chkBoxFilterSpoolPos3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh3" +
				"].LPFilterEnabled";
			resources.ApplyResources(this.chkBoxFilterSpoolPos3, "chkBoxFilterSpoolPos3");
			this.chkBoxFilterSpoolPos3.Name = "chkBoxFilterSpoolPos3";
			// 
			// chkBoxFilterSpoolPos2
			// 
			this.chkBoxFilterSpoolPos2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh2" +
				"].LPFilterEnabled";
			resources.ApplyResources(this.chkBoxFilterSpoolPos2, "chkBoxFilterSpoolPos2");
			this.chkBoxFilterSpoolPos2.Name = "chkBoxFilterSpoolPos2";
			// 
			// chkBoxFilterSpoolPos1
			// 
			this.chkBoxFilterSpoolPos1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1" +
				"].LPFilterEnabled";
			resources.ApplyResources(this.chkBoxFilterSpoolPos1, "chkBoxFilterSpoolPos1");
			this.chkBoxFilterSpoolPos1.Name = "chkBoxFilterSpoolPos1";
			// 
			// btnSpoolPositionChannelPh3
			// 
			this.btnSpoolPositionChannelPh3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh3" +
				"].ChannelNumber";
			this.btnSpoolPositionChannelPh3.Format = "0";
			resources.ApplyResources(this.btnSpoolPositionChannelPh3, "btnSpoolPositionChannelPh3");
			this.btnSpoolPositionChannelPh3.MaxValue = "15";
			this.btnSpoolPositionChannelPh3.Name = "btnSpoolPositionChannelPh3";
			this.btnSpoolPositionChannelPh3.NumericType = SelviVex.Widgets.Data.NumericType.Int;
			this.btnSpoolPositionChannelPh3.ValueChanged += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			this.btnSpoolPositionChannelPh3.ValueChangedUI += new System.EventHandler(this.btnInputChannel_ValueChangedUI);
			// 
			// dplySpoolPositionChannelValuePh3
			// 
			resources.ApplyResources(this.dplySpoolPositionChannelValuePh3, "dplySpoolPositionChannelValuePh3");
			this.dplySpoolPositionChannelValuePh3.Name = "dplySpoolPositionChannelValuePh3";
			this.dplySpoolPositionChannelValuePh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPositionChannelValuePh3.Tag = "11";
			// 
			// dplySpoolPositionChannelValuePh2
			// 
			resources.ApplyResources(this.dplySpoolPositionChannelValuePh2, "dplySpoolPositionChannelValuePh2");
			this.dplySpoolPositionChannelValuePh2.Name = "dplySpoolPositionChannelValuePh2";
			this.dplySpoolPositionChannelValuePh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplySpoolPositionChannelValuePh2.Tag = "10";
		}
	}
}
