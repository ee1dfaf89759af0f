using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using System.ComponentModel;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Controls of all three phases share handlers and differ by Tag.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewElectrodeSpeedTest));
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
            this.ckbSTRegOut.UseVisualStyleBackColor = false;
            this.ckbSTRegOut.Click += new System.EventHandler(this.ckbST_Variable_Click);
            // 
            // lblSTAnalysisLogDataT2Name
            // 
            this.lblSTAnalysisLogDataT2Name.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSTAnalysisLogDataT2Name, "lblSTAnalysisLogDataT2Name");
            this.lblSTAnalysisLogDataT2Name.Name = "lblSTAnalysisLogDataT2Name";
            this.lblSTAnalysisLogDataT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSTAnalysisLogDataT1Name
            // 
            this.lblSTAnalysisLogDataT1Name.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSTAnalysisLogDataT1Name, "lblSTAnalysisLogDataT1Name");
            this.lblSTAnalysisLogDataT1Name.Name = "lblSTAnalysisLogDataT1Name";
            this.lblSTAnalysisLogDataT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphSpeedTestAnalysis
            // 
            resources.ApplyResources(this.graphSpeedTestAnalysis, "graphSpeedTestAnalysis");
            this.graphSpeedTestAnalysis.ClickZoom = true;
            this.graphSpeedTestAnalysis.IsXYColorBlur = false;
            this.graphSpeedTestAnalysis.MaxUserCurvePts = int.MaxValue;
            this.graphSpeedTestAnalysis.Name = "graphSpeedTestAnalysis";
            this.graphSpeedTestAnalysis.NumberOfBins = 50;
            this.graphSpeedTestAnalysis.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSpeedTestAnalysis.PointValueFormat = "0.####";
            this.graphSpeedTestAnalysis.ShowCreateEvent = true;
            this.graphSpeedTestAnalysis.ShowCurvesColorStamp = true;
            this.graphSpeedTestAnalysis.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphSpeedTestAnalysis.XHistogramNBins = -1;
            this.graphSpeedTestAnalysis.XHistogramVisible = false;
            this.graphSpeedTestAnalysis.Y2Axis2ScaleMax = 1;
            this.graphSpeedTestAnalysis.Y2AxisName = "Regulator ut";
            this.graphSpeedTestAnalysis.YAxis2ScaleAuto = false;
            this.graphSpeedTestAnalysis.YAxis2ScaleMax = 1;
            this.graphSpeedTestAnalysis.YAxisScaleAuto = false;
            this.graphSpeedTestAnalysis.YAxisScaleMax = 1;
            this.graphSpeedTestAnalysis.YHistogramNBins = -1;
            this.graphSpeedTestAnalysis.YHistogramVisible = false;
            this.graphSpeedTestAnalysis.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSpeedTestAnalysis.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSpeedTestAnalysis.ZColorAxisVisible = false;
            this.graphSpeedTestAnalysis.ZHistogramNBins = -1;
            this.graphSpeedTestAnalysis.ZHistogramVisible = false;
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
            this.btnSTAnalysisExport.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyNormal;
            this.btnSTAnalysisExport.Click += new System.EventHandler(this.btnSTAnalysisExport_Click);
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
            this.ckbSTElectPos.UseVisualStyleBackColor = false;
            this.ckbSTElectPos.Click += new System.EventHandler(this.ckbST_Variable_Click);
            // 
            // customLabel30
            // 
            this.customLabel30.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.ckbST_T2_Ph1.UseVisualStyleBackColor = false;
            this.ckbST_T2_Ph1.Click += new System.EventHandler(this.ckbST_T2_Ph_Click);
            // 
            // lblSTAnalysisLogDataT2Fake
            // 
            this.lblSTAnalysisLogDataT2Fake.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSTAnalysisLogDataT2Fake, "lblSTAnalysisLogDataT2Fake");
            this.lblSTAnalysisLogDataT2Fake.Name = "lblSTAnalysisLogDataT2Fake";
            this.lblSTAnalysisLogDataT2Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.ckbST_T1_Ph1.UseVisualStyleBackColor = false;
            this.ckbST_T1_Ph1.Click += new System.EventHandler(this.ckbST_T1_Ph_Click);
            // 
            // lblSTAnalysisLogDataT1Fake
            // 
            this.lblSTAnalysisLogDataT1Fake.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSTAnalysisLogDataT1Fake, "lblSTAnalysisLogDataT1Fake");
            this.lblSTAnalysisLogDataT1Fake.Name = "lblSTAnalysisLogDataT1Fake";
            this.lblSTAnalysisLogDataT1Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSTAnalysisUnzoomAll
            // 
            resources.ApplyResources(this.btnSTAnalysisUnzoomAll, "btnSTAnalysisUnzoomAll");
            this.btnSTAnalysisUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.End;
            this.btnSTAnalysisUnzoomAll.Name = "btnSTAnalysisUnzoomAll";
            this.btnSTAnalysisUnzoomAll.StyleSize = 1.3F;
            this.btnSTAnalysisUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTAnalysisUnzoomAll.Click += new System.EventHandler(this.btnSTAnalisisUnzoomAll_Click);
            // 
            // btnSTAnalysisUnzoom
            // 
            resources.ApplyResources(this.btnSTAnalysisUnzoom, "btnSTAnalysisUnzoom");
            this.btnSTAnalysisUnzoom.ButtonType = SelviVex.Widgets.ButtonType.End;
            this.btnSTAnalysisUnzoom.Name = "btnSTAnalysisUnzoom";
            this.btnSTAnalysisUnzoom.StyleSize = 1.3F;
            this.btnSTAnalysisUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTAnalysisUnzoom.Click += new System.EventHandler(this.btnSTAnalisisUnzoom_Click);
            // 
            // btnSTAnalysisScaling
            // 
            resources.ApplyResources(this.btnSTAnalysisScaling, "btnSTAnalysisScaling");
            this.btnSTAnalysisScaling.ButtonType = SelviVex.Widgets.ButtonType.AutoScaleAll;
            this.btnSTAnalysisScaling.Name = "btnSTAnalysisScaling";
            this.btnSTAnalysisScaling.StyleSize = 1.25F;
            this.btnSTAnalysisScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTAnalysisScaling.Click += new System.EventHandler(this.btnSTAnalisisScaling_Click);

            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.customPanel12);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TitleHeight = 18;
            // 
            // customPanel12
            // 
            resources.ApplyResources(this.customPanel12, "customPanel12");
            this.customPanel12.Controls.Add(this.pnlSTAnalysisHeader);
            this.customPanel12.Controls.Add(this.customPanel2);
            this.customPanel12.Controls.Add(this.pnlAnalysisTest1);
            this.customPanel12.Name = "customPanel12";
            // 
            // pnlSTAnalysisHeader
            // 
            this.pnlSTAnalysisHeader.Controls.Add(this.graphSTValveResp);
            this.pnlSTAnalysisHeader.Controls.Add(this.pnlShiftOptions);
            resources.ApplyResources(this.pnlSTAnalysisHeader, "pnlSTAnalysisHeader");
            this.pnlSTAnalysisHeader.Name = "pnlSTAnalysisHeader";
            // 
            // graphSTValveResp
            // 
            resources.ApplyResources(this.graphSTValveResp, "graphSTValveResp");
            this.graphSTValveResp.ClickZoom = true;
            this.graphSTValveResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            this.graphSTValveResp.IsXYColorBlur = false;
            this.graphSTValveResp.MaxUserCurvePts = int.MaxValue;
            this.graphSTValveResp.Name = "graphSTValveResp";
            this.graphSTValveResp.NumberOfBins = 50;
            this.graphSTValveResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphSTValveResp.PointValueFormat = "0.####";
            this.graphSTValveResp.ShowCurvesColorStamp = true;
            this.graphSTValveResp.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol21;
            this.graphSTValveResp.XAxisScaleAuto = false;
            this.graphSTValveResp.XAxisScaleMin = -1;
            this.graphSTValveResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphSTValveResp.XHistogramNBins = -1;
            this.graphSTValveResp.XHistogramVisible = false;
            this.graphSTValveResp.XTickValuesFormat = "0.###";
            this.graphSTValveResp.Y2AxisVisible = false;
            this.graphSTValveResp.YAxisScaleAuto = false;
            this.graphSTValveResp.YAxisScaleMax = 1;
            this.graphSTValveResp.YAxisScaleMin = -1;
            this.graphSTValveResp.YHistogramNBins = -1;
            this.graphSTValveResp.YHistogramVisible = false;
            this.graphSTValveResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphSTValveResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphSTValveResp.ZColorAxisVisible = false;
            this.graphSTValveResp.ZHistogramNBins = -1;
            this.graphSTValveResp.ZHistogramVisible = false;
            this.graphSTValveResp.ZoomStackChanged += new System.EventHandler(this.graphSTValveResp_ZoomStackChanged);
            // 
            // pnlShiftOptions
            // 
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
            resources.ApplyResources(this.pnlShiftOptions, "pnlShiftOptions");
            this.pnlShiftOptions.Name = "pnlShiftOptions";
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Name = "label113";
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Name = "label115";
            // 
            // btnSTValveRespUnzoomAll

            this.btnSTValveRespUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.End;
            resources.ApplyResources(this.btnSTValveRespUnzoomAll, "btnSTValveRespUnzoomAll");
            this.btnSTValveRespUnzoomAll.Name = "btnSTValveRespUnzoomAll";
            this.btnSTValveRespUnzoomAll.StyleSize = 1.3F;
            this.btnSTValveRespUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTValveRespUnzoomAll.Click += new System.EventHandler(this.btnSTValveRespUnzoomAll_Click);
            // 
            // pnlSTShiftOptPh1
            // 
            this.pnlSTShiftOptPh1.Controls.Add(this.arwUpPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.arwDownPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.btnCustomShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbZeroShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbPeakShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.rdbCustomShiftPh1);
            this.pnlSTShiftOptPh1.Controls.Add(this.label110);
            resources.ApplyResources(this.pnlSTShiftOptPh1, "pnlSTShiftOptPh1");
            this.pnlSTShiftOptPh1.Name = "pnlSTShiftOptPh1";
            // 
            // arwUpPh1
            // 
            this.arwUpPh1.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            resources.ApplyResources(this.arwUpPh1, "arwUpPh1");
            this.arwUpPh1.Name = "arwUpPh1";
            this.arwUpPh1.Tag = "1";
            this.arwUpPh1.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh1
            // 
            this.arwDownPh1.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;

            resources.ApplyResources(this.arwDownPh1, "arwDownPh1");
            this.arwDownPh1.Name = "arwDownPh1";
            this.arwDownPh1.Tag = "1";
            this.arwDownPh1.Click += new System.EventHandler(this.arwDown_Click);

            // 
            // btnCustomShiftPh1
            // 
            this.btnCustomShiftPh1.Format = "0.##";
            resources.ApplyResources(this.btnCustomShiftPh1, "btnCustomShiftPh1");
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
            this.rdbCustomShiftPh1.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh1.Click += new System.EventHandler(this.rdbCustomShift_Click);
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.ForeColor = System.Drawing.Color.MediumBlue;
            this.label110.Name = "label110";
            // 
            // pnlSTShiftOptPh2
            // 
            this.pnlSTShiftOptPh2.Controls.Add(this.arwUpPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.arwDownPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbZeroShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.btnCustomShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbPeakShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.rdbCustomShiftPh2);
            this.pnlSTShiftOptPh2.Controls.Add(this.label109);
            resources.ApplyResources(this.pnlSTShiftOptPh2, "pnlSTShiftOptPh2");
            this.pnlSTShiftOptPh2.Name = "pnlSTShiftOptPh2";
            // 
            // arwUpPh2
            // 
            this.arwUpPh2.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            resources.ApplyResources(this.arwUpPh2, "arwUpPh2");
            this.arwUpPh2.Name = "arwUpPh2";
            this.arwUpPh2.Tag = "2";
            this.arwUpPh2.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh2
            // 
            this.arwDownPh2.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;

            resources.ApplyResources(this.arwDownPh2, "arwDownPh2");
            this.arwDownPh2.Name = "arwDownPh2";
            this.arwDownPh2.Tag = "2";
            this.arwDownPh2.Click += new System.EventHandler(this.arwDown_Click);

            // 
            // rdbZeroShiftPh2

            resources.ApplyResources(this.rdbZeroShiftPh2, "rdbZeroShiftPh2");
            this.rdbZeroShiftPh2.BackColor = System.Drawing.Color.Transparent;
            this.rdbZeroShiftPh2.ForeColor = System.Drawing.Color.Black;
            this.rdbZeroShiftPh2.Name = "rdbZeroShiftPh2";
            this.rdbZeroShiftPh2.TabStop = true;
            this.rdbZeroShiftPh2.Tag = "2";
            this.rdbZeroShiftPh2.UseVisualStyleBackColor = false;
            this.rdbZeroShiftPh2.Click += new System.EventHandler(this.rdbZeroShift_Click);
            // 
            // btnCustomShiftPh2
            // 
            this.btnCustomShiftPh2.Format = "0.##";
            resources.ApplyResources(this.btnCustomShiftPh2, "btnCustomShiftPh2");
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
            this.rdbCustomShiftPh2.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh2.Click += new System.EventHandler(this.rdbCustomShift_Click);
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.ForeColor = System.Drawing.Color.Firebrick;
            this.label109.Name = "label109";
            // 
            // btnSTValveRespClickZoom
           // 
            this.btnSTValveRespClickZoom.ButtonType = SelviVex.Widgets.ButtonType.ZoomIn;
            resources.ApplyResources(this.btnSTValveRespClickZoom, "btnSTValveRespClickZoom");
            this.btnSTValveRespClickZoom.Name = "btnSTValveRespClickZoom";
            this.btnSTValveRespClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTValveRespClickZoom.Click += new System.EventHandler(this.btnSTValveRespClickZoom_Click);
            // 
            // pnlSTShiftOptPh3
            // 
            this.pnlSTShiftOptPh3.Controls.Add(this.arwUpPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.arwDownPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.btnCustomShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbZeroShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbPeakShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.rdbCustomShiftPh3);
            this.pnlSTShiftOptPh3.Controls.Add(this.label108);
            resources.ApplyResources(this.pnlSTShiftOptPh3, "pnlSTShiftOptPh3");
            this.pnlSTShiftOptPh3.Name = "pnlSTShiftOptPh3";
            // 
            // arwUpPh3
            // 
            this.arwUpPh3.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            resources.ApplyResources(this.arwUpPh3, "arwUpPh3");
            this.arwUpPh3.Name = "arwUpPh3";
            this.arwUpPh3.Tag = "3";
            this.arwUpPh3.Click += new System.EventHandler(this.arwUp_Click);
            // 
            // arwDownPh3
            // 
            this.arwDownPh3.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;
            resources.ApplyResources(this.arwDownPh3, "arwDownPh3");
            this.arwDownPh3.Name = "arwDownPh3";
            this.arwDownPh3.Tag = "3";
            this.arwDownPh3.Click += new System.EventHandler(this.arwDown_Click);
            // 
            // btnCustomShiftPh3
            // 
            this.btnCustomShiftPh3.Format = "0.##";
            resources.ApplyResources(this.btnCustomShiftPh3, "btnCustomShiftPh3");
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
            this.rdbZeroShiftPh3.UseVisualStyleBackColor = false;
            this.rdbZeroShiftPh3.Click += new System.EventHandler(this.rdbZeroShift_Click);
            // 
            // rdbPeakShiftPh3
            // 
            resources.ApplyResources(this.rdbPeakShiftPh3, "rdbPeakShiftPh3");
            this.rdbPeakShiftPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeakShiftPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbPeakShiftPh3.Name = "rdbPeakShiftPh3";
            this.rdbPeakShiftPh3.TabStop = true;
            this.rdbPeakShiftPh3.Tag = "3";
            this.rdbPeakShiftPh3.UseVisualStyleBackColor = false;
            this.rdbPeakShiftPh3.Click += new System.EventHandler(this.rdbPeakShift_Click);
            // 
            // rdbCustomShiftPh3
            // 
            resources.ApplyResources(this.rdbCustomShiftPh3, "rdbCustomShiftPh3");
            this.rdbCustomShiftPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbCustomShiftPh3.Checked = true;
            this.rdbCustomShiftPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbCustomShiftPh3.Name = "rdbCustomShiftPh3";
            this.rdbCustomShiftPh3.TabStop = true;
            this.rdbCustomShiftPh3.Tag = "3";
            this.rdbCustomShiftPh3.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh3.Click += new System.EventHandler(this.rdbCustomShift_Click);
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.ForeColor = System.Drawing.Color.Green;
            this.label108.Name = "label108";
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Name = "label114";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Name = "label112";
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.ForeColor = System.Drawing.Color.Black;
            this.label111.Name = "label111";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.ForeColor = System.Drawing.Color.Black;
            this.label102.Name = "label102";
            // 
            // customPanel2
            // 
            resources.ApplyResources(this.customPanel2, "customPanel2");
            this.customPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel2.Controls.Add(this.lstSTParamsT2);
            this.customPanel2.Controls.Add(this.customLabel14);
            this.customPanel2.Controls.Add(this.ckbSTAnalysisT2Ph3);
            this.customPanel2.Controls.Add(this.btnSTSaveAsT2);
            this.customPanel2.Controls.Add(this.ckbSTAnalysisT2Ph2);
            this.customPanel2.Controls.Add(this.btnSTLoadT2);
            this.customPanel2.Controls.Add(this.ckbSTAnalysisT2Ph1);
            this.customPanel2.Controls.Add(this.lblSTMinSpeedT2Ph2);
            this.customPanel2.Controls.Add(this.lblSTMinSpeedT2Ph1);
            this.customPanel2.Controls.Add(this.lblST2Name);
            this.customPanel2.Controls.Add(this.lblSTMaxSpeedT2Ph2);
            this.customPanel2.Controls.Add(this.lblSTMaxSpeedT2Ph3);
            this.customPanel2.Controls.Add(this.lblSTMaxSpeedT2Ph1);
            this.customPanel2.Controls.Add(this.label10);
            this.customPanel2.Controls.Add(this.label11);
            this.customPanel2.Controls.Add(this.lblSTMinSpeedT2Ph3);
            this.customPanel2.Controls.Add(this.label26);
            this.customPanel2.Controls.Add(this.label27);
            this.customPanel2.Controls.Add(this.label30);
            this.customPanel2.Name = "customPanel2";
            // 
            // lstSTParamsT2
            // 
            this.lstSTParamsT2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.lstSTParamsT2, "lstSTParamsT2");
            this.lstSTParamsT2.FormattingEnabled = true;
            this.lstSTParamsT2.Name = "lstSTParamsT2";
            // 
            // customLabel14
            // 
            this.customLabel14.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel14.BackColor2 = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbSTAnalysisT2Ph3
            // 
            resources.ApplyResources(this.ckbSTAnalysisT2Ph3, "ckbSTAnalysisT2Ph3");
            this.ckbSTAnalysisT2Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT2Ph3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbSTAnalysisT2Ph3.Name = "ckbSTAnalysisT2Ph3";
            this.ckbSTAnalysisT2Ph3.Tag = "3";
            this.ckbSTAnalysisT2Ph3.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT2Ph3.Click += new System.EventHandler(this.ckbSTAnalysisT2Ph_CheckedChanged);
            // 
            // btnSTSaveAsT2
            // 
            resources.ApplyResources(this.btnSTSaveAsT2, "btnSTSaveAsT2");
            this.btnSTSaveAsT2.ButtonType = SelviVex.Widgets.ButtonType.SaveAs;
            this.btnSTSaveAsT2.Name = "btnSTSaveAsT2";
            this.btnSTSaveAsT2.Tag = "";
            this.btnSTSaveAsT2.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyNormal;
            this.btnSTSaveAsT2.Click += new System.EventHandler(this.btnSTSaveAsT2_Click);
            // 
            // ckbSTAnalysisT2Ph2
            // 
            resources.ApplyResources(this.ckbSTAnalysisT2Ph2, "ckbSTAnalysisT2Ph2");
            this.ckbSTAnalysisT2Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT2Ph2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbSTAnalysisT2Ph2.Name = "ckbSTAnalysisT2Ph2";
            this.ckbSTAnalysisT2Ph2.Tag = "2";
            this.ckbSTAnalysisT2Ph2.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT2Ph2.Click += new System.EventHandler(this.ckbSTAnalysisT2Ph_CheckedChanged);
            // 
            // btnSTLoadT2
            // 
            resources.ApplyResources(this.btnSTLoadT2, "btnSTLoadT2");
            this.btnSTLoadT2.Name = "btnSTLoadT2";
            this.btnSTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyNormal;
            this.btnSTLoadT2.Click += new System.EventHandler(this.btnSTLoadT2_Click);
            // 
            // ckbSTAnalysisT2Ph1
            // 
            resources.ApplyResources(this.ckbSTAnalysisT2Ph1, "ckbSTAnalysisT2Ph1");
            this.ckbSTAnalysisT2Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT2Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT2Ph1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbSTAnalysisT2Ph1.Name = "ckbSTAnalysisT2Ph1";
            this.ckbSTAnalysisT2Ph1.Tag = "1";
            this.ckbSTAnalysisT2Ph1.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT2Ph1.Click += new System.EventHandler(this.ckbSTAnalysisT2Ph_CheckedChanged);
            // 
            // lblSTMinSpeedT2Ph2
            // 
            resources.ApplyResources(this.lblSTMinSpeedT2Ph2, "lblSTMinSpeedT2Ph2");
            this.lblSTMinSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT2Ph2.Format = "0.##";
            this.lblSTMinSpeedT2Ph2.Name = "lblSTMinSpeedT2Ph2";
            this.lblSTMinSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMinSpeedT2Ph1
            // 
            resources.ApplyResources(this.lblSTMinSpeedT2Ph1, "lblSTMinSpeedT2Ph1");
            this.lblSTMinSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT2Ph1.Format = "0.##";
            this.lblSTMinSpeedT2Ph1.Name = "lblSTMinSpeedT2Ph1";
            this.lblSTMinSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblST2Name
            // 
            this.lblST2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblST2Name, "lblST2Name");
            this.lblST2Name.Name = "lblST2Name";
            this.lblST2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSTMaxSpeedT2Ph2
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT2Ph2, "lblSTMaxSpeedT2Ph2");
            this.lblSTMaxSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT2Ph2.Format = "0.##";
            this.lblSTMaxSpeedT2Ph2.Name = "lblSTMaxSpeedT2Ph2";
            this.lblSTMaxSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMaxSpeedT2Ph3
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT2Ph3, "lblSTMaxSpeedT2Ph3");
            this.lblSTMaxSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT2Ph3.Format = "0.##";
            this.lblSTMaxSpeedT2Ph3.Name = "lblSTMaxSpeedT2Ph3";
            this.lblSTMaxSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMaxSpeedT2Ph1
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT2Ph1, "lblSTMaxSpeedT2Ph1");
            this.lblSTMaxSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT2Ph1.Format = "0.##";
            this.lblSTMaxSpeedT2Ph1.Name = "lblSTMaxSpeedT2Ph1";
            this.lblSTMaxSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // lblSTMinSpeedT2Ph3
            // 
            resources.ApplyResources(this.lblSTMinSpeedT2Ph3, "lblSTMinSpeedT2Ph3");
            this.lblSTMinSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT2Ph3.Format = "0.##";
            this.lblSTMinSpeedT2Ph3.Name = "lblSTMinSpeedT2Ph3";
            this.lblSTMinSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.Green;
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Firebrick;
            this.label27.Name = "label27";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.MediumBlue;
            this.label30.Name = "label30";
            // 
            // pnlAnalysisTest1
            // 
            resources.ApplyResources(this.pnlAnalysisTest1, "pnlAnalysisTest1");
            this.pnlAnalysisTest1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAnalysisTest1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalysisTest1.Controls.Add(this.lstSTParamsT1);
            this.pnlAnalysisTest1.Controls.Add(this.btnSTLoadFromDate);
            this.pnlAnalysisTest1.Controls.Add(this.btnSTTrimT1);
            this.pnlAnalysisTest1.Controls.Add(this.customLabel3);
            this.pnlAnalysisTest1.Controls.Add(this.ckbSTAnalysisT1Ph3);
            this.pnlAnalysisTest1.Controls.Add(this.btnSTSaveAsT1);
            this.pnlAnalysisTest1.Controls.Add(this.ckbSTAnalysisT1Ph2);
            this.pnlAnalysisTest1.Controls.Add(this.btnSTLoadT1);
            this.pnlAnalysisTest1.Controls.Add(this.ckbSTAnalysisT1Ph1);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMinSpeedT1Ph2);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMinSpeedT1Ph1);
            this.pnlAnalysisTest1.Controls.Add(this.lblST1Name);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMaxSpeedT1Ph2);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMaxSpeedT1Ph3);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMaxSpeedT1Ph1);
            this.pnlAnalysisTest1.Controls.Add(this.label82);
            this.pnlAnalysisTest1.Controls.Add(this.label81);
            this.pnlAnalysisTest1.Controls.Add(this.lblSTMinSpeedT1Ph3);
            this.pnlAnalysisTest1.Controls.Add(this.label80);
            this.pnlAnalysisTest1.Controls.Add(this.label79);
            this.pnlAnalysisTest1.Controls.Add(this.label78);
            this.pnlAnalysisTest1.Name = "pnlAnalysisTest1";
            // 
            // lstSTParamsT1
            // 
            this.lstSTParamsT1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.lstSTParamsT1, "lstSTParamsT1");
            this.lstSTParamsT1.FormattingEnabled = true;
            this.lstSTParamsT1.Name = "lstSTParamsT1";
            // 
            // btnSTLoadFromDate
            // 
            resources.ApplyResources(this.btnSTLoadFromDate, "btnSTLoadFromDate");
            this.btnSTLoadFromDate.Name = "btnSTLoadFromDate";
            this.btnSTLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTLoadFromDate.Click += new System.EventHandler(this.btnSTLoadFromDate_Click);
            //
            // btnSTTrimT1
            //
            resources.ApplyResources(this.btnSTTrimT1, "btnSTTrimT1");
            this.btnSTTrimT1.Name = "btnSTTrimT1";
            this.btnSTTrimT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyGreen;
            this.btnSTTrimT1.Click += new System.EventHandler(this.btnSTTrimT1_Click);
            // 
            // customLabel3
            // 
            this.customLabel3.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel3.BackColor2 = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbSTAnalysisT1Ph3
            // 
            resources.ApplyResources(this.ckbSTAnalysisT1Ph3, "ckbSTAnalysisT1Ph3");
            this.ckbSTAnalysisT1Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT1Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbSTAnalysisT1Ph3.Name = "ckbSTAnalysisT1Ph3";
            this.ckbSTAnalysisT1Ph3.Tag = "3";
            this.ckbSTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT1Ph3.Click += new System.EventHandler(this.ckbSTAnalysisT1Ph_CheckedChanged);
            // 
            // btnSTSaveAsT1
            // 
            resources.ApplyResources(this.btnSTSaveAsT1, "btnSTSaveAsT1");
            this.btnSTSaveAsT1.ButtonType = SelviVex.Widgets.ButtonType.SaveAs;
            this.btnSTSaveAsT1.Name = "btnSTSaveAsT1";
            this.btnSTSaveAsT1.Tag = "";
            this.btnSTSaveAsT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyNormal;
            this.btnSTSaveAsT1.Click += new System.EventHandler(this.btnSTSaveAsT1_Click);
            // 
            // ckbSTAnalysisT1Ph2
            // 
            resources.ApplyResources(this.ckbSTAnalysisT1Ph2, "ckbSTAnalysisT1Ph2");
            this.ckbSTAnalysisT1Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbSTAnalysisT1Ph2.Name = "ckbSTAnalysisT1Ph2";
            this.ckbSTAnalysisT1Ph2.Tag = "2";
            this.ckbSTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT1Ph2.Click += new System.EventHandler(this.ckbSTAnalysisT1Ph_CheckedChanged);
            // 
            // btnSTLoadT1
            // 
            resources.ApplyResources(this.btnSTLoadT1, "btnSTLoadT1");
            this.btnSTLoadT1.Name = "btnSTLoadT1";
            this.btnSTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GlossyNormal;
            this.btnSTLoadT1.Click += new System.EventHandler(this.btnSTLoadT1_Click);
            // 
            // ckbSTAnalysisT1Ph1
            // 
            resources.ApplyResources(this.ckbSTAnalysisT1Ph1, "ckbSTAnalysisT1Ph1");
            this.ckbSTAnalysisT1Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSTAnalysisT1Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSTAnalysisT1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbSTAnalysisT1Ph1.Name = "ckbSTAnalysisT1Ph1";
            this.ckbSTAnalysisT1Ph1.Tag = "1";
            this.ckbSTAnalysisT1Ph1.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT1Ph1.Click += new System.EventHandler(this.ckbSTAnalysisT1Ph_CheckedChanged);
            // 
            // lblSTMinSpeedT1Ph2
            // 
            resources.ApplyResources(this.lblSTMinSpeedT1Ph2, "lblSTMinSpeedT1Ph2");
            this.lblSTMinSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT1Ph2.Format = "0.##";
            this.lblSTMinSpeedT1Ph2.Name = "lblSTMinSpeedT1Ph2";
            this.lblSTMinSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMinSpeedT1Ph1
            // 
            resources.ApplyResources(this.lblSTMinSpeedT1Ph1, "lblSTMinSpeedT1Ph1");
            this.lblSTMinSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT1Ph1.Format = "0.##";
            this.lblSTMinSpeedT1Ph1.Name = "lblSTMinSpeedT1Ph1";
            this.lblSTMinSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblST1Name
            // 
            this.lblST1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblST1Name, "lblST1Name");
            this.lblST1Name.Name = "lblST1Name";
            this.lblST1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblST1Name.Click += new System.EventHandler(this.lblST1Name_Click);
            // 
            // lblSTMaxSpeedT1Ph2
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT1Ph2, "lblSTMaxSpeedT1Ph2");
            this.lblSTMaxSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT1Ph2.Format = "0.##";
            this.lblSTMaxSpeedT1Ph2.Name = "lblSTMaxSpeedT1Ph2";
            this.lblSTMaxSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMaxSpeedT1Ph3
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT1Ph3, "lblSTMaxSpeedT1Ph3");
        }
    }
}
