using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.LogPackage;
using SynapticEffect.Forms;
using Syncfusion.Grouping;
using ZedGraph;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Screen that shows the electrode speed test
    /// </summary>
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Initializes component part5.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectrodeSpeedTest));
            this.gpbTrendings.Controls.Add(this.btnSTUnzoom);
            this.gpbTrendings.Controls.Add(this.btnSTScaling);
            this.gpbTrendings.Controls.Add(this.graphSpeedTestRT);
            this.gpbTrendings.Name = "gpbTrendings";
            this.gpbTrendings.TitleHeight = 18;
            this.toolTip.SetToolTip(this.gpbTrendings, resources.GetString("gpbTrendings.ToolTip"));
            // 
            // btnSTZoomV
            // 
            resources.ApplyResources(this.btnSTZoomV, "btnSTZoomV");
            this.btnSTZoomV.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTZoomV.Name = "btnSTZoomV";
            this.btnSTZoomV.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTZoomV, resources.GetString("btnSTZoomV.ToolTip"));
            this.btnSTZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTZoomV.Click += new System.EventHandler(this.btnSTZoomV_Click);
            // 
            // btnSTZoomH
            // 
            resources.ApplyResources(this.btnSTZoomH, "btnSTZoomH");
            this.btnSTZoomH.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTZoomH.Name = "btnSTZoomH";
            this.btnSTZoomH.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTZoomH, resources.GetString("btnSTZoomH.ToolTip"));
            this.btnSTZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTZoomH.Click += new System.EventHandler(this.btnSTZoomH_Click);
            // 
            // ckbSTRegOut1
            // 
            resources.ApplyResources(this.ckbSTRegOut1, "ckbSTRegOut1");
            this.ckbSTRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTRegOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbSTRegOut1.Name = "ckbSTRegOut1";
            this.ckbSTRegOut1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.toolTip.SetToolTip(this.ckbSTRegOut1, resources.GetString("ckbSTRegOut1.ToolTip"));
            this.ckbSTRegOut1.UseVisualStyleBackColor = false;
            this.ckbSTRegOut1.CheckedChanged += new System.EventHandler(this.ckbSTRegOut1_CheckedChanged);
            // 
            // ckbSTRegOut3
            // 
            resources.ApplyResources(this.ckbSTRegOut3, "ckbSTRegOut3");
            this.ckbSTRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTRegOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbSTRegOut3.Name = "ckbSTRegOut3";
            this.ckbSTRegOut3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.toolTip.SetToolTip(this.ckbSTRegOut3, resources.GetString("ckbSTRegOut3.ToolTip"));
            this.ckbSTRegOut3.UseVisualStyleBackColor = false;
            this.ckbSTRegOut3.CheckedChanged += new System.EventHandler(this.ckbSTRegOut3_CheckedChanged);
            // 
            // ckbSTRegOut2
            // 
            resources.ApplyResources(this.ckbSTRegOut2, "ckbSTRegOut2");
            this.ckbSTRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTRegOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbSTRegOut2.Name = "ckbSTRegOut2";
            this.ckbSTRegOut2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.toolTip.SetToolTip(this.ckbSTRegOut2, resources.GetString("ckbSTRegOut2.ToolTip"));
            this.ckbSTRegOut2.UseVisualStyleBackColor = false;
            this.ckbSTRegOut2.CheckedChanged += new System.EventHandler(this.ckbSTRegOut2_CheckedChanged);
            // 
            // lblSTRegulatorOut
            // 
            resources.ApplyResources(this.lblSTRegulatorOut, "lblSTRegulatorOut");
            this.lblSTRegulatorOut.BackColor = System.Drawing.Color.Transparent;
            this.lblSTRegulatorOut.ForeColor = System.Drawing.Color.Black;
            this.lblSTRegulatorOut.Name = "lblSTRegulatorOut";
            this.toolTip.SetToolTip(this.lblSTRegulatorOut, resources.GetString("lblSTRegulatorOut.ToolTip"));
            // 
            // customLabel66
            // 
            resources.ApplyResources(this.customLabel66, "customLabel66");
            this.customLabel66.BackColor2 = System.Drawing.Color.White;
            this.customLabel66.Name = "customLabel66";
            this.customLabel66.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel66, resources.GetString("customLabel66.ToolTip"));
            // 
            // ckbSTElectrodePos1
            // 
            resources.ApplyResources(this.ckbSTElectrodePos1, "ckbSTElectrodePos1");
            this.ckbSTElectrodePos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodePos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodePos1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodePos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbSTElectrodePos1.Name = "ckbSTElectrodePos1";
            this.ckbSTElectrodePos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.toolTip.SetToolTip(this.ckbSTElectrodePos1, resources.GetString("ckbSTElectrodePos1.ToolTip"));
            this.ckbSTElectrodePos1.UseVisualStyleBackColor = false;
            this.ckbSTElectrodePos1.CheckedChanged += new System.EventHandler(this.ckbSTElectrodePos1_CheckedChanged);
            // 
            // ckbSTElectrodePos3
            // 
            resources.ApplyResources(this.ckbSTElectrodePos3, "ckbSTElectrodePos3");
            this.ckbSTElectrodePos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodePos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodePos3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodePos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbSTElectrodePos3.Name = "ckbSTElectrodePos3";
            this.ckbSTElectrodePos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.toolTip.SetToolTip(this.ckbSTElectrodePos3, resources.GetString("ckbSTElectrodePos3.ToolTip"));
            this.ckbSTElectrodePos3.UseVisualStyleBackColor = false;
            this.ckbSTElectrodePos3.CheckedChanged += new System.EventHandler(this.ckbSTElectrodePos3_CheckedChanged);
            // 
            // ckbSTElectrodePos2
            // 
            resources.ApplyResources(this.ckbSTElectrodePos2, "ckbSTElectrodePos2");
            this.ckbSTElectrodePos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodePos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodePos2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodePos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbSTElectrodePos2.Name = "ckbSTElectrodePos2";
            this.ckbSTElectrodePos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.toolTip.SetToolTip(this.ckbSTElectrodePos2, resources.GetString("ckbSTElectrodePos2.ToolTip"));
            this.ckbSTElectrodePos2.UseVisualStyleBackColor = false;
            this.ckbSTElectrodePos2.CheckedChanged += new System.EventHandler(this.ckbSTElectrodePos2_CheckedChanged);
            // 
            // lblSTElectrodePosition
            // 
            resources.ApplyResources(this.lblSTElectrodePosition, "lblSTElectrodePosition");
            this.lblSTElectrodePosition.BackColor = System.Drawing.Color.Transparent;
            this.lblSTElectrodePosition.ForeColor = System.Drawing.Color.Black;
            this.lblSTElectrodePosition.Name = "lblSTElectrodePosition";
            this.toolTip.SetToolTip(this.lblSTElectrodePosition, resources.GetString("lblSTElectrodePosition.ToolTip"));
            // 
            // customLabel46
            // 
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.BackColor2 = System.Drawing.Color.White;
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel46, resources.GetString("customLabel46.ToolTip"));
            // 
            // ckbSTElectrodeSpeed1
            // 
            resources.ApplyResources(this.ckbSTElectrodeSpeed1, "ckbSTElectrodeSpeed1");
            this.ckbSTElectrodeSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodeSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodeSpeed1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodeSpeed1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbSTElectrodeSpeed1.Name = "ckbSTElectrodeSpeed1";
            this.ckbSTElectrodeSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.toolTip.SetToolTip(this.ckbSTElectrodeSpeed1, resources.GetString("ckbSTElectrodeSpeed1.ToolTip"));
            this.ckbSTElectrodeSpeed1.UseVisualStyleBackColor = false;
            this.ckbSTElectrodeSpeed1.CheckedChanged += new System.EventHandler(this.ckbSTElectrodeSpeed1_CheckedChanged);
            // 
            // ckbSTElectrodeSpeed3
            // 
            resources.ApplyResources(this.ckbSTElectrodeSpeed3, "ckbSTElectrodeSpeed3");
            this.ckbSTElectrodeSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodeSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodeSpeed3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodeSpeed3.ForeColor = System.Drawing.Color.Green;
            this.ckbSTElectrodeSpeed3.Name = "ckbSTElectrodeSpeed3";
            this.ckbSTElectrodeSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.toolTip.SetToolTip(this.ckbSTElectrodeSpeed3, resources.GetString("ckbSTElectrodeSpeed3.ToolTip"));
            this.ckbSTElectrodeSpeed3.UseVisualStyleBackColor = false;
            this.ckbSTElectrodeSpeed3.CheckedChanged += new System.EventHandler(this.ckbSTElectrodeSpeed3_CheckedChanged);
            // 
            // ckbSTElectrodeSpeed2
            // 
            resources.ApplyResources(this.ckbSTElectrodeSpeed2, "ckbSTElectrodeSpeed2");
            this.ckbSTElectrodeSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectrodeSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectrodeSpeed2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectrodeSpeed2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbSTElectrodeSpeed2.Name = "ckbSTElectrodeSpeed2";
            this.ckbSTElectrodeSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.toolTip.SetToolTip(this.ckbSTElectrodeSpeed2, resources.GetString("ckbSTElectrodeSpeed2.ToolTip"));
            this.ckbSTElectrodeSpeed2.UseVisualStyleBackColor = false;
            this.ckbSTElectrodeSpeed2.CheckedChanged += new System.EventHandler(this.ckbSTElectrodeSpeed2_CheckedChanged);
            // 
            // lblSTElectrodeSpeed
            // 
            resources.ApplyResources(this.lblSTElectrodeSpeed, "lblSTElectrodeSpeed");
            this.lblSTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblSTElectrodeSpeed.Name = "lblSTElectrodeSpeed";
            this.toolTip.SetToolTip(this.lblSTElectrodeSpeed, resources.GetString("lblSTElectrodeSpeed.ToolTip"));
            // 
            // customLabel40
            // 
            resources.ApplyResources(this.customLabel40, "customLabel40");
            this.customLabel40.BackColor2 = System.Drawing.Color.White;
            this.customLabel40.Name = "customLabel40";
            this.customLabel40.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel40, resources.GetString("customLabel40.ToolTip"));
            // 
            // btnSTUnzoomAll
            // 
            resources.ApplyResources(this.btnSTUnzoomAll, "btnSTUnzoomAll");
            this.btnSTUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTUnzoomAll.Name = "btnSTUnzoomAll";
            this.btnSTUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTUnzoomAll, resources.GetString("btnSTUnzoomAll.ToolTip"));
            this.btnSTUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTUnzoomAll.Click += new System.EventHandler(this.btnSTUnzoomAll_Click);
            // 
            // btnSTUnzoom
            // 
            resources.ApplyResources(this.btnSTUnzoom, "btnSTUnzoom");
            this.btnSTUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTUnzoom.Name = "btnSTUnzoom";
            this.btnSTUnzoom.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTUnzoom, resources.GetString("btnSTUnzoom.ToolTip"));
            this.btnSTUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTUnzoom.Click += new System.EventHandler(this.btnSTUnzoom_Click);
            // 
            // btnSTScaling
            // 
            resources.ApplyResources(this.btnSTScaling, "btnSTScaling");
            this.btnSTScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnSTScaling.Name = "btnSTScaling";
            this.btnSTScaling.StyleSize = 1.25F;
            this.toolTip.SetToolTip(this.btnSTScaling, resources.GetString("btnSTScaling.ToolTip"));
            this.btnSTScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTScaling.Click += new System.EventHandler(this.btnSTScaling_Click);
            // 
            // graphSpeedTestRT
            // 
            resources.ApplyResources(this.graphSpeedTestRT, "graphSpeedTestRT");
            this.graphSpeedTestRT.ClickZoom = true;
            this.graphSpeedTestRT.IsXYColorBlur = false;
            this.graphSpeedTestRT.MaxUserCurvePts = 2147483647;
            this.graphSpeedTestRT.Name = "graphSpeedTestRT";
            this.graphSpeedTestRT.NumberOfBins = 50;
            this.graphSpeedTestRT.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSpeedTestRT.PointValueFormat = "0.####";
            this.graphSpeedTestRT.ShowCreateEvent = true;
            this.graphSpeedTestRT.ShowCurvesColorStamp = true;
            this.graphSpeedTestRT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.toolTip.SetToolTip(this.graphSpeedTestRT, resources.GetString("graphSpeedTestRT.ToolTip"));
            this.graphSpeedTestRT.Y2Axis2ScaleMax = 1D;
            this.graphSpeedTestRT.Y2AxisName = "Regulator ut";
            this.graphSpeedTestRT.YAxis2ScaleAuto = false;
            this.graphSpeedTestRT.YAxis2ScaleMax = 1D;
            this.graphSpeedTestRT.YAxisScaleAuto = false;
            this.graphSpeedTestRT.YAxisScaleMax = 1D;
            this.graphSpeedTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSpeedTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSpeedTestRT.ZColorAxisVisible = false;
            this.graphSpeedTestRT.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphSpeedTestRT.ZoomStackChanged += new System.EventHandler(this.graphSpeedTestRT_ZoomStackChanged);
            // 
            // customGroupBox6
            // 
            resources.ApplyResources(this.customGroupBox6, "customGroupBox6");
            this.customGroupBox6.Controls.Add(this.lblSTAnalysisLogDataT2Name);
            this.customGroupBox6.Controls.Add(this.lblSTAnalysisLogDataT1Name);
            this.customGroupBox6.Controls.Add(this.graphSpeedTestAnalysis);
            this.customGroupBox6.Controls.Add(this.btnSTAnalysisExport);
            this.customGroupBox6.Controls.Add(this.ckbSTRegOut);
            this.customGroupBox6.Controls.Add(this.ckbSTElectSpeed);
            this.customGroupBox6.Controls.Add(this.ckbSTElectPos);
            this.customGroupBox6.Controls.Add(this.customLabel30);
            this.customGroupBox6.Controls.Add(this.ckbST_T2_Ph3);
            this.customGroupBox6.Controls.Add(this.ckbST_T2_Ph2);
            this.customGroupBox6.Controls.Add(this.ckbST_T2_Ph1);
            this.customGroupBox6.Controls.Add(this.lblSTAnalysisLogDataT2Fake);
            this.customGroupBox6.Controls.Add(this.ckbST_T1_Ph3);
            this.customGroupBox6.Controls.Add(this.ckbST_T1_Ph2);
            this.customGroupBox6.Controls.Add(this.ckbST_T1_Ph1);
            this.customGroupBox6.Controls.Add(this.lblSTAnalysisLogDataT1Fake);
            this.customGroupBox6.Controls.Add(this.btnSTAnalysisUnzoomAll);
            this.customGroupBox6.Controls.Add(this.btnSTAnalysisUnzoom);
            this.customGroupBox6.Controls.Add(this.btnSTAnalysisScaling);
            this.customGroupBox6.Name = "customGroupBox6";
            this.customGroupBox6.TitleHeight = 18;
            this.toolTip.SetToolTip(this.customGroupBox6, resources.GetString("customGroupBox6.ToolTip"));
            // 
            // lblSTAnalysisLogDataT2Name
            // 
            resources.ApplyResources(this.lblSTAnalysisLogDataT2Name, "lblSTAnalysisLogDataT2Name");
            this.lblSTAnalysisLogDataT2Name.BackColor2 = System.Drawing.Color.White;
            this.lblSTAnalysisLogDataT2Name.Name = "lblSTAnalysisLogDataT2Name";
            this.lblSTAnalysisLogDataT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSTAnalysisLogDataT2Name, resources.GetString("lblSTAnalysisLogDataT2Name.ToolTip"));
            // 
            // lblSTAnalysisLogDataT1Name
            // 
            resources.ApplyResources(this.lblSTAnalysisLogDataT1Name, "lblSTAnalysisLogDataT1Name");
            this.lblSTAnalysisLogDataT1Name.BackColor2 = System.Drawing.Color.White;
            this.lblSTAnalysisLogDataT1Name.Name = "lblSTAnalysisLogDataT1Name";
            this.lblSTAnalysisLogDataT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSTAnalysisLogDataT1Name, resources.GetString("lblSTAnalysisLogDataT1Name.ToolTip"));
            // 
            // graphSpeedTestAnalysis
            // 
            resources.ApplyResources(this.graphSpeedTestAnalysis, "graphSpeedTestAnalysis");
            this.graphSpeedTestAnalysis.ClickZoom = true;
            this.graphSpeedTestAnalysis.IsXYColorBlur = false;
            this.graphSpeedTestAnalysis.MaxUserCurvePts = 2147483647;
            this.graphSpeedTestAnalysis.Name = "graphSpeedTestAnalysis";
            this.graphSpeedTestAnalysis.NumberOfBins = 50;
            this.graphSpeedTestAnalysis.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSpeedTestAnalysis.PointValueFormat = "0.####";
            this.graphSpeedTestAnalysis.ShowCreateEvent = true;
            this.graphSpeedTestAnalysis.ShowCurvesColorStamp = true;
            this.graphSpeedTestAnalysis.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.toolTip.SetToolTip(this.graphSpeedTestAnalysis, resources.GetString("graphSpeedTestAnalysis.ToolTip"));
            this.graphSpeedTestAnalysis.Y2Axis2ScaleMax = 1D;
            this.graphSpeedTestAnalysis.Y2AxisName = "Regulator ut";
            this.graphSpeedTestAnalysis.YAxis2ScaleAuto = false;
            this.graphSpeedTestAnalysis.YAxis2ScaleMax = 1D;
            this.graphSpeedTestAnalysis.YAxisScaleAuto = false;
            this.graphSpeedTestAnalysis.YAxisScaleMax = 1D;
            this.graphSpeedTestAnalysis.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSpeedTestAnalysis.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSpeedTestAnalysis.ZColorAxisVisible = false;
            this.graphSpeedTestAnalysis.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphSpeedTestAnalysis.ZoomStackChanged += new System.EventHandler(this.graphSpeedTestAnalysis_ZoomStackChanged);
            // 
            // btnSTAnalysisExport
            // 
            resources.ApplyResources(this.btnSTAnalysisExport, "btnSTAnalysisExport");
            this.btnSTAnalysisExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnSTAnalysisExport.Name = "btnSTAnalysisExport";
            this.btnSTAnalysisExport.StyleSize = 1.35F;
            this.btnSTAnalysisExport.Tag = "";
            this.toolTip.SetToolTip(this.btnSTAnalysisExport, resources.GetString("btnSTAnalysisExport.ToolTip"));
            this.btnSTAnalysisExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Export;
            this.btnSTAnalysisExport.Click += new System.EventHandler(this.btnSTAnalysisExport_Click);
            // 
            // ckbSTRegOut
            // 
            resources.ApplyResources(this.ckbSTRegOut, "ckbSTRegOut");
            this.ckbSTRegOut.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTRegOut.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTRegOut.Checked = true;
            this.ckbSTRegOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSTRegOut.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTRegOut.ForeColor = System.Drawing.Color.Black;
            this.ckbSTRegOut.Name = "ckbSTRegOut";
            this.ckbSTRegOut.Tag = "RegOutputs.RegulatorOutPhase";
            this.toolTip.SetToolTip(this.ckbSTRegOut, resources.GetString("ckbSTRegOut.ToolTip"));
            this.ckbSTRegOut.UseVisualStyleBackColor = false;
            this.ckbSTRegOut.Click += new System.EventHandler(this.ckbST_Variable_Click);
            // 
            // ckbSTElectSpeed
            // 
            resources.ApplyResources(this.ckbSTElectSpeed, "ckbSTElectSpeed");
            this.ckbSTElectSpeed.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectSpeed.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectSpeed.Checked = true;
            this.ckbSTElectSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSTElectSpeed.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectSpeed.ForeColor = System.Drawing.Color.Black;
            this.ckbSTElectSpeed.Name = "ckbSTElectSpeed";
            this.ckbSTElectSpeed.Tag = "PhysicalFrame.ElectrodeSpeed";
            this.toolTip.SetToolTip(this.ckbSTElectSpeed, resources.GetString("ckbSTElectSpeed.ToolTip"));
            this.ckbSTElectSpeed.UseVisualStyleBackColor = false;
            this.ckbSTElectSpeed.Click += new System.EventHandler(this.ckbST_Variable_Click);
            // 
            // ckbSTElectPos
            // 
            resources.ApplyResources(this.ckbSTElectPos, "ckbSTElectPos");
            this.ckbSTElectPos.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTElectPos.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSTElectPos.Checked = true;
            this.ckbSTElectPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSTElectPos.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbSTElectPos.ForeColor = System.Drawing.Color.Black;
            this.ckbSTElectPos.Name = "ckbSTElectPos";
            this.ckbSTElectPos.Tag = "PhysicalFrame.ElectrodePosition";
            this.toolTip.SetToolTip(this.ckbSTElectPos, resources.GetString("ckbSTElectPos.ToolTip"));
            this.ckbSTElectPos.UseVisualStyleBackColor = false;
            this.ckbSTElectPos.Click += new System.EventHandler(this.ckbST_Variable_Click);
            // 
            // customLabel30
            // 
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.BackColor2 = System.Drawing.Color.White;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel30, resources.GetString("customLabel30.ToolTip"));
            // 
            // ckbST_T2_Ph3
            // 
            resources.ApplyResources(this.ckbST_T2_Ph3, "ckbST_T2_Ph3");
            this.ckbST_T2_Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T2_Ph3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T2_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T2_Ph3.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T2_Ph3.Name = "ckbST_T2_Ph3";
            this.ckbST_T2_Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbST_T2_Ph3, resources.GetString("ckbST_T2_Ph3.ToolTip"));
            this.ckbST_T2_Ph3.UseVisualStyleBackColor = false;
            this.ckbST_T2_Ph3.Click += new System.EventHandler(this.ckbST_T2_Ph_Click);
            // 
            // ckbST_T2_Ph2
            // 
            resources.ApplyResources(this.ckbST_T2_Ph2, "ckbST_T2_Ph2");
            this.ckbST_T2_Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T2_Ph2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T2_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T2_Ph2.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T2_Ph2.Name = "ckbST_T2_Ph2";
            this.ckbST_T2_Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbST_T2_Ph2, resources.GetString("ckbST_T2_Ph2.ToolTip"));
            this.ckbST_T2_Ph2.UseVisualStyleBackColor = false;
            this.ckbST_T2_Ph2.Click += new System.EventHandler(this.ckbST_T2_Ph_Click);
            // 
            // ckbST_T2_Ph1
            // 
            resources.ApplyResources(this.ckbST_T2_Ph1, "ckbST_T2_Ph1");
            this.ckbST_T2_Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T2_Ph1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T2_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T2_Ph1.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T2_Ph1.Name = "ckbST_T2_Ph1";
            this.ckbST_T2_Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbST_T2_Ph1, resources.GetString("ckbST_T2_Ph1.ToolTip"));
            this.ckbST_T2_Ph1.UseVisualStyleBackColor = false;
            this.ckbST_T2_Ph1.Click += new System.EventHandler(this.ckbST_T2_Ph_Click);
            // 
            // lblSTAnalysisLogDataT2Fake
            // 
            resources.ApplyResources(this.lblSTAnalysisLogDataT2Fake, "lblSTAnalysisLogDataT2Fake");
            this.lblSTAnalysisLogDataT2Fake.BackColor2 = System.Drawing.Color.White;
            this.lblSTAnalysisLogDataT2Fake.Name = "lblSTAnalysisLogDataT2Fake";
            this.lblSTAnalysisLogDataT2Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSTAnalysisLogDataT2Fake, resources.GetString("lblSTAnalysisLogDataT2Fake.ToolTip"));
            // 
            // ckbST_T1_Ph3
            // 
            resources.ApplyResources(this.ckbST_T1_Ph3, "ckbST_T1_Ph3");
            this.ckbST_T1_Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T1_Ph3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T1_Ph3.Checked = true;
            this.ckbST_T1_Ph3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbST_T1_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T1_Ph3.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T1_Ph3.Name = "ckbST_T1_Ph3";
            this.ckbST_T1_Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbST_T1_Ph3, resources.GetString("ckbST_T1_Ph3.ToolTip"));
            this.ckbST_T1_Ph3.UseVisualStyleBackColor = false;
            this.ckbST_T1_Ph3.Click += new System.EventHandler(this.ckbST_T1_Ph_Click);
            // 
            // ckbST_T1_Ph2
            // 
            resources.ApplyResources(this.ckbST_T1_Ph2, "ckbST_T1_Ph2");
            this.ckbST_T1_Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T1_Ph2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T1_Ph2.Checked = true;
            this.ckbST_T1_Ph2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbST_T1_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T1_Ph2.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T1_Ph2.Name = "ckbST_T1_Ph2";
            this.ckbST_T1_Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbST_T1_Ph2, resources.GetString("ckbST_T1_Ph2.ToolTip"));
            this.ckbST_T1_Ph2.UseVisualStyleBackColor = false;
            this.ckbST_T1_Ph2.Click += new System.EventHandler(this.ckbST_T1_Ph_Click);
            // 
            // ckbST_T1_Ph1
            // 
            resources.ApplyResources(this.ckbST_T1_Ph1, "ckbST_T1_Ph1");
            this.ckbST_T1_Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbST_T1_Ph1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbST_T1_Ph1.Checked = true;
            this.ckbST_T1_Ph1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbST_T1_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbST_T1_Ph1.ForeColor = System.Drawing.Color.Black;
            this.ckbST_T1_Ph1.Name = "ckbST_T1_Ph1";
            this.ckbST_T1_Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbST_T1_Ph1, resources.GetString("ckbST_T1_Ph1.ToolTip"));
            this.ckbST_T1_Ph1.UseVisualStyleBackColor = false;
            this.ckbST_T1_Ph1.Click += new System.EventHandler(this.ckbST_T1_Ph_Click);
            // 
            // lblSTAnalysisLogDataT1Fake
            // 
            resources.ApplyResources(this.lblSTAnalysisLogDataT1Fake, "lblSTAnalysisLogDataT1Fake");
            this.lblSTAnalysisLogDataT1Fake.BackColor2 = System.Drawing.Color.White;
            this.lblSTAnalysisLogDataT1Fake.Name = "lblSTAnalysisLogDataT1Fake";
            this.lblSTAnalysisLogDataT1Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSTAnalysisLogDataT1Fake, resources.GetString("lblSTAnalysisLogDataT1Fake.ToolTip"));
            // 
            // btnSTAnalysisUnzoomAll
            // 
            resources.ApplyResources(this.btnSTAnalysisUnzoomAll, "btnSTAnalysisUnzoomAll");
            this.btnSTAnalysisUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTAnalysisUnzoomAll.Name = "btnSTAnalysisUnzoomAll";
            this.btnSTAnalysisUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTAnalysisUnzoomAll, resources.GetString("btnSTAnalysisUnzoomAll.ToolTip"));
            this.btnSTAnalysisUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTAnalysisUnzoomAll.Click += new System.EventHandler(this.btnSTAnalisisUnzoomAll_Click);
            // 
            // btnSTAnalysisUnzoom
            // 
            resources.ApplyResources(this.btnSTAnalysisUnzoom, "btnSTAnalysisUnzoom");
            this.btnSTAnalysisUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTAnalysisUnzoom.Name = "btnSTAnalysisUnzoom";
            this.btnSTAnalysisUnzoom.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTAnalysisUnzoom, resources.GetString("btnSTAnalysisUnzoom.ToolTip"));
            this.btnSTAnalysisUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTAnalysisUnzoom.Click += new System.EventHandler(this.btnSTAnalisisUnzoom_Click);
            // 
            // btnSTAnalysisScaling
            // 
            resources.ApplyResources(this.btnSTAnalysisScaling, "btnSTAnalysisScaling");
            this.btnSTAnalysisScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnSTAnalysisScaling.Name = "btnSTAnalysisScaling";
            this.btnSTAnalysisScaling.StyleSize = 1.25F;
            this.toolTip.SetToolTip(this.btnSTAnalysisScaling, resources.GetString("btnSTAnalysisScaling.ToolTip"));
            this.btnSTAnalysisScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTAnalysisScaling.Click += new System.EventHandler(this.btnSTAnalisisScaling_Click);
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.customPanel12);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TitleHeight = 18;
            this.toolTip.SetToolTip(this.customGroupBox2, resources.GetString("customGroupBox2.ToolTip"));
            // 
            // customPanel12
            // 
            resources.ApplyResources(this.customPanel12, "customPanel12");
            this.customPanel12.Controls.Add(this.pnlSTAnalysisHeader);
            this.customPanel12.Controls.Add(this.customPanel2);
            this.customPanel12.Controls.Add(this.pnlAnalysisTest1);
            this.customPanel12.Name = "customPanel12";
            this.toolTip.SetToolTip(this.customPanel12, resources.GetString("customPanel12.ToolTip"));
            // 
            // pnlSTAnalysisHeader
            // 
            resources.ApplyResources(this.pnlSTAnalysisHeader, "pnlSTAnalysisHeader");
            this.pnlSTAnalysisHeader.Controls.Add(this.graphSTValveResp);
            this.pnlSTAnalysisHeader.Controls.Add(this.pnlShiftOptions);
            this.pnlSTAnalysisHeader.Name = "pnlSTAnalysisHeader";
            this.toolTip.SetToolTip(this.pnlSTAnalysisHeader, resources.GetString("pnlSTAnalysisHeader.ToolTip"));
            // 
            // graphSTValveResp
            // 
            resources.ApplyResources(this.graphSTValveResp, "graphSTValveResp");
            this.graphSTValveResp.ClickZoom = true;
            this.graphSTValveResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Symbols;
            this.graphSTValveResp.IsXYColorBlur = false;
            this.graphSTValveResp.MaxUserCurvePts = 2147483647;
            this.graphSTValveResp.Name = "graphSTValveResp";
            this.graphSTValveResp.NumberOfBins = 50;
            this.graphSTValveResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSTValveResp.PointValueFormat = "0.####";
            this.graphSTValveResp.ShowCurvesColorStamp = true;
            this.graphSTValveResp.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.toolTip.SetToolTip(this.graphSTValveResp, resources.GetString("graphSTValveResp.ToolTip"));
            this.graphSTValveResp.XAxisScaleAuto = false;
            this.graphSTValveResp.XAxisScaleMin = -1D;
            this.graphSTValveResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphSTValveResp.XTickValuesFormat = "0.###";
            this.graphSTValveResp.Y2AxisVisible = false;
            this.graphSTValveResp.YAxisScaleAuto = false;
            this.graphSTValveResp.YAxisScaleMax = 1D;
            this.graphSTValveResp.YAxisScaleMin = -1D;
            this.graphSTValveResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSTValveResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSTValveResp.ZColorAxisVisible = false;
            this.graphSTValveResp.ZoomStackChanged += new System.EventHandler(this.graphSTValveResp_ZoomStackChanged);
            // 
            // pnlShiftOptions
            // 
            resources.ApplyResources(this.pnlShiftOptions, "pnlShiftOptions");
            this.pnlShiftOptions.Controls.Add(this.label113);
            this.pnlShiftOptions.Controls.Add(this.label115);
            this.pnlShiftOptions.Controls.Add(this.btnSTValveRespUnzoomAll);
            this.pnlShiftOptions.Controls.Add(this.pnlSTShiftOptPh1);
            this.pnlShiftOptions.Controls.Add(this.pnlSTShiftOptPh2);
            this.pnlShiftOptions.Controls.Add(this.btnSTValveRespClickZoom);
            this.pnlShiftOptions.Controls.Add(this.pnlSTShiftOptPh3);
            this.pnlShiftOptions.Controls.Add(this.label114);
            this.pnlShiftOptions.Controls.Add(this.label112);
            this.pnlShiftOptions.Controls.Add(this.label111);
            this.pnlShiftOptions.Controls.Add(this.label102);
            this.pnlShiftOptions.Name = "pnlShiftOptions";
            this.toolTip.SetToolTip(this.pnlShiftOptions, resources.GetString("pnlShiftOptions.ToolTip"));
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Name = "label113";
            this.toolTip.SetToolTip(this.label113, resources.GetString("label113.ToolTip"));
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Name = "label115";
            this.toolTip.SetToolTip(this.label115, resources.GetString("label115.ToolTip"));
            // 
            // btnSTValveRespUnzoomAll
            // 
            resources.ApplyResources(this.btnSTValveRespUnzoomAll, "btnSTValveRespUnzoomAll");
            this.btnSTValveRespUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnSTValveRespUnzoomAll.Name = "btnSTValveRespUnzoomAll";
            this.btnSTValveRespUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnSTValveRespUnzoomAll, resources.GetString("btnSTValveRespUnzoomAll.ToolTip"));
            this.btnSTValveRespUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTValveRespUnzoomAll.Click += new System.EventHandler(this.btnSTValveRespUnzoomAll_Click);
            // 
            // pnlSTShiftOptPh1
            // 
            resources.ApplyResources(this.pnlSTShiftOptPh1, "pnlSTShiftOptPh1");
            this.pnlSTShiftOptPh1.Controls.Add(this.arwUpPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.arwDownPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.btnCustomShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbZeroShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbPeakShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbCustomShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.label110);
            this.pnlSTShiftOptPh1.Name = "pnlSTShiftOptPh1";
            this.toolTip.SetToolTip(this.pnlSTShiftOptPh1, resources.GetString("pnlSTShiftOptPh1.ToolTip"));
            // 
            // arwUpPh1
            // 
            resources.ApplyResources(this.arwUpPh1, "arwUpPh1");
            this.arwUpPh1.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.arwUpPh1.Name = "arwUpPh1";
            this.arwUpPh1.Tag = "1";
            this.toolTip.SetToolTip(this.arwUpPh1, resources.GetString("arwUpPh1.ToolTip"));
            this.arwUpPh1.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh1
            // 
            resources.ApplyResources(this.arwDownPh1, "arwDownPh1");
            this.arwDownPh1.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;
            this.arwDownPh1.Name = "arwDownPh1";
            this.arwDownPh1.Tag = "1";
            this.toolTip.SetToolTip(this.arwDownPh1, resources.GetString("arwDownPh1.ToolTip"));
            this.arwDownPh1.Click += new System.EventHandler(this.arwDown_Click);
            // 
            // btnCustomShiftPh1
            // 
            resources.ApplyResources(this.btnCustomShiftPh1, "btnCustomShiftPh1");
            this.btnCustomShiftPh1.Format = "0.##";
            this.btnCustomShiftPh1.ManualInputUI = true;
            this.btnCustomShiftPh1.MaxValue = "1000";
            this.btnCustomShiftPh1.Name = "btnCustomShiftPh1";
            this.btnCustomShiftPh1.NumericType = SelviVex.Widgets.Data.NumericType.Double;
            this.btnCustomShiftPh1.Tag = "1";
            this.btnCustomShiftPh1.Click += new System.EventHandler(this.btnCustomShift_Click);
            // 
            // rdbZeroShiftPh1
            // 
            resources.ApplyResources(this.rdbZeroShiftPh1, "rdbZeroShiftPh1");
            this.rdbZeroShiftPh1.BackColor = System.Drawing.Color.Transparent;
            this.rdbZeroShiftPh1.ForeColor = System.Drawing.Color.Black;
            this.rdbZeroShiftPh1.Name = "rdbZeroShiftPh1";
            this.rdbZeroShiftPh1.TabStop = true;
            this.rdbZeroShiftPh1.Tag = "1";
            this.toolTip.SetToolTip(this.rdbZeroShiftPh1, resources.GetString("rdbZeroShiftPh1.ToolTip"));
            this.rdbZeroShiftPh1.UseVisualStyleBackColor = false;
            this.rdbZeroShiftPh1.Click += new System.EventHandler(this.rdbZeroShift_Click);
            // 
            // rdbPeakShiftPh1
            // 
            resources.ApplyResources(this.rdbPeakShiftPh1, "rdbPeakShiftPh1");
            this.rdbPeakShiftPh1.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeakShiftPh1.ForeColor = System.Drawing.Color.Black;
            this.rdbPeakShiftPh1.Name = "rdbPeakShiftPh1";
            this.rdbPeakShiftPh1.TabStop = true;
            this.rdbPeakShiftPh1.Tag = "1";
            this.toolTip.SetToolTip(this.rdbPeakShiftPh1, resources.GetString("rdbPeakShiftPh1.ToolTip"));
            this.rdbPeakShiftPh1.UseVisualStyleBackColor = false;
            this.rdbPeakShiftPh1.Click += new System.EventHandler(this.rdbPeakShift_Click);
            // 
            // rdbCustomShiftPh1
            // 
            resources.ApplyResources(this.rdbCustomShiftPh1, "rdbCustomShiftPh1");
            this.rdbCustomShiftPh1.BackColor = System.Drawing.Color.Transparent;
            this.rdbCustomShiftPh1.Checked = true;
            this.rdbCustomShiftPh1.ForeColor = System.Drawing.Color.Black;
            this.rdbCustomShiftPh1.Name = "rdbCustomShiftPh1";
            this.rdbCustomShiftPh1.TabStop = true;
            this.rdbCustomShiftPh1.Tag = "1";
            this.toolTip.SetToolTip(this.rdbCustomShiftPh1, resources.GetString("rdbCustomShiftPh1.ToolTip"));
            this.rdbCustomShiftPh1.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh1.Click += new System.EventHandler(this.rdbCustomShift_Click);
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.ForeColor = System.Drawing.Color.MediumBlue;
            this.label110.Name = "label110";
            this.toolTip.SetToolTip(this.label110, resources.GetString("label110.ToolTip"));
            // 
            // pnlSTShiftOptPh2
            // 
            resources.ApplyResources(this.pnlSTShiftOptPh2, "pnlSTShiftOptPh2");
            this.pnlSTShiftOptPh2.Controls.Add(this.arwUpPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.arwDownPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbZeroShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.btnCustomShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbPeakShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbCustomShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.label109);
            this.pnlSTShiftOptPh2.Name = "pnlSTShiftOptPh2";
            this.toolTip.SetToolTip(this.pnlSTShiftOptPh2, resources.GetString("pnlSTShiftOptPh2.ToolTip"));
            this.pnlSTShiftOptPh2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSTShiftOptPh2_Paint);
            // 
            // arwUpPh2
            // 
            resources.ApplyResources(this.arwUpPh2, "arwUpPh2");
            this.arwUpPh2.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.arwUpPh2.Name = "arwUpPh2";
            this.arwUpPh2.Tag = "2";
            this.toolTip.SetToolTip(this.arwUpPh2, resources.GetString("arwUpPh2.ToolTip"));
            this.arwUpPh2.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh2
            // 
            resources.ApplyResources(this.arwDownPh2, "arwDownPh2");
            this.arwDownPh2.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;
            this.arwDownPh2.Name = "arwDownPh2";
            this.arwDownPh2.Tag = "2";
            this.toolTip.SetToolTip(this.arwDownPh2, resources.GetString("arwDownPh2.ToolTip"));
            this.arwDownPh2.Click += new System.EventHandler(this.arwDown_Click);
            // 
            // rdbZeroShiftPh2
            // 
            resources.ApplyResources(this.rdbZeroShiftPh2, "rdbZeroShiftPh2");
            this.rdbZeroShiftPh2.BackColor = System.Drawing.Color.Transparent;
            this.rdbZeroShiftPh2.ForeColor = System.Drawing.Color.Black;
            this.rdbZeroShiftPh2.Name = "rdbZeroShiftPh2";
            this.rdbZeroShiftPh2.TabStop = true;
            this.rdbZeroShiftPh2.Tag = "2";
            this.toolTip.SetToolTip(this.rdbZeroShiftPh2, resources.GetString("rdbZeroShiftPh2.ToolTip"));
            this.rdbZeroShiftPh2.UseVisualStyleBackColor = false;
            this.rdbZeroShiftPh2.Click += new System.EventHandler(this.rdbZeroShift_Click);
            // 
            // btnCustomShiftPh2
            // 
            resources.ApplyResources(this.btnCustomShiftPh2, "btnCustomShiftPh2");
            this.btnCustomShiftPh2.Format = "0.##";
            this.btnCustomShiftPh2.ManualInputUI = true;
            this.btnCustomShiftPh2.MaxValue = "1000";
            this.btnCustomShiftPh2.Name = "btnCustomShiftPh2";
            this.btnCustomShiftPh2.NumericType = SelviVex.Widgets.Data.NumericType.Double;
            this.btnCustomShiftPh2.Tag = "2";
            this.btnCustomShiftPh2.Click += new System.EventHandler(this.btnCustomShift_Click);
            // 
            // rdbPeakShiftPh2
            // 
            resources.ApplyResources(this.rdbPeakShiftPh2, "rdbPeakShiftPh2");
            this.rdbPeakShiftPh2.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeakShiftPh2.ForeColor = System.Drawing.Color.Black;
            this.rdbPeakShiftPh2.Name = "rdbPeakShiftPh2";
            this.rdbPeakShiftPh2.TabStop = true;
            this.rdbPeakShiftPh2.Tag = "2";
            this.toolTip.SetToolTip(this.rdbPeakShiftPh2, resources.GetString("rdbPeakShiftPh2.ToolTip"));
            this.rdbPeakShiftPh2.UseVisualStyleBackColor = false;
            this.rdbPeakShiftPh2.Click += new System.EventHandler(this.rdbPeakShift_Click);
            // 
            // rdbCustomShiftPh2
            // 
            resources.ApplyResources(this.rdbCustomShiftPh2, "rdbCustomShiftPh2");
            this.rdbCustomShiftPh2.BackColor = System.Drawing.Color.Transparent;
            this.rdbCustomShiftPh2.Checked = true;
            this.rdbCustomShiftPh2.ForeColor = System.Drawing.Color.Black;
            this.rdbCustomShiftPh2.Name = "rdbCustomShiftPh2";
            this.rdbCustomShiftPh2.TabStop = true;
            this.rdbCustomShiftPh2.Tag = "2";
            this.toolTip.SetToolTip(this.rdbCustomShiftPh2, resources.GetString("rdbCustomShiftPh2.ToolTip"));
            this.rdbCustomShiftPh2.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh2.Click += new System.EventHandler(this.rdbCustomShift_Click);
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.ForeColor = System.Drawing.Color.Firebrick;
            this.label109.Name = "label109";
            this.toolTip.SetToolTip(this.label109, resources.GetString("label109.ToolTip"));
            // 
            // btnSTValveRespClickZoom
            // 
            resources.ApplyResources(this.btnSTValveRespClickZoom, "btnSTValveRespClickZoom");
            this.btnSTValveRespClickZoom.ButtonType = SelviVex.Widgets.ButtonType.ClickZoom;
            this.btnSTValveRespClickZoom.Name = "btnSTValveRespClickZoom";
            this.toolTip.SetToolTip(this.btnSTValveRespClickZoom, resources.GetString("btnSTValveRespClickZoom.ToolTip"));
            this.btnSTValveRespClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Send;
            this.btnSTValveRespClickZoom.Click += new System.EventHandler(this.btnSTValveRespClickZoom_Click);
            // 
            // pnlSTShiftOptPh3
            // 
            resources.ApplyResources(this.pnlSTShiftOptPh3, "pnlSTShiftOptPh3");
            this.pnlSTShiftOptPh3.Controls.Add(this.arwUpPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.arwDownPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.btnCustomShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbZeroShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbPeakShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbCustomShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.label108);
            this.pnlSTShiftOptPh3.Name = "pnlSTShiftOptPh3";
            this.toolTip.SetToolTip(this.pnlSTShiftOptPh3, resources.GetString("pnlSTShiftOptPh3.ToolTip"));
            // 
            // arwUpPh3
            // 
            resources.ApplyResources(this.arwUpPh3, "arwUpPh3");
            this.arwUpPh3.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.arwUpPh3.Name = "arwUpPh3";
            this.arwUpPh3.Tag = "3";
            this.toolTip.SetToolTip(this.arwUpPh3, resources.GetString("arwUpPh3.ToolTip"));
            this.arwUpPh3.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh3
            // 
            resources.ApplyResources(this.arwDownPh3, "arwDownPh3");
            this.arwDownPh3.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;
            this.arwDownPh3.Name = "arwDownPh3";
            this.arwDownPh3.Tag = "3";
            this.toolTip.SetToolTip(this.arwDownPh3, resources.GetString("arwDownPh3.ToolTip"));
            this.arwDownPh3.Click += new System.EventHandler(this.arwDown_Click);
            // 
            // btnCustomShiftPh3
            // 
            resources.ApplyResources(this.btnCustomShiftPh3, "btnCustomShiftPh3");
            this.btnCustomShiftPh3.Format = "0.##";
            this.btnCustomShiftPh3.ManualInputUI = true;
            this.btnCustomShiftPh3.MaxValue = "1000";
            this.btnCustomShiftPh3.Name = "btnCustomShiftPh3";
            this.btnCustomShiftPh3.NumericType = SelviVex.Widgets.Data.NumericType.Double;
            this.btnCustomShiftPh3.Tag = "3";
            this.btnCustomShiftPh3.Click += new System.EventHandler(this.btnCustomShift_Click);
            // 
            // rdbZeroShiftPh3
            // 
            resources.ApplyResources(this.rdbZeroShiftPh3, "rdbZeroShiftPh3");
            this.rdbZeroShiftPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbZeroShiftPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbZeroShiftPh3.Name = "rdbZeroShiftPh3";
            this.rdbZeroShiftPh3.TabStop = true;
            this.rdbZeroShiftPh3.Tag = "3";
            this.toolTip.SetToolTip(this.rdbZeroShiftPh3, resources.GetString("rdbZeroShiftPh3.ToolTip"));
            this.rdbZeroShiftPh3.UseVisualStyleBackColor = false;
            this.rdbZeroShiftPh3.Click += new System.EventHandler(this.rdbZeroShift_Click);
        }
    }
}
