using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Web;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using DevExpress.XtraTab;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Screens;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Builds part of this screen's controls. Phase checkboxes carry their phase number in Tag
        /// for a shared Click handler, and all three electrode status displays share one
        /// ValueChanged handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectrodeSpeedTest));
            this.ckbVTElectrodoPos3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbVTElectrodoPos2 = new SelviVex.Widgets.CustomCheckBox();
            this.lblVTElectrodePos = new System.Windows.Forms.Label();
            this.lblx2 = new SelviVex.Widgets.CustomLabel();
            this.ckbVTImpedance1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbVTImpedance3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbVTImpedance2 = new SelviVex.Widgets.CustomCheckBox();
            this.lblVTImpedance = new System.Windows.Forms.Label();
            this.lblx1 = new SelviVex.Widgets.CustomLabel();
            this.btnVTUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnVTUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnVTScaling = new SelviVex.Widgets.CustomButton();
            this.graphValveTestRT = new SelviVex.Widgets.Data.CustomZedGraph();
            this.tabVTAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.tmrTestDuration = new System.Windows.Forms.Timer(this.components);
            this.dhGTShaperT1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhGTShaperT2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.picSTStatus = new System.Windows.Forms.PictureBox();
            this.picGTStatus = new System.Windows.Forms.PictureBox();
            this.picFRTStatus = new System.Windows.Forms.PictureBox();
            this.picVTStatus = new System.Windows.Forms.PictureBox();
            this.pnlTestsStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTestsStatus = new SelviVex.Widgets.CustomLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhGainTestModelVersion = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhGainTestTimeStamp = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.customGroupBox5.SuspendLayout();
            this.pnlGTAnalysisHeader.SuspendLayout();
            this.customPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstGTParamsT2)).BeginInit();
            this.customPanel10.SuspendLayout();
            this.customPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstGTParamsT1)).BeginInit();
            this.pnlSetUpValveTest.SuspendLayout();
            this.pnlVTConfig.SuspendLayout();
            this.customGroupBox7.SuspendLayout();
            this.pnlVTAnalisisHeader.SuspendLayout();
            this.customPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVTParamsT1)).BeginInit();
            this.customPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVTParamsT2)).BeginInit();
            this.pnlSetUpSpeedTest.SuspendLayout();
            this.pnlSTConfig.SuspendLayout();
            this.gpbTrendings.SuspendLayout();
            this.customGroupBox6.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.customPanel12.SuspendLayout();
            this.pnlSTAnalysisHeader.SuspendLayout();
            this.pnlShiftOptions.SuspendLayout();
            this.pnlSTShiftOptPh1.SuspendLayout();
            this.pnlSTShiftOptPh2.SuspendLayout();
            this.pnlSTShiftOptPh3.SuspendLayout();
            this.customPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSTParamsT2)).BeginInit();
            this.pnlAnalysisTest1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSTParamsT1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.customPanel8.SuspendLayout();
            this.graphPanel3.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTest)).BeginInit();
            this.tabControlTest.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSpeedTest)).BeginInit();
            this.tabSpeedTest.SuspendLayout();
            this.tabSTExec.SuspendLayout();
            this.tabSTAnalysis.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGainTest)).BeginInit();
            this.tabGainTest.SuspendLayout();
            this.tabGTExec.SuspendLayout();
            this.customGroupBox9.SuspendLayout();
            this.pnlSetUpGainTest.SuspendLayout();
            this.pnlGTConfig.SuspendLayout();
            this.tabGTAnalysis.SuspendLayout();
            this.customGroupBox4.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFRTest)).BeginInit();
            this.tabFRTest.SuspendLayout();
            this.tabExecution.SuspendLayout();
            this.customGroupBox10.SuspendLayout();
            this.pnlFRTSetUp.SuspendLayout();
            this.pnlFRTConfig.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            this.customGroupBox11.SuspendLayout();
            this.customGroupBox12.SuspendLayout();
            this.customPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFRTParamsT2)).BeginInit();
            this.pnlFRTAnalysisHeader.SuspendLayout();
            this.customPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFRTParamsT1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabValveTest)).BeginInit();
            this.tabValveTest.SuspendLayout();
            this.tabVTExec.SuspendLayout();
            this.customGroupBox8.SuspendLayout();
            this.tabVTAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFRTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVTStatus)).BeginInit();
            this.pnlTestsStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // customGroupBox5
            // 
            resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
            this.customGroupBox5.Controls.Add(this.pnlGTAnalysisHeader);
            this.customGroupBox5.Name = "customGroupBox5";
            this.customGroupBox5.TitleHeight = 18;
            this.toolTip.SetToolTip(this.customGroupBox5, resources.GetString("customGroupBox5.ToolTip"));
            // 
            // pnlGTAnalysisHeader
            // 
            resources.ApplyResources(this.pnlGTAnalysisHeader, "pnlGTAnalysisHeader");
            this.pnlGTAnalysisHeader.Controls.Add(this.customPanel4);
            this.pnlGTAnalysisHeader.Controls.Add(this.customPanel10);
            this.pnlGTAnalysisHeader.Controls.Add(this.customPanel3);
            this.pnlGTAnalysisHeader.Name = "pnlGTAnalysisHeader";
            this.toolTip.SetToolTip(this.pnlGTAnalysisHeader, resources.GetString("pnlGTAnalysisHeader.ToolTip"));
            // 
            // customPanel4
            // 
            resources.ApplyResources(this.customPanel4, "customPanel4");
            this.customPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.btnGTShaperT2);
            this.customPanel4.Controls.Add(this.lstGTParamsT2);
            this.customPanel4.Controls.Add(this.label28);
            this.customPanel4.Controls.Add(this.label29);
            this.customPanel4.Controls.Add(this.label49);
            this.customPanel4.Controls.Add(this.lblGTMinSpeedT2Ph3);
            this.customPanel4.Controls.Add(this.lblGTMaxSpeedT2Ph1);
            this.customPanel4.Controls.Add(this.lblGTMaxSpeedT2Ph3);
            this.customPanel4.Controls.Add(this.lblGTMaxSpeedT2Ph2);
            this.customPanel4.Controls.Add(this.lblGTMinSpeedT2Ph1);
            this.customPanel4.Controls.Add(this.lblGTMinSpeedT2Ph2);
            this.customPanel4.Controls.Add(this.btnGTSaveT2);
            this.customPanel4.Controls.Add(this.btnGTLoadT2);
            this.customPanel4.Controls.Add(this.cmbGTStageT2);
            this.customPanel4.Controls.Add(this.customLabel8);
            this.customPanel4.Controls.Add(this.ckbGTAnalysisT2Ph3);
            this.customPanel4.Controls.Add(this.ckbGTAnalysisT2Ph2);
            this.customPanel4.Controls.Add(this.ckbGTAnalysisT2Ph1);
            this.customPanel4.Controls.Add(this.customLabel37);
            this.customPanel4.Controls.Add(this.lblGT2Name);
            this.customPanel4.Controls.Add(this.label74);
            this.customPanel4.Controls.Add(this.label75);
            this.customPanel4.Name = "customPanel4";
            this.toolTip.SetToolTip(this.customPanel4, resources.GetString("customPanel4.ToolTip"));
            // 
            // btnGTShaperT2
            // 
            resources.ApplyResources(this.btnGTShaperT2, "btnGTShaperT2");
            this.btnGTShaperT2.Name = "btnGTShaperT2";
            this.toolTip.SetToolTip(this.btnGTShaperT2, resources.GetString("btnGTShaperT2.ToolTip"));
            this.btnGTShaperT2.TextChanged += new System.EventHandler(this.btnGTShaperT2_TextChanged);
            this.btnGTShaperT2.Click += new System.EventHandler(this.btnGTShaperT2_Click);
            // 
            // lstGTParamsT2
            // 
            resources.ApplyResources(this.lstGTParamsT2, "lstGTParamsT2");
            this.lstGTParamsT2.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstGTParamsT2.Appearance.Options.UseBackColor = true;
            this.lstGTParamsT2.Name = "lstGTParamsT2";
            this.lstGTParamsT2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstGTParamsT2.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstGTParamsT2, resources.GetString("lstGTParamsT2.ToolTip"));
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.MediumBlue;
            this.label28.Name = "label28";
            this.toolTip.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Firebrick;
            this.label29.Name = "label29";
            this.toolTip.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Name = "label49";
            this.toolTip.SetToolTip(this.label49, resources.GetString("label49.ToolTip"));
            // 
            // lblGTMinSpeedT2Ph3
            // 
            resources.ApplyResources(this.lblGTMinSpeedT2Ph3, "lblGTMinSpeedT2Ph3");
            this.lblGTMinSpeedT2Ph3.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
            this.lblGTMinSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT2Ph3.Format = "0.0";
            this.lblGTMinSpeedT2Ph3.Name = "lblGTMinSpeedT2Ph3";
            this.lblGTMinSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT2Ph3.Smooth = true;
            // 
            // lblGTMaxSpeedT2Ph1
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT2Ph1, "lblGTMaxSpeedT2Ph1");
            this.lblGTMaxSpeedT2Ph1.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            this.lblGTMaxSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT2Ph1.Format = "0.0";
            this.lblGTMaxSpeedT2Ph1.Name = "lblGTMaxSpeedT2Ph1";
            this.lblGTMaxSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMaxSpeedT2Ph3
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT2Ph3, "lblGTMaxSpeedT2Ph3");
            this.lblGTMaxSpeedT2Ph3.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            this.lblGTMaxSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT2Ph3.Format = "0.0";
            this.lblGTMaxSpeedT2Ph3.Name = "lblGTMaxSpeedT2Ph3";
            this.lblGTMaxSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMaxSpeedT2Ph2
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT2Ph2, "lblGTMaxSpeedT2Ph2");
            this.lblGTMaxSpeedT2Ph2.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            this.lblGTMaxSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT2Ph2.Format = "0.0";
            this.lblGTMaxSpeedT2Ph2.Name = "lblGTMaxSpeedT2Ph2";
            this.lblGTMaxSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMinSpeedT2Ph1
            // 
            resources.ApplyResources(this.lblGTMinSpeedT2Ph1, "lblGTMinSpeedT2Ph1");
            this.lblGTMinSpeedT2Ph1.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
            this.lblGTMinSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT2Ph1.Format = "0.0";
            this.lblGTMinSpeedT2Ph1.Name = "lblGTMinSpeedT2Ph1";
            this.lblGTMinSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT2Ph1.Smooth = true;
            // 
            // lblGTMinSpeedT2Ph2
            // 
            resources.ApplyResources(this.lblGTMinSpeedT2Ph2, "lblGTMinSpeedT2Ph2");
            this.lblGTMinSpeedT2Ph2.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
            this.lblGTMinSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT2Ph2.Format = "0.0";
            this.lblGTMinSpeedT2Ph2.Name = "lblGTMinSpeedT2Ph2";
            this.lblGTMinSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT2Ph2.Smooth = true;
            // 
            // btnGTSaveT2
            // 
            resources.ApplyResources(this.btnGTSaveT2, "btnGTSaveT2");
            this.btnGTSaveT2.ButtonType = SelviVex.Widgets.ButtonType.Save;
            this.btnGTSaveT2.Name = "btnGTSaveT2";
            this.btnGTSaveT2.Tag = "";
            this.toolTip.SetToolTip(this.btnGTSaveT2, resources.GetString("btnGTSaveT2.ToolTip"));
            this.btnGTSaveT2.VisualStyle = SelviVex.Widgets.ButtonStyle.MidBlue;
            this.btnGTSaveT2.Click += new System.EventHandler(this.btnGTSaveAsT2_Click);
            // 
            // btnGTLoadT2
            // 
            resources.ApplyResources(this.btnGTLoadT2, "btnGTLoadT2");
            this.btnGTLoadT2.Name = "btnGTLoadT2";
            this.toolTip.SetToolTip(this.btnGTLoadT2, resources.GetString("btnGTLoadT2.ToolTip"));
            this.btnGTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.MidBlue;
            this.btnGTLoadT2.Click += new System.EventHandler(this.btnGTLoadT2_Click);
            // 
            // cmbGTStageT2
            // 
            resources.ApplyResources(this.cmbGTStageT2, "cmbGTStageT2");
            this.cmbGTStageT2.BackColor = System.Drawing.Color.Navy;
            this.cmbGTStageT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGTStageT2.ForeColor = System.Drawing.Color.White;
            this.cmbGTStageT2.FormattingEnabled = true;
            this.cmbGTStageT2.Items.AddRange(new object[] {
            resources.GetString("cmbGTStageT2.Items"),
            resources.GetString("cmbGTStageT2.Items1"),
            resources.GetString("cmbGTStageT2.Items2")});
            this.cmbGTStageT2.Name = "cmbGTStageT2";
            this.toolTip.SetToolTip(this.cmbGTStageT2, resources.GetString("cmbGTStageT2.ToolTip"));
            this.cmbGTStageT2.SelectedIndexChanged += new System.EventHandler(this.cmbGTStageT2_SelectedIndexChanged);
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel8, resources.GetString("customLabel8.ToolTip"));
            // 
            // ckbGTAnalysisT2Ph3
            // 
            resources.ApplyResources(this.ckbGTAnalysisT2Ph3, "ckbGTAnalysisT2Ph3");
            this.ckbGTAnalysisT2Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT2Ph3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbGTAnalysisT2Ph3.Name = "ckbGTAnalysisT2Ph3";
            this.ckbGTAnalysisT2Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT2Ph3, resources.GetString("ckbGTAnalysisT2Ph3.ToolTip"));
            this.ckbGTAnalysisT2Ph3.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT2Ph3.Click += new System.EventHandler(this.ckbGTAnalysisT2Ph_CheckedChanged);
            // 
            // ckbGTAnalysisT2Ph2
            // 
            resources.ApplyResources(this.ckbGTAnalysisT2Ph2, "ckbGTAnalysisT2Ph2");
            this.ckbGTAnalysisT2Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT2Ph2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbGTAnalysisT2Ph2.Name = "ckbGTAnalysisT2Ph2";
            this.ckbGTAnalysisT2Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT2Ph2, resources.GetString("ckbGTAnalysisT2Ph2.ToolTip"));
            this.ckbGTAnalysisT2Ph2.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT2Ph2.Click += new System.EventHandler(this.ckbGTAnalysisT2Ph_CheckedChanged);
            // 
            // ckbGTAnalysisT2Ph1
            // 
            resources.ApplyResources(this.ckbGTAnalysisT2Ph1, "ckbGTAnalysisT2Ph1");
            this.ckbGTAnalysisT2Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT2Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT2Ph1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbGTAnalysisT2Ph1.Name = "ckbGTAnalysisT2Ph1";
            this.ckbGTAnalysisT2Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT2Ph1, resources.GetString("ckbGTAnalysisT2Ph1.ToolTip"));
            this.ckbGTAnalysisT2Ph1.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT2Ph1.Click += new System.EventHandler(this.ckbGTAnalysisT2Ph_CheckedChanged);
            // 
            // customLabel37
            // 
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel37.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel37, resources.GetString("customLabel37.ToolTip"));
            // 
            // lblGT2Name
            // 
            resources.ApplyResources(this.lblGT2Name, "lblGT2Name");
            this.lblGT2Name.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGT2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblGT2Name.Name = "lblGT2Name";
            this.lblGT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblGT2Name, resources.GetString("lblGT2Name.ToolTip"));
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Name = "label74";
            this.toolTip.SetToolTip(this.label74, resources.GetString("label74.ToolTip"));
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Name = "label75";
            this.toolTip.SetToolTip(this.label75, resources.GetString("label75.ToolTip"));
            // 
            // customPanel10
            // 
            resources.ApplyResources(this.customPanel10, "customPanel10");
            this.customPanel10.Controls.Add(this.label117);
            this.customPanel10.Controls.Add(this.label116);
            this.customPanel10.Controls.Add(this.btnGTRegRespUnzoomAll);
            this.customPanel10.Controls.Add(this.btnGTRegRespClickZoom);
            this.customPanel10.Controls.Add(this.btnGTValveRespUnzoomAll);
            this.customPanel10.Controls.Add(this.btnGTValveRespClickZoom);
            this.customPanel10.Controls.Add(this.graphGTValveResp);
            this.customPanel10.Controls.Add(this.graphGTRegulatorResp);
            this.customPanel10.Name = "customPanel10";
            this.toolTip.SetToolTip(this.customPanel10, resources.GetString("customPanel10.ToolTip"));
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.ForeColor = System.Drawing.Color.Black;
            this.label117.Name = "label117";
            this.toolTip.SetToolTip(this.label117, resources.GetString("label117.ToolTip"));
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Name = "label116";
            this.toolTip.SetToolTip(this.label116, resources.GetString("label116.ToolTip"));
            // 
            // btnGTRegRespUnzoomAll
            // 
            resources.ApplyResources(this.btnGTRegRespUnzoomAll, "btnGTRegRespUnzoomAll");
            this.btnGTRegRespUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnGTRegRespUnzoomAll.Name = "btnGTRegRespUnzoomAll";
            this.btnGTRegRespUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnGTRegRespUnzoomAll, resources.GetString("btnGTRegRespUnzoomAll.ToolTip"));
            this.btnGTRegRespUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTRegRespUnzoomAll.Click += new System.EventHandler(this.btnGTRegulatorRespUnzoomAll_Click);
            // 
            // btnGTRegRespClickZoom
            // 
            resources.ApplyResources(this.btnGTRegRespClickZoom, "btnGTRegRespClickZoom");
            this.btnGTRegRespClickZoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnGTRegRespClickZoom.Name = "btnGTRegRespClickZoom";
            this.toolTip.SetToolTip(this.btnGTRegRespClickZoom, resources.GetString("btnGTRegRespClickZoom.ToolTip"));
            this.btnGTRegRespClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTRegRespClickZoom.Click += new System.EventHandler(this.btnGTRegulatorRespClickZoom_Click);
            // 
            // btnGTValveRespUnzoomAll
            // 
            resources.ApplyResources(this.btnGTValveRespUnzoomAll, "btnGTValveRespUnzoomAll");
            this.btnGTValveRespUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnGTValveRespUnzoomAll.Name = "btnGTValveRespUnzoomAll";
            this.btnGTValveRespUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnGTValveRespUnzoomAll, resources.GetString("btnGTValveRespUnzoomAll.ToolTip"));
            this.btnGTValveRespUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTValveRespUnzoomAll.Click += new System.EventHandler(this.btnGTValveRespUnzoomAll_Click);
            // 
            // btnGTValveRespClickZoom
            // 
            resources.ApplyResources(this.btnGTValveRespClickZoom, "btnGTValveRespClickZoom");
            this.btnGTValveRespClickZoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnGTValveRespClickZoom.Name = "btnGTValveRespClickZoom";
            this.toolTip.SetToolTip(this.btnGTValveRespClickZoom, resources.GetString("btnGTValveRespClickZoom.ToolTip"));
            this.btnGTValveRespClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTValveRespClickZoom.Click += new System.EventHandler(this.btnGTValveRespClickZoom_Click);
            // 
            // graphGTValveResp
            // 
            resources.ApplyResources(this.graphGTValveResp, "graphGTValveResp");
            this.graphGTValveResp.ClickZoom = true;
            this.graphGTValveResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            this.graphGTValveResp.DragZoom = false;
            this.graphGTValveResp.IsXYColorBlur = false;
            this.graphGTValveResp.MaxUserCurvePts = 2147483647;
            this.graphGTValveResp.Name = "graphGTValveResp";
            this.graphGTValveResp.NumberOfBins = 50;
            this.graphGTValveResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphGTValveResp.PointValueFormat = "0.####";
            this.graphGTValveResp.RightAutoScroll = false;
            this.graphGTValveResp.ShowCurvesColorStamp = true;
            this.graphGTValveResp.ThreePhaseLayout = ZedGraph.PaneLayout.SingleRow;
            this.toolTip.SetToolTip(this.graphGTValveResp, resources.GetString("graphGTValveResp.ToolTip"));
            this.graphGTValveResp.XAxisScaleAuto = false;
            this.graphGTValveResp.XAxisScaleMin = -1D;
            this.graphGTValveResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphGTValveResp.XTickValuesFormat = "0.###";
            this.graphGTValveResp.Y2AxisVisible = false;
            this.graphGTValveResp.YAxisScaleAuto = false;
            this.graphGTValveResp.YAxisScaleMax = 1D;
            this.graphGTValveResp.YAxisScaleMin = -1D;
            this.graphGTValveResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphGTValveResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphGTValveResp.ZColorAxisVisible = false;
            this.graphGTValveResp.ZoomStackChanged += new System.EventHandler(this.graphGTValveResp_ZoomStackChanged);
            // 
            // graphGTRegulatorResp
            // 
            resources.ApplyResources(this.graphGTRegulatorResp, "graphGTRegulatorResp");
            this.graphGTRegulatorResp.ClickZoom = true;
            this.graphGTRegulatorResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            this.graphGTRegulatorResp.DragZoom = false;
            this.graphGTRegulatorResp.IsXYColorBlur = false;
            this.graphGTRegulatorResp.MaxUserCurvePts = 2147483647;
            this.graphGTRegulatorResp.Name = "graphGTRegulatorResp";
            this.graphGTRegulatorResp.NumberOfBins = 50;
            this.graphGTRegulatorResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphGTRegulatorResp.PointValueFormat = "0.####";
            this.graphGTRegulatorResp.RightAutoScroll = false;
            this.graphGTRegulatorResp.ShowCurvesColorStamp = true;
            this.graphGTRegulatorResp.ThreePhaseLayout = ZedGraph.PaneLayout.SingleRow;
            this.toolTip.SetToolTip(this.graphGTRegulatorResp, resources.GetString("graphGTRegulatorResp.ToolTip"));
            this.graphGTRegulatorResp.XAxisScaleAuto = false;
            this.graphGTRegulatorResp.XAxisScaleMin = -1D;
            this.graphGTRegulatorResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphGTRegulatorResp.XTickValuesFormat = "0.###";
            this.graphGTRegulatorResp.Y2AxisVisible = false;
            this.graphGTRegulatorResp.YAxisScaleAuto = false;
            this.graphGTRegulatorResp.YAxisScaleMax = 1D;
            this.graphGTRegulatorResp.YAxisScaleMin = -1D;
            this.graphGTRegulatorResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphGTRegulatorResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphGTRegulatorResp.ZColorAxisVisible = false;
            this.graphGTRegulatorResp.ZoomStackChanged += new System.EventHandler(this.graphGTRegulatorResp_ZoomStackChanged);
            // 
            // customPanel3
            // 
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.btnGTLoadFromDate);
            this.customPanel3.Controls.Add(this.btnGTTrimT1);
            this.customPanel3.Controls.Add(this.btnGTShaperT1);
            this.customPanel3.Controls.Add(this.lstGTParamsT1);
            this.customPanel3.Controls.Add(this.label2);
            this.customPanel3.Controls.Add(this.label13);
            this.customPanel3.Controls.Add(this.label14);
            this.customPanel3.Controls.Add(this.lblGTMinSpeedT1Ph3);
            this.customPanel3.Controls.Add(this.lblGTMaxSpeedT1Ph1);
            this.customPanel3.Controls.Add(this.lblGTMaxSpeedT1Ph3);
            this.customPanel3.Controls.Add(this.lblGTMaxSpeedT1Ph2);
            this.customPanel3.Controls.Add(this.lblGTMinSpeedT1Ph1);
            this.customPanel3.Controls.Add(this.lblGTMinSpeedT1Ph2);
            this.customPanel3.Controls.Add(this.btnGTSaveT1);
            this.customPanel3.Controls.Add(this.btnGTLoadT1);
            this.customPanel3.Controls.Add(this.cmbGTStageT1);
            this.customPanel3.Controls.Add(this.lblShaperProfile);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisT1Ph3);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisT1Ph2);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisT1Ph1);
            this.customPanel3.Controls.Add(this.customLabel15);
            this.customPanel3.Controls.Add(this.lblGT1Name);
            this.customPanel3.Controls.Add(this.label15);
            this.customPanel3.Controls.Add(this.label20);
            this.customPanel3.Name = "customPanel3";
            this.toolTip.SetToolTip(this.customPanel3, resources.GetString("customPanel3.ToolTip"));
            // 
            // btnGTLoadFromDate
            // 
            resources.ApplyResources(this.btnGTLoadFromDate, "btnGTLoadFromDate");
            this.btnGTLoadFromDate.Name = "btnGTLoadFromDate";
            this.toolTip.SetToolTip(this.btnGTLoadFromDate, resources.GetString("btnGTLoadFromDate.ToolTip"));
            this.btnGTLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTLoadFromDate.Click += new System.EventHandler(this.btnGTLoadFromDate_Click);
            // 
            // btnGTTrimT1
            // 
            resources.ApplyResources(this.btnGTTrimT1, "btnGTTrimT1");
            this.btnGTTrimT1.Name = "btnGTTrimT1";
            this.toolTip.SetToolTip(this.btnGTTrimT1, resources.GetString("btnGTTrimT1.ToolTip"));
            this.btnGTTrimT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Red_Transp;
            this.btnGTTrimT1.Click += new System.EventHandler(this.btnGTTrimT1_Click);
            // 
            // btnGTShaperT1
            // 
            resources.ApplyResources(this.btnGTShaperT1, "btnGTShaperT1");
            this.btnGTShaperT1.Name = "btnGTShaperT1";
            this.toolTip.SetToolTip(this.btnGTShaperT1, resources.GetString("btnGTShaperT1.ToolTip"));
            this.btnGTShaperT1.TextChanged += new System.EventHandler(this.btnGTShaperT1_TextChanged);
            this.btnGTShaperT1.Click += new System.EventHandler(this.btnGTShaperT1_Click);
            // 
            // lstGTParamsT1
            // 
            resources.ApplyResources(this.lstGTParamsT1, "lstGTParamsT1");
            this.lstGTParamsT1.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstGTParamsT1.Appearance.Options.UseBackColor = true;
            this.lstGTParamsT1.Name = "lstGTParamsT1";
            this.lstGTParamsT1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstGTParamsT1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstGTParamsT1, resources.GetString("lstGTParamsT1.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Name = "label2";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Firebrick;
            this.label13.Name = "label13";
            this.toolTip.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Name = "label14";
            this.toolTip.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // lblGTMinSpeedT1Ph3
            // 
            resources.ApplyResources(this.lblGTMinSpeedT1Ph3, "lblGTMinSpeedT1Ph3");
            this.lblGTMinSpeedT1Ph3.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
            this.lblGTMinSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT1Ph3.Format = "0.0";
            this.lblGTMinSpeedT1Ph3.Name = "lblGTMinSpeedT1Ph3";
            this.lblGTMinSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT1Ph3.Smooth = true;
            // 
            // lblGTMaxSpeedT1Ph1
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT1Ph1, "lblGTMaxSpeedT1Ph1");
            this.lblGTMaxSpeedT1Ph1.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            this.lblGTMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT1Ph1.Format = "0.0";
            this.lblGTMaxSpeedT1Ph1.Name = "lblGTMaxSpeedT1Ph1";
            this.lblGTMaxSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMaxSpeedT1Ph3
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT1Ph3, "lblGTMaxSpeedT1Ph3");
            this.lblGTMaxSpeedT1Ph3.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            this.lblGTMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT1Ph3.Format = "0.0";
            this.lblGTMaxSpeedT1Ph3.Name = "lblGTMaxSpeedT1Ph3";
            this.lblGTMaxSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMaxSpeedT1Ph2
            // 
            resources.ApplyResources(this.lblGTMaxSpeedT1Ph2, "lblGTMaxSpeedT1Ph2");
            this.lblGTMaxSpeedT1Ph2.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            this.lblGTMaxSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMaxSpeedT1Ph2.Format = "0.0";
            this.lblGTMaxSpeedT1Ph2.Name = "lblGTMaxSpeedT1Ph2";
            this.lblGTMaxSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGTMinSpeedT1Ph1
            // 
            resources.ApplyResources(this.lblGTMinSpeedT1Ph1, "lblGTMinSpeedT1Ph1");
            this.lblGTMinSpeedT1Ph1.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
            this.lblGTMinSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT1Ph1.Format = "0.0";
            this.lblGTMinSpeedT1Ph1.Name = "lblGTMinSpeedT1Ph1";
            this.lblGTMinSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT1Ph1.Smooth = true;
            // 
            // lblGTMinSpeedT1Ph2
            // 
            resources.ApplyResources(this.lblGTMinSpeedT1Ph2, "lblGTMinSpeedT1Ph2");
            this.lblGTMinSpeedT1Ph2.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
            this.lblGTMinSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblGTMinSpeedT1Ph2.Format = "0.0";
            this.lblGTMinSpeedT1Ph2.Name = "lblGTMinSpeedT1Ph2";
            this.lblGTMinSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.lblGTMinSpeedT1Ph2.Smooth = true;
            // 
            // btnGTSaveT1
            // 
            resources.ApplyResources(this.btnGTSaveT1, "btnGTSaveT1");
            this.btnGTSaveT1.ButtonType = SelviVex.Widgets.ButtonType.Save;
            this.btnGTSaveT1.Name = "btnGTSaveT1";
            this.btnGTSaveT1.Tag = "";
            this.toolTip.SetToolTip(this.btnGTSaveT1, resources.GetString("btnGTSaveT1.ToolTip"));
            this.btnGTSaveT1.VisualStyle = SelviVex.Widgets.ButtonStyle.MidBlue;
            this.btnGTSaveT1.Click += new System.EventHandler(this.btnGTSaveAsT1_Click);
            // 
            // btnGTLoadT1
            // 
            resources.ApplyResources(this.btnGTLoadT1, "btnGTLoadT1");
            this.btnGTLoadT1.Name = "btnGTLoadT1";
            this.toolTip.SetToolTip(this.btnGTLoadT1, resources.GetString("btnGTLoadT1.ToolTip"));
            this.btnGTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.MidBlue;
            this.btnGTLoadT1.Click += new System.EventHandler(this.btnGTLoadT1_Click);
            // 
            // cmbGTStageT1
            // 
            resources.ApplyResources(this.cmbGTStageT1, "cmbGTStageT1");
            this.cmbGTStageT1.BackColor = System.Drawing.Color.Navy;
            this.cmbGTStageT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGTStageT1.ForeColor = System.Drawing.Color.White;
            this.cmbGTStageT1.FormattingEnabled = true;
            this.cmbGTStageT1.Items.AddRange(new object[] {
            resources.GetString("cmbGTStageT1.Items"),
            resources.GetString("cmbGTStageT1.Items1"),
            resources.GetString("cmbGTStageT1.Items2")});
            this.cmbGTStageT1.Name = "cmbGTStageT1";
            this.toolTip.SetToolTip(this.cmbGTStageT1, resources.GetString("cmbGTStageT1.ToolTip"));
            this.cmbGTStageT1.SelectedIndexChanged += new System.EventHandler(this.cmbGTStageT1_SelectedIndexChanged);
            // 
            // lblShaperProfile
            // 
            resources.ApplyResources(this.lblShaperProfile, "lblShaperProfile");
            this.lblShaperProfile.Name = "lblShaperProfile";
            this.lblShaperProfile.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblShaperProfile, resources.GetString("lblShaperProfile.ToolTip"));
            // 
            // ckbGTAnalysisT1Ph3
            // 
            resources.ApplyResources(this.ckbGTAnalysisT1Ph3, "ckbGTAnalysisT1Ph3");
            this.ckbGTAnalysisT1Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT1Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbGTAnalysisT1Ph3.Name = "ckbGTAnalysisT1Ph3";
            this.ckbGTAnalysisT1Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT1Ph3, resources.GetString("ckbGTAnalysisT1Ph3.ToolTip"));
            this.ckbGTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT1Ph3.Click += new System.EventHandler(this.ckbGTAnalysisT1Ph_CheckedChanged);
            // 
            // ckbGTAnalysisT1Ph2
            // 
            resources.ApplyResources(this.ckbGTAnalysisT1Ph2, "ckbGTAnalysisT1Ph2");
            this.ckbGTAnalysisT1Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbGTAnalysisT1Ph2.Name = "ckbGTAnalysisT1Ph2";
            this.ckbGTAnalysisT1Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT1Ph2, resources.GetString("ckbGTAnalysisT1Ph2.ToolTip"));
            this.ckbGTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT1Ph2.Click += new System.EventHandler(this.ckbGTAnalysisT1Ph_CheckedChanged);
            // 
            // ckbGTAnalysisT1Ph1
            // 
            resources.ApplyResources(this.ckbGTAnalysisT1Ph1, "ckbGTAnalysisT1Ph1");
            this.ckbGTAnalysisT1Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisT1Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisT1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbGTAnalysisT1Ph1.Name = "ckbGTAnalysisT1Ph1";
            this.ckbGTAnalysisT1Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbGTAnalysisT1Ph1, resources.GetString("ckbGTAnalysisT1Ph1.ToolTip"));
            this.ckbGTAnalysisT1Ph1.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisT1Ph1.Click += new System.EventHandler(this.ckbGTAnalysisT1Ph_CheckedChanged);
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel15.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel15, resources.GetString("customLabel15.ToolTip"));
            // 
            // lblGT1Name
            // 
            resources.ApplyResources(this.lblGT1Name, "lblGT1Name");
            this.lblGT1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblGT1Name.Name = "lblGT1Name";
            this.lblGT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblGT1Name, resources.GetString("lblGT1Name.ToolTip"));
            this.lblGT1Name.Click += new System.EventHandler(this.lblGT1Name_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            this.toolTip.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            this.toolTip.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // pnlSetUpValveTest
            // 
            resources.ApplyResources(this.pnlSetUpValveTest, "pnlSetUpValveTest");
            this.pnlSetUpValveTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetUpValveTest.Controls.Add(this.label12);
            this.pnlSetUpValveTest.Controls.Add(this.label22);
            this.pnlSetUpValveTest.Controls.Add(this.label25);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh2);
            this.pnlSetUpValveTest.Controls.Add(this.label46);
            this.pnlSetUpValveTest.Controls.Add(this.label47);
            this.pnlSetUpValveTest.Controls.Add(this.label57);
            this.pnlSetUpValveTest.Controls.Add(this.label59);
            this.pnlSetUpValveTest.Controls.Add(this.label60);
            this.pnlSetUpValveTest.Controls.Add(this.label99);
            this.pnlSetUpValveTest.Controls.Add(this.label100);
            this.pnlSetUpValveTest.Controls.Add(this.label45);
            this.pnlSetUpValveTest.Controls.Add(this.tbValveTest);
            this.pnlSetUpValveTest.Controls.Add(this.pnlVTConfig);
            this.pnlSetUpValveTest.Controls.Add(this.pnlVTPermissives);
            this.pnlSetUpValveTest.Name = "pnlSetUpValveTest";
            this.toolTip.SetToolTip(this.pnlSetUpValveTest, resources.GetString("pnlSetUpValveTest.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Name = "label12";
            this.toolTip.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Firebrick;
            this.label22.Name = "label22";
            this.toolTip.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.MediumBlue;
            this.label25.Name = "label25";
            this.toolTip.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // dplyVTElectrodeStatusPh3
            // 
            resources.ApplyResources(this.dplyVTElectrodeStatusPh3, "dplyVTElectrodeStatusPh3");
            this.dplyVTElectrodeStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            this.dplyVTElectrodeStatusPh3.Name = "dplyVTElectrodeStatusPh3";
            this.dplyVTElectrodeStatusPh3.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTElectrodeStatusPh2
            // 
            resources.ApplyResources(this.dplyVTElectrodeStatusPh2, "dplyVTElectrodeStatusPh2");
            this.dplyVTElectrodeStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            this.dplyVTElectrodeStatusPh2.Name = "dplyVTElectrodeStatusPh2";
            this.dplyVTElectrodeStatusPh2.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTElectrodeStatusPh1
            // 
            resources.ApplyResources(this.dplyVTElectrodeStatusPh1, "dplyVTElectrodeStatusPh1");
            this.dplyVTElectrodeStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            this.dplyVTElectrodeStatusPh1.Name = "dplyVTElectrodeStatusPh1";
            this.dplyVTElectrodeStatusPh1.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTRegOutPh1
            // 
            resources.ApplyResources(this.dplyVTRegOutPh1, "dplyVTRegOutPh1");
            this.dplyVTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyVTRegOutPh1.Format = "0.0";
            this.dplyVTRegOutPh1.Name = "dplyVTRegOutPh1";
            this.dplyVTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh1.Smooth = true;
            // 
            // dplyVTRegOutPh3
            // 
            resources.ApplyResources(this.dplyVTRegOutPh3, "dplyVTRegOutPh3");
            this.dplyVTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyVTRegOutPh3.Format = "0.0";
            this.dplyVTRegOutPh3.Name = "dplyVTRegOutPh3";
            this.dplyVTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh3.Smooth = true;
            // 
            // dplyVTRegOutPh2
            // 
            resources.ApplyResources(this.dplyVTRegOutPh2, "dplyVTRegOutPh2");
            this.dplyVTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyVTRegOutPh2.Format = "0.0";
            this.dplyVTRegOutPh2.Name = "dplyVTRegOutPh2";
            this.dplyVTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh2.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh1
            // 
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh1, "dplyVTElectrodeSpeedPh1");
            this.dplyVTElectrodeSpeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplyVTElectrodeSpeedPh1.Format = "0.0";
            this.dplyVTElectrodeSpeedPh1.Name = "dplyVTElectrodeSpeedPh1";
            this.dplyVTElectrodeSpeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh1.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh3
            // 
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh3, "dplyVTElectrodeSpeedPh3");
            this.dplyVTElectrodeSpeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplyVTElectrodeSpeedPh3.Format = "0.0";
            this.dplyVTElectrodeSpeedPh3.Name = "dplyVTElectrodeSpeedPh3";
            this.dplyVTElectrodeSpeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh3.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh2
            // 
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh2, "dplyVTElectrodeSpeedPh2");
            this.dplyVTElectrodeSpeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplyVTElectrodeSpeedPh2.Format = "0.0";
            this.dplyVTElectrodeSpeedPh2.Name = "dplyVTElectrodeSpeedPh2";
            this.dplyVTElectrodeSpeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh2.Smooth = true;
            // 
            // dplyVTElectrodePositionPh1
            // 
            resources.ApplyResources(this.dplyVTElectrodePositionPh1, "dplyVTElectrodePositionPh1");
            this.dplyVTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyVTElectrodePositionPh1.Format = "0.0";
            this.dplyVTElectrodePositionPh1.Name = "dplyVTElectrodePositionPh1";
            this.dplyVTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodePositionPh1.Smooth = true;
            // 
            // dplyVTElectrodePositionPh3
            // 
            resources.ApplyResources(this.dplyVTElectrodePositionPh3, "dplyVTElectrodePositionPh3");
            this.dplyVTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyVTElectrodePositionPh3.Format = "0.0";
            this.dplyVTElectrodePositionPh3.Name = "dplyVTElectrodePositionPh3";
            this.dplyVTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodePositionPh3.Smooth = true;
            // 
            // dplyVTElectrodePositionPh2
            // 
            resources.ApplyResources(this.dplyVTElectrodePositionPh2, "dplyVTElectrodePositionPh2");
            this.dplyVTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyVTElectrodePositionPh2.Format = "0.0";
        }
    }
}
